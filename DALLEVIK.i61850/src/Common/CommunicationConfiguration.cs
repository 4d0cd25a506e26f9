/*
 * Holds an ordered list of address entries, each pairing an AddressP.PTYPE with a value that is
 * always kept as a string, and exposes that list directly. Dispose(true) runs the managed release,
 * and Dispose(false) does nothing here.
 */
using System;
using DALLEVIK.i61850.Model;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DALLEVIK.i61850.Model.SCL;

namespace DALLEVIK.i61850.Common
{
    public partial class CommunicationConfiguration : IDisposable
    {
        public class AddressPair
        {
            public AddressPair(AddressP.PTYPE pType, string value)
            {
                m_pType = pType;
                m_value = value;
            }

            public AddressP.PTYPE m_pType;
            public string m_value;
        }

        private List<AddressPair> m_addressPairs;

        public CommunicationConfiguration()
        {
            m_addressPairs = new List<AddressPair>();
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers add, remove and edit entries in
        /// place.
        /// </summary>
        public List<AddressPair> AddressPairs
        {
            get
            {
                return m_addressPairs;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseManaged();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
