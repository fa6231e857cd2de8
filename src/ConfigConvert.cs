/*
 * Unpacks a configuration archive into a working folder under the program's ctemp directory, shows
 * the network addresses it holds, lets the user replace or delete sections of it, and packs the
 * result as a new archive. Choosing a package in cmd_conf_Click sets destFolderpath, reads
 * bootline.xml and ethernet.xml into the address boxes and enables the section controls. After
 * that, the radio and browse handlers record which folders to delete or replace, and the bootline,
 * ethernet and SSL browse handlers copy their file into the working folder at once.
 * cmd_Convert_Click checks the addresses and chosen paths, applies the deletes and copies, and
 * runs the Convert steps against the Configuration folder beside the executable. It then writes
 * the typed addresses last and saves FWNum + "_Config.tar.gz" to a folder the user picks.
 * destFolderpath and the text boxes are the state these handlers share, and closing the form
 * deletes the working folder.
 */
#pragma warning disable 0168
#pragma warning disable 0451

using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Net;
namespace SOLTALIO
{
    public partial class ConfigConvert :Form
    {
        /// <summary>
        /// Root of the extracted working copy, tmpPath\Config. It stays empty until a package is
        /// chosen, and every file the convert changes is found through it. The handlers that copy
        /// into it (boot, route, SSL) have their buttons disabled in the designer until
        /// enable_config_changes runs.
        /// </summary>
        string destFolderpath = "";
        /// <summary>
        /// Scratch root, StartupPath\ctemp. Archives are copied and extracted here, so a package's
        /// entries must start with a Config folder to land in destFolderpath.
        /// </summary>
        string tmpPath = "";
        /// <summary>
        /// Suffix of the saved package name. With an FWNum of "X" the output file is
        /// X_Config.tar.gz.
        /// </summary>
        const string CFG_EXT = "_Config.tar.gz";
        public ConfigConvert()
        {
            InitializeComponent();
            // The scratch folder is created if missing, since CreateDirectory does nothing when it
            // already exists. It is then made the process's current directory, so any relative
            // path used later resolves against ctemp.
            tmpPath = Path.Combine(Application.StartupPath, "ctemp");
            Directory.CreateDirectory(tmpPath);
            Directory.SetCurrentDirectory(tmpPath);
        }
        
        /// <summary>
        /// Read from CommonConvert on each access. It is used for the window title and for the
        /// output package name.
        /// </summary>
        public String FWNum
        {
            get
            {
                return CommonConvert.CFWNum;
            }
        }
        public String PartNum
        {
            get
            {
                return CommonConvert.CPartNum;
            }
        }
        /// <summary>
        /// DoEvents lets the log repaint while a long handler runs on the UI thread. It also lets
        /// other queued UI events run in the middle of that handler.
        /// </summary>
        public void logMsg(String msg)
        {
            txt_log.AppendText(msg + Environment.NewLine);
            Application.DoEvents();
        }

       

        /// <summary>
        /// Fills the primary address, mask and gateway boxes from destFolder\bootline.xml. A failed
        /// load is swallowed, so the document stays empty, SelectSingleNode returns null and the
        /// boxes keep their old text.
        /// </summary>
        private void load_bootline_info(String destFolder)
        {
            logMsg("Updating Bootline information.");
            XmlDocument boot = new XmlDocument();
            try
            {
                boot.Load(Path.Combine(destFolder, "bootline.xml"));
            }
            catch { }

            XmlElement e1 = (XmlElement)boot.SelectSingleNode("BOOT/BOOTLINE");
            if (e1 != null)
            {
                String priIP = e1.GetAttribute("e");
                if (String.IsNullOrEmpty(priIP))
                {
                    MessageBox.Show("Unable to obtain primary IP address. Bootline file is missing or corrupt");
                    return;
                }
                String[] ip_sn = priIP.Split(':');
                tb_pri_ip.Text = ip_sn[0];
                // The "0x" prefix makes IPAddress.Parse read the mask as one hexadecimal number,
                // so "ffffff00" becomes 255.255.255.0. ParseSubnet does the reverse when the file
                // is written back.
                IPAddress addr = System.Net.IPAddress.Parse("0x" + ip_sn[1]);
                tb_pri_subnet.Text = addr.ToString();

                // The gateway is copied as stored. A missing attribute gives "" and clears the
                // box.
                priIP = e1.GetAttribute("g");
                tb_pri_gateway.Text = priIP;
            }
        }

        /// <summary>
        /// Unlike the bootline read, a failure to load ethernet.xml is not caught here and leaves
        /// the calling handler. The XPath accepts the port ID written with or without a leading
        /// zero.
        /// </summary>
        private void load_routing_info(String destFolder)
        {
            txt_log.AppendText("Updating routing information." + Environment.NewLine);
            Application.DoEvents();

            XmlDocument e_net = new XmlDocument();
            e_net.Load(Path.Combine(destFolder, "ethernet.xml"));
            XmlElement curNode = (XmlElement)e_net.SelectSingleNode("ETHERNET/ETHER[@ID='02' or @ID='2']");
            Load_Secondary_Ethernet(curNode);
        }
        /// <summary>
        /// A null node, an empty attribute or a bare ":" means no secondary address. In those cases
        /// tb_sec_ip and tb_sec_subnet keep whatever they held before.
        /// </summary>
        private void Load_Secondary_Ethernet(XmlElement curNode)
        {
            if (curNode != null)
            {
                //the secondary ip address is optional so it may not exist            
                String secIP = curNode.GetAttribute("E");
                if (String.IsNullOrEmpty(secIP) || String.Equals(secIP, ":"))
                {
                    return;
                }
                String[] ip = secIP.Split(':');
                tb_sec_ip.Text = ip[0];
                IPAddress addr = System.Net.IPAddress.Parse("0x" + ip[1]);
                tb_sec_subnet.Text = addr.ToString();
            }
        }

