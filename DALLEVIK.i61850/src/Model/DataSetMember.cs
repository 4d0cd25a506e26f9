using msclr;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model
{
    /// <summary>
    /// Basic model for the IEC 61850 node DataSetMember.
    /// </summary>
    public unsafe class DataSetMember : Node
    {
        /// <summary>
        /// Constructor, creates the Managed model.  The Managed model is tied
        /// a dallevik61850::Node in the ObjectManager.  Specifically this constructor is
        /// executed by the ObjectManager and invoked with a valid dallevik61850::Node.
        /// So the Model is created after the dallevik61850::Node.
        /// </summary>
        internal unsafe DataSetMember()
            : base()
        {
        }
    }
}
