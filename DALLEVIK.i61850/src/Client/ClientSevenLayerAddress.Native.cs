/*
 * Exposes the seven-layer address fields of a native client address as read/write properties that
 * go straight to native memory, with no managed copy. Integer fields are read and written
 * directly, and text fields pass through NativeMethods.GetText and SetText with a fixed capacity
 * for each field. The wrapper does not own the native block, so release only drops the pointer.
 */
namespace DALLEVIK.i61850.Client
{
    public unsafe partial class ClientSevenLayerAddress
    {
        internal ClientSevenLayerAddress(dallevik61850.ClientSevenLayerAddress* native)
        {
            m_clientAddress = native;
            // Not owned: the address sits inside the client configuration's native memory, so
            // ReleaseNative must not delete it.
            m_free = false;
        }

        public int ClientAPInvokeID
        {
            get { return m_clientAddress->APInvokeID; }
            set { m_clientAddress->APInvokeID = value; }
        }

        public int ClientAEInvokeID
        {
            get { return m_clientAddress->AEInvokeID; }
            set { m_clientAddress->AEInvokeID = value; }
        }

        public int ClientAEQualifier
        {
            get { return m_clientAddress->AEQualifier; }
            set { m_clientAddress->AEQualifier = value; }
        }

        public string ClientAppTitle
        {
            get { return NativeMethods.GetText(m_clientAddress->AppTitle); }
            // 64 is the capacity handed to SetText for the application title, while the three
            // selectors below each pass 32.
            set { NativeMethods.SetText(m_clientAddress->AppTitle, 64, value); }
        }

        public string ClientSSelector
        {
            get { return NativeMethods.GetText(m_clientAddress->SSelector); }
            set { NativeMethods.SetText(m_clientAddress->SSelector, 32, value); }
        }

        public string ClientPSelector
        {
            get { return NativeMethods.GetText(m_clientAddress->PSelector); }
            set { NativeMethods.SetText(m_clientAddress->PSelector, 32, value); }
        }

        public string ClientTSelector
        {
            get { return NativeMethods.GetText(m_clientAddress->TSelector); }
            set { NativeMethods.SetText(m_clientAddress->TSelector, 32, value); }
        }

        private void ReleaseManaged()
        {
            ReleaseNative();
        }

        /// <summary>
        /// The native object is freed only when this wrapper owns it.
        /// </summary>
        private void ReleaseNative()
        {
            if (m_free)
            {
                NativeMethods.Delete(m_clientAddress);
            }
            m_clientAddress = null;
        }
    }
}