        /// <summary>
        /// Shows which optional items the extracted package holds by writing short relative names,
        /// not full paths, into the section boxes. txt_config is always set to "xml" because
        /// cmd_conf_Click has already required that folder. A box whose item is absent keeps its
        /// earlier text.
        /// </summary>
        private void set_file_paths(String destFolder)
        {
            txt_config.Text = "xml";
            
            if (Directory.Exists(Path.Combine(destFolder, "ISaGraf")))
                txt_isa.Text = "ISaGraf";
            if (Directory.Exists(Path.Combine(destFolder, "Templates")))
                txt_tmpl.Text = "Templates";
            if (Directory.Exists(Path.Combine(destFolder, "Scripts")))
                txt_scp.Text = "Scripts";
            if (Directory.Exists(Path.Combine(destFolder, "firewall")))
                txt_fw.Text = "firewall";
            if (Directory.Exists(Path.Combine(destFolder, "ike")))
                txt_ipsec.Text = "ike";
            if (File.Exists(Path.Combine(destFolder, "bootline.xml")))
                txt_boot.Text = "Bootline.xml";
            if (File.Exists(Path.Combine(destFolder, "server.key")))
                txt_ssl_key.Text = "Server.key";
            if (File.Exists(Path.Combine(destFolder, "server.crt")))
                txt_ssl_cert.Text = "Server.crt";
            if (File.Exists(Path.Combine(destFolder, "ethernet.xml")))
                txt_route.Text = "Ethernet.xml";
        }

        /// <summary>
        /// Loads a package in several steps. It clears the old working copy, copies and extracts
        /// the chosen archive into ctemp, and requires Config\xml. It then reads the addresses and
        /// shows the present sections. Section controls are enabled only when all of this finishes.
        /// </summary>
        private void cmd_conf_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Choose config archive ( _Config.tar.gz)";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Config file (*_config.tar.gz) |*.tar.gz";
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {//staring of (openFileDialog1.ShowDialog() == DialogResult.OK) 
                
                txt_conf.Text = openFileDialog1.FileName;

                // destFolderpath is set before anything else, so it is filled even if the load
                // stops below.
                destFolderpath = Path.Combine(tmpPath, "Config");
                Directory.CreateDirectory(destFolderpath);

                // CreateDirectory has just run, so this check holds and any earlier extraction is
                // removed. An IOException, such as a locked file, ends the load with txt_conf
                // cleared. Other exception types are not caught here.
                if (Directory.Exists(destFolderpath))
                {
                    try
                    {
                        CommonConvert.directory_writable(destFolderpath);
                        Directory.Delete(destFolderpath, true);
                       
                    }
                    catch (System.IO.IOException err)
                    {
                        MessageBox.Show(err.Message);
                        txt_conf.Text = "";
                        return;
                    }
                }
                Application.DoEvents();
                tgzLib lib = new tgzLib();
                // GetFileNameWithoutExtension strips only ".gz". For "D:\pkg\X_Config.tar.gz" it
                // gives "X_Config.tar", so the copy is ctemp\X_Config.tar.tar.gz. An earlier copy
                // with that name is overwritten.
                String destFile = Path.GetFileNameWithoutExtension(txt_conf.Text) + ".tar.gz";
                String destFilepath = Path.Combine(tmpPath, destFile);
                File.Copy(txt_conf.Text, destFilepath, true);
                // Extracts into tmpPath rather than destFolderpath. The folder names inside the
                // archive decide where its files end up.
                lib.ExtractTGZ(destFilepath, tmpPath);

                // The xml folder is the one item every package must have. The other sections are
                // optional.
                if (! System.IO.Directory.Exists(Path.Combine(destFolderpath, "xml"))){
                    MessageBox.Show("Invalid package selected. Package must contain an xml folder");
                    txt_conf.Text = "";
                    return;
                }

                txt_log.AppendText("Uncompressing and loading config." + Environment.NewLine);
                // The bootline is read before ethernet.xml. If ethernet.xml is missing, the
                // exception leaves this handler before enable_config_changes, and the section
                // controls stay disabled.
                load_bootline_info(destFolderpath);
                load_routing_info(destFolderpath);

                set_file_paths(destFolderpath);
                //for purpose of readonly attribute when clearing
                //system32 or similar directory
                CommonConvert.directory_writable(tmpPath);
                // Runs only after a package has loaded without error, so the browse handlers that
                // copy into destFolderpath are only reachable once it exists.
                enable_config_changes();
            }//end of (openFileDialog1.ShowDialog() == DialogResult.OK) 
        }
        
