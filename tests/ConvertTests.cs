/*
 * Drives the conversion steps of Convert and of the window directly on small XML files, without
 * any dialog. Each test opens a Window, whose work folder replaces the form's tmpPath, and writes
 * or unpacks the files a step reads. It then calls the step, with the Configuration folder beside
 * the built program as reference, and reads the rewritten files back. Private steps of the form
 * are reached by reflection through Call. The "window" collection makes xUnit run these tests one
 * after another with WindowTests, never in parallel with them.
 */
using System.IO;
using System.Xml;
using Xunit;
using static SOLTALIO.Tests.TestFiles;

namespace SOLTALIO.Tests
{
    /// <summary>The rules under the window's Load and Convert.</summary>
    [Collection("window")]
    public class ConvertTests
    {
        /// <summary>
        /// versionSign stands for the CompareTo result of the previous version against "J1" that
        /// Window.ConvertAndSave passes. 0x28 with a later version becomes 0x3b4028; 0x4100 below
        /// J1 gains 0x300000 to give 0x304100; 0x4100 at J1 is left as it is.
        /// </summary>
        [Theory]
        [InlineData("0x28", 1, "0x3b4028")]
        [InlineData("0x4100", -1, "0x304100")]
        [InlineData("0x4100", 0, "0x4100")]
        public void BootFlags_SecureAtOrBelow0x28_OrAdd0x300000BelowJ1_ElseLeaveAlone(string flags, int versionSign, string expected)
        {
            using (Window w = new Window())
            {
                WriteXml(Path.Combine(w.Work, "bootline.xml"), "<BOOT><BOOTLINE e=\"192.0.2.10:ffffff00\" f=\"" + flags + "\" /></BOOT>");

                // updateBootFlags is given the work folder itself, where bootline.xml was written,
                // not its xml subfolder.
                new Convert(w.Form).updateBootFlags(w.Reference, w.Work, versionSign);

                Assert.Equal(expected, Attribute(Path.Combine(w.Work, "bootline.xml"), "BOOT/BOOTLINE/@f"));
            }
        }

        [Fact]
        public void AddressUpdate_KeepsAPresentRadiusBlockAndSecondaryAddress_AndClearsAnEmptyGateway()
        {
            using (Window w = new Window())
            {
                // g is present in the file, but tb_pri_gateway is empty on the new window, so
                // updateIP_Addresses writes g as an empty string.
                WriteXml(Path.Combine(w.Work, "bootline.xml"), "<BOOT><BOOTLINE e=\"192.0.2.10:ffffff00\" g=\"192.0.2.1\" f=\"0x08\" /></BOOT>");
                // tb_sec_ip stays empty, and the ETHER address already in the file is expected to
                // survive, as is the RADIUS_CFG block with its port.
                WriteXml(Path.Combine(w.Work, "ethernet.xml"), "<ETHERNET><ETHER ID=\"2\" E=\"198.51.100.10:ffffff00\" /><RADIUS_CFG PORT=\"1812\">"
                    + "<RADIUS_SRVR ID=\"1\" /><RADIUS_SRVR ID=\"2\" /><RADIUS_SRVR ID=\"3\" /><RADIUS_SRVR ID=\"4\" /><RADIUS_SRVR ID=\"5\" /></RADIUS_CFG></ETHERNET>");
                w.Type("tb_pri_ip", "192.0.2.30");
                w.Type("tb_pri_subnet", "255.255.255.0");

                // updateIP_Addresses is private and returns bool, which Call hands back boxed;
                // ConvertAndSave treats false as the addresses not being written.
                Assert.True((bool)Call(w.Form, "updateIP_Addresses", w.Reference, w.Work));

                Assert.Equal("192.0.2.30:ffffff00", Attribute(Path.Combine(w.Work, "bootline.xml"), "BOOT/BOOTLINE/@e"));
                Assert.Equal("", Attribute(Path.Combine(w.Work, "bootline.xml"), "BOOT/BOOTLINE/@g"));
                XmlDocument ethernet = ReadXml(Path.Combine(w.Work, "ethernet.xml"));
                Assert.Equal("198.51.100.10:ffffff00", ethernet.SelectSingleNode("ETHERNET/ETHER/@E").Value);
                Assert.Equal("1812", ethernet.SelectSingleNode("ETHERNET/RADIUS_CFG/@PORT").Value);
                // Assert.Single shows the existing RADIUS_CFG is kept rather than a second one
                // added, and all five existing servers gain RADHASH='Y'.
                Assert.Single(ethernet.SelectNodes("//RADIUS_CFG"));
                Assert.Equal(5, ethernet.SelectNodes("//RADIUS_SRVR[@RADHASH='Y']").Count);
            }
        }

