using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Xml.Linq;

namespace SelviTix.DPTS
{
    /// <summary>
    /// Holds the folder layout and file extensions. Every Get...Path helper builds on
    /// GetApplicationPath, so changing that method moves all of them.
    /// </summary>
    public static class FileHelper
    {
        #region File Extensions
        public static string SuiteFileExtension
        {
            get
            {
                return "suite";
            }
        }

        public static string TemplateFileExtension
        {
            get
            {
                return "dptt";
            }
        }

        public static string ProjectFileExtension
        {
            get
            {
                return "dpts";
            }
        }

        public static string DataFileExtension
        {
            get
            {
                return "dat";
            }
        }
        #endregion

        #region Directory Names
        public static string SuitesDirectory
        {
            get
            {
                return "Suites";
            }
        }

        public static string TemplatesDirectory
        {
            get
            {
                return "Templates";
            }
        }

        public static string BinDirectory
        {
            get
            {
                return "Bin";
            }
        }

        public static string ModulesDirectory
        {
            get
            {
                return "Modules";
            }
        }

        public static string PluginsDirectory
        {
            get
            {
                return "Plugins";
            }
        }
        #endregion

        #region Paths
        public static string GetApplicationPath()
        {
            // A development build folder is rewritten to the matching BuildOutput folder. For
            // example, "X\GUI\GUI\bin\Debug" becomes "X\BuildOutput\Debug_Debug".
            string fromRoot = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            if (fromRoot.Contains("GUI\\GUI\\bin\\"))
            {
                if (fromRoot.EndsWith("\\Release"))
                {
                    fromRoot = fromRoot.Replace("GUI\\GUI\\bin\\", "BuildOutput\\Release_");
                }
                else if (fromRoot.EndsWith("\\Debug"))
                {
                    fromRoot = fromRoot.Replace("GUI\\GUI\\bin\\", "BuildOutput\\Debug_");
                }
                else
                {
                    fromRoot = fromRoot.Replace("GUI\\GUI\\bin\\", "BuildOutput\\Release_");
                }
            }
            else if (fromRoot.EndsWith("CLI\\UnigridCLI\\bin\\x86\\Debug"))
            {
                // For example, "X\CLI\UnigridCLI\bin\x86\Debug" becomes
                // "X\BuildOutput\Debug_x86\". Because of the trailing backslash, the step below
                // only trims that backslash.
                fromRoot = fromRoot.Replace("CLI\\UnigridCLI\\bin\\x86\\Debug", "BuildOutput\\Debug_x86\\");
            }

            // The last folder is dropped, so "X\BuildOutput\Debug_Debug" gives "X\BuildOutput". An
            // installed copy resolves to the parent of the assembly's folder.
            fromRoot = Path.GetDirectoryName(fromRoot);

            return fromRoot;
        }

        public static string GetBinPath()
        {
            return Path.Combine(GetApplicationPath(), BinDirectory);
        }

        public static string GetModulesPath()
        {
            return Path.Combine(GetApplicationPath(), ModulesDirectory);
        }

        public static string GetPluginsPath()
        {
            return Path.Combine(GetApplicationPath(), PluginsDirectory);
        }

        public static string GetSuitesPath()
        {
            return Path.Combine(GetApplicationPath(), SuitesDirectory);
        }

        public static string GetTemplatesPath()
        {
            return Path.Combine(GetApplicationPath(), TemplatesDirectory);
        }

        public static string GetAppDataPath()
        {
            // Built by concatenation and always ends in a backslash. If LocalAppData is unset, the
            // result is "\UniGrid\" on the current drive.
            return System.Environment.GetEnvironmentVariable("LocalAppData") + "\\UniGrid\\";
        }

        public static string GetScriptsTempPath()
        {
            return Path.Combine(GetAppDataPath(), "scripts\\");
        }

        #endregion

        #region From File Functions
        /// <summary>
        /// Reads all the lines from the file specified. Needed as the files can
        /// come from different locations, but the functionality of get lines is
        /// always the same.
        /// </summary>
        /// <param name="fileName">Full path to the filename.</param>
        public static string[] ReadAllLines(string fileName)
        {
            return System.IO.File.ReadAllLines(fileName);
        }

        /// <summary>
        /// Reads all the bytes from the file specified. Needed as the files can
        /// come from different locations, but the functionality of get lines is
        /// always the same.
        /// </summary>
        /// <param name="fileName">Full path to the filename.</param>
        public static byte[] ReadAllBytes(string fileName)
        {
            return System.IO.File.ReadAllBytes(fileName);
        }