        /// <summary>
        /// The chosen full folder path becomes the copy source for the tmpl folder when Add/Replace
        /// is selected.
        /// </summary>
        private void cmd_tmpl_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Choose the TMPL folder.";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txt_tmpl.Text = folderBrowserDialog1.SelectedPath;
            }
        }
        /// <summary>
        /// Only writes a log line and repaints. It reads and changes no files.
        /// </summary>
        private void convertConfig(String sourceDirectory)
        {
            txt_log.AppendText("Updating Configuration." + Environment.NewLine);
            Application.DoEvents();
        }

        /// <summary>
        /// Builds the update package in stages. First it validates the addresses, the loaded
        /// package, the version and each replace path, before any file changes. It then applies the
        /// section changes, runs the Convert steps and writes the typed addresses. Last, it asks
        /// where to save and packs the working folder.
        /// </summary>
        private void cmd_Convert_Click(object sender, EventArgs e)
        {
            txt_log.AppendText("Convert Started....." + Environment.NewLine);
            Application.DoEvents();
            String srcConfigPath = "";
            //validate ips first
            if (!Validate_IPs())
                return;

            // txt_conf is cleared whenever a package load fails, so an empty box means no usable
            // working copy.
            if (txt_conf.Text == null || txt_conf.Text == "")
            {
                MessageBox.Show("Invaid Configuration source path. Provide a valid path to configuration file.",
                        "Invaid path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //for purpose of readonly attribute when clearing
            //system32 or similar directory
            CommonConvert.directory_writable(destFolderpath);
            txt_log.AppendText("Validating source path." + Environment.NewLine);
            Application.DoEvents();

           
            String prev_ver;
            // A null version stops the convert before anything in the working folder has changed.
            prev_ver = CommonConvert.get_prev_ver(Path.Combine(destFolderpath, "xml")); 
            if (prev_ver == null)
            {
                logMsg("Error: Error unable to get version number from rtusetup.xml");
                return;
            }
            // res is the sign of a culture-sensitive string comparison with "J1": negative if
            // prev_ver sorts before it, zero if equal, positive if after. It is only passed on to
            // updateBootFlags.
            int res = prev_ver.CompareTo("J1");
            
            

            // Every Add/Replace choice has its path checked here, before the first delete, so a
            // missing path aborts with the working folder untouched. Delete and No Change need no
            // path.
            if (r_tmpl_replace.Checked)
            {
                txt_log.AppendText("Validating Templates Folder." + Environment.NewLine);
                Application.DoEvents();
                if (String.IsNullOrEmpty(txt_tmpl.Text))
                {
                    MessageBox.Show("Template files path not selected. Please select a valid Templates folder", "Invalid file path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            
            if (r_isa_replace.Checked)
            {
                txt_log.AppendText("Validating ISaGRAF Folder." + Environment.NewLine);
                Application.DoEvents();
                if (String.IsNullOrEmpty(txt_isa.Text))
                {
                    MessageBox.Show("ISaGRAF files path not selected. Please select a valid ISaGRAF folder", "Invalid file path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            

            if (r_scp_replace.Checked)
            {
                txt_log.AppendText("Validating Scripts Folder." + Environment.NewLine);
                Application.DoEvents();
                if (String.IsNullOrEmpty(txt_scp.Text))
                {
                    MessageBox.Show("Scripts files path not selected. Please select a valid Scripts folder", "Invalid file path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (r_fw_replace.Checked)
            {
                txt_log.AppendText("Validating Firewall Folder." + Environment.NewLine);
                Application.DoEvents();
                if (String.IsNullOrEmpty(txt_fw.Text))
                {
                    MessageBox.Show("Firewall files path not selected. Please select a valid Firewall folder", "Invalid file path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (r_ipsec_replace.Checked)
            {
                txt_log.AppendText("Validating IPsec Folder." + Environment.NewLine);
                Application.DoEvents();
                if (String.IsNullOrEmpty(txt_ipsec.Text))
                {
                    MessageBox.Show("IPsec files path not selected. Please select a valid IPsec folder", "Invalid file path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            
            // One tgzLib instance does every folder copy below and the final packing.
            tgzLib lib = new tgzLib();
            

            // Replaces the whole xml folder with the chosen one. The copy happens only if the xml
            // folder exists. An IOException goes to the console, not the log, and the convert
            // carries on.
            if (r_config_replace.Checked)
            {
                if (String.IsNullOrEmpty(txt_config.Text))
                {
                    MessageBox.Show("Path to configuration to be replaced with not set. Please select a vaild path.", "Invalid file path", MessageBoxButtons.OK, MessageBoxIcon.Warning);                    
                    return;
                }
                try
                {
                    if (Directory.Exists(Path.Combine(destFolderpath, "xml")))
                    {
                        txt_log.AppendText("Deleting current Configuration." + Environment.NewLine);

                        Directory.Delete(Path.Combine(destFolderpath, "xml"), true);
                        
                        txt_log.AppendText("Moving new Configuration into update folder." + Environment.NewLine);

                        lib.CopyDir(txt_config.Text, Path.Combine(destFolderpath, "xml"));
                    }
                }
                catch (System.IO.IOException err)
                {
                    Console.WriteLine(err.Message);
                }
            }
            // Same pattern for each section: remove the existing subfolder, then copy the chosen
            // folder in when Add/Replace is set. Delete alone leaves that section out of the new
            // package. The subfolder names used are tmpl, ISaGRAF, scripts, firewall and ike.
            if (!r_tmpl_none.Checked)
            {

                if (r_tmpl_delete.Checked || r_tmpl_replace.Checked)
                {
                    try
                    {
                        txt_log.AppendText("Deleting Old Templates." + Environment.NewLine);
                        if (Directory.Exists(Path.Combine(destFolderpath, "tmpl")))
                        {
                            Directory.Delete(Path.Combine(destFolderpath, "tmpl"), true);
                        }
                        if (r_tmpl_replace.Checked)
                        {
                            
                            txt_log.AppendText("Moving new Templates into update folder." + Environment.NewLine);
                            lib.CopyDir(txt_tmpl.Text, Path.Combine(destFolderpath, "tmpl"));
                        }
                    }
                    catch (System.IO.IOException err)
                    {
                        Console.WriteLine(err.Message);
                    }
                }
            }

            if (!r_isa_none.Checked)
            {
                if (r_isa_delete.Checked || r_isa_replace.Checked)
                {
                    try
                    {
                        // This section alone writes its IOException to the form's log instead of
                        // the console.
                        txt_log.AppendText("Deleting old ISaGRAF program." + Environment.NewLine);
                        if (Directory.Exists(Path.Combine(destFolderpath, "ISaGRAF")))
                        {
                            Directory.Delete(Path.Combine(destFolderpath, "ISaGRAF"), true);
                        }
                        if (r_isa_replace.Checked)
                        {
                            
                            txt_log.AppendText("Moving new ISaGRAF program into update folder"  + Environment.NewLine);
                            lib.CopyDir(txt_isa.Text, Path.Combine(destFolderpath, "ISaGRAF"));
                        }
                    }
                    catch (System.IO.IOException err)
                    {
                        txt_log.AppendText("Error: Deleting Old ISaGRAF program." + Environment.NewLine);
                        txt_log.AppendText(err.Message);
                    }
                }
            }
            if (!r_scp_none.Checked)
            {
                if (r_scp_delete.Checked || r_scp_replace.Checked)
                {
                    try
                    {
                        txt_log.AppendText("Deleting Old Scripts." + Environment.NewLine);
                        if (Directory.Exists(Path.Combine(destFolderpath, "scripts")))
                        {
                            Directory.Delete(Path.Combine(destFolderpath, "scripts"), true);
                        }
                        if (r_scp_replace.Checked)
                        {
                            
                            txt_log.AppendText("Moving new Scripts into update folder." + Environment.NewLine);
                            lib.CopyDir(txt_scp.Text, Path.Combine(destFolderpath, "scripts"));
                        }
                    }
                    catch (System.IO.IOException err)
                    {
                        Console.WriteLine(err.Message);
                    }
                }
            }

            /* Firewall settings file - fw4.cfg */
            if (!r_fw_none.Checked)
            {
                // Same delete-then-copy pattern for the firewall folder, whose chosen source was
                // checked to hold fw4.cfg.
                if (r_fw_delete.Checked || r_fw_replace.Checked)
                {
                    try
                    {
                        txt_log.AppendText("Deleting Old Firewall Settings files." + Environment.NewLine);
                        if (Directory.Exists(Path.Combine(destFolderpath, "firewall")))
                        {
                            Directory.Delete(Path.Combine(destFolderpath, "firewall"), true);
                        }
                        if (r_fw_replace.Checked)
                        {
                            txt_log.AppendText("Moving new Firewall Settings files into update folder." + Environment.NewLine);
                            lib.CopyDir(txt_fw.Text, Path.Combine(destFolderpath, "firewall"));
                        }
                    }
                    catch (System.IO.IOException err)
                    {
                        Console.WriteLine(err.Message);
                    }
                }
            }

            /* IPsec config files - ike.cfg certificates */
            if (!r_ipsec_none.Checked)
            {
                // Same pattern for the ike folder, whose chosen source was checked to hold
                // ike.cfg.
                if (r_ipsec_delete.Checked || r_ipsec_replace.Checked)
                {
                    try
                    {
                        txt_log.AppendText("Deleting Old Ipsec Config files." + Environment.NewLine);
                        if (Directory.Exists(Path.Combine(destFolderpath, "ike")))
                        {
                            Directory.Delete(Path.Combine(destFolderpath, "ike"), true);
                        }
                        if (r_ipsec_replace.Checked)
                        {
                            txt_log.AppendText("Moving new Ipsec config files into update folder." + Environment.NewLine);
                            lib.CopyDir(txt_ipsec.Text, Path.Combine(destFolderpath, "ike"));
                        }
                    }
                    catch (System.IO.IOException err)
                    {
                        Console.WriteLine(err.Message);
                    }
                }
            }


            //for purpose of readonly attribute when clearing
            //system32 or similar directory
            CommonConvert.directory_writable(destFolderpath);
            // Reference configuration shipped beside the executable. The Convert steps and
            // updateIP_Addresses read from it.
            srcConfigPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Configuration");
            // The Convert helper is given this form.
            Convert my_convert = new Convert(this);
            // "xml" and "tmpl" are spelled as the extracted folders are, because file names are
            // case-sensitive on some systems.
            my_convert.updateConfiguration(srcConfigPath, Path.Combine(destFolderpath, "xml"));
            // res is the version comparison computed before any changes were made.
            my_convert.updateBootFlags(srcConfigPath, destFolderpath, res);
            // This runs after the Convert steps, so the addresses typed on the form are the last
            // values written to the attributes it sets in bootline.xml and ethernet.xml.
            // A failure stops the convert, so no package is saved with the addresses half updated.
            if (!updateIP_Addresses(srcConfigPath, destFolderpath ))
                return;

            // Runs after the section changes, so choosing Delete for templates also skips this
            // update.
            if (Directory.Exists(Path.Combine(destFolderpath, "tmpl")))
            {
                my_convert.updateTemplates(srcConfigPath, Path.Combine(destFolderpath, "tmpl"));
            }

            String destFile = "";
            String pkgDir = "";
            txt_log.AppendText("Generating Update Package." + Environment.NewLine);
            folderBrowserDialog1.Description = "Select a path to save the update package.";
            // Cancelling ends the handler here. The changes above stay in destFolderpath until a
            // package is chosen again, which deletes and re-extracts it.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                pkgDir = folderBrowserDialog1.SelectedPath;
            }
            else
            {
                return;
            }
            // With FWNum "X" and folder D:\out, this gives D:\out\X_Config.tar.gz.
            destFile = Path.Combine(pkgDir, FWNum + CFG_EXT);
            if (File.Exists(destFile))
            {
                // Answering No ends without saving. Yes deletes the old file before packing.
                if (MessageBox.Show(Path.GetFileName(destFile) + " already exists. Do you want to replace this file?",
                        "File exists",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                else
                {
                    File.Delete(destFile);
                }
            }

            // Packs the whole working folder, including files copied in earlier by the boot, route
            // and SSL handlers.
            lib.CreateTarGZ(destFile, destFolderpath);
            // destFile is already a rooted path, so Path.Combine returns it unchanged.
            String saveMsg = "Configuration Update package saved to:" + Environment.NewLine + Path.Combine(pkgDir, destFile);
            txt_log.AppendText(saveMsg + Environment.NewLine);
            MessageBox.Show(saveMsg);
           
        }

        private bool InSameNet(String priIp, String priSub, String secIp, String secSub)
        {
            char[] sep = { '.' };
            String[] p = priIp.Split(sep);
            String[] ps = priSub.Split(sep);
            String[] s = secIp.Split(sep);
            String[] ss = secSub.Split(sep);
            int i;
            for (i = 0; i < p.Length; i++)
            {
                // Convert.ToByte throws on an empty or out-of-range part. This is only reached
                // after IP_Validate has required four dotted parts and both masks are non-empty.
                if ((System.Convert.ToByte(p[i]) & (System.Convert.ToByte(ps[i]))) != (System.Convert.ToByte(s[i]) & System.Convert.ToByte(ss[i])))
                    return false;
            }
            return true;

        }

        /// <summary>
        /// Writes the form's addresses into the working bootline.xml and ethernet.xml. It also
        /// makes sure ethernet.xml carries a RADIUS_CFG block and sets RADHASH on servers 1 to 5.
        /// It returns false, after showing the error, if anything throws.
        /// </summary>
        private Boolean updateIP_Addresses(String srcConfigPath, String destFolder)
        {
            // The boot document is reused: first for bootline.xml, then reloaded with
            // ethernet.xml.
            XmlDocument boot = new XmlDocument();
            XmlDocument src_ether = new XmlDocument();

            try {
                boot.Load(Path.Combine(destFolder, "bootline.xml"));

                // Runs the same checks cmd_Convert_Click ran at its start, with the same message
                // boxes on failure.
                if (!Validate_IPs())
                {
                    txt_log.AppendText("Error: Error occured in updating ethernet addresses.\n");
                    return false;
                }
                String ip;
                XmlElement e = (XmlElement)boot.SelectSingleNode("BOOT/BOOTLINE");
                String sn =     ParseSubnet(tb_pri_subnet.Text);
                if (tb_pri_ip.Text != "" && sn != "")
                {
                    ip = tb_pri_ip.Text + ":" + sn.ToLower();
                    e.SetAttribute("e", ip);
                }
                // The gateway is always written, so an empty box writes an empty "g".
                e.SetAttribute("g", tb_pri_gateway.Text);
                txt_log.AppendText("Updating Primary Ethernet\n");
                // bootline.xml is saved before ethernet.xml is opened. A failure further down
                // still returns false, with this file already changed in the working folder.
                boot.Save(Path.Combine(destFolder, "bootline.xml"));

                // The reference ethernet.xml is loaded only as the source of a RADIUS_CFG block.
                src_ether.Load(Path.Combine(srcConfigPath, "ethernet.xml"));
                boot.Load(Path.Combine(destFolder, "ethernet.xml"));

                // If no port-2 element exists and a secondary address is given, SetAttribute
                // throws. The catch below then turns that into a false result.
                e = (XmlElement)boot.SelectSingleNode("//ETHERNET/ETHER[@ID='02' or @ID='2']");
                sn = ParseSubnet(tb_sec_subnet.Text);
                if (tb_sec_ip.Text != "" && sn != "")
                {
                    ip = tb_sec_ip.Text + ":" + sn.ToLower();
                    e.SetAttribute("E", ip);
                } 
                txt_log.AppendText("Updating Secondary Ethernet\n");

                // A missing RADIUS_CFG is deep-copied from the reference file. ImportNode is
                // needed before a node from one document can be appended to another. The copy goes
                // under the root ETHERNET element.
                e = (XmlElement)boot.SelectSingleNode("//RADIUS_CFG");
                if (e == null)
                {
                    XmlNode radius = src_ether.SelectSingleNode("//RADIUS_CFG");
                    radius = boot.ImportNode(radius, true);
                    e = (XmlElement)boot.SelectSingleNode("ETHERNET");
                    e.AppendChild(radius);
                }

                // Each of the five server elements must exist. A missing one gives a null element,
                // the exception is caught below, and ethernet.xml is not saved.
                e = (XmlElement)boot.SelectSingleNode("//RADIUS_SRVR[@ID='01' or @ID='1']");
                e.SetAttribute("RADHASH", "Y");

                e = (XmlElement)boot.SelectSingleNode("//RADIUS_SRVR[@ID='02' or @ID='2']");
                e.SetAttribute("RADHASH", "Y");

                e = (XmlElement)boot.SelectSingleNode("//RADIUS_SRVR[@ID='03' or @ID='3']");
                e.SetAttribute("RADHASH", "Y");

                e = (XmlElement)boot.SelectSingleNode("//RADIUS_SRVR[@ID='04' or @ID='4']");
                e.SetAttribute("RADHASH", "Y");

                e = (XmlElement)boot.SelectSingleNode("//RADIUS_SRVR[@ID='05' or @ID='5']");
                e.SetAttribute("RADHASH", "Y");

                boot.Save(Path.Combine(destFolder, "ethernet.xml"));
                txt_log.AppendText("Added RADIUS_CFG to ethernet.xml\n");

                return true;
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                txt_log.AppendText("Error: Error occured in updating ethernet addresses.\n");
                return false;
            }
        }

        /// <summary>
        /// Checks the four address boxes before anything is written. It is called at the start of
        /// Convert and again inside updateIP_Addresses. The gateway box is checked only by its
        /// Leave handler.
        /// </summary>
        private Boolean Validate_IPs()
        {
            IPAddress ip;
            
            String pri_ip = tb_pri_ip.Text;
            String pri_sub = tb_pri_subnet.Text;
            
            String sec_ip = tb_sec_ip.Text;
            String sec_sub = tb_sec_subnet.Text;

            // This fails only when neither address parses; one valid address is enough to pass
            // it, and the other box may then be left empty.
            if (!IPAddress.TryParse(pri_ip, out ip))
                if (!IPAddress.TryParse(sec_ip, out ip))
                {
                    MessageBox.Show("Invalid Primary and Secondary IP Addresses. Please provide at least one IP Address");
                    tb_pri_ip.Focus();
                    return false;
                }

            // Each address and mask that is given must be well formed, because InSameNet and
            // ParseSubnet read all four parts of each.
            if (!IP_Validate(tb_pri_ip) || !IP_Validate(tb_pri_subnet) || !IP_Validate(tb_sec_ip) || !IP_Validate(tb_sec_subnet))
                return false;

            // A primary address with no mask is rejected, because the "e" attribute needs both.
            if (pri_ip != "" )
                if (pri_sub == "")
                {
                    MessageBox.Show("Subnet Mask for Primary IP address not provided.");
                    tb_pri_subnet.Focus();
                    return false;
                }

            if (sec_ip != "")
            {
                // This is a plain text comparison of the two boxes.
                if(pri_ip == sec_ip)
                {
                    MessageBox.Show("Primary IP address and Secondary IP cannot be the same.");
                    tb_sec_ip.Focus();
                    return false;
                }

                if (sec_ip != "")
                    if (sec_sub == "")
                    {
                        MessageBox.Show("Subnet Mask for Secondary IP address not provided.");
                        tb_sec_subnet.Focus();
                        return false;
                    }
                if (pri_ip != "" && InSameNet(pri_ip, pri_sub, sec_ip, sec_sub))
                {
                    MessageBox.Show("Primary and Secondary IP address cannot be on the same network.\n");
                    return false;
                }
            }
           
            return true;
        }
        private String ParseSubnet(String sn)
        {
            try
            {
                IPAddress sn_address = System.Net.IPAddress.Parse(sn);
                byte[] bytes = sn_address.GetAddressBytes();
                return String.Format("{0:X2}{1:X2}{2:X2}{3:X2}", bytes[0], bytes[1], bytes[2], bytes[3]);
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// No Description is set, so the shared dialog shows whatever text the last folder handler
        /// left on it.
        /// </summary>
        private void cmd_isa_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {        
                txt_isa.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Replaces the working bootline.xml with one the user picks. The buttons stay disabled
        /// until a package is loaded.
        /// </summary>
        private void cmd_boot_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "bootline.xml";
            openFileDialog1.Filter = "XML file (*.xml)|*.xml";
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the file name is checked, ignoring case; the folder can be anywhere.
                if (Path.GetFileName(openFileDialog1.FileName).ToLower() != "bootline.xml")
                {
                    MessageBox.Show("Invaid file selection. Provide a valid path to bootline.xml",
                        "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                txt_boot.Text = openFileDialog1.FileName;
                // The boxes are refilled from the chosen file before it is copied, so any typed
                // primary values are replaced by the file's.
                load_bootline_info(Path.GetDirectoryName(txt_boot.Text));
                if (txt_boot.Text != null && txt_boot.Text != "")
                {
                    txt_log.AppendText("Replacing Bootline.xml" + Environment.NewLine);
                    // The file is copied into the working folder root under the chosen file's own
                    // name, overwriting the existing file.
                    CommonConvert.file_writable(Path.Combine(destFolderpath, Path.GetFileName(txt_boot.Text)));
                    File.Copy(txt_boot.Text, Path.Combine(destFolderpath, Path.GetFileName(txt_boot.Text)), true);
                }
            }
        }

        /// <summary>
        /// Replaces the working ethernet.xml. Unlike the bootline handler, it copies first and then
        /// reloads. The reload only updates the secondary address boxes.
        /// </summary>
        private void cmd_route_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "ethernet.xml";
            openFileDialog1.Filter = "XML file (*.xml)|*.xml";
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (Path.GetFileName(openFileDialog1.FileName).ToLower() != "ethernet.xml")
                {
                    MessageBox.Show("Invaid file selection. Provide a valid path to ethernet.xml",
                        "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                txt_route.Text = openFileDialog1.FileName;

                if (txt_route.Text != null && txt_route.Text != "")
                {
                    txt_log.AppendText("Replacing Ethernet.xml" + Environment.NewLine);
                    CommonConvert.file_writable(Path.Combine(destFolderpath, Path.GetFileName(txt_route.Text)));
                    File.Copy(txt_route.Text, Path.Combine(destFolderpath, Path.GetFileName(txt_route.Text)), true);
                }
                load_routing_info(Path.GetDirectoryName(txt_route.Text));
            }
        }

        /// <summary>
        /// Copies the chosen key into the working folder root at once, keeping the chosen file's
        /// name. Nothing later in the convert reads it again.
        /// </summary>
        private void cmd_ssl_key_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "server.key";
            openFileDialog1.Filter = "KEY file (*.key)|*.key";
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (Path.GetFileName(openFileDialog1.FileName).ToLower() != "server.key")
                {
                    MessageBox.Show("Invaid file selection. Provide a valid path to server.key",
                        "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                txt_ssl_key.Text = openFileDialog1.FileName;

                if (txt_ssl_key.Text != null && txt_ssl_key.Text != "")
                {
                    txt_log.AppendText("Replacing SSL Key File." + Environment.NewLine);
                    CommonConvert.file_writable(Path.Combine(destFolderpath, Path.GetFileName(txt_ssl_key.Text)));
                    File.Copy(txt_ssl_key.Text, Path.Combine(destFolderpath, Path.GetFileName(txt_ssl_key.Text)), true);
                }
            }
        }

        /// <summary>
        /// Same as the key handler, for the certificate file.
        /// </summary>
        private void cmd_ssl_cert_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "server.crt";
            openFileDialog1.Filter = "CRT file (*.crt)|*.crt";
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (Path.GetFileName(openFileDialog1.FileName).ToLower() != "server.crt")
                {
                    MessageBox.Show("Invaid file selection. Provide a valid path to server.crt",
                        "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                txt_ssl_cert.Text = openFileDialog1.FileName;
                if (txt_ssl_cert.Text != null && txt_ssl_cert.Text != "")
                {
                    txt_log.AppendText("Replacing SSL Certificate File." + Environment.NewLine);
                    CommonConvert.file_writable(Path.Combine(destFolderpath, Path.GetFileName(txt_ssl_cert.Text)));
                    File.Copy(txt_ssl_cert.Text, Path.Combine(destFolderpath, Path.GetFileName(txt_ssl_cert.Text)), true);
                }
            }
        }

        /// <summary>
        /// Disables the browse button for the configuration folder. txt_config keeps its value.
        /// </summary>
        private void r_config_none_CheckedChanged(object sender, EventArgs e)
        {
            cmd_config.Enabled = false;
        }

        /// <summary>
        /// Clearing the path forces a folder to be picked through cmd_config_Click. The handler
        /// does not read Checked, so it also runs when this button becomes unchecked, and clears
        /// txt_config then too.
        /// </summary>
        private void r_config_replace_CheckedChanged(object sender, EventArgs e)
        {
            cmd_config.Enabled = true;
            txt_config.Text = "";
            
        }

      

        /// <summary>
        /// Clears the path, so a "Templates" value left by set_file_paths or an earlier browse must
        /// be chosen again before Convert passes validation.
        /// </summary>
        private void r_tmpl_replace_CheckedChanged(object sender, EventArgs e)
        {
            cmd_tmpl.Enabled = true;
            txt_tmpl.Text = "";
        }

        /// <summary>
        /// Enables the browse button but, unlike the replace handler, keeps the current path.
        /// </summary>
        private void r_tmpl_append_CheckedChanged(object sender, EventArgs e)
        {
            cmd_tmpl.Enabled = true;
        }

        private void r_tmpl_delete_CheckedChanged(object sender, EventArgs e)
        {
            cmd_tmpl.Enabled = false;
        }

        private void r_tmpl_none_CheckedChanged(object sender, EventArgs e)
        {
            cmd_tmpl.Enabled = false;
        }

        private void r_isa_none_CheckedChanged(object sender, EventArgs e)
        {
            cmd_isa.Enabled = false;
        }

        private void r_isa_delete_CheckedChanged(object sender, EventArgs e)
        {
            cmd_isa.Enabled = false;
        }

        /// <summary>
        /// Clears the path, so an ISaGRAF folder must be browsed again before Convert accepts
        /// Add/Replace.
        /// </summary>
        private void r_isa_replace_CheckedChanged(object sender, EventArgs e)
        {
            cmd_isa.Enabled = true;
            txt_isa.Text = "";
        }

        private void r_isa_append_CheckedChanged(object sender, EventArgs e)
        {
            cmd_isa.Enabled = true;
        }

        private void r_scp_none_CheckedChanged(object sender, EventArgs e)
        {
            cmd_scp.Enabled = false;
        }

        private void r_scp_delete_CheckedChanged(object sender, EventArgs e)
        {
            cmd_scp.Enabled = false;
        }

        /// <summary>
        /// Clears the path, so a Scripts folder must be browsed again before Convert accepts
        /// Add/Replace.
        /// </summary>
        private void r_scp_replace_CheckedChanged(object sender, EventArgs e)
        {
            cmd_scp.Enabled = true;
            txt_scp.Text = "";
        }

        private void r_scp_append_CheckedChanged(object sender, EventArgs e)
        {
            cmd_scp.Enabled = true;
        }

        /// <summary>
        /// GetFiles searches only the chosen folder itself, not subfolders, so a .scp file must sit
        /// at its top level.
        /// </summary>
        private void cmd_scp_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Select the folder containing startup.scp and vxworks_start.scp";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                if (System.IO.Directory.GetFiles(folderBrowserDialog1.SelectedPath, "*.scp").Length == 0)
                {
                    MessageBox.Show("The selected folder must contain at least one .scp file.",
                    "Folder Select Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                txt_scp.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// The chosen folder must hold fw4.cfg at its top level, or it is rejected and txt_fw is
        /// left unchanged.
        /// </summary>
        private void cmd_fw_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Select the folder containing fw4.cfg";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                if (System.IO.Directory.GetFiles(folderBrowserDialog1.SelectedPath, "fw4.cfg").Length == 0)
                {
                    MessageBox.Show("The selected folder must contain fw4.cfg.",
                    "Folder Select Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                txt_fw.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Centres the title in the header panel. With a panel width of 1389 and a 440-wide label,
        /// Left = 694 - 220 = 474, using integer division.
        /// </summary>
        private void ConfigConvert_Load(object sender, EventArgs e)
        {
            
            lbl_title.Text = FWNum + "  Configuration Converter";
            lbl_title.Left = panel1.Width / 2 - lbl_title.Size.Width / 2;
            lbl_title.Top = panel1.Height / 2 - lbl_title.Size.Height / 2;

            
        }

        /// <summary>
        /// Picks a replacement xml folder. The folder must hold an rtusetup.xml whose version
        /// passes the check. Any failure, such as a missing file, missing VER attribute or a value
        /// shorter than 13 characters, lands in the catch and clears txt_config.
        /// </summary>
        private void cmd_config_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.Description = "Choose the config xml folder.";
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    txt_config.Text = folderBrowserDialog1.SelectedPath;
                }
                else
                {
                    MessageBox.Show("Invaid File Path");
                    return;
                }
                XmlDocument rtusetup = new XmlDocument();
                rtusetup.Load(Path.Combine(txt_config.Text, "rtusetup.xml"));

                XmlNode node = rtusetup.SelectSingleNode("/RTU_SETUP/@VER");

                // Only the characters from index 13 onward are compared, culture-sensitively, with
                // "G3". A value that sorts before it is rejected.
                if (node.Value.Substring(13).CompareTo("G3") < 0)
                {
                    MessageBox.Show("The previous configuration must be updated to the G3 version before it can be converted to the latest secure version.\n",
                    "Config Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_config.Text = "";
                    return;
                }
                // Once accepted, the secondary address boxes are refilled from this rtusetup.xml,
                // replacing the values read from the package.
                node = rtusetup.SelectSingleNode("//ETHERNET/ETHER[@ID='2' or @ID='02']");
                Load_Secondary_Ethernet((XmlElement)node);
            }
            catch
            {
                MessageBox.Show("Unable to open RTUSETUP.xml file.");
                txt_config.Text = "";
            }
        }

        /// <summary>
        /// The chosen folder must hold ike.cfg at its top level, or it is rejected and txt_ipsec is
        /// left unchanged.
        /// </summary>
        private void cmd_ipsec_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Select the folder containing ike.cfg, keys and certificates.";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                if (System.IO.Directory.GetFiles(folderBrowserDialog1.SelectedPath, "ike.cfg").Length == 0)
                {
                    MessageBox.Show("The selected folder must contain ike.cfg.",
                    "Folder Select Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                txt_ipsec.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Centres the outer group box when the form is larger than it. With a width of 1600 and a
        /// 1397-wide box, Left = 800 - 698 = 102.
        /// </summary>
        private void ConfigConvert_Resize(object sender, EventArgs e)
        {
            
            if (this.Size.Width > groupBox17.Width)
            {
                groupBox17.Left = this.Size.Width/2 - groupBox17.Width/2;
            }
            if (this.Size.Height > groupBox17.Height)
            {
                groupBox17.Top = this.Size.Height / 2 - groupBox17.Height / 2;
            }
        }

        private void  r_fw_none_CheckedChanged(object sender, EventArgs e)
        {
            cmd_fw.Enabled = false;
        }

        private void r_fw_delete_CheckedChanged(object sender, EventArgs e)
        {
            cmd_fw.Enabled = false;
            
        }

        /// <summary>
        /// Clears the path, so a folder holding fw4.cfg must be browsed before Convert accepts
        /// Add/Replace.
        /// </summary>
        private void r_fw_replace_CheckedChanged(object sender, EventArgs e)
        {
            cmd_fw.Enabled = true;
            txt_fw.Text = "";
        }

        /// <summary>
        /// Clears the path, so a folder holding ike.cfg must be browsed before Convert accepts
        /// Add/Replace.
        /// </summary>
        private void r_ipsec_replace_CheckedChanged(object sender, EventArgs e)
        {
            cmd_ipsec.Enabled = true;
            txt_ipsec.Text = "";
        }

        private void r_ipsec_none_CheckedChanged(object sender, EventArgs e)
        {
            cmd_ipsec.Enabled = false;
        }

        private void r_ipsec_delete_CheckedChanged(object sender, EventArgs e)
        {
            cmd_ipsec.Enabled = false;

        }

        /// <summary>
        /// Enables every section radio button and the four file browse buttons once a package has
        /// loaded. The folder browse buttons stay under the radio handlers' control. Nothing shown
        /// disables these controls again.
        /// </summary>
        private void enable_config_changes()
        {
            cmd_ssl_key.Enabled = true;
            cmd_route.Enabled = true;
            cmd_boot.Enabled = true;
            cmd_ssl_cert.Enabled = true;
            r_ipsec_replace.Enabled = true;
            r_ipsec_delete.Enabled = true;
            r_ipsec_none.Enabled = true;
            r_fw_replace.Enabled = true;
            r_fw_delete.Enabled = true;
            r_fw_none.Enabled = true;
            r_scp_replace.Enabled = true;
            r_scp_delete.Enabled = true;
            r_scp_none.Enabled = true;
            r_tmpl_delete.Enabled = true;
            r_tmpl_none.Enabled = true;
            r_tmpl_replace.Enabled = true;
            r_isa_none.Enabled = true;
            r_isa_delete.Enabled = true;
            r_isa_replace.Enabled = true;
            r_config_none.Enabled = true;
            r_config_replace.Enabled = true;

        }

        /// <summary>
        /// Deleting tmpPath\Config on close means the next run starts without an old working copy.
        /// </summary>
        private void ConfigConvert_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // "Config" is spelled as the extracted folder is. Errors are ignored so a
                // locked file never stops the form from closing.
                Directory.Delete(Path.Combine(tmpPath, "Config"), true);
                Close();            
            }
            catch
            {
            }
        }

        /// <summary>
        /// The result is discarded. A bad entry still shows the error and moves focus back to the
        /// box.
        /// </summary>
        private void tb_pri_ip_Leave(object sender, EventArgs e)
        {
            IP_Validate(sender);
        }

        /// <summary>
        /// An empty box passes, which lets either address be left out. Otherwise the text must
        /// split into exactly four non-empty dotted parts and also parse as an IP address.
        /// Validate_IPs relies on this before InSameNet and ParseSubnet read each part.
        /// </summary>
        private static bool IP_Validate(object sender)
        {
            IPAddress ip;
            String pri_ip = ((TextBox)sender).Text;
            if (pri_ip == "")
            {
                return true;
            }

            String[] sep = { "." };
            
            if (pri_ip.Split(sep, StringSplitOptions.RemoveEmptyEntries).Length != 4
                || !IPAddress.TryParse(pri_ip, out ip))
            {
                MessageBox.Show("Invalid IP Address Format","IP Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ((TextBox)sender).Focus();
                return false;
            }
            return true;
        }

        private void tb_pri_subnet_Leave(object sender, EventArgs e)
        {
            IP_Validate(sender);
        }

        private void tb_pri_gateway_Leave(object sender, EventArgs e)
        {
            IP_Validate(sender);
        }

        private void tb_sec_ip_Leave(object sender, EventArgs e)
        {
            IP_Validate(sender);
        }

        private void tb_sec_subnet_Leave(object sender, EventArgs e)
        {
            IP_Validate(sender);
        }

        private void groupBox12_Enter(object sender, EventArgs e)
        {

        }

    }
}
