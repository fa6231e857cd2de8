/*
 * Upgrades a set of XML configuration files in a destination folder to a newer firmware layout,
 * taking defaults and missing blocks from template files in a source folder. An instance is built
 * from one of two converter objects; it copies that object's firmware number and, only in GUI
 * mode, forwards progress and error text to it. updateConfiguration stores both folder paths in
 * fields that every private helper reads, then runs a fixed sequence of per-file updates and
 * finally stamps every top-level XML file with the firmware number. updateTemplates applies the
 * DNPM IED update to each file in a DNPM subfolder before stamping. Most helpers catch their own
 * exceptions and only log, but moveTemplateFiles, updateAstConf and updateAnunctorXml do not, so
 * an exception in any of them leaves updateConfiguration before the later steps run.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Globalization;

namespace SOLTALIO
{
    /// <summary>
    /// Holds per-run state: the two folder paths are set by each public entry point and must be set
    /// before any private helper runs, since every helper builds its file paths from them.
    /// </summary>
    class Convert
    {
        /// <summary>
        /// Records which constructor was used and is checked by printLogMessage; it holds either
        /// GUI_TYPE or INITIAL_INSTALL_TYPE.
        /// </summary>
        private int convertType;
        /// <summary>
        /// Folder holding the template files. It is empty until updateConfiguration or
        /// updateTemplates sets it.
        /// </summary>
        private string srcPath;
        /// <summary>
        /// Folder whose files are modified in place.
        /// </summary>
        private string destPath;
        /// <summary>
        /// Copied once from the converter object at construction. updateVersionTag writes it into
        /// the VER attribute of each XML root element.
        /// </summary>
        private string fwNum;
        /// <summary>
        /// Only one of these two references is set, depending on the constructor; the other stays
        /// null.
        /// </summary>
        private InitialInstallConvert InitialConfigConvertor;
        /// <summary>
        /// Used only when convertType is GUI_TYPE, so the null reference left by the other
        /// constructor is never dereferenced.
        /// </summary>
        private ConfigConvert ConfigConvertor;
        public const int GUI_TYPE = 0;
        public const int INITIAL_INSTALL_TYPE = 1;
        #region Constructor
        /// <summary>
        /// GUI mode: log messages are sent to the supplied object's logMsg.
        /// </summary>
        public Convert(ConfigConvert obj)
        {
            srcPath = "";
            destPath = "";
            ConfigConvertor = obj;
            fwNum = ConfigConvertor.FWNum;
            convertType = GUI_TYPE;
        }
        /// <summary>
        /// Install mode: printLogMessage drops every message, so all errors caught by the helpers
        /// pass silently.
        /// </summary>
        public Convert(InitialInstallConvert obj)
        {
            srcPath = "";
            destPath = "";
            InitialConfigConvertor = obj;
            fwNum = InitialConfigConvertor.FWNum;
            convertType = INITIAL_INSTALL_TYPE;

        }

        #endregion
        #region Util Functions
        /// <summary>
        /// Forwards a message only in GUI mode. In install mode the many catch blocks that call it
        /// report nothing.
        /// </summary>
        private void printLogMessage(string msg)
        {
            if (convertType == GUI_TYPE)
            {
                ConfigConvertor.logMsg(msg);
            }
        }
        #endregion
        #region FWC Update Config Functions
        /// <summary>
        /// Runs the whole upgrade in a fixed order. moveTemplateFiles comes first because later
        /// steps load files it may create in the destination (for example cmdlog.xml). The version
        /// stamp comes last so that it applies to the files as they stand after all edits.
        /// </summary>
        public void updateConfiguration(string inSrcPath, string inDestPath)
        {
            this.srcPath = inSrcPath;
            this.destPath = inDestPath;

            // Not wrapped in a try block: a missing template file throws here and stops every
            // later step.
            moveTemplateFiles();
            // Has no catch of its own, so a missing or malformed astconf.xml also ends the run at
            // this point.
            updateAstConf();
            updateProtocolConfig();
            // Each of the two IED routines catches its own errors, so a failure in one does not
            // prevent the other.
            updateIedFiles();
            updateTTEConfig();

            updateCalcConfig();
            updateRtuSts();
            updateRTUSetup();
            updateTimeXml();
            updateAlarmsXml();
            updateCmdLogXml();
            // Also has no catch, so an exception here skips the version stamp below.
            updateAnunctorXml();

            //Update Version tag.
            printLogMessage("Updating Configuration Version Tag.");
            // Non-recursive: only files directly inside the destination folder are stamped.
            updateVersionTag(inDestPath, false);
        }

        /// <summary>
        /// Converts DNPM template files and then stamps versions on the folder and its immediate
        /// subfolders.
        /// </summary>
        public void updateTemplates(string inSrcPath, string inDestPath)
        {
            this.srcPath = inSrcPath;
            this.destPath = inDestPath;

            // When there is no DNPM subfolder, nothing is converted, but version stamping below
            // still runs.
            if (Directory.Exists(Path.Combine(inDestPath, "DNPM")))
            {
                // All files are listed regardless of extension. A file that fails to load is
                // logged by the catch in updateDNPMied, and the loop continues.
                string[] allFiles = Directory.GetFiles(Path.Combine(inDestPath, "DNPM"));
                if (allFiles.Length != 0)
                    printLogMessage("Converting DNPM Templates");
                foreach (string afile in allFiles)
                {
                    updateDNPMied(afile);
                }
            }
            printLogMessage("Updating Templates Version Tag.");
            // True makes updateVersionTag visit each immediate subfolder once. Those calls pass
            // false, so stamping reaches exactly one level below.
            updateVersionTag(inDestPath, true);
        }
        //update flags according to secureflags
        public void updateBootFlags(String inSrcPath, String inDestPath, int ipSecFlags)
        {
            // Reads the hex flags in BOOT/BOOTLINE's f attribute. A value at or below 0x28 is
            // replaced by a fixed flag set. A larger value gets bits 0x300000 OR-ed in, but only
            // when ipSecFlags is negative; otherwise the file is left unsaved. A missing file, a
            // missing node or unparsable text all end in the catch.
            XmlDocument bootXml = new XmlDocument();
            try
            {
                bootXml.Load(Path.Combine(inDestPath, "bootline.xml"));

                int iBootFlags;
                XmlElement curTag = (XmlElement)bootXml.SelectSingleNode("BOOT/BOOTLINE");
                // Substring(2) drops a two-character prefix before parsing as hex. For example,
                // "0x28" becomes "28", which is 40, so it takes the first branch. Text shorter
                // than two characters throws and is caught.
                iBootFlags = int.Parse(curTag.GetAttribute("f").Substring(2), System.Globalization.NumberStyles.HexNumber);
                if (iBootFlags <= 0x28)
                {
                    curTag.SetAttribute("f", "0x3b4028");
                    printLogMessage("Converting to Secure Bootline");
                    bootXml.Save(Path.Combine(inDestPath, "bootline.xml"));
                }
                else
                {
                    if (ipSecFlags < 0)
                    {
                        // Example: flags 0x400028 OR 0x300000 gives 0x700028.
                        iBootFlags = iBootFlags | 0x300000;
                        // "X6" gives uppercase hex padded to at least six digits, so 0x1234 would
                        // be written as "0x001234". Longer values keep all their digits.
                        String hexa = "0x" + iBootFlags.ToString("X6");
                        curTag.SetAttribute("f", hexa);
                        bootXml.Save(Path.Combine(inDestPath, "bootline.xml"));
                    }
                }

            }
            catch
            {
                printLogMessage("Error: Error occured in updateBootFlag().");
            }
        }
        #endregion
        #region Update Version 8.1.6.0 Helper Functions

        /* This function clears any read only attributes from all the files in a directory.
         * Then it resets the Firmware version number in all the XML files to match the destination
         * firmware.
         * Before finishing, it recurses into all subdirectories to do the same operations.
         */
        private void updateVersionTag(string sourceDirectory,bool recurse)
        {
            // Every file in the folder, XML or not, has its read-only flag cleared; this also lets
            // the later Save calls in other helpers overwrite these files.
            string[] listFile = Directory.GetFiles(sourceDirectory);

            foreach (string file in listFile)
            {
                // XOR is safe here only because the if below has already confirmed that the
                // read-only bit is set; XOR then turns it off.
                FileAttributes attributes = File.GetAttributes(file);
                //Remove Read only attributes if it exists
                if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    File.SetAttributes(file, attributes ^ FileAttributes.ReadOnly);

                XmlDocument currXmlDoc = new XmlDocument();
                try
                {
                    // The test looks at the whole lower-cased path, so names like "x.xml.bak" are
                    // loaded too. Any load or save failure is logged, and the loop moves on to the
                    // next file.
                    if (file.ToLower().Contains(".xml"))
                    {
                        currXmlDoc.Load(file);
                        // The document's first child is replaced with a declaration of version
                        // 1.0, windows-1252 encoding and standalone "yes". Save then writes the
                        // file in that encoding.
                        XmlDeclaration xdec = currXmlDoc.CreateXmlDeclaration("1.0", "windows-1252", "yes");
                        currXmlDoc.ReplaceChild(xdec, currXmlDoc.FirstChild);

                        // Overwrites VER unconditionally, unlike the fill-only-if-empty defaults
                        // used elsewhere.
                        currXmlDoc.DocumentElement.SetAttribute("VER", fwNum);
                        currXmlDoc.Save(file);

                    }
                }
                catch
                {
                    printLogMessage("Error : Unable to process " + Path.GetFileName(file));
                }
            }
            
            // Subfolders are visited with recurse false, so deeper folders are never reached.
            if(recurse)
            {
                string[] listDirectory = Directory.GetDirectories(sourceDirectory);

                foreach (string directory in listDirectory)
                {
                    updateVersionTag(directory, false);
                }
            }
        }
        /// <summary>
        /// Writes the value only when the attribute is missing or empty, since GetAttribute returns
        /// an empty string for a missing attribute. Values already present are kept, which makes
        /// repeated runs leave them unchanged. A null element throws inside the try, and the error
        /// is logged. So callers that pass the result of a failed SelectSingleNode only log and
        /// continue. An empty value adds an empty attribute when it is missing.
        /// </summary>
        private void my_setAttribute(ref XmlElement mycurNode, string myattName, string myattValue)
        {
            try
            {
                if (String.IsNullOrEmpty(mycurNode.GetAttribute(myattName)))
                {
                    mycurNode.SetAttribute(myattName, myattValue);
                }
            }
            catch
            {
                printLogMessage("Error: Error occured while updating Attribute.");
            }
        }
        /*This function copies required default template files from fwc source directory to atcc destination directory */
        private void moveTemplateFiles()
        {
            // These four templates always overwrite the destination copies.
            File.Copy(Path.Combine(srcPath, "features.xml"), Path.Combine(destPath, "features.xml"), true);
            File.Copy(Path.Combine(srcPath, "ptemp.xml"), Path.Combine(destPath, "ptemp.xml"), true);
            File.Copy(Path.Combine(srcPath, "relays.xml"), Path.Combine(destPath, "relays.xml"), true);
            File.Copy(Path.Combine(srcPath, "sfbtemp.xml"), Path.Combine(destPath, "sfbtemp.xml"), true);
            // The remaining files are copied only when absent, so existing destination copies keep
            // their content.
            if (!File.Exists(Path.Combine(destPath, "cmdlog.xml")))
                File.Copy(Path.Combine(srcPath, "cmdlog.xml"), Path.Combine(destPath, "cmdlog.xml"), false);
            if (!File.Exists(Path.Combine(destPath, "c3835.xml")))
                File.Copy(Path.Combine(srcPath, "c3835.xml"), Path.Combine(destPath, "c3835.xml"), false);
            if (!File.Exists(Path.Combine(destPath, "mcdapp.xml")))
                File.Copy(Path.Combine(srcPath, "mcdapp.xml"), Path.Combine(destPath, "mcdapp.xml"), false);
            if (!File.Exists(Path.Combine(destPath, "ftppush.xml")))
                File.Copy(Path.Combine(srcPath, "ftppush.xml"), Path.Combine(destPath, "ftppush.xml"), false);
            if (!File.Exists(Path.Combine(destPath, "alert.mp3")))
                File.Copy(Path.Combine(srcPath, "alert.mp3"), Path.Combine(destPath, "alert.mp3"), false);
        }

        /*This function is used to update both iedspr.xml and ied.xml file as required for 8.1.6.0 */
        private void updateIedFiles()
        {
            // Both paths are in the destination folder; ied.xml gets the same DNPM routine used by
            // updateTemplates.
            updateDNPMied(Path.Combine(destPath, "ied.xml"));
            updateSPRied(Path.Combine(destPath, "iedspr.xml"));
        
        }

        /*
         * This function is used to update SEL ieds file to 8.1.6.0 format
         */
        private void updateSPRied(string iedspr)
        {
            // Loads the SPR template and iedspr.xml, then for each IED adds a CHKIED_CFG block if
            // absent, fills column defaults on SCAN, and removes hyphens from point ENTIDs. The
            // file is saved once, at the end.
            XmlDocument destSPRiedsXml = new XmlDocument();
            XmlDocument templateFileXml = new XmlDocument();

            try
            {
                // The template is read from the source folder. If it fails to load, the catch is
                // reached before anything is changed.
                templateFileXml.Load(Path.Combine(srcPath, "ptemp.xml"));

                destSPRiedsXml.Load(iedspr);

                //Find SCAN /REF_NUM_AVAIL and Set REF_NUM_AVAIL = 0 -- (from SCAN to SCAN/REF_NUM_AVAIL)
                XmlNodeList iednodes = destSPRiedsXml.GetElementsByTagName("SCAN");

                // A file with no SCAN elements returns without saving.
                if (iednodes.Count > 0)
                    printLogMessage("Updating SEL IEDs");
                else
                    return;

                // Fills REF_NUM_AVAIL on every SCAN element anywhere in the document, not only
                // under IED.
                foreach (XmlElement scanTag in iednodes)
                {
                    XmlElement curTag = scanTag;
                    my_setAttribute(ref curTag, "REF_NUM_AVAIL", "0");
                }

                iednodes = destSPRiedsXml.SelectNodes(@"//IED");
                foreach (XmlElement curTag in iednodes)    //Nodes  Loop
                {
                    XmlElement chkiedNode;
                    XmlElement SBONode;
                    // Only IEDs lacking CHKIED_CFG receive the template block.
                    chkiedNode = (XmlElement)curTag.SelectSingleNode(@"./CHKIED_CFG");
                    if (chkiedNode == null)
                    {
                        SBONode = (XmlElement)curTag.SelectSingleNode(@"./SBO_LIST");
                        // The same template node is reused for each IED; its ENTIDs are rewritten
                        // on every pass before ImportNode deep-copies it. As a result, each IED
                        // gets its own numbers, and the template file itself is never saved.
                        XmlNode tempnode = templateFileXml.SelectSingleNode(@"//IED[@TYPE='SPR']/CHKIED_CFG");
                        // x numbers the points within each group, and it restarts at 1 for the DI,
                        // AI and ACC groups.
                        int x = 1;

                        XmlNodeList blanklist = tempnode.SelectNodes(@"./DI/*");
                        x = 1;
                        foreach (XmlElement cnode in blanklist)
                        {
                            // The class itself is named Convert, so the framework class must be
                            // written as System.Convert. In exact arithmetic the formula is
                            // DEVID*100000 + 61000 + x. For example, DEVID 12 and x 1 give
                            // 1261001. It is computed as a double and formatted with ToString in
                            // the current culture. A non-numeric DEVID throws and aborts the whole
                            // file unsaved.
                            cnode.SetAttribute("ENTID", (((System.Convert.ToDouble(curTag.GetAttribute("DEVID")) * 0.0001) + 0.00006 + 0.000001 + (x++ * 0.000000001))*1000000000).ToString());
                           
                        }


                        blanklist = tempnode.SelectNodes(@"./AI/*");
                        x = 1;
                        foreach (XmlElement cnode in blanklist)
                        {
                            // The AI group uses an offset of 62000. For example, DEVID 12 and x 1
                            // give 1262001.
                            cnode.SetAttribute("ENTID", (((System.Convert.ToDouble(curTag.GetAttribute("DEVID")) * 0.0001) + 0.00006 + 0.000002 + (x++ * 0.000000001)) * 1000000000).ToString());

                        }


                        blanklist = tempnode.SelectNodes(@"./ACC/*");
                        x = 1;
                        foreach (XmlElement cnode in blanklist)
                        {
                            // The ACC group uses an offset of 63000. For example, DEVID 12 and x 1
                            // give 1263001.
                            cnode.SetAttribute("ENTID", (((System.Convert.ToDouble(curTag.GetAttribute("DEVID")) * 0.0001) + 0.00006 + 0.000003 + (x++ * 0.000000001)) * 1000000000).ToString());

                        }


                        tempnode = destSPRiedsXml.ImportNode(tempnode, true);
                        // When the IED has no SBO_LIST, SBONode is null, and InsertAfter puts the
                        // block first among the IED's children.
                        curTag.InsertAfter(tempnode, SBONode);
                    }
                    // An IED without SCAN stops the method before the Save at the end, so no
                    // change made in this run is written.
                    chkiedNode = (XmlElement)curTag.SelectSingleNode(@"./SCAN");
                    if (chkiedNode == null)
                    {
                        printLogMessage("Error: Cannot find IED/SCAN tag in iedspr.xml");
                        return;
                    }
                    // Fills three column attributes on SCAN with "0".
                    my_setAttribute(ref chkiedNode, "EVT_COL_NUM", "0");
                    my_setAttribute(ref chkiedNode, "TARG_COL_NUM", "0");
                    my_setAttribute(ref chkiedNode, "USEC_COL_NUM", "0");

                    XmlNodeList aiNodes = curTag.SelectNodes(@"./AI_LIST/AI_PNT");
                    XmlNodeList diNodes = curTag.SelectNodes(@"./DI_LIST/DI_PNT");
                    XmlNodeList accNodes = curTag.SelectNodes(@"./ACC_LIST/ACC_PNT");
                    XmlNodeList sboNodes = curTag.SelectNodes(@"./SBO_LIST/SBO_PNT");

                    // Each ENTID has its hyphens removed, e.g. "12-3" becomes "123". An analog
                    // point flagged EVE or HIS "Y" has CASCOL forced to "0", even if it held
                    // another value.
                    foreach (XmlElement pointNode in aiNodes) //Analogue ENTID "-"
                    {
                        string entID, his;
                        entID = pointNode.GetAttribute("ENTID");
                        // A point with no ENTID ends up with an empty ENTID attribute.
                        entID = entID.Replace("-", string.Empty);
                        pointNode.SetAttribute("ENTID", entID);

                        his = pointNode.GetAttribute("HIS");
                        if (pointNode.GetAttribute("EVE") == "Y" || his == "Y")
                            pointNode.SetAttribute("CASCOL", "0");
                    }
                    foreach (XmlElement pointNode in diNodes) //Digital ENTID "-"
                    {
                        string entID;
                        entID = pointNode.GetAttribute("ENTID");
                        entID = entID.Replace("-", string.Empty);
                        pointNode.SetAttribute("ENTID", entID);
                    }

                    foreach (XmlElement pointNode in accNodes) //ACC ENTID "-"
                    {
                        string entID;
                        entID = pointNode.GetAttribute("ENTID");
                        entID = entID.Replace("-", string.Empty);
                        pointNode.SetAttribute("ENTID", entID);
                    }

                    foreach (XmlElement pointNode in sboNodes) //SBO ENTID "-"
                    {
                        string entID;
                        entID = pointNode.GetAttribute("ENTID");
                        entID = entID.Replace("-", string.Empty);
                        pointNode.SetAttribute("ENTID", entID);
                    }


                }

                // Reached only after every IED is processed; an early return above skips this
                // save.
                destSPRiedsXml.Save(iedspr);
            }
            catch
            {
                printLogMessage("Error: Error occured in updateSELieds().");
            }
        }

        /*
         *  This function is used to update port<xx>.xml file based on protocol type 
         */
        private void updateProtocolConfig()
        {
            // Gives every PORT in comasign.xml an ASSOC_TO default and hands its NUM to the
            // updater for its protocol. Each updater edits its own port file and catches its own
            // errors, so one bad port does not stop the loop. comasign.xml is saved after all
            // ports are handled.
            XmlElement curTag;
            string portProtocol;
            XmlDocument comaSignXml = new XmlDocument();
            try
            {
                comaSignXml.Load(Path.Combine(destPath, "comasign.xml"));
                XmlNodeList nodeList = comaSignXml.SelectNodes(@"//PORT");
                foreach (XmlElement tempNode in nodeList)
                {
                    curTag = tempNode;
                    my_setAttribute(ref curTag, "ASSOC_TO", "120");
                    portProtocol =  tempNode.GetAttribute("PROTOCOL");
                    // A PORT without PROTOCOL yields an empty string, which matches no case below.
                    if (portProtocol != null)
                    {
                        // Protocols other than the five listed leave their port files untouched.
                        switch (portProtocol)
                        {
                            case "DNPR":
                                // NUM selects the file: for example, NUM "3" refers to port3.xml
                                // in the destination.
                                updateDNPRPort(tempNode.GetAttribute("NUM"));
                                break;
                            case "DNPM":
                                updateDNPMPort(tempNode.GetAttribute("NUM"));
                                break;
                            case "SPR":
                                UpdateSPRPort(tempNode.GetAttribute("NUM"));
                                break;
                            case "TD":
                                UpdateTDPort(tempNode.GetAttribute("NUM"));
                                break;
                            case "L8979":
                                Update8979Port(tempNode.GetAttribute("NUM"));
                                break;
                        }
                    }
                }
                comaSignXml.Save(Path.Combine(destPath, "comasign.xml"));
            }
            catch
            {
                printLogMessage("Error: Error occured in updateProtocolConfig().");
            }
        }

        /*
         *To handle update protocol 8979           
         */
        private void Update8979Port(string portnum)
        {
            // Adds one status PORT entry to comstats.xml for this port number, unless one already
            // exists.
            XmlDocument comstatsxml = new XmlDocument();
            try
            {
                printLogMessage("Updating 8979 Protocol Port " + portnum);
                comstatsxml.Load(Path.Combine(destPath, "comstats.xml"));
                XmlNode cpNode;
                XmlElement currEle;
                // If COM_STATUS is missing, cpNode is null; the next line then throws, and the
                // error is logged by the catch.
                cpNode = comstatsxml.SelectSingleNode(@"//COM_STATUS");
                // The port number is placed into the XPath unquoted, so the comparison is numeric.
                // Port "3" builds PORT[@DEVID=3], and an empty number makes the expression
                // invalid, which ends in the catch.
                if (cpNode.SelectSingleNode("PORT[@DEVID=" + portnum + "]") != null)
                    return;

                currEle = comstatsxml.CreateElement("PORT");
                currEle.SetAttribute("DEVID", portnum);
                currEle.SetAttribute("DEVN", "Port " + portnum);
                XmlElement dipoint = comstatsxml.CreateElement("DI_PNT");
                dipoint.SetAttribute("PNT", "0");
                // The ENTID is built by string concatenation: port "3" gives "30100000".
                dipoint.SetAttribute("ENTID", portnum + "0100000");
                dipoint.SetAttribute("PN", "Port " + portnum + " COMM Status");
                currEle.AppendChild(dipoint);
                cpNode.AppendChild(currEle);
                comstatsxml.Save(Path.Combine(destPath, "comstats.xml"));

            }
            catch
            {
                printLogMessage("Error: Error occured in Update8979Port().");
            }

        }

        /* To handle update Transdata port.Updates tags for echo.
         */
        private void UpdateTDPort(string portNo)
        {
            // Sets a default ECHO of "N" on the TRANSDATA element of this port's file.
            XmlDocument tdXml = new XmlDocument();
            try
            {
                printLogMessage("Updating Transdata Protocol");
                tdXml.Load(Path.Combine(destPath, "port" + portNo + ".xml"));
                XmlElement tdNode;
                tdNode = (XmlElement)tdXml.SelectSingleNode("PORT/PROTOCOL/TRANSDATA");
                my_setAttribute(ref tdNode, "ECHO", "N");
                tdXml.Save(Path.Combine(destPath, "port" + portNo + ".xml"));
            }
            catch
            {
                printLogMessage("Error: Error occured in updateTDPort().");
            }
        }

        /*To handle update SPR port */
        private void UpdateSPRPort(string portNo)
        {
            // Updates one SEL port file: a COMM delay default, a CHKIED block from the template
            // when missing, then a long list of EVENT defaults and COMM timeouts, all
            // fill-only-if-empty.
            XmlDocument destSPRXml = new XmlDocument();
            XmlDocument templateFileXml = new XmlDocument();
            try
            {
                printLogMessage("Updating SEL Protocol");

                destSPRXml.Load(Path.Combine(destPath, "port" + portNo + ".xml"));

                XmlElement SPRnode;
                SPRnode = (XmlElement)destSPRXml.SelectSingleNode("PORT/PROTOCOL/COMM");
                my_setAttribute(ref SPRnode, "MTO_DLY", "0");
                
                templateFileXml.Load(Path.Combine(srcPath, "ptemp.xml"));
                // CHKIED is imported only when the port file lacks it.
                SPRnode = (XmlElement)destSPRXml.SelectSingleNode("PORT/PROTOCOL/CHKIED");
                if (SPRnode == null)
                {
                    SPRnode = (XmlElement)destSPRXml.SelectSingleNode("PORT/PROTOCOL");
                    XmlElement eventNode = (XmlElement)SPRnode.SelectSingleNode(@"./EVENT");

                    XmlNode tempnode = templateFileXml.SelectSingleNode(@"//PROTOCOL[@TYPE='SPR']/CHKIED");

                    tempnode = destSPRXml.ImportNode(tempnode, true);
                    // If EVENT is absent, the imported block is placed first under PROTOCOL.
                    SPRnode.InsertAfter(tempnode, eventNode);
                }

                // If EVENT is missing, each of the following calls logs its own error. Execution
                // continues, and the file is still saved.
                SPRnode = (XmlElement)destSPRXml.SelectSingleNode("PORT/PROTOCOL/EVENT");
                my_setAttribute(ref SPRnode, "HIS", "0");
                my_setAttribute(ref SPRnode, "HISCOL", "0");
                my_setAttribute(ref SPRnode, "HISLINE", "0");
                my_setAttribute(ref SPRnode, "EVECOL", "0");
                my_setAttribute(ref SPRnode, "EVELINE", "0");
                my_setAttribute(ref SPRnode, "MAXINTS", "0");
                my_setAttribute(ref SPRnode, "MAXFLTS", "0");
                my_setAttribute(ref SPRnode, "CSE", "0");
                my_setAttribute(ref SPRnode, "CSEREPNAMES", "0");
                my_setAttribute(ref SPRnode, "CSECOL", "0");
                my_setAttribute(ref SPRnode, "CSELINE", "0");
                my_setAttribute(ref SPRnode, "CSEDATETIME", "0");
                my_setAttribute(ref SPRnode, "CSEDATE", "0");
                my_setAttribute(ref SPRnode, "CSEMONTH", "0");
                my_setAttribute(ref SPRnode, "CSEDAY", "0");
                my_setAttribute(ref SPRnode, "CSEYEAR", "0");
                my_setAttribute(ref SPRnode, "CSETIME", "0");
                my_setAttribute(ref SPRnode, "CSEHOURS", "0");
                my_setAttribute(ref SPRnode, "CSEMINS", "0");
                my_setAttribute(ref SPRnode, "CSESECS", "0");
                my_setAttribute(ref SPRnode, "CSEMSECS", "0");
                my_setAttribute(ref SPRnode, "CSEELEM", "0");
                my_setAttribute(ref SPRnode, "CSESTATE", "0");
                my_setAttribute(ref SPRnode, "K3ACF", "N");
                my_setAttribute(ref SPRnode, "USE_CEV", "N");

                SPRnode = (XmlElement)destSPRXml.SelectSingleNode("PORT/PROTOCOL/COMM");
                // These three COMM timeouts are applied after the EVENT defaults and before the
                // single save below.
                my_setAttribute(ref SPRnode, "RX_TO_ASC", "20000");
                my_setAttribute(ref SPRnode, "B4_TO_ASC", "6000");
                my_setAttribute(ref SPRnode, "IB_TO_ASC", "3000");
                destSPRXml.Save(Path.Combine(destPath, "port" + portNo + ".xml"));
            }
            catch
            {
                printLogMessage("Error: Error occured in updateSPRPort().");
            }
        }
        /* To handle update DNPM protocol*/
        private void updateDNPMPort(string portNo)
        {
            // Fills two defaults in a DNPM port file: TIME_BCAST on COMM and MS_FAST_SCAN on
            // DNPM_APP.
            XmlDocument portXml = new XmlDocument();

            try
            {
                printLogMessage("Updating DNPM Protocol");
                portXml.Load(Path.Combine(destPath, "port" + portNo + ".xml"));
                XmlElement DNPMnode;
                DNPMnode = (XmlElement)portXml.SelectSingleNode("PORT/PROTOCOL/COMM");

                my_setAttribute(ref DNPMnode, "TIME_BCAST", "Y");

                DNPMnode = (XmlElement)portXml.SelectSingleNode("PORT/PROTOCOL/DNPM/DNPM_APP");
                my_setAttribute(ref DNPMnode, "MS_FAST_SCAN", "250");
                portXml.Save(Path.Combine(destPath, "port" + portNo + ".xml"));
            }
            catch
            {
                printLogMessage("Error: Error occured in updateDNPMPort().");
            }
        }

        /* 
         *This function updates xml file to handle DNPR CLASS (i.e)Event Class
         */
        private void updateDNPRClasses(XmlDocument portXML)
        {
            // Reads the default classes from DNPR_APP and gives them to every AI, DI and ACC
            // element that has no CLASS. There is no try block here, so a missing DNPR_APP throws
            // into updateDNPRPort's catch, and the port file stays unsaved.
            XmlElement curnode = (XmlElement)portXML.SelectSingleNode(@"PORT/PROTOCOL/DNPR/DNPR_APP");
            string analog_class = curnode.GetAttribute("ANA_DEF_CLASS");
            string binary_class = curnode.GetAttribute("BI_DEF_CLASS");
            string ctr_class = curnode.GetAttribute("CTR_DEF_CLASS");

             // "//AI" matches AI elements anywhere in the port file. An empty default class adds
             // an empty CLASS attribute to those that lack one.
             XmlNodeList analogNodes = portXML.SelectNodes(@"//AI");
            foreach (XmlElement analogItem in analogNodes)
            {
                  XmlElement analogNode = analogItem;
                  my_setAttribute(ref analogNode, "CLASS", analog_class);
            }

            XmlNodeList digitalNodes = portXML.SelectNodes(@"//DI");
            foreach (XmlElement digitalItem in digitalNodes)
            {
                XmlElement digitalNode = digitalItem;
                my_setAttribute(ref digitalNode, "CLASS", binary_class);
            }

            XmlNodeList counterNodes = portXML.SelectNodes(@"//ACC");
            foreach (XmlElement counterItem in counterNodes)
            {
                XmlElement counterNode = counterItem;
                my_setAttribute(ref counterNode, "CLASS", ctr_class);
            }

        }
        /* To handle update DNPR Health flag*/
        private void appendDNPRHealthFlags(XmlDocument currXML , string nodePath,string parentPath)
        {
            // Appends a FLAGS element with fixed values under parentPath only when nodePath finds
            // nothing, so repeated runs add it once. A missing parent throws to the caller.
            if (currXML.SelectSingleNode(nodePath) == null)
            {
                XmlElement healthFlagsEle = currXML.CreateElement("FLAGS");
                healthFlagsEle.SetAttribute("ANA", "37");
                healthFlagsEle.SetAttribute("STS", "5");
                healthFlagsEle.SetAttribute("ACC", "5");
                healthFlagsEle.SetAttribute("FLT", "5");
                ((XmlElement)currXML.SelectSingleNode(parentPath)).AppendChild(healthFlagsEle);
            }

        }
        /* To handle update DNPR port */
        private void updateDNPRPort(string portNum)
        {
            // Order within one DNPR port file: insert DNPR_SERIAL_FILTER from the template, set
            // the data-link default, assign default classes, add health flags, save. A throw in
            // any step leaves the file unsaved.
            XmlDocument fwXml = new XmlDocument();
            XmlDocument templateFileXML = new XmlDocument();
            try
            {
                templateFileXML.Load(Path.Combine(srcPath, "ptemp.xml"));
                printLogMessage("Updating DNPR Protocol");
                fwXml.Load(Path.Combine(destPath, "port" + portNum + ".xml"));

                XmlElement curnode = (XmlElement)fwXml.SelectSingleNode(@"PORT/PROTOCOL/DNPR/DNPR_SERIAL_FILTER");
                if (curnode == null)
                {
                    curnode = (XmlElement)fwXml.SelectSingleNode(@"PORT/PROTOCOL/DNPR");
                    XmlElement unsolNode = (XmlElement)curnode.SelectSingleNode(@"./UNSOL");

                    XmlNode tempnode = templateFileXML.SelectSingleNode(@"//PROTOCOL[@TYPE='DNPR']/DNPR/DNPR_SERIAL_FILTER");
                    tempnode = fwXml.ImportNode(tempnode, true);
                    // With no UNSOL child, unsolNode is null, and the filter block is inserted
                    // first under DNPR.
                    curnode.InsertAfter(tempnode, unsolNode);
                }

                curnode = (XmlElement)fwXml.SelectSingleNode(@"PORT/PROTOCOL/DNPR/DNPR_DL");
                my_setAttribute(ref curnode, "DL_RESET_USER", "0");

                updateDNPRClasses(fwXml);

                appendDNPRHealthFlags(fwXml, @"PORT/PROTOCOL/DNPR/FLAGS", @"PORT/PROTOCOL/DNPR");

                fwXml.Save(Path.Combine(destPath, "port" + portNum + ".xml"));
            }
            catch
            {
                printLogMessage("Error: Error occured in updateDNPRPort().");
            }
        }

        /*To handle update DNPM ied */
        private void appendDNPMHealthFlags(XmlDocument currXML, XmlElement tempNode)
        {
            // The check is relative to this IED, so each IED gets at most one FLAGS child.
            if (tempNode.SelectSingleNode("FLAGS") == null)
            {
                XmlElement healthFlagsEle = currXML.CreateElement("FLAGS");
                healthFlagsEle.SetAttribute("ANA", "37");
                healthFlagsEle.SetAttribute("STS", "5");
                healthFlagsEle.SetAttribute("ACC", "5");
                healthFlagsEle.SetAttribute("FLT", "5");
                tempNode.AppendChild(healthFlagsEle);
            }

        }
        /* To handle update DNPM ied */
        private void appendDNPMFlt_List(XmlDocument currXML, XmlElement tempNode,String devid)
        {
            // Adds FLT_LIST with REF equal to the IED's DEVID, e.g. REF="7" for DEVID 7. It goes
            // after STS_MAP, or first among the children when there is no STS_MAP.
            if (tempNode.SelectSingleNode("FLT_LIST") == null)
            {
                XmlElement chkEle = currXML.CreateElement("FLT_LIST");
                chkEle.SetAttribute("REF", devid);
                tempNode.InsertAfter(chkEle, tempNode.SelectSingleNode("STS_MAP"));
            }
        }

        /* To handle update DNPM ied */
        private void updateDNPMied(string fileName)
        {
            // Shared by ied.xml and every DNPM template file: each IED gets health flags, a fault
            // list and two operate defaults. The file is saved once all IEDs are done.
            XmlDocument dnpmXml = new XmlDocument();
            try
            {
                dnpmXml.Load(fileName);

                XmlNodeList iednodes = dnpmXml.GetElementsByTagName("IED");
                // A file with no IED elements returns without saving.
                if (iednodes.Count > 0)
                    printLogMessage("Updating DNPM IEDs");
                else
                    return;

                foreach (XmlElement iedNode in iednodes)
                {
                    XmlElement tempNode = iedNode;
                    // An IED without DEVID yields an empty string, so its new FLT_LIST gets
                    // REF="".
                    String DEVID = tempNode.GetAttribute("DEVID");
                    appendDNPMHealthFlags(dnpmXml, tempNode);
                    appendDNPMFlt_List(dnpmXml, tempNode, DEVID);
                    my_setAttribute(ref tempNode, "DIR_OP_AO", "Y");
                    my_setAttribute(ref tempNode, "DIR_OP_NACK_AO", "Y");
                }

                dnpmXml.Save(fileName);
            }
            catch
            {
                printLogMessage("Error: Error occured in updateDNPMied().");
            }

        }

        /* To handle update for astconf.xml */
        private void updateAstConf()
        {
            // Fills AST_RECORD defaults and copies status point 19 from the template when missing.
            // Unlike most helpers it has no try block, so errors reach updateConfiguration's
            // caller.
            XmlDocument templateFileXML = new XmlDocument();
            XmlDocument destinationFileXML = new XmlDocument();

            printLogMessage("Updating AST Configuration.");
            templateFileXML.Load(Path.Combine(srcPath, "astconf.xml"));
            destinationFileXML.Load(Path.Combine(destPath, "astconf.xml"));

            XmlElement curTag = (XmlElement)destinationFileXML.SelectSingleNode(@"AST/AST_RECORD");
            my_setAttribute(ref curTag, "LVCT", "2");
            my_setAttribute(ref curTag, "LVMD", "10");
            my_setAttribute(ref curTag, "LVEW", "30");
            my_setAttribute(ref curTag, "ARA", "Y");
            my_setAttribute(ref curTag, "ARAT", "120");

            // The point is looked up by its PNT value; a copied point is appended at the end of
            // STS_LIST.
            curTag = (XmlElement)destinationFileXML.SelectSingleNode(@"AST/AST_RECORD/STS_LIST/STS[@PNT=19]");
            if (curTag == null)
            {
                XmlNode tempnode = templateFileXML.SelectSingleNode(@"AST/AST_RECORD/STS_LIST/STS[@PNT = 19]");
                tempnode = destinationFileXML.ImportNode(tempnode, true);

                curTag = (XmlElement)destinationFileXML.SelectSingleNode(@"AST/AST_RECORD/STS_LIST");
                curTag.AppendChild(tempnode);

            }

            destinationFileXML.Save(Path.Combine(destPath, "astconf.xml"));
        }
        /* This function is used to TTE INET = 2 based on template file */
        private void updateTTEConfig()
        {
            // Makes sure tte.xml contains a TTE entry with INET 2, copying it from the template
            // when absent, and then fills defaults on the INET 1 entry.
            XmlDocument ttedestFile = new XmlDocument();
            XmlDocument ttetemplateFile = new XmlDocument();
            try
            {
                ttedestFile.Load(Path.Combine(destPath, "tte.xml"));
                XmlElement curnode = (XmlElement)ttedestFile.SelectSingleNode(@"//PROTOCOL/TTE[@INET=2]");
                if (curnode == null)
                {
                    // The template is loaded only when the INET 2 entry is missing.
                    ttetemplateFile.Load(Path.Combine(srcPath, "tte.xml"));
                    XmlNode tempnode = ttetemplateFile.SelectSingleNode(@"//PROTOCOL/TTE[@INET=2]");
                    tempnode = ttedestFile.ImportNode(tempnode, true);

                    curnode = (XmlElement)ttedestFile.SelectSingleNode("//PROTOCOL");
                    curnode.AppendChild(tempnode);
                }
                // If there is no INET 1 entry, the two calls below only log, and the file is still
                // saved.
                curnode = (XmlElement)ttedestFile.SelectSingleNode(@"//PROTOCOL/TTE[@INET=1]");
                // An empty default adds an empty NEWTAG attribute when it is missing.
                my_setAttribute(ref curnode, "NEWTAG", "");
                my_setAttribute(ref curnode, "ENABLED", "0");

                ttedestFile.Save(Path.Combine(destPath, "tte.xml"));
            }
            catch
            {
                printLogMessage("Error: Error occured in updateTTEConfig().");
            }
        }

        /* This function is used to update CALC.xml with DEFAULT value */
        private void updateCalcConfig()
        {
            // Overwrites VAL of constant 2 unconditionally with the fixed value below. A missing
            // CON node throws, and the error is logged by the catch.
            XmlDocument currXML = new XmlDocument();
            try
            {
                currXML.Load(Path.Combine(destPath, "calc.xml"));
                XmlElement currEle = (XmlElement)currXML.SelectSingleNode(@"CALC_ROOT/CONST/CON[@PNT=2]");
                currEle.SetAttribute("VAL", "1.4142135624");
                currXML.Save(Path.Combine(destPath, "calc.xml"));
            }
            catch
            {
                printLogMessage("Error: Error occured in updateCalcConfig().");
            }
        }

        /* This function is used to update rtu_sts.xml file 
            MAX_LOGIN_FAIL="3" Attribute is missing  by default hence user was unable to login.
          * Login failure will be incremented for every login failure
         */
        private void updateRtuSts()
        {
            // Replaces rtu_sts.xml with the template copy, keeping only the MAX_LOGIN_FAIL value
            // from the old file when it had that attribute. For example, an old value "5" is
            // carried over, and an old empty value becomes "3". Every other setting comes from the
            // template.
            XmlDocument currXML = new XmlDocument();
            XmlDocument templateFileXML = new XmlDocument();
            try
            {
                currXML.Load(Path.Combine(destPath, "rtu_sts.xml"));
                XmlElement curNode = (XmlElement)currXML.SelectSingleNode("ROOT");
                String maxloginfail="";

                if (curNode.HasAttribute("MAX_LOGIN_FAIL"))
                {
                    maxloginfail = curNode.GetAttribute("MAX_LOGIN_FAIL");
                    // The old value has been read above, before the copy overwrites the file.
                    File.Copy(Path.Combine(srcPath, "rtu_sts.xml"), Path.Combine(destPath, "rtu_sts.xml"), true);

                    if (String.IsNullOrEmpty(maxloginfail))
                        maxloginfail = "3";

                    // The freshly copied file is reloaded from the destination, not the source, so
                    // the restored value is written to the destination.
                    templateFileXML.Load(Path.Combine(destPath, "rtu_sts.xml"));
                    curNode = (XmlElement)templateFileXML.SelectSingleNode("ROOT");
                    curNode.SetAttribute("MAX_LOGIN_FAIL", maxloginfail);
                    templateFileXML.Save(Path.Combine(destPath, "rtu_sts.xml"));
                }
                else
                {
                    // Without the attribute in the old file, the template's own MAX_LOGIN_FAIL, if
                    // any, is what remains.
                    File.Copy(Path.Combine(srcPath, "rtu_sts.xml"), Path.Combine(destPath, "rtu_sts.xml"), true);
                }
            }
            catch
            {
                printLogMessage("Error: Error occured in updateRtuSts().");
            }
        }

        /* RTU Setup.xml update
         * //ETHERNET node moved from CPU to before CONFIG (i.e) ethernet in CPU tag is removed.
         * For 8.1.6.0 Newly added Changes
         * CPU/CONFIG/revision missing so it is added from template
         */
        private void updateRTUSetup()
        {
            // Removes the first ETHERNET element found in rtusetup.xml and adds
            // CPU/CONFIG/REVISION from the template when it is missing.
            XmlDocument destPathXml = new XmlDocument();
            XmlDocument temPathXml = new XmlDocument();
            try
            {
                destPathXml.Load(Path.Combine(destPath, "rtusetup.xml"));

                XmlNode delnode = destPathXml.SelectSingleNode(@"//ETHERNET");
                if (delnode != null)
                {
                    XmlNode parentNode = destPathXml.SelectSingleNode(@"//CPU");
                    if (parentNode == null)
                    {
                        printLogMessage("Error: Cannot find CPU tag in rtusetup.xml");
                        return;
                    }
                    // RemoveChild works only if ETHERNET is a direct child of the first CPU;
                    // otherwise it throws, and the REVISION step below is skipped through the
                    // catch.
                    parentNode.RemoveChild(delnode);
                    // Saved at once, so the removal persists even if the REVISION step returns
                    // early or fails.
                    destPathXml.Save(Path.Combine(destPath, "rtusetup.xml"));
                }

                //New Chnages for 8.1.6.0
                delnode = destPathXml.SelectSingleNode("//CPU/CONFIG/REVISION");
                // REVISION is copied only when absent and appended at the end of CONFIG.
                if (delnode == null)
                {
                    if (destPathXml.SelectSingleNode("//CPU/CONFIG") == null)
                    {
                        printLogMessage("Error: Cannot find CPU/CONFIG tag in rtusetup.xml");
                        return;
                    }
                    temPathXml.Load(Path.Combine(srcPath, "rtusetup.xml"));

                    XmlNode tempnode = temPathXml.SelectSingleNode("//CPU/CONFIG/REVISION");
                    tempnode = destPathXml.ImportNode(tempnode, true);

                    XmlElement curnode = (XmlElement)destPathXml.SelectSingleNode("//CPU/CONFIG");
                    curnode.AppendChild(tempnode);
                    destPathXml.Save(Path.Combine(destPath, "rtusetup.xml"));
                }
            }
            catch
            {
                printLogMessage("Error: Error occured in update rtusetup().");
            }
        }
        /* Time.xml File */
        private void updateTimeXml()
        {
            // Fills a default TYPE on the GPS element; when no GPS element exists, the method
            // returns without saving.
            XmlDocument destPathXml = new XmlDocument();
            try
            {
                destPathXml.Load(Path.Combine(destPath, "time.xml"));
                  XmlElement curnode = (XmlElement)destPathXml.SelectSingleNode("//GPS");
                if (curnode == null)
                {
                    printLogMessage("Error: Cannot find GPS tag in time.xml");
                    return;
                }

                my_setAttribute(ref curnode, "TYPE", "TRIMBLE");
                destPathXml.Save(Path.Combine(destPath, "time.xml"));
            }
            catch
            {
                printLogMessage("Error: Error occured in updatetimexml().");
            }
        }

        /* Alarming.xml File */
        private void updateAlarmsXml()
        {
            // Fills AUTO_ACK with "N" on ALARMS. A file without ALARMS is logged and left unsaved.
            XmlDocument destPathXml = new XmlDocument();

            try
            {
                destPathXml.Load(Path.Combine(destPath, "alarming.xml"));
                XmlElement curnode = (XmlElement)destPathXml.SelectSingleNode("//ALARMS");
                if (curnode == null)
                {
                    printLogMessage("Error: Cannot find ALARMS tag in alarms.xml");
                    return;
                }
                my_setAttribute(ref curnode, "AUTO_ACK", "N");
                destPathXml.Save(Path.Combine(destPath, "alarming.xml"));
            }
            catch
            {
                printLogMessage("Error: Error occured in updateAlarmsXml().");
            }
        }

        /* cmdLog.xml file */
        private void updateCmdLogXml()
        {
            // Fills missing or empty CMDLOG_PARAM attributes with defaults. Most are priorities of
            // "5"; those already set are kept.
            XmlDocument destXml = new XmlDocument();
            try
            {
                destXml.Load(Path.Combine(destPath, "cmdlog.xml"));
                XmlElement curnode = (XmlElement)destXml.SelectSingleNode("//CMDLOG_PARAM");
                if (curnode == null)
                {
                    printLogMessage("Error: Cannot find CMDLOG tag in cmdlog.xml");
                    return;
                }
                my_setAttribute(ref curnode, "MIN_PRIORITY_TO_LOG", "5");
                my_setAttribute(ref curnode, "AOUT_CHG_PERCENT", "10");
                my_setAttribute(ref curnode, "DOUT_IF_CHANGE", "Y");
                my_setAttribute(ref curnode, "SYS_LOG", "N");
                // Empty defaults add the attribute with no value when it is missing.
                my_setAttribute(ref curnode, "SYS_IP", "");
                my_setAttribute(ref curnode, "SYS_UDP_PORT", "514");
                my_setAttribute(ref curnode, "SYS_TCP_PORT", "");
                my_setAttribute(ref curnode, "TO_FILE", "Y");
                my_setAttribute(ref curnode, "SBO_PRIO", "5");
                my_setAttribute(ref curnode, "AOUT_PRIO", "5");
                my_setAttribute(ref curnode, "DOUT_PRIO", "5");
                my_setAttribute(ref curnode, "TIME_SYNC_PRIO", "5");
                my_setAttribute(ref curnode, "TIME_CHG_PRIO", "5");
                my_setAttribute(ref curnode, "ACC_FRZ_PRIO", "5");
                my_setAttribute(ref curnode, "ACC_CHG_PRIO", "5");
                my_setAttribute(ref curnode, "USER_REBOOTS_PRIO", "5");
                my_setAttribute(ref curnode, "CFG_CHG_PRIO", "5");
                my_setAttribute(ref curnode, "ALT_SBO_CMD_PRIO", "5");
                my_setAttribute(ref curnode, "LOGIN_FAILS_PRIO", "5");
                my_setAttribute(ref curnode, "RESET_COMM_CNT_PRIO", "5");
                my_setAttribute(ref curnode, "ALM_ACK_PRIO", "5");
                my_setAttribute(ref curnode, "FORCED_DATA_PRIO", "5");
                my_setAttribute(ref curnode, "S_AOUT_PRIO", "5");
                my_setAttribute(ref curnode, "S_DOUT_PRIO", "5");
                my_setAttribute(ref curnode, "S_ACC_PRIO", "5");
                my_setAttribute(ref curnode, "INT_STS_CHG_PRIO", "5");
                my_setAttribute(ref curnode, "SYSLOG_PRIO", "5");
                my_setAttribute(ref curnode, "SOCK_CONN_PRIO", "5");
                destXml.Save(Path.Combine(destPath, "cmdlog.xml"));

            }
            catch
            {
                printLogMessage("Error: Error occured in updateAlarmsXml().");
            }
        }

        //Function to update annunciator.
        private void updateAnunctorXml()
        {
            // Fills colour and sound defaults and copies annunciator cells 31 to 60 from the
            // template when missing. It has no try block, so a missing file or template cell ends
            // updateConfiguration before the version stamp.
            XmlDocument templateFileXML = new XmlDocument();
            XmlDocument destinationFileXML = new XmlDocument();

            printLogMessage("Updating Annunciator Configuration.");
            templateFileXML.Load(Path.Combine(srcPath, "anunctor.xml"));
            destinationFileXML.Load(Path.Combine(destPath, "anunctor.xml"));

            // XPath ignores the space before the slash, so this selects ANNUNCIATOR/COLOR.
            XmlElement curTag = (XmlElement)destinationFileXML.SelectSingleNode(@"ANNUNCIATOR /COLOR");
            my_setAttribute(ref curTag, "BACKGROUND", "white");
            my_setAttribute(ref curTag, "PLAY_SOUND", "N");
            my_setAttribute(ref curTag, "LOOP_SOUND", "N");

            // Covers 30 cell IDs, 31 through 60 inclusive. Missing cells are appended at the end
            // of CELLS in ascending ID order.
            for (int counter = 31; counter <= 60; counter++)
            {
                curTag = (XmlElement)destinationFileXML.SelectSingleNode(@"ANNUNCIATOR/CELLS/CELL[@ID=" + counter + "]");
                if (curTag == null)
                {
                    XmlNode tempnode = templateFileXML.SelectSingleNode(@"ANNUNCIATOR/CELLS/CELL[@ID=" + counter + "]");
                    tempnode = destinationFileXML.ImportNode(tempnode, true);

                    curTag = (XmlElement)destinationFileXML.SelectSingleNode("ANNUNCIATOR/CELLS");
                    curTag.AppendChild(tempnode);

                }
        }
            // The file is saved once, after all cells are checked.
            destinationFileXML.Save(Path.Combine(destPath,"anunctor.xml"));

        }
        #endregion
    }
}
