using msclr;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model
{
    /// <summary>
    /// Basic model for the IEC 61850 node ControlTriggers.
    /// This is a base class for derived Control classes:
    /// LogControl and ReportControl.
    ///
    /// </summary>
    public class ControlTriggers : Control
    {
        /// <summary>
        /// Constructor of base class, should never get called directly!
        /// Creates the Managed model.  The Managed model is tied
        /// a dallevik61850::Node in the ObjectManager.  Specifically this constructor is
        /// executed by the ObjectManager and invoked with a valid dallevik61850::Node.
        /// So the Model is created after the dallevik61850::Node.
        /// </summary>
        internal unsafe ControlTriggers()
            : base()
        {
        }
    }
}