        [Fact]
        public void LoadSteps_LeaveTheBoxesAlone_WithoutABootlineOrWithAnEmptySecondaryAddress()
        {
            using (Window w = new Window())
            {
                // The boxes are filled first, so a load step that changed them would show in the
                // asserts.
                w.Type("tb_pri_ip", "192.0.2.99");
                w.Type("tb_sec_ip", "198.51.100.99");
                // No bootline.xml is written at all, and the secondary ETHER with ID "02" has
                // E=":", an empty address and mask.
                WriteXml(Path.Combine(w.Work, "ethernet.xml"), "<ETHERNET><ETHER ID=\"02\" E=\":\" /></ETHERNET>");

                Call(w.Form, "load_bootline_info", w.Work);
                Call(w.Form, "load_routing_info", w.Work);

                // Both typed values remain: a missing bootline and an empty ":" address leave the
                // boxes as they were.
                Assert.Equal("192.0.2.99", w.Text("tb_pri_ip"));
                Assert.Equal("198.51.100.99", w.Text("tb_sec_ip"));
            }
        }

        [Fact]
        public void Configuration_FillsOnlyMissingValues_AndKeepsWhatIsThere()
        {
            using (Window w = new Window())
            {
                // updateConfiguration is given the xml folder, unlike updateBootFlags, which gets
                // its parent.
                string xml = Path.Combine(w.Work, "xml");
                WriteXml(Path.Combine(xml, "rtusetup.xml"), "<RTU_SETUP VER=\"C3414-500-S02H2\"><CPU><CONFIG><REVISION N=\"7\" /></CONFIG></CPU></RTU_SETUP>");
                // Each file carries a value of its own (the "mine" names, 5, black, Y, 7) beside
                // gaps the converter is expected to fill.
                WriteXml(Path.Combine(xml, "astconf.xml"), "<AST><AST_RECORD LVCT=\"5\"><STS_LIST><STS PNT=\"19\" N=\"mine\" /></STS_LIST></AST_RECORD></AST>");
                WriteXml(Path.Combine(xml, "anunctor.xml"), "<ANNUNCIATOR><COLOR BACKGROUND=\"black\" /><CELLS><CELL ID=\"31\" N=\"mine\" /></CELLS></ANNUNCIATOR>");
                WriteXml(Path.Combine(xml, "cmdlog.xml"), "<CMDLOG><CMDLOG_PARAM SYS_LOG=\"Y\" /></CMDLOG>");
                WriteXml(Path.Combine(xml, "rtu_sts.xml"), "<ROOT MAX_LOGIN_FAIL=\"5\" />");
                WriteXml(Path.Combine(xml, "tte.xml"), "<TTE_CFG><PROTOCOL><TTE INET=\"1\" ENABLED=\"1\" /><TTE INET=\"2\" N=\"mine\" /></PROTOCOL></TTE_CFG>");

                new Convert(w.Form).updateConfiguration(w.Reference, xml);

                XmlDocument ast = ReadXml(Path.Combine(xml, "astconf.xml"));
                // LVCT keeps 5 while the missing LVMD is added as 10; the existing STS 19 keeps
                // its name and is not duplicated.
                Assert.Equal("5", ast.SelectSingleNode("//AST_RECORD/@LVCT").Value);
                Assert.Equal("10", ast.SelectSingleNode("//AST_RECORD/@LVMD").Value);
                Assert.Equal("mine", ast.SelectSingleNode("//STS[@PNT=19]/@N").Value);
                Assert.Single(ast.SelectNodes("//STS"));
                XmlDocument anunctor = ReadXml(Path.Combine(xml, "anunctor.xml"));
                Assert.Equal("black", anunctor.SelectSingleNode("//COLOR/@BACKGROUND").Value);
                Assert.Equal("mine", anunctor.SelectSingleNode("//CELL[@ID=31]/@N").Value);
                // Cell 31 keeps its name, and the CELLS list is filled to 30 cells in all.
                Assert.Equal(30, anunctor.SelectNodes("//CELL").Count);
                Assert.Equal("Y", Attribute(Path.Combine(xml, "cmdlog.xml"), "//CMDLOG_PARAM/@SYS_LOG"));
                Assert.Equal("514", Attribute(Path.Combine(xml, "cmdlog.xml"), "//CMDLOG_PARAM/@SYS_UDP_PORT"));
                Assert.Equal("5", Attribute(Path.Combine(xml, "rtu_sts.xml"), "ROOT/@MAX_LOGIN_FAIL"));
                Assert.Equal("7", Attribute(Path.Combine(xml, "rtusetup.xml"), "//REVISION/@N"));
                // Unlike the other values, VER is not kept: it is rewritten from H2 to K4.
                Assert.Equal("C3414-500-S02K4", Attribute(Path.Combine(xml, "rtusetup.xml"), "RTU_SETUP/@VER"));
                XmlDocument tte = ReadXml(Path.Combine(xml, "tte.xml"));
                Assert.Equal("1", tte.SelectSingleNode("//TTE[@INET=1]/@ENABLED").Value);
                Assert.Equal("mine", tte.SelectSingleNode("//TTE[@INET=2]/@N").Value);
                // Both existing TTE entries keep their attributes, and none is added.
                Assert.Equal(2, tte.SelectNodes("//TTE").Count);
            }
        }

