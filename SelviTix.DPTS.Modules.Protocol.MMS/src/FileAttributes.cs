/*
 * Holds a file's last-modified value as a string and its size as a long; both are set once by the
 * constructor, exposed read-only, and carried by DirectoryEntry for each file.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SelviTix.DPTS.Modules.Protocol.MMS
{
    [DataContract()]
    public class FileAttributes
    {
        [DataMember()]
        string mLastModified;
        [DataMember()]
        long mFileSize;

        public FileAttributes(string lastModified, long fileSize)
        {
            mLastModified = lastModified;
            mFileSize = fileSize;
        }

        public string LastModified
        {
            get
            {
                return mLastModified;
            }
        }

        public long FileSize
        {
            get
            {
                return mFileSize;
            }
        }
    }
}
