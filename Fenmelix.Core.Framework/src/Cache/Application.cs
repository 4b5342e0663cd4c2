/*
 * Keeps one process-wide key/value store of objects, created lazily by the static Cache property
 * under a lock on a shared object. Entries live in a synchronized Hashtable. Add, Remove,
 * ContainsKey and the indexer are also marked Synchronized, which locks on the Application
 * instance. Add replaces the value of an existing key, while the indexer's setter only inserts.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Fenmelix.Core.Framework.Cache
{
    /// <summary>
    /// Summary description for Application.
    /// </summary>
    public class Application
    {
        #region Static Members

        private static Application m_instance;
        private static object m_object;

        #endregion

        #region Constructor

        static Application()
        {
            // Created once by the type initializer, so every caller of Cache locks on the same
            // object.
            m_object = new object();
        }

        #endregion

        #region Class Members

        private Hashtable m_hashTable;

        #endregion

        #region Constructor

        private Application()
        {
            m_hashTable = Hashtable.Synchronized(new Hashtable());
        }

        #endregion

        #region Indexer

        public object this[string key]
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                // A missing key yields null rather than an exception.
                return m_hashTable[key];
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Hashtable.Add throws ArgumentException when the key already exists and
                // ArgumentNullException for a null key, so each key can be set only once through
                // the indexer; use Add to replace a value.
                m_hashTable.Add(key, value);
            }
        }

        #endregion

        #region Properties

        public static Application Cache
        {
            get
            {
                // The check and the creation share one lock, so concurrent first calls still build
                // a single instance.
                lock (m_object)
                {
                    if (m_instance == null)
                    {
                        m_instance = new Application();
                    }
                }
                return m_instance;
            }
        }

        public int Count
        {
            get { return m_hashTable.Count; }
        }

        #endregion

        #region Methods

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void Add(string strKey, object value)
        {
            // An existing key has its value overwritten, so Add does not throw for a repeated key.
            if (!m_hashTable.ContainsKey(strKey))
            {
                m_hashTable.Add(strKey, value);
            }
            else
            {
                m_hashTable[strKey] = value;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool Remove(string strKey)
        {
            // True only when the key was present and has been removed; an absent key leaves the
            // table unchanged and returns false.
            bool blnRemove = false;

            //Remove the object from the Hashtable
            if (m_hashTable.ContainsKey(strKey))
            {
                m_hashTable.Remove(strKey);
                blnRemove = true;
            }

            return blnRemove;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool ContainsKey(string strKey)
        {
            return m_hashTable.ContainsKey(strKey);
        }
        #endregion
    }
}