        #endregion
        #region is suite FUnctions
        /// <summary>
        /// Get a list of files in the directory to be displayed if opening a suite
        /// </summary>
        /// <param name="path">The path where the files are located at</param>
        public static SortedList<string, string> GetListOfSuiteFiles(string path)
        {
            SortedList<string, string> suites = new SortedList<string, string>();
            if (!Directory.Exists(path))
            {
                path = FileHelper.GetSuitesPath();
            }

            if (!Directory.Exists(path))
            {
                // Removes every "Suites" in the path, not just the last folder, and then looks in
                // an "out" subfolder instead.
                path = path.Replace("Suites", "");
                path = Path.Combine(path, "out");
            }

            if (Directory.Exists(path))
            {
                
                foreach (string file in Directory.GetFiles(path, string.Format("*.{0}", SuiteFileExtension)))
                {
                    string fileName = Path.GetFileName(file);
                    // Strips the six characters of ".suite", so "C:\S\demo.suite" gets the key
                    // "demo".
                    fileName = fileName.Substring(0, fileName.Length - SuiteFileExtension.Length - 1);
                    suites.Add(fileName, file);
                }
            }
            // The list is empty when none of the candidate folders exists.
            return suites;
        }
        /// <summary>
        /// The method to check if the loaded suite is a Peldatia Suite by validating the Suite.xml file
        /// </summary>
        /// <param name="path"></param>
        public static bool CheckIfSuiteIsPeldatiaSuite(string path)
        {
            bool isPeldatiaSuite = false;

            // The suite file is opened as a zip archive, and its suite.xml entry is read.
            using (Stream stream = ZipFileControl.GetFileFromZipFile("suite.xml", path))
            {
                XDocument xmlSuite = XDocument.Load(stream);

                // If there are several suite elements, the last one decides. Without any, the
                // result stays false.
                foreach (XElement xSuite in xmlSuite.Descendants("suite"))
                {
                    isPeldatiaSuite = XmlHelper.GetAttribute<bool>(xSuite, "IsPeldatiaSuite");
                }
            }

            return isPeldatiaSuite;
        }
        #endregion
        #region Memory Storage In/Out
        
        public static string WriteAllTextToAppData(ITestCase test)
        {
            // The name is "<groupId>_<testId>" with no extension. GetIdsFromFile depends on this
            // format to recover both ids.
            string fileName = Path.Combine(GetScriptsTempPath(), test.GroupId.ToString() + "_" + test.Id.ToString());
            if (!Directory.Exists(Path.GetDirectoryName(fileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            }

            // Replaces any script written earlier for the same test.
            File.WriteAllText(fileName, test.Script);

            return fileName;
        }

        /// <summary>
        /// To clear the memory file in case of an exception.
        /// </summary>
        public static void ClearIsolatedStorage()
        {
            // This store is per user and per assembly. Remove deletes the whole store, not a
            // single file.
            IsolatedStorageFile isf = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);

            isf.Remove();
        }

        /// <summary>
        /// Reads all the bytes from the file specified. Needed as the files can
        /// come from different locations, but the functionality of get lines is
        /// always the same.
        /// </summary>
        /// <param name="fileName">Full path to the filename.</param>
        public static byte[] ReadAllBytesFromStorage(string fileName)
        {
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null))
            {
                if (isf.FileExists(fileName))
                {
                    using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream(fileName, FileMode.Open, isf))
                    {
                        byte[] buffer = new byte[isfs.Length];
                        // The length is cast to int, so the file must fit in one array.
                        isfs.Read(buffer, 0, (int)isfs.Length);

                        return buffer;
                    }
                }
                else
                {
                    throw new FileNotFoundException("File not found!", fileName);
                }
            }
        }

        /// <summary>
        /// To clear the memory file at application start.
        /// </summary>
        public static void ClearAppData()
        {
            try
            {
                string scripts = GetScriptsTempPath();
                if (Directory.Exists(scripts))
                {
                    // Deletes every temporary script recursively. An IOException from a file still
                    // in use is ignored and may leave the folder partly deleted.
                    Directory.Delete(scripts, true);
                }
            }
            catch (IOException)
            {
                // Ignore that file in use.
            }
        }

        #endregion

        

        #region Test Data Handling in Script Execution
        public static void GetIdsFromFile(string fileName, out Guid groupId, out Guid scriptId)
        {
            // Splits the name written by WriteAllTextToAppData: ids[0] is the group id and ids[1]
            // is the script id. A part that is not a Guid throws FormatException.
            string[] ids = Path.GetFileName(fileName).Split('_');

            if (!string.IsNullOrEmpty(fileName))
            {
                groupId = new Guid(ids[0]);
                scriptId = new Guid(ids[1]);
            }
            else
            {
                throw new Exception("Invalid filename, unable to setup GUID");
            }
        }
        #endregion
    }
}
