/*
 * Holds process-wide settings as a lazily created singleton. Instance uses double-checked locking
 * on syncRoot, and the volatile field makes other threads see the constructed object, so the
 * constructor runs once. Defaults are set in the constructor.
 */
using System;
using System.IO;
using System.Reflection;

namespace Automaty.MainModule.Managers
{
    class Options
    {
        #region Singleton
        private static volatile Options instance;
        private static object syncRoot = new Object();

        private Options()
        {
            Initialize();
        }

        public static Options Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new Options();
                    }
                }

                return instance;
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Read by Board_2D.ChangeBoardSize; when true the drawing area is made square.
        /// </summary>
        public bool KeepProportionsDrawingArea { get; set; }
        #endregion

        #region Constances
        /// <summary>
        /// The directory of the running assembly, resolved once per instance.
        /// </summary>
        public readonly String ApplicationLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        public readonly String SAVE_AUTOMATON_DIRECTORY = "/saved_automata/";
        #endregion

        #region Methods
        private void Initialize()
        {
            this.KeepProportionsDrawingArea = true;
        }
        #endregion
    }
}
