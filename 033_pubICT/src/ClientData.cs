/*
 * Holds one shared set of connection, identity and format settings in public fields, reached
 * through a lazily created singleton. Nothing here fills the fields; the transaction threads read
 * them: BIPADDRESS, BTRANSPORT and BTIMEOUT for the bank-side exchange, BFILEPORT for file
 * transfer, and EINSOCKET, EOUTSOCKET, EINXML and EOUTXML as format arguments for the ERP side.
 */
using System;

namespace pubICT
{
    public class ClientData
    {
        public string CORPNO;
        public string OPNO;
        public string AUTHNO;
        public string BIPADDRESS;
        public Int32 BTRANSPORT;
        public Int32 BFILEPORT;
        public Int32 BTIMEOUT;
        public string EIPADDRESS;
        public Int32 ETRANSPORT;
        public Int32 EMAXCOUNT;
        public string ESOCKETTYPE;
        public string EINSOCKET;
        public string EOUTSOCKET;
        public string EXMLTYPE;
        public string EINXML;
        public string EOUTXML;
        public Int32 KEYTYPE;
        public Boolean ISKEY;
        public Boolean ISPROXY;
        public Int32 PROXYTYPE;
        public string PIPADDRESS;
        public Int32 PPORT;
        public Boolean ISUSEPWD;
        public string PUSER;
        public string PPWD;

        /// <summary>
        /// Volatile, so a thread that sees a non-null reference without taking the lock also sees a
        /// fully built object.
        /// </summary>
        private static volatile ClientData s_Instance = null;
        private static readonly object s_InstanceLock = new object();

        public static ClientData Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    lock (s_InstanceLock)
                    {
                        // Checked again inside the lock so that two threads which both passed the
                        // first check do not create two instances.
                        if (s_Instance == null)
                        {
                            s_Instance = new ClientData();
                        }
                    }
                }
                return s_Instance;
            }
        }

        /// <summary>
        /// Clears the static slot only when it still points to this object, so a later Instance
        /// call builds a fresh object instead of returning a finalized one.
        /// </summary>
        ~ClientData()
        {
            if (ReferenceEquals(s_Instance, this))
            {
                s_Instance = null;
            }
        }
    }
}
