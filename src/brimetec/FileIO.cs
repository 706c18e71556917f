/*
 * Saves and loads whole text files in the application's per-user isolated storage, naming the file
 * by strFileName alone, since strFilePath is never used. Both methods catch every exception, so
 * callers see failure only as an empty string.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;

namespace brimetec
{
    public class FileIO
    {
        // Public interface area ==============================================================
        public FileIO()
        {
        }

        // Initialization process --------------------------------------------------------------
        public static void Initialize()
        {
        }

        // File IO -----------------------------------------------------------------------------
        public static string WriteTextFile(string strFilePath, string strFileName, string strText)
        {
            // The store is opened before the try so the finally block can dispose it; an exception
            // thrown here is not caught.
            IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication();
            try
            {
                // FileMode.Create replaces any existing file with this name.
                using (IsolatedStorageFileStream fs = new IsolatedStorageFileStream(strFileName, FileMode.Create, store))
                using (StreamWriter fd = new StreamWriter(fs))
                {
                    fd.Write(strText);
                    fd.Flush();
                    fd.Close();
                }
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                store.Dispose();
            }

            // This is reached only after a successful write, because the catch returns first.
            return store.ToString();
        }
        public static string ReadTextFile(string strFilePath, string strFileName)
        {
            string strFile="";
            try
            {
                // FileMode.Open throws when the file does not exist; that exception is caught
                // below.
                using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
                using (StreamReader sr = new StreamReader(new IsolatedStorageFileStream(strFileName, FileMode.Open, store)))
                {
                    strFile = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception)
            {
                // strFile is still empty unless ReadToEnd finished, so a missing file yields "".
                return strFile;
            }

            return strFile;
        }
    }
}
