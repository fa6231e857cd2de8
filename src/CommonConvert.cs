/*
 * Holds conversion result codes and firmware identifiers, reads the previous version from
 * rtusetup.xml in a given folder, and clears the read-only flag on one file or on every file below
 * a directory.
 */
using System;
using System.IO;
using System.Xml;

namespace SOLTALIO
{
    class CommonConvert
    {
        public const int CONVERSION_SUCCESS = 0;
        public const int CONVERSION_FAIL = 1;
        public const string CFWNum = "C3414-500-S02K4";
        public const string CPartNum = "GARNEZO-SFT-S02K4";
        public const string shortFWNum = "K4";

        public void printErrorMsg(String msg, int type)
        {
        }

        public static string get_prev_ver(string sPath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(Path.Combine(sPath, @"rtusetup.xml"));
                string temp = (xmlDoc.SelectSingleNode("/RTU_SETUP/@VER")).Value;
                // Keeps the VER text from index 13 on; a missing file or attribute, or a value
                // shorter than 13 characters, throws and yields null.
                return temp.Substring(13);
            }
            catch
            {
                return null;
            }
        }

        public static void directory_writable(string directory)
        {
            // Searches all subfolders, but only files are changed, not the directories.
            string[] files = Directory.GetFiles(directory, "*.*", SearchOption.AllDirectories);
            foreach (string f in files)
            {
                FileInfo fileInfo = new FileInfo(f);
                fileInfo.IsReadOnly = false;
            }
        }
		
		public static void file_writable(string file)
		{
			FileInfo fileInfo = new FileInfo(file);
			// A missing path is skipped without error.
			if (fileInfo.Exists) {
				fileInfo.IsReadOnly = false;
			}
		}
    }
}
