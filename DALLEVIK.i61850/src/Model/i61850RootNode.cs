/*
 * The root of the model tree. It is a node that also implements IModelLock and keeps lists of
 * external references, report, GOOSE, log, setting and sampled-value control blocks, logs, data
 * sets and leaf data attributes, plus a connection. Edition and ModelTypeEnum each start with
 * Unknown = 0. Dispose runs the managed release and then Node's disposal, which still runs if that
 * release throws.
 */
namespace DALLEVIK.i61850.Model
{
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using DALLEVIK.Common;
    using DALLEVIK.i61850.Common;
    using DALLEVIK.i61850.Model.SCL;

    public partial class i61850RootNode : Node, IModelLock
    {
        private List<ExtRef> m_extRefs;
        private List<ReportControl> m_reportControlBlocks;
        private List<DataAttribute> m_allLeafNodes;
        private List<GOOSEControl> m_gooseControlBlocks;
        private List<LogControl> m_logControlBlocks;
        private List<SettingControl> m_settingControlBlocks;
        private List<Log> m_logs;
        private List<SampledValueControl> m_sampledValuesControlBlocks;
        private List<DataSet> m_dataSets;
        private ConnectionBase m_connection;

        public enum Edition
        {
            Unknown,
            Edition_1,
            Edition_2
        }

        public enum ModelTypeEnum
        {
            Unknown,
            Edit,
            Client,
            Server
        }

        /// <summary>
        /// Sets only m_connection; the lists are not created here.
        /// </summary>
        internal i61850RootNode()
            : base()
        {
            this.m_connection = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseManaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
}
