/*
 * Exposes a native log through the Node pointer m_pNode and defines a managed tree type for log
 * entry data. Deletable and NumCurrentEntries cache nothing: every read casts m_pNode to a native
 * Log pointer and calls into the native side again. LogDataNode holds a name, type, value, entry
 * ID bytes, a parent link and a child list, each behind a plain property with no checks. Its
 * explicit Dispose drops the node's own references but leaves the parent link in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model
{
    public class Log : Node
    {
        /// <summary>
        /// Internal, so code outside this assembly cannot create a Log directly.
        /// </summary>
        internal Log()
            : base()
        {
        }

        /// <summary>
        /// Reads from the native node, so m_pNode must point to a native Log.
        /// </summary>
        public virtual bool Deletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe
                {
                    return NativeMethods.IsLogDeletable((dallevik61850.Log*)this.m_pNode);
                }
            }
        }

        /// <summary>
        /// The native entry count is cast to int.
        /// </summary>
        public virtual int NumCurrentEntries
        {
            get
            {
                unsafe
                {
                    return (int)NativeMethods.GetLogNumCurrentEntries((dallevik61850.Log*)this.m_pNode);
                }
            }
        }

        /// <summary>
        /// Tree node for log entry data. Parent and Children are independent, so adding a child
        /// does not set its Parent.
        /// </summary>
        public class LogDataNode : IDisposable
        {
            /// <summary>
            /// Children starts as an empty list, so it is never null before Dispose. Name, Value,
            /// Type, EntryID and Parent stay null until a caller sets them.
            /// </summary>
            public LogDataNode()
            {
                this.m_children = new List<Log.LogDataNode>();
                this.m_value = null;
                this.m_entryID = null;
                this.m_name = null;
                this.m_type = null;
                this.m_parent = null;
            }

            public virtual string Name
            {
                get
                {
                    return m_name;
                }
                set
                {
                    m_name = value;
                }
            }

            /// <summary>
            /// Setting Parent touches neither the old nor the new parent's Children list, so
            /// callers keep both directions in step themselves.
            /// </summary>
            public virtual LogDataNode Parent
            {
                get
                {
                    return m_parent;
                }
                set
                {
                    m_parent = value;
                }
            }

            /// <summary>
            /// There is no setter, but the returned list is the node's own, so callers change the
            /// tree by editing it in place.
            /// </summary>
            public virtual List<LogDataNode> Children
            {
                get
                {
                    return m_children;
                }
            }

            public virtual string Value
            {
                get
                {
                    return this.m_value;
                }
                set
                {
                    this.m_value = value;
                }
            }

            public virtual string Type
            {
                get
                {
                    return this.m_type;
                }
                set
                {
                    this.m_type = value;
                }
            }

            /// <summary>
            /// The setter stores the caller's list reference, not a copy, so later changes the
            /// caller makes to that list show through here.
            /// </summary>
            public virtual List<byte> EntryID
            {
                get
                {
                    return this.m_entryID;
                }
                set
                {
                    this.m_entryID = value;
                }
            }

            /// <summary>
            /// Only an explicit Dispose clears the fields; with disposing false nothing happens.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    ReleaseManaged();
                }
            }

            /// <summary>
            /// List&lt;T&gt; does not implement IDisposable, so the as-casts give null and children
            /// are only detached, not disposed. After this runs, Children returns null.
            /// </summary>
            private void ReleaseManaged()
            {
                {
                    // On a second Dispose m_children is already null, so this block is skipped and
                    // repeated disposal does no harm.
                    List<LogDataNode> child = m_children;
                    if (child != null)
                    {
                        {
                            IDisposable disposable = child as IDisposable;
                            if (disposable != null)
                            {
                                disposable.Dispose();
                            }
                        }
                        // Child nodes keep their own fields and their Parent link to this node;
                        // only this node's reference to the list is dropped.
                        m_children = null;
                    }
                }
                {
                    if (this.m_value != null)
                    {
                        this.m_value = null;
                    }
                }
                {
                    List<byte> entry = this.m_entryID;
                    if (entry != null)
                    {
                        {
                            IDisposable disposable = entry as IDisposable;
                            if (disposable != null)
                            {
                                disposable.Dispose();
                            }
                        }
                        m_entryID = null;
                    }
                }
                {
                    if (this.m_name != null)
                    {
                        this.m_name = null;
                    }
                }
                {
                    if (this.m_type != null)
                    {
                        this.m_type = null;
                    }
                }
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            private List<LogDataNode> m_children;
            private List<byte> m_entryID;
            private string m_value;
            private string m_name;
            private string m_type;
            /// <summary>
            /// ReleaseManaged never clears this field, so a disposed node still references its
            /// parent.
            /// </summary>
            private LogDataNode m_parent;
        }
    }
}
