/*
 * A model node type with an internal constructor; its nested PTYPE enum lists kinds of address
 * entry and is used by CommunicationConfiguration.AddressPair.
 */
using DALLEVIK.i61850.Model.SCL;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model.SCL
{
    public class AddressP : Node
    {
        /// <summary>
        /// There are twenty members with implicit values, Custom = 0 through Plug = 19.
        /// </summary>
        public enum PTYPE
        {
            Custom,
            IP,
            IP_SUBNET,
            IP_GATEWAY,
            OSI_NSAP,
            OSI_TSEL,
            OSI_SSEL,
            OSI_PSEL,
            OSI_AP_Title,
            OSI_AP_Invoke,
            OSI_AE_Qualifier,
            OSI_AE_Invoke,
            MAC_Address,
            APPID,
            VLAN_PRIORITY,
            VLAN_ID,
            SNTP_Port,
            MMS_Port,
            IP_TCP_Port,
            Plug
        }

        internal AddressP()
            : base()
        {
        }
    }
}
