/*
 * Wraps a native strong-security configuration pointer handed to the internal constructor, and
 * defines two enums: combinable OpenSSL-style option flags and a list of protocol methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DALLEVIK.i61850.Common
{
    public class StrongSecurityConfig : IDisposable
    {
        /// <summary>
        /// Native config passed in by the creator. ReleaseManaged is empty, so Dispose
        /// never releases this pointer.
        /// </summary>
        private unsafe dallevik61850.StrongSecurityConfig* m_security;

        /// <summary>
        /// Internal, so only this assembly creates wrappers; the pointer is stored as given, with
        /// no null check.
        /// </summary>
        internal unsafe StrongSecurityConfig(dallevik61850.StrongSecurityConfig* security)
        {
            this.m_security = security;
        }

        /// <summary>
        /// Each member is a single bit, and members are combined with |, for example NO_SSLv2 |
        /// NO_SSLv3 = 0x03000000. NOT_USED is 0, so it adds nothing to a combination.
        /// </summary>
        [Flags]
        public enum OpenSSLOptions
        {
            NOT_USED = 0x0,
            MICROSOFT_SESS_ID_BUG = 0x1,
            NETSCAPE_CHALLENGE_BUG = 0x2,
            LEGACY_SERVER_CONNECT = 0x4,
            NETSCAPE_REUSE_CIPHER_CHANGE_BUG = 0x8,
            REUSE_CERT_TYPE_BUG = 0x10,
            MICROSOFT_BIG_SSLV3_BUFFER = 0x20,
            MSIE_SSLV2_RSA_PADDING = 0x40,
            SSLEAY_080_CLIENT_DH_BUG = 0x80,
            TLS_D5_BUG = 0x100,
            TLS_BLOCK_PADDING_BUG = 0x200,
            DONT_INSERT_EMPTY_FRAGMENTS = 0x800,
            /// <summary>
            /// ALL is 0x80000BFF, which sets bits 0 to 9, bit 11 and bit 31: every flag from
            /// MICROSOFT_SESS_ID_BUG to TLS_BLOCK_PADDING_BUG, plus DONT_INSERT_EMPTY_FRAGMENTS and
            /// CRYPTOPRO_TLSEXT_BUG. unchecked is needed because 0x80000000 is above int.MaxValue,
            /// so the value is negative as an int.
            /// </summary>
            ALL = unchecked((int)0x80000BFF),
            NO_QUERY_MTU = 0x1000,
            COOKIE_EXCHANGE = 0x2000,
            NO_TICKET = 0x4000,
            CISCO_ANYCONNECT = 0x8000,
            SESSION_RESUMPTION_ON_RENEGOTIATION = 0x10000,
            NO_COMPRESSION = 0x00020000,
            ALLOW_UNSAFE_LEGACY_RENEGOTIATION = 0x00040000,
            SINGLE_ECDH_USE = 0x00080000,
            SINGLE_DH_USE = 0x00100000,
            EPHEMERAL_RSA = 0x00200000,
            CIPHER_SERVER_PREFERENCE = 0x00400000,
            TLS_ROLLBACK_BUG = 0x00800000,
            NO_SSLv2 = 0x01000000,
            NO_SSLv3 = 0x02000000,
            NO_TLSv1 = 0x04000000,
            NO_TLSv1_2 = 0x08000000,
            NO_TLSv1_1 = 0x10000000,
            NETSCAPE_CA_DN_BUG = 0x20000000,
            NETSCAPE_DEMO_CIPHER_CHANGE_BUG = 0x40000000,
            CRYPTOPRO_TLSEXT_BUG = unchecked((int)0x80000000)

        }

        /// <summary>
        /// The values are implicit, TLSV1 = 0 through SSLV23 = 4, so inserting or reordering
        /// members changes the numbers.
        /// </summary>
        public enum OpenSSLMethods
        {
            TLSV1,
            TLSV1_1,
            SSLV2,
            SSLV3,
            SSLV23
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseManaged();
            }
        }

        private void ReleaseManaged()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
