/*
 * Writes the state of the open pass-thru device to a text file of bracketed section headers and
 * Key=Value lines, which LoadBoxCfg in Load.cs reads back. SaveBoxCfg walks the fixed device slots
 * (4 physical channels, each with up to 10 logical channels, 10 filters and 10 periodic messages).
 * It writes every section of one kind before moving to the next: Info, Setup, channels, filters,
 * periodic messages, functional messages, configuration parameters, Analog, MsgOut. That grouping
 * matters because the loader reads each kind in one pass and stops at the first header of another
 * kind. The Append helpers format the per-item key lines shared by physical and logical sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using System.IO;

namespace J2534_1Tool_0500 {
    internal partial class ConfigFile {

        /// <summary>
        /// Does nothing unless a device exists and is open. Otherwise the file is created, or
        /// overwritten as StreamWriter does by default, and filled section by section.
        /// </summary>
        internal static void SaveBoxCfg(MainLogic ML, string filePath) {

            if (ML.device == null) { return; }
            if (!ML.device.isOpen) { return; }
            using (StreamWriter sw = new StreamWriter(filePath)) {

                if (ML.device == null) { return; }

                // Info is written straight away. LoadBoxCfg uses Name to preselect the device in
                // the device list and uses Connected to ask for confirmation when the saved device
                // was not connected.
                string cfgInfo = "[Info]" + Environment.NewLine;
                cfgInfo += "Name=" + ML.device.name + Environment.NewLine;
                cfgInfo += "DeviceID=" + ML.device.deviceId + Environment.NewLine;
                cfgInfo += "Version=" + ML.device.firmwareVersion + Environment.NewLine;
                cfgInfo += "Connected=" + ML.device.isOpen + Environment.NewLine;
                sw.Write(cfgInfo);

                // cfgInfo is reset to the [Setup] header here and the key lines below are appended
                // to it, so the header and its keys go out in one Write.
                cfgInfo = "[Setup]" + Environment.NewLine;
                string selectedProt = "none";
                string txtOutFlags = "0x00000000";
                string txtMsgOut = "00 00";
                string msgReadRate = "10";

                // Without a connected channel the placeholder values above are saved.
                // SelectedProtocol then reads none, and the loader leaves the protocol selection
                // alone.
                if (ML.device.isConnected) {

                    selectedProt = ML.globCurrChannelUID;
                    txtOutFlags = ML.messagesTab.txFlags.Text;
                    txtMsgOut = ML.messagesTab.txMessage.Text;
                    msgReadRate = ML.messagesTab.rateTb.Text;
                }

                cfgInfo += "SelectedProtocol=" + selectedProt + Environment.NewLine;
                cfgInfo += "txtOutFlags=" + txtOutFlags + Environment.NewLine;
                cfgInfo += "txtMsgOut=" + txtMsgOut + Environment.NewLine;
                // True when the start button shows Stop. The loader starts or stops message
                // reception from this value.
                cfgInfo += "GetMessages=" + (ML.messagesTab.start.Text == "Stop").ToString() + Environment.NewLine;
                cfgInfo += "MessageReadRate=" + msgReadRate + Environment.NewLine;
                sw.Write(cfgInfo);

                // One Channel section per occupied physical slot 0..3, with a header such as
                // [Channel-P01] for slot 1. Its logical channels follow as [Channel-P01-L00] and
                // so on, so within each slot the loader recreates the physical channel before its
                // logical ones.
                for (int physCount = 0; physCount < 4; physCount++) {

                    if (ML.device.channels[physCount] == null) { continue; }

                    cfgInfo = string.Format("[Channel-P{0:D2}]", physCount) + Environment.NewLine;

                    J2534ChannelPhysical currChannelPhys = ML.device.channels[physCount];

                    cfgInfo += "Protocol=" + currChannelPhys.protocol + Environment.NewLine;
                    cfgInfo += "ChID=" + currChannelPhys.channelId + Environment.NewLine;
                    cfgInfo += "BaudRate=" + currChannelPhys.baudrate + Environment.NewLine;
                    // The pin mask is stored as hex text, and the loader copies it back into the
                    // pin selection box unchanged.
                    cfgInfo += "SelectedPins=" + TextCleanup.PinsUintToHexText(currChannelPhys.pinsValue) + Environment.NewLine;
                    cfgInfo += "Flags=" + currChannelPhys.flags + Environment.NewLine;
                    cfgInfo += "Connector=" + currChannelPhys.connector + Environment.NewLine;
                    cfgInfo += "DataPhaseRate=" + currChannelPhys.dataPhaseRate + Environment.NewLine;
                    cfgInfo += "Monitoring=" + currChannelPhys.isMonitoring + Environment.NewLine;
                    sw.Write(cfgInfo);

                    // Logical slots 0..9 are only scanned when logProts of the physical channel is
                    // not empty.
                    if (currChannelPhys.logProts.Count > 0) {

                        for (int logCount = 0; logCount < 10; logCount++) {

                            if (currChannelPhys.logicalChannels[logCount] == null) { continue; }

                            cfgInfo = string.Format("[Channel-P{0:D2}-L{1:D2}]", physCount, logCount) + Environment.NewLine;

                            J2534ChannelLogical currChannelLog = currChannelPhys.logicalChannels[logCount];

                            cfgInfo += "Protocol=" + currChannelLog.protocol + Environment.NewLine;
                            cfgInfo += "ChID=" + currChannelLog.channelId + Environment.NewLine;
                            cfgInfo += "ConnectFlags=" + currChannelLog.flags + Environment.NewLine;
                            cfgInfo += "LocalFlags=" + currChannelLog.localFlags + Environment.NewLine;
                            cfgInfo += "LocalAddress=" + TextCleanup.ByteArrToByteString(currChannelLog.localAddr) + Environment.NewLine;
                            cfgInfo += "RemoteFlags=" + currChannelLog.remoteFlags + Environment.NewLine;
                            cfgInfo += "RemoteAddress=" + TextCleanup.ByteArrToByteString(currChannelLog.remoteAddr) + Environment.NewLine;
                            cfgInfo += "Monitoring=" + currChannelLog.isMonitoring + Environment.NewLine;
                            sw.Write(cfgInfo);
                        }
                    }
                }
                // Filter sections follow all channel sections. [Filter-P01-03] is filter slot 3 of
                // physical slot 1, and [Filter-P01-L02-03] is slot 3 of logical slot 2 on it.
                // GetSectionIdx in Load.cs splits these headers on '-' to recover the indices.
                for (int physCount = 0; physCount < 4; physCount++) {

                    if (ML.device.channels[physCount] == null) { continue; }

                    J2534ChannelPhysical currChannelPhys = ML.device.channels[physCount];

                    for (int filterCount = 0; filterCount < 10; filterCount++) {

                        J2534Filter currFilter = currChannelPhys.filters[filterCount];

                        if (currFilter == null) { continue; }
                        // A filter with an empty mask is treated as unset and is not written.
                        if (currFilter.mask == "") { continue; }

                        cfgInfo = string.Format("[Filter-P{0:D2}-{1:D2}]", physCount, filterCount) + Environment.NewLine;

                        AppendFilterData(ref cfgInfo, currFilter);
                        sw.Write(cfgInfo);
                    }

                    if (currChannelPhys.logProts.Count > 0) {

                        for (int logCount = 0; logCount < 10; logCount++) {

                            if (currChannelPhys.logicalChannels[logCount] == null) { continue; }

                            J2534ChannelLogical currChannelLog = currChannelPhys.logicalChannels[logCount];

                            for (int filterCount = 0; filterCount < 10; filterCount++) {

                                J2534Filter jFilter = currChannelLog.filters[filterCount];

                                if (jFilter == null) { continue; }
                                if (jFilter.mask == "") { continue; }

                                cfgInfo = string.Format("[Filter-P{0:D2}-L{1:D2}-{2:D2}]", physCount, logCount, filterCount) + Environment.NewLine;

                                AppendFilterData(ref cfgInfo, jFilter);
                                sw.Write(cfgInfo);
                            }
                        }
                    }
                }
                // Periodic message headers are numbered like filter headers, with the message slot
                // 0..9 last.
                for (int physCount = 0; physCount < 4; physCount++) {

                    if (ML.device.channels[physCount] == null) { continue; }

                    J2534ChannelPhysical currChannelPhys = ML.device.channels[physCount];

                    for (int pMsgCount = 0; pMsgCount < 10; pMsgCount++) {

                        J2534PeriodicMsg pMsg = currChannelPhys.periodicMsgs[pMsgCount];

                        if (pMsg == null) { continue; }

                        cfgInfo = string.Format("[PeriodicMessage-P{0:D2}-{1:D2}]", physCount, pMsgCount) + Environment.NewLine;

                        AppendPMsgData(ref cfgInfo, pMsg);
                        sw.Write(cfgInfo);
                    }

                    if (currChannelPhys.logProts.Count > 0) {

                        for (int logCount = 0; logCount < 10; logCount++) {

                            if (currChannelPhys.logicalChannels[logCount] == null) { continue; }

                            J2534ChannelLogical currChannelLog = currChannelPhys.logicalChannels[logCount];

                            for (int pMsgCount = 0; pMsgCount < 10; pMsgCount++) {

                                J2534PeriodicMsg pMsg = currChannelLog.periodicMsgs[pMsgCount];

                                if (pMsg == null) { continue; }

                                cfgInfo = string.Format("[PeriodicMessage-P{0:D2}-L{1:D2}-{2:D2}]", physCount, logCount, pMsgCount) + Environment.NewLine;

                                AppendPMsgData(ref cfgInfo, pMsg);
                                sw.Write(cfgInfo);
                            }
                        }
                    }
                }

                // Functional message bytes are only written for J1850PWM channels, one section per
                // nonzero byte of the 32-entry table. For example, byte 10 at index 5 becomes
                // [FunctionalMessage-05] with Value=0x0A. The header has no channel index, and the
                // loader attaches the byte to the first J1850PWM slot it finds.
                for (int physCount = 0; physCount < 4; physCount++) {

                    if (ML.device.channels[physCount] != null && ML.device.channels[physCount].protocol == ProtocolId.J1850PWM) {

                        SByteArray currFunctMsgArr = ML.device.channels[physCount].functMsgs;

                        for (int funcMsgCount = 0; funcMsgCount < 32; funcMsgCount++) {

                            if (currFunctMsgArr.data[funcMsgCount] == 0) { continue; }

                            cfgInfo = string.Format("[FunctionalMessage-{0:D2}]", funcMsgCount) + Environment.NewLine;
                            cfgInfo += "Value=" + String.Format("0x{0:X2}", currFunctMsgArr.data[funcMsgCount]) + Environment.NewLine;
                            cfgInfo += "EditText=" + String.Format("0x{0:X2}", currFunctMsgArr.data[funcMsgCount]) + Environment.NewLine;
                            sw.Write(cfgInfo);
                        }
                    }
                }
                // Configuration parameters are numbered by their position in configList, whose
                // length varies, unlike the fixed 10-slot arrays above.
                for (int physCount = 0; physCount < 4; physCount++) {

                    if (ML.device.channels[physCount] == null) { continue; }

                    J2534ChannelPhysical currChannelPhys = ML.device.channels[physCount];

                    for (int confCount = 0; confCount < currChannelPhys.confParams.configList.Count; confCount++) {

                        SConfig currConf = currChannelPhys.confParams.configList[confCount];

                        if (currConf == null) { continue; }

                        cfgInfo = string.Format("[ConfigurationParameter-P{0:D2}-{1:D2}]", physCount, confCount) + Environment.NewLine;

                        AppendConfParamData(ref cfgInfo, currConf);
                        sw.Write(cfgInfo);
                    }

                    if (currChannelPhys.logProts.Count > 0) {

                        for (int logCount = 0; logCount < 10; logCount++) {

                            if (currChannelPhys.logicalChannels[logCount] == null) { continue; }

                            J2534ChannelLogical currChannelLog = currChannelPhys.logicalChannels[logCount];

                            for (int confCount = 0; confCount < currChannelLog.confParams.configList.Count; confCount++) {

                                SConfig currConf = currChannelLog.confParams.configList[confCount];

                                if (currConf == null) { continue; }

                                cfgInfo = string.Format("[ConfigurationParameter-P{0:D2}-L{1:D2}-{2:D2}]", physCount, logCount, confCount) + Environment.NewLine;

                                AppendConfParamData(ref cfgInfo, currConf);
                                sw.Write(cfgInfo);
                            }
                        }
                    }
                }

                #region Analog Voltages
                cfgInfo = "[Analog]" + Environment.NewLine;

                if (ML.voltTab.pVoltReadValue.Text != "") {
                
                    // The displayed text is passed through ScaledStringTomVolts before saving. The
                    // loader skips PinReading and BattReading because these keys contain no '-'.
                    cfgInfo += "PinReading=" + ML.ScaledStringTomVolts(ML.voltTab.pVoltReadValue.Text) + Environment.NewLine;
                }

                if (ML.voltTab.battVoltLbl.Text != "") {

                    cfgInfo += "BattReading=" + ML.ScaledStringTomVolts(ML.voltTab.battVoltLbl.Text) + Environment.NewLine;
                }

                foreach (KeyValuePair<uint, pinOpt> pin in ML.device.pins) {

                    // A shorted pin wins over a voltage setting, and pins that are neither are
                    // left out. Connection is written before VoltageSetting, so on load the pin
                    // mode is selected before the voltage is programmed.
                    if (pin.Value.isShorted) {

                        cfgInfo += string.Format("Pin{0}-Connection=short", pin.Key) + Environment.NewLine;
                    } else if (pin.Value.isSetVoltage) {

                        cfgInfo += string.Format("Pin{0}-Connection=volt", pin.Key) + Environment.NewLine;
                        cfgInfo += string.Format("Pin{0}-VoltageSetting={1}", pin.Key, pin.Value.pinVoltage) + Environment.NewLine;
                    }
                }

                // Skips the whole section when nothing followed the header, for example when no
                // readings are shown and no pin is shorted or set.
                if (cfgInfo != "[Analog]" + Environment.NewLine) { sw.Write(cfgInfo); }
                #endregion

                #region MsgOut
                // MsgOut has one comma-separated line per entry of LogMessagesOut.MessagesOut:
                // uID, txFlags, data and comments, with no key names.
                if (LogMessagesOut.MessagesOut.Count > 0) {
                    cfgInfo = "[MsgOut]" + Environment.NewLine;

                    foreach (MessageOutElement msgOut in LogMessagesOut.MessagesOut) {

                        cfgInfo += msgOut.uID + ",";
                        cfgInfo += msgOut.txFlags + ",";
                        cfgInfo += msgOut.data + ",";

                        // Only the comment field is quoted when it contains a comma or a quote. LoadBoxCfg
                        // splits the other three fields on commas.
                        if (msgOut.comments.Contains(',') || msgOut.comments.Contains('"')) {

                            cfgInfo += '"' + msgOut.comments + '"' + Environment.NewLine;

                        } else {

                            cfgInfo += msgOut.comments + Environment.NewLine;
                        }
                    }

                    sw.Write(cfgInfo);
                }
                #endregion
            }
        }

        #region Append data
        /// <summary>
        /// Each Append helper adds its key lines to section through the ref parameter, and callers
        /// discard the returned string. Parameter is written as its ToString text, which
        /// configElt.ToSConfig parses back as a ConfigParamId name.
        /// </summary>
        private static string AppendConfParamData(ref string section, SConfig conf) {

            section += "Parameter=" + conf.parameter + Environment.NewLine;
            section += "Value=" + conf.value + Environment.NewLine;
            return section;
        }

        /// <summary>
        /// Both PMID and MsgHandle are saved. The loader places the message by the slot number in
        /// the header and copies MsgHandle into the handle box.
        /// </summary>
        private static string AppendPMsgData(ref string section, J2534PeriodicMsg jPMsg) {

            section += "PMID=" + jPMsg.msgId + Environment.NewLine;
            section += "Message=" + jPMsg.msg + Environment.NewLine;
            section += "MsgHandle=" + jPMsg.msgHandle + Environment.NewLine;
            section += "TxFlags=" + jPMsg.txFlags + Environment.NewLine;
            section += "Interval=" + jPMsg.interval + Environment.NewLine;
            section += "Enabled=" + jPMsg.enabled + Environment.NewLine;
            return section;
        }

        /// <summary>
        /// FilterType is saved as display text so the loader can select it in the filter type combo
        /// box. Enabled is derived, not stored, and reads False only for a FilterDef.NONE type.
        /// </summary>
        private static string AppendFilterData(ref string section, J2534Filter jFilter) {

            section += "FilterID=" + jFilter.filterId + Environment.NewLine;
            section += "FilterType=" + jFilter.AsStringFilterType() + Environment.NewLine;
            section += "Mask=" + jFilter.mask + Environment.NewLine;
            section += "Pattern=" + jFilter.pattern + Environment.NewLine;
            section += "TxFlags=" + jFilter.txFlags + Environment.NewLine;
            section += "Enabled=" + (jFilter.filterType != FilterDef.NONE ? "True" : "False") + Environment.NewLine;
            return section;
        }
        #endregion
    }
}
