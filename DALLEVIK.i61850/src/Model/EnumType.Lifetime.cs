/*
 * Cleanup drops the value and ordinal lists and frees nothing native.
 */
namespace DALLEVIK.i61850.Model
{
    public partial class EnumType
    {
        private void CleanupEnumType()
        {
            m_enumValues = null;
            m_enumOrds = null;
        }
    }
}
