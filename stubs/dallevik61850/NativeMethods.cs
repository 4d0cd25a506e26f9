// Stand-in for the native functions of the DALLEVIK 61850 stack, which can't be had here. Memory
// comes from the process heap and is tracked, so freeing a block twice throws. A native string
// buffer is 8 bytes: a 32-bit handle of its characters (0 when empty) and their length
// (0x7ffffff when empty). It takes void* where the wrapper passes a type of its own.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using dallevik61850;

public static unsafe class NativeMethods
{
    private const int EmptyLength = 0x7ffffff;
    private static readonly HashSet<IntPtr> s_blocks = new HashSet<IntPtr>();
    private static readonly Dictionary<uint, IntPtr> s_buffers = new Dictionary<uint, IntPtr>();
    private static uint s_lastHandle;

    #region Memory
    public static void* New(uint size)
    {
        IntPtr block = Marshal.AllocHGlobal((int)size);
        for (uint i = 0; i < size; i++)
        {
            ((byte*)block)[i] = 0;
        }
        lock (s_blocks)
        {
            s_blocks.Add(block);
        }
        return (void*)block;
    }

    public static void Delete(void* block)
    {
        if (block == null)
        {
            return;
        }
        lock (s_blocks)
        {
            if (!s_blocks.Remove((IntPtr)block))
            {
                throw new InvalidOperationException("Native block freed twice or never allocated");
            }
        }
        Marshal.FreeHGlobal((IntPtr)block);
    }

    public static void* Allocate(uint size)
    {
        return New(size);
    }

    public static void Deallocate(void* block)
    {
        Delete(block);
    }

    public static void Free(uint handle)
    {
        IntPtr chars;
        lock (s_buffers)
        {
            if (!s_buffers.TryGetValue(handle, out chars))
            {
                throw new InvalidOperationException("Native buffer freed twice or never allocated");
            }
            s_buffers.Remove(handle);
        }
        Marshal.FreeHGlobal(chars);
    }

    private static void SetBuffer(void* buffer, string text)
    {
        uint* words = (uint*)buffer;
        if (words[0] != 0)
        {
            Free(words[0]);
        }
        lock (s_buffers)
        {
            words[0] = ++s_lastHandle;
            s_buffers.Add(words[0], Marshal.StringToHGlobalUni(text));
        }
        words[1] = (uint)text.Length;
    }

    public static string BufferToString(void* buffer)
    {
        uint* words = (uint*)buffer;
        if (words[0] == 0)
        {
            return string.Empty;
        }
        lock (s_buffers)
        {
            return Marshal.PtrToStringUni(s_buffers[words[0]], (int)words[1]);
        }
    }

    /// <summary>Copy construction: the target gets its own copy of the source's characters.</summary>
    public static void CopyNativeBuffer(void* target, void* source)
    {
        uint* words = (uint*)target;
        words[0] = 0;
        words[1] = EmptyLength;
        if (((uint*)source)[0] != 0)
        {
            SetBuffer(target, BufferToString(source));
        }
    }
    #endregion

    #region Text fields
    public static string GetText(char* field)
    {
        return new string(field);
    }

    public static void SetText(char* field, int capacity, string text)
    {
        int length = Math.Min(text.Length, capacity - 1);
        for (int i = 0; i < length; i++)
        {
            field[i] = text[i];
        }
        field[length] = '\0';
    }
    #endregion

    #region Model
    /// <summary>
    /// Makes a node of a kind, with a name, as the last child of its parent, as the stack does
    /// when it loads or discovers a model.
    /// </summary>
    public static Node* CreateNode(NodeKind kind, string name, Node* parent)
    {
        Node* node = (Node*)New(kind == NodeKind.Log ? (uint)sizeof(Log) : kind == NodeKind.DataAttribute ? (uint)sizeof(DataAttribute) : (uint)sizeof(Node));
        node->Kind = kind;
        node->ExtRefType = 1;
        node->Name = (char*)Marshal.StringToHGlobalUni(name);
        node->Parent = parent;
        if (parent != null)
        {
            Node** last = &parent->FirstChild;
            while (*last != null)
            {
                last = &(*last)->NextSibling;
            }
            *last = node;
        }
        return node;
    }

    /// <summary>Deletes a node with all its children and unlinks it from its parent.</summary>
    public static void DeleteNode(Node* node)
    {
        while (node->FirstChild != null)
        {
            DeleteNode(node->FirstChild);
        }
        if (node->Parent != null)
        {
            Node** link = &node->Parent->FirstChild;
            while (*link != node)
            {
                link = &(*link)->NextSibling;
            }
            *link = node->NextSibling;
        }
        Marshal.FreeHGlobal((IntPtr)node->Name);
        Delete(node);
    }

