/*
 * Exercises the converter window's controls and handlers on a live form. The tests cover start-up
 * content, loading a package into the address boxes, and replacing the bootline, routing or
 * configuration source. They also cover the radio choices for each folder, the address checks and
 * a full conversion to a saved package. Each test builds its own Window, mostly loads the default
 * package through LoadPackage, and reads control text by the designer field names. Being in the
 * "window" collection, these tests run one after another with ConvertTests.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using static SOLTALIO.Tests.TestFiles;

namespace SOLTALIO.Tests
{
    [Collection("window")]
    public class WindowTests
    {
        [Fact]
        public void Start_ShowsTitleHelpAndLogo_AndKeepsTheContentCentred()
        {
            using (Window w = new Window())
            {
                // The title is expected with two spaces before "Configuration Converter".
                Assert.Equal("C3414-500-S02K4  Configuration Converter", w.Text("lbl_title"));
                Assert.Contains("_Config.tar.gz", w.Text("richTextBox1"));
                // The logo image is expected at 277 by 84 pixels.
                Assert.Equal(new Size(277, 84), w.Control<PictureBox>("pictureBox1").Image.Size);

                GroupBox content = w.Control<GroupBox>("groupBox17");
                // The form is made 400 wider and 200 taller than the group box so the centring
                // shows; with integer division a 600-wide box in a 1000-wide form sits at 1000/2 −
                // 600/2 = 200.
                w.Form.Size = new Size(content.Width + 400, content.Height + 200);
                Assert.Equal(w.Form.Width / 2 - content.Width / 2, content.Left);
                Assert.Equal(w.Form.Height / 2 - content.Height / 2, content.Top);
            }
        }

        [Fact]
        public void Load_UnpacksThePackageAndShowsItsAddressesAndFiles()
        {
            using (Window w = new Window())
            {
                w.LoadPackage(DefaultPackage);

                Assert.True(File.Exists(Path.Combine(w.Config, "xml", "rtusetup.xml")));
                // The boxes take their values from the default package's bootline.xml and
                // ethernet.xml, split into address and dotted mask.
                Assert.Equal("192.0.2.10", w.Text("tb_pri_ip"));
                Assert.Equal("255.255.255.0", w.Text("tb_pri_subnet"));
                Assert.Equal("192.0.2.1", w.Text("tb_pri_gateway"));
                Assert.Equal("198.51.100.10", w.Text("tb_sec_ip"));
                Assert.Equal("255.255.255.0", w.Text("tb_sec_subnet"));
                // The path boxes show short names, the folder "xml" and the files "Bootline.xml"
                // and "Ethernet.xml", not full paths.
                Assert.Equal("xml", w.Text("txt_config"));
                Assert.Equal("Bootline.xml", w.Text("txt_boot"));
                Assert.Equal("Ethernet.xml", w.Text("txt_route"));
                // After loading, the boot browse button and the replace choices are enabled.
                Assert.True(w.Control<Button>("cmd_boot").Enabled);
                Assert.True(w.Control<RadioButton>("r_config_replace").Enabled);
                Assert.True(w.Control<RadioButton>("r_ipsec_replace").Enabled);
            }
        }

        [Fact]
        public void ReplaceFile_ReloadsTheAddressesFromThePickedFiles()
        {
            using (Window w = new Window())
            {
                w.LoadPackage(DefaultPackage);
                string picked = Path.Combine(w.Work, "picked");
                // The picked files carry addresses and masks unlike the default package's, so a
                // reload shows in every box.
                WriteXml(Path.Combine(picked, "bootline.xml"), "<BOOT><BOOTLINE e=\"203.0.113.5:fffffc00\" g=\"203.0.113.1\" f=\"0x08\" /></BOOT>");
                WriteXml(Path.Combine(picked, "ethernet.xml"), "<ETHERNET><ETHER ID=\"2\" E=\"198.51.100.130:ffffff80\" /></ETHERNET>");

                // The same load steps LoadPackage uses are called on the picked folder, as the
                // replace handlers call them after their file dialogs.
                Call(w.Form, "load_bootline_info", picked);
                Call(w.Form, "load_routing_info", picked);

                Assert.Equal("203.0.113.5", w.Text("tb_pri_ip"));
                Assert.Equal("255.255.252.0", w.Text("tb_pri_subnet"));
                Assert.Equal("203.0.113.1", w.Text("tb_pri_gateway"));
                Assert.Equal("198.51.100.130", w.Text("tb_sec_ip"));
                Assert.Equal("255.255.255.128", w.Text("tb_sec_subnet"));
            }
        }

        [Fact]
        public void ReplaceConfiguration_LoadsTheSecondaryAddressOfItsRtuSetup()
        {
            using (Window w = new Window())
            {
                w.LoadPackage(DefaultPackage);
                XmlDocument rtusetup = new XmlDocument();
                // Only the secondary ETHER is in this rtusetup; its ID "02" is matched by the
                // XPath below, which also accepts "2".
                rtusetup.LoadXml("<RTU_SETUP VER=\"C3414-500-S02H2\"><CPU><ETHERNET><ETHER ID=\"02\" E=\"198.51.100.200:ffffff00\" /></ETHERNET></CPU></RTU_SETUP>");

                // Load_Secondary_Ethernet takes the ETHER node itself and splits its E attribute
                // into the secondary address and mask boxes.
                Call(w.Form, "Load_Secondary_Ethernet", rtusetup.SelectSingleNode("//ETHERNET/ETHER[@ID='2' or @ID='02']"));

                Assert.Equal("198.51.100.200", w.Text("tb_sec_ip"));
                Assert.Equal("255.255.255.0", w.Text("tb_sec_subnet"));
            }
        }

        [Fact]
        public void FolderChoices_EnableBrowseOnlyForAddReplace_AndClearTheOldPath()
        {
            using (Window w = new Window())
            {
                w.LoadPackage(DefaultPackage);
                // Each part has txt_, cmd_ and r_ controls named after it, and the loop relies on
                // that naming.
                foreach (string part in new[] { "config", "tmpl", "isa", "scp", "fw", "ipsec" })
                {
                    Button browse = w.Control<Button>("cmd_" + part);
                    // Old text is typed first so that choosing Replace can be seen to clear it.
                    w.Type("txt_" + part, "old");

                    w.Control<RadioButton>("r_" + part + "_replace").Checked = true;
                    Assert.True(browse.Enabled, part);
                    Assert.Equal("", w.Text("txt_" + part));

                    w.Control<RadioButton>("r_" + part + "_none").Checked = true;
                    Assert.False(browse.Enabled, part);

                    // config is checked for Replace and None only; the other parts also check that
                    // Delete disables browsing after Replace had enabled it.
                    if (part == "config")
                        continue;
                    w.Control<RadioButton>("r_" + part + "_replace").Checked = true;
                    w.Control<RadioButton>("r_" + part + "_delete").Checked = true;
                    Assert.False(browse.Enabled, part);
                }
            }
        }

        [Fact]
        public void AddressChecks_AcceptTwoAddressesOnDifferentNetworks_EachUnderItsOwnMask()
        {
            using (Window w = new Window())
            {
                w.Type("tb_pri_ip", "192.0.2.20");
                w.Type("tb_pri_subnet", "255.255.255.0");
                w.Type("tb_sec_ip", "192.0.3.20");
                w.Type("tb_sec_subnet", "255.255.255.0");
                Assert.True((bool)Call(w.Form, "Validate_IPs"));

                Assert.True((bool)Call(w.Form, "InSameNet", "192.0.2.20", "255.255.255.0", "192.0.2.200", "255.255.255.0"));
                Assert.False((bool)Call(w.Form, "InSameNet", "192.0.2.20", "255.255.255.0", "192.0.3.20", "255.255.255.0"));
                Assert.True((bool)Call(w.Form, "InSameNet", "192.0.2.20", "255.255.0.0", "192.0.3.20", "255.255.0.0"));
                Assert.False((bool)Call(w.Form, "InSameNet", "192.0.2.20", "255.255.0.0", "192.0.3.20", "255.255.255.0"));
            }
        }

        [Fact]
        public void Convert_WritesAPackageWithTheConvertedFilesAndTypedAddresses()
        {
            using (Window w = new Window())
            {
                w.LoadPackage(DefaultPackage);
                // A template with an H2 version creates the tmpl folder, so ConvertAndSave also
                // runs updateTemplates.
                WriteXml(Path.Combine(w.Config, "tmpl", "DNPM", "ied1.xml"), "<IEDS VER=\"C3414-500-S02H2\"><IED DEVID=\"7\" /></IEDS>");
                w.Type("tb_pri_ip", "192.0.2.20");
                w.Type("tb_pri_subnet", "255.255.0.0");
                w.Type("tb_pri_gateway", "192.0.2.254");
                w.Type("tb_sec_ip", "198.51.100.20");
                w.Type("tb_sec_subnet", "255.255.255.128");

                // The package is written into Work and unpacked to Work/saved, whose Config folder
                // is read back.
                string package = w.ConvertAndSave(w.Work);
                string saved = Path.Combine(w.Work, "saved");
                new tgzLib().ExtractTGZ(package, saved);
                string config = Path.Combine(saved, "Config");

                Assert.Equal("192.0.2.20:ffff0000", Attribute(Path.Combine(config, "bootline.xml"), "BOOT/BOOTLINE/@e"));
                Assert.Equal("192.0.2.254", Attribute(Path.Combine(config, "bootline.xml"), "BOOT/BOOTLINE/@g"));
                // The same flags as the first BootFlags case in ConvertTests.
                Assert.Equal("0x3b4028", Attribute(Path.Combine(config, "bootline.xml"), "BOOT/BOOTLINE/@f"));
                XmlDocument ethernet = ReadXml(Path.Combine(config, "ethernet.xml"));
                Assert.Equal("198.51.100.20:ffffff80", ethernet.SelectSingleNode("ETHERNET/ETHER[@ID='02']/@E").Value);
                Assert.Equal(5, ethernet.SelectNodes("ETHERNET/RADIUS_CFG/RADIUS_SRVR[@RADHASH='Y']").Count);
                Assert.NotNull(ReadXml(Path.Combine(config, "xml", "astconf.xml")).SelectSingleNode("AST/AST_RECORD/STS_LIST/STS[@PNT=19]"));
                Assert.True(File.Exists(Path.Combine(config, "xml", "cmdlog.xml")));
                Assert.Equal("C3414-500-S02K4", Attribute(Path.Combine(config, "tmpl", "DNPM", "ied1.xml"), "IEDS/@VER"));
                // The template's FLT_LIST REF takes the IED's DEVID of 7.
                Assert.Equal("7", Attribute(Path.Combine(config, "tmpl", "DNPM", "ied1.xml"), "IEDS/IED/FLT_LIST/@REF"));
            }
        }

        [Fact]
        public void Close_RemovesTheUnpackedPackage()
        {
            using (Window w = new Window())
            {
                w.LoadPackage(DefaultPackage);
                // Close alone must remove Work/Config; Dispose afterwards only disposes the form
                // and deletes Work.
                w.Form.Close();
                Assert.False(Directory.Exists(w.Config));
            }
        }
    }
}
