/*
 * Event payload that pairs a client ID string with the ClientEventArgs raised for that client, so
 * a handler gets both from one object; both are fixed at construction and read-only.
 */
using System;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    public class ClientModuleEventArgs : EventArgs
    {
        private readonly string                                        mClientID;
        private readonly ClientEventArgs                               mClientArgs;

        public ClientModuleEventArgs(string clientID, ClientEventArgs clientArgs)
        {
            mClientID = clientID;
            mClientArgs = clientArgs;
        }

        public string ClientID
        {
            get { return mClientID; }
        }

        public ClientEventArgs ClientArgs
        {
            get { return mClientArgs; }
        }
    }
}
