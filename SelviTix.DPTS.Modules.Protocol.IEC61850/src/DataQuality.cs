/*
 * Keeps an IEC 61850 quality as a single int and exposes each field as a property that reads or
 * writes its bits in place. Validity treats the two low bits as a number and Source treats bit 10
 * as 0 or 1. Every other flag is one bit, read and written through GetBit and SetBit. Value and
 * ValueAsObject hand over the whole word, so bits above 12 pass through untouched.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// The quality bit string, bit n of Value being bit n of the IEC 61850-7-3 quality: validity
    /// in bits 0 and 1 (0 good, 1 invalid, 2 reserved, 3 questionable), then overflow, outOfRange,
    /// badReference, oscillatory, failure, oldData, inconsistent, inaccurate, source (0 process,
    /// 1 substituted), test and operatorBlocked.
    /// </summary>
    [DataContract]
    public class DataQuality : DataPackedList
    {
        [DataMember]
        protected int mValue;

        public DataQuality()
        {
        }

        public DataQuality(int bits)
        {
            mValue = bits;
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            set { mValue = (int)value; }
        }

        /// <summary>
        /// The setter is empty, so a type tag read during deserialization is dropped and the type
        /// always reads back as Quality.
        /// </summary>
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Quality; }
            set { }
        }

        /// <summary>
        /// Example: bit 11 gives mask 0x800, so a value of 0x803 reads true.
        /// </summary>
        private bool GetBit(int bit)
        {
            return (mValue & (1 << bit)) != 0;
        }

        /// <summary>
        /// Sets or clears one bit and leaves the rest alone; for bit 3 on 0x001, true gives 0x009
        /// and false gives 0x001 back.
        /// </summary>
        private void SetBit(int bit, bool value)
        {
            mValue = value ? mValue | (1 << bit) : mValue & ~(1 << bit);
        }

        public int Validity
        {
            get { return mValue & 3; }
            // Only the two low bits of the input are kept, and only the two low bits of the word
            // change: setting 5 on 0x402 keeps 0x400 and stores 1, giving 0x401.
            set { mValue = (mValue & ~3) | (value & 3); }
        }

        public int Source
        {
            get { return GetBit(10) ? 1 : 0; }
            // Any nonzero value counts as substituted and sets bit 10; only 0 clears it.
            set { SetBit(10, value != 0); }
        }

        public bool Overflow
        {
            get { return GetBit(2); }
            set { SetBit(2, value); }
        }

        public bool OutofRange
        {
            get { return GetBit(3); }
            set { SetBit(3, value); }
        }

        public bool BadReference
        {
            get { return GetBit(4); }
            set { SetBit(4, value); }
        }

        public bool Oscillatory
        {
            get { return GetBit(5); }
            set { SetBit(5, value); }
        }

        public bool Failure
        {
            get { return GetBit(6); }
            set { SetBit(6, value); }
        }

        public bool OldData
        {
            get { return GetBit(7); }
            set { SetBit(7, value); }
        }

        public bool Inconsistent
        {
            get { return GetBit(8); }
            set { SetBit(8, value); }
        }

        public bool Inaccurate
        {
            get { return GetBit(9); }
            set { SetBit(9, value); }
        }

        public bool Test
        {
            get { return GetBit(11); }
            set { SetBit(11, value); }
        }

        public bool OperatorBlocked
        {
            get { return GetBit(12); }
            set { SetBit(12, value); }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataQuality(this);
        }
    }
}
