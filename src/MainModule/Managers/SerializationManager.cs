/*
 * Saves automatons to binary files and reads them back, using BinaryFormatter with
 * ExtSerializationBinder for both. Saved files go to the automaton directory from Options, named
 * after the automaton, and StateManager uses this path scheme when loading and deleting.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Automaty.Automaty_2D;
using Automaty.MainModule.BaseComponents;

namespace Automaty.MainModule.Managers
{
    public static class SerializationManager
    {
        public static void SaveAutomaton(AutomatBase data)
        {
            // Plain concatenation, so the Options values must carry their own separators;
            // Path.GetFileName drops any directory part of the name, so "a\b" is saved as "b".
            string path = Options.Instance.ApplicationLocation + Options.Instance.SAVE_AUTOMATON_DIRECTORY + Path.GetFileName(data.Name);
            CreateDirectoryIfNotExist(Path.GetDirectoryName(path));
            // FileMode.Create replaces an existing file with the same name, which is how
            // overwriting works.
            Stream fileStream = File.Open(path, FileMode.Create);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new ExtSerializationBinder();
            formatter.Serialize(fileStream, data);
            fileStream.Close();
        }

        /// <summary>
        /// Any exception from Deserialize or from the cast to AutomatBase is swallowed and null is
        /// returned; LoadAutomatons relies on this to skip unreadable files.
        /// </summary>
        public static AutomatBase LoadAutomaton(string path)
        {
            AutomatBase data = null;
            Stream fileStream = File.Open(path, FileMode.Open);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new ExtSerializationBinder();
            try
            {
                data = (AutomatBase)formatter.Deserialize(fileStream);
            }
            catch (Exception)
            {

            }
            fileStream.Close();
            return data;
        }

        /// <summary>
        /// Does nothing if the directory already exists.
        /// </summary>
        public static void CreateDirectoryIfNotExist(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
        }
    }
}
