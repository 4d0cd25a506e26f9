/*
 * Pairs a file name with its FileAttributes as one read-only directory item that can cross the
 * service boundary.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
 
namespace SelviTix.DPTS.Modules.Protocol.MMS
{
    [DataContract()]
    public class DirectoryEntry
    {
        /// <summary>
        /// On deserialization the serializer fills these private fields directly, without running
        /// the constructor.
        /// </summary>
        [DataMember()]
        string mFileName;
        [DataMember()]
        FileAttributes mFileAttributes;

        public DirectoryEntry(string fileName, FileAttributes fileAttributes)
        {
            mFileName = fileName;
            mFileAttributes = fileAttributes;
        }

        public string FileName
        {
            get
            {
                return mFileName;
            }
        }

        public FileAttributes FileAttributes
        {
            get
            {
                return mFileAttributes;
            }
        }

    }
}
