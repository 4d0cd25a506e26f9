/*
 * Event payload that carries a client name and, optionally, an object reference, a functional
 * constraint string and the data values tied to it. Each field is set once in a constructor and
 * read back through a getter, and the data contract attributes on the fields let instances be
 * serialized.
 */
using System;
using System.Runtime.Serialization;
using SelviTix.DPTS.Modules.Protocol.MMS;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class ClientEventArgs : EventArgs
    {
        [DataMember] private readonly DataObjectReference mObjectReference;
        [DataMember] private readonly string mFunctionalConstraint;
        [DataMember] private readonly DataValue mValues;
        [DataMember] private readonly string mClientName = "";

        /// <summary>
        /// Only the client name is set here, so ObjectReference, FunctionalConstraint and Values
        /// all stay null.
        /// </summary>
        public ClientEventArgs(string clientName)
        {
            mClientName = clientName;
        }

        public ClientEventArgs(string clientName, DataObjectReference objectReference, string functionalConstraint, DataValue values)
        {
            mClientName = clientName;
            mObjectReference = objectReference;
            mFunctionalConstraint = functionalConstraint;
            mValues = values;
        }

        public string ClientName
        {
            get { return mClientName; }
        }

        public DataObjectReference ObjectReference
        {
            get { return mObjectReference; }
        }

        public string FunctionalConstraint
        {
            get { return mFunctionalConstraint; }
        }

        public DataValue Values
        {
            get { return mValues; }
        }
    }
}
