/*
 * Converts a baseline firmware configuration package into a site-specific one: the package is
 * copied from the application folder into a ctemp scratch folder and extracted. Folders and files
 * found in a caller-chosen folder then replace their counterparts, a Convert object updates the
 * extracted files, and everything is repacked into a K4_Config subfolder of that chosen folder.
 * getConfigPackage must run before doConversion, because it points the shared destFolderpath at
 * the extracted Config folder. Progress and errors go to a log file beside the executable, which
 * each new instance starts empty.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SOLTALIO
{
    class InitialInstallConvert : CommonConvert
    {
        /// <summary>
        /// Scratch folder ctemp under the startup folder; the package is copied and extracted here,
        /// and it also becomes the process's current directory.
        /// </summary>
        private String tmpPath;
        /// <summary>
        /// Starts as the startup folder; getConfigPackage repoints it to ctemp\Config, the tree
        /// doConversion edits and archives.
        /// </summary>
        private String destFolderpath = "";
        /// <summary>
        /// The caller's folder with a trailing slash appended, so names such as "xml" or
        /// "bootline.xml" can be concatenated directly.
        /// </summary>
        private String replaceFolderPath = "";
        private const String bootlineFileName = "bootline.xml";
        private const String ethernetFileName = "ethernet.xml";
        private const String INSTALL_LOG_FILE = "S02_Converterlog.log";
        private const String XML_DIR = "xml";
        private const String CONFIG_DIR = "Config";
        private String baselineCfgPkg;
        /// <summary>
        /// 1 sends messages to the log file; any other value sends them to the console.
        /// </summary>
        private int logOutputType;

        // constructor function
        public InitialInstallConvert(string folderPath)
        {
            destFolderpath = System.Windows.Forms.Application.StartupPath;

            tmpPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "ctemp");
            Directory.CreateDirectory(tmpPath);
            // From here on, any relative path used by the process resolves inside ctemp.
            Directory.SetCurrentDirectory(tmpPath);
            replaceFolderPath =folderPath+"/";
            // The package name comes from the base-class firmware number, e.g. a number "X1" gives
            // "X1_Config.tar.gz", used for both the input and the output archive.
            baselineCfgPkg = FWNum + "_Config.tar.gz";
            // console or file
            logOutputType = 1;
    
            //deleting log file
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\" + INSTALL_LOG_FILE))
            {
                File.Delete(System.Windows.Forms.Application.StartupPath + "\\" + INSTALL_LOG_FILE);
            }
            //writing start converstion time
            DateTime dt = DateTime.Now;
            printInitialInstallMsg("Conversion Start Time:" + dt.ToString("G"));
        }

        public string FWNum { get { return CFWNum; } }

        //print Log messages into Console or a file
        public void printInitialInstallMsg(String msg)
        {
            if (logOutputType == 1)
            {
                // The file is opened and closed for every message, so lines written before a later
                // failure are already on disk.
                using (StreamWriter errorWriter = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\" + INSTALL_LOG_FILE, true))
                {
                    errorWriter.WriteLine(msg);
                }
            }
            else
            {
                // Console output is visible only if Program attached or allocated a console.
                Console.WriteLine(msg);
            }
        }

        //method to validate the config file and extract it
        public int getConfigPackage()
        {
            try
            {
                // The baseline package must sit in the startup folder; without it nothing else can
                // run.
                if (!File.Exists(System.Windows.Forms.Application.StartupPath + "\\" + baselineCfgPkg))
                {
                    printInitialInstallMsg("Default Config Package could not be found");
                    return CONVERSION_FAIL;
                }

                destFolderpath = Path.Combine(tmpPath, CONFIG_DIR);
                Directory.CreateDirectory(destFolderpath);

                //Delete package if already present
                if (Directory.Exists(destFolderpath))
                {
                    try
                    {
                        directory_writable(destFolderpath);
                        Directory.Delete(destFolderpath, true);
                    }
                    catch (IOException e)
                    {
                        printInitialInstallMsg(e.Message);
                        return CONVERSION_FAIL;
                    }
                }

                tgzLib tl = new tgzLib();
                string defaultPackagePath = Path.Combine(System.Windows.Forms.Application.StartupPath, baselineCfgPkg);
                string destPath;
              
                destPath = Path.Combine(tmpPath, baselineCfgPkg);
                // Overwrite is on, so a copy left in ctemp by an earlier run is replaced.
                File.Copy(defaultPackagePath, destPath, true);
                // Extraction targets ctemp, not Config; the archive has to carry the Config folder
                // itself, which the xml check below confirms.
                tl.ExtractTGZ(destPath, tmpPath);

                if (!Directory.Exists(Path.Combine(destFolderpath, XML_DIR)))
                {
                    printInitialInstallMsg("Invalid package selected. Package must contain an xml folder");
                    return CONVERSION_FAIL;
                }

                directory_writable(tmpPath);

                return CONVERSION_SUCCESS;
            }
            catch (Exception e)
            {
                printInitialInstallMsg("Error in getConfigPackage fx()");
                printInitialInstallMsg( "Exception:" + e.Message);
                return CONVERSION_FAIL;
            }
        }

        //method to perform actual conversion
        public int doConversion()
        {
            try
            {
                directory_writable(destFolderpath);

                // Folder beside the executable that is passed to each Convert update call.
                string executableFolder = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "ConfigurationS02");
                tgzLib tl = new tgzLib();

                //Replacing Xml directory
                try
                {
                    // Only a failure here aborts the conversion; errors in the Templates, ISaGRAF,
                    // bootline and ethernet steps are logged and the run continues.
                    if (Directory.Exists(replaceFolderPath + XML_DIR))
                    {
                        // No existence check is needed, because getConfigPackage refused packages
                        // without an xml folder.
                        Directory.Delete(Path.Combine(destFolderpath, XML_DIR), true);
                        tl.CopyDir(replaceFolderPath + XML_DIR, Path.Combine(destFolderpath, XML_DIR));
                        printInitialInstallMsg("Xml directory is added to S02 config package");
                    }
                }
                catch (IOException e)
                {
                    printInitialInstallMsg(e.Message);
                    return CONVERSION_FAIL;
                }

                //Replacing Templates directory
                try
                {
                    if (Directory.Exists(replaceFolderPath + "Templates"))
                    {
                        printInitialInstallMsg("Templates directory is added to S02 config package"); 
                        // The source folder is named Templates but is stored in the package as
                        // tmpl.
                        if (Directory.Exists(Path.Combine(destFolderpath, "tmpl")))
                        {
                            Directory.Delete(Path.Combine(destFolderpath, "tmpl"), true);
                        }
                        tl.CopyDir(replaceFolderPath + "Templates", Path.Combine(destFolderpath, "tmpl"));
                    }
                }
                catch (IOException e)
                {
                    printInitialInstallMsg("Error: Deleting Templates directory.");
                    // The exception text goes to the console, not through printInitialInstallMsg,
                    // so with logOutputType 1 the log holds only the error line.
                    Console.WriteLine(e.Message);
                }

                // Replace ISaGRAF
                try
                {
                    // A missing IsaGRAF folder in the chosen folder keeps the default program.
                    // The old program is removed before the copy.
                    if (Directory.Exists(replaceFolderPath + "IsaGRAF"))
                    {
                        if (Directory.Exists(Path.Combine(destFolderpath, "ISaGRAF")))
                        {
                            Directory.Delete(Path.Combine(destFolderpath, "ISaGRAF"), true);
                        }
                        printInitialInstallMsg("IsaGRAF directory is added to S02 config package");
                        tl.CopyDir(replaceFolderPath + "IsaGRAF", Path.Combine(destFolderpath, "ISaGRAF"));
                    }
                }
                catch (IOException e)
                {
                    printInitialInstallMsg("Error: Deleting Old ISaGRAF program.");
                    printInitialInstallMsg(e.Message);
                }

                // Replace Bootline
                try
                {   if (File.Exists(replaceFolderPath + bootlineFileName))
                    {
                        // File.Delete does not throw when the file is absent, so a package without
                        // bootline.xml still receives the copy.
                        File.Delete(Path.Combine(destFolderpath, bootlineFileName));
                        File.Copy(replaceFolderPath + bootlineFileName, Path.Combine(destFolderpath, bootlineFileName), true);
                        printInitialInstallMsg("Bootline.xml file is replaced");
                    }
                }
                catch (IOException e)
                {
                    printInitialInstallMsg("Error: Deleting bootline.xml file");
                    Console.WriteLine(e.Message);
                }

                // Replace ethernet.xml
                try
                {
                    if (File.Exists(replaceFolderPath + ethernetFileName))
                    {
                        // Same pattern as bootline.xml: delete any existing file, then copy with
                        // overwrite.
                        File.Delete(Path.Combine(destFolderpath, ethernetFileName));
                        File.Copy(replaceFolderPath + ethernetFileName, Path.Combine(destFolderpath, ethernetFileName), true);
                        printInitialInstallMsg("Ethernet.xml file is replaced");
                    }
                }
                catch (IOException e)
                {
                    printInitialInstallMsg("Error: Deleting ethernet.xml file");
                    Console.WriteLine(e.Message);
                }

                // The earlier version string read from the xml folder is compared with "J1":
                // negative when it sorts before "J1" (e.g. "H5"), zero when equal, positive after.
                // updateBootFlags receives this sign.
                int nOldVer = get_prev_ver(Path.Combine(destFolderpath, XML_DIR)).CompareTo("J1");
                Convert convert_fw = new Convert(this);

                // Runs after all replacements, so the updates apply to the caller's xml files when
                // those were supplied.
                convert_fw.updateConfiguration(executableFolder, Path.Combine(destFolderpath, XML_DIR));
                convert_fw.updateBootFlags(executableFolder, destFolderpath, nOldVer);

                // update the templates when the package holds a TMPL folder
                if (Directory.Exists(Path.Combine(destFolderpath, "tmpl")))
                {
                    convert_fw.updateTemplates(executableFolder, Path.Combine(destFolderpath, "tmpl"));
                }

                // For a chosen folder "D:\Site" this becomes "D:\Site//K4_Config/", with the slash
                // already added by the constructor followed by another.
                String finalFolder = replaceFolderPath + "/K4_Config/";
                Directory.CreateDirectory(finalFolder);
                string destinationTarGZ = Path.Combine(finalFolder, FWNum + "_Config.tar.gz");
                // Any earlier output package is removed before the new archive is written.
                if (File.Exists(destinationTarGZ))
                {
                    File.Delete(destinationTarGZ);
                }
                // Archives the whole edited Config tree, replacements and updates included.
                tl.CreateTarGZ(destinationTarGZ, destFolderpath);

                //writing end converstion time
                DateTime dt = DateTime.Now;
                printInitialInstallMsg("Conversion End Time:" + dt.ToString("G"));

                return CONVERSION_SUCCESS;
            }
            catch (Exception e)
            {
                printInitialInstallMsg("Error in doConversion fx()");
                printInitialInstallMsg("Exception:" + e.Message);
                return CONVERSION_FAIL;
            }
        }
    }
}
