/*
 * Names the kind of service a request carries and is the type of ServiceRequest.MMSServiceType.
 * Members serialize by name, and Empty, being value 0, is what an unset field holds.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SelviTix.DPTS.Modules.Protocol.MMS
{
    [DataContract()]
    public enum EnumServiceType 
    {
        [EnumMember()]
        Empty,
        [EnumMember()]
        Initiate,
        [EnumMember()]
        Conclude,
        [EnumMember()]
        GetNameList,
        [EnumMember()]
        Read,
        [EnumMember()]
        Write,
        [EnumMember()]
        DefineNamedVariableList,
        [EnumMember()]
        GetNamedVariableListAttributes,
        [EnumMember()]
        DeleteNamedVariableList,
        [EnumMember()]
        GetVariableAccessAttributes,
        [EnumMember()]
        ReadJournal,
        [EnumMember()]
        FileDirectory,
        [EnumMember()]
        ObtainFile,
        [EnumMember()]
        FileOpen,
        [EnumMember()]
        FileRead,
        [EnumMember()]
        FileClose,
        /// <summary>
        /// Last member, value 16, since numbers follow declaration order from Empty at 0.
        /// </summary>
        [EnumMember()]
        FileDelete
    }
}
