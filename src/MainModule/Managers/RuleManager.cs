/*
 * Stateless singleton created lazily with the same double-checked locking as Options; it has no
 * members besides Instance.
 */
using System;

namespace Automaty.MainModule.Managers
{
    class RuleManager
    {
        #region Singleton
        private static volatile RuleManager instance;
        private static Object syncRoot = new Object();

        private RuleManager()
        {

        }

        public static RuleManager Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new RuleManager();
                    }
                }

                return instance;
            }
        }
        #endregion
    }
}
