using System.Collections.Generic;

namespace DALLEVIK.i61850.Common
{
    public unsafe partial class Node
    {
        public Node()
        {
            m_children = new List<Node>();
            m_validChildrenTypes = new List<NodeType>();
            m_childrenFCs = new List<string>();
        }

        /// <summary>
        /// The wrappers of the native children, made through the Object Manager on the first read
        /// and kept until ClearChildren; a node that no longer wraps a native node keeps the list
        /// it had.
        /// </summary>
        public virtual List<Node> Children
        {
            get
            {
                if (m_children.Count == 0 && m_pNode != null && m_pObjectManager != null)
                {
                    for (dallevik61850.Node* child = NativeMethods.GetFirstChild(m_pNode); child != null; child = NativeMethods.GetNextSibling(child))
                    {
                        m_children.Add((Node)m_pObjectManager.GetObject(child));
                    }
                }
                return m_children;
            }
        }

        /// <summary>
        /// The object reference of the node, e.g. "LD1/LLN0.Mod".
        /// </summary>
        public virtual string FullName
        {
            get
            {
                dallevik.NativeBuffer name;
                *(int*)&name = 0;
                *((int*)&name + 1) = 134217727;
                NativeMethods.GetFullName(m_pNode, &name);
                string fullName = NativeMethods.BufferToString(&name);
                dallevik.NativeBuffer.Destruct(&name);
                return fullName;
            }
        }

        public virtual ExtRefType ExternRefType
        {
            get
            {
                return (ExtRefType)m_pNode->ExtRefType;
            }
        }

        private void CleanupSelf()
        {
            if (m_fullName != null)
            {
                dallevik.NativeBuffer.Destruct(m_fullName);
                NativeMethods.Delete(m_fullName);
                m_fullName = null;
            }
        }
    }
}
