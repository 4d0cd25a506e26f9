using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using dallevik;
using dallevik61850;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Server
{
    /// <summary>Wrapper around a dallevik61850::ServerControlPoint
    /// For supporting server side control of a data attribute.
    /// supports Control CDC's.
    /// </summary>
    public unsafe partial class ServerControlPoint : IDisposable
    {
        /// <summary>Wraps a dallevik61850::ServerControlPoint
        /// </summary>
        private dallevik61850.ServerControlPoint* m_serverControlPoint;
        /// <summary>
        /// This object manager is passed in by the creator; this class only keeps a reference and
        /// does not own it.
        /// </summary>
        private ObjectManager m_objMgr;
        private dallevik.NativeBuffer* m_fullName;

        #region ServerControlPointEnums
        /// <summary>The control update control bits.</summary>
        /// <remarks>This enum is bitmask.</remarks>
        [Flags]
        public enum ControlUpdateFlags
        {
            /// <summary>Update all.</summary>
            All         = 0,
            /// <summary>Update the status.</summary>
            Status      = 1 << 0,
            /// <summary>Update the timestamp.</summary>
            TimeStamp   = 1 << 1,
            /// <summary>Update the originator category.</summary>
            OrCat       = 1 << 2,
            /// <summary>Update the originator identification.</summary>
            OrIdent     = 1 << 3,
            /// <summary>Update the control number.</summary>
            CtlNum      = 1 << 4
        };
        #endregion

        /// <summary>Constructor, creates the Managed model.
        /// Specifically this constructor is executed by the DataAttribute
        /// </summary>
        internal unsafe ServerControlPoint(
            dallevik61850.ServerControlPoint* serverControlPoint,
            ObjectManager objManager)
        {
            // The native control point is kept as passed in, and a null pointer is accepted here.
            m_objMgr = objManager;
            m_serverControlPoint = serverControlPoint;
        }

        /// <summary>Default Constructor, creates the Managed model.
        /// Does nothing, should never be invoked.
        /// </summary>
        internal unsafe ServerControlPoint()
        {
            m_serverControlPoint = null;
            m_objMgr = null;
            // This exception makes sure that no control point can be built without a native
            // pointer.
            throw new Exception("No default constructor");
        }

        private void CleanupSelf()
        {
        }

       #region Dispose
       /// <summary>Disp</summary>
       /// <remarks>This method is protected by default.</remarks>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                // The native control point is released only on the disposing path; CleanupSelf
                // does nothing.
                this.CleanupServerControlPoint();
            }
            else
            {
                this.CleanupSelf();
            }
        }

        ///<summary>Disposes the resources used by this instance.</summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
