/*
 * Owns a native sample-data block allocated in the constructor and a separately supplied native
 * pointer set through Reset. It also defines the managed SampleData class, which carries eight
 * channel values with their quality arrays, a timestamp and a sequence number. SampleData's
 * quality methods treat a byte array as a bit string numbered from the most significant bit of
 * byte 0. SetBit works by bit number while each getter tests the same bit with a literal mask, so
 * the two must stay in step. Disposing on either path ends in ReleaseNative.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DALLEVIK.i61850.Common
{
    public partial class SampledValueLE : IDisposable
    {
        /// <summary>
        /// Set only through Reset; the constructor leaves it null.
        /// </summary>
        private unsafe dallevik61850.SampledValueLE* m_sampledLE;
        /// <summary>
        /// Holds the result of constructing SampleData inside the 100-byte block allocated by the
        /// constructor; it is null when the allocation returned null.
        /// </summary>
        private unsafe dallevik61850.SampledValueLE.SampleData* m_dallevikSampledData;

        /// <summary>
        /// Allocates a 100-byte native block and constructs the native SampleData in place. If the
        /// allocation returns null, m_dallevikSampledData ends up null and no exception is thrown.
        /// </summary>
        public unsafe SampledValueLE()
        {
            this.m_sampledLE = null;
            dallevik61850.SampledValueLE.SampleData* memory = (dallevik61850.SampledValueLE.SampleData*)NativeMethods.Allocate(100u);
            // This stays false only if ConstructSampleData throws, and that lets the finally block
            // free the block before the exception propagates.
            bool constructed = false;
            dallevik61850.SampledValueLE.SampleData* sampleData;
            try
            {
                if (memory != null)
                {
                    sampleData = NativeMethods.ConstructSampleData(memory);
                }
                else
                {
                    sampleData = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Deallocate runs only on the failure path; on success the block stays
                    // referenced through m_dallevikSampledData.
                    NativeMethods.Deallocate((void*)memory);
                }
            }
            this.m_dallevikSampledData = sampleData;
        }

        private void ReleaseManaged()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Replaces the stored pointer without releasing the previous one, and returns this so the
        /// call can be chained.
        /// </summary>
        internal unsafe SampledValueLE Reset(dallevik61850.SampledValueLE* sampledLE)
        {
            this.m_sampledLE = sampledLE;
            return this;
        }

        /// <summary>
        /// Both branches end in the same cleanup, because ReleaseManaged only forwards to
        /// ReleaseNative.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseManaged();
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A managed per-sample record in which each int channel value has a 4-byte quality array
        /// beside it, for example phsAVolt with phsAVoltQ. The quality methods take the array to
        /// act on as an argument, so one SampleData can read or set flags on any of its channels.
        /// </summary>
        public class SampleData
        {
            public int phsAAmp;
            public byte[] phsAAmpQ;
            public int phsBAmp;
            public byte[] phsBAmpQ;
            public int phsCAmp;
            public byte[] phsCAmpQ;
            public int phsNAmp;
            public byte[] phsNAmpQ;
            public int phsAVolt;
            public byte[] phsAVoltQ;
            public int phsBVolt;
            public byte[] phsBVoltQ;
            public int phsCVolt;
            public byte[] phsCVoltQ;
            public int phsNVolt;
            public byte[] phsNVoltQ;
            public DallevikDateTime timeStamp;
            public int sequenceNumber;

            /// <summary>
            /// Runs the default constructor first so that the quality arrays exist before op_Assign
            /// copies into them; a null sd throws NullReferenceException.
            /// </summary>
            public SampleData(SampleData sd)
                : this()
            {
                op_Assign(sd);
            }

            public SampleData()
            {
                this.sequenceNumber = 0;
                this.timeStamp = new DallevikDateTime();
                this.timeStamp.UTCNow();
                this.phsNVolt = 0;
                this.phsCVolt = 0;
                this.phsBVolt = 0;
                this.phsAVolt = 0;
                this.phsNAmp = 0;
                this.phsCAmp = 0;
                this.phsBAmp = 0;
                this.phsAAmp = 0;
                // Each quality array has four bytes, though the quality methods here touch only
                // bytes 0 and 1.
                this.phsAAmpQ = new byte[4];
                this.phsAVoltQ = new byte[4];
                this.phsBAmpQ = new byte[4];
                this.phsBVoltQ = new byte[4];
                this.phsCAmpQ = new byte[4];
                this.phsCVoltQ = new byte[4];
                this.phsNAmpQ = new byte[4];
                this.phsNVoltQ = new byte[4];
            }

            /// <summary>
            /// Copies field by field, and copies each quality array element by element into this
            /// object's own array, so afterwards the two objects share no quality array and a
            /// SetBit on one does not change the other. CopyTo needs each target array to be at
            /// least as long as its source; this holds when both came from the default constructor
            /// with 4 bytes each, and a longer source throws ArgumentException. Returns this for
            /// chaining.
            /// </summary>
            public SampleData op_Assign(SampleData that)
            {
                this.phsAAmp = that.phsAAmp;
                that.phsAAmpQ.CopyTo(this.phsAAmpQ, 0);
                this.phsBAmp = that.phsBAmp;
                that.phsBAmpQ.CopyTo(this.phsBAmpQ, 0);
                this.phsCAmp = that.phsCAmp;
                that.phsCAmpQ.CopyTo(this.phsCAmpQ, 0);
                this.phsNAmp = that.phsNAmp;
                that.phsNAmpQ.CopyTo(this.phsNAmpQ, 0);
                this.phsAVolt = that.phsAVolt;
                that.phsAVoltQ.CopyTo(this.phsAVoltQ, 0);
                this.phsBVolt = that.phsBVolt;
                that.phsBVoltQ.CopyTo(this.phsBVoltQ, 0);
                this.phsCVolt = that.phsCVolt;
                that.phsCVoltQ.CopyTo(this.phsCVoltQ, 0);
                this.phsNVolt = that.phsNVolt;
                that.phsNVoltQ.CopyTo(this.phsNVoltQ, 0);
                this.sequenceNumber = that.sequenceNumber;
                this.timeStamp = that.timeStamp;
                return this;
            }

            /// <summary>
            /// Validity is bits 0 and 1, masks 0x80 and 0x40 of byte 0: 00 is good, 01 invalid, 10
            /// reserved and 11 questionable. For example, bits[0] = 0x40 reads as invalid and 0xC0
            /// as questionable, and the other bits of the byte do not affect the result.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsValidityGood(byte[] bits)
            {
                byte quality = bits[0];
                return (quality & 0x80) == 0 && (quality & 0x40) == 0;
            }

            /// <summary>
            /// Clears both validity bits and leaves the rest of the array as it was; the other
            /// validity setters likewise write only bits 0 and 1.
            /// </summary>
            public void SetValidityGood(byte[] bits)
            {
                SetBit(0, 0, bits);
                SetBit(1, 0, bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsValidityInvalid(byte[] bits)
            {
                byte quality = bits[0];
                return (quality & 0x80) == 0 && (quality & 0x40) != 0;
            }

            public void SetValidityInvalid(byte[] bits)
            {
                SetBit(0, 0, bits);
                SetBit(1, 1, bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsValidityReserved(byte[] bits)
            {
                byte quality = bits[0];
                return (quality & 0x80) != 0 && (quality & 0x40) == 0;
            }

            public void SetValidityReserved(byte[] bits)
            {
                SetBit(0, 1, bits);
                SetBit(1, 0, bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsValidityQuestionable(byte[] bits)
            {
                byte quality = bits[0];
                return (quality & 0x80) != 0 && (quality & 0x40) != 0;
            }

            public void SetValidityQuestionable(byte[] bits)
            {
                SetBit(0, 1, bits);
                SetBit(1, 1, bits);
            }

            /// <summary>
            /// Bits 2 to 7 of byte 0 are single flags: overflow 0x20, out of range 0x10, bad
            /// reference 0x08, oscillatory 0x04, failure 0x02 and old data 0x01. Each setter passes
            /// the bit number whose mask 0x80 &gt;&gt; (n % 8) equals its getter's literal; for
            /// example, bit 2 gives 0x80 &gt;&gt; 2 = 0x20.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsOverflow(byte[] bits)
            {
                return (bits[0] & 0x20) != 0;
            }

            /// <summary>
            /// A true value sets bit 2 and false clears it, because the bool is turned into 1 or 0
            /// for SetBit.
            /// </summary>
            public void SetOverflow([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(2, (short)(value ? 1 : 0), bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsOutOfRange(byte[] bits)
            {
                return (bits[0] & 0x10) != 0;
            }

            public void SetOutOfRange([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(3, (short)(value ? 1 : 0), bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsBadReference(byte[] bits)
            {
                return (bits[0] & 0x08) != 0;
            }

            public void SetBadReference([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(4, (short)(value ? 1 : 0), bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsOscillatory(byte[] bits)
            {
                return (bits[0] & 0x04) != 0;
            }

            public void SetOscillatory([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(5, (short)(value ? 1 : 0), bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsFailure(byte[] bits)
            {
                return (bits[0] & 0x02) != 0;
            }

            public void SetFailure([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(6, (short)(value ? 1 : 0), bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsOldData(byte[] bits)
            {
                return (bits[0] & 0x01) != 0;
            }

            public void SetOldData([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(7, (short)(value ? 1 : 0), bits);
            }

            /// <summary>
            /// Byte 1 carries bits 8 to 13: inconsistent 0x80 (bit 8), inaccurate 0x40 (bit 9),
            /// source 0x20 (bit 10), test 0x10, operator blocked 0x08 and derived 0x04. An array
            /// shorter than two bytes throws IndexOutOfRangeException here.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsInconsistent(byte[] bits)
            {
                return (bits[1] & 0x80) != 0;
            }

            public void SetInconsistent([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(8, (short)(value ? 1 : 0), bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsInaccurate(byte[] bits)
            {
                return (bits[1] & 0x40) != 0;
            }

            public void SetInaccurate([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(9, (short)(value ? 1 : 0), bits);
            }

            /// <summary>
            /// Bit 10 is a two-way choice rather than a flag: clear means process and set means
            /// substituted, so exactly one of IsSourceProcess and IsSourceSubstituted is true for
            /// any array.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsSourceProcess(byte[] bits)
            {
                return (bits[1] & 0x20) == 0;
            }

            public void SetSourceProcess(byte[] bits)
            {
                SetBit(10, 0, bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsSourceSubstituted(byte[] bits)
            {
                return (bits[1] & 0x20) != 0;
            }

            public void SetSourceSubstituted(byte[] bits)
            {
                SetBit(10, 1, bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsTest(byte[] bits)
            {
                return (bits[1] & 0x10) != 0;
            }

            public void SetTest([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(11, (short)(value ? 1 : 0), bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsOperatorBlocked(byte[] bits)
            {
                return (bits[1] & 0x08) != 0;
            }

            public void SetOperatorBlocked([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(12, (short)(value ? 1 : 0), bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsDerived(byte[] bits)
            {
                return (bits[1] & 0x04) != 0;
            }

            public void SetDerived([MarshalAs(UnmanagedType.U1)] bool value, byte[] bits)
            {
                SetBit(13, (short)(value ? 1 : 0), bits);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            private bool IsBitOn(int bitNum, byte[] bits)
            {
                return (bits[bitNum / 8] & (0x80 >> (bitNum % 8))) != 0;
            }

            /// <summary>
            /// Bit n lives in byte n / 8 under mask 0x80 &gt;&gt; (n % 8); for n = 9 that is byte 1
            /// with mask 0x40. Any nonzero value sets the bit and zero clears it. The bit's earlier
            /// state is returned, and the setters in this class discard it. An index past the end
            /// of the array throws IndexOutOfRangeException.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            private bool SetBit(int bitNum, short value, byte[] bits)
            {
                int index = bitNum / 8;
                int mask = 0x80 >> (bitNum % 8);
                bool previous = (bits[index] & mask) != 0;
                if (value == 0)
                {
                    // ~mask is an int with all of its high bits set, so the & keeps every other
                    // bit of the byte before the cast back to byte.
                    bits[index] = (byte)(bits[index] & ~mask);
                }
                else
                {
                    bits[index] = (byte)(bits[index] | mask);
                }
                return previous;
            }
        }
    }
}
