/*
 * Entry point. With a command-line argument it runs the converter on the folder that argument
 * names, in a console, and returns the result as the process exit code. Without arguments it opens
 * the ConfigConvert window, or refuses when launched from an initial_install path.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SOLTALIO
{
    static class Program
    {
        /// <summary>
        /// Passed to AttachConsole to select the console of the parent process.
        /// </summary>
        private  const int ATTACH_PARENT_PROCESS = -1;
        [DllImport("kernel32.dll")]
        static extern bool AttachConsole(int dwProcessId);
        [DllImport("kernel32.dll")]
        static extern bool AllocConsole();

        [STAThread]
        static int Main(String[] args)
        {
            int retVal = 0;
            bool isDebug = false;
            // isDebug is fixed at false, so any argument selects console mode.
            if ((args.Length != 0)  || (isDebug))
            {
                // Attaching makes Console output appear in the launching shell; if there is none,
                // a new console window is created.
                if(!AttachConsole(ATTACH_PARENT_PROCESS))
                    AllocConsole();

                InitialInstallConvert convertObj;
                // Used only when isDebug is true.
                String folderpath ="C:\\SAGE_FW_Updates\\K1 Update\\172.18.150.50_Config";
                if (isDebug)
                {
                    convertObj = new InitialInstallConvert(folderpath);
                 }
                else 
                {
                    convertObj = new InitialInstallConvert(args[0]);
                }

                retVal = convertObj.getConfigPackage();
                // A failed package check stops the run, and its code becomes the exit code.
                if (retVal != CommonConvert.CONVERSION_SUCCESS) return retVal;
                retVal = convertObj.doConversion(); 
            }
            else
            {
                if (Application.ExecutablePath.ToLower().Contains("initial_install"))
                {
                    // Returns -1 without opening the form.
                    MessageBox.Show("Run the configuration converter from the folder \nXX_Update\\Secure\\updateGen\\Config_converter_XX.exe\n\nRun the Initial Installer from ..\\XX_Update\\Secure_Firmware_Initial_Installer.exe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return -1;
                }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Window mode returns the initial 0.
            Application.Run(new ConfigConvert());
            }
            return retVal;
        }
    }
}