    public static Node* GetFirstChild(Node* node)
    {
        return node->FirstChild;
    }

    public static Node* GetNextSibling(Node* node)
    {
        return node->NextSibling;
    }

    /// <summary>
    /// Writes the object reference of a node into a buffer: the names from the logical device
    /// down, "/" after the logical device and "." between the others, e.g. "LD1/LLN0.Mod".
    /// </summary>
    public static void GetFullName(Node* node, void* buffer)
    {
        string name = new string(node->Name);
        for (Node* parent = node->Parent; parent != null && parent->Kind != NodeKind.i61850RootNode; parent = parent->Parent)
        {
            name = new string(parent->Name) + (parent->Kind == NodeKind.LogicalDevice ? "/" : ".") + name;
        }
        SetBuffer(buffer, name);
    }

    public static bool IsLogDeletable(Log* log)
    {
        return log->Deletable;
    }

    public static uint GetLogNumCurrentEntries(Log* log)
    {
        return log->NumCurrentEntries;
    }
    #endregion

    #region Connection
    public static ConnectionBase* NewConnection(int type)
    {
        ConnectionBase* connection = (ConnectionBase*)New((uint)sizeof(ConnectionBase));
        connection->Type = type;
        connection->Model = CreateNode(NodeKind.i61850RootNode, "", null);
        return connection;
    }

    public static void DeleteConnection(ConnectionBase* connection)
    {
        DeleteNode(connection->Model);
        Delete(connection);
    }

    public static Node* GetModel(ConnectionBase* connection)
    {
        return connection->Model;
    }

    public static bool GetEnableTPLogging(ConnectionBase* connection)
    {
        return connection->EnableTPLogging;
    }

    public static void SetEnableTPLogging(ConnectionBase* connection, bool enable)
    {
        connection->EnableTPLogging = enable;
    }

    public static bool AreSevenLayerAddressesEqual(ClientSevenLayerAddress* left, ClientSevenLayerAddress* right)
    {
        return left->APInvokeID == right->APInvokeID && left->AEInvokeID == right->AEInvokeID && left->AEQualifier == right->AEQualifier
            && GetText(left->AppTitle) == GetText(right->AppTitle) && GetText(left->SSelector) == GetText(right->SSelector)
            && GetText(left->PSelector) == GetText(right->PSelector) && GetText(left->TSelector) == GetText(right->TSelector);
    }

    public static bool ClientConnectInfoEquals(ClientConnectInfo* left, ClientConnectInfo* right)
    {
        return AreSevenLayerAddressesEqual(&left->Address, &right->Address);
    }
    #endregion

    #region Date and time
    public static uint GetSecond(dallevik61850.DateTime* dateTime) { return dateTime->Second; }
    public static uint GetMinute(dallevik61850.DateTime* dateTime) { return dateTime->Minute; }
    public static uint GetHour(dallevik61850.DateTime* dateTime) { return dateTime->Hour; }
    public static uint GetDay(dallevik61850.DateTime* dateTime) { return dateTime->Day; }
    public static uint GetMonth(dallevik61850.DateTime* dateTime) { return dateTime->Month; }
    public static uint GetYear(dallevik61850.DateTime* dateTime) { return dateTime->Year; }
    public static void SetSecond(dallevik61850.DateTime* dateTime, uint value) { dateTime->Second = value; }
    public static void SetMinute(dallevik61850.DateTime* dateTime, uint value) { dateTime->Minute = value; }
    public static void SetHour(dallevik61850.DateTime* dateTime, uint value) { dateTime->Hour = value; }
    public static void SetDay(dallevik61850.DateTime* dateTime, uint value) { dateTime->Day = value; }
    public static void SetMonth(dallevik61850.DateTime* dateTime, uint value) { dateTime->Month = value; }
    public static void SetYear(dallevik61850.DateTime* dateTime, uint value) { dateTime->Year = value; }

    public static void CopyDateTime(dallevik61850.DateTime* target, dallevik61850.DateTime* source)
    {
        *target = *source;
    }
    #endregion

    public static SampledValueLE.SampleData* ConstructSampleData(SampledValueLE.SampleData* memory)
    {
        *memory = default(SampledValueLE.SampleData);
        return memory;
    }
}
