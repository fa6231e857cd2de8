/*
 * Wraps a shown ConfigConvert for one test and replays the form's load and convert handlers step
 * by step. The constructor points tmpPath at a fresh folder. LoadPackage unpacks a package under
 * Work/Config and fills the form as the load handler does, and ConvertAndSave runs the conversion
 * steps on Config and packs the result. Dispose closes the form and deletes Work. Controls and
 * private steps are reached through the reflection helpers of TestFiles.
 */
using System;
using System.IO;
using System.Windows.Forms;
using static SOLTALIO.Tests.TestFiles;

namespace SOLTALIO.Tests
{
    /// <summary>
    /// A ConfigConvert shown under the test's X display. Its work folder (tmpPath) is moved to a
    /// temporary folder, and the steps behind the form's dialogs are called as its handlers call
    /// them.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly ConfigConvert Form;
        public readonly string Work;

        public Window()
        {
            Form = new ConfigConvert();
            Form.Show();
            Work = NewFolder();
            // tmpPath is overwritten after construction, so steps that use it work under Work,
            // which Dispose deletes.
            Set(Form, "tmpPath", Work);
        }

        public string Config
        {
            get { return Path.Combine(Work, "Config"); }
        }

        public string Reference
        {
            get { return Path.Combine(ProgramDir, "Configuration"); }
        }

        public T Control<T>(string name) where T : Control
        {
            return Get<T>(Form, name);
        }

        public string Text(string name)
        {
            // Control<Control> serves any control, since every designer field read here derives
            // from Control.
            return Control<Control>(name).Text;
        }

        public void Type(string name, string text)
        {
            Control<Control>(name).Text = text;
        }

        /// <summary>cmd_conf_Click after its file dialog returned the package.</summary>
        public void LoadPackage(string package)
        {
            Type("txt_conf", package);
            Set(Form, "destFolderpath", Config);
            // GetFileNameWithoutExtension drops only ".gz": "X_Config.tar.gz" becomes
            // "X_Config.tar", so the copy is named "X_Config.tar.tar.gz".
            string copy = Path.Combine(Work, Path.GetFileNameWithoutExtension(package) + ".tar.gz");
            File.Copy(package, copy, true);
            // The entries start with "Config/", so the package lands in Work/Config, the folder
            // just set as destFolderpath.
            new tgzLib().ExtractTGZ(copy, Work);
            Call(Form, "load_bootline_info", Config);
            Call(Form, "load_routing_info", Config);
            Call(Form, "set_file_paths", Config);
            CommonConvert.directory_writable(Work);
            // Called last, after the addresses and file paths are loaded.
            Call(Form, "enable_config_changes");
        }

        /// <summary>
        /// cmd_Convert_Click with its checks passed and the save dialog returning folder.
        /// </summary>
        public string ConvertAndSave(string folder)
        {
            if (!(bool)Call(Form, "Validate_IPs"))
                throw new InvalidOperationException("addresses refused");
            // Read before updateConfiguration, which rewrites rtusetup.xml's VER; the sign is what
            // updateBootFlags receives, e.g. "H2" against "J1" is negative.
            int res = CommonConvert.get_prev_ver(Path.Combine(Config, "xml")).CompareTo("J1");
            Convert convert = new Convert(Form);
            convert.updateConfiguration(Reference, Path.Combine(Config, "xml"));
            convert.updateBootFlags(Reference, Config, res);
            if (!(bool)Call(Form, "updateIP_Addresses", Reference, Config))
                throw new InvalidOperationException("addresses not written");
            // Templates are converted only when the package has a tmpl folder.
            if (Directory.Exists(Path.Combine(Config, "tmpl")))
                convert.updateTemplates(Reference, Path.Combine(Config, "tmpl"));
            string package = Path.Combine(folder, Form.FWNum + "_Config.tar.gz");
            // Packs Config itself, so the saved entries again begin with "Config/".
            new tgzLib().CreateTarGZ(package, Config);
            return package;
        }

        public void Dispose()
        {
            // The form is disposed before Work is deleted.
            Form.Dispose();
            TestFiles.Delete(Work);
        }
    }
}
