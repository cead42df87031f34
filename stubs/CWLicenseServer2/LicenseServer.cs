// Stand-in for the licence server "CWLicenseServer2" that the DTM's licence client (CLicense2)
// asks. It ALWAYS refuses: a client can attach, but no client is ever licensed, whatever key,
// version or licence file it names.
using System;
using System.Collections;

namespace CWLicenseServer2
{
    public class LicenseServer
    {
        public const string Name = "CWLicenseServer2";

        private readonly Hashtable _Clients = new Hashtable();

        /// <summary>
        /// Registers the client under its device name and developer key; the attach itself succeeds.
        /// </summary>
        public bool AttachClient(object client, string strDeviceName, string strDeveloperKey, string strLicenseKey, string strVersion, string strLicenseFile)
        {
            lock (_Clients)
            {
                _Clients[client] = strDeveloperKey + "|" + strDeviceName + "|" + strVersion;
            }
            return true;
        }

        public void DetachClient(object client)
        {
            lock (_Clients)
            {
                _Clients.Remove(client);
            }
        }

        /// <summary>
        /// No licence is held by this server, so no attached client is licensed.
        /// </summary>
        public bool IsLicensed(object client)
        {
            return false;
        }
    }
}
