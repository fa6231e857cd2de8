/*
 * Runs the built converter as a separate Mono process on a copy of the program folder and checks
 * what it leaves behind. Each test makes a fresh temporary work folder and copies the program into
 * work/program. It then prepares or removes the default package and starts the program on a site
 * folder through Run. Finally it inspects the exit code, the log beside the program and, on
 * success, the package written under the site folder. The finally blocks delete the work folder
 * even when an assertion fails.
 */
using System.Diagnostics;
using System.IO;
using Xunit;
using static SOLTALIO.Tests.TestFiles;

namespace SOLTALIO.Tests
{
    /// <summary>
    /// `SOLTALIO.exe &lt;folder&gt;` run under Mono as the README starts it, on a copy of the
    /// built program.
    /// </summary>
    public class ConsoleTests
    {
        static int Run(string programDir, string folder)
        {
            // The folder is wrapped in quotes so a path with spaces reaches the program as one
            // argument, and SOLTALIO.exe is found through WorkingDirectory, the copied program
            // folder.
            ProcessStartInfo start = new ProcessStartInfo("mono", "SOLTALIO.exe \"" + folder + "\"");
            start.WorkingDirectory = programDir;
            // UseShellExecute must be false for the EnvironmentVariables set below to reach the
            // process; MONO_IOMAP=all lets Mono match paths that differ in letter case or use
            // backslash separators.
            start.UseShellExecute = false;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                // Waits at most 120000 ms, two minutes; on a timeout the assertion fails before
                // ExitCode is read, which would throw for a process still running.
                Assert.True(process.WaitForExit(120000), "the conversion did not end");
                return process.ExitCode;
            }
        }

        static string CopyOfProgram(string work)
        {
            string programDir = Path.Combine(work, "program");
            // The copy lets a test rewrite or delete the default package and the log without
            // touching the build output that the other tests read.
            new tgzLib().CopyDir(ProgramDir, programDir);
            return programDir;
        }

        [Fact]
        public void InitialInstall_ConvertsTheFolderIntoItsK4Package()
        {
            string work = NewFolder();
            try
            {
                string programDir = CopyOfProgram(work);
                // The default package gets an ISaGRAF program, and the folder brings none.
                string defaultPackage = Path.Combine(programDir, "C3414-500-S02K4_Config.tar.gz");
                string unpacked = Path.Combine(work, "default");
                tgzLib lib = new tgzLib();
                // Unpacks to default/Config, adds a program file and repacks over the same path;
                // because the folder handed to CreateTarGZ is named Config, the entries again
                // start with "Config/".
                lib.ExtractTGZ(defaultPackage, unpacked);
                Directory.CreateDirectory(Path.Combine(unpacked, "Config", "ISaGRAF"));
                File.WriteAllText(Path.Combine(unpacked, "Config", "ISaGRAF", "program.bin"), "default program");
                lib.CreateTarGZ(defaultPackage, Path.Combine(unpacked, "Config"));
                string folder = Path.Combine(work, "site");
                // WriteXml creates the xml and Templates/DNPM folders as needed, so the site
                // folder needs no CreateDirectory of its own.
                WriteXml(Path.Combine(folder, "xml", "rtusetup.xml"), "<RTU_SETUP VER=\"C3414-500-S02H2\"><CPU><CONFIG /></CPU></RTU_SETUP>");
                WriteXml(Path.Combine(folder, "xml", "astconf.xml"), "<AST><AST_RECORD><STS_LIST /></AST_RECORD></AST>");
                WriteXml(Path.Combine(folder, "xml", "anunctor.xml"), "<ANNUNCIATOR><CELLS /></ANNUNCIATOR>");
                WriteXml(Path.Combine(folder, "bootline.xml"), "<BOOT><BOOTLINE e=\"192.0.2.40:ffffff00\" f=\"0x4100\" /></BOOT>");
                WriteXml(Path.Combine(folder, "Templates", "DNPM", "ied1.xml"), "<IEDS><IED DEVID=\"3\" /></IEDS>");

                // Exit code 0 means the conversion finished; its package is then read from
                // site/K4_Config.
                Assert.Equal(0, Run(programDir, folder));

                string saved = Path.Combine(work, "saved");
                new tgzLib().ExtractTGZ(Path.Combine(folder, "K4_Config", "C3414-500-S02K4_Config.tar.gz"), saved);
                string config = Path.Combine(saved, "Config");
                Assert.Equal("C3414-500-S02K4", Attribute(Path.Combine(config, "xml", "rtusetup.xml"), "RTU_SETUP/@VER"));
                Assert.NotNull(ReadXml(Path.Combine(config, "xml", "astconf.xml")).SelectSingleNode("//STS_LIST/STS[@PNT=19]"));
                // The site's rtusetup is H2, below J1, so 0x300000 is added to its flags: 0x4100 +
                // 0x300000 = 0x304100, as in the second BootFlags case of ConvertTests.
                Assert.Equal("0x304100", Attribute(Path.Combine(config, "bootline.xml"), "BOOT/BOOTLINE/@f"));
                Assert.Equal("192.0.2.40:ffffff00", Attribute(Path.Combine(config, "bootline.xml"), "BOOT/BOOTLINE/@e"));
                Assert.True(File.Exists(Path.Combine(config, "ethernet.xml")));
                // The ISaGRAF file the site folder lacked comes from the default package into the
                // saved one.
                Assert.Equal("default program", File.ReadAllText(Path.Combine(config, "ISaGRAF", "program.bin")));
                // The site's Templates/DNPM/ied1.xml reappears under tmpl, with FLT_LIST/@REF
                // equal to the IED's DEVID of 3.
                Assert.Equal("3", Attribute(Path.Combine(config, "tmpl", "DNPM", "ied1.xml"), "//IED/FLT_LIST/@REF"));
                string log = File.ReadAllText(Path.Combine(programDir, "S02_Converterlog.log"));
                Assert.StartsWith("Conversion Start Time:", log);
                Assert.Contains("Conversion End Time:", log);
            }
            finally
            {
                Delete(work);
            }
        }

        [Fact]
        public void InitialInstall_WithoutTheDefaultPackage_LogsItAndExitsWith1()
        {
            string work = NewFolder();
            try
            {
                string programDir = CopyOfProgram(work);
                File.Delete(Path.Combine(programDir, "C3414-500-S02K4_Config.tar.gz"));
                // The log is seeded with earlier text, so the StartsWith below shows the run
                // starts the log afresh instead of appending to it.
                File.WriteAllText(Path.Combine(programDir, "S02_Converterlog.log"), "an earlier run" + "\n");

                // The site folder is never created; with the default package gone, the program
                // must exit with 1.
                Assert.Equal(1, Run(programDir, Path.Combine(work, "site")));

                string log = File.ReadAllText(Path.Combine(programDir, "S02_Converterlog.log"));
                Assert.StartsWith("Conversion Start Time:", log);
                Assert.Contains("Default Config Package could not be found", log);
            }
            finally
            {
                Delete(work);
            }
        }
    }
}
