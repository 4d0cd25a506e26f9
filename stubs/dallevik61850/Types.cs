// Stand-in for the native types of the DALLEVIK 61850 stack, which can't be had here. They are
// plain unmanaged structs that hold the state the wrapper in DALLEVIK.i61850 reads and writes; a
// struct that derives from another natively starts with that struct.
using System;

namespace dallevik61850
{
    public unsafe struct Node
    {
        public NodeKind Kind;
        /// <summary>1 none, 2 indirect, 4 direct, as the wrapper's ExtRefType.</summary>
        public int ExtRefType;
        public char* Name;
        public Node* Parent;
        public Node* FirstChild;
        public Node* NextSibling;
    }

    public struct Log
    {
        public Node Base;
        public bool Deletable;
        public uint NumCurrentEntries;
    }

    public struct DataAttribute
    {
        public Node Base;
        public int ValueType;
    }

    public struct DateTime
    {
        public uint Year, Month, Day, Hour, Minute, Second;
    }

    public struct SampledValueLE
    {
        public uint SampleCount;

        public unsafe struct SampleData
        {
            public fixed int Values[8];
            public fixed uint Quality[8];
            public uint SequenceNumber;
        }
    }

    public struct Quality
    {
        public ushort Bits;
    }

    public struct Value
    {
        public int Type;
    }

    public unsafe struct ClientSevenLayerAddress
    {
        public int APInvokeID, AEInvokeID, AEQualifier;
        public fixed char AppTitle[64];
        public fixed char SSelector[32];
        public fixed char PSelector[32];
        public fixed char TSelector[32];
    }

    public struct ClientConnectInfo
    {
        public ClientSevenLayerAddress Address;
    }

    public struct ServerSevenLayerAddress
    {
        public int Inclusion;
    }

    public struct StrongSecurityConfig
    {
        public bool Enabled;
    }

    public unsafe struct EthernetAdapterConfig
    {
        public fixed char Name[64];
    }

    public struct ClientMMSConfig
    {
        public uint MaxPduSize;
    }

    public struct ServerMMSConfig
    {
        public uint MaxPduSize;
    }

    public struct ClientConfiguration
    {
        public StrongSecurityConfig Security;
        public EthernetAdapterConfig Adapter;
        public ClientMMSConfig MMS;
        public ClientSevenLayerAddress Address;
    }

    public struct ServerConfiguration
    {
        public StrongSecurityConfig Security;
        public EthernetAdapterConfig Adapter;
        public ServerMMSConfig MMS;
        public ServerSevenLayerAddress Address;
    }

    /// <summary>
    /// A connection of any role: it owns the root node of its model and the configuration of its
    /// role.
    /// </summary>
    public unsafe struct ConnectionBase
    {
        public int Type;
        public bool EnableTPLogging;
        public Node* Model;
        public ClientConfiguration Client;
        public ServerConfiguration Server;
    }

    public unsafe struct ClientControlPoint
    {
        public Node* Control;
    }

    public unsafe struct ServerControlPoint
    {
        public Node* Control;
    }

    public struct PointChangeInfo
    {
        public Value Value;
    }

    public struct ClientPointChangeInfo
    {
        public PointChangeInfo Base;
    }

    public struct ServerExtRefPointChangeInfo
    {
        public PointChangeInfo Base;
    }
}

namespace dallevik
{
    public struct BitString
    {
        public uint Bits;
        public int Length;
    }
}

namespace msclr
{
    /// <summary>
    /// Stand-in for the C++/CLI lock helper: holds the object's monitor until Dispose.
    /// </summary>
    public sealed class @lock : IDisposable
    {
        private object m_locked;

        public @lock(object locked)
        {
            System.Threading.Monitor.Enter(locked);
            m_locked = locked;
        }

        public void Dispose()
        {
            if (m_locked != null)
            {
                System.Threading.Monitor.Exit(m_locked);
                m_locked = null;
            }
        }
    }
}