        [Fact]
        public void Configuration_ConvertsEachProtocolPortAndTheIeds()
        {
            using (Window w = new Window())
            {
                // Unlike the tests above, this one works on the full default package, which
                // LoadPackage unpacks under Work/Config.
                w.LoadPackage(DefaultPackage);
                string xml = Path.Combine(w.Config, "xml");

                new Convert(w.Form).updateConfiguration(w.Reference, xml);

                XmlDocument dnpr = ReadXml(Path.Combine(xml, "port1.xml"));
                // NextSibling checks where a new element is inserted, not only that it exists:
                // DNPR_SERIAL_FILTER must directly follow UNSOL.
                Assert.Equal("DNPR_SERIAL_FILTER", dnpr.SelectSingleNode("PORT/PROTOCOL/DNPR/UNSOL").NextSibling.Name);
                Assert.Equal("2", dnpr.SelectSingleNode("//AI/@CLASS").Value);
                Assert.Equal("1", dnpr.SelectSingleNode("//DI/@CLASS").Value);
                Assert.Equal("37", dnpr.SelectSingleNode("PORT/PROTOCOL/DNPR/FLAGS/@ANA").Value);
                Assert.Equal("250", Attribute(Path.Combine(xml, "port2.xml"), "//DNPM_APP/@MS_FAST_SCAN"));
                XmlDocument spr = ReadXml(Path.Combine(xml, "port3.xml"));
                Assert.Equal("CHKIED", spr.SelectSingleNode("PORT/PROTOCOL/EVENT").NextSibling.Name);
                Assert.Equal("20000", spr.SelectSingleNode("//COMM/@RX_TO_ASC").Value);
                Assert.Equal("N", Attribute(Path.Combine(xml, "port4.xml"), "//TRANSDATA/@ECHO"));
                // The expected numbers come from the converted default package, one or two per
                // port file and per shared file, so they depend on that package as well as on the
                // converter.
                Assert.Equal("50100000", Attribute(Path.Combine(xml, "comstats.xml"), "//COM_STATUS/PORT[@DEVID=5]/DI_PNT/@ENTID"));
                Assert.Equal("120", Attribute(Path.Combine(xml, "comasign.xml"), "//PORT[@NUM=1]/@ASSOC_TO"));
                XmlDocument iedspr = ReadXml(Path.Combine(xml, "iedspr.xml"));
                Assert.Equal("CHKIED_CFG", iedspr.SelectSingleNode("//IED/SBO_LIST").NextSibling.Name);
                // *[2] and *[1] pick entries by position among the children of the DI and AI lists
                // under CHKIED_CFG.
                Assert.Equal("561002", iedspr.SelectSingleNode("//CHKIED_CFG/DI/*[2]/@ENTID").Value);
                Assert.Equal("562001", iedspr.SelectSingleNode("//CHKIED_CFG/AI/*[1]/@ENTID").Value);
                Assert.Equal("1", Attribute(Path.Combine(xml, "ied.xml"), "//IED/FLT_LIST/@REF"));
                Assert.Equal("1.4142135624", Attribute(Path.Combine(xml, "calc.xml"), "//CON[@PNT=2]/@VAL"));
            }
        }
    }
}
