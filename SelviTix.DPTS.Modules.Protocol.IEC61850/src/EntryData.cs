using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// One entry of a report or log; its users only hold it in lists.
    /// </summary>
    [DataContract]
    public class EntryData
    {
    }
}
