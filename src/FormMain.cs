/*
 * Main window of the J2534 tool. On load it creates MainLogic with the navigator and this form,
 * then passes each tab's and each menu's designer controls to MainLogic's Init methods. After
 * that, each control event is forwarded to a MainLogic method. Key-press handlers pass typed
 * characters through TextCleanup, and on several fields Enter runs that tab's send, set or apply
 * action. Rows repeated on the periodic message, filter, config, functional message and voltage
 * pages are matched to array slots by parsing the index suffix at the end of each control's name.
 * All handlers share the ML instance set in FormMain_Load, and some also read flags that tell them
 * to ignore changes MainLogic made itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;

namespace J2534_1Tool_0500
{
    public partial class FormMain : Form
    {
        /// <summary>One tooltip serves every long label and checkbox, so hovering adds none.</summary>
        private readonly ToolTip hoverTip = new ToolTip();

        public FormMain()
        {
            // Builds only the designer controls. ML stays unset until FormMain_Load, and every
            // handler below goes through it.
            InitializeComponent();
        }

        private void FormMain_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // This runs both for the window's close box and for File > Exit, because
            // fMnuExit_Click calls Close. Shutdown is handed to MainLogic.ClosingTool, and the
            // close is never cancelled here.
            ML.ClosingTool();
        }

        private void FormMain_Load(Object sender, EventArgs e)
        {
            // ML must exist before anything else in this method, because every Init call below and
            // every event handler calls it.
            ML = new MainLogic(navigator, this);

            // Opens on the Connect page whatever page the designer left selected; the title is
            // then built from the assembly's product name and version.
            navigator.SelectedPage = navConnect;
            String title = Application.ProductName + " version " + Application.ProductVersion;
            Text = title;

            #region Init tabs
            // Device and protocol selectors that appear on several tabs are handed over as lists,
            // before and apart from the per-tab bundles.
            ML.InitDevices(GetDeviceLabels(), GetDeviceCBOs());
            ML.InitProtChannles(GetProtocolLabels(), GetProtocolCBOs());

            // The Connect tab's controls are grouped by section: interface DLL, device, physical
            // channel, then logical channel. MainLogic reaches them only through this object.
            var connectTabInit = new ConnectTab
            {
                dllLabel = conIfaceLblInterface, dllCBO = conIfaceCBoInterface, pathToDllLabel = conIfaceLblPathToDll,
                pathToDllTb = conIfaceTbPathToDll, loadDll = conIfaceBtnLoad, unloadDll = conIfaceBtnUnload,
                dllInfo = conIfaceWLblData, deviceInfo = conInfoWLblInfo,

                devicesLbl = conDevLblDevice, devicesCBO = conDevCBoDevice, discover = conDevBtnDiscover,
                open = conDevBtnOpen, close = conDevBtnClose, prependdash1 = conDevCheckBox1PrependDash1,
                prependdash2 = conDevCheckBox1PrependDash2, deviceData = conDevWLblData,

                protocolsLblPhys = conConLblProtocolPhys, protocolsCBOPhys = conConCBoProtocolPhys,
                baudrateLbl = conConLblBaudrate, baudrateCBO = conConCBoBaudrate,
                connectorLbl = conConLblConnector, connectorCBO = conConCBoConnector,
                dataPhaseRateLbl = conConLblDataPhase, dataPhaseRateTb = conConTbDataPhase,
                pinSelLbl = conConLblPS, pinSelTb = conConTbPS, connFlagsLblPhys = conConLblConFlagsPhys,
                connFlagsTbPhys = conConTbConFlagsPhys, connect = conConBtnConnectPhys,
                disconnect = conConBtnDisconnectPhys,

                protocolsLblLog = conConLblProtocolLog, protocolsCBOLog = conConCBoProtocolLog,
                ConnFlagsLblLog = conConLblConnFlagsLog, ConnFlagsTbLog = conConTbConnFlagsLog,
                localTxFlagsLblLog = conConLblTxFlagsLogLoc, localTxFlagsTbLog = conConTbTxFlagsLogLoc,
                localAddrLblLog = conConLblLogAddrLoc, localAddrTbLog = conConTbLogAddrLoc,
                remoteTxFlagsLblLog = conConLblTxFlagsLogRem, remoteTxFlagsTbLog = conConTbTxFlagsLogRem,
                remoteAddrLblLog = conConLblLogAddrRem, remoteAddrTbLog = conConTbLogAddrRem,
                connectLog = conConBtnConnectLog, disconnectLog = conConBtnDisconnectLog
            };
            ML.InitConnectTab(connectTabInit);

            // This bundle is positional. The argument order must match MessagesTab's parameter
            // order, and swapping two controls of the same type would still compile.
            var msgTabInit = new MessagesTab(msgsBtnClearRX, msgsBtnClearTX, msgsBtnClear, msgsBtnStart, msgsLblRate,
                                             msgsTbRate, msgsChkProtsLbl, msgsChkProtsTV, msgsBtnPTSelect,
                                             msgsBtnReadMsgs, msgsLblReadTimeout, msgsTbReadTimeout, msgsTbMsgHandle,
                                             msgsTbTXOutFlags, msgsTbMsg, msgsBtnSend, msgsChkBxPad);
            ML.InitMessagesTab(msgTabInit);

            // Ten periodic message rows, indexed 0 to 9 by the single digit that ends each
            // control's name.
            PeriodicMessageElt[] eltsPMsg = new PeriodicMessageElt[10];
            foreach (Control c in navPeriodicMessages.Controls)
            {
                // Example: "pMsgsTbMsgHM3" gives the prefix "pMsgsTbMsgHM" and num 3, so that box
                // becomes eltsPMsg[3].handle. A header such as "pMsgsLblMessage" gives the prefix
                // "pMsgsLblMessag", which matches no case and is skipped. Char.GetNumericValue
                // returns -1 for a non-digit, but a slot is only written when the prefix matches.
                String name = c.Name.Substring(0, c.Name.Length - 1);
                int num = (int) Char.GetNumericValue(c.Name[c.Name.Length - 1]);
                switch (name)
                {
                    case "pMsgsLblM":
                        eltsPMsg[num].label = (KryptonLabel) c;
                        break;
                    case "pMsgsTbMessageM":
                        eltsPMsg[num].message = (KryptonTextBox) c;
                        break;
                    case "pMsgsTbMsgHM":
                        eltsPMsg[num].handle = (KryptonTextBox) c;
                        break;
                    case "pMsgsTbTxFlagsM":
                        eltsPMsg[num].txFlags = (KryptonTextBox) c;
                        break;
                    case "pMsgsTbIntM":
                        eltsPMsg[num].interval = (KryptonTextBox) c;
                        break;
                    case "pMsgsLblIDM":
                        eltsPMsg[num].id = (KryptonLabel) c;
                        break;
                    case "pMsgsChkBxEnM":
                        eltsPMsg[num].enabled = (KryptonCheckBox) c;
                        break;
                }
            }

            // ToList keeps index order, so item i of the list is row i as numbered by the name
            // suffixes.
            PeriodicMessageTab pMsgsTabInit = new PeriodicMessageTab(eltsPMsg.ToList(),
                                                                     pMsgsLblMessage, pMsgsLblMsgHandle, pMsgsLblTxFlags,
                                                                     pMsgsLblInterval, pMsgsLblID, pMsgsLblEnable,
                                                                     pMsgsBtnClearAll, pMsgsBtnCancel, pMsgsBtnApply);
            ML.InitPeriodicMessageTab(pMsgsTabInit);

            // Filter rows use the same one-digit scheme with ten slots. For example,
            // "filtTbMaskF0" fills eltsF[0].mask, while the header "filtLblMask" becomes
            // "filtLblMas" and is ignored.
            FilterElt[] eltsF = new FilterElt[10];
            foreach (Control c in navFilters.Controls)
            {
                String name = c.Name.Substring(0, c.Name.Length - 1);
                int num = (int) Char.GetNumericValue(c.Name[c.Name.Length - 1]);
                switch (name)
                {
                    case "filtLblF":
                        eltsF[num].label = (KryptonLabel) c;
                        break;
                    case "filtTbMaskF":
                        eltsF[num].mask = (KryptonTextBox)c;
                        break;
                    case "filtTbPatternF":
                        eltsF[num].pattern = (KryptonTextBox)c;
                        break;
                    case "filtTbTxFlagsF":
                        eltsF[num].txFlags = (KryptonTextBox)c;
                        break;
                    case "filtCBoFilterF":
                        eltsF[num].filterType = (KryptonComboBox) c;
                        break;
                    // In this row type the enable column is a label, not a checkbox.
                    case "filtLblEnF":
                        eltsF[num].enabled = (KryptonLabel)c;
                        break;
                }
            }

            FilterTab filterTabInit = new FilterTab(eltsF.ToList(), filtLblMask, filtLblPattern, filtLblTxFlags,
                                                    filtLblFilter, filtLblEn, filtBtnCreatePassAll, filtBtnClearAll,
                                                    filtBtnCancel, filtBtnApply);
            ML.InitFilterTab(filterTabInit);

            // The 22 config rows need a two-digit suffix so that indices above 9 fit. Suffixes
            // must stay within 00 to 21 to land inside the array.
            ConfigParameterElt[] eltsConfig = new ConfigParameterElt[22];
            foreach (Control c in navConfig.Controls)
            {
                // Example: "confTbValP07" gives the prefix "confTbValP" and suffix "07", which
                // parses to 7. The header "confLblPName1" gives the suffix "e1", and "confBtnSet"
                // gives "et". TryParse fails for both, so they never reach the switch.
                String name = c.Name.Substring(0, c.Name.Length - 2);
                int num;
                if (Int32.TryParse(c.Name.Substring(c.Name.Length - 2), out num))
                {
                    switch (name)
                    {
                        case "confLblPar":
                            eltsConfig[num].name = (KryptonLabel) c;
                            break;
                        case "confTbValP":
                            eltsConfig[num].val = (KryptonTextBox)c;
                            break;
                        case "confTbModP":
                            eltsConfig[num].mod = (KryptonTextBox)c;
                            break;
                    }
                }
            }
            // Besides the rows, ConfigTab receives two sets of column headers, for the left and
            // right halves of the page.
            ConfigTab tConfigTabInit = new ConfigTab(eltsConfig.ToList(),
                                                     confLblPName1, confLblValue1, confLblModify1, confLblPName2,
                                                     confLblValue2, confLblModify2, confBtnSet, confBtnClear);
            ML.InitConfigTab(tConfigTabInit);

            // The Init tab bundle covers two group boxes. The first is five-baud init, with ECU
            // address, two key-word fields and an execute button. The second is fast init, with TX
            // data and flags, RX data and status, and a response-required checkbox.
            var initTabInit = new InitTab(initGB5BI, init5BILblECUAddr, init5BITbECUAddr, init5BILblKw1, init5BITbKw1,
                                          init5BILblKw2, init5BITbKw2, exec5BIBtnExec,
                                          initGBFI, initFILblTxMsgData, initFITbTxMsgData, initFILblTxFlags,
                                          initFITbTxFlags, initFILblRxMsgData, initFITbRxMsgData,
                                          initFILblRxStatus, initFITbRxStatus, initFIChkBxRespReq);
            ML.InitInitTab(initTabInit);

            // Thirty-two functional message rows with two-digit suffixes. For example,
            // "fctMsgTbValA12" fills eltsF2[12].addr, and "fctMsgChkBxA12" fills eltsF2[12].del.
            FunctMsgElt[] eltsF2 = new FunctMsgElt[32];
            foreach (Control c in navFunctMsg.Controls)
            {
                String name = c.Name.Substring(0, c.Name.Length - 2);
                int num;
                if (Int32.TryParse(c.Name.Substring(c.Name.Length - 2), out num))
                {
                    switch (name)
                    {
                        case "fctMsgLblA":
                            eltsF2[num].label = (KryptonLabel) c;
                            break;
                        case "fctMsgTbValA":
                            eltsF2[num].addr = (KryptonTextBox)c;
                            break;
                        case "fctMsgTbModA":
                            eltsF2[num].mod = (KryptonTextBox)c;
                            break;
                        case "fctMsgChkBxA":
                            eltsF2[num].del = (KryptonCheckBox) c;
                            break;
                    }
                }
            }

            FunctMsgTab tFunctMsgTabInit = new FunctMsgTab(eltsF2.ToList(),
                                                         fctMsgLblAddr, fctMsgLblModify, fctMsgBtnClearAll,
                                                         fctMsgBtnCancel, fctMsgBtnApply);
            ML.InitFunctMsgTab(tFunctMsgTabInit);

            VoltIOPinElt[] eltsV = new VoltIOPinElt[17];
            // MainLogic decides how many pin-select slots there are. A radio button or label whose
            // suffix is at or beyond that count would fall outside this array.
            VoltSetPinElt[] eltsV2 = new VoltSetPinElt[ML.MaxNumVoltSetPins()];
            // The analog input rows sit inside the group box's Panel, so that collection is walked
            // instead of the tab page's. There are 17 slots, for suffixes 00 to 16.
            foreach (Control c in voltGBAIO.Panel.Controls)
            {
                String name = c.Name.Substring(0, c.Name.Length - 2);
                int num;
                if (Int32.TryParse(c.Name.Substring(c.Name.Length - 2), out num))
                {
                    switch (name)
                    {
                        case "voltAIOLblP":
                            eltsV[num].label = (KryptonLabel) c;
                            break;
                        case "voltAIOTbP":
                            eltsV[num].val = (KryptonTextBox)c;
                            break;
                    }
                }
            }

            // Pin radio buttons and their labels are paired by the same two-digit suffix that
            // voltPrgVPinRB_CheckedChanged later parses to pick a pin.
            foreach (Control c in voltPrgVGBPin.Panel.Controls)
            {
                String name = c.Name.Substring(0, c.Name.Length - 2);
                int num;
                if (Int32.TryParse(c.Name.Substring(c.Name.Length - 2), out num))
                {
                    if (name == "voltPrgVPinRBP")
                    {
                        eltsV2[num].rb = (KryptonRadioButton) c;
                    }
                    else if (name == "voltPrgVPinLblP")
                    {
                        eltsV2[num].label = (KryptonLabel) c;
                    }
                }
            }

            // VoltTab receives three groups: analog input reading with connector choice,
            // programmable voltage (pin, voltage mode and activation options), and battery voltage
            // reading.
            VoltTab tVoltTabInit = new VoltTab(eltsV, voltGBAIO, voltAIOLblReading1, voltAIOLblReading2, voltAIOLblConn,
                                               voltAIOCBoConn, voltAIOBtnRead,
                                               voltGBPrgV, voltPrgVGBPin, voltPrgVGBVolt, eltsV2, voltPrgVVoltRBVOff,
                                               voltPrgVVoltRBSToGround, voltPrgVVoltRBSet, voltPrgVVoltTbSet,
                                               voltPrgVVoltLblSet, voltPrgVVoltBtnRead, voltPrgVVoltLblRead,
                                               voltPrgVBtnSet, voltPrgVActRBAoff, voltPrgVActRB47k,
                                               voltPrgVActRB511, voltPrgVActRB1k, voltPrgVActBtnSet,
                                               voltGBBattV, voltBattVBtnRead, voltBattVLblRead);
            ML.InitVoltTab(tVoltTabInit);

            // The status line, the results grid and the incoming and outgoing message grids are
            // wired after all the tabs.
            ML.InitLogs(globalLblStatusText, resultsGVResults, msgsGVMsgIn, msgsGVMsgOut, globalLblMsgStatus);

            // The File and Edit menus and three context menus (incoming messages, outgoing
            // messages and flags) are each bundled and passed to their own Init method.
            FileMenu mnuFileInit = new FileMenu(fMnuOpen, fMnuMsgOutLoad, fMnuSave, fMnuSaveAs, fMnuMsgInSaveSel,
                                                fMnuMsgInSaveAll, fMnuMsgOutSave, fMnuExit);
            ML.InitFileMenu(mnuFileInit);

            EditMenu mnuEditInit = new EditMenu(eMnuUndo, eMnuCut, eMnuCopy, eMnuMsgInCopyLine, eMnuMsgInCopyData,
                                                eMnuPaste, eMnuDelete, eMnuMsgInFilt, eMnuFlagsMsg, eMnuFlagsConnect,
                                                eMnuRxStatus, eMnuFlagsClear, eMnuFlagsDefault,
                                                eMnuMsgOutMod, eMnuMsgOutIns, eMnuMsgOutScratch, eMnuMsgOutPM,
                                                eMnuSelectAll, eMnuClear);
            ML.InitEditMenu(mnuEditInit);

            MsgInMenu mnuMsgInInit = new MsgInMenu(miCMnu, miCMnuCopyLine, miCMnuCopyData, miCMnuMakeFilter,
                                                   miCMnuRxStatus, miCMnuSelectAll, miCMnuSaveSel, miCMnuSaveAll,
                                                   miCMnuClear);
            ML.InitMsgInMenu(mnuMsgInInit);

            MsgOutMenu mnuMsgOutInit = new MsgOutMenu(moCMnu, moCMnuDelete, moCMnuMod, moCMnuIns, moCMnuScratch,
                                                      moCMnuMakePM, moCMnuSave, moCMnuLoad, moCMnuClear);
            ML.InitMsgOutMenu(mnuMsgOutInit);

            FlagsMenu mnuFlagsInit = new FlagsMenu(fCMnu, fCMnuUndo, fCMnuCut, fCMnuCopy, fCMnuPaste, fCMnuSelectAll,
                                                   fCMnuEdit, fCMnuClear, fCMnuDefault);
            ML.InitFlagsMenu(mnuFlagsInit);
            #endregion
        }

        /// <summary>
        /// Device labels for the six tabs other than Connect and Messages. GetDeviceCBOs also
        /// includes msgsCBoDevice first, so its combo at index i+1 sits on the same tab as the
        /// label at index i.
        /// </summary>
        private List<KryptonLabel> GetDeviceLabels()
        {
            return new List<KryptonLabel>
                {
                    pMsgsLblDevice, filtLblDevice, confLblDevice, initLblDevice, fctMsgLblDevice, voltLblDevice
                };
        }

        private List<KryptonComboBox> GetDeviceCBOs()
        {
            // Seven combos: the Messages tab followed by the same six tabs as the label list, in
            // the same order.
            return new List<KryptonComboBox>
                {
                    msgsCBoDevice, pMsgsCBoDevice, filtCBoDevice, confCBoDevice, initCBoDevice, fctMsgCBoDevice,
                    voltCBoDevice
                };
        }

        private List<KryptonLabel> GetProtocolLabels()
        {
            // Five protocol labels against six combos. As with devices, the Messages tab
            // contributes only a combo, and the Voltage tab contributes neither.
            return new List<KryptonLabel>
                {pMsgsLblProtocol, filtLblProtocol, confLblProtocol, initLblProtocol, fctMsgLblProtocol};
        }

        private List<KryptonComboBox> GetProtocolCBOs()
        {
            return new List<KryptonComboBox>
                {msgsCBoProtocol, pMsgsCBoProtocol, filtCBoProtocol, confCBoProtocol, initCBoProtocol, fctMsgCBoProtocol};
        }

        #region Tab Page Controls Callbacks
        private void TextBox_Hex_Field_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Only the text left of the caret is passed, so TextCleanup judges the key by what
            // precedes the insertion point. The character it returns replaces the typed one.
            String current = ((KryptonTextBox)sender).Text.Substring(0, ((KryptonTextBox)sender).SelectionStart);
            e.KeyChar = TextCleanup.AddToHexField(current, e.KeyChar);
        }

        private void TextBox_Hex_Chars_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // No context is needed here: each key is filtered on its own.
            e.KeyChar = TextCleanup.HexOnly(e.KeyChar, true);
        }

        private void TextBox_Hex_Byte_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Same caret-prefix approach as the hex field, but it uses TextCleanup's byte-field
            // rule.
            String current = ((KryptonTextBox)sender).Text.Substring(0, ((KryptonTextBox)sender).SelectionStart);
            e.KeyChar = TextCleanup.AddToByteField(current, e.KeyChar);
        }

        private void TextBox_Num_KeyPress(Object sender, KeyPressEventArgs e)
        {
            e.KeyChar = TextCleanup.NumbersOnly(e.KeyChar);
        }

        private void TextBox_Messages_Rate_Num_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Enter applies the rate only while receiving is running. That state is read from the
            // Start button's caption being "Stop", the same caption msgsBtnStart_Click tests.
            // Either way, Enter is replaced by '\0' before the digit filter runs.
            if (e.KeyChar == '\r')
            {
                if (msgsBtnStart.Text == "Stop")
                    ML.MessagesUpdateTimer(msgsTbRate.Text);
                e.KeyChar = '\0';
            }

            e.KeyChar = TextCleanup.NumbersOnly(e.KeyChar);
        }

        private void TextBox_Messages_Hex_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Enter sends the message in the send box, and its character is replaced by '\0'
            // rather than typed into the field.
            if (e.KeyChar == '\r')
            {
                ML.MessagesSendBtn();
                e.KeyChar = '\0';
            }

            e.KeyChar = TextCleanup.HexOnly(e.KeyChar, true);
        }

        private void TextBox_PMsgs_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Every key press calls UpdatePeriodicMessages(true) before any filtering, including
            // keys that are later rejected. Enter then runs the apply step.
            ML.UpdatePeriodicMessages(true);

            if (e.KeyChar == '\r')
            {
                ML.PeriodicMessagesApply();
                e.KeyChar = '\0';
            }

            // The filter depends on the sender's name. "pMsgsTbMessageM2" contains "Message" and
            // accepts hex characters. "pMsgsTbTxFlagsM2" gets the hex-field rule. The handle and
            // interval boxes, "pMsgsTbMsgHM2" and "pMsgsTbIntM2", contain neither word and take
            // digits only.
            if (((KryptonTextBox) sender).Name.Contains("Message"))
            {
                e.KeyChar = TextCleanup.HexOnly(e.KeyChar, true);
            }
            else if (((KryptonTextBox) sender).Name.Contains("TxFlags"))
            {
                String current = ((KryptonTextBox) sender).Text.Substring(0,
                                                                          ((KryptonTextBox) sender).SelectionStart);
                e.KeyChar = TextCleanup.AddToHexField(current, e.KeyChar);
            }
            else
            {
                e.KeyChar = TextCleanup.NumbersOnly(e.KeyChar);
            }
        }

        private void TextBox_Filters_Hex_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // As on the periodic message page, every key press calls UpdateFilters(true) first,
            // and Enter applies the filters.
            ML.UpdateFilters(true);

            if (e.KeyChar == '\r')
            {
                ML.filtersApply();
                e.KeyChar = '\0';
            }

            // TxFlags boxes use the caret-aware hex-field rule, while mask and pattern boxes
            // accept hex characters.
            if (((KryptonTextBox) sender).Name.Contains("TxFlags"))
            {
                String current = ((KryptonTextBox) sender).Text.Substring(0,
                                                                          ((KryptonTextBox) sender).SelectionStart);
                e.KeyChar = TextCleanup.AddToHexField(current, e.KeyChar);
            }
            else
            {
                e.KeyChar = TextCleanup.HexOnly(e.KeyChar, true);
            }
        }

        private void ComboBox_filters_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Changing a filter type triggers the same UpdateFilters(true) call as typing in a
            // filter box.
            ML.UpdateFilters(true);
        }

        private void TextBox_Config_Hex_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Runs on each key press before Enter sets the config values, so the edit is
            // registered before any set happens.
            ML.SetConfigParamEdit();

            if (e.KeyChar == '\r')
            {
                ML.ConfigSet();
                e.KeyChar = '\0';
            }

            String current = ((KryptonTextBox) sender).Text.Substring(0, ((KryptonTextBox) sender).SelectionStart);
            e.KeyChar = TextCleanup.AddToHexField(current, e.KeyChar);
        }

        private void TextBox_FunctMsg_Byte_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Same order as the config handler: register the edit, let Enter apply, then filter
            // the key with the byte-field rule.
            ML.SetFunctMsgEdit();

            if (e.KeyChar == '\r')
            {
                ML.FunctMsgApply();
                e.KeyChar = '\0';
            }

            String current = ((KryptonTextBox) sender).Text.Substring(0, ((KryptonTextBox) sender).SelectionStart);
            e.KeyChar = TextCleanup.AddToByteField(current, e.KeyChar);
        }
        #endregion

        #region Control Event Callbacks (elements that are common to many tabs or on the main form)
        private void globalLblStatusText_MouseHover(Object sender, EventArgs e)
        {
            // Only status texts longer than 95 characters get a tooltip. A tip already set on this
            // label is not removed here if a later text is shorter.
            if (((KryptonLabel) sender).Text.Length > 95)
            {
                hoverTip.SetToolTip((Control) sender, ((KryptonLabel) sender).Text);
            }
        }
        #endregion

        #region Connect Tab
        private void conIfaceCBoInterface_SelectedIndexChanged(Object sender, EventArgs e)
        {
            ML.PopulateDllInfo();
        }

        private void conIfaceBtnLoad_Click(Object sender, EventArgs e)
        {
            ML.LoadDll();
        }

        private void conIfaceBtnUnload_Click(Object sender, EventArgs e)
        {
            ML.UnloadDll();
        }

        private void conDevCBoDevice_SelectedIndexChanged(Object sender, EventArgs e)
        {
            var cbo = sender as KryptonComboBox;
            // SelectedItem can be null, for example while the list is empty. In that case no
            // device data is requested.
            if (cbo.SelectedItem != null)
            {
                String currDev = cbo.SelectedItem.ToString();
                ML.UpdateDeviceData(currDev);
            }
        }

        private void conDevBtnDiscover_Click(Object sender, EventArgs e)
        {
            ML.DiscoverConnectedDevices();
        }

        private void conDevBtnOpen_Click(Object sender, EventArgs e)
        {
            ML.OpenDevice();
        }

        private void conDevBtnClose_Click(Object sender, EventArgs e)
        {
            ML.CloseDevice();
        }

        private void conConCBoProtocolPhys_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // MainLogic raises this static flag while it changes the selection itself, so its own
            // changes do not trigger a second protocol update.
            if (!MainLogic.selProtPhysCBOModByCode)
                ML.UpdateProtocolData(true);
        }

        private void conConCBoBaudrate_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Same guard for the baud rate combo, so only the user's choices are checked.
            if (!MainLogic.setBaudModByCode)
                ML.ConCheckBaudSelection();
        }

        private void conConBtnConnectPhys_Click(Object sender, EventArgs e)
        {
            ML.ConnectPhysical();
        }

        private void conConBtnDisconnectPhys_Click(Object sender, EventArgs e)
        {
            ML.DisconnectPhysical();
        }

        private void conConCBoProtocolLog_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Same guard for the logical-channel protocol combo.
            if (!MainLogic.selProtLogCBOModByCode)
                ML.UpdateProtocolDataLogical(true);
        }

        private void conConBtnConnectLog_Click(Object sender, EventArgs e)
        {
            ML.ConnectLogical();
        }

        private void conConBtnDisconnectLog_Click(Object sender, EventArgs e)
        {
            ML.DisconnectLogical();
        }
        #endregion

        #region Messages Tab
        private void msgsBtnClearRX_Click(Object sender, EventArgs e)
        {
            ML.MessagesClearRXQueue();
        }

        private void msgsBtnClearTX_Click(Object sender, EventArgs e)
        {
            ML.MessagesClearTXQueue();
        }

        private void msgsBtnClear_Click(Object sender, EventArgs e)
        {
            ML.MessagesClearMsgInBox();
        }

        private void msgsBtnStart_Click(Object sender, EventArgs e)
        {
            // The button's caption decides the action: "Start" starts receiving, and any other
            // caption stops it.
            if (((KryptonButton) sender).Text == "Start")
            {
                ML.MessagesStartRecv();
            }
            else
            {
                ML.MessagesStopRecv();
            }
        }

        private void msgsBtnSend_Click(Object sender, EventArgs e)
        {
            ML.MessagesSendBtn();
        }

        private void msgsChkBxMsgSelectProt_MouseHover(Object sender, EventArgs e)
        {
            var cb = (KryptonCheckBox) sender;
            // Protocol checkbox names longer than 14 characters get the shared tooltip on hover.
            if (cb.Text.Length > 14)
            {
                hoverTip.SetToolTip(cb, cb.Text);
            }
        }

        private void msgsChkProtsTV_AfterCheck(Object sender, TreeViewEventArgs e)
        {
            // MainLogic sets msgChkClickByCode before checking a node itself. The flag is cleared
            // after every event, so one programmatic check skips exactly one monitoring update.
            if (!ML.msgChkClickByCode)
                ML.MessagesUpdateMonitoredStatus(e.Node.Text, e.Node.Checked);
            ML.msgChkClickByCode = false;
        }

        private void msgsBtnReadMsgs_Click(Object sender, EventArgs e)
        {
            // The read timeout box's text is converted to a decimal uint before the read is
            // requested.
            uint discardTime = TextCleanup.ConvertFieldToDecUint(msgsTbReadTimeout.Text);
            ML.MessagesReadMsgsBtn(discardTime);
        }

        private void msgsBtnPTSelect_Click(Object sender, EventArgs e)
        {
            ML.RunPTSelect();
        }
        #endregion

        #region Periodic Messages Tab
        private void pMsgs_CheckedChanged(Object sender, EventArgs e)
        {
            // Toggling a row's enable checkbox triggers the same UpdatePeriodicMessages(true) call
            // as typing in a row.
            ML.UpdatePeriodicMessages(true);
        }
        #endregion

        #region Filters Tab
        private void filtBtnApply_Click(Object sender, EventArgs e)
        {
            ML.filtersApply();
        }

        private void filtBtnCancel_Click(Object sender, EventArgs e)
        {
            // Cancel first reloads the tab through SetFilterTab, then calls UpdateFilters with
            // false, where the edit handlers pass true.
            ML.SetFilterTab();
            ML.UpdateFilters(false);
        }

        private void filtBtnClearAll_Click(Object sender, EventArgs e)
        {
            ML.FiltersClearAll();
        }

        private void filtBtnCreatePassAll_Click(Object sender, EventArgs e)
        {
            ML.FiltersCreatePassAll();
        }
        #endregion

        #region Periodic Message Tab Control Callbacks
        private void pMsgsBtnApply_Click(Object sender, EventArgs e)
        {
            ML.PeriodicMessagesApply();
        }

        private void pMsgsBtnCancel_Click(Object sender, EventArgs e)
        {
            // Same two steps as filter Cancel: reload the tab, then call the update with false.
            ML.SetPeriodicMessageTab();
            ML.UpdatePeriodicMessages(false);
        }

        private void pMsgsBtnClearAll_Click(Object sender, EventArgs e)
        {
            ML.PeriodicMessagesClearAll();
        }
        #endregion

        #region Config Tab
        private void confBtnSet_Click(Object sender, EventArgs e)
        {
            ML.ConfigSet();
        }

        private void confBtnClear_Click(Object sender, EventArgs e)
        {
            ML.ConfigClear();
        }

        private void confLbl_MouseHover(Object sender, EventArgs e)
        {
            // Config labels get the tooltip when they exceed 17 characters.
            if (((KryptonLabel) sender).Text.Length > 17)
            {
                hoverTip.SetToolTip((Control) sender, ((KryptonLabel) sender).Text);
            }
        }
        #endregion

        #region Initialization Tab
        private void exec5BIBtnExec_Click(Object sender, EventArgs e)
        {
            ML.Exec5BInit();
        }

        private void execFIBtnExec_Click(Object sender, EventArgs e)
        {
            ML.ExecFastInit();
        }
        #endregion

        #region Functional Messages Tab

        private void fctMsgBtnApply_Click(Object sender, EventArgs e)
        {
            ML.FunctMsgApply();
        }

        private void fctMsgBtnCancel_Click(Object sender, EventArgs e)
        {
            ML.FunctMsgCancel();
        }

        private void fctMsgBtnClearAll_Click(Object sender, EventArgs e)
        {
            ML.FunctMsgClearAll();
        }

        private void fctMsgsChkBx_CheckedChanged(Object sender, EventArgs e)
        {
            // Ticking a row's checkbox registers an edit in the same way typing in that row does.
            ML.SetFunctMsgEdit();
        }
        #endregion

        #region Voltage Tab
        private void voltPrgVPinRB_CheckedChanged(Object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button losing its check and for the one gaining
            // it, and only the newly checked one goes on. Example: "voltPrgVPinRBP05" yields index
            // 5. A name whose last two characters are not digits returns without changing
            // anything.
            if (((KryptonRadioButton) sender).Checked)
            {
                int index;
                if (!Int32.TryParse(((KryptonRadioButton) sender).Name.Substring(((KryptonRadioButton) sender).Name.Length - 2), out index))
                    return;
                ML.SetVoltOptions(index);
            }
        }

        private void voltPrgVVoltBtnRead_Click(Object sender, EventArgs e)
        {
            ML.VoltReadProgVoltage();
        }

        private void voltBattVBtnRead_Click(Object sender, EventArgs e)
        {
            ML.VoltReadBattVoltage();
        }

        private void voltAIOBtnRead_Click(Object sender, EventArgs e)
        {
            ML.VoltReadAnalogInputs();
        }

        private void voltAIOCBoConn_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Changing the connector selection refreshes the analog pin names.
            ML.VoltUpdatePinNames();
        }

        private void voltPrgVBtnSet_Click(Object sender, EventArgs e)
        {
            ML.VoltSetProgVoltage();
        }
        #endregion

        #region File Menu
        private void fMnu_DropDownOpening(Object sender, EventArgs e)
        {
            // The File menu's items are set up each time, just before the drop-down opens.
            ML.SetFileMenus();
        }

        private void fMnuExit_Click(Object sender, EventArgs e)
        {
            // Closing the form raises FormClosing, which hands shutdown to MainLogic.
            Close();
        }

        private void fMnuOpen_Click(Object sender, EventArgs e)
        {
            ML.FMnuOpen();
        }

        private void fMnuMsgOutLoad_Click(Object sender, EventArgs e)
        {
            ML.FMnuMsgOutLoad();
        }

        private void fMnuSave_Click(Object sender, EventArgs e)
        {
            ML.FMnuSave();
        }

        private void fMnuSaveAs_Click(Object sender, EventArgs e)
        {
            ML.FMnuSaveAs();
        }

        private void fMnuMsgInSaveSel_Click(Object sender, EventArgs e)
        {
            ML.FMnuMsgInSaveSel();
        }

        private void fMnuMsgInSaveAll_Click(Object sender, EventArgs e)
        {
            ML.FMnuMsgInSaveAll();
        }

        private void fMnuMsgOutSave_Click(Object sender, EventArgs e)
        {
            ML.FMnuMsgOutSave();
        }
        #endregion

        #region Edit Menu Callbacks
        private void eMnu_DropDownOpening(Object sender, EventArgs e)
        {
            Control currCtrl = ActiveControl;

            // Ok, this is kinda ugly (MessageCodeTextBoxes have 2 levels of parent, all other KryptonTextBoxes have 1, 
            // we still need to show those controls). Set up the menu based on the appropriate underlying KryptonTextBox control
            // and not the wrapper.
            if (currCtrl.Parent is KryptonTextBox)
                ML.SetEditMenu(currCtrl.Parent);
            else
                ML.SetEditMenu(currCtrl);
        }

        private void msgsGVMsgIn_Enter(Object sender, EventArgs e)
        {
            // Each of these Enter handlers sets the Edit menu's context for the control that
            // gained focus, and ctrl_Leave clears that context when focus moves away.
            ML.EMenuMsgIn();
        }

        private void msgsGVMsgOut_Enter(Object sender, EventArgs e)
        {
            ML.EMenuMsgOut();
        }

        private void conConTbConFlags_Enter(Object sender, EventArgs e)
        {
            ML.EMenuConnectFlags();
        }

        private void msgsTbTXOutFlags_Enter(Object sender, EventArgs e)
        {
            ML.EMenuMsgOutFlags();
        }

        private void pMsgsTbTxFlags_Enter(Object sender, EventArgs e)
        {
            ML.EMenuPMsgsFlags();
        }

        private void filtTbTxFlags_Enter(Object sender, EventArgs e)
        {
            ML.EMenuFilterFlags();
        }

        private void ctrl_Leave(Object sender, EventArgs e)
        {
            // Leaving any of those controls resets the Edit menu through ClearEditMenu.
            ML.ClearEditMenu();
        }

        private void eMnuClear_Click(Object sender, EventArgs e)
        {
            Control currCtrl = ActiveControl;

            // Ok, this is kinda ugly (MessageCodeTextBoxes have 2 levels of parent, all other KryptonTextBoxes have 1, 
            // we still need to show those controls). Clear the appropriate underlying KryptonTextBox control
            // and not the wrapper.
            if (currCtrl.Parent is KryptonTextBox)
                ML.EMenuClear(currCtrl.Parent);
            else
                ML.EMenuClear(currCtrl);
        }
        #endregion
    }
}
