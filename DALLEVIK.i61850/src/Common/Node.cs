using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using msclr;

namespace DALLEVIK.i61850.Common
{
    /// <summary>
    /// This object wraps a dallevik61850::Node and keeps track of all its derivatives.
    /// All Node derivatives have a one to one relationship with the dallevik61850::Node
    /// it was created from.  The dallevik61850::Node pointer is maintained in an object
    /// map within the ObjectManager.
    ///
    /// </summary>
    public unsafe partial class Node : IDisposable
    {
        /// <summary>The extension to the associated node.</summary>
        public enum ExtRefType
        {
            /// <summary>No extension.</summary>
            None = 0x1,
            /// <summary>Established via reference.</summary>
            Indirect = 0x2,
            /// <summary>Established via direct (graphical) connection.</summary>
            Direct = 0x4
        }

        ///<summary>Pointer to the dallevik61850::Node</summary>
        protected dallevik61850.Node* m_pNode;
        ///<summary>Character String of the full name of the Node</summary>
        protected dallevik.NativeBuffer* m_fullName;
        ///<summary>A List of child Nodes. </summary>
        protected List<Node> m_children;
        ///<summary>A Client generic tag.</summary>
        protected Object m_tag;
        ///<summary>A Client generic userdata.</summary>
        protected Object m_userData;
        /// <summary>A Vector of valid children types as enums.</summary>
        protected List<NodeType> m_validChildrenTypes;
        /// <summary>A Vector of String based Functional Constraints.</summary>
        protected List<string> m_childrenFCs;
        /// <summary>A reference to the Object Manager.</summary>
        protected ObjectManager m_pObjectManager;

        /// <summary>
        /// Disposes the resources used by this instance.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // On the disposing path the children are released through the object manager;
            // CleanupSelf runs only on the finalizer path.
            if (bDisposing)
            {
                m_tag = null;
                m_userData = null;

                // Clear children, even though when ObjectManager removed
                // the object, it recursively cleared its children.
                this.ClearChildren();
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

        /// <summary>
        /// Get or set the Parent.
        /// </summary>
        public virtual Node Parent
        {
            set
            {
                // Assigning Parent always throws; the parent is never taken from callers.
                throw new Exception("Unable to set Parent");
            }
        }

        /// <summary>
        /// Get or set the user data, is a user defined object instance.
        /// </summary>
        public virtual Object UserData
        {
            get
            {
                return m_userData;
            }
            set
            {
                m_userData = value;
            }
        }

        /// <summary>
        /// Get or set the tag, is a user defined object instance.
        /// </summary>
        public virtual Object Tag
        {
            get
            {
                return m_tag;
            }
            set
            {
                m_tag = value;
            }
        }

        /// <summary>
        /// Clear the children, removes all the children.
        /// </summary>
        public void ClearChildren()
        {
            if (m_pObjectManager != null)
            {
                // Children are removed from the manager first and the list is emptied afterwards;
                // without a manager the list is only cleared and the children stay in the map.
                for (int i = 0; i < m_children.Count; i++)
                {
                    m_pObjectManager.Remove(m_children[i]);
                }
            }
            m_children.Clear();
        }

        /// <summary>
        /// Compares Nodes for equality.
        /// </summary>
        /// <param name="node">Node to compare this node to.</param>
        /// <returns>Bool indicating if objects are the same.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsEqualTo(Node node)
        {
            // Two wrappers are equal when they wrap the same native address. A null argument
            // throws, and two detached wrappers compare equal because both pointers are null.
            return node.GetNode() == m_pNode;
        }
    #region Implementation

        /// <summary>
        /// Gets or sets the Object Manager.
        /// </summary>
        internal virtual ObjectManager ObjManager
        {
            get
            {
                return m_pObjectManager;
            }
            set
            {
                m_pObjectManager = value;
            }
        }

        /// <summary>
        /// Get the dallevik61850::Node*
        /// </summary>
        /// <returns>A valid dallevik61850::Node* for instances where it is expected to already exist
        ///  otherwise NULL</returns>
        internal virtual dallevik61850.Node* GetNode()
        {
            return m_pNode;
        }

        /// <summary>
        /// Clear the reference to the dallevik61850::Node* it wraps.
        /// This function is specifically used by the Object Manager
        /// to break the junction between the netNode and Managed instance.
        /// In cases where Managed instance no longer references an existing dallevik61850::Node*.
        /// </summary>
        internal virtual void ClearNode()
        {
            // Only the managed side lets go of the pointer; the native node itself is not freed
            // here.
            m_pNode = null;
        }

        /// <summary>
        /// Attach to a dallevik61850::Node* and places it in the local data member holder.
        /// A priori requirement to establish valid reference to pNode.
        /// </summary>
        /// <param name="pNode">A valid dallevik61850::Node*.</param>
        internal virtual void Attach(dallevik61850.Node* pNode)
        {
            m_pNode = pNode;
        }
    #endregion
    }
}
