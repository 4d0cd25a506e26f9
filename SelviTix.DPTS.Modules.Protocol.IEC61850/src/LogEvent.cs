/*
 * Data contract holding a single log ID string, serialized through the LogID property; the ID is
 * null until it is set.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class LogEvent
    {
        #region Data Members

        private string mLogID;

        #endregion

        #region Properties

        //  LogID
        [DataMember]
        public string LogID
        {
            get { return mLogID; }
            set { mLogID = value; }
        }

        #endregion
    }
}
