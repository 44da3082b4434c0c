/*
 * Keeps one process-wide object whose public fields hold shared state (pointer arrays, handles,
 * key and flag values, session strings) for other code to read and write. Callers reach it only
 * through getInstance, which creates it on first use. The get/set properties below wrap the same
 * fields, and field access takes no lock.
 */
using System;

namespace SingletonClass
{
    public sealed class Singleton
    {
        /// <summary>
        /// Private so that getInstance is the only place an instance can be created.
        /// </summary>
        private Singleton() { }

        public IntPtr[] apidlTemp;
        public int keyState = 0;
        public object folderObj;
        public bool F5Key;
        public bool Copy2Move2;
        public IntPtr rHandle;
        public bool menuPaint = false;
        public string sessionID = null;
        public string loginresponse = null;
        public string ApplicationUUID = null;
        public string PrefDateMaskType = null;
        public string AppPath = null;
        public IntPtr explorerHandle;
        /// <summary>
        /// Volatile, so a thread that reads this outside the lock sees a fully constructed object.
        /// </summary>
        private static volatile Singleton instance;
        private static object syncRoot = new Object();

        public static Singleton getInstance
        {
            get
            {
                // This check skips the lock once the instance exists. The second check inside the
                // lock stops two threads that both saw null from each creating an instance.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new Singleton();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Reads and writes the public apidlTemp field directly, so a change made through either
        /// one is seen through the other.
        /// </summary>
        public IntPtr[] getPidlTemp
        {
            get { return apidlTemp; }
            set { apidlTemp = value; }
        }

        public object getfolderObject
        {
            get { return folderObj; }
            set { folderObj = value; }
        }

        public int getKeyState
        {
            get { return keyState; }
            set { keyState = value; }
        }

        public bool getCopy2Move2
        {
            get { return Copy2Move2; }
            set { Copy2Move2 = value; }
        }

        public bool getF5Key
        {
            get { return F5Key; }
            set { F5Key = value; }
        }

        public bool getMenuPaint
        {
            get { return menuPaint; }
            set { menuPaint = value; }
        }

        public IntPtr RefreshHandle
        {
            get { return rHandle; }
            set { rHandle = value; }
        }
    }
}
