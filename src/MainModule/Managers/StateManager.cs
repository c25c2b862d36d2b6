/*
 * Single shared store of the program's state: the list of known automatons, the selected one, and
 * the current automaton type and program mode. The instance is created on first access, and
 * building it loads every saved automaton from disk. Add, overwrite and remove keep the in-memory
 * list and the files on disk in step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Automaty.Automaty_2D;
using Automaty.MainModule.BaseComponents;

namespace Automaty.MainModule.Managers
{
    class StateManager
    {
        /// <summary>
        /// volatile together with the double-checked lock in Instance ensures only one StateManager
        /// is built, even if several threads ask at once.
        /// </summary>
        private static volatile StateManager instance;
        private static object syncRoot = new Object();

        private StateManager()
        {
            // Because of this, the first access to Instance reads the save directory.
            Initialize();
        }

        public static StateManager Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new StateManager();
                    }
                }
                return instance;
            }
        }
        #region gets ans sets
        public AutomatBase CurrentAutomat { get; private set; }
        public List<AutomatBase> AutomatsList { get; private set; }
        public AUTOMAT_TYPE CurrentAutomatType { get; private set; }
        public PROGRAM_MODE CurrentProgramMode { get; private set; }
        #endregion 

        public void Initialize()
        {
            AutomatsList = new List<AutomatBase>();
            LoadAutomatons();
        }

        public void ChangeAutomat(AutomatBase automat)
        {
            CurrentAutomat = automat;
        }

        public void ChangeCurrentAutomatType(AUTOMAT_TYPE automatType)
        {
            CurrentAutomatType = automatType;
        }

        public void ChangeCurrentProgramMode(PROGRAM_MODE programMode)
        {
            CurrentProgramMode = programMode;
        }
 
        /// <summary>
        /// Finds the entry by name and stores a clone instead of the object passed in, while the
        /// passed object is what gets written to disk; nothing happens when the list is empty.
        /// </summary>
        public void OverwriteAutomaton(Automat_2D automaton)
        {
            if (AutomatsList.Count > 0)
            {
                var index = AutomatsList.FindIndex(obj => obj.Name.Equals(automaton.Name));
                AutomatsList[index] = (Automat_2D)automaton.Clone();
                SerializationManager.SaveAutomaton(automaton);
            }
        }

        /// <summary>
        /// Does not check the name for uniqueness; IsAutomatonWithName is the check for that.
        /// </summary>
        public void AddAutomaton(AutomatBase automaton)
        {
            AutomatsList.Add(automaton);
            SerializationManager.SaveAutomaton(automaton);
        }
        /// <summary>
        /// Uses ordinal, case-sensitive comparison, as GetAutomatByName does.
        /// </summary>
        public bool IsAutomatonWithName(string name)
        {
            return AutomatsList.Exists(obj => obj.Name == name);
        }

        /// <summary>
        /// Returns the first automaton with that name, or null if none exists.
        /// </summary>
        public AutomatBase GetAutomatByName(string name)
        {
            return AutomatsList.FirstOrDefault(x => x.Name.Equals(name));
        }

        public void RemoveAutomatByIndex(int index)
        {
            string key = AutomatsList[index].Name;
            // Rebuilds the same file name SaveAutomaton used, so the file removed belongs to this
            // automaton; the file is deleted before the list entry.
            string path = Path.GetDirectoryName(Options.Instance.ApplicationLocation + Options.Instance.SAVE_AUTOMATON_DIRECTORY) + "\\"
                  + Path.GetFileName(key);
            File.Delete(path);
            AutomatsList.RemoveAt(index);
        }      

        /// <summary>
        /// Deserializes every file in the save directory; null results are skipped, and so are
        /// names already loaded, so when two files give the same name, the one read first wins.
        /// </summary>
        private void LoadAutomatons()
        {
            string path = Path.GetDirectoryName(Options.Instance.ApplicationLocation + Options.Instance.SAVE_AUTOMATON_DIRECTORY);
            SerializationManager.CreateDirectoryIfNotExist(path);
            var files = Directory.GetFiles(path).ToList();
            foreach (var file in files)
            {
                var automatBase = SerializationManager.LoadAutomaton(file);
                if (automatBase != null && !IsAutomatonWithName(automatBase.Name))
                {
                    AutomatsList.Add(automatBase);
                }
            }
        }

    }
}
