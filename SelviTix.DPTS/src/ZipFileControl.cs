using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Text;
using System.Xml.Linq;

namespace SelviTix.DPTS
{
    public static class ZipFileControl
    {

        #region Private Methods
        /// <summary>
        /// Gets an stream of the specified file from within the (session) zipfile
        /// </summary>
        /// <param name="fileToGet">Name of the specific file for which a stream should be fatched</param>
        /// <param name="zipFileName">the zipfilename in which the specified file should be isolated</param>
        /// <returns>Stream containing the file</returns>
        public static Stream GetFileFromZipFile(string fileToGet, string zipFileName)
        {
            // The isolated storage of the user in which the file is extracted
            IsolatedStorageFile store = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);
            ZipFile zipFile = null;
            Stream zipInStream = null;
            Stream returnStream = null;
            try
            {
                //The session file needs to be read from the specified directory
                zipFile = new ZipFile(File.OpenRead(zipFileName));
                // The password must be set before any entry is read, or encrypted entries cannot
                // be opened.
                zipFile.Password = "ZIP_PASSWORD_PLACEHOLDER";
                foreach (ZipEntry zipEntry in zipFile)
                {
                    //Then all the zipentries need to be extracted for outside usage (isolation)
                    if (zipEntry.IsFile == false && store.DirectoryExists(zipEntry.Name) == false)
                    {
                        store.CreateDirectory(zipEntry.Name);
                    }
                    // The match is on the bare file name, so the first entry with that name wins,
                    // whatever folder it sits in.
                    if (zipEntry.IsFile == true && Path.GetFileName(zipEntry.Name).Equals(fileToGet))
                    {
                        byte[] buffer = new byte[4096];
                        zipInStream = zipFile.GetInputStream(zipEntry);
                        using (FileStream newFile = store.CreateFile(Path.GetFileName(zipEntry.Name)))
                        {
                            //get the file content in the isolated storage from the memory stream
                            StreamUtils.Copy(zipInStream, newFile, buffer);
                        }
                        // The entry stream is closed before reopening the stored copy, so the
                        // returned stream is independent of the archive.
                        zipInStream.Close();
                        // The caller owns this stream and must dispose it.
                        returnStream = store.OpenFile(Path.GetFileName(zipEntry.Name), FileMode.Open);
                        break;
                    }
                }
            }
            finally
            {
                // The archive is closed on every path, including when an exception escapes the
                // loop.
                if (zipFile != null)
                {
                    // Without this, closing the archive would leave the FileStream from
                    // File.OpenRead open.
                    zipFile.IsStreamOwner = true; // Makes close also shut the underlying stream
                    zipFile.Close();
                }
                store.Dispose();
            }
            // No matching entry means the method throws FileNotFoundException, never returns null.
            if (returnStream != null)
                return returnStream;
            else
                throw new FileNotFoundException("File not found!", fileToGet);
        }

        /// <summary>
        /// Gets the specified file as a string out of the zipfile
        /// </summary>
        /// <param name="fileToRead">File To Read</param>
        /// <param name="projectFile"> Suite File In Which File Is Present</param>
        /// <returns>the text of the specified file</returns>
        public static string ReadFileAsString(string fileToRead, string projectFile)
        {
            string returnValue = string.Empty;
            // Every failure, including a missing file or a wrong password, is swallowed, so an
            // empty string can mean failure as well as an empty file.
            try
            {
                using (Stream stream = GetFileFromZipFile(fileToRead, projectFile))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        returnValue = reader.ReadToEnd();
                    }
                }
            }
            catch { }
            return returnValue;
        }
        #endregion

        /// <summary>
        /// Zip the test suite into "TEST SUITE NAME".zip
        /// </summary>
        /// <param name="filename">Name of the save file</param>
        /// <param name="scripts">List of all scripts that belong to this test suite</param>
        /// <param name="doc">The test suite configuration</param>
        public static void ZipSuite(string filename, Dictionary<string, byte[]> scripts, XDocument doc)
        {
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write))
            using (ZipOutputStream zipStream = new ZipOutputStream(fs))
            {
                // Write in suite.xml
                ZipEntry suiteEntry = new ZipEntry(@"suite.xml");

                // Open a file in the archive for writing
                zipStream.PutNextEntry(suiteEntry);

                // Write the source to the file in the archive 
                // UTF-8, as the readers of suite.xml expect, whatever the machine's code page.
                byte[] suiteBytes = System.Text.Encoding.UTF8.GetBytes(doc.ToString());
                zipStream.Write(suiteBytes, 0, suiteBytes.Length);

                // Write all scripts in the directory 'script'
                foreach (KeyValuePair<string, byte[]> script in scripts)
                {
                    // Get the filenamed for a script, prepend the directory 'script' and append '.cs'
                    ZipEntry scriptEntry = new ZipEntry(string.Format(@"script\{0}.cs", script.Key));

                    // Open a file in the archive for writing
                    zipStream.PutNextEntry(scriptEntry);

                    // Write the source to the file in the archive 
                    zipStream.Write(script.Value, 0, script.Value.Length);
                }
            }
        }
    }
}
