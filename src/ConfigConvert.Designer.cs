namespace SOLTALIO
{
    partial class ConfigConvert
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigConvert));
            this.grpBox1 = new System.Windows.Forms.GroupBox();
            this.txt_conf = new System.Windows.Forms.TextBox();
            this.cmd_conf = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_title = new System.Windows.Forms.Label();
            this.cmd_Convert = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txt_log = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.basicTab = new System.Windows.Forms.TabPage();
            this.lbl_isa = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmd_config = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.r_config_none = new System.Windows.Forms.RadioButton();
            this.r_config_replace = new System.Windows.Forms.RadioButton();
            this.txt_config = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tb_pri_gateway = new System.Windows.Forms.TextBox();
            this.tb_pri_subnet = new System.Windows.Forms.TextBox();
            this.tb_pri_ip = new System.Windows.Forms.TextBox();
            this.lbl_pri_gw = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmd_boot = new System.Windows.Forms.Button();
            this.txt_boot = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lbl_sec_gw = new System.Windows.Forms.Label();
            this.tb_sec_subnet = new System.Windows.Forms.TextBox();
            this.tb_sec_ip = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cmd_route = new System.Windows.Forms.Button();
            this.txt_route = new System.Windows.Forms.TextBox();
            this.advancedTab = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.cmd_ssl_cert = new System.Windows.Forms.Button();
            this.lbl_ssl_cert = new System.Windows.Forms.Label();
            this.cmd_ssl_key = new System.Windows.Forms.Button();
            this.lbl_ssl_key = new System.Windows.Forms.Label();
            this.txt_ssl_cert = new System.Windows.Forms.TextBox();
            this.txt_ssl_key = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.r_tmpl_delete = new System.Windows.Forms.RadioButton();
            this.r_tmpl_none = new System.Windows.Forms.RadioButton();
            this.r_tmpl_replace = new System.Windows.Forms.RadioButton();
            this.cmd_tmpl = new System.Windows.Forms.Button();
            this.txt_tmpl = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cmd_isa = new System.Windows.Forms.Button();
            this.txt_isa = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.r_isa_none = new System.Windows.Forms.RadioButton();
            this.r_isa_delete = new System.Windows.Forms.RadioButton();
            this.r_isa_replace = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.r_ipsec_replace = new System.Windows.Forms.RadioButton();
            this.r_ipsec_delete = new System.Windows.Forms.RadioButton();
            this.r_ipsec_none = new System.Windows.Forms.RadioButton();
            this.cmd_ipsec = new System.Windows.Forms.Button();
            this.txt_ipsec = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.r_scp_replace = new System.Windows.Forms.RadioButton();
            this.r_scp_delete = new System.Windows.Forms.RadioButton();
            this.r_scp_none = new System.Windows.Forms.RadioButton();
            this.cmd_scp = new System.Windows.Forms.Button();
            this.txt_scp = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.r_fw_replace = new System.Windows.Forms.RadioButton();
            this.r_fw_delete = new System.Windows.Forms.RadioButton();
            this.r_fw_none = new System.Windows.Forms.RadioButton();
            this.cmd_fw = new System.Windows.Forms.Button();
            this.txt_fw = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.basicTab.SuspendLayout();
            this.lbl_isa.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.advancedTab.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBox1
            // 
            this.grpBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpBox1.BackColor = System.Drawing.Color.Transparent;
            this.grpBox1.Controls.Add(this.txt_conf);
            this.grpBox1.Controls.Add(this.cmd_conf);
            this.grpBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpBox1.Location = new System.Drawing.Point(11, 12);
            this.grpBox1.Margin = new System.Windows.Forms.Padding(4);
            this.grpBox1.Name = "grpBox1";
            this.grpBox1.Padding = new System.Windows.Forms.Padding(4);
            this.grpBox1.Size = new System.Drawing.Size(881, 66);
            this.grpBox1.TabIndex = 12;
            this.grpBox1.TabStop = false;
            this.grpBox1.Text = "Configuration Package";
            // 
            // txt_conf
            // 
            this.txt_conf.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt_conf.Enabled = false;
            this.txt_conf.Location = new System.Drawing.Point(23, 26);
            this.txt_conf.Margin = new System.Windows.Forms.Padding(4);
            this.txt_conf.Name = "txt_conf";
            this.txt_conf.ReadOnly = true;
            this.txt_conf.Size = new System.Drawing.Size(723, 26);
            this.txt_conf.TabIndex = 11;
            // 
            // cmd_conf
            // 
            this.cmd_conf.Location = new System.Drawing.Point(764, 25);
            this.cmd_conf.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_conf.Name = "cmd_conf";
            this.cmd_conf.Size = new System.Drawing.Size(100, 28);
            this.cmd_conf.TabIndex = 10;
            this.cmd_conf.Text = "Browse";
            this.cmd_conf.UseVisualStyleBackColor = true;
            this.cmd_conf.Click += new System.EventHandler(this.cmd_conf_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lbl_title);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(4, 19);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1389, 119);
            this.panel1.TabIndex = 16;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SOLTALIO.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(21, 17);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(277, 84);
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.Location = new System.Drawing.Point(456, 42);
            this.lbl_title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(440, 36);
            this.lbl_title.TabIndex = 16;
            this.lbl_title.Text = "@ Web Configuration Converter";
            // 
            // cmd_Convert
            // 
            this.cmd_Convert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_Convert.Location = new System.Drawing.Point(348, 18);
            this.cmd_Convert.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_Convert.Name = "cmd_Convert";
            this.cmd_Convert.Size = new System.Drawing.Size(100, 28);
            this.cmd_Convert.TabIndex = 17;
            this.cmd_Convert.Text = "Convert";
            this.cmd_Convert.UseVisualStyleBackColor = true;
            this.cmd_Convert.Click += new System.EventHandler(this.cmd_Convert_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txt_log
            // 
            this.txt_log.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_log.Location = new System.Drawing.Point(936, 482);
            this.txt_log.Margin = new System.Windows.Forms.Padding(4);
            this.txt_log.Multiline = true;
            this.txt_log.Name = "txt_log";
            this.txt_log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_log.Size = new System.Drawing.Size(452, 223);
            this.txt_log.TabIndex = 18;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmd_Convert);
            this.groupBox3.Location = new System.Drawing.Point(936, 713);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox3.Size = new System.Drawing.Size(453, 52);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            // 
            // groupBox17
            // 
            this.groupBox17.AutoSize = true;
            this.groupBox17.Controls.Add(this.tabControl1);
            this.groupBox17.Controls.Add(this.richTextBox1);
            this.groupBox17.Controls.Add(this.groupBox3);
            this.groupBox17.Controls.Add(this.txt_log);
            this.groupBox17.Controls.Add(this.panel1);
            this.groupBox17.Location = new System.Drawing.Point(0, 0);
            this.groupBox17.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox17.Size = new System.Drawing.Size(1397, 853);
            this.groupBox17.TabIndex = 21;
            this.groupBox17.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.basicTab);
            this.tabControl1.Controls.Add(this.advancedTab);
            this.tabControl1.Location = new System.Drawing.Point(7, 156);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(915, 674);
            this.tabControl1.TabIndex = 22;
            // 
            // basicTab
            // 
            this.basicTab.Controls.Add(this.grpBox1);
            this.basicTab.Controls.Add(this.lbl_isa);
            this.basicTab.Location = new System.Drawing.Point(4, 25);
            this.basicTab.Margin = new System.Windows.Forms.Padding(4);
            this.basicTab.Name = "basicTab";
            this.basicTab.Padding = new System.Windows.Forms.Padding(4);
            this.basicTab.Size = new System.Drawing.Size(907, 645);
            this.basicTab.TabIndex = 0;
            this.basicTab.Text = "Basic";
            this.basicTab.UseVisualStyleBackColor = true;
            // 
            // lbl_isa
            // 
            this.lbl_isa.BackColor = System.Drawing.Color.Transparent;
            this.lbl_isa.Controls.Add(this.groupBox6);
            this.lbl_isa.Controls.Add(this.groupBox4);
            this.lbl_isa.Controls.Add(this.groupBox12);
            this.lbl_isa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_isa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_isa.Location = new System.Drawing.Point(11, 86);
            this.lbl_isa.Margin = new System.Windows.Forms.Padding(4);
            this.lbl_isa.Name = "lbl_isa";
            this.lbl_isa.Padding = new System.Windows.Forms.Padding(4);
            this.lbl_isa.Size = new System.Drawing.Size(880, 532);
            this.lbl_isa.TabIndex = 19;
            this.lbl_isa.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmd_config);
            this.groupBox6.Controls.Add(this.groupBox7);
            this.groupBox6.Controls.Add(this.txt_config);
            this.groupBox6.Location = new System.Drawing.Point(12, 27);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(856, 90);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "RTU Configuration";
            // 
            // cmd_config
            // 
            this.cmd_config.Enabled = false;
            this.cmd_config.Location = new System.Drawing.Point(753, 55);
            this.cmd_config.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_config.Name = "cmd_config";
            this.cmd_config.Size = new System.Drawing.Size(97, 27);
            this.cmd_config.TabIndex = 32;
            this.cmd_config.Text = "Browse";
            this.cmd_config.UseVisualStyleBackColor = true;
            this.cmd_config.Click += new System.EventHandler(this.cmd_config_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.r_config_none);
            this.groupBox7.Controls.Add(this.r_config_replace);
            this.groupBox7.Location = new System.Drawing.Point(13, 17);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox7.Size = new System.Drawing.Size(255, 33);
            this.groupBox7.TabIndex = 31;
            this.groupBox7.TabStop = false;
            // 
            // r_config_none
            // 
            this.r_config_none.AutoSize = true;
            this.r_config_none.Checked = true;
            this.r_config_none.Enabled = false;
            this.r_config_none.Location = new System.Drawing.Point(9, 10);
            this.r_config_none.Margin = new System.Windows.Forms.Padding(4);
            this.r_config_none.Name = "r_config_none";
            this.r_config_none.Size = new System.Drawing.Size(113, 24);
            this.r_config_none.TabIndex = 4;
            this.r_config_none.TabStop = true;
            this.r_config_none.Text = "No Change";
            this.r_config_none.UseVisualStyleBackColor = true;
            this.r_config_none.CheckedChanged += new System.EventHandler(this.r_config_none_CheckedChanged);
            // 
            // r_config_replace
            // 
            this.r_config_replace.AutoSize = true;
            this.r_config_replace.Enabled = false;
            this.r_config_replace.Location = new System.Drawing.Point(143, 10);
            this.r_config_replace.Margin = new System.Windows.Forms.Padding(4);
            this.r_config_replace.Name = "r_config_replace";
            this.r_config_replace.Size = new System.Drawing.Size(91, 24);
            this.r_config_replace.TabIndex = 2;
            this.r_config_replace.Text = "Replace";
            this.r_config_replace.UseVisualStyleBackColor = true;
            this.r_config_replace.CheckedChanged += new System.EventHandler(this.r_config_replace_CheckedChanged);
            // 
            // txt_config
            // 
            this.txt_config.BackColor = System.Drawing.SystemColors.Control;
            this.txt_config.Enabled = false;
            this.txt_config.Location = new System.Drawing.Point(13, 55);
            this.txt_config.Margin = new System.Windows.Forms.Padding(4);
            this.txt_config.Name = "txt_config";
            this.txt_config.Size = new System.Drawing.Size(721, 26);
            this.txt_config.TabIndex = 29;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tb_pri_gateway);
            this.groupBox4.Controls.Add(this.tb_pri_subnet);
            this.groupBox4.Controls.Add(this.tb_pri_ip);
            this.groupBox4.Controls.Add(this.lbl_pri_gw);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.cmd_boot);
            this.groupBox4.Controls.Add(this.txt_boot);
            this.groupBox4.Location = new System.Drawing.Point(16, 200);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(856, 114);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Primary Ethernet Port (J3 / LAN) Configuration";
            // 
            // tb_pri_gateway
            // 
            this.tb_pri_gateway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_pri_gateway.Location = new System.Drawing.Point(576, 28);
            this.tb_pri_gateway.Margin = new System.Windows.Forms.Padding(4);
            this.tb_pri_gateway.Name = "tb_pri_gateway";
            this.tb_pri_gateway.Size = new System.Drawing.Size(143, 26);
            this.tb_pri_gateway.TabIndex = 19;
            this.tb_pri_gateway.Leave += new System.EventHandler(this.tb_pri_gateway_Leave);
            // 
            // tb_pri_subnet
            // 
            this.tb_pri_subnet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_pri_subnet.Location = new System.Drawing.Point(339, 28);
            this.tb_pri_subnet.Margin = new System.Windows.Forms.Padding(4);
            this.tb_pri_subnet.Name = "tb_pri_subnet";
            this.tb_pri_subnet.Size = new System.Drawing.Size(142, 26);
            this.tb_pri_subnet.TabIndex = 18;
            this.tb_pri_subnet.Leave += new System.EventHandler(this.tb_pri_subnet_Leave);
            // 
            // tb_pri_ip
            // 
            this.tb_pri_ip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_pri_ip.Location = new System.Drawing.Point(118, 28);
            this.tb_pri_ip.Margin = new System.Windows.Forms.Padding(4);
            this.tb_pri_ip.Name = "tb_pri_ip";
            this.tb_pri_ip.Size = new System.Drawing.Size(143, 26);
            this.tb_pri_ip.TabIndex = 17;
            this.tb_pri_ip.Leave += new System.EventHandler(this.tb_pri_ip_Leave);
            // 
            // lbl_pri_gw
            // 
            this.lbl_pri_gw.AutoSize = true;
            this.lbl_pri_gw.Location = new System.Drawing.Point(652, 20);
            this.lbl_pri_gw.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_pri_gw.Name = "lbl_pri_gw";
            this.lbl_pri_gw.Size = new System.Drawing.Size(0, 20);
            this.lbl_pri_gw.TabIndex = 16;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(491, 31);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 20);
            this.label15.TabIndex = 15;
            this.label15.Text = "Gateway :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(268, 31);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 20);
            this.label11.TabIndex = 13;
            this.label11.Text = "Subnet :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 31);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 20);
            this.label9.TabIndex = 12;
            this.label9.Text = "IP Address :";
            // 
            // cmd_boot
            // 
            this.cmd_boot.Enabled = false;
            this.cmd_boot.Location = new System.Drawing.Point(748, 68);
            this.cmd_boot.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_boot.Name = "cmd_boot";
            this.cmd_boot.Size = new System.Drawing.Size(100, 28);
            this.cmd_boot.TabIndex = 10;
            this.cmd_boot.Text = "Browse";
            this.cmd_boot.UseVisualStyleBackColor = true;
            this.cmd_boot.Click += new System.EventHandler(this.cmd_boot_Click);
            // 
            // txt_boot
            // 
            this.txt_boot.Enabled = false;
            this.txt_boot.Location = new System.Drawing.Point(8, 69);
            this.txt_boot.Margin = new System.Windows.Forms.Padding(4);
            this.txt_boot.Name = "txt_boot";
            this.txt_boot.ReadOnly = true;
            this.txt_boot.Size = new System.Drawing.Size(721, 26);
            this.txt_boot.TabIndex = 9;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.lbl_sec_gw);
            this.groupBox12.Controls.Add(this.tb_sec_subnet);
            this.groupBox12.Controls.Add(this.tb_sec_ip);
            this.groupBox12.Controls.Add(this.label19);
            this.groupBox12.Controls.Add(this.label21);
            this.groupBox12.Controls.Add(this.cmd_route);
            this.groupBox12.Controls.Add(this.txt_route);
            this.groupBox12.Location = new System.Drawing.Point(8, 369);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox12.Size = new System.Drawing.Size(856, 114);
            this.groupBox12.TabIndex = 6;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Secondary Ethernet Port (J2 / WAN) and Routing Configuration";
            this.groupBox12.Enter += new System.EventHandler(this.groupBox12_Enter);
            // 
            // lbl_sec_gw
            // 
            this.lbl_sec_gw.AutoSize = true;
            this.lbl_sec_gw.Location = new System.Drawing.Point(651, 17);
            this.lbl_sec_gw.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_sec_gw.Name = "lbl_sec_gw";
            this.lbl_sec_gw.Size = new System.Drawing.Size(0, 20);
            this.lbl_sec_gw.TabIndex = 23;
            // 
            // tb_sec_subnet
            // 
            this.tb_sec_subnet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sec_subnet.Location = new System.Drawing.Point(334, 30);
            this.tb_sec_subnet.Margin = new System.Windows.Forms.Padding(4);
            this.tb_sec_subnet.Name = "tb_sec_subnet";
            this.tb_sec_subnet.Size = new System.Drawing.Size(142, 26);
            this.tb_sec_subnet.TabIndex = 21;
            this.tb_sec_subnet.Leave += new System.EventHandler(this.tb_sec_subnet_Leave);
            // 
            // tb_sec_ip
            // 
            this.tb_sec_ip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sec_ip.Location = new System.Drawing.Point(113, 30);
            this.tb_sec_ip.Margin = new System.Windows.Forms.Padding(4);
            this.tb_sec_ip.Name = "tb_sec_ip";
            this.tb_sec_ip.Size = new System.Drawing.Size(143, 26);
            this.tb_sec_ip.TabIndex = 20;
            this.tb_sec_ip.Leave += new System.EventHandler(this.tb_sec_ip_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(263, 35);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 20);
            this.label19.TabIndex = 20;
            this.label19.Text = "Subnet :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 34);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 20);
            this.label21.TabIndex = 19;
            this.label21.Text = "IP Address :";
            // 
            // cmd_route
            // 
            this.cmd_route.Enabled = false;
            this.cmd_route.Location = new System.Drawing.Point(746, 77);
            this.cmd_route.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_route.Name = "cmd_route";
            this.cmd_route.Size = new System.Drawing.Size(100, 28);
            this.cmd_route.TabIndex = 12;
            this.cmd_route.Text = "Browse";
            this.cmd_route.UseVisualStyleBackColor = true;
            this.cmd_route.Click += new System.EventHandler(this.cmd_route_Click);
            // 
            // txt_route
            // 
            this.txt_route.Enabled = false;
            this.txt_route.Location = new System.Drawing.Point(9, 78);
            this.txt_route.Margin = new System.Windows.Forms.Padding(4);
            this.txt_route.Name = "txt_route";
            this.txt_route.ReadOnly = true;
            this.txt_route.Size = new System.Drawing.Size(721, 26);
            this.txt_route.TabIndex = 10;
            // 
            // advancedTab
            // 
            this.advancedTab.Controls.Add(this.groupBox13);
            this.advancedTab.Controls.Add(this.groupBox9);
            this.advancedTab.Controls.Add(this.groupBox8);
            this.advancedTab.Controls.Add(this.groupBox5);
            this.advancedTab.Controls.Add(this.groupBox10);
            this.advancedTab.Controls.Add(this.groupBox11);
            this.advancedTab.Location = new System.Drawing.Point(4, 25);
            this.advancedTab.Margin = new System.Windows.Forms.Padding(4);
            this.advancedTab.Name = "advancedTab";
            this.advancedTab.Padding = new System.Windows.Forms.Padding(4);
            this.advancedTab.Size = new System.Drawing.Size(907, 645);
            this.advancedTab.TabIndex = 1;
            this.advancedTab.Text = "Advanced";
            this.advancedTab.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.Color.Transparent;
            this.groupBox13.Controls.Add(this.cmd_ssl_cert);
            this.groupBox13.Controls.Add(this.lbl_ssl_cert);
            this.groupBox13.Controls.Add(this.cmd_ssl_key);
            this.groupBox13.Controls.Add(this.lbl_ssl_key);
            this.groupBox13.Controls.Add(this.txt_ssl_cert);
            this.groupBox13.Controls.Add(this.txt_ssl_key);
            this.groupBox13.Location = new System.Drawing.Point(10, 520);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox13.Size = new System.Drawing.Size(856, 76);
            this.groupBox13.TabIndex = 10;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "SSL Config";
            // 
            // cmd_ssl_cert
            // 
            this.cmd_ssl_cert.Enabled = false;
            this.cmd_ssl_cert.Location = new System.Drawing.Point(748, 43);
            this.cmd_ssl_cert.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_ssl_cert.Name = "cmd_ssl_cert";
            this.cmd_ssl_cert.Size = new System.Drawing.Size(100, 28);
            this.cmd_ssl_cert.TabIndex = 15;
            this.cmd_ssl_cert.Text = "Browse";
            this.cmd_ssl_cert.UseVisualStyleBackColor = true;
            this.cmd_ssl_cert.Click += new System.EventHandler(this.cmd_ssl_cert_Click);
            // 
            // lbl_ssl_cert
            // 
            this.lbl_ssl_cert.AutoSize = true;
            this.lbl_ssl_cert.Location = new System.Drawing.Point(7, 49);
            this.lbl_ssl_cert.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ssl_cert.Name = "lbl_ssl_cert";
            this.lbl_ssl_cert.Size = new System.Drawing.Size(101, 17);
            this.lbl_ssl_cert.TabIndex = 6;
            this.lbl_ssl_cert.Text = "SSL Certificate";
            // 
            // cmd_ssl_key
            // 
            this.cmd_ssl_key.Enabled = false;
            this.cmd_ssl_key.Location = new System.Drawing.Point(748, 14);
            this.cmd_ssl_key.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_ssl_key.Name = "cmd_ssl_key";
            this.cmd_ssl_key.Size = new System.Drawing.Size(100, 28);
            this.cmd_ssl_key.TabIndex = 14;
            this.cmd_ssl_key.Text = "Browse";
            this.cmd_ssl_key.UseVisualStyleBackColor = true;
            this.cmd_ssl_key.Click += new System.EventHandler(this.cmd_ssl_key_Click);
            // 
            // lbl_ssl_key
            // 
            this.lbl_ssl_key.AutoSize = true;
            this.lbl_ssl_key.Location = new System.Drawing.Point(8, 20);
            this.lbl_ssl_key.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ssl_key.Name = "lbl_ssl_key";
            this.lbl_ssl_key.Size = new System.Drawing.Size(62, 17);
            this.lbl_ssl_key.TabIndex = 5;
            this.lbl_ssl_key.Text = "SSL Key";
            // 
            // txt_ssl_cert
            // 
            this.txt_ssl_cert.Enabled = false;
            this.txt_ssl_cert.Location = new System.Drawing.Point(143, 44);
            this.txt_ssl_cert.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ssl_cert.Name = "txt_ssl_cert";
            this.txt_ssl_cert.ReadOnly = true;
            this.txt_ssl_cert.Size = new System.Drawing.Size(589, 22);
            this.txt_ssl_cert.TabIndex = 13;
            // 
            // txt_ssl_key
            // 
            this.txt_ssl_key.Enabled = false;
            this.txt_ssl_key.Location = new System.Drawing.Point(143, 15);
            this.txt_ssl_key.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ssl_key.Name = "txt_ssl_key";
            this.txt_ssl_key.ReadOnly = true;
            this.txt_ssl_key.Size = new System.Drawing.Size(589, 22);
            this.txt_ssl_key.TabIndex = 12;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox1);
            this.groupBox9.Controls.Add(this.cmd_tmpl);
            this.groupBox9.Controls.Add(this.txt_tmpl);
            this.groupBox9.Location = new System.Drawing.Point(13, 26);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox9.Size = new System.Drawing.Size(856, 90);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Templates";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.r_tmpl_delete);
            this.groupBox1.Controls.Add(this.r_tmpl_none);
            this.groupBox1.Controls.Add(this.r_tmpl_replace);
            this.groupBox1.Location = new System.Drawing.Point(15, 14);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(388, 33);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // r_tmpl_delete
            // 
            this.r_tmpl_delete.AutoSize = true;
            this.r_tmpl_delete.Enabled = false;
            this.r_tmpl_delete.Location = new System.Drawing.Point(141, 9);
            this.r_tmpl_delete.Margin = new System.Windows.Forms.Padding(4);
            this.r_tmpl_delete.Name = "r_tmpl_delete";
            this.r_tmpl_delete.Size = new System.Drawing.Size(70, 21);
            this.r_tmpl_delete.TabIndex = 5;
            this.r_tmpl_delete.Text = "Delete";
            this.r_tmpl_delete.UseVisualStyleBackColor = true;
            this.r_tmpl_delete.CheckedChanged += new System.EventHandler(this.r_tmpl_delete_CheckedChanged);
            // 
            // r_tmpl_none
            // 
            this.r_tmpl_none.AutoSize = true;
            this.r_tmpl_none.Checked = true;
            this.r_tmpl_none.Enabled = false;
            this.r_tmpl_none.Location = new System.Drawing.Point(9, 10);
            this.r_tmpl_none.Margin = new System.Windows.Forms.Padding(4);
            this.r_tmpl_none.Name = "r_tmpl_none";
            this.r_tmpl_none.Size = new System.Drawing.Size(100, 21);
            this.r_tmpl_none.TabIndex = 4;
            this.r_tmpl_none.TabStop = true;
            this.r_tmpl_none.Text = "No Change";
            this.r_tmpl_none.UseVisualStyleBackColor = true;
            this.r_tmpl_none.CheckedChanged += new System.EventHandler(this.r_tmpl_none_CheckedChanged);
            // 
            // r_tmpl_replace
            // 
            this.r_tmpl_replace.AutoSize = true;
            this.r_tmpl_replace.Enabled = false;
            this.r_tmpl_replace.Location = new System.Drawing.Point(233, 9);
            this.r_tmpl_replace.Margin = new System.Windows.Forms.Padding(4);
            this.r_tmpl_replace.Name = "r_tmpl_replace";
            this.r_tmpl_replace.Size = new System.Drawing.Size(110, 21);
            this.r_tmpl_replace.TabIndex = 2;
            this.r_tmpl_replace.Text = "Add/Replace";
            this.r_tmpl_replace.UseVisualStyleBackColor = true;
            this.r_tmpl_replace.CheckedChanged += new System.EventHandler(this.r_tmpl_replace_CheckedChanged);
            // 
            // cmd_tmpl
            // 
            this.cmd_tmpl.Enabled = false;
            this.cmd_tmpl.Location = new System.Drawing.Point(753, 52);
            this.cmd_tmpl.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_tmpl.Name = "cmd_tmpl";
            this.cmd_tmpl.Size = new System.Drawing.Size(100, 28);
            this.cmd_tmpl.TabIndex = 16;
            this.cmd_tmpl.Text = "Browse";
            this.cmd_tmpl.UseVisualStyleBackColor = true;
            this.cmd_tmpl.Click += new System.EventHandler(this.cmd_tmpl_Click);
            // 
            // txt_tmpl
            // 
            this.txt_tmpl.Enabled = false;
            this.txt_tmpl.Location = new System.Drawing.Point(15, 55);
            this.txt_tmpl.Margin = new System.Windows.Forms.Padding(4);
            this.txt_tmpl.Name = "txt_tmpl";
            this.txt_tmpl.ReadOnly = true;
            this.txt_tmpl.Size = new System.Drawing.Size(720, 22);
            this.txt_tmpl.TabIndex = 15;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cmd_isa);
            this.groupBox8.Controls.Add(this.txt_isa);
            this.groupBox8.Controls.Add(this.groupBox2);
            this.groupBox8.Location = new System.Drawing.Point(13, 123);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox8.Size = new System.Drawing.Size(856, 94);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "ISaGRAF";
            // 
            // cmd_isa
            // 
            this.cmd_isa.Enabled = false;
            this.cmd_isa.Location = new System.Drawing.Point(753, 53);
            this.cmd_isa.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_isa.Name = "cmd_isa";
            this.cmd_isa.Size = new System.Drawing.Size(100, 28);
            this.cmd_isa.TabIndex = 18;
            this.cmd_isa.Text = "Browse";
            this.cmd_isa.UseVisualStyleBackColor = true;
            this.cmd_isa.Click += new System.EventHandler(this.cmd_isa_Click);
            // 
            // txt_isa
            // 
            this.txt_isa.Enabled = false;
            this.txt_isa.Location = new System.Drawing.Point(13, 55);
            this.txt_isa.Margin = new System.Windows.Forms.Padding(4);
            this.txt_isa.Name = "txt_isa";
            this.txt_isa.ReadOnly = true;
            this.txt_isa.Size = new System.Drawing.Size(721, 22);
            this.txt_isa.TabIndex = 16;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.r_isa_none);
            this.groupBox2.Controls.Add(this.r_isa_delete);
            this.groupBox2.Controls.Add(this.r_isa_replace);
            this.groupBox2.Location = new System.Drawing.Point(13, 15);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(389, 33);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            // 
            // r_isa_none
            // 
            this.r_isa_none.AutoSize = true;
            this.r_isa_none.Checked = true;
            this.r_isa_none.Enabled = false;
            this.r_isa_none.Location = new System.Drawing.Point(9, 10);
            this.r_isa_none.Margin = new System.Windows.Forms.Padding(4);
            this.r_isa_none.Name = "r_isa_none";
            this.r_isa_none.Size = new System.Drawing.Size(100, 21);
            this.r_isa_none.TabIndex = 11;
            this.r_isa_none.TabStop = true;
            this.r_isa_none.Text = "No Change";
            this.r_isa_none.UseVisualStyleBackColor = true;
            this.r_isa_none.CheckedChanged += new System.EventHandler(this.r_isa_none_CheckedChanged);
            // 
            // r_isa_delete
            // 
            this.r_isa_delete.AutoSize = true;
            this.r_isa_delete.Enabled = false;
            this.r_isa_delete.Location = new System.Drawing.Point(143, 10);
            this.r_isa_delete.Margin = new System.Windows.Forms.Padding(4);
            this.r_isa_delete.Name = "r_isa_delete";
            this.r_isa_delete.Size = new System.Drawing.Size(70, 21);
            this.r_isa_delete.TabIndex = 10;
            this.r_isa_delete.Text = "Delete";
            this.r_isa_delete.UseVisualStyleBackColor = true;
            this.r_isa_delete.CheckedChanged += new System.EventHandler(this.r_isa_delete_CheckedChanged);
            // 
            // r_isa_replace
            // 
            this.r_isa_replace.AutoSize = true;
            this.r_isa_replace.Enabled = false;
            this.r_isa_replace.Location = new System.Drawing.Point(235, 10);
            this.r_isa_replace.Margin = new System.Windows.Forms.Padding(4);
            this.r_isa_replace.Name = "r_isa_replace";
            this.r_isa_replace.Size = new System.Drawing.Size(110, 21);
            this.r_isa_replace.TabIndex = 8;
            this.r_isa_replace.Text = "Add/Replace";
            this.r_isa_replace.UseVisualStyleBackColor = true;
            this.r_isa_replace.CheckedChanged += new System.EventHandler(this.r_isa_replace_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox15);
            this.groupBox5.Controls.Add(this.cmd_ipsec);
            this.groupBox5.Controls.Add(this.txt_ipsec);
            this.groupBox5.Location = new System.Drawing.Point(13, 319);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(856, 87);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "IPsec Config";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.r_ipsec_replace);
            this.groupBox15.Controls.Add(this.r_ipsec_delete);
            this.groupBox15.Controls.Add(this.r_ipsec_none);
            this.groupBox15.Location = new System.Drawing.Point(7, 17);
            this.groupBox15.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox15.Size = new System.Drawing.Size(392, 33);
            this.groupBox15.TabIndex = 22;
            this.groupBox15.TabStop = false;
            // 
            // r_ipsec_replace
            // 
            this.r_ipsec_replace.AutoSize = true;
            this.r_ipsec_replace.Enabled = false;
            this.r_ipsec_replace.Location = new System.Drawing.Point(237, 10);
            this.r_ipsec_replace.Margin = new System.Windows.Forms.Padding(4);
            this.r_ipsec_replace.Name = "r_ipsec_replace";
            this.r_ipsec_replace.Size = new System.Drawing.Size(110, 21);
            this.r_ipsec_replace.TabIndex = 2;
            this.r_ipsec_replace.Text = "Add/Replace";
            this.r_ipsec_replace.UseVisualStyleBackColor = true;
            this.r_ipsec_replace.CheckedChanged += new System.EventHandler(this.r_ipsec_replace_CheckedChanged);
            // 
            // r_ipsec_delete
            // 
            this.r_ipsec_delete.AutoSize = true;
            this.r_ipsec_delete.Enabled = false;
            this.r_ipsec_delete.Location = new System.Drawing.Point(145, 9);
            this.r_ipsec_delete.Margin = new System.Windows.Forms.Padding(4);
            this.r_ipsec_delete.Name = "r_ipsec_delete";
            this.r_ipsec_delete.Size = new System.Drawing.Size(70, 21);
            this.r_ipsec_delete.TabIndex = 1;
            this.r_ipsec_delete.Text = "Delete";
            this.r_ipsec_delete.UseVisualStyleBackColor = true;
            this.r_ipsec_delete.CheckedChanged += new System.EventHandler(this.r_ipsec_delete_CheckedChanged);
            // 
            // r_ipsec_none
            // 
            this.r_ipsec_none.AutoSize = true;
            this.r_ipsec_none.Checked = true;
            this.r_ipsec_none.Enabled = false;
            this.r_ipsec_none.Location = new System.Drawing.Point(8, 10);
            this.r_ipsec_none.Margin = new System.Windows.Forms.Padding(4);
            this.r_ipsec_none.Name = "r_ipsec_none";
            this.r_ipsec_none.Size = new System.Drawing.Size(100, 21);
            this.r_ipsec_none.TabIndex = 0;
            this.r_ipsec_none.TabStop = true;
            this.r_ipsec_none.Text = "No Change";
            this.r_ipsec_none.UseVisualStyleBackColor = true;
            this.r_ipsec_none.CheckedChanged += new System.EventHandler(this.r_ipsec_none_CheckedChanged);
            // 
            // cmd_ipsec
            // 
            this.cmd_ipsec.Enabled = false;
            this.cmd_ipsec.Location = new System.Drawing.Point(747, 53);
            this.cmd_ipsec.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_ipsec.Name = "cmd_ipsec";
            this.cmd_ipsec.Size = new System.Drawing.Size(100, 28);
            this.cmd_ipsec.TabIndex = 1;
            this.cmd_ipsec.Text = "Browse";
            this.cmd_ipsec.UseVisualStyleBackColor = true;
            this.cmd_ipsec.Click += new System.EventHandler(this.cmd_ipsec_Click);
            // 
            // txt_ipsec
            // 
            this.txt_ipsec.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ipsec.Enabled = false;
            this.txt_ipsec.Location = new System.Drawing.Point(8, 55);
            this.txt_ipsec.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ipsec.Name = "txt_ipsec";
            this.txt_ipsec.Size = new System.Drawing.Size(723, 22);
            this.txt_ipsec.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox14);
            this.groupBox10.Controls.Add(this.cmd_scp);
            this.groupBox10.Controls.Add(this.txt_scp);
            this.groupBox10.Location = new System.Drawing.Point(13, 414);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox10.Size = new System.Drawing.Size(856, 85);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Scripts";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.r_scp_replace);
            this.groupBox14.Controls.Add(this.r_scp_delete);
            this.groupBox14.Controls.Add(this.r_scp_none);
            this.groupBox14.Location = new System.Drawing.Point(16, 14);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox14.Size = new System.Drawing.Size(387, 33);
            this.groupBox14.TabIndex = 21;
            this.groupBox14.TabStop = false;
            // 
            // r_scp_replace
            // 
            this.r_scp_replace.AutoSize = true;
            this.r_scp_replace.Enabled = false;
            this.r_scp_replace.Location = new System.Drawing.Point(232, 10);
            this.r_scp_replace.Margin = new System.Windows.Forms.Padding(4);
            this.r_scp_replace.Name = "r_scp_replace";
            this.r_scp_replace.Size = new System.Drawing.Size(110, 21);
            this.r_scp_replace.TabIndex = 2;
            this.r_scp_replace.Text = "Add/Replace";
            this.r_scp_replace.UseVisualStyleBackColor = true;
            this.r_scp_replace.CheckedChanged += new System.EventHandler(this.r_scp_replace_CheckedChanged);
            // 
            // r_scp_delete
            // 
            this.r_scp_delete.AutoSize = true;
            this.r_scp_delete.Enabled = false;
            this.r_scp_delete.Location = new System.Drawing.Point(140, 10);
            this.r_scp_delete.Margin = new System.Windows.Forms.Padding(4);
            this.r_scp_delete.Name = "r_scp_delete";
            this.r_scp_delete.Size = new System.Drawing.Size(70, 21);
            this.r_scp_delete.TabIndex = 1;
            this.r_scp_delete.Text = "Delete";
            this.r_scp_delete.UseVisualStyleBackColor = true;
            this.r_scp_delete.CheckedChanged += new System.EventHandler(this.r_scp_delete_CheckedChanged);
            // 
            // r_scp_none
            // 
            this.r_scp_none.AutoSize = true;
            this.r_scp_none.Checked = true;
            this.r_scp_none.Enabled = false;
            this.r_scp_none.Location = new System.Drawing.Point(8, 10);
            this.r_scp_none.Margin = new System.Windows.Forms.Padding(4);
            this.r_scp_none.Name = "r_scp_none";
            this.r_scp_none.Size = new System.Drawing.Size(100, 21);
            this.r_scp_none.TabIndex = 0;
            this.r_scp_none.TabStop = true;
            this.r_scp_none.Text = "No Change";
            this.r_scp_none.UseVisualStyleBackColor = true;
            this.r_scp_none.CheckedChanged += new System.EventHandler(this.r_scp_none_CheckedChanged);
            // 
            // cmd_scp
            // 
            this.cmd_scp.Enabled = false;
            this.cmd_scp.Location = new System.Drawing.Point(747, 49);
            this.cmd_scp.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_scp.Name = "cmd_scp";
            this.cmd_scp.Size = new System.Drawing.Size(100, 28);
            this.cmd_scp.TabIndex = 20;
            this.cmd_scp.Text = "Browse";
            this.cmd_scp.UseVisualStyleBackColor = true;
            this.cmd_scp.Click += new System.EventHandler(this.cmd_scp_Click);
            // 
            // txt_scp
            // 
            this.txt_scp.Enabled = false;
            this.txt_scp.Location = new System.Drawing.Point(13, 53);
            this.txt_scp.Margin = new System.Windows.Forms.Padding(4);
            this.txt_scp.Name = "txt_scp";
            this.txt_scp.ReadOnly = true;
            this.txt_scp.Size = new System.Drawing.Size(721, 22);
            this.txt_scp.TabIndex = 19;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox16);
            this.groupBox11.Controls.Add(this.cmd_fw);
            this.groupBox11.Controls.Add(this.txt_fw);
            this.groupBox11.Location = new System.Drawing.Point(13, 224);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox11.Size = new System.Drawing.Size(856, 87);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Firewall";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.r_fw_replace);
            this.groupBox16.Controls.Add(this.r_fw_delete);
            this.groupBox16.Controls.Add(this.r_fw_none);
            this.groupBox16.Location = new System.Drawing.Point(12, 15);
            this.groupBox16.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox16.Size = new System.Drawing.Size(391, 33);
            this.groupBox16.TabIndex = 23;
            this.groupBox16.TabStop = false;
            // 
            // r_fw_replace
            // 
            this.r_fw_replace.AutoSize = true;
            this.r_fw_replace.Enabled = false;
            this.r_fw_replace.Location = new System.Drawing.Point(236, 7);
            this.r_fw_replace.Margin = new System.Windows.Forms.Padding(4);
            this.r_fw_replace.Name = "r_fw_replace";
            this.r_fw_replace.Size = new System.Drawing.Size(110, 21);
            this.r_fw_replace.TabIndex = 2;
            this.r_fw_replace.Text = "Add/Replace";
            this.r_fw_replace.UseVisualStyleBackColor = true;
            this.r_fw_replace.CheckedChanged += new System.EventHandler(this.r_fw_replace_CheckedChanged);
            // 
            // r_fw_delete
            // 
            this.r_fw_delete.AutoSize = true;
            this.r_fw_delete.Enabled = false;
            this.r_fw_delete.Location = new System.Drawing.Point(144, 9);
            this.r_fw_delete.Margin = new System.Windows.Forms.Padding(4);
            this.r_fw_delete.Name = "r_fw_delete";
            this.r_fw_delete.Size = new System.Drawing.Size(70, 21);
            this.r_fw_delete.TabIndex = 1;
            this.r_fw_delete.Text = "Delete";
            this.r_fw_delete.UseVisualStyleBackColor = true;
            this.r_fw_delete.CheckedChanged += new System.EventHandler(this.r_fw_delete_CheckedChanged);
            // 
            // r_fw_none
            // 
            this.r_fw_none.AutoSize = true;
            this.r_fw_none.Checked = true;
            this.r_fw_none.Enabled = false;
            this.r_fw_none.Location = new System.Drawing.Point(8, 10);
            this.r_fw_none.Margin = new System.Windows.Forms.Padding(4);
            this.r_fw_none.Name = "r_fw_none";
            this.r_fw_none.Size = new System.Drawing.Size(100, 21);
            this.r_fw_none.TabIndex = 0;
            this.r_fw_none.TabStop = true;
            this.r_fw_none.Text = "No Change";
            this.r_fw_none.UseVisualStyleBackColor = true;
            this.r_fw_none.CheckedChanged += new System.EventHandler(this.r_fw_none_CheckedChanged);
            // 
            // cmd_fw
            // 
            this.cmd_fw.Enabled = false;
            this.cmd_fw.Location = new System.Drawing.Point(753, 52);
            this.cmd_fw.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_fw.Name = "cmd_fw";
            this.cmd_fw.Size = new System.Drawing.Size(100, 28);
            this.cmd_fw.TabIndex = 19;
            this.cmd_fw.Text = "Browse";
            this.cmd_fw.UseVisualStyleBackColor = true;
            this.cmd_fw.Click += new System.EventHandler(this.cmd_fw_Click);
            // 
            // txt_fw
            // 
            this.txt_fw.Enabled = false;
            this.txt_fw.Location = new System.Drawing.Point(13, 54);
            this.txt_fw.Margin = new System.Windows.Forms.Padding(4);
            this.txt_fw.Name = "txt_fw";
            this.txt_fw.ReadOnly = true;
            this.txt_fw.Size = new System.Drawing.Size(721, 22);
            this.txt_fw.TabIndex = 18;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.ForeColor = System.Drawing.Color.Black;
            this.richTextBox1.Location = new System.Drawing.Point(936, 149);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(453, 326);
            this.richTextBox1.TabIndex = 21;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // ConfigConvert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1401, 843);
            this.Controls.Add(this.groupBox17);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ConfigConvert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Config Converter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigConvert_FormClosing);
            this.Load += new System.EventHandler(this.ConfigConvert_Load);
            this.Resize += new System.EventHandler(this.ConfigConvert_Resize);
            this.grpBox1.ResumeLayout(false);
            this.grpBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.basicTab.ResumeLayout(false);
            this.lbl_isa.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.advancedTab.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmd_conf;
        private System.Windows.Forms.Button cmd_Convert;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txt_log;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.TextBox txt_conf;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox lbl_isa;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton r_ipsec_replace;
        private System.Windows.Forms.RadioButton r_ipsec_delete;
        private System.Windows.Forms.RadioButton r_ipsec_none;
        private System.Windows.Forms.Button cmd_ipsec;
        private System.Windows.Forms.TextBox txt_ipsec;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label lbl_sec_gw;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button cmd_route;
        private System.Windows.Forms.TextBox txt_route;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lbl_pri_gw;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button cmd_boot;
        private System.Windows.Forms.TextBox txt_boot;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton r_fw_replace;
        private System.Windows.Forms.RadioButton r_fw_delete;
        private System.Windows.Forms.RadioButton r_fw_none;
        private System.Windows.Forms.Button cmd_fw;
        private System.Windows.Forms.TextBox txt_fw;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.RadioButton r_scp_replace;
        private System.Windows.Forms.RadioButton r_scp_delete;
        private System.Windows.Forms.RadioButton r_scp_none;
        private System.Windows.Forms.Button cmd_scp;
        private System.Windows.Forms.TextBox txt_scp;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button cmd_isa;
        private System.Windows.Forms.TextBox txt_isa;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton r_isa_none;
        private System.Windows.Forms.RadioButton r_isa_delete;
        private System.Windows.Forms.RadioButton r_isa_replace;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button cmd_config;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton r_config_none;
        private System.Windows.Forms.RadioButton r_config_replace;
        private System.Windows.Forms.TextBox txt_config;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TextBox tb_pri_ip;
        private System.Windows.Forms.TextBox tb_pri_subnet;
        private System.Windows.Forms.TextBox tb_pri_gateway;
        private System.Windows.Forms.TextBox tb_sec_subnet;
        private System.Windows.Forms.TextBox tb_sec_ip;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage basicTab;
        private System.Windows.Forms.TabPage advancedTab;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton r_tmpl_delete;
        private System.Windows.Forms.RadioButton r_tmpl_none;
        private System.Windows.Forms.RadioButton r_tmpl_replace;
        private System.Windows.Forms.Button cmd_tmpl;
        private System.Windows.Forms.TextBox txt_tmpl;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button cmd_ssl_cert;
        private System.Windows.Forms.Label lbl_ssl_cert;
        private System.Windows.Forms.Button cmd_ssl_key;
        private System.Windows.Forms.Label lbl_ssl_key;
        private System.Windows.Forms.TextBox txt_ssl_cert;
        private System.Windows.Forms.TextBox txt_ssl_key;
    }
}
