/*
 * Reads a file written by SaveBoxCfg and replays it through the UI. It selects and opens the
 * device, fills the connect, filter, periodic message, functional message and voltage tabs, and
 * triggers the same MainLogic actions a user would, so the channels, filters and settings are
 * recreated on the device. Sections are read by a sequence of loops, one per kind, in the order
 * SaveBoxCfg writes them. Each loop runs only while the current header is of its kind, so a header
 * out of that order ends reading of everything after it. GetSection and GetSectionIdx classify
 * each header and pull the slot numbers from it.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.IO;

namespace J2534_1Tool_0500 {
    internal partial class ConfigFile {

        /// <summary>
        /// Runs only while the device object is not yet open, because it opens the device itself
        /// after the Info section. A file with no lines triggers the not-found message. Answering
        /// No to either prompt abandons the load before the device is opened.
        /// </summary>
        internal static void LoadBoxCfg(FormMain form, MainLogic ML, string filePath) {

            if (ML.device == null) { return; }
            if (ML.device.isOpen) { return; }

            using (StreamReader sr = new StreamReader(filePath)) {

                string line = sr.ReadLine();
                if (line == null) {

                    MessageBox.Show(form, "Configuration file " + filePath + " not found.");
                    return;
                }

                Section section = GetSection(line);

                line = sr.ReadLine();

                // Info lines are read until a line that starts with '[' or ends with ']'.
                while (line != null && (line[0] != '[' && line[line.Length - 1] != ']')) {

                    if (line.Length > 5 && line.Substring(0, 4) == "Name") {

                        string devicesText = line.Substring(5);

                        // When the saved name is in the device list it is selected, so OpenDevice
                        // below opens that device. Otherwise the user may continue with the
                        // current selection.
                        if (DeviceReady(ML.connectTab.devicesCBO, devicesText)) {

                            ML.connectTab.devicesCBO.SelectedItem = ((List<SDevice>)ML.connectTab.devicesCBO.DataSource).Find(d => d.deviceName == devicesText);
                        } else {

                            if (MessageBox.Show(form, "The device " + devicesText + " was not found. Are you sure you want to load this file?", "", MessageBoxButtons.YesNo) == DialogResult.No) { return; }
                        }
                    }

                    // Any value other than True asks for confirmation, including an empty value (a
                    // line of exactly Connected=).
                    if (line.Length > 9 && line.Substring(0, 9) == "Connected") {

                        if (line.Length == 10 || line.Substring(10) != "True") {

                            if (MessageBox.Show(form, "The device saved in " + filePath + " was not connected. Are you sure you want to load this file?", "", MessageBoxButtons.YesNo) == DialogResult.No) { return; }
                        }
                    }

                    line = sr.ReadLine();
                }

                // The device is opened only after the Info lines have been read and confirmed.
                ML.OpenDevice();

                // The header after Info is taken to be Setup. Its keys are stored in setKeysValues
                // and applied only at the end of this method, after every other section.
                section = GetSection(line);
                Dictionary<string, string> setKeysValues = new Dictionary<string, string>();

                line = sr.ReadLine();

                while (line != null && (line[0] != '[' && line[line.Length - 1] != ']')) {

                    SaveKeyValuePair(line, ref setKeysValues);

                    line = sr.ReadLine();
                }

                section = GetSection(line);
                // idxLog stays -1 for a physical channel header such as [Channel-P00]. The
                // branches below use that value to tell physical sections from logical ones.
                int idxPhys = 0; int idxLog = 0; int idxOther = 0;

                if (section == Section.Channel) {

                    GetSectionIdx(line, Section.Channel, ref idxPhys, ref idxLog, ref idxOther);
                }

                Dictionary<string, string> keysValues = new Dictionary<string, string>();

                // Keys build up until the next header is read or the file ends, and only then is
                // the channel created. The header line itself has no '=', so SaveKeyValuePair ignores it.
                while (section == Section.Channel && line != null) {

                    SaveKeyValuePair(line, ref keysValues);

                    line = sr.ReadLine();

                    if (line == null || (line[0] == '[' && line[line.Length - 1] == ']')) {

                        // For a physical channel, the connect tab is filled as a user would fill
                        // it and ConnectPhysical connects it. MoveChannel then puts the new
                        // channel in the saved slot idxPhys, where later sections that name P01
                        // and so on look for it. A failed move ends the whole load.
                        if (idxLog < 0) {

                            ML.connectTab.protocolsCBOPhys.SelectedItem = keysValues["Protocol"];

                            // The saved baud rate becomes the only entry of the baud rate box, so
                            // SelectedItem can match it.
                            ML.ClearCBO(ML.connectTab.baudrateCBO, true); // Clear the baudrates combobox
                            ML.connectTab.baudrateCBO.Items.Add(keysValues["BaudRate"]);
                            ML.connectTab.baudrateCBO.SelectedItem = keysValues["BaudRate"];

                            ML.connectTab.connFlagsTbPhys.Text = TextCleanup.StrDecToFlags(keysValues["Flags"]);
                            // SelectedPins is optional. Without it, the pin box keeps its current
                            // text.
                            if (keysValues.ContainsKey("SelectedPins")) { ML.connectTab.pinSelTb.Text = keysValues["SelectedPins"]; }

                            int newChId = ML.ConnectPhysical(); // newChId is playing catalist for later getConfig

                            if (!ML.device.MoveChannel(newChId, idxPhys)) { return; }

                            // Monitoring
                            if (keysValues["Monitoring"] == "False") {

                                // Only False is applied. Otherwise monitoring is left as the new
                                // channel has it.
                                ML.device.channels[idxPhys].isMonitoring = false;
                            }
                        } else {

                            // The logical channel goes on the physical channel in slot idxPhys.
                            ML.connectTab.protocolsCBOPhys.SelectedItem = ML.device.channels[idxPhys].uID;
                            // The parent is chosen by the uID of the channel now in slot idxPhys,
                            // which an earlier physical section in the file put there.
                            ML.connectTab.protocolsCBOLog.SelectedItem = keysValues["Protocol"];
                            ML.connectTab.ConnFlagsTbLog.Text = TextCleanup.StrDecToFlags(keysValues["ConnectFlags"]);
                            ML.connectTab.localTxFlagsTbLog.Text = TextCleanup.StrDecToFlags(keysValues["LocalFlags"]);
                            ML.connectTab.localAddrTbLog.Text = keysValues["LocalAddress"];
                            ML.connectTab.remoteTxFlagsTbLog.Text = TextCleanup.StrDecToFlags(keysValues["RemoteFlags"]);
                            ML.connectTab.remoteAddrTbLog.Text = keysValues["RemoteAddress"];

                            int newChId = ML.ConnectLogical(); // newChId is playing catalist for later getConfig

                            // Moves the new logical channel into slot idxLog of physical slot
                            // idxPhys. A failed move ends the load.
                            if (!ML.device.MoveChannel(idxPhys, newChId, idxLog)) { return; }

                            // Monitoring
                            if (keysValues["Monitoring"] == "False") {

                                ML.device.channels[idxPhys].logicalChannels[idxLog].isMonitoring = false;
                            }
                        }

                        // line already holds the next header, or null at end of file, so the next
                        // section and its indices are read from it before the keys are cleared.
                        section = GetSection(line);

                        if (section == Section.Channel) {

                            GetSectionIdx(line, Section.Channel, ref idxPhys, ref idxLog, ref idxOther);
                        }

                        keysValues.Clear();
                    }
                }

                int filtIdx = 0;

                if (section == Section.Filter) {

                    GetSectionIdx(line, Section.Filter, ref idxPhys, ref idxLog, ref filtIdx);
                }

                Dictionary<string, string> filterKeysValues = new Dictionary<string, string>();

                while (section == Section.Filter && line != null) {

                    SaveKeyValuePair(line, ref filterKeysValues);

                    line = sr.ReadLine();

                    if (line == null || (line[0] == '[' && line[line.Length - 1] == ']')) {

                        // Filters for an empty physical slot are skipped. ChangeProtocol first
                        // switches the tabs to the target channel, so the filter row and
                        // filtersApply act on that channel.
                        if (ML.device.channels[idxPhys] != null) {
                            
                            string currUID;
                            if (idxLog < 0) { currUID = ML.device.channels[idxPhys].uID; } else { currUID = ML.device.channels[idxPhys].logicalChannels[idxLog].uID; }

                            ML.ChangeProtocol(currUID);

                            // The header's filter slot picks the row of the filter tab. For
                            // example, [Filter-P00-L01-04] fills row 4 for logical channel 1 on
                            // physical slot 0.
                            ML.filterTab.filters[filtIdx].mask.Text = filterKeysValues["Mask"];
                            ML.filterTab.filters[filtIdx].pattern.Text = filterKeysValues["Pattern"];
                            ML.filterTab.filters[filtIdx].txFlags.Text = TextCleanup.StrDecToFlags(filterKeysValues["TxFlags"]);

                            // If the combo box does not list the saved FilterType text, the row
                            // keeps its current type.
                            if (ML.filterTab.filters[filtIdx].filterType.Items.Contains(filterKeysValues["FilterType"])) {
                                ML.filterTab.filters[filtIdx].filterType.SelectedItem = filterKeysValues["FilterType"];
                            }

                            ML.filtersApply();
                        }

                        section = GetSection(line);

                        if (section == Section.Filter) {

                            GetSectionIdx(line, Section.Filter, ref idxPhys, ref idxLog, ref filtIdx);
                        }

                        filterKeysValues.Clear();
                    }
                }

                int msgID = 0;

                if (section == Section.PeriodicMessage) {

                    GetSectionIdx(line, Section.PeriodicMessage, ref idxPhys, ref idxLog, ref msgID);
                }

                Dictionary<string, string> pMessageKeysValues = new Dictionary<string, string>();

                while (section == Section.PeriodicMessage && line != null) {

                    SaveKeyValuePair(line, ref pMessageKeysValues);

                    line = sr.ReadLine();

                    if (line == null || (line[0] == '[' && line[line.Length - 1] == ']')) {

                        string currUID;

                        if (idxLog < 0) { currUID = ML.device.channels[idxPhys].uID; } else { currUID = ML.device.channels[idxPhys].logicalChannels[idxLog].uID; }

                        // The target channel comes from the header indices as in the filter loop.
                        // The message fills row msgID of the periodic messages tab before
                        // PeriodicMessagesApply.
                        ML.ChangeProtocol(currUID);

                        ML.pMsgsTab.pMesgs[msgID].message.Text = pMessageKeysValues["Message"];
                        ML.pMsgsTab.pMesgs[msgID].handle.Text = pMessageKeysValues["MsgHandle"];
                        ML.pMsgsTab.pMesgs[msgID].txFlags.Text = TextCleanup.StrDecToFlags(pMessageKeysValues["TxFlags"]);
                        ML.pMsgsTab.pMesgs[msgID].interval.Text = pMessageKeysValues["Interval"];
                        // Only the exact text True enables the message.
                        ML.pMsgsTab.pMesgs[msgID].enabled.Checked = pMessageKeysValues["Enabled"] == "True" ? true : false;

                        ML.PeriodicMessagesApply();

                        section = GetSection(line);

                        if (section == Section.PeriodicMessage) {

                            GetSectionIdx(line, Section.PeriodicMessage, ref idxPhys, ref idxLog, ref msgID);
                        }

                        pMessageKeysValues.Clear();
                    }
                }

                int funcID = 0;

                if (section == Section.FunctionalMessage) {

                    // The header carries only the table index, so idxOther is passed for both
                    // channel indices and takes the -1s. Only funcID receives the number, for
                    // example 5 from [FunctionalMessage-05]. The channel is the first physical
                    // slot whose protocol is J1850PWM.
                    GetSectionIdx(line, Section.FunctionalMessage, ref idxOther, ref idxOther, ref funcID);

                    for (int x = 0; x < 4; x++) {

                        if (ML.device.channels[x] != null && ML.device.channels[x].protocol == ProtocolId.J1850PWM) {

                            idxPhys = x;

                            break;
                        }
                    }
                }

                // Each Value line is applied as soon as it is read rather than at the next header.
                // EditText and any other keys are ignored.
                while (section == Section.FunctionalMessage && line != null) {

                    string key = "";
                    string val = "";
                    SplitKeyValue(line, ref key, ref val);

                    if (key == "Value" && (idxPhys >= 0) && (ML.device.channels[idxPhys] != null)) {

                        ML.ChangeProtocol(ML.device.channels[idxPhys].uID);

                        ML.functMsgTab.functMsgs[funcID].mod.Text = val;
                        ML.FunctMsgApply();
                    }

                    line = sr.ReadLine();

                    // The section changes only on a bracketed line. At end of file the loop stops
                    // because line is null.
                    if (line != null && line[0] == '[' && line[line.Length - 1] == ']') {

                        section = GetSection(line);

                        if (section == Section.FunctionalMessage) {

                            GetSectionIdx(line, Section.FunctionalMessage, ref idxOther, ref idxOther, ref funcID);
                        }
                    }
                }

                configElt cnfgElt = new configElt();
                int confIdx = 0;

                if (section == Section.ConfigurationParameter) {

                    GetSectionIdx(line, Section.ConfigurationParameter, ref idxPhys, ref idxLog, ref confIdx);
                }

                while (section == Section.ConfigurationParameter && line != null) {

                    // SaveConfig fills Parameter and Value into cnfgElt. cnfgElt is not reset
                    // between sections, so each section is expected to supply both keys.
                    SaveConfig(line, ref cnfgElt);

                    line = sr.ReadLine();

                    if (line == null || (line[0] == '[' && line[line.Length - 1] == ']')) {

                        // A failure here, such as an empty channel slot or a parameter name
                        // Enum.Parse does not know, is logged, and the next section is still
                        // processed.
                        try {

                            string currUID;
                            if (idxLog < 0) { currUID = ML.device.channels[idxPhys].uID; } else { currUID = ML.device.channels[idxPhys].logicalChannels[idxLog].uID; }


                            J2534Channel currChannel = ML.device.GetChannel(currUID);
                            SConfig currConf = cnfgElt.ToSConfig();
                            // SET_CONFIG is sent only when the device's current value differs, so
                            // an unchanged parameter produces no call and no log entry.
                            if (currChannel.GetConfig(currConf.parameter) != currConf.value) {

                                currChannel.SetConfig(currConf.parameter, currConf.value);
                                LogMain.WriteEntry(ML.device.name, string.Format("PassThruIoctl - SET_CONFIG {0} - OK", currConf.parameter.ToString()), false);
                            }
                        } catch (J2534Exception ex) {

                            LogMain.WriteEntry(ML.device.name, "Error: " + ex.SimpleDescription(), false);
                        } catch (Exception ex) {

                            LogMain.WriteEntry("", "Error: " + ex.Message, false);
                        }

                        section = GetSection(line);

                        if (section == Section.ConfigurationParameter) {

                            GetSectionIdx(line, Section.ConfigurationParameter, ref idxPhys, ref idxLog, ref confIdx);
                        }
                    }
                }

                while (section == Section.Analog && line != null) {

                    string key = "";
                    string val = "";
                    SplitKeyValue(line, ref key, ref val);

                    // Only pin keys contain '-'. Pin12-VoltageSetting splits into Pin12 and
                    // VoltageSetting, and Substring(3) of Pin12 gives 12.
                    if (key.Contains('-')) {

                        string[] keySets = key.Split('-');

                        int tmpNum;
                        int currVoltPin = -1;

                        if (int.TryParse(keySets[0].Substring(3), out tmpNum)) {

                            // The scan records the radio button that was checked before this key
                            // and checks the one for pin tmpNum. currVoltPin equals tmpNum only
                            // when that pin is in the list, and only then is the voltage
                            // programmed.
                            foreach (VoltSetPinElt elt in ML.voltTab.pVoltPins) {

                                if (elt.rb.Checked) { currVoltPin = (int)elt.assignedPinNum; }

                                if (elt.assignedPinNum == tmpNum) {

                                    elt.rb.Checked = true;

                                    currVoltPin = tmpNum;

                                    break;
                                }
                            }

                            if (keySets.Length > 1 && keySets[1] == "Connection") {

                                // A short is programmed at once. A volt connection only selects
                                // the mode and waits for the VoltageSetting line that SaveBoxCfg
                                // writes right after it.
                                if (val == "volt") {

                                    ML.voltTab.pVoltsSet.Checked = true;
                                } else if (val == "short") {

                                    ML.voltTab.pVoltsGnd.Checked = true;

                                    if (currVoltPin == tmpNum) { /*Pin = 0 is off*/ ML.VoltSetProgVoltage(); }
                                }
                            } else if (keySets.Length > 1 && keySets[1] == "VoltageSetting") {

                                ML.voltTab.pVoltSetVoltage.Text = val;

                                if (currVoltPin == tmpNum) { ML.VoltSetProgVoltage(); }
                            }
                        }
                    }

                    line = sr.ReadLine();

                    if (line != null && line[0] == '[' && line[line.Length - 1] == ']') {

                        section = GetSection(line);
                    }
                }

                // After the Analog section the first pin's radio button is selected again,
                // whatever the pin lines selected.
                ML.voltTab.pVoltPins[0].rb.Checked = true;

                while (section == Section.MsgOut && line != null) {

                    // MsgOut lines have no keys: the first three comma-separated fields are uID,
                    // txFlags and data. A line with fewer than four fields is dropped.
                    string[] tmpLine = line.Split(',');

                    if (tmpLine.Length >= 4) {

                        // A quoted comment runs from after the first quote to just before the last
                        // character. For example, id,0x00,01 02,"a, b" gives a, b. This depends on
                        // the closing quote being the last character, as SaveBoxCfg writes it.
                        int msgOutCommIdx = line.IndexOf('"') + 1;
                        int msgOutCommLen = line.Length - msgOutCommIdx - 1;
                        string comments;

                        if (line.Contains('"')) {

                            comments = line.Substring(msgOutCommIdx, msgOutCommLen);
                        } else {

                            comments = tmpLine[3];
                        }

                        LogMessagesOut.AddMessage(new MessageOutElement(tmpLine[0], tmpLine[1], tmpLine[2], comments));
                    }

                    line = sr.ReadLine();
                }

                // Setup is applied only now, after the channels exist, so the saved protocol can
                // be found in protBS.
                string savedProtocol = setKeysValues["SelectedProtocol"];

                if (savedProtocol != "none" && savedProtocol != "") {

                    int idx = ML.protBS.IndexOf(savedProtocol);

                    // Position raises no change when it already stands there, while the tabs show the channel loaded last.
                    // A protocol that was not reconnected (idx -1) leaves the current channel as it is.
                    if (idx >= 0) {
                        if (idx == ML.protBS.Position) { ML.ChangeProtocol(savedProtocol); } else { ML.protBS.Position = idx; }
                    }
                }

                // These keys must be present in Setup, because the dictionary indexer throws for a
                // missing key.
                ML.messagesTab.txFlags.Text = setKeysValues["txtOutFlags"];
                ML.messagesTab.txMessage.Text = setKeysValues["txtMsgOut"];
                ML.messagesTab.rateTb.Text = setKeysValues["MessageReadRate"];

                // GetMessages=True starts reception, and any other value stops it.
                if (setKeysValues["GetMessages"] == "True") {

                    ML.MessagesStartRecv();
                } else {

                    ML.MessagesStopRecv();
                }
            }
        }

        /// <summary>
        /// Looks for the exact, case-sensitive name among the SDevice list bound to the combo box.
        /// </summary>
        private static bool DeviceReady(KryptonComboBox devicesCBO, string deviceName) {

            foreach (SDevice elt in (List<SDevice>)devicesCBO.DataSource) {

                if (elt.deviceName == deviceName) { return true; }
            }

            return false;
        }

        /// <summary>
        /// Keys other than Parameter and Value are ignored.
        /// </summary>
        private static void SaveConfig(string line, ref configElt configElt) {

            string key = "";
            string val = "";
            SplitKeyValue(line, ref key, ref val);

            if (key == "Parameter") {

                configElt.param = val;
            } else if (key == "Value") {

                configElt.val = val;
            }
        }

        /// <summary>
        /// Lines without '=' leave key empty and are skipped, which is how header lines pass
        /// through. Dictionary.Add throws if a key repeats within one section.
        /// </summary>
        private static void SaveKeyValuePair(string line, ref Dictionary<string, string> section) {

            string key = "";
            string val = "";
            SplitKeyValue(line, ref key, ref val);

            if (key == "") { return; }
            section.Add(key, val);
        }

        /// <summary>
        /// Splits at the first '=' only, so a value may itself contain '='. Mask=FF=1 gives key
        /// Mask and value FF=1, and Name= gives an empty value. Without any '=', key and val keep
        /// the caller's values.
        /// </summary>
        private static void SplitKeyValue(string line, ref string key, ref string val) {

            int index = line.IndexOf('=');

            if (index == -1) { return; }

            key = line.Substring(0, index);
            val = (line.Length > (index + 1)) ? line.Substring(index + 1, line.Length - (index + 1)) : "";
        }

        /// <summary>
        /// Matches the text after the opening bracket. The indexed kinds are matched with their
        /// trailing '-', such as Channel-. Null at end of file and unknown headers map to
        /// Section.NULL, which matches no loop in LoadBoxCfg.
        /// </summary>
        private static Section GetSection(string line) {

            if (line == null) { return Section.NULL; }

            Section section;

            if (line.Length > 4 && line.Substring(1, 4) == "Info") { section = Section.Info; } else if (line.Length > 5 && line.Substring(1, 5) == "Setup") { section = Section.Setup; } else if (line.Length > 6 && line.Substring(1, 6) == "Analog") { section = Section.Analog; } else if (line.Length > 6 && line.Substring(1, 6) == "MsgOut") { section = Section.MsgOut; } else if (line.Length > 7 && line.Substring(1, 7) == "Filter-") { section = Section.Filter; } else if (line.Length > 8 && line.Substring(1, 8) == "Channel-") { section = Section.Channel; } else if (line.Length > 16 && line.Substring(1, 16) == "PeriodicMessage-") { section = Section.PeriodicMessage; } else if (line.Length > 18 && line.Substring(1, 18) == "FunctionalMessage-") { section = Section.FunctionalMessage; } else if (line.Length > 23 && line.Substring(1, 23) == "ConfigurationParameter-") { section = Section.ConfigurationParameter; } else { section = Section.NULL; }

            return section;
        }

        /// <summary>
        /// All three indices are first set to -1, so an index the header lacks reads as -1.
        /// [Filter-P01-L02-03] loses its brackets and splits into Filter, P01, L02, 03, giving
        /// idxPhys 1, idxLog 2 and idxOther 3. [Filter-P01-03] gives idxPhys 1, idxLog -1 and
        /// idxOther 3.
        /// </summary>
        private static void GetSectionIdx(string line, Section section, ref int idxPhys, ref int idxLog, ref int idxOther) {

            idxPhys = idxLog = idxOther = -1;

            line = line.Substring(1, line.Length - 2); // Remove open and closing []'s
            string[] lineSplit = line.Split('-');

            switch (section) {

                case Section.FunctionalMessage:
                    idxOther = Convert.ToInt32(lineSplit[1]);
                    break;
                case Section.Channel:
                    // Substring(1) drops the P or L before the number.
                    idxPhys = Convert.ToInt32(lineSplit[1].Substring(1));
                    if (lineSplit.Count() == 3) {
                        idxLog = Convert.ToInt32(lineSplit[2].Substring(1));
                    }

                    break;
                case Section.Filter:
                case Section.PeriodicMessage:
                case Section.ConfigurationParameter:
                    idxPhys = Convert.ToInt32(lineSplit[1].Substring(1));

                    if (lineSplit.Count() == 4) {

                        idxLog = Convert.ToInt32(lineSplit[2].Substring(1));
                        idxOther = Convert.ToInt32(lineSplit[3]);
                    } else {

                        idxOther = Convert.ToInt32(lineSplit[2]);
                    }

                    break;
                default:

                    break;
            }
        }
    }

    /// <summary>
    /// Collects the Parameter and Value strings of one ConfigurationParameter section until
    /// ToSConfig turns them into an SConfig.
    /// </summary>
    public struct configElt {

        public string param;
        public string val;

        internal SConfig ToSConfig() {

            // param must be a ConfigParamId name, as SaveBoxCfg writes it. val is converted by
            // ConvertFieldToDecUint.
            return new SConfig((ConfigParamId)Enum.Parse(typeof(ConfigParamId), param)) { value = TextCleanup.ConvertFieldToDecUint(val) };
        }
    }
}
