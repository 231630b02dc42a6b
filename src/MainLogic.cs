/*
 * Drives the tool's Windows Forms interface around one J2534Device. It turns clicks on the
 * connect, messages, periodic, filter, config, init, functional message and voltage tabs and on
 * the menus into device calls, and logs each outcome through LogMain. Control runs from DLL choice
 * through LoadDll, OpenDevice, ConnectPhysical and ConnectLogical. Each new channel UID goes into
 * protList, protBS and the protocol tree, and a change of protBS's current item reaches
 * ChangeProtocol, which stores globCurrChannelUID and redraws every channel tab. The Init methods
 * must run first, because later methods read the tabs, menus, lists and bindings they set.
 */
using System;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;


namespace J2534_1Tool_0500
{
    /// <summary>
    /// Holds at most one device at a time. The tab and menu fields stay null until their Init
    /// method runs, and device is null whenever no DLL is loaded. Many methods test device for null
    /// before using it; others dereference it directly.
    /// </summary>
    class MainLogic
    {  
        /// <summary>
        /// Created by LoadDll from the selected DLL and set back to null by UnloadDll. The PassThru
        /// calls here go through it, and its channels array is indexed by the physical index taken
        /// from a channel UID.
        /// </summary>
        internal J2534Device device;

        /// <summary>
        /// Built and registered in InitLogs. The menu, file and edit methods also ask MsgsIn and
        /// MsgsOut for selection counts and selected rows, so InitLogs must run before any of them.
        /// </summary>
        ObserverResultsBox TB;
        ObserverStatusBox SB;
        ObserverMessagesIn MsgsIn;
        ObserverMessagesOut MsgsOut;
        ObserverMessageCount MsgCount;

        /// <summary>
        /// Owner passed to each dialog this class shows, so the dialogs open modal over the main
        /// window; ConfigFile.LoadBoxCfg also receives it.
        /// </summary>
        FormMain form;

        /// <summary>
        /// Each tab is set by its Init method, which then calls the matching Set method to draw it.
        /// The connect methods also edit messagesTab.protChksTV, so InitMessagesTab must run before
        /// any connect.
        /// </summary>
        internal ConnectTab connectTab;
        internal MessagesTab messagesTab;
        internal PeriodicMessageTab pMsgsTab;
        internal FilterTab filterTab;
        internal ConfigTab configTab;
        internal InitTab initTab;
        internal FunctMsgTab functMsgTab;
        internal VoltTab voltTab;

        /// <summary>
        /// Set by their Init methods. The file and edit menus are reset at once; the three context
        /// menus are only stored, and their Opening handlers refresh them each time they are shown.
        /// </summary>
        internal FileMenu fileMenu;
        internal EditMenu editMenu;
        internal MsgInMenu msgInMenu;
        internal MsgOutMenu msgOutMenu;
        internal FlagsMenu flagsMenu;

        /// <summary>
        /// SetFileMenus reads the selected page name to enable the message file entries only while
        /// the page named navMessages is shown.
        /// </summary>
        internal KryptonNavigator nav;

        /// <summary>
        /// Raised only while this class inserts, removes, clears or re-checks nodes of protChksTV,
        /// and lowered right after each edit, so anything that reads it during such an edit sees a
        /// change made by code.
        /// </summary>
        internal bool msgChkClickByCode = false;
        /// <summary>
        /// Raised while this class replaces the DataSource or selection of protocolsCBOPhys or
        /// protocolsCBOLog and lowered right after. The fields are static, so their value is shared
        /// by every MainLogic instance.
        /// </summary>
        public static bool selProtPhysCBOModByCode = false;
        public static bool selProtLogCBOModByCode = false;
        public static bool setBaudModByCode = false;

        /// <summary>
        /// devBS and protBS are the single DataSource for every device and channel combo box passed
        /// to InitDevices and InitProtChannles, so moving their Position changes all those boxes at
        /// once. devList and protList are the lists behind them; after each direct edit of a list,
        /// ResetBindings(false) makes the boxes reread it.
        /// </summary>
        internal GlobalControls deviceControls;
        internal BindingSource protBS = new BindingSource();
        internal BindingSource devBS = new BindingSource();
        internal GlobalControls protChannelControls;
        internal List<String> protList;
        internal List<String> devList;
        /// <summary>
        /// UID of the channel that the messages, periodic, filter, config, init and functional
        /// message tabs act on. It is null after InitProtChannles and again after
        /// ChangeProtocol(null) when the last connection closes.
        /// </summary>
        internal String globCurrChannelUID;
        /// <summary>
        /// Name of the device selected in devBS. CurrentDeviceChanged compares the new name against
        /// it before it redraws anything.
        /// </summary>
        internal String globCurrDevice;

        /// <summary>
        /// The last paths chosen in the message save and load dialogs, offered as the default file
        /// name next time; both start empty.
        /// </summary>
        internal String msgOutFile = "";
        internal String msgInFile = "";

        /// <summary>
        /// Stored as a parameter's value when its GET_CONFIG read throws. SetConfigTab compares
        /// values against it to show '-' and keep that row's edit box hidden.
        /// </summary>
        const UInt32 majicNumber = 987654321;

        /// <summary>
        /// Number of pin rows on the voltage tab. SetVoltTab stops filling pVoltPins at this count
        /// even when device.pins lists more pins that can be driven or shorted.
        /// </summary>
        public const int MAXNUMVOLTSETPINS = 13;
        public int MaxNumVoltSetPins(){
            return MAXNUMVOLTSETPINS;
        }

        /// <summary>
        /// Stores only the navigator and the main form. The tabs, menus, observers and binding
        /// lists are attached later through the Init methods.
        /// </summary>
        public MainLogic(KryptonNavigator navigator, FormMain form)
        {
            nav = navigator;
            this.form = form;
        }

        //CONNECT METHODS

        internal void PopulateDllInfo()
        {
            // Fills the DLL info boxes from the J2534Dll selected in dllCBO. The supported
            // protocols are joined by writing every entry but the last with a trailing ', ' and
            // then the last on its own, so [CAN, ISO15765] ends as 'CAN, ISO15765', and an empty
            // list leaves only the heading. deviceInfo is overwritten, not appended to, so a later
            // call removes the version lines AppendVersionData added.
            J2534Dll selDll = (J2534Dll)connectTab.dllCBO.SelectedItem;
            connectTab.pathToDllTb.Text = selDll.FunctionLibrary;
            connectTab.dllInfo.Text = String.Format("Vendor: {0}\nDevice: {1}",
                    selDll.Vendor, selDll.Name);
            connectTab.deviceInfo.Text = "Supported Protocols (Registry Entry may differ from Discovery results): ";
            for (int i = 0; i < selDll.SupportedProtocols.Count() - 1; i++){
                connectTab.deviceInfo.Text += selDll.SupportedProtocols[i].ToString() + ", ";
            }
            if (selDll.SupportedProtocols.Count() > 0)
            {
                connectTab.deviceInfo.Text += selDll.SupportedProtocols.Last().ToString();
            }
        }

        /// <summary>
        /// Wraps the selected DLL in a new J2534Device and lists the devices connected for it.
        /// DiscoverConnectedDevices then locks the DLL selection and enables Unload, Open and
        /// Discover.
        /// </summary>
        internal void LoadDll()
        {
            J2534Dll selDll = (J2534Dll)connectTab.dllCBO.SelectedItem;
            device = new J2534Device(selDll);
            DiscoverConnectedDevices();
         }

        /// <summary>
        /// Writes a four-line summary of device into deviceData. A non-empty name replaces
        /// device.name, as DiscoverConnectedDevices does with the selected SDevice text. Status is
        /// picked in order: isConnected gives 'In Use', else isOpen gives 'Open', else 'Available'.
        /// The device ID is shown only while the device is open.
        /// </summary>
        internal void UpdateDeviceData(String name = "")
        {
            if (device == null)
            {
                // With no device, the same four labels are written with placeholder values, so the
                // box keeps the layout of a real summary.
                String tmpStr = "Name:\nVersion:\nStatus: Available:\nDevice ID: none";
                connectTab.deviceData.Text = tmpStr;
                return;
            }

            String deviceData = "";
            if (name == "")
            {
                deviceData += "Name: " + device.name + "\n"; 
            }
            else
            {
                deviceData += "Name: " + name + "\n";
            }
            deviceData += "Version: " + device.firmwareVersion + "\n";
            if (device.isConnected)
            {
                deviceData += "Status: In Use\n";
            }
            else if (device.isOpen)
            {
                deviceData += "Status: Open\n";
            }
            else
            {
                deviceData += "Status: Available\n";
            }
            deviceData += (device.isOpen) ? "Device ID: " + device.deviceId : "Device ID: none";
            connectTab.deviceData.Text = deviceData;
        }

        /// <summary>
        /// Resets the physical connect fields to the defaults of the protocol selected in
        /// protocolsCBOPhys: that protocol's baud list with its default index, zero connect flags,
        /// and its default pins as hex text. With fetchProts the protocol list is first reloaded
        /// from the device, with selProtPhysCBOModByCode raised around the rebind.
        /// </summary>
        internal void SetPhysicalProtocolData(bool fetchProts = false)
        {
            int defaultBaudrateIdx;
            List<String> baudrates;
            List<uint> defPins;

            if (fetchProts)
            {
                // The index is saved before the new DataSource is assigned, because binding a new
                // list moves the selection; it is put back just below so the user's protocol stays
                // selected.
                int saveIdx = connectTab.protocolsCBOPhys.SelectedIndex;
                selProtPhysCBOModByCode = true;
                List<String> protStrList = device.GetSupportedPhysicalProtocols().Select(s => s.ToString()).ToList();
                connectTab.protocolsCBOPhys.DataSource = protStrList;
                connectTab.protocolsCBOPhys.SelectedIndex = saveIdx;
                selProtPhysCBOModByCode = false;
            }

            // The selected text is mapped back to a ProtocolId, and the baud list, default index
            // and pins are looked up from it.
            ProtocolId selectedProt = J2534Protocols.GetProt((String)connectTab.protocolsCBOPhys.SelectedItem);
            baudrates = J2534Protocols.GetBaudrates(selectedProt, out defaultBaudrateIdx);
            // An empty baud list gets the single entry 'Unknown Baudrate', so the combo box is
            // never left without items.
            if (baudrates.Count == 0)
            {
                baudrates.Add("Unknown Baudrate");
            }
            connectTab.baudrateCBO.DataSource = baudrates;
            connectTab.baudrateCBO.SelectedIndex = defaultBaudrateIdx;
            connectTab.connFlagsTbPhys.Text = "0x00000000";
            // Defaults here are always for the J1962 connector. ConnectPhysical recomputes them
            // for the chosen connector only when the pin box is left empty.
            defPins = J2534Protocols.GetDefaultPins(selectedProt, Connector.J1962_CONNECTOR);
            connectTab.pinSelTb.Text = TextCleanup.PinsListToHexText(defPins);
        }

        /// <summary>
        /// Matches the physical and logical sections to whether the selected physical entry already
        /// has an open channel. With clear, the physical defaults are reloaded first. For an
        /// unconnected entry the options are enabled for a new connect and the logical section is
        /// cleared; for a connected one its stored settings are shown read-only and its logical
        /// protocols are bound.
        /// </summary>
        internal void UpdateProtocolData(bool clear = true)
        {
            if (device == null)
            {
                return;
            }

            if (clear)
            {
                SetPhysicalProtocolData();
            }

            ProtocolId selectedProt = J2534Protocols.GetProt((String)connectTab.protocolsCBOPhys.SelectedItem);

            // The physical list holds plain protocol names from the device plus the UIDs of
            // connected channels, and a result of -1 from GetChannelIdx is treated as not
            // connected.
            int selProtIndex = device.GetChannelIdx((String)connectTab.protocolsCBOPhys.SelectedItem);
            if (device.isOpen && selProtIndex == -1)
            {
                EnableConnectPhysicalOptions(true);
                // A data phase rate is copied from the baud text only when the box is empty, so a
                // value typed earlier is kept.
                if (J2534Protocols.RequiresDataPhaseRate(selectedProt) && connectTab.dataPhaseRateTb.Text == "")
                {
                    connectTab.dataPhaseRateTb.Text = connectTab.baudrateCBO.Text;
                }
                EnableLogicalConnectionsGeneral(false);
            }
            else if (device.isOpen)
            {
                // For an open channel its own pins, data phase rate, baud rate and flags replace
                // the defaults, and the options are disabled so a live channel's settings are not
                // edited.
                J2534ChannelPhysical selChannel = device.channels[selProtIndex];
                EnableConnectPhysicalOptions(false);
                connectTab.pinSelTb.Text = TextCleanup.PinsUintToHexText(selChannel.pinsValue);
                
                if (J2534Protocols.RequiresDataPhaseRate(selectedProt))
                {
                    connectTab.dataPhaseRateTb.Text = selChannel.dataPhaseRate.ToString();
                }
                // The baud box is emptied and given the channel's actual rate as its only item, so
                // the read-only view cannot show a different choice.
                ClearCBO(connectTab.baudrateCBO);
                connectTab.baudrateCBO.Items.Add(selChannel.baudrate.ToString());
                connectTab.baudrateCBO.SelectedItem = selChannel.baudrate.ToString();
                connectTab.connFlagsTbPhys.Text = TextCleanup.FlagsToText(selChannel.flags);
                // Binds the channel's own logProts list, so the insert ConnectLogical makes into
                // logProts shows in this same box after its rebind.
                connectTab.protocolsCBOLog.DataSource = device.channels[selProtIndex].logProts;
                EnableLogicalConnectionsGeneral(true, selProtIndex);
                UpdateProtocolDataLogical();
            }
        }

        /// <summary>
        /// Closes the device if it is open, unloads the DLL and drops the reference, then returns
        /// the connect tab to DLL selection. CloseDevice reads device, so it must run before device
        /// is set to null. PopulateDllInfo then redraws the DLL info without version lines.
        /// </summary>
        internal void UnloadDll()
        {
            if (device.isOpen)
            {
                CloseDevice();
            }

            device.unloadDll();
            device = null;
            PopulateDllInfo();

            //clear and disable device controls
            connectTab.devicesLbl.Enabled = false;
            ClearCBO(connectTab.devicesCBO);

            connectTab.deviceData.Text = "";
            connectTab.discover.Enabled = false;
            connectTab.open.Enabled = false;
            connectTab.prependdash1.Enabled = false;
            connectTab.prependdash2.Enabled = false;           
            connectTab.close.Enabled = false;
            
            //enable dll selection controls
            connectTab.dllCBO.Enabled = true;
            connectTab.pathToDllTb.Enabled = true;
            connectTab.unloadDll.Enabled = false;
            connectTab.loadDll.Enabled = true;
        }

        /// <summary>
        /// DataSource is cleared before Items because a combo box with a bound DataSource does not
        /// allow Items to be changed. The box ends empty, enabled only when en is true.
        /// </summary>
        internal void ClearCBO(KryptonComboBox cbo, bool en = false)
        {
            cbo.Enabled = en;
            cbo.DataSource = null;
            cbo.Items.Clear();
        }

        /// <summary>
        /// Opens the device named in devicesCBO, prefixing 'J2534-1:' or 'J2534-2:' when the
        /// matching checkbox is set; the first box is tested first. After a successful open it
        /// reads the serial number and versions, redraws the connect tab in the opened state and
        /// adds the device to devList. A PTOpen failure is logged and leaves the tab untouched,
        /// since every UI change comes after that call.
        /// </summary>
        internal void OpenDevice()
        {
            try
            {
                // The placeholder text written by DiscoverConnectedDevices and an empty box both
                // mean no device can be opened, so only an error is logged.
                if (connectTab.devicesCBO.Text == "Plug in device and discover" || connectTab.devicesCBO.Text == "")
                {
                    LogMain.WriteEntry(device.name, "Error: Must have a device connected in order to Open the Device", false);
                    return;
                }
                else if (connectTab.prependdash1.Checked)
                {
                    device.PTOpen("J2534-1:" + connectTab.devicesCBO.Text);
                }
                else if (connectTab.prependdash2.Checked)
                {
                    device.PTOpen("J2534-2:" + connectTab.devicesCBO.Text);
                }
                else
                {
                    device.PTOpen(connectTab.devicesCBO.Text);
                }
                LogMain.WriteEntry(device.name, String.Format("PassThruOpen({0}) - OK", device.name),false);

                // A failed serial number read is logged and stored as 0, but it does not stop the
                // open.
                try
                {
                    device.serialNumber = device.GetDeviceInfo(SParamParameters.SERIAL_NUMBER);
                }
                catch (J2534Exception j)
                {
                    LogMain.WriteEntry(device.name, "Error Reading Serial Number: " + j.SimpleDescription(), false);
                    device.serialNumber = 0;
                }
                catch (Exception ex)
                {
                    LogMain.WriteEntry("", "Error Reading Serial Number: " + ex.Message, false);
                    device.serialNumber = 0;
                }

                // Resets deviceInfo to the DLL's protocol list so AppendVersionData adds to fresh
                // text rather than to an older version block.
                PopulateDllInfo();                

                //show device info
                AppendVersionData();
                LogMain.WriteEntry(device.name, "PassThruReadVersion() - OK", false);

                //update device data, with the version just read
                UpdateDeviceData();

                //populate channels for Phys Prot access
                SetPhysicalProtocolData(true);
                connectTab.protocolsCBOPhys.SelectedIndex = 0;

                // Physical options are enabled and the logical section cleared; it stays cleared
                // until a physical channel is connected.
                EnableConnectPhysicalOptions(true);

                EnableLogicalConnectionsGeneral(false);

                //enable device controls
                connectTab.open.Enabled = false;
                connectTab.prependdash1.Enabled = false;
                connectTab.prependdash2.Enabled = false;
                connectTab.discover.Enabled = false;
                connectTab.unloadDll.Enabled = false;
                connectTab.devicesCBO.Enabled = false;
                connectTab.close.Enabled = true;
                
                connectTab.protocolsLblPhys.Enabled = true;
                connectTab.protocolsCBOPhys.Enabled = true;

                // Adding the device to devList makes it the current device and redraws the voltage
                // tab for the now open device.
                AddOpenDevice(device); 
            }
            catch (J2534Exception ex)
            {
                // A J2534 exception that carries a driver error string logs that string; otherwise
                // the short description of its code is logged. Most handlers in this class repeat
                // this pattern.
                if (ex.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, ex.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + ex.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                // Exceptions of other types are logged with an empty device name.
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Disabling empties the protocol, baud and connector boxes and the pin, flag and data
        /// phase text; enabling keeps existing values. Only CloseDevice calls it, with false.
        /// </summary>
        private void EnablePhysicalConnectionsGeneral(bool bEnabled)
        {
            if (!bEnabled)
            {
                ClearCBO(connectTab.protocolsCBOPhys);
                ClearCBO(connectTab.baudrateCBO);
                connectTab.pinSelTb.Text = "";
                connectTab.connFlagsTbPhys.Text = "";
                ClearCBO(connectTab.connectorCBO);
                connectTab.dataPhaseRateTb.Text = "";
            }
            connectTab.protocolsLblPhys.Enabled = bEnabled;
            connectTab.protocolsCBOPhys.Enabled = bEnabled;
            EnableConnectPhysicalOptions(bEnabled);
        }

        /// <summary>
        /// Enables or disables the physical parameter controls for the selected protocol while the
        /// device is open. The connector box is editable only when the protocol lists more than one
        /// connector, and the data phase rate only for protocols that need one. In this branch
        /// Connect follows bEnabled and Disconnect takes the opposite state, so true means ready to
        /// connect.
        /// </summary>
        private void EnableConnectPhysicalOptions(bool bEnabled)
        {
            if (device.isOpen)
            {
                ProtocolId selectedProt = J2534Protocols.GetProt((String)connectTab.protocolsCBOPhys.SelectedItem);
                //phys config options
                connectTab.baudrateLbl.Enabled = bEnabled;
                connectTab.baudrateCBO.Enabled = bEnabled;
                connectTab.pinSelLbl.Enabled = bEnabled;
                connectTab.pinSelTb.Enabled = bEnabled;
                connectTab.connFlagsLblPhys.Enabled = bEnabled;
                connectTab.connFlagsTbPhys.Enabled = bEnabled;

                List<Connector> possibleConnectors = J2534Protocols.GetPossibleConnectors(selectedProt);
                if (possibleConnectors.Count > 1)
                {
                    //enable connector
                    connectTab.connectorLbl.Enabled = bEnabled;
                    connectTab.connectorCBO.Enabled = bEnabled;
                }
                else
                {
                    //disable connector
                    connectTab.connectorLbl.Enabled = false;
                    connectTab.connectorCBO.Enabled = false;
                }
                // The connector list is bound even while disabled, so connectorCBO.Text still
                // holds the protocol's single connector when ConnectPhysical parses it.
                connectTab.connectorCBO.DataSource = possibleConnectors;
                
                if (J2534Protocols.RequiresDataPhaseRate(selectedProt))
                {
                    connectTab.dataPhaseRateLbl.Enabled = bEnabled;
                    connectTab.dataPhaseRateTb.Enabled = bEnabled;
                }
                else
                {
                    connectTab.dataPhaseRateLbl.Enabled = false; 
                    connectTab.dataPhaseRateTb.Enabled = false;
                    connectTab.dataPhaseRateTb.Text = "";
                }  
                
                connectTab.connect.Enabled = bEnabled;
                connectTab.disconnect.Enabled = !bEnabled;
            }
            else
            {
                // With the device closed every physical option, Connect and Disconnect are
                // disabled whatever bEnabled says.
                connectTab.baudrateLbl.Enabled = false;
                connectTab.pinSelLbl.Enabled = false;
                connectTab.pinSelTb.Enabled = false;
                connectTab.connFlagsLblPhys.Enabled = false;
                connectTab.connFlagsTbPhys.Enabled = false;
                connectTab.connectorLbl.Enabled = false;
                connectTab.dataPhaseRateLbl.Enabled = false;
                connectTab.dataPhaseRateTb.Enabled = false;
                connectTab.connect.Enabled = false;
                connectTab.disconnect.Enabled = false;
            }         
        }

        /// <summary>
        /// Fills the logical connect fields for the physical channel at physIdx; a negative index,
        /// which callers get for an unconnected entry, does nothing. Logical protocols needing a
        /// channel descriptor get zero tx flags and five zero address bytes; the others have those
        /// boxes blanked. A physical channel with no logical protocols has every logical field
        /// blanked.
        /// </summary>
        internal void SetLogicalProtocolData(int physIdx, bool fetchProts = false)
        {
            if(physIdx < 0){
                return;
            }

            if(fetchProts){
                // The logical list depends on the physical channel's stored protocol, not on the
                // combo text; it is saved in the channel's logProts so later calls can reuse it.
                ProtocolId selProt = device.channels[physIdx].protocol;
                selProtLogCBOModByCode = true;
                List<string> protStrList = device.GetSupportedLogicalProtocols(selProt).Select(s => s.ToString()).ToList();
                device.channels[physIdx].logProts = protStrList;
                // Clearing DataSource before assigning drops the old binding, so the box reloads
                // from the new list.
                connectTab.protocolsCBOLog.DataSource = null;
                connectTab.protocolsCBOLog.DataSource = protStrList;
                selProtLogCBOModByCode = false;
            }

            // logProts must already be set for this channel, here with fetchProts or by an earlier
            // call, before its count is read.
            if (device.channels[physIdx].logProts.Count > 0)
            {
                connectTab.ConnFlagsTbLog.Text = "0x00000000";

                // The descriptor decision uses the logical combo's selection after any rebind
                // above.
                if (J2534Protocols.RequiresChannelDescriptor(J2534Protocols.GetProt((String)connectTab.protocolsCBOLog.SelectedItem)))
                {
                    connectTab.localTxFlagsTbLog.Text = "0x00000000";
                    connectTab.localAddrTbLog.Text = "00 00 00 00 00";
                    connectTab.remoteTxFlagsTbLog.Text = "0x00000000";
                    connectTab.remoteAddrTbLog.Text = "00 00 00 00 00";
                }
                else
                {
                    connectTab.localTxFlagsTbLog.Text = "";
                    connectTab.localAddrTbLog.Text = "";
                    connectTab.remoteTxFlagsTbLog.Text = "";
                    connectTab.remoteAddrTbLog.Text = "";
                }
            }
            else
            {
                connectTab.ConnFlagsTbLog.Text = "";
                connectTab.localTxFlagsTbLog.Text = "";
                connectTab.localAddrTbLog.Text = "";
                connectTab.remoteTxFlagsTbLog.Text = "";
                connectTab.remoteAddrTbLog.Text = "";  
            }
        }

        /// <summary>
        /// Disabling clears the logical protocol box and every logical text field, then the label
        /// and box follow bEnabled. physIdx defaults to -1, which sends EnableConnectLogicalOptions
        /// to its all-disabled branch.
        /// </summary>
        private void EnableLogicalConnectionsGeneral(bool bEnabled, int physIdx = -1)
        {
            if (!bEnabled)
            {
                ClearCBO(connectTab.protocolsCBOLog);

                connectTab.ConnFlagsTbLog.Text = "";
                connectTab.localTxFlagsTbLog.Text = "";
                connectTab.localAddrTbLog.Text = "";
                connectTab.remoteTxFlagsTbLog.Text = "";
                connectTab.remoteAddrTbLog.Text = "";
            }
            connectTab.protocolsCBOLog.Enabled = bEnabled;
            connectTab.protocolsLblLog.Enabled = bEnabled;
            EnableConnectLogicalOptions(bEnabled, physIdx);
        }

        /// <summary>
        /// The option controls follow bEnabled only when physIdx names a channel with at least one
        /// logical protocol; connectLog and disconnectLog then take opposite states. Otherwise the
        /// logical box is cleared and every option disabled, so a physical protocol without logical
        /// protocols shows an empty, inactive section.
        /// </summary>
        private void EnableConnectLogicalOptions(bool bEnabled, int physIdx)
        {
            if (physIdx >= 0 && device.channels[physIdx].logProts.Count > 0)
            {
                connectTab.connectLog.Enabled = bEnabled;
                connectTab.disconnectLog.Enabled = !bEnabled;

                connectTab.ConnFlagsLblLog.Enabled = bEnabled;
                connectTab.ConnFlagsTbLog.Enabled = bEnabled;

                connectTab.localTxFlagsLblLog.Enabled = bEnabled;
                connectTab.localTxFlagsTbLog.Enabled = bEnabled;
                connectTab.localAddrLblLog.Enabled = bEnabled;
                connectTab.localAddrTbLog.Enabled = bEnabled;
                connectTab.remoteTxFlagsLblLog.Enabled = bEnabled;
                connectTab.remoteTxFlagsTbLog.Enabled = bEnabled;
                connectTab.remoteAddrLblLog.Enabled = bEnabled;
                connectTab.remoteAddrTbLog.Enabled = bEnabled;
            }
            else
            {
                connectTab.protocolsLblLog.Enabled = false;
                ClearCBO(connectTab.protocolsCBOLog);

                connectTab.connectLog.Enabled = false;
                connectTab.disconnectLog.Enabled = false;           
            
                connectTab.ConnFlagsLblLog.Enabled = false;
                connectTab.ConnFlagsTbLog.Enabled = false;
                connectTab.localTxFlagsLblLog.Enabled = false;
                connectTab.localTxFlagsTbLog.Enabled = false;
                connectTab.localAddrLblLog.Enabled = false;
                connectTab.localAddrTbLog.Enabled = false;            
                connectTab.remoteTxFlagsLblLog.Enabled = false;             
                connectTab.remoteTxFlagsTbLog.Enabled = false;
                connectTab.remoteAddrLblLog.Enabled = false;            
                connectTab.remoteAddrTbLog.Enabled = false;
            }
        }

        /// <summary>
        /// Logical counterpart of UpdateProtocolData. With clear, defaults are reloaded first. A
        /// logical index of -1 is treated as not yet connected: the options are enabled and any
        /// empty field gets its zero default. For a connected logical channel its flags and, for
        /// descriptor protocols, its local and remote flags and addresses are shown read-only.
        /// </summary>
        internal void UpdateProtocolDataLogical(bool clear = true)
        {
            if (device == null)
            {
                return;
            }

            // The physical index comes from the physical combo text, so nothing is shown unless
            // that entry is the UID of an open channel.
            int selPhysIndex = device.GetChannelIdx((String)connectTab.protocolsCBOPhys.SelectedItem);

            if (clear)
            {
                SetLogicalProtocolData(selPhysIndex);
            }

            ProtocolId selectedLogProt = J2534Protocols.GetProt((String)connectTab.protocolsCBOLog.SelectedItem);

            int selLogProtIndex = device.GetChannelIdx((String)connectTab.protocolsCBOLog.SelectedItem);
            if (device.isOpen && selPhysIndex >= 0 && selLogProtIndex == -1)
            {
                if (device.channels[selPhysIndex].logProts.Count > 0)
                {
                    EnableConnectLogicalOptions(true, selPhysIndex);
                    if (connectTab.ConnFlagsTbLog.Text == "")
                    {
                        connectTab.ConnFlagsTbLog.Text = "0x00000000";
                    }
                    if (J2534Protocols.RequiresChannelDescriptor(selectedLogProt))
                    {
                        if (connectTab.localTxFlagsTbLog.Text == "")
                        {
                            connectTab.localTxFlagsTbLog.Text = "0x00000000";
                        }
                        if (connectTab.localAddrTbLog.Text == "")
                        {
                            connectTab.localAddrTbLog.Text = "00 00 00 00 00";
                        }
                        if (connectTab.remoteTxFlagsTbLog.Text == "")
                        {
                            connectTab.remoteTxFlagsTbLog.Text = "0x00000000";
                        }
                        if (connectTab.remoteAddrTbLog.Text == "")
                        {
                            connectTab.remoteAddrTbLog.Text = "00 00 00 00 00";
                        }
                    }
                }
            }
            else if (device.isOpen && selPhysIndex >= 0)
            {
                // selLogProtIndex indexes the logicalChannels of the selected physical channel, so
                // the selected logical UID must belong to that channel.
                J2534ChannelLogical selChannel = device.channels[selPhysIndex].logicalChannels[selLogProtIndex];
                EnableConnectLogicalOptions(false, selPhysIndex);
                connectTab.ConnFlagsTbLog.Text = TextCleanup.FlagsToText(selChannel.flags);            

                if (J2534Protocols.RequiresChannelDescriptor(selectedLogProt))
                {
                    connectTab.localTxFlagsTbLog.Text = TextCleanup.FlagsToText(selChannel.localFlags);
                    connectTab.localAddrTbLog.Text = TextCleanup.ByteArrToByteString(selChannel.localAddr);
                    connectTab.remoteTxFlagsTbLog.Text = TextCleanup.FlagsToText(selChannel.remoteFlags);
                    connectTab.remoteAddrTbLog.Text = TextCleanup.ByteArrToByteString(selChannel.remoteAddr);
                }
                else
                {
                    connectTab.localTxFlagsTbLog.Text = "";
                    connectTab.localAddrTbLog.Text = "";
                    connectTab.remoteTxFlagsTbLog.Text = "";
                    connectTab.remoteAddrTbLog.Text = "";
                }    
            }
        }

        /// <summary>
        /// Reads firmware and DLL versions from the device, then appends them below the protocol
        /// list in deviceInfo, two lines after a blank line.
        /// </summary>
        void AppendVersionData()
        {
            device.PTReadVersion();

            const string firVer = "Device Firmware Version: ";
            const string dllVer = "J2534 DLL Version: ";

            connectTab.deviceInfo.Text += "\n\n";
            connectTab.deviceInfo.Text += firVer + device.firmwareVersion + "\n";
            connectTab.deviceInfo.Text += dllVer + device.dllVersion;
        }

        /// <summary>
        /// Stops receiving, closes the device, then tears down every channel view: the protocol
        /// tree, protList, the devList entry, the connect tab and the message logs. A J2534
        /// exception from PTClose is logged without stopping the cleanup, so the UI returns to the
        /// closed state even when the close call fails. prevDevName is taken first because it names
        /// the devList entry to remove.
        /// </summary>
        internal void CloseDevice()
        {   
            try
            {
                String prevDevName = device.name;

                MessagesStopRecv();

                try
                {
                    device.PTClose();
                }
                catch (J2534Exception j)
                {
                    if (j.lastErrorString != "")
                    {
                        LogMain.WriteEntry(device.name, j.lastErrorString, false);
                    }
                    else
                    {
                        LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                    }
                }

                // Tree nodes are cleared with msgChkClickByCode raised, marking the change as made
                // by code.
                msgChkClickByCode = true;
                messagesTab.protChksTV.Nodes.Clear();
                msgChkClickByCode = false;

                // protList is emptied before the device entry is removed; CloseAllOpenProtocols
                // calls ChangeProtocol(null) when device reports no connection, which redraws
                // every channel tab empty.
                CloseAllOpenProtocols(); 
                
                // Rediscovery refills devicesCBO so Open can be pressed again for the same DLL.
                DiscoverConnectedDevices();

                RemoveOpenDevice(prevDevName);

                LogMain.WriteEntry(device.name, String.Format("PassThruClose({0}) - OK", device.deviceId), false);
                
                connectTab.open.Enabled = true;
                connectTab.prependdash1.Enabled = true;
                connectTab.prependdash2.Enabled = true;
                connectTab.discover.Enabled = true;
                connectTab.unloadDll.Enabled = true;
                connectTab.devicesCBO.Enabled = true;
                connectTab.close.Enabled = false;

                UpdateDeviceData();
                PopulateDllInfo();

                //physical connections
                EnablePhysicalConnectionsGeneral(false);
                //logical connections
                EnableLogicalConnectionsGeneral(false);
                //clear messages
                LogMessagesIn.Clear();
                // The received message count is reset together with the log, so a reopened device
                // starts counting from zero.
                LogMessagesIn.CountReset();
                LogMessagesOut.Clear();
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Closes the device when a DLL is loaded and the device is open; otherwise it returns
        /// without action.
        /// </summary>
        internal void ClosingTool()
        {
            if(device == null)
            {
                return;
            }

            if (device.isOpen)
            {
                CloseDevice();
            }
        }

        /// <summary>
        /// Asks the installed DLL list for the devices of this DLL's product type and binds them to
        /// devicesCBO. With none found a single placeholder string is added and selected, which
        /// OpenDevice refuses. The DLL selection is then locked and the device buttons enabled.
        /// </summary>
        internal void DiscoverConnectedDevices()
        {
            if(device == null)
            {
                return;
            }

            List<SDevice> sDevList = J2534InstalledDlls.GetAvailableDevicesForProductType(device.Jdll);
            if (sDevList.Count > 0)
            {
                connectTab.devicesCBO.DataSource = sDevList;
            }
            else
            {
                // DataSource is set to null before Items.Add, since a bound combo box does not
                // accept direct item changes.
                connectTab.devicesCBO.DataSource = null;
                connectTab.devicesCBO.Items.Add("Plug in device and discover");
                connectTab.devicesCBO.SelectedIndex = 0;
            }

            // The summary takes the SDevice text as its name only when the selection is an
            // SDevice, not the placeholder string.
            if (connectTab.devicesCBO.SelectedItem is SDevice)
            {
                SDevice selSDev = (SDevice)connectTab.devicesCBO.SelectedItem;
                UpdateDeviceData(selSDev.ToString());
            }
            else
            {
                UpdateDeviceData();
            }

            //enable device controls
            connectTab.devicesCBO.Enabled = true;

            // Locking the DLL controls keeps the loaded DLL fixed until UnloadDll re-enables them.
            connectTab.loadDll.Enabled = false;
            connectTab.dllCBO.Enabled = false;
            connectTab.pathToDllTb.Enabled = false;
            connectTab.unloadDll.Enabled = true;
            connectTab.open.Enabled = true;
            connectTab.prependdash1.Enabled = true;
            connectTab.prependdash2.Enabled = true;
            connectTab.discover.Enabled = true;
        }

        /// <summary>
        /// Connects a physical channel from the connect tab fields and returns its index in
        /// device.channels, or -1 after logging a failure. Empty flag and pin fields are filled
        /// with defaults and written back, so the tab shows what was sent. After PTConnect the new
        /// UID goes into protocolsCBOPhys, the protocol tree and protList in physical index order,
        /// and the channel's logical protocols are fetched.
        /// </summary>
        internal int ConnectPhysical()
        {
            try
            {
                String fullUID;
                ProtocolId selectedProt = J2534Protocols.GetProt((String)connectTab.protocolsCBOPhys.SelectedItem);

                // A baud box that cannot be parsed yields 0, and that value is passed on as the
                // requested rate.
                uint reqBaudrate = GetBaudRate();

                if (connectTab.connFlagsTbPhys.Text == "")
                {
                    connectTab.connFlagsTbPhys.Text = "0x00000000";
                }
                uint connectFlags = TextCleanup.ConvertFieldToHexUint(connectTab.connFlagsTbPhys.Text);

                // connectorCBO.Text is parsed as a Connector enum name; empty or unknown text
                // makes Enum.Parse throw, and the generic handler logs it.
                Connector selectedConnector = (Connector)Enum.Parse(typeof(Connector), connectTab.connectorCBO.Text);
                uint pin;
                List<uint> SelPins;

                // With no pins typed, the protocol's defaults for the chosen connector are used
                // and shown; otherwise the hex text is parsed. Both paths end in one packed value
                // for ReqPhysChannelArrayIdx.
                if (connectTab.pinSelTb.Text == "")
                {
                    SelPins = J2534Protocols.GetDefaultPins(selectedProt, selectedConnector);

                    connectTab.pinSelTb.Text = TextCleanup.PinsListToHexText(SelPins);
                }
                else
                {
                    SelPins = TextCleanup.HexTextToPinsList(connectTab.pinSelTb.Text);
                }
                
                pin = TextCleanup.PinsListToUint(SelPins);
                
                // ReqPhysChannelArrayIdx picks the channel slot and builds fullUID; that UID is
                // the key used in every list and tree below.
                int reqChannelIdx = device.ReqPhysChannelArrayIdx(selectedProt, out fullUID, pin);

                // The data phase list stays empty for protocols without a data phase and holds one
                // decimal value otherwise.
                List<uint> dataPhaseRate = new List<uint>();

                if (J2534Protocols.RequiresDataPhaseRate(selectedProt))
                {
                    uint dataPhaseRateRes = TextCleanup.ConvertFieldToDecUint(connectTab.dataPhaseRateTb.Text);
                    dataPhaseRate.Add(dataPhaseRateRes);
                }

                // Every text field is parsed before this call, so a parse error that throws is
                // logged and PTConnect is never reached.
                device.PTConnect(reqChannelIdx, selectedProt, 
                                    selectedConnector,
                                    connectFlags, reqBaudrate, fullUID,
                                    SelPins, dataPhaseRate);

                LogMain.WriteEntry(device.name, String.Format("PassThruConnect({0}) - Physical - OK", fullUID), false);

                // The channel object is taken from the slot PTConnect was given, so its default
                // flags can be set below.
                J2534ChannelPhysical newChannel = device.channels[reqChannelIdx];

                //update protocolCBOPhys contents with selectedProt idx as selected
                
                selProtPhysCBOModByCode = true;
                // Walks back from the entry above the selection over physical UIDs of the same
                // protocol with a higher physical index, then inserts just after where the walk
                // stops. Example: selection at 3, entry 2 a same-protocol UID with index 5 and
                // reqChannelIdx 4: the walk passes entry 2, stops at 1, and the new UID is
                // inserted at 2, above the higher one.
                int selPhysProt = connectTab.protocolsCBOPhys.SelectedIndex;
                List<String> physProtList = (List<String>)connectTab.protocolsCBOPhys.DataSource;
                selPhysProt--;
                while (selPhysProt >= 0 && J2534Protocols.UIDIsPhysical(physProtList[selPhysProt]) &&
                J2534Protocols.GetProt(physProtList[selPhysProt]) == selectedProt &&
                J2534Protocols.GetPhysIdx(physProtList[selPhysProt]) > reqChannelIdx){
                    selPhysProt--;
                }
                physProtList.Insert(selPhysProt + 1, fullUID);
                // DataSource is set to null and back so the combo box rereads the edited list.
                connectTab.protocolsCBOPhys.DataSource = null;
                connectTab.protocolsCBOPhys.DataSource = physProtList;
                selProtPhysCBOModByCode = false;

                // Finds the first top-level node whose physical index is not below reqChannelIdx,
                // so top-level nodes stay sorted by physical index.
                int msgChkTVIdx = 0;
                while (msgChkTVIdx < messagesTab.protChksTV.Nodes.Count && J2534Protocols.GetPhysIdx(messagesTab.protChksTV.Nodes[msgChkTVIdx].Text)
                        < reqChannelIdx){
                    msgChkTVIdx++;
                }

                msgChkClickByCode = true;
                messagesTab.protChksTV.Nodes.Insert(msgChkTVIdx, fullUID);
                msgChkClickByCode = false;
                
                //set the default flags value of the newly connected protocol
                newChannel.defaultFlags = SetDefaultFlags(selectedProt);
                // The CAN_29BIT_ID connect flag is carried into the channel's default flags.
                if ((connectFlags & (uint)PassThroughConnect.CAN_29BIT_ID) != 0)
                {
                    newChannel.defaultFlags |= (uint)TxFlags.CAN_29BIT_ID;
                }

                // Adding the UID makes it current in protBS, which raises CurrentChanged and
                // redraws every channel tab for the new channel.
                AddOpenProtocol(fullUID);

                // Logical protocols are fetched into the channel's logProts before
                // UpdateProtocolData binds that list to protocolsCBOLog.
                SetLogicalProtocolData(reqChannelIdx, true);
                UpdateProtocolData();
                
                // The shared channel combo boxes start disabled in InitProtChannles and are
                // enabled by a successful connect.
                protChannelControls.enable(true);
                return reqChannelIdx;
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
            // Reached only after one of the handlers above has logged a failure.
            return -1;
        }

        /// <summary>
        /// Reads the baud rate as a decimal: the selected item when there is a selection, else the
        /// typed text. An exception from parsing gives 0, as does an empty box with no selection.
        /// </summary>
        internal UInt32 GetBaudRate()
        {
            //Baudrate handling
            UInt32 tmpVal = 0;
            if (connectTab.baudrateCBO.SelectedIndex >= 0)
            {
                try
                {
                    tmpVal = TextCleanup.ConvertFieldToDecUint((string)connectTab.baudrateCBO.SelectedItem);
                }
                catch
                {
                    tmpVal = 0;
                }
            }
            else if(connectTab.baudrateCBO.Text != "")
            {
                try
                {
                    tmpVal = TextCleanup.ConvertFieldToDecUint(connectTab.baudrateCBO.Text);
                }
                catch
                {
                    tmpVal = 0;
                }
            }
            return tmpVal;
        }

        /// <summary>
        /// Keeps the data phase rate at least the baud rate. When the data phase box is enabled and
        /// the baud exceeds its value, the baud is copied in: 500000 over 250000 sets the box to
        /// 500000, while 2000000 is left alone.
        /// </summary>
        internal void ConCheckBaudSelection(){
            uint baudrate = GetBaudRate();
            if(connectTab.dataPhaseRateTb.Enabled == true &&
                    baudrate > TextCleanup.ConvertFieldToDecUint(connectTab.dataPhaseRateTb.Text))
            {
                connectTab.dataPhaseRateTb.Text = baudrate.ToString();
            }
        }

        /// <summary>
        /// Returns 0 for every protocol. ConnectPhysical may then OR in CAN_29BIT_ID, and a zero
        /// default keeps the Set Default flags entries hidden.
        /// </summary>
        static internal uint SetDefaultFlags(ProtocolId prot)
        {
            return 0x00000000;
        }

        /// <summary>
        /// Disconnects the physical channel selected in protocolsCBOPhys and removes its UID from
        /// the physical list, the protocol tree and protList. Receiving stops once the device
        /// reports no connection. UpdateProtocolData(false) then shows the entry as connectable
        /// again without reloading defaults.
        /// </summary>
        internal void DisconnectPhysical()
        {
            try
            {
                String selUID = connectTab.protocolsCBOPhys.SelectedItem.ToString();
                int selPhysIdx = device.GetChannelIdx(selUID);
                J2534ChannelPhysical selChannel = device.channels[selPhysIdx];

                // Logical UIDs under this channel are removed from protList first, while its
                // physical index is still valid.
                RemoveLogChannelUIDs(selPhysIdx);
   
                device.PTDisconnect(device.GetChannelIdx(selUID));

                // Checked after the disconnect, so the receive timer stops only when no other
                // channel keeps the device connected.
                if (!device.isConnected)
                {
                    MessagesStopRecv();
                }

                selProtPhysCBOModByCode = true;
                int selPhysProt = connectTab.protocolsCBOPhys.SelectedIndex;
                List<String> physProtList = (List<String>)connectTab.protocolsCBOPhys.DataSource;
                // The UID is removed by value, so the plain protocol name entry stays in the list
                // and the protocol can be connected again.
                physProtList.Remove(selUID);
                connectTab.protocolsCBOPhys.DataSource = null;
                connectTab.protocolsCBOPhys.DataSource = physProtList;
                selProtPhysCBOModByCode = false;

                // Finds the top-level tree node for this channel by exact text match.
                int msgChkTVIdx = 0;
                while (msgChkTVIdx < messagesTab.protChksTV.Nodes.Count 
                        && messagesTab.protChksTV.Nodes[msgChkTVIdx].Text != selUID){
                    msgChkTVIdx++;
                }
                if (messagesTab.protChksTV.Nodes[msgChkTVIdx].Text == selUID)
                {
                    msgChkClickByCode = true;
                    messagesTab.protChksTV.Nodes.RemoveAt(msgChkTVIdx);
                    msgChkClickByCode = false;
                }

                // When this was the last connection, RemoveOpenProtocol also disables the channel
                // boxes and resets the channel tabs.
                RemoveOpenProtocol(selUID);

                LogMain.WriteEntry(device.name, String.Format("PassThruDisconnect({0}) - Physical - OK", selUID), false);

                UpdateProtocolData(false);
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Removes from protList every logical UID whose physical index equals pIdx. The loop runs
        /// backward so RemoveAt does not shift entries still to be visited; bindings are reset
        /// once, and only when something was removed.
        /// </summary>
        internal void RemoveLogChannelUIDs(int pIdx)
        {
            bool removed = false;
            for (int i = protList.Count - 1; i >= 0; i--)
            {
                if (!J2534Protocols.UIDIsPhysical(protList[i]) && J2534Protocols.GetPhysIdx(protList[i]) == pIdx)
                {
                    protList.RemoveAt(i);
                    removed = true;
                }
            }
            if (removed)
            {
                protBS.ResetBindings(false);
            }
        }

        /// <summary>
        /// Connects a logical channel on the selected physical channel and returns its logical
        /// index, or -1. ISO15765 logical reads connect flags and, when a descriptor is needed,
        /// local and remote tx flags and addresses, writing defaults or cleaned text back to the
        /// boxes. J1939 and TP2.0 connect without a descriptor. The new UID is then added to the
        /// logical list, under its parent in the tree, and to protList.
        /// </summary>
        internal int ConnectLogical()
        {
            try
            {
                String fullUID;
                ProtocolId selectedProt = J2534Protocols.GetProt((String)connectTab.protocolsCBOLog.SelectedItem);
                String selectedPhysUID = (String)connectTab.protocolsCBOPhys.SelectedItem;
                int selPhysIdx = device.GetChannelIdx(selectedPhysUID);
                J2534ChannelPhysical selPhysChannel = device.channels[selPhysIdx];
                // reqLogChannelArrayIdx picks the logical slot on the physical channel and builds
                // fullUID from it.
                int reqChannelIdx = selPhysChannel.reqLogChannelArrayIdx(selectedProt, out fullUID);

                if (selectedProt == ProtocolId.ISO15765_LOGICAL)
                {
                    if (connectTab.ConnFlagsTbLog.Text == "")
                    {
                        connectTab.ConnFlagsTbLog.Text = "0x00000000";
                    }
                    UInt32 connFlags = TextCleanup.ConvertFieldToHexUint(connectTab.ConnFlagsTbLog.Text);

                    UInt32 localTxFlags = 0;
                    UInt32 remoteTxFlags = 0;
                    byte[] localAddr;
                    byte[] remoteAddr;

                    Iso15765ChannelDescriptor cd = null;
                    if (J2534Protocols.RequiresChannelDescriptor(selectedProt))
                    {
                        if (connectTab.localTxFlagsTbLog.Text == "")
                        {
                            connectTab.localTxFlagsTbLog.Text = "0x00000000";
                        }
                        localTxFlags = TextCleanup.ConvertFieldToHexUint(connectTab.localTxFlagsTbLog.Text);

                        // An empty address box gets five zero bytes; any other text is normalised
                        // by CleanByteString and written back before it is turned into bytes.
                        if (connectTab.localAddrTbLog.Text == "")
                        {
                            connectTab.localAddrTbLog.Text = "00 00 00 00 00";
                        }
                        else
                        {
                            connectTab.localAddrTbLog.Text = TextCleanup.CleanByteString(connectTab.localAddrTbLog.Text);
                        }
                        localAddr = TextCleanup.ByteStringToByteArr(connectTab.localAddrTbLog.Text);

                        if (connectTab.remoteTxFlagsTbLog.Text == "")
                        {
                            connectTab.remoteTxFlagsTbLog.Text = "0x00000000";
                        }
                        remoteTxFlags = TextCleanup.ConvertFieldToHexUint(connectTab.remoteTxFlagsTbLog.Text);

                        if (connectTab.remoteAddrTbLog.Text == "")
                        {
                            connectTab.remoteAddrTbLog.Text = "00 00 00 00 00";
                        }
                        else
                        {
                            connectTab.remoteAddrTbLog.Text = TextCleanup.CleanByteString(connectTab.remoteAddrTbLog.Text);
                        }
                        remoteAddr = TextCleanup.ByteStringToByteArr(connectTab.remoteAddrTbLog.Text);

                        // The descriptor is built only for protocols that need one; otherwise cd
                        // stays null and is passed as null.
                        cd = new Iso15765ChannelDescriptor();
                        cd.localTxFlags = localTxFlags;
                        cd.localAddress = localAddr;
                        cd.remoteTxFlags = remoteTxFlags;
                        cd.remoteAddress = remoteAddr;
                    }

                    selPhysChannel.PTLogicalConnectISO15765(reqChannelIdx, selectedProt, connFlags, cd, fullUID);

                    LogMain.WriteEntry(device.name, String.Format("PassThruConnect({0}) - Logical - OK", fullUID), false);
                }
                else if (selectedProt == ProtocolId.IP4_LOGICAL || selectedProt == ProtocolId.IP6_LOGICAL ||
                        selectedProt == ProtocolId.UDP_LOGICAL || selectedProt == ProtocolId.TCP_CLIENT_LOGICAL)
                {
                }
                else if (selectedProt == ProtocolId.J1939_LOGICAL)
                {
                    // J1939 and TP2.0 pass zero connect flags whatever the flags box holds.
                    UInt32 connFlags = 0;

                    selPhysChannel.PTLogicalConnectNoCD(reqChannelIdx, selectedProt, connFlags, fullUID);

                    LogMain.WriteEntry(device.name, String.Format("PassThruConnect({0}) - Logical - OK", fullUID), false);
                }
                else if (selectedProt == ProtocolId.TP2_0_LOGICAL)
                {
                    UInt32 connFlags = 0;

                    selPhysChannel.PTLogicalConnectNoCD(reqChannelIdx, selectedProt, connFlags, fullUID);

                    LogMain.WriteEntry(device.name, String.Format("PassThruConnect({0}) - Logical - OK", fullUID), false);
                }
                else{
                    // Any logical protocol not named above returns -1 with no device call and no
                    // list change.
                    return -1;
                }
                //update logProtocols with selectedProt & fullUID
                selProtLogCBOModByCode = true;
                // The new UID is inserted at the selected protocol's position, pushing the
                // protocol name entry down, and the same index is reselected, so the new channel
                // is the one shown.
                int selLogProt = connectTab.protocolsCBOLog.SelectedIndex;
                selPhysChannel.logProts.Insert(selLogProt, fullUID);
                connectTab.protocolsCBOLog.DataSource = null;
                connectTab.protocolsCBOLog.DataSource = selPhysChannel.logProts;
                connectTab.protocolsCBOLog.SelectedIndex = selLogProt;
                selProtLogCBOModByCode = false;

                // Finds the parent's top-level node by physical index, then the first child whose
                // logical index is not below the new one, so children stay sorted.
                int msgChkTVIdx = 0;
                while (msgChkTVIdx < messagesTab.protChksTV.Nodes.Count 
                        && J2534Protocols.GetPhysIdx(messagesTab.protChksTV.Nodes[msgChkTVIdx].Text) != selPhysIdx){
                    msgChkTVIdx++;
                }

                if ( J2534Protocols.GetPhysIdx(messagesTab.protChksTV.Nodes[msgChkTVIdx].Text) == selPhysIdx)
                {
                    TreeNode physNode = messagesTab.protChksTV.Nodes[msgChkTVIdx];
                    int msgChkLTVIdx = 0;
                    while (msgChkLTVIdx < physNode.Nodes.Count && 
                            J2534Protocols.GetLogIdx(physNode.Nodes[msgChkLTVIdx].Text) < reqChannelIdx){
                        msgChkLTVIdx++;
                    }

                    msgChkClickByCode = true;
                    physNode.Nodes.Insert(msgChkLTVIdx, fullUID);
                    msgChkClickByCode = false;
                }
                AddOpenProtocol(fullUID);
                UpdateProtocolDataLogical();
                return reqChannelIdx;
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
            return -1;
        }

        /// <summary>
        /// Disconnects the selected logical channel through its physical parent and removes its UID
        /// from the logical list, from under its parent in the tree, and from protList.
        /// </summary>
        internal void DisconnectLogical()
        {
            try
            {
                String selUID = connectTab.protocolsCBOLog.SelectedItem.ToString();
                J2534ChannelLogical selChannel = (J2534ChannelLogical)device.GetChannel(selUID);
                // The physical index is parsed from the UID text, while the logical index comes
                // from a device lookup.
                int selPhysIdx = J2534Protocols.GetPhysIdx(selUID);
                int selLogIdx = device.GetChannelIdx(selUID);

                device.channels[selPhysIdx].PTLogicalDisconnect(selLogIdx);
                
                selProtLogCBOModByCode = true;
                int selLogProt = connectTab.protocolsCBOLog.SelectedIndex;
                List<String> logProtList = (List<String>)connectTab.protocolsCBOLog.DataSource;
                // Removed by value, so the protocol name entry remains for a new connect.
                logProtList.Remove(selUID);
                connectTab.protocolsCBOLog.DataSource = null;
                connectTab.protocolsCBOLog.DataSource = logProtList;
                selProtLogCBOModByCode = false;

                int msgChkTVIdx = 0;
                while (msgChkTVIdx < messagesTab.protChksTV.Nodes.Count 
                        && J2534Protocols.GetPhysIdx(messagesTab.protChksTV.Nodes[msgChkTVIdx].Text) != selPhysIdx){
                    msgChkTVIdx++;
                }

                if ( J2534Protocols.GetPhysIdx(messagesTab.protChksTV.Nodes[msgChkTVIdx].Text) == selPhysIdx)
                {
                    TreeNode physNode = messagesTab.protChksTV.Nodes[msgChkTVIdx];
                    
                    int msgChkLTVIdx = 0;
                    while (msgChkLTVIdx < physNode.Nodes.Count && 
                            J2534Protocols.GetLogIdx(physNode.Nodes[msgChkLTVIdx].Text) != selLogIdx){
                        msgChkLTVIdx++;
                    }

                    msgChkClickByCode = true;
                    physNode.Nodes.RemoveAt(msgChkLTVIdx);
                    msgChkClickByCode = false;
                }
                RemoveOpenProtocol(selUID);
                LogMain.WriteEntry(device.name, String.Format("PassThruDisconnect({0}) - Logical - OK", selUID), false);
                // UpdateProtocolDataLogical(false) keeps the typed fields and enables them again
                // for the next connect.
                UpdateProtocolDataLogical(false);
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }

        //MESSAGE METHODS
        internal void MessagesClearRXQueue()
        {
            // Clears the receive queue of each non-null entry in device.channels, each in its own
            // try so one failure does not stop the rest; one log line is written per channel.
            foreach (J2534Channel channel in device.channels)
            {
                if (channel != null)
                {
                    try
                    {
                        channel.ClearRxQueue();
                        LogMain.WriteEntry(device.name, "PassThruIoctl - CLEAR_RX_QUEUE - OK", false);
                    }
                    catch (J2534Exception j)
                    {
                        if (j.lastErrorString != "")
                        {
                            LogMain.WriteEntry(device.name, j.lastErrorString, false);
                        }
                        else
                        {
                            LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogMain.WriteEntry("", "Error: " + ex.Message, false);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the transmit queues.
        /// </summary>
        internal void MessagesClearTXQueue()
        {
            foreach (J2534Channel channel in device.channels)
            {
                if (channel != null)
                {
                    try
                    {
                        channel.ClearTxQueue();
                        LogMain.WriteEntry(device.name, "PassThruIoctl - CLEAR_TX_QUEUE - OK", false);
                    }
                    catch (J2534Exception j)
                    {
                        if (j.lastErrorString != "")
                        {
                            LogMain.WriteEntry(device.name, j.lastErrorString, false);
                        }
                        else
                        {
                            LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogMain.WriteEntry("", "Error: " + ex.Message, false);
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the received message log; its count is kept, unlike CloseDevice, which also
        /// calls CountReset.
        /// </summary>
        internal void MessagesClearMsgInBox()
        {
            LogMessagesIn.Clear();
        }

         /// <summary>
         /// Starts timed reads only while the device is connected. The period comes from rateTb as
         /// a decimal, and the button text becomes Stop; MessagesStopRecv sets it back to Start.
         /// </summary>
         internal void MessagesStartRecv()
        {
            if (!device.isConnected)
            {
                return;
            }
            ReadTimer.SetTimer(device, TextCleanup.ConvertFieldToDecUint(messagesTab.rateTb.Text));
            messagesTab.start.Text = "Stop";
        }

        internal void MessagesStopRecv()
        {
            ReadTimer.StopTimer();
            messagesTab.start.Text = "Start";
        }

        /// <summary>
        /// Passes a newly typed decimal period to the running read timer.
        /// </summary>
        internal void MessagesUpdateTimer(String text){
            ReadTimer.UpdateTimerInterval(TextCleanup.ConvertFieldToDecUint(text));
        }

        /// <summary>
        /// Records whether the channel with this UID is monitored; an unknown UID is ignored.
        /// SetMessagesTab reads isMonitoring back into the tree checkboxes.
        /// </summary>
        internal void MessagesUpdateMonitoredStatus(String channelUID, bool state)
        {
            J2534Channel selChannel = device.GetChannel(channelUID);
            if (selChannel != null)
            {
                selChannel.isMonitoring = state;
            }
        }

        /// <summary>
        /// Cleans the scratchpad bytes, builds a PassThruMsg for the current channel's protocol and
        /// queues it. For CAN with Pad checked, data shorter than 12 bytes is copied into a
        /// zero-filled 12-byte buffer: '01 02 03 04 05' becomes those five bytes followed by seven
        /// zeros, and extraDataIndex becomes 0.
        /// </summary>
        internal void MessagesSendBtn()
        {
            try
            {
                messagesTab.txMessage.Text = TextCleanup.CleanByteString(messagesTab.txMessage.Text);
                String msgToSend = messagesTab.txMessage.Text;
                ProtocolId prot = J2534Protocols.GetProt(globCurrChannelUID);
                uint txFlags = TextCleanup.ConvertFieldToHexUint(messagesTab.txFlags.Text);
                uint msgHandle = TextCleanup.ConvertFieldToDecUint(messagesTab.msgHandle.Text);
                // The message handle is read as decimal and the tx flags as hex.
                PassThruMsg txNewMsg = J2534Device.CreatePTMsgFromString(prot, msgHandle, txFlags, msgToSend);

                //if pad is checked and prot is CAN then pad message to 12 bytes
                if (J2534Protocols.IsCan(J2534Protocols.GetProt(globCurrChannelUID)))
                {
                    if (messagesTab.pad.Checked && txNewMsg.dataLength < 12)
                    {
                        byte[] arrData = txNewMsg.data;
                        txNewMsg.data = new byte[12];

                        for (uint i = 0; i < txNewMsg.dataLength; i++)
                        {
                            txNewMsg.data[i] = arrData[i];
                        }
                        for (uint i = txNewMsg.dataLength; i < 12; i++)
                        {
                            txNewMsg.data[i] = 0;
                        }
                        txNewMsg.dataLength = 12;
                        txNewMsg.extraDataIndex = 0;
                    }
                }

                device.GetChannel(globCurrChannelUID).PTQueueMsgs(txNewMsg);
                LogMain.WriteEntry(device.name, "PassThruQueueMsgs - OK", false);
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }

        }

        /// <summary>
        /// A single read with the given timeout, made through the same ReadTimer used for timed
        /// reads.
        /// </summary>
        internal void MessagesReadMsgsBtn(uint timeout)
        {
            ReadTimer.ReadMsgs(device, timeout);
        }

        /// <summary>
        /// Shows the select dialog modally for the current device and disposes of it once it
        /// closes.
        /// </summary>
        internal void RunPTSelect()
        {
            FormPTSelect frmPTSel = new FormPTSelect();
            frmPTSel.jDevice = device;
            frmPTSel.ShowDialog(form);
            frmPTSel.Dispose();
        }

        //PERIODIC METHODS
        internal void UpdatePeriodicMessages(bool bEnabled = true)
        {
            // PeriodicMessagesApply calls this with false once the rows have been sent.
            pMsgsTab.apply.Enabled = bEnabled;
            pMsgsTab.cancel.Enabled = bEnabled;
        }

        /// <summary>
        /// Ticks the enable box of one periodic row; an index of 10 or more is ignored, matching
        /// the ten rows the periodic methods loop over.
        /// </summary>
        internal void CheckPMEnable(int index)
        {
            if (index >= 10)
            {
                return;
            }
            pMsgsTab.pMesgs[index].enabled.Checked = true;
        }

        /// <summary>
        /// Sends the ten periodic rows to the current channel one by one. A running message whose
        /// row now differs is stopped first, as DeletePeriodicMessage decides. A slot that is then
        /// empty or not enabled is defined again from a non-empty row, passing the enable argument
        /// from the row's checkbox. Each row has its own try, so one bad row is logged and the rest
        /// continue.
        /// </summary>
        internal void PeriodicMessagesApply()
        {
            if (device == null || !device.isConnected)
            {
                return;
            }

            foreach (PeriodicMessageElt PM in pMsgsTab.pMesgs)
            {
                // Every row's text is cleaned before any device call, so the redraw at the end
                // shows cleaned bytes even for rows that failed.
                PM.message.Text = TextCleanup.CleanByteString(PM.message.Text);
            }

            for (int PMIdx = 0; PMIdx < 10; PMIdx++)
            {
                try
                {
                    J2534Channel selChannel = device.GetChannel(globCurrChannelUID);
                    PeriodicMessageElt pMsgUI = pMsgsTab.pMesgs[PMIdx];
                    if (DeletePeriodicMessage(selChannel.periodicMsgs[PMIdx], pMsgUI))
                    {
                        selChannel.StopPeriodicMessage(PMIdx);
                        LogMain.WriteEntry(device.name, "PassThruStopPeriodicMsg - OK", false);
                    }

                    // A slot still holding an enabled message is left as it is, so an unchanged
                    // running message is not restarted.
                    if (selChannel.periodicMsgs[PMIdx] == null ||
                        selChannel.periodicMsgs[PMIdx].enabled == false)
                    {
                        //if message text is defined
                        //define it, if enabled also start it
                        if (pMsgUI.message.Text != "")
                        {
                            if (pMsgUI.enabled.Checked)
                            {
                                uint selTxFlags = TextCleanup.ConvertFieldToHexUint(pMsgUI.txFlags.Text);
                                uint selInterval = TextCleanup.ConvertFieldToDecUint(pMsgUI.interval.Text);
                                uint selMsgHandle = TextCleanup.ConvertFieldToDecUint(pMsgUI.handle.Text);

                                selChannel.StartPeriodicMessage(PMIdx, pMsgUI.message.Text,
                                                                selInterval, selTxFlags, true, selMsgHandle);
                                LogMain.WriteEntry(device.name, "PassThruStartPeriodicMsg - OK", false);
                            }
                            else
                            {
                                uint selTxFlags = TextCleanup.ConvertFieldToHexUint(pMsgUI.txFlags.Text);
                                uint selInterval = TextCleanup.ConvertFieldToDecUint(pMsgUI.interval.Text);
                                uint selMsgHandle = TextCleanup.ConvertFieldToDecUint(pMsgUI.handle.Text);

                                selChannel.StartPeriodicMessage(PMIdx, pMsgUI.message.Text,
                                                                    selInterval, selTxFlags, false, selMsgHandle);
                            }
                        }
                    }
                }
                catch (J2534Exception j)
                {
                    if (j.lastErrorString != "")
                    {
                        LogMain.WriteEntry(device.name, j.lastErrorString, false);
                    }
                    else
                    {
                        LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                    }
                }
                catch (Exception ex)
                {
                    LogMain.WriteEntry("", "Error: " + ex.Message, false);
                }
            }
            // Redraws from the channel, replacing the typed rows with what the channel now holds.
            SetPeriodicMessageTab();
            UpdatePeriodicMessages(false);
        }

        /// <summary>
        /// Decides whether a running message must be stopped before its row is applied. A change of
        /// text, decimal handle, hex tx flags or decimal interval, or an unchecked row, marks it. A
        /// message that is not enabled is never marked, so its slot is simply defined again. An
        /// empty slot returns false.
        /// </summary>
        private bool DeletePeriodicMessage(J2534PeriodicMsg jPMsg, PeriodicMessageElt pMsgUI)
        {
            if (jPMsg == null)
            {
                return false;
            }
            bool tmpDel = false;
            if (pMsgUI.message.Text != jPMsg.msg)
            {
                tmpDel = true;
            }
            if (TextCleanup.ConvertFieldToDecUint(pMsgUI.handle.Text) != jPMsg.msgHandle)
            {
                tmpDel = true;
            }
            if (TextCleanup.ConvertFieldToHexUint(pMsgUI.txFlags.Text) != jPMsg.txFlags)
            {
                tmpDel = true;
            }
            if (TextCleanup.ConvertFieldToDecUint(pMsgUI.interval.Text) != jPMsg.interval)
            {
                tmpDel = true;
            }
            if (!pMsgUI.enabled.Checked && jPMsg.enabled)
            {
                tmpDel = true;
            }
            if (!jPMsg.enabled)
            {
                tmpDel = false;
            }
            return tmpDel;
        }

        /// <summary>
        /// Clears every periodic message on the current channel, redraws the tab from the now empty
        /// channel, then resets the rows to their editable defaults.
        /// </summary>
        internal void PeriodicMessagesClearAll()
        {
            try
            {
                if (device == null)
                {
                    return;
                }
                device.GetChannel(globCurrChannelUID).ClearPeriodicMessages();
                SetPeriodicMessageTab();
                LogMain.WriteEntry(device.name, "PassThruIoctl - CLEAR_PERIODIC_MSGS - OK", false);
                ClearPeriodicMessagesTab();
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }

        //FILTER METHODS
        internal void UpdateFilters(bool bEnabled = true)
        {
            // filtersApply calls this with false once the rows have been sent.
            filterTab.apply.Enabled = bEnabled;
            filterTab.cancel.Enabled = bEnabled;
        }

        /// <summary>
        /// Normalises all ten filter rows first: bytes are cleaned, an empty mask is made from the
        /// pattern, and the pattern is fitted to the mask. Then, row by row, a set filter whose row
        /// changed is removed, and an empty or NONE slot is filled from a row whose type is not
        /// None. A None row with both mask and pattern is stored on the channel with type NONE.
        /// </summary>
        internal void filtersApply()
        {
            if (device == null || !device.isConnected)
            {
                return;
            }
            foreach (FilterElt filterUI in filterTab.filters)
            {
                filterUI.mask.Text = TextCleanup.CleanByteString(filterUI.mask.Text);
                filterUI.pattern.Text = TextCleanup.CleanByteString(filterUI.pattern.Text);
                // The mask is fixed before the pattern because FixFilterPattern sizes the pattern
                // to the mask.
                filterUI.mask.Text = FixFilterMask(filterUI.mask.Text, filterUI.pattern.Text);
                filterUI.pattern.Text = FixFilterPattern(filterUI.mask.Text, filterUI.pattern.Text);
                // Tx flags text is normalised by CleanHexString before it is parsed below.
                filterUI.txFlags.Text = TextCleanup.CleanHexString(filterUI.txFlags.Text);
            }

            for (int filterIdx = 0; filterIdx < 10; filterIdx++)
            {
                try
                {
                    J2534Channel selChannel = device.GetChannel(globCurrChannelUID);
                    if (DeleteFilter(selChannel.filters[filterIdx], filterTab.filters[filterIdx]))
                    {
                        selChannel.RemoveFilter(filterIdx);
                        LogMain.WriteEntry(device.name, "PassThruStopMsgFilter - OK", false);
                    }

                    FilterElt filterUI = filterTab.filters[filterIdx];

                    if ((selChannel.filters[filterIdx] == null ||
                        selChannel.filters[filterIdx].filterType == FilterDef.NONE) &&
                        (String)filterUI.filterType.SelectedItem != "None")
                    {
                        FilterDef selFilter = StringToFilterType((String)filterUI.filterType.SelectedItem);
                        uint txFlags = TextCleanup.ConvertFieldToHexUint(filterUI.txFlags.Text);
                        selChannel.SetFilter(filterIdx, selFilter, filterUI.mask.Text, filterUI.pattern.Text, txFlags);
                        LogMain.WriteEntry(device.name, "PassThruStartMsgFilter - OK", false);
                    }
                    else if ((String)filterUI.filterType.SelectedItem == "None" &&
                            filterUI.mask.Text != "" && filterUI.pattern.Text != "")
                    {
                        FilterDef selFilter = FilterDef.NONE;
                        uint txFlags = TextCleanup.ConvertFieldToHexUint(filterUI.txFlags.Text);
                        selChannel.SetFilter(filterIdx, selFilter, filterUI.mask.Text, filterUI.pattern.Text, txFlags);
                    }
                }
                catch (J2534Exception j)
                {
                    if (j.lastErrorString != "")
                    {
                        LogMain.WriteEntry(device.name, j.lastErrorString, false);
                    }
                    else
                    {
                        LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                    }
                }
                catch (Exception ex)
                {
                    LogMain.WriteEntry("", "Error: " + ex.Message, false);
                }
            }
            SetFilterTab();
            UpdateFilters(false);
        }

        /// <summary>
        /// A non-empty mask is returned unchanged, even when its length differs from the pattern's.
        /// </summary>
        private String FixFilterMask(String mask, String pattern)
        {
            //if mask is zero len, then set mask to pattern chars
            // if pattern char is "space" then set mask char to space else setmask to F
            if (mask == "")
            {
                mask = GetMaskFromPattern(pattern);
            }
            return mask;
        }

        /// <summary>
        /// Makes the pattern as long as the mask: extra pattern characters are dropped, and missing
        /// ones become '0', or a space where the mask has one. Each non-space character is then the
        /// AND of the mask and pattern hex digits. Mask 'FF 0F' with pattern '12 34' gives '12 04';
        /// mask 'FF FF' with pattern '1' gives '10 00'.
        /// </summary>
        private String FixFilterPattern(String mask, String pattern)
        {
            char[] prettyPattern = new char[mask.Length];

            //make patter mask length
            for (int i = 0; i < mask.Length; i++)
            {
                if (i >= pattern.Length)
                {
                    prettyPattern[i] = (mask[i] == ' ') ? ' ' : '0';
                }
                else
                {
                    prettyPattern[i] = pattern[i];
                }
            }

            //set pattern char = mask char & pattern char
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i] != ' ')
                {
                    prettyPattern[i] = UintToHexChar(HexCharToUint(mask[i]) & HexCharToUint(prettyPattern[i]));
                }
            }

            return new String(prettyPattern);
        }

        /// <summary>
        /// Digits give 0 to 9; any other character is measured from 'A', so 'A' to 'F' give 10 to
        /// 15.
        /// </summary>
        private uint HexCharToUint(char charConvert)
        {
            uint retval;
            if (charConvert <= '9' && charConvert >= '0')
            {
                retval = (uint)(charConvert - '0');
            }
            else
            {
                retval = (uint)(charConvert - 'A' + 10);
            }
            return retval;
        }

        /// <summary>
        /// Inverse of HexCharToUint for 0 to 15: 12 gives 'C' and 7 gives '7'.
        /// </summary>
        private char UintToHexChar(uint uintConvert)
        {
            char retval;
            if (uintConvert > 9)
            {
                retval = (char)(uintConvert + 'A' - 10);
            }
            else
            {
                retval = (char)(uintConvert + '0');
            }
            return retval;
        }

        /// <summary>
        /// Example: '12 34' gives 'FF FF', so every digit of the pattern must match.
        /// </summary>
        private String GetMaskFromPattern(String pattern)
        {
            String prettyMask = "";
            foreach (char subByte in pattern)
            {
                if (subByte != ' ')
                {
                    prettyMask += "F";
                }
                else
                {
                    prettyMask += " ";
                }
            }
            return prettyMask;
        }

        /// <summary>
        /// Clears every filter on the current channel, redraws the tab from the now empty channel,
        /// then resets the rows to their editable defaults.
        /// </summary>
        internal void FiltersClearAll()
        {
            try
            {
                if (device == null)
                {
                    return;
                }

                device.GetChannel(globCurrChannelUID).ClearFilters();
                SetFilterTab();
                LogMain.WriteEntry(device.name, "PassThruIoctl - CLEAR_MSG_FILTERS - OK", false);
                ClearFilterTab();
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Maps the filter combo text; anything but 'Pass' or 'Block', null included, gives NONE.
        /// </summary>
        internal FilterDef StringToFilterType(String inFilter)
        {
            FilterDef selection;
            switch (inFilter)
            {
                case "Pass":
                    selection = FilterDef.PASS_FILTER;
                    break;
                case "Block":
                    selection = FilterDef.BLOCK_FILTER;
                    break;
                default:
                    selection = FilterDef.NONE;
                    break;
            }
            return selection;
        }

        /// <summary>
        /// Puts an all-zero mask and pattern in the next free filter slot of the current channel,
        /// one byte long for J1850VPW, ISO9141, ISO14230 and J2610, three bytes for J1850PWM and
        /// four otherwise. The row shows 'Pass' but is stored as NONE, so Apply, enabled here,
        /// finds a NONE slot under a Pass row and sets it as a pass filter.
        /// </summary>
        internal void FiltersCreatePassAll()
        {
            if (device == null)
            {
                return;
            }

            J2534Channel selChannel = device.GetChannel(globCurrChannelUID);
            if (selChannel == null)
            {
                return;
            }

            // A result of -1 means no free slot and ends the call.
            int filterIdx = device.GetChannel(globCurrChannelUID).nextFilterIdx();

            if (filterIdx == -1)
            {
                return;
            }

            switch (J2534Protocols.GetProt(globCurrChannelUID))
            {
                case ProtocolId.J1850VPW:
                case ProtocolId.ISO9141:
                case ProtocolId.ISO14230:
                case ProtocolId.J2610:
                    filterTab.filters[filterIdx].mask.Text = "00";
                    filterTab.filters[filterIdx].pattern.Text = "00";
                    break;
                case ProtocolId.J1850PWM:
                    filterTab.filters[filterIdx].mask.Text = "00 00 00";
                    filterTab.filters[filterIdx].pattern.Text = "00 00 00";
                    break;
                default:
                    filterTab.filters[filterIdx].mask.Text = "00 00 00 00";
                    filterTab.filters[filterIdx].pattern.Text = "00 00 00 00";
                    break;
            }
            filterTab.filters[filterIdx].txFlags.Text = "0x00000000";
            filterTab.filters[filterIdx].filterType.SelectedItem = "Pass";

            selChannel.SetFilter(filterIdx, FilterDef.NONE,
                                    filterTab.filters[filterIdx].mask.Text,
                                    filterTab.filters[filterIdx].pattern.Text, 0);
            UpdateFilters();
        }

        /// <summary>
        /// An empty or NONE slot never needs removing. Otherwise a change of mask, pattern, hex tx
        /// flags or selected type marks the filter for removal by filtersApply.
        /// </summary>
        private bool DeleteFilter(J2534Filter jFilter, FilterElt filterUI)
        {
            if (jFilter == null ||
                jFilter.filterType == FilterDef.NONE)
            {
                return false;
            }
            bool tmpDel = false;
            if (filterUI.mask.Text != jFilter.mask)
            {
                tmpDel = true;
            }
            if (filterUI.pattern.Text != jFilter.pattern)
            {
                tmpDel = true;
            }
            if (TextCleanup.ConvertFieldToHexUint(filterUI.txFlags.Text) != jFilter.txFlags)
            {
                tmpDel = true;
            }
            if (StringToFilterType((string)filterUI.filterType.SelectedItem) != jFilter.filterType)
            {
                if (jFilter.filterType != FilterDef.NONE)
                {
                    tmpDel = true;
                }
            }
            return tmpDel;
        }

        //CONFIG METHODS
        internal void ConfigSet()
        {
            // Sends SET_CONFIG for each visible row whose new value is non-empty and differs from
            // the shown value. Row i maps to configList[i] of the channel's confParams, which
            // lines up because SetConfigTab fills rows in list order. NODE_ADDRESS and
            // ISO15765_PAD_VALUE are parsed as hex, the rest as decimal.
            for (int UIParam = 0; UIParam < configTab.parameters.Count; UIParam++)
            {
                try
                {
                    ConfigParameterElt paramElt = configTab.parameters[UIParam];
                    if (paramElt.name.Visible && paramElt.mod.Text != "" &&
                        paramElt.val.Text != paramElt.mod.Text)
                    {
                        J2534Channel selChannel = device.GetChannel(globCurrChannelUID);
                        ConfigParamId param = selChannel.confParams.configList[UIParam].parameter;
                        UInt32 val;
                        if (param == ConfigParamId.NODE_ADDRESS || param == ConfigParamId.ISO15765_PAD_VALUE)
                        {
                            val = TextCleanup.ConvertFieldToHexUint(paramElt.mod.Text);
                        }
                        else
                        {
                            val = TextCleanup.ConvertFieldToDecUint(paramElt.mod.Text);
                        }

                        selChannel.SetConfig(param, val);
                        LogMain.WriteEntry(device.name, String.Format("PassThruIoctl - SET_CONFIG {0} - OK", paramElt.name.Text), false);
                    }
                }
                catch (J2534Exception j)
                {
                    if (j.lastErrorString != "")
                    {
                        LogMain.WriteEntry(device.name, j.lastErrorString, false);
                    }
                    else
                    {
                        LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                    }
                }
                catch (Exception ex)
                {
                    LogMain.WriteEntry("", "Error: " + ex.Message, false);
                }
            }
            // Rereading shows the values the device now reports. SetConfigTab also copies
            // DATA_RATE into the channel's baudrate, which the connect tab refresh then shows.
            SetConfigTab();
            UpdateProtocolData();
            UpdateProtocolDataLogical();
            configTab.set.Enabled = false;
        }

        /// <summary>
        /// Empties every new-value box and disables Set and Clear; the shown values stay.
        /// </summary>
        internal void ConfigClear()
        {
            foreach (ConfigParameterElt elt in configTab.parameters)
            {
                elt.mod.Text = "";
            }
            configTab.set.Enabled = false;
            configTab.clear.Enabled = false;
        }

        /// <summary>
        /// Lists the parameters shown for a protocol, in display order. pPhysical matters only for
        /// ISO15765_LOGICAL, where an FD_CAN parent adds FD_ISO15765_TX_DATA_LENGTH. ETHERNET_NDIS
        /// and UDP_LOGICAL get an empty list, and any protocol not named gets DATA_RATE alone.
        /// numOfParams is set to the final count.
        /// </summary>
        SConfigList GetConfigParamList(ProtocolId p, ProtocolId pPhysical)
        {
            SConfigList retList = new SConfigList();

            switch (p)
            {
                case ProtocolId.J1850PWM:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.NODE_ADDRESS));
                    retList.configList.Add(new SConfig(ConfigParamId.NETWORK_LINE));
                    break;
                case ProtocolId.ISO9141:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.P1_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.P2_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.P3_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.P4_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.W0_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.W1_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.W2_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.W3_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.W4_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.W4_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.TIDLE));
                    retList.configList.Add(new SConfig(ConfigParamId.TINIL));
                    retList.configList.Add(new SConfig(ConfigParamId.TWUP));
                    retList.configList.Add(new SConfig(ConfigParamId.PARITY));
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_BITS));
                    retList.configList.Add(new SConfig(ConfigParamId.FIVE_BAUD_MOD));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO_INIT_BAUDRATE));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO_CHECKSUM_TYPE));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO_KEY_BYTE_CNT));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO_BYTE_INVERT));
                    break;
                case ProtocolId.ISO14230:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.P1_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.P2_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.P3_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.P4_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.W1_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.W2_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.W3_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.W4_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.W4_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.W5_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.TIDLE));
                    retList.configList.Add(new SConfig(ConfigParamId.TINIL));
                    retList.configList.Add(new SConfig(ConfigParamId.TWUP));
                    retList.configList.Add(new SConfig(ConfigParamId.PARITY));
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_BITS));
                    retList.configList.Add(new SConfig(ConfigParamId.FIVE_BAUD_MOD));
                    break;
                case ProtocolId.CAN:
                case ProtocolId.SW_CAN:
                case ProtocolId.FT_CAN:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.ECHO_PHYSICAL_CHANNEL_TX));
                    break;
                case ProtocolId.ISO15765_LOGICAL:
                    retList.configList.Add(new SConfig(ConfigParamId.ISO15765_WAIT_LIMIT));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO15765_PAD_VALUE));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO15765_BS));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO15765_STMIN));
                    retList.configList.Add(new SConfig(ConfigParamId.N_CS_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.N_AS_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.N_AR_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.N_BR_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.N_BS_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.N_CR_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.BS_TX));
                    retList.configList.Add(new SConfig(ConfigParamId.STMIN_TX));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO15765_VERBOSE_MODE));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO15765_TX_CF_SEQ_START_VALUE));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO15765_RX_CF_SEQ_START_VALUE));
                    if (pPhysical == ProtocolId.FD_CAN)
                    {
                        retList.configList.Add(new SConfig(ConfigParamId.FD_ISO15765_TX_DATA_LENGTH));
                    }
                    break;
                case ProtocolId.J2610:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.T1_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.T2_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.T3_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.T4_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.T5_MIN));
                    break;
                case ProtocolId.FD_CAN:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.FD_CAN_DATA_PHASE_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.HS_CAN_TERMINATION));
                    break;
                case ProtocolId.HONDA_DIAGH:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.P1_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.P3_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.P4_MIN));
                    break;
                case ProtocolId.GM_UART:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.NODE_ADDRESS));
                    retList.configList.Add(new SConfig(ConfigParamId.NUM_PREAMBLE_BITS));
                    break;
                case ProtocolId.UART_ECHO_BYTE:
                case ProtocolId.PARTEC_KW81:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.UEB_T0_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.UEB_T1_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.UEB_T2_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.UEB_T3_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.UEB_T4_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.UEB_T5_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.UEB_T6_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.UEB_T7_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.UEB_T7_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.UEB_T9_MIN));
                    break;
                case ProtocolId.KW82:
                case ProtocolId.DT_KW82:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.P1_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.P4_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.T1_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.T2_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.W0_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.W1_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.W2_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.W3_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.W4_MIN));
                    retList.configList.Add(new SConfig(ConfigParamId.W4_MAX));
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_BITS));
                    retList.configList.Add(new SConfig(ConfigParamId.FIVE_BAUD_MOD));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO_INIT_BAUDRATE));
                    retList.configList.Add(new SConfig(ConfigParamId.ISO_CHECKSUM_TYPE));
                    break;
                case ProtocolId.J1708:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.COLLISION_DELAY));
                    break;
                case ProtocolId.J1939_LOGICAL:
                    retList.configList.Add(new SConfig(ConfigParamId.J1939_T1));
                    retList.configList.Add(new SConfig(ConfigParamId.J1939_T2));
                    retList.configList.Add(new SConfig(ConfigParamId.J1939_T3));
                    retList.configList.Add(new SConfig(ConfigParamId.J1939_T4));
                    retList.configList.Add(new SConfig(ConfigParamId.J1939_BRDCST_MIN_DELAY));
                    break;
                case ProtocolId.TP2_0_LOGICAL:
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_T_BR_INT));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_T_E));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_MNTC));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_T_CTA));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_MNCT));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_MNTB));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_MNT));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_T_WAIT));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_T1));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_T3));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_IDENTIFER));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_RXIDPASSIVE));
                    retList.configList.Add(new SConfig(ConfigParamId.TP2_0_ACK_DELAY));
                    break;
                case ProtocolId.ETHERNET:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    retList.configList.Add(new SConfig(ConfigParamId.ETH_LINK_SET_STATE));
                    retList.configList.Add(new SConfig(ConfigParamId.ETH_LINK_STATUS));
                    retList.configList.Add(new SConfig(ConfigParamId.ETH_DUPLEX_STATUS));
                    break;
                case ProtocolId.IP4_LOGICAL:
                    retList.configList.Add(new SConfig(ConfigParamId.IP4_SOCKET_TOS));
                    retList.configList.Add(new SConfig(ConfigParamId.IP4_SOCKET_TTL));
                    break;
                case ProtocolId.IP6_LOGICAL:
                    retList.configList.Add(new SConfig(ConfigParamId.IP6_SOCKET_MAX_HOPS));
                    break;
                case ProtocolId.TCP_CLIENT_LOGICAL:
                    retList.configList.Add(new SConfig(ConfigParamId.TCP_RX_DATALENGTH));
                    break;
                case ProtocolId.ETHERNET_NDIS:
                    break;
                case ProtocolId.UDP_LOGICAL:
                    break;
                default:
                    retList.configList.Add(new SConfig(ConfigParamId.DATA_RATE));
                    break;
            }

            retList.numOfParams = (uint)retList.configList.Count();

            return retList;
        }

        /// <summary>
        /// Returns null unless a device is connected; otherwise parses the physical and logical
        /// indexes from the UID.
        /// </summary>
        internal SConfigList GetConfigParameterValues(String channelUID)
        {
            if (device == null || !device.isConnected)
            {
                return null;
            }
            int selPhysIdx = J2534Protocols.GetPhysIdx(channelUID);
            int selLogIdx = J2534Protocols.GetLogIdx(channelUID);
            return GetConfigParameterValues(selPhysIdx, selLogIdx);
        }

        /// <summary>
        /// Reads each listed parameter with GET_CONFIG from the logical channel when lIdx is 0 or
        /// more, else from the physical one. The list comes from globCurrChannelUID, so the indexes
        /// must name that same channel. A failed read stores majicNumber and goes on, and J2534
        /// errors are logged only for ids up to UDP_MULTICAST_HOPS. At most 22 parameters are read.
        /// </summary>
        internal SConfigList GetConfigParameterValues(int pIdx, int lIdx)
        {
            ProtocolId selChanProt = J2534Protocols.GetProt(globCurrChannelUID);
            
            ProtocolId pPhys;
            // For a logical channel the parameter list also depends on its parent's protocol.
            if (J2534Protocols.IsLogicalProt(selChanProt))
            {
                pPhys = ((J2534ChannelLogical)device.GetChannel(globCurrChannelUID)).channelPhysical.protocol;
            }
            else
            {
                pPhys = selChanProt;
            }

            SConfigList retConfigList = GetConfigParamList(
                                            selChanProt,
                                            pPhys);

            for (int jParam = 0; jParam < 22; jParam++)
            {
                if (jParam >= retConfigList.configList.Count)
                {
                    break;
                }
                else
                {
                    try
                    {
                        J2534Channel jChannel;
                        if (lIdx >= 0)
                        {
                            jChannel = device.channels[pIdx].logicalChannels[lIdx];
                        }
                        else
                        {
                            jChannel = device.channels[pIdx];
                        }
                        retConfigList.configList[jParam].value = jChannel.GetConfig(retConfigList.configList[jParam].parameter);
                    }
                    catch (J2534Exception j)
                    {
                        if (retConfigList.configList[jParam].parameter <= ConfigParamId.UDP_MULTICAST_HOPS)
                        {
                            if (j.lastErrorString != "")
                            {
                                LogMain.WriteEntry(device.name, j.lastErrorString, false);
                            }
                            else
                            {
                                LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                            }
                        }
                        retConfigList.configList[jParam].value = majicNumber;
                        continue;
                    }
                    catch (Exception ex)
                    {
                        LogMain.WriteEntry("", "Error: " + ex.Message, false);
                        retConfigList.configList[jParam].value = majicNumber;
                        continue;
                    }
                    // Both handlers continue the loop, so the OK line is written only after a read
                    // that did not throw.
                    LogMain.WriteEntry(device.name, String.Format("PassThruIoctl - GET_CONFIG {0} - OK",
                        retConfigList.configList[jParam].parameter), false);
                }
            }
            return retConfigList;
        }

        internal void SetConfigParamEdit()
        {
            configTab.set.Enabled = true;
            configTab.clear.Enabled = true;
        }

        //INIT METHODS
        internal void Exec5BInit()
        {
            // Five baud init runs only for ISO9141, ISO14230, UEB and KW82 channels; for others
            // the init tab is redrawn and nothing is sent. Up to two returned key bytes are shown
            // as 0xNN, and a shorter reply leaves the missing boxes as they were. A J2534 error
            // blanks both boxes.
            if (!J2534Protocols.IsISO9141(J2534Protocols.GetProt(globCurrChannelUID)) &&
                !J2534Protocols.IsISO14230(J2534Protocols.GetProt(globCurrChannelUID))
                && !J2534Protocols.IsUEB(J2534Protocols.GetProt(globCurrChannelUID))
                && !J2534Protocols.IsKW82(J2534Protocols.GetProt(globCurrChannelUID)))
            {
                SetInitTab();
                return;
            }

            try
            {
                // The address is parsed as hex and cast to a byte, which keeps the low eight bits:
                // '0x133' becomes 0x33.
                byte eCUAddr = (byte)TextCleanup.ConvertFieldToHexUint(initTab.eCUAddrTb.Text);

                byte[] kwdBytes = device.GetChannel(globCurrChannelUID).FiveBaudInit(eCUAddr);
                LogMain.WriteEntry(device.name, "PassThruIoctl - FIVE_BAUD_INIT", false);

                if (kwdBytes.Count() < 1)
                {
                    return;
                }

                initTab.keyword1Tb.Text = String.Format("0x{0:X2}", kwdBytes[0]);

                if (kwdBytes.Count() < 2)
                {
                    return;
                }

                initTab.keyword2Tb.Text = String.Format("0x{0:X2}", kwdBytes[1]);
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
                initTab.keyword1Tb.Text = "";
                initTab.keyword2Tb.Text = "";
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Cleans the message bytes, sends them with hex tx flags and the response-required box,
        /// and shows each returned byte as two hex digits followed by a space; a null reply leaves
        /// the box empty.
        /// </summary>
        internal void ExecFastInit()
        {
            //This is only valid for ISO9141 and ISO14230 Protocols
            if (!J2534Protocols.IsISO9141(J2534Protocols.GetProt(globCurrChannelUID)) &&
                        !J2534Protocols.IsISO14230(J2534Protocols.GetProt(globCurrChannelUID)))
            {
                SetInitTab();
                return;
            }

            try
            {
                initTab.msgDataTb.Text = TextCleanup.CleanByteString(initTab.msgDataTb.Text);
                uint txFlags = TextCleanup.ConvertFieldToHexUint(initTab.txFlagsTb.Text);
                byte[] fastInitBytes = device.GetChannel(globCurrChannelUID).FastInit(initTab.msgDataTb.Text,
                                                                            txFlags, initTab.RespReqCB.Checked);
                LogMain.WriteEntry(device.name, "PassThruIoctl - FAST_INIT", false);
                string tmpByteString = "";
                if (fastInitBytes != null)
                {
                    foreach (byte eachByte in fastInitBytes)
                    {
                        tmpByteString += String.Format("{0:X2} ", eachByte);
                    }
                }
                initTab.msgResponseTb.Text = tmpByteString;
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }

        //FUNCT MSG METHODS
        internal void FunctMsgApply()
        {
            //This is only valid for J1850PWM Protocol
            if (device == null || !J2534Protocols.IsJ1850PWM(J2534Protocols.GetProt(globCurrChannelUID)))
            {
                SetFunctMsgTab();
                return;
            }

            // Applies the 32 functional address rows in two passes. First, each stored non-zero
            // address whose row now differs, or is marked for delete, is removed from the device,
            // and each row's wanted byte goes into functArr. Then duplicates and zeros are
            // squeezed out and the rest sent in one add call; on success functMsgs mirrors the
            // compacted array.
            J2534Channel selChannel = device.GetChannel(globCurrChannelUID);
            byte[] functArr = new byte[32];
            bool deleted = false;
            bool result = false;

            //Loop to delete necessary messages first
            for (int functAddr = 0; functAddr < 32; functAddr++)
            {
                try
                {
                    FunctMsgElt functElt = functMsgTab.functMsgs[functAddr];
                    UInt32 modAddr = TextCleanup.ConvertFieldToHexUint(functElt.mod.Text);
                    // Values above 0xFF are clamped: '0x1A3' gives 0xFF, while '0x6A' stays 0x6A.
                    byte modHexByte = (modAddr > 0xff) ? (byte)0xff : (byte)modAddr;

                    if (selChannel.functMsgs.data[functAddr] != 0)
                    {
                        if (selChannel.functMsgs.data[functAddr] != modHexByte)
                        {
                            selChannel.delFunctMsg(selChannel.functMsgs.data[functAddr], functAddr);
                            deleted = true;
                        }
                        else if (functElt.del.Checked)
                        {
                            // An unchanged row marked Delete is removed and its wanted byte
                            // becomes 0, so it is not added back.
                            modHexByte = 0x00;
                            selChannel.delFunctMsg(selChannel.functMsgs.data[functAddr], functAddr);
                            deleted = true;
                        }
                    }
                    // A row whose parse or delete throws never reaches this line, so its functArr
                    // byte stays 0 and it is left out of the add.
                    functArr[functAddr] = modHexByte;
                }
                catch (J2534Exception j)
                {
                    if (j.lastErrorString != "")
                    {
                        LogMain.WriteEntry(device.name, j.lastErrorString, false);
                    }
                    else
                    {
                        LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                    }
                }
                catch (Exception ex)
                {
                    LogMain.WriteEntry("", "Error: " + ex.Message, false);
                }
            }
            if (deleted)
            {
                LogMain.WriteEntry(device.name, "PassThruIoctl - DELETE_FROM_FUNCT_MSG_LOOKUP_TABLE - OK", false);
            }

            //Add new messages
            deleted = false;
            // PrepFunctAddrArray compacts functArr in place and returns how many addresses remain,
            // which sizes the array sent to the device.
            SByteArray inBytes = new SByteArray(PrepFunctAddrArray(ref functArr));
            for (int byteIdx = 0; byteIdx < inBytes.numOfBytes; byteIdx++)
            {
                inBytes.data[byteIdx] = functArr[byteIdx];
            }

            try
            {
                selChannel.addFunctMsg(inBytes);

                // The stored table is overwritten with the compacted array, so after Apply the
                // rows redraw in packed order.
                for (int elt = 0; elt < 32; elt++)
                {
                    selChannel.functMsgs.data[elt] = functArr[elt];
                    if (selChannel.functMsgs.data[elt] != 0)
                    {
                        result = true;
                    }
                }
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
            if (result)
            {
                LogMain.WriteEntry(device.name, "PassThruIoctl - ADD_TO_FUNCT_MSG_LOOKUP_TABLE - OK", false);
            }

            SetFunctMsgTab();
        }

        /// <summary>
        /// Zeroes every later copy of a non-zero address, then moves the non-zero entries to the
        /// front in their first order and zero-fills the rest. [0x10, 0, 0x20, 0x10, 0x30, 0...]
        /// becomes [0x10, 0x20, 0x30, 0...] and returns 3. The array must hold at least 32 bytes.
        /// </summary>
        internal UInt32 PrepFunctAddrArray(ref byte[] byteArr)
        {
            byte[] tmpBytes = new byte[32];

            //zero duplicates
            for (int outerIdx = 0; outerIdx < 32; outerIdx++)
            {
                if (byteArr[outerIdx] != 0)
                {
                    for (int innerIdx = outerIdx + 1; innerIdx < 32; innerIdx++)
                    {
                        if (byteArr[outerIdx] == byteArr[innerIdx])
                        {
                            byteArr[innerIdx] = 0;
                        }
                    }
                }
            }

            //shuffle and count non-zeroes
            UInt32 noZeroIdx = 0;
            for (int oldIdx = 0; oldIdx < 32; oldIdx++)
            {
                tmpBytes[oldIdx] = 0;
                if (byteArr[oldIdx] != 0)
                {
                    tmpBytes[noZeroIdx++] = byteArr[oldIdx];
                }
            }

            //copy back to array that was passed in
            for (int oldIdx = 0; oldIdx < 32; oldIdx++)
            {
                byteArr[oldIdx] = tmpBytes[oldIdx];
            }

            return noZeroIdx;
        }

        /// <summary>
        /// Discards edits by redrawing from the channel's stored table.
        /// </summary>
        internal void FunctMsgCancel()
        {
            SetFunctMsgTab();
            functMsgTab.apply.Enabled = false;
            functMsgTab.cancel.Enabled = false;
        }

        /// <summary>
        /// Clears the whole functional table on the current channel and redraws the tab; for a
        /// channel that is not J1850PWM it only redraws.
        /// </summary>
        internal void FunctMsgClearAll()
        {
            //This is only valid for J1850PWM Protocol
            if (device != null && !J2534Protocols.IsJ1850PWM(J2534Protocols.GetProt(globCurrChannelUID)))
            {
                SetFunctMsgTab();
                return;
            }
            try
            {
                device.GetChannel(globCurrChannelUID).ClearFunctMsgs();
                LogMain.WriteEntry(device.name, "PassThruIoctl - CLEAR_FUNCT_MSG_LOOKUP_TABLE - OK", false);
                SetFunctMsgTab();
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }

        internal void SetFunctMsgEdit()
        {
            functMsgTab.apply.Enabled = true;
            functMsgTab.cancel.Enabled = true;
        }

        //VOLTAGE METHODS
        internal void VoltReadProgVoltage()
        {
            // Reads the programming voltage in millivolts and shows it through
            // MilVoltsToScaledString; nothing happens while the device is closed.
            if (!device.isOpen)
            {
                return;
            }

            try
            {
                int mVoltsSensed = device.ReadVProg();
                LogMain.WriteEntry(device.name, "PassThruIoctl - READ_PROG_VOLTAGE", false);
                voltTab.pVoltReadValue.Text = MilVoltsToScaledString(mVoltsSensed);
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }
        /// <summary>
        /// Reads the battery voltage in millivolts and shows it scaled, only while the device is
        /// open.
        /// </summary>
        internal void VoltReadBattVoltage()
        {
            if (!device.isOpen)
            {
                return;
            }

            try
            {
                int mVoltsSensed = device.ReadVBatt();
                LogMain.WriteEntry(device.name, "PassThruIoctl - READ_VBATT", false);
                voltTab.battVoltLbl.Text = MilVoltsToScaledString(mVoltsSensed);
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }
        /// <summary>
        /// Blanks every pin value, then reads pins 1 to 16 of the selected connector into
        /// aIOPins[pin]. Unsupported ioctl errors are silent; an unsupported pin is silent too
        /// unless its message contains 'not the same', which logs and ends the scan. Other errors
        /// are logged per pin and the scan goes on.
        /// </summary>
        internal void VoltReadAnalogInputs()
        {
            if (!device.isOpen)
            {
                return;
            }
            // The connector is the combo box item itself, which SetVoltTab fills with Connector
            // values.
            Connector selectedConnector = (Connector)voltTab.aIOConnectorCBo.SelectedItem;

            foreach (VoltIOPinElt ioPin in voltTab.aIOPins)
            {
                if(ioPin.val != null){
                    ioPin.val.Text = "";
                }
            }

            for (int pin = 1; pin <= 16; pin++)
            {
                // J1962 skips pins 4 and 5; J1939 skips pin 1 and stops before pin 10; J1708 skips
                // pin 5 and stops before 7, reading pins 1 to 4 and 6. The return statements leave
                // the method, while break only leaves the switch.
                switch (selectedConnector)
                {
                    case Connector.J1962_CONNECTOR:
                        if (pin == 4 || pin == 5) continue;
                        break;
                    case Connector.J1939_CONNECTOR:
                        if (pin == 1) continue;
                        if (pin == 10) return;
                        break;
                    case Connector.J1708_CONNECTOR:
                        if (pin == 5) continue;
                        if (pin == 7) return;
                        break;
                }
                try
                {
                    uint mVoltsSensed = device.ReadPinVoltage(pin, selectedConnector);
                    LogMain.WriteEntry(device.name, String.Format("PassThruIoctl - READ_PIN_VOLTAGE - Pin {0}", pin), false);
                    // Row index equals pin number, so aIOPins must have at least 17 entries.
                    voltTab.aIOPins[pin].val.Text = MilVoltsToScaledString((int)mVoltsSensed);
                }
                catch (J2534Exception j)
                {
                    if (j.j2534ErrorCode != J2534Err.ERR_IOCTL_VALUE_NOT_SUPPORTED)
                    {
                        if (j.j2534ErrorCode == J2534Err.ERR_PIN_NOT_SUPPORTED)
                        {
                            if (j.lastErrorString.Contains("not the same"))
                            {
                                LogMain.WriteEntry(device.name, String.Format("Failed reading Pin {0} : {1} : Not continuing", 
                                                    J2534Protocols.GetPinName(pin, selectedConnector), j.lastErrorString), false);
                                // This break is inside the catch, not a switch, so it ends the pin
                                // loop.
                                break;
                            }
                        }
                        else if (j.lastErrorString != "")
                        {
                            LogMain.WriteEntry(device.name, String.Format("Failed reading Pin {0} voltage: {1}",
                                                    J2534Protocols.GetPinName(pin, selectedConnector), j.lastErrorString), false);
                        }
                        else
                        {
                            LogMain.WriteEntry(device.name, String.Format("Failed reading Pin {0} voltage: {1}",
                                                    J2534Protocols.GetPinName(pin, selectedConnector), j.SimpleDescription()), false);
                        }              
                    }
                }
                catch (Exception ex)
                {
                    LogMain.WriteEntry("", "Error: " + ex.Message, false);
                }
            }
        }

        /// <summary>
        /// Relabels pin rows for the selected connector: a pin with a name gets 'Pin &lt;name&gt;:'
        /// and follows the read button's enabled state; a pin without one is blanked and disabled.
        /// Rows with no label are skipped. With no connector selected nothing changes.
        /// </summary>
        internal void VoltUpdatePinNames()
        {
            if (voltTab.aIOConnectorCBo.SelectedIndex < 0)
            {
                return;
            }
            Connector selectedConnector = (Connector)voltTab.aIOConnectorCBo.SelectedItem;
            bool enable = voltTab.aIOReadBtn.Enabled;

            // The row index is passed to GetPinName as the pin number, row 0 included.
            for (int pinNum = 0; pinNum < voltTab.aIOPins.Count(); pinNum++)
            {
                if(voltTab.aIOPins[pinNum].label != null){
                    String pinName = J2534Protocols.GetPinName(pinNum, selectedConnector);
                    voltTab.aIOPins[pinNum].val.Text = "";
                    if (pinName != "")
                    {
                        voltTab.aIOPins[pinNum].label.Enabled = enable;
                        voltTab.aIOPins[pinNum].val.Enabled = enable;
                        voltTab.aIOPins[pinNum].label.Text = "Pin " + pinName + ":";
                    }
                    else
                    {
                        voltTab.aIOPins[pinNum].label.Enabled = false;
                        voltTab.aIOPins[pinNum].val.Enabled = false;
                        voltTab.aIOPins[pinNum].label.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Applies the chosen Off, Set or Gnd action to the selected pin. The millivolts are
        /// clamped to 5000 through 20000 and written back, so 3000 becomes 5000. Other pins holding
        /// the same kind of setting are released first, and the selected pin is released when it
        /// holds a voltage or short the new action replaces; pin 8 also has any activation reset.
        /// </summary>
        internal void VoltSetProgVoltage()
        {
            if (!device.isOpen)
            {
                return;
            }

            uint newValue = TextCleanup.ConvertFieldToDecUint(voltTab.pVoltSetVoltage.Text);

            if (newValue < 5000)
            {
                newValue = 5000;
            }
            if (newValue > 20000)
            {
                newValue = 20000;
            }

            voltTab.pVoltSetVoltage.Text = newValue.ToString();
            // Off is sent as UInt32.MaxValue and Gnd as UInt32.MaxValue - 1; with no action
            // checked the Off value is used.
            uint voltsToSet = UInt32.MaxValue;

            if (voltTab.pVoltsOff.Checked)
            {
                voltsToSet = UInt32.MaxValue;
            }
            else if (voltTab.pVoltsSet.Checked)
            {
                voltsToSet = newValue;
            }
            else if (voltTab.pVoltsGnd.Checked)
            {
                voltsToSet = UInt32.MaxValue - 1;
            }

            // The release pass finishes for every pin before the set pass below begins.
            foreach (VoltSetPinElt n in voltTab.pVoltPins)
            {
                if (!n.rb.Checked)
                {
                    //release other pins that hold the setting about to be applied
                    if ((voltTab.pVoltsGnd.Checked && device.pins[n.assignedPinNum].isShorted)
                        || (voltTab.pVoltsSet.Checked && device.pins[n.assignedPinNum].isSetVoltage))
                    {
                        try
                        {
                            device.RemovePinVoltage((int)n.assignedPinNum);
                            LogMain.WriteEntry(device.name, "PassThruSetProgrammingVoltage - OK", false);
                            n.label.Text = "";
                        }
                        catch (J2534Exception j)
                        {
                            if (j.lastErrorString != "")
                            {
                                LogMain.WriteEntry(device.name, j.lastErrorString, false);
                            }
                            else
                            {
                                LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogMain.WriteEntry("", "Error: " + ex.Message, false);
                        }
                    }
                }
                else
                {
                    // A selected pin already shorted or driven is released when switching to Set,
                    // or to Gnd from a driven state; Off, and Gnd on a pin already shorted, skip
                    // the release. After a release, continue skips the activation check for that
                    // pin.
                    if (device.pins[n.assignedPinNum].isShorted
                        || device.pins[n.assignedPinNum].isSetVoltage)
                    {
                        // reset the selected "locked" pin before changing its setting
                        if ((voltTab.pVoltsGnd.Checked && !device.pins[n.assignedPinNum].isShorted)
                            || voltTab.pVoltsSet.Checked)
                        {
                            try
                            {
                                device.RemovePinVoltage((int)n.assignedPinNum);
                                LogMain.WriteEntry(device.name, "PassThruSetProgrammingVoltage - OK", false);
                                n.label.Text = "";
                            }
                            catch (J2534Exception j)
                            {
                                if (j.lastErrorString != "")
                                {
                                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                                }
                                else
                                {
                                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                                }
                            }
                            catch (Exception ex)
                            {
                                LogMain.WriteEntry("", "Error: " + ex.Message, false);
                            }
                            continue;
                        }
                    }

                    // reset activation line if set
                    if (n.assignedPinNum == 8 && device.pins[n.assignedPinNum].isSetActivate)
                    {
                        try
                        {
                            // Sends UInt32.MaxValue cast to int, which is -1 in the default
                            // unchecked context; VoltSetActivation uses the same value for no
                            // activation.
                            uint activation = UInt32.MaxValue;
                            device.SetActivationLine((int)activation);
                            n.label.Text = "";
                        }
                        catch (J2534Exception j)
                        {
                            if (j.lastErrorString != "")
                            {
                                LogMain.WriteEntry(device.name, j.lastErrorString, false);
                            }
                            else
                            {
                                LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogMain.WriteEntry("", "Error: " + ex.Message, false);
                        }
                    }
                }
            }

            //set selected pin
            foreach (VoltSetPinElt n in voltTab.pVoltPins)
            {
                // The label records what was applied: empty for Off, 'Gnd' for ground, 'Volt' for
                // any millivolt value.
                if (n.rb.Checked)
                {
                    try
                    {
                        device.SetPinVoltage((int)n.assignedPinNum, voltsToSet);
                        LogMain.WriteEntry(device.name, "PassThruSetProgrammingVoltage - OK", false);
                        if (voltsToSet == UInt32.MaxValue)
                        {
                            n.label.Text = "";
                        }
                        else if (voltsToSet == UInt32.MaxValue - 1)
                        {
                            n.label.Text = "Gnd";
                        }
                        else
                        {
                            n.label.Text = "Volt";
                        }
                    }
                    catch (J2534Exception j)
                    {
                        if (j.lastErrorString != "")
                        {
                            LogMain.WriteEntry(device.name, j.lastErrorString, false);
                        }
                        else
                        {
                            LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogMain.WriteEntry("", "Error: " + ex.Message, false);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the activation line from the radio buttons: pActiv47k sends 4700, pActiv511 sends
        /// 510, pActiv1k sends 1000, and none checked sends UInt32.MaxValue. When pin 8 is selected
        /// and holds a voltage or short, it is released first. On success the pin 8 row is
        /// labelled.
        /// </summary>
        internal void VoltSetActivation()
        {
            if (!device.isOpen)
            {
                return;
            }

            // With no activation button checked the value stays UInt32.MaxValue, which the label
            // code below shows as empty.
            UInt32 activation = UInt32.MaxValue;

            if (voltTab.pActiv47k.Checked)
            {
                activation = 4700;
            }
            else if (voltTab.pActiv511.Checked)
            {
                activation = 510;
            }
            else if (voltTab.pActiv1k.Checked)
            {
                activation = 1000;
            }

            foreach (VoltSetPinElt n in voltTab.pVoltPins)
            {
                if (n.rb.Checked)
                {
                    // Only pin 8 is released here, since the activation setting is labelled on pin
                    // 8's row.
                    if (n.assignedPinNum == 8)
                    {
                        //selected pin/control line
                        if (device.pins[n.assignedPinNum].isShorted
                            || device.pins[n.assignedPinNum].isSetVoltage)
                        {
                            try
                            {
                                device.RemovePinVoltage((int)n.assignedPinNum);
                                LogMain.WriteEntry(device.name, "PassThruSetProgrammingVoltage - OK", false);
                                n.label.Text = "";
                            }
                            catch (J2534Exception j)
                            {
                                if (j.lastErrorString != "")
                                {
                                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                                }
                                else
                                {
                                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                                }
                            }
                            catch (Exception ex)
                            {
                                LogMain.WriteEntry("", "Error: " + ex.Message, false);
                            }
                        }
                    }
                }
            }

            try
            {
                device.SetActivationLine((int)activation);
                LogMain.WriteEntry(device.name, "PassThruIoctl - OK", false);
                
                // Any value other than MaxValue, 4700 or 1000 is labelled 'Act 510', the one
                // remaining choice.
                foreach (VoltSetPinElt selElt in voltTab.pVoltPins)
                {
                    if (selElt.assignedPinNum == 8)
                    {
                        if (activation == UInt32.MaxValue)
                        {
                            selElt.label.Text = "";
                        }
                        else if (activation == 4700)
                        {
                            selElt.label.Text = "Act 4700";
                        }
                        else if (activation == 1000)
                        {
                            selElt.label.Text = "Act 1000";
                        }
                        else
                        {
                            selElt.label.Text = "Act 510";
                        }
                    }
                }
            }
            catch (J2534Exception j)
            {
                if (j.lastErrorString != "")
                {
                    LogMain.WriteEntry(device.name, j.lastErrorString, false);
                }
                else
                {
                    LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                }
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Below 1000 the value stays in millivolts, so 850 gives '850 mVDC'; from 1000 up it is
        /// shown in volts with one decimal, so 12345 gives '12.3 VDC'. Negative values fall in the
        /// millivolt branch.
        /// </summary>
        internal String MilVoltsToScaledString(int mVoltsIn)
        {
            String voltStr;
            if (mVoltsIn < 1000)
            {
                voltStr = String.Format("{0} mVDC", mVoltsIn);
            }
            else
            {
                voltStr = String.Format("{0:0.0} VDC", mVoltsIn / 1000.0);
            }
            return voltStr;
        }

        /// <summary>
        /// Parses text made by MilVoltsToScaledString. 'mVDC' is tested first because it also ends
        /// in 'VDC'. For volts, the whole part times 1000 plus the first decimal digit times 100:
        /// '12.3 VDC' gives 12300, and '850 mVDC' gives 850. Empty text gives 0.
        /// </summary>
        internal int ScaledStringTomVolts(String scaledVal)
        {
            if (scaledVal == "")
            {
                return 0;
            }
            else if (scaledVal.Substring(scaledVal.Length - 4) == "mVDC")
            {
                return Convert.ToInt32(scaledVal.Substring(0, scaledVal.Length - 4));
            }
            else if (scaledVal.Substring(scaledVal.Length - 3) == "VDC")
            {
                String[] parts = scaledVal.Substring(0, scaledVal.Length - 3).Split('.');
                return (Convert.ToInt32(parts[0]) * 1000) + (Convert.ToInt32(parts[1]) * 100);
            }
            return 0;
        }

        //TAB INITS
        internal void InitConnectTab(ConnectTab _connectTab)
        {
            // Stores the tab and draws its first state; connect methods need it set.
            connectTab = _connectTab;
            SetConnectTab();
        }

        /// <summary>
        /// Binds the installed DLL list to dllCBO. With no DLLs every DLL control is disabled and a
        /// message box is shown. Otherwise the first DLL is selected and its info shown, and the
        /// protocol and device sections start disabled.
        /// </summary>
        internal void SetConnectTab()
        {
            //Setup controls
            connectTab.dllCBO.DataSource = J2534InstalledDlls.DllList;

            if (((List<J2534Dll>)connectTab.dllCBO.DataSource).Count == 0)
            {
                connectTab.dllLabel.Enabled = false;
                connectTab.dllCBO.Enabled = false;
                connectTab.pathToDllLabel.Enabled = false;
                connectTab.pathToDllTb.Enabled = false;
                connectTab.loadDll.Enabled = false;
                connectTab.unloadDll.Enabled = false;
                connectTab.dllInfo.Enabled = false;
                connectTab.deviceInfo.Enabled = false;

                String MessageText = "Please install a J2534 device to use this tool";
                String Caption = "No J2534 Devices Installed";
                MessageBox.Show(MessageText, Caption);
                return;
            }

            //fill out controls
            connectTab.dllCBO.SelectedIndex = 0;

            connectTab.dllLabel.Enabled = true;
            connectTab.dllCBO.Enabled = true;
            connectTab.pathToDllLabel.Enabled = true;
            connectTab.pathToDllTb.Enabled = true;
            connectTab.loadDll.Enabled = true;
            connectTab.unloadDll.Enabled = false;
            connectTab.dllInfo.Enabled = true;
            connectTab.deviceInfo.Enabled = true;

            // PopulateDllInfo relies on the selection made just above.
            PopulateDllInfo();

            ClearConnect();
            ClearDevices();
        }

        /// <summary>
        /// Disables and empties the physical connect controls; the logical controls are handled by
        /// EnableLogicalConnectionsGeneral.
        /// </summary>
        private void ClearConnect()
        {
            connectTab.protocolsLblPhys.Enabled = false;
            connectTab.protocolsCBOPhys.Enabled = false;
            connectTab.connect.Enabled = false;
            connectTab.disconnect.Enabled = false;

            connectTab.baudrateLbl.Enabled = false;
            connectTab.baudrateCBO.Enabled = false;
            connectTab.connFlagsLblPhys.Enabled = false;
            connectTab.connFlagsTbPhys.Enabled = false;
            connectTab.pinSelLbl.Enabled = false;
            connectTab.pinSelTb.Enabled = false;

            connectTab.protocolsCBOPhys.DataSource = null;
            connectTab.baudrateCBO.DataSource = null;
            connectTab.connFlagsTbPhys.Text = "";
            connectTab.pinSelTb.Text = "";
        }

        /// <summary>
        /// Disables the device buttons and list and blanks the summary until a DLL is loaded.
        /// </summary>
        private void ClearDevices()
        {
            connectTab.devicesLbl.Enabled = false;
            connectTab.discover.Enabled = false;
            connectTab.open.Enabled = false;
            connectTab.prependdash1.Enabled = false;
            connectTab.prependdash2.Enabled = false;
            connectTab.close.Enabled = false;

            connectTab.devicesCBO.Enabled = false;
            connectTab.deviceData.Text = "";
        }

        internal void InitMessagesTab(MessagesTab _messagesTab)
        {
            messagesTab = _messagesTab;
            SetMessagesTab();
        }

        /// <summary>
        /// Sets the checkboxes of the protocol tree from each channel's isMonitoring, with
        /// msgChkClickByCode raised around each change. Then enables Clear while the device is open
        /// and the send and receive controls while it is connected. Does nothing without a device.
        /// </summary>
        internal void SetMessagesTab()
        {
            if (device == null)
            {
                return;
            }

            foreach (TreeNode msgNode in messagesTab.protChksTV.Nodes)
            {
                // Top-level node text is a physical UID, since ConnectPhysical inserts only those
                // at that level.
                J2534ChannelPhysical physChannel = (J2534ChannelPhysical)device.GetChannel(msgNode.Text);
                if (physChannel != null)
                {
                    msgChkClickByCode = true;
                    msgNode.Checked = physChannel.isMonitoring;
                    msgChkClickByCode = false;

                    foreach (TreeNode childNode in msgNode.Nodes)
                    {
                        int logIdx = J2534Protocols.GetLogIdx(childNode.Text);
                        // Child node text is a logical UID whose logical index selects the entry
                        // in the parent's logicalChannels.
                        J2534ChannelLogical logChannel = physChannel.logicalChannels[logIdx];
                        if (logChannel != null)
                        {
                            msgChkClickByCode = true;
                            childNode.Checked = logChannel.isMonitoring;
                            msgChkClickByCode = false;
                        }
                    }
                }
            }

            messagesTab.clear.Enabled = (device != null) ? device.isOpen : false;
            SetDeviceConnectedMsgControls((device != null) ? device.isConnected : false);
        }

        /// <summary>
        /// Enables the messaging controls when connected and fills empty boxes: rate 10, tx flags
        /// zero, message '00 00', timeout 0. When not connected the same boxes are emptied.
        /// </summary>
        private void SetDeviceConnectedMsgControls(bool isConnected)
        {
            messagesTab.clearRx.Enabled = isConnected;
            messagesTab.clearTx.Enabled = isConnected;
            messagesTab.start.Enabled = isConnected;
            messagesTab.send.Enabled = isConnected;
            messagesTab.rateLbl.Enabled = isConnected;
            messagesTab.rateTb.Enabled = isConnected;
            messagesTab.protChksLbl.Enabled = isConnected;
            messagesTab.protChksTV.Enabled = isConnected;
            messagesTab.select.Enabled = isConnected;
            messagesTab.readMsgsBtn.Enabled = isConnected;
            messagesTab.timeoutLbl.Enabled = isConnected;
            messagesTab.timeoutTb.Enabled = isConnected;
            messagesTab.txFlags.Enabled = isConnected;
            messagesTab.txMessage.Enabled = isConnected;

            if (isConnected)
            {
                if (messagesTab.rateTb.Text == "")
                {
                    messagesTab.rateTb.Text = "10";
                }
                if (messagesTab.txFlags.Text == "")
                {
                    messagesTab.txFlags.Text = "0x00000000";
                }
                if (messagesTab.txMessage.Text == "")
                {
                    messagesTab.txMessage.Text = "00 00";
                }
                if (messagesTab.timeoutTb.Text == "")
                {
                    messagesTab.timeoutTb.Text = "0";
                }

                // Pad is shown, with Send narrowed to 88 to make room, when the current channel is
                // CAN or is a logical channel over CAN; otherwise Send takes the full 134.
                J2534Channel selChannel = device.GetChannel(globCurrChannelUID);
                if (selChannel != null && (J2534Protocols.IsCan(J2534Protocols.GetProt(globCurrChannelUID))
                        || (!J2534Protocols.UIDIsPhysical(globCurrChannelUID) && 
                            J2534Protocols.IsCan(((J2534ChannelLogical)selChannel).channelPhysical.protocol)))){
                    messagesTab.send.Width = 88;
                    messagesTab.pad.Visible = true;
                }
                else
                {
                    messagesTab.pad.Visible = false;
                    messagesTab.send.Width = 134;
                }
            }
            else
            {
                messagesTab.rateTb.Text = "";
                messagesTab.txFlags.Text = "";
                messagesTab.txMessage.Text = "";
                messagesTab.timeoutTb.Text = "";
            }
        }

        internal void InitPeriodicMessageTab(PeriodicMessageTab _pMsgsTab)
        {
            pMsgsTab = _pMsgsTab;
            SetPeriodicMessageTab();
        }

        /// <summary>
        /// Draws the ten periodic rows from the current channel's slots. An empty slot gets row
        /// defaults: interval 100, handle 0, zero tx flags, id '-'. A stored interval outside 5 to
        /// 65535 is reset to 100 on the message itself before display, so 2 becomes 100. A disabled
        /// message shows '-' for its id.
        /// </summary>
        internal void SetPeriodicMessageTab()
        {
            if (device == null || !device.isConnected)
            {
                ClearPeriodicMessagesTab(false);
                return;
            }

            J2534Channel selChannel = device.GetChannel(globCurrChannelUID);
            if (selChannel == null)
            {
                ClearPeriodicMessagesTab(false);
                return;
            }

            for (int index = 0; index < 10; index++)
            {
                PeriodicMessageElt pMsg = pMsgsTab.pMesgs[index];
                J2534PeriodicMsg selMsg = selChannel.periodicMsgs[index];

                if (selMsg == null)
                {
                    pMsg.message.Text = "";
                    pMsg.interval.Text = "100";
                    pMsg.handle.Text = "0";
                    pMsg.txFlags.Text = "0x00000000";
                    pMsg.id.Text = "-";
                    pMsg.enabled.Checked = false;
                    pMsg.label.Enabled = true;
                    pMsg.message.Enabled = true;
                    pMsg.handle.Enabled = true;
                    pMsg.txFlags.Enabled = true;
                    pMsg.interval.Enabled = true;
                    pMsg.id.Enabled = true;
                    pMsg.enabled.Enabled = true;
                    continue;
                }
                
                //normalize band of values
                if (selMsg.interval < 5 || selMsg.interval > 65535)
                {
                    selMsg.interval = 100;
                }

                pMsg.interval.Text = selMsg.interval.ToString();
                pMsg.message.Text = selMsg.msg;
                pMsg.handle.Text = selMsg.msgHandle.ToString();
                pMsg.txFlags.Text = String.Format("0x{0:X8}", selMsg.txFlags);
                pMsg.enabled.Checked = selMsg.enabled;
                pMsg.id.Text = selMsg.msgId.ToString();
                if (!selMsg.enabled)
                {
                    pMsg.id.Text = "-";
                }
                pMsg.label.Enabled = true;
                pMsg.message.Enabled = true;
                pMsg.handle.Enabled = true;
                pMsg.txFlags.Enabled = true;
                pMsg.interval.Enabled = true;
                pMsg.id.Enabled = true;
                pMsg.enabled.Enabled = true;                
            }
            pMsgsTab.message.Enabled = true;
            pMsgsTab.handle.Enabled = true;
            pMsgsTab.txFlags.Enabled = true;
            pMsgsTab.interval.Enabled = true;
            pMsgsTab.id.Enabled = true;
            pMsgsTab.enable.Enabled = true;
            pMsgsTab.clearAll.Enabled = true;

            // Pad is checked each time rows are drawn for a channel, which includes every channel
            // change.
            messagesTab.pad.Checked = true;
        }

        /// <summary>
        /// Unchecks every row; the enabled form gets editable defaults, the disabled form blank
        /// boxes. Apply and Cancel end disabled either way.
        /// </summary>
        internal void ClearPeriodicMessagesTab(bool bEnabled = true)
        {
            foreach (PeriodicMessageElt pMsg in pMsgsTab.pMesgs)
            {
                pMsg.enabled.Checked = false;
                if (bEnabled)
                {
                    pMsg.message.Text = "";
                    pMsg.handle.Text = "0";
                    pMsg.txFlags.Text = "0x00000000";
                    pMsg.interval.Text = "100";
                    pMsg.id.Text = "-";
                }
                else
                {
                    pMsg.message.Text = "";
                    pMsg.handle.Text = "";
                    pMsg.txFlags.Text = "";
                    pMsg.interval.Text = "";
                    pMsg.id.Text = "";
                }
                pMsg.label.Enabled = bEnabled;
                pMsg.message.Enabled = bEnabled;
                pMsg.handle.Enabled = bEnabled;
                pMsg.txFlags.Enabled = bEnabled;
                pMsg.interval.Enabled = bEnabled;
                pMsg.id.Enabled = bEnabled;
                pMsg.enabled.Enabled = bEnabled;
            }
            pMsgsTab.message.Enabled = bEnabled;
            pMsgsTab.handle.Enabled = bEnabled;
            pMsgsTab.txFlags.Enabled = bEnabled;
            pMsgsTab.interval.Enabled = bEnabled;
            pMsgsTab.id.Enabled = bEnabled;
            pMsgsTab.enable.Enabled = bEnabled;
            pMsgsTab.clearAll.Enabled = bEnabled;
            pMsgsTab.cancel.Enabled = false;
            pMsgsTab.apply.Enabled = false;
        }

        internal void InitFilterTab(FilterTab _filterTab)
        {
            filterTab = _filterTab;
            SetFilterTab();
        }

        /// <summary>
        /// Draws the ten filter rows from the current channel. A stored filter shows its mask,
        /// pattern, flags and type, with '*' when its type is not NONE; an empty slot shows None.
        /// Without a connected device or channel the tab is cleared and disabled.
        /// </summary>
        internal void SetFilterTab()
        {
            if (device == null || !device.isConnected)
            {
                ClearFilterTab(false);
                return;
            }

            J2534Channel selChannel = device.GetChannel(globCurrChannelUID);
            if (selChannel == null)
            {
                ClearFilterTab(false);
                return;
            }

            // Combo items are rebuilt before the rows so texts such as 'Pass' match an item.
            BuildFilterCBOs();

            for (int index = 0; index < 10; index++)
            {
                FilterElt fltr = filterTab.filters[index];
                J2534Filter selFilter = selChannel.filters[index];

                if (selFilter == null)
                {
                    fltr.mask.Text = "";
                    fltr.pattern.Text = "";
                    fltr.txFlags.Text = "0x00000000";
                    fltr.filterType.Text = "None";
                    fltr.enabled.Text = "";
                }
                else
                {
                    fltr.mask.Text = selFilter.mask;
                    fltr.pattern.Text = selFilter.pattern;
                    fltr.txFlags.Text = String.Format("0x{0:X8}", selFilter.txFlags);
                    fltr.filterType.Text = selFilter.AsStringFilterType();
                    fltr.enabled.Text = (selFilter.filterType == FilterDef.NONE) ? "" : "*";
                }
                fltr.label.Enabled = true;
                fltr.mask.Enabled = true;
                fltr.pattern.Enabled = true;
                fltr.txFlags.Enabled = true;
                fltr.filterType.Enabled = true;
                fltr.enabled.Enabled = true;                
            }
            filterTab.mask.Enabled = true;
            filterTab.pattern.Enabled = true;
            filterTab.txFlags.Enabled = true;
            filterTab.filterType.Enabled = true;
            filterTab.en.Enabled = true;
            filterTab.clearAll.Enabled = true;
            filterTab.createPassAll.Enabled = true;
            // Create Pass All is visible only while protList holds at least one channel.
            filterTab.createPassAll.Visible = (protList.Count() > 0) ? true : false;
            filterTab.apply.Enabled = false;
            filterTab.cancel.Enabled = false;
        }

        /// <summary>
        /// Gives each filter row the items None, Pass and Block and selects None.
        /// </summary>
        internal void BuildFilterCBOs()
        {
            foreach (FilterElt selFilterElt in filterTab.filters)
            {
                selFilterElt.filterType.Items.Clear();
                selFilterElt.filterType.Items.Add("None");
                selFilterElt.filterType.Items.Add("Pass");
                selFilterElt.filterType.Items.Add("Block");
                selFilterElt.filterType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Blanks mask, pattern and the set marker of every row. The enabled form resets flags to
        /// zero and type to None; the disabled form blanks flags and clears the type selection.
        /// </summary>
        internal void ClearFilterTab(bool bEnabled = true)
        {
            foreach (FilterElt fltr in filterTab.filters)
            {
                fltr.mask.Text = "";
                fltr.pattern.Text = "";
                fltr.enabled.Text = "";
                if (bEnabled)
                {
                    fltr.txFlags.Text = "0x00000000";
                    fltr.filterType.SelectedItem = "None";
                }
                else
                {
                    fltr.txFlags.Text = "";
                    fltr.filterType.SelectedIndex = -1;
                }
                fltr.mask.Enabled = bEnabled;
                fltr.pattern.Enabled = bEnabled;
                fltr.txFlags.Enabled = bEnabled;
                fltr.filterType.Enabled = bEnabled;
                fltr.enabled.Enabled = bEnabled;
            }
            filterTab.mask.Enabled = bEnabled;
            filterTab.pattern.Enabled = bEnabled;
            filterTab.txFlags.Enabled = bEnabled;
            filterTab.filterType.Enabled = bEnabled;
            filterTab.en.Enabled = bEnabled;
            filterTab.createPassAll.Enabled = bEnabled;
            filterTab.clearAll.Enabled = bEnabled;
            filterTab.apply.Enabled = false;
            filterTab.cancel.Enabled = false;
        }

        internal void InitConfigTab(ConfigTab _configTab)
        {
            configTab = _configTab;
            SetConfigTab();
        }

        /// <summary>
        /// Clears the rows, then fills them for the current channel. ETHERNET_NDIS shows six rows
        /// of adapter info instead of parameters. Otherwise each parameter shows its name and
        /// value, NODE_ADDRESS as 0xN and ISO15765_PAD_VALUE as 0xNN; a failed read shows '-' and
        /// no edit box. DATA_RATE is also copied into the channel's baudrate.
        /// </summary>
        internal void SetConfigTab()
        {
            if (device == null || !device.isConnected)
            {
                ClearConfigTab(false);
                return;
            }
            ClearConfigTab();

            J2534Channel selChannel = device.GetChannel(globCurrChannelUID);
            if (selChannel == null)
            {
                return;
            }
            if (selChannel.protocol == ProtocolId.ETHERNET_NDIS)
            {
                UInt32 status;
                UInt32 pins = 0;
                // The char and byte buffers are made at fixed sizes and passed by ref for the
                // adapter info call to fill.
                char[] UniqueId = new char[128];
                UniqueId[127] = '\0';
                char[] adapterName = new char[64];
                adapterName[63] = '\0';
                byte[] macAddress = new byte[6];
                byte[] ipv6 = new byte[16];
                byte[] ipv4 = new byte[4];
                try
                {
                    status = selChannel.GetNdisAdapterInfo(ref UniqueId, ref adapterName, ref macAddress, ref ipv6, ref ipv4, ref pins);
                    configTab.parameters[0].name.Text = "Status";
                    configTab.parameters[0].val.Text = status.ToString();
                    configTab.parameters[0].name.Visible = true;
                    configTab.parameters[0].val.Visible = true;
                    configTab.parameters[1].name.Text = "Pin Config";
                    configTab.parameters[1].val.Text = pins.ToString();
                    configTab.parameters[1].name.Visible = true;
                    configTab.parameters[1].val.Visible = true;
                    configTab.parameters[2].name.Text = "MAC Address";
                    // Each MAC byte is printed as hex with no fixed width, so 0x0A prints 'A' and
                    // 0xB4 prints 'B4'.
                    configTab.parameters[2].val.Text = String.Format("{0:X}", macAddress[0]) + ":" +
                                                       String.Format("{0:X}", macAddress[1]) + ":" +
                                                       String.Format("{0:X}", macAddress[2]) + ":" +
                                                       String.Format("{0:X}", macAddress[3]) + ":" +
                                                       String.Format("{0:X}", macAddress[4]) + ":" +
                                                       String.Format("{0:X}", macAddress[5]);
                    configTab.parameters[2].name.Visible = true;
                    configTab.parameters[2].val.Visible = true;
                    configTab.parameters[3].name.Text = "IPV4 Address";
                    configTab.parameters[3].val.Text = ipv4[0].ToString() + "." +
                                                       ipv4[1].ToString() + "." +
                                                       ipv4[2].ToString() + "." +
                                                       ipv4[3].ToString();
                    configTab.parameters[3].name.Visible = true;
                    configTab.parameters[3].val.Visible = true;
                    configTab.parameters[4].name.Text = "Adapter Name";
                    configTab.parameters[4].val.Text = new String(adapterName);
                    configTab.parameters[4].name.Visible = true;
                    configTab.parameters[4].val.Visible = true;
                    configTab.parameters[5].name.Text = "Adapter Unique ID";
                    configTab.parameters[5].val.Text = new String(UniqueId);
                    configTab.parameters[5].name.Visible = true;
                    configTab.parameters[5].val.Visible = true;
                }
                catch (J2534Exception j)
                {
                    if (j.lastErrorString != "")
                    {
                        LogMain.WriteEntry(device.name, j.lastErrorString, false);
                    }
                    else
                    {
                        LogMain.WriteEntry(device.name, "Error: " + j.SimpleDescription(), false);
                    }
                }
                catch (Exception ex)
                {
                    LogMain.WriteEntry("", "Error: " + ex.Message, false);
                }
                configTab.name1.Enabled = true;
                configTab.val1.Enabled = true;
                return;
            }

            SConfigList configList = GetConfigParameterValues(globCurrChannelUID);
            // The read list is stored on the channel so ConfigSet can map rows back to parameter
            // ids.
            selChannel.confParams = configList;
            int paramIdx = 0;
            for (int i = 0; i < 22; i++)
            {
                if (configList.configList.Count <= i)
                {
                    break;
                }
                SConfig selCfg = configList.configList[i];
                // A NULL parameter would be skipped without using a row; GetConfigParamList adds
                // none, so rows line up with the list.
                if (selCfg.parameter != ConfigParamId.NULL)
                {
                    ConfigParameterElt selParam = configTab.parameters[paramIdx++];
                    selParam.name.Text = selCfg.parameter.ToString();
                    selParam.name.Visible = true;
                    switch (selCfg.parameter)
                    {
                        case ConfigParamId.DATA_RATE:
                            ((J2534ChannelPhysical)selChannel).baudrate = selCfg.value;
                            selParam.val.Text = selCfg.value.ToString();
                            break;
                        case ConfigParamId.NODE_ADDRESS:
                            selParam.val.Text = String.Format("0x{0:X}", selCfg.value);
                            break;
                        case ConfigParamId.ISO15765_PAD_VALUE:
                            selParam.val.Text = String.Format("0x{0:X2}", selCfg.value);
                            break;
                        default:
                            selParam.val.Text = selCfg.value.ToString();
                            break;
                    }
                    selParam.name.Visible = true;
                    selParam.val.Visible = true;
                    if (selCfg.value != majicNumber)
                    {
                        selParam.mod.Visible = true;
                    }
                    else
                    {
                        selParam.val.Text = "-";
                    }
                    // Once the eleventh row is filled, name2 and val2 are shown, and mod2 too
                    // unless that row's read failed.
                    if (paramIdx == 11)
                    {
                        configTab.name2.Visible = true;
                        configTab.val2.Visible = true;
                        if (selCfg.value != majicNumber)
                        {
                            configTab.mod2.Visible = true;
                        }
                        else
                        {
                            configTab.val2.Text = "-";
                        }
                    }
                }
            }
            configTab.name1.Enabled = true;
            configTab.name2.Enabled = true;
            configTab.val1.Enabled = true;
            configTab.val2.Enabled = true;
            configTab.mod1.Enabled = true;
            configTab.mod2.Enabled = true;
        }

        /// <summary>
        /// Hides every row and its edit box and clears typed values; when bEnabled is false the
        /// shown values are blanked too. Set and Clear end disabled.
        /// </summary>
        internal void ClearConfigTab(bool bEnabled = true)
        {
            foreach (ConfigParameterElt elt in configTab.parameters)
            {
                elt.name.Visible = false;
                elt.val.Visible = false;
                elt.mod.Visible = false;
                elt.mod.Text = "";
                if (!bEnabled)
                {
                    elt.val.Text = "";
                }
            }
            configTab.name1.Enabled = bEnabled;
            configTab.name2.Enabled = bEnabled;
            configTab.name2.Visible = false;
            configTab.val1.Enabled = bEnabled;
            configTab.val2.Enabled = bEnabled;
            configTab.val2.Visible = false;
            configTab.mod1.Enabled = bEnabled;
            configTab.mod2.Enabled = bEnabled;
            configTab.mod2.Visible = false;
            configTab.set.Enabled = false;
            configTab.clear.Enabled = false;
        }

        internal void InitInitTab(InitTab _initTab)
        {
            initTab = _initTab;
            SetInitTab();
        }

        /// <summary>
        /// Picks the init controls by protocol. ISO9141 and ISO14230 get both five baud init, with
        /// ECU address 0x33, and fast init with a default message; UEB gets five baud only with
        /// 0x01; KW82 five baud only with 0x62. Any other protocol, or no device, disables and
        /// blanks everything. Each branch returns, so the first match wins.
        /// </summary>
        internal void SetInitTab()
        {
            if (device != null)
            {
                if (J2534Protocols.IsISO9141(J2534Protocols.GetProt(globCurrChannelUID)) ||
                    J2534Protocols.IsISO14230(J2534Protocols.GetProt(globCurrChannelUID)))
                {
                    initTab.fiveBaudInit.Enabled = true;
                    initTab.eCUAddrLbl.Enabled = true;
                    initTab.eCUAddrTb.Text = "0x33";
                    initTab.eCUAddrTb.Enabled = true;
                    initTab.keyword1Lbl.Enabled = true;
                    initTab.keyword1Tb.Text = "";
                    initTab.keyword1Tb.Enabled = true;
                    initTab.keyword2Lbl.Enabled = true;
                    initTab.keyword2Tb.Text = "";
                    initTab.keyword2Tb.Enabled = true;
                    initTab.execute.Enabled = true;
                    initTab.fastInit.Enabled = true;
                    initTab.msgDataLbl.Enabled = true;
                    initTab.msgDataTb.Text = "c1 33 f1 81";
                    initTab.msgDataTb.Enabled = true;
                    initTab.txFlagsLbl.Enabled = true;
                    initTab.txFlagsTb.Text = "0x00000000";
                    initTab.txFlagsTb.Enabled = true;
                    initTab.msgResponseLbl.Enabled = true;
                    initTab.msgResponseTb.Text = "";
                    initTab.msgResponseTb.Enabled = true;
                    initTab.rxStatusLbl.Enabled = true;
                    initTab.rxStatusTb.Text = "";
                    initTab.rxStatusTb.Enabled = true;
                    return;
                }
            }

            if (device != null && J2534Protocols.IsUEB(J2534Protocols.GetProt(globCurrChannelUID)))
            {
                initTab.fiveBaudInit.Enabled = true;
                initTab.eCUAddrLbl.Enabled = true;
                initTab.eCUAddrTb.Text = "0x01";
                initTab.eCUAddrTb.Enabled = true;
                initTab.keyword1Lbl.Enabled = true;
                initTab.keyword1Tb.Text = "";
                initTab.keyword1Tb.Enabled = true;
                initTab.keyword2Lbl.Enabled = true;
                initTab.keyword2Tb.Text = "";
                initTab.keyword2Tb.Enabled = true;
                initTab.execute.Enabled = true;
                initTab.fastInit.Enabled = false;
                initTab.msgDataLbl.Enabled = false;
                initTab.msgDataTb.Text = "";
                initTab.msgDataTb.Enabled = false;
                initTab.txFlagsLbl.Enabled = false;
                initTab.txFlagsTb.Text = "";
                initTab.txFlagsTb.Enabled = false;
                initTab.msgResponseLbl.Enabled = false;
                initTab.msgResponseTb.Text = "";
                initTab.msgResponseTb.Enabled = false;
                initTab.rxStatusLbl.Enabled = false;
                initTab.rxStatusTb.Text = "";
                initTab.rxStatusTb.Enabled = false;
                return;
            }

            //Handle KW82, PC_KW82, DT_KW82

            if (device != null && J2534Protocols.IsKW82(J2534Protocols.GetProt(globCurrChannelUID)))
            {
                initTab.fiveBaudInit.Enabled = true;
                initTab.eCUAddrLbl.Enabled = true;
                initTab.eCUAddrTb.Text = "0x62";
                initTab.eCUAddrTb.Enabled = true;
                initTab.keyword1Lbl.Enabled = true;
                initTab.keyword1Tb.Text = "";
                initTab.keyword1Tb.Enabled = true;
                initTab.keyword2Lbl.Enabled = true;
                initTab.keyword2Tb.Text = "";
                initTab.keyword2Tb.Enabled = true;
                initTab.execute.Enabled = true;
                initTab.fastInit.Enabled = false;
                initTab.msgDataLbl.Enabled = false;
                initTab.msgDataTb.Text = "";
                initTab.msgDataTb.Enabled = false;
                initTab.txFlagsLbl.Enabled = false;
                initTab.txFlagsTb.Text = "";
                initTab.txFlagsTb.Enabled = false;
                initTab.msgResponseLbl.Enabled = false;
                initTab.msgResponseTb.Text = "";
                initTab.msgResponseTb.Enabled = false;
                initTab.rxStatusLbl.Enabled = false;
                initTab.rxStatusTb.Text = "";
                initTab.rxStatusTb.Enabled = false;
                return;
            }

            initTab.fiveBaudInit.Enabled = false;
            initTab.eCUAddrLbl.Enabled = false;
            initTab.eCUAddrTb.Text = "";
            initTab.eCUAddrTb.Enabled = false;
            initTab.keyword1Lbl.Enabled = false;
            initTab.keyword1Tb.Text = "";
            initTab.keyword1Tb.Enabled = false;
            initTab.keyword2Lbl.Enabled = false;
            initTab.keyword2Tb.Text = "";
            initTab.keyword2Tb.Enabled = false;
            initTab.execute.Enabled = false;
            initTab.fastInit.Enabled = false;
            initTab.msgDataLbl.Enabled = false;
            initTab.msgDataTb.Text = "";
            initTab.msgDataTb.Enabled = false;
            initTab.txFlagsLbl.Enabled = false;
            initTab.txFlagsTb.Text = "";
            initTab.txFlagsTb.Enabled = false;
            initTab.msgResponseLbl.Enabled = false;
            initTab.msgResponseTb.Text = "";
            initTab.msgResponseTb.Enabled = false;
            initTab.rxStatusLbl.Enabled = false;
            initTab.rxStatusTb.Text = "";
            initTab.rxStatusTb.Enabled = false;
        }

        internal void InitFunctMsgTab(FunctMsgTab _functMsgTab)
        {
            functMsgTab = _functMsgTab;
            SetFunctMsgTab();
        }

        /// <summary>
        /// For a connected J1850PWM channel, shows the 32 stored addresses as 0xNN, blank for 0,
        /// and shows Delete only for stored entries. Otherwise every row is blanked and disabled.
        /// Apply and Cancel end disabled in both cases.
        /// </summary>
        internal void SetFunctMsgTab()
        {
            //This is only valid for J1850PWM Protocol
            J2534Channel selChannel = null;
            if (device != null)
            {
                selChannel = device.GetChannel(globCurrChannelUID);
            }
            if (device != null && selChannel != null && device.isConnected && J2534Protocols.IsJ1850PWM(J2534Protocols.GetProt(globCurrChannelUID)))
            {
                for (int i = 0; i < 32; i++)
                {
                    FunctMsgElt selFunctMsg = functMsgTab.functMsgs[i];
                    selFunctMsg.label.Enabled = true;
                    selFunctMsg.addr.Enabled = true;
                    selFunctMsg.mod.Enabled = true;
                    selFunctMsg.del.Checked = false;

                    byte addr = selChannel.functMsgs.data[i];
                    if (addr == 0)
                    {
                        selFunctMsg.addr.Text = "";
                        selFunctMsg.del.Visible = false;
                    }
                    else
                    {
                        selFunctMsg.addr.Text = String.Format("0x{0:X2}", addr);
                        selFunctMsg.del.Visible = true;
                    }
                    // The edit box starts equal to the stored value, so FunctMsgApply sees no
                    // change for untouched rows.
                    selFunctMsg.mod.Text = selFunctMsg.addr.Text;
                }
                functMsgTab.addr.Enabled = true;
                functMsgTab.mod.Enabled = true;
                functMsgTab.clearAll.Enabled = true;
                functMsgTab.cancel.Enabled = false;
                functMsgTab.apply.Enabled = false;
            }
            else
            {
                foreach (FunctMsgElt funct in functMsgTab.functMsgs)
                {
                    funct.label.Enabled = false;
                    funct.addr.Enabled = false;
                    funct.addr.Text = "";
                    funct.mod.Enabled = false;
                    funct.mod.Text = "";
                    funct.del.Checked = false;
                    funct.del.Visible = false;
                }
                functMsgTab.addr.Enabled = false;
                functMsgTab.mod.Enabled = false;
                functMsgTab.clearAll.Enabled = false;
                functMsgTab.cancel.Enabled = false;
                functMsgTab.apply.Enabled = false;
            }
        }

        internal void InitVoltTab(VoltTab _voltTab)
        {
            voltTab = _voltTab;
            SetVoltTab();
        }

        /// <summary>
        /// While the device is open, fills pin rows from device.pins: only pins that can be driven
        /// or shorted get a row, up to MAXNUMVOLTSETPINS, in dictionary order, each labelled
        /// 'Volt', 'Gnd' or blank. Analog input is reset to J1962 and the battery readout cleared.
        /// When closed, every voltage control is hidden or disabled.
        /// </summary>
        internal void SetVoltTab()
        {
            if (device != null && device.isOpen)
            {
                int selected = -1;
                voltTab.pVoltGB.Enabled = true;
                voltTab.pVoltVoltageGB.Enabled = true;
                voltTab.pVoltPinGB.Enabled = true;

                // Pin options are loaded on first use and kept on the device for later calls.
                if (device.pins == null)
                {
                    device.SetPinOptions();
                }

                Dictionary<uint, pinOpt> selPins = device.pins;
                uint pinIdx = 0;
                foreach (KeyValuePair<UInt32, pinOpt> pinPair in selPins)
                {
                    if (pinIdx >= MAXNUMVOLTSETPINS)
                    {
                        break;
                    }
                    if (pinPair.Value.canSetVoltage || pinPair.Value.canShortToGround)
                    {

                        voltTab.pVoltPins[(int)pinIdx].rb.Visible = true;
                        voltTab.pVoltPins[(int)pinIdx].rb.Enabled = true;
                        voltTab.pVoltPins[(int)pinIdx].rb.Text = "Pin " + pinPair.Key;
                        voltTab.pVoltPins[(int)pinIdx].label.Text = "";
                        voltTab.pVoltPins[(int)pinIdx].label.Enabled = true;
                        voltTab.pVoltPins[(int)pinIdx].label.Visible = true;
                        voltTab.pVoltPins[(int)pinIdx].assignedPinNum = pinPair.Key;
                        // The first row is chosen unless a later row is already checked, so an
                        // earlier choice survives a redraw.
                        if (selected < 0 || voltTab.pVoltPins[(int)pinIdx].rb.Checked)
                        {
                            selected = (int)pinIdx;
                        }
                        if (pinPair.Value.isSetVoltage)
                        {
                            voltTab.pVoltPins[(int)pinIdx].label.Text = "Volt";
                        }
                        else if (pinPair.Value.isShorted)
                        {
                            voltTab.pVoltPins[(int)pinIdx].label.Text = "Gnd";
                        }
                        else
                        {
                            voltTab.pVoltPins[(int)pinIdx].label.Text = "";
                        }
                        pinIdx++;
                    }
                }
                if (selected >= 0)
                {
                    voltTab.pVoltPins[selected].rb.Checked = true;
                }

                voltTab.pVoltsOff.Enabled = true;

                voltTab.pVoltSetVoltage.Enabled = true;
                // The millivolt box is reset to 5000, the lowest value VoltSetProgVoltage sends.
                voltTab.pVoltSetVoltage.Text = "5000";

                voltTab.pVoltsSetUnits.Enabled = true;
                voltTab.pVoltsSetUnits.Text = "mV";
                voltTab.pVoltSetBtn.Enabled = true;

                // Off is checked unless Set or Gnd already is; SetVoltOptions below may then
                // change it to match the selected pin.
                voltTab.pVoltsOff.Checked = !voltTab.pVoltsSet.Checked && !voltTab.pVoltsGnd.Checked;

                SetVoltOptions(selected);

                voltTab.pVoltReadBtn.Enabled = true;
                voltTab.pVoltReadValue.Enabled = true;
                voltTab.pVoltReadValue.Text = "";

                foreach (VoltIOPinElt u in voltTab.aIOPins)
                {
                    if(u.label != null){
                        u.label.Enabled = true;
                        u.val.Enabled = true;
                        u.val.Text = "";
                    }
                }

                voltTab.aIOConnectorLbl.Enabled = true;
                voltTab.aIOConnectorCBo.Enabled = true;
                voltTab.aIOConnectorCBo.Items.Clear();
                voltTab.aIOConnectorCBo.Items.Add(Connector.J1962_CONNECTOR);
                voltTab.aIOConnectorCBo.Items.Add(Connector.J1939_CONNECTOR);
                voltTab.aIOConnectorCBo.Items.Add(Connector.J1708_CONNECTOR);
                // Selecting J1962 gives VoltUpdatePinNames a connector to label against.
                voltTab.aIOConnectorCBo.SelectedIndex = 0;
                VoltUpdatePinNames();
                voltTab.aIOReadBtn.Enabled = true;

                voltTab.aIOGB.Enabled = true;

                voltTab.battVoltGB.Enabled = true;
                voltTab.battVoltBtn.Enabled = true;
                voltTab.battVoltLbl.Enabled = true;
                voltTab.battVoltLbl.Text = "";
            }
            else
            {
                voltTab.pVoltGB.Enabled = false;
                voltTab.pVoltVoltageGB.Enabled = false;
                voltTab.pVoltPinGB.Enabled = false;
                foreach (VoltSetPinElt n in voltTab.pVoltPins)
                {
                    n.rb.Visible = false;
                    n.rb.Enabled = false;
                    n.rb.Text = "";
                    n.rb.Checked = false;
                    n.label.Text = "";
                    n.label.Enabled = false;
                    n.label.Visible = false;
                }
                voltTab.pVoltsGnd.Enabled = false;
                voltTab.pVoltsSet.Enabled = false;
                voltTab.pVoltSetVoltage.Enabled = false;
                voltTab.pVoltSetVoltage.Text = "";
                voltTab.pVoltsSetUnits.Enabled = false;
                voltTab.pVoltsSetUnits.Text = "";
                voltTab.pVoltsOff.Enabled = false;
                voltTab.pVoltsGnd.Checked = false;
                voltTab.pVoltsSet.Checked = false;
                voltTab.pVoltsOff.Checked = false;
                voltTab.pVoltReadBtn.Enabled = false;
                voltTab.pVoltReadValue.Enabled = false;
                voltTab.pVoltReadValue.Text = "";
                voltTab.pVoltSetBtn.Enabled = false;

                foreach (VoltIOPinElt m in voltTab.aIOPins)
                {
                    if (m.label != null)
                    {
                        m.label.Enabled = false;
                        m.val.Enabled = false;
                        m.val.Text = "";
                    }
                }
                voltTab.aIOConnectorLbl.Enabled = false;
                voltTab.aIOConnectorCBo.Enabled = false;
                voltTab.aIOConnectorCBo.Items.Clear();
                // With the connector list emptied, VoltUpdatePinNames returns at once, so pin
                // labels keep their text while disabled.
                VoltUpdatePinNames();
                voltTab.aIOReadBtn.Enabled = false;

                voltTab.aIOGB.Enabled = false;

                voltTab.battVoltGB.Enabled = false;
                voltTab.battVoltBtn.Enabled = false;
                voltTab.battVoltLbl.Enabled = false;
                voltTab.battVoltLbl.Text = "";
            }
        }

        /// <summary>
        /// Checks Set, Gnd or Off to match the pin in row selPinIdx and enables Gnd and Set only
        /// when the pin supports them. Returns early with no open device, a negative index, or a
        /// pin number not in device.pins.
        /// </summary>
        internal void SetVoltOptions(int selPinIdx)
        {
            if (device == null || !device.isOpen)
            {
                return;
            }
            if (device.pins == null)
            {
                device.SetPinOptions();
            }

            Dictionary<uint, pinOpt> selPins = device.pins;

            if (selPinIdx < 0)
            {
                return;
            }

            uint pinNum = voltTab.pVoltPins[selPinIdx].assignedPinNum;
            if (!selPins.ContainsKey(pinNum))
            {
                return;
            }

            if (selPins[pinNum].isSetVoltage)
            {
                voltTab.pVoltsSet.Checked = true;
            }
            else if (selPins[pinNum].isShorted)
            {
                voltTab.pVoltsGnd.Checked = true;
            }
            else
            {
                voltTab.pVoltsOff.Checked = true;
            }

            voltTab.pVoltsOff.Enabled = true;
            voltTab.pVoltsGnd.Enabled = selPins[pinNum].canShortToGround;
            voltTab.pVoltsSet.Enabled = selPins[pinNum].canSetVoltage;
            voltTab.pVoltSetVoltage.Enabled = selPins[pinNum].canSetVoltage;
            voltTab.pVoltsSetUnits.Enabled = selPins[pinNum].canSetVoltage;
        }

        /// <summary>
        /// Registers five observers: the results and status boxes with LogMain, the in and out
        /// grids with their message logs, and the count label with LogMessagesIn too, so it watches
        /// the same log as the incoming grid.
        /// </summary>
        public void InitLogs(KryptonLabel l, KryptonDataGridView r, KryptonDataGridView mIn,
                KryptonDataGridView mOut, KryptonLabel mCount)
        {
            TB = new ObserverResultsBox(r);
            LogMain.RegisterObserver(TB);

            SB = new ObserverStatusBox(l);
            LogMain.RegisterObserver(SB);

            MsgsIn = new ObserverMessagesIn(mIn);
            LogMessagesIn.RegisterObserver(MsgsIn);

            MsgsOut = new ObserverMessagesOut(mOut);
            LogMessagesOut.RegisterObserver(MsgsOut);

            MsgCount = new ObserverMessageCount(mCount);
            LogMessagesIn.RegisterObserver(MsgCount);
        }

        internal void InitFileMenu(FileMenu _fileMenu)
        {
            fileMenu = _fileMenu;
            ClearFileMenu();
        }

        /// <summary>
        /// Disables every file entry; SetFileMenus starts from this state.
        /// </summary>
        internal void ClearFileMenu()
        {
            fileMenu.open.Enabled = false;
            fileMenu.msgOutLoad.Enabled = false;
            fileMenu.save.Enabled = false;
            fileMenu.saveAs.Enabled = false;
            fileMenu.msgInSaveSel.Enabled = false;
            fileMenu.msgInSaveAll.Enabled = false;
            fileMenu.msgOutLoad.Enabled = false;
            fileMenu.msgOutSave.Enabled = false;
        }

        /// <summary>
        /// Open is enabled only while the device is closed; Save needs an open device and a stored
        /// file name, Save As only an open device. Message file entries are enabled only on the
        /// messages page: Save Out when outMsgCount is above zero, Save All In when the log has
        /// entries, Save Selected In when rows are selected.
        /// </summary>
        internal void SetFileMenus()
        {
            ClearFileMenu();

            if (device != null)
            {
                fileMenu.open.Enabled = !device.isOpen;
                fileMenu.save.Enabled = (device.isOpen && (device.fileName != null && device.fileName != ""));
                fileMenu.saveAs.Enabled = device.isOpen;
                if (device.isOpen && nav.SelectedPage.Name == "navMessages")
                {

                    int recs = LogMessagesOut.outMsgCount;
                    fileMenu.msgOutSave.Enabled = (recs > 0);
                    fileMenu.msgOutLoad.Enabled = true;

                    recs = LogMessagesIn.Count();
                    fileMenu.msgInSaveAll.Enabled = recs > 0;
                    fileMenu.msgInSaveSel.Enabled = MsgsIn.SelCount() > 0;
                }
            }
        }

        /// <summary>
        /// Stores the chosen path as the device's file name, empty after Cancel, and loads the
        /// configuration only for a non-empty path.
        /// </summary>
        internal void FMnuOpen()
        {
            String FileSelected = SelectBoxFilePath(true);
            device.fileName = FileSelected;
            if(FileSelected != null && FileSelected != ""){
                ConfigFile.LoadBoxCfg(form, this, FileSelected);
            }
        }

        /// <summary>
        /// Saves to the stored file name; without one nothing happens.
        /// </summary>
        internal void FMnuSave(){
            String FileSelected = device.fileName;
            if(FileSelected != null && FileSelected != ""){
                ConfigFile.SaveBoxCfg(this, FileSelected);
            }
        }

        /// <summary>
        /// Stores the chosen path, empty after Cancel, and saves only for a non-empty path.
        /// </summary>
        internal void FMnuSaveAs()
        {
            String FileSelected = SelectBoxFilePath();
            device.fileName = FileSelected;
            if (FileSelected != null && FileSelected != ""){
                ConfigFile.SaveBoxCfg(this, FileSelected);
            }
        }

        /// <summary>
        /// Shows an open or save dialog in the user's documents folder, filtered to .cfg, and
        /// returns the chosen path or an empty string on Cancel. When saving with no name given,
        /// the default is the device name plus ' - 0500.cfg', passed through FixFileName.
        /// </summary>
        String SelectBoxFilePath(bool loadMode = false, String fileName = "")
        {
            FileDialog myDialog;

            if (loadMode)
            {
                myDialog = new OpenFileDialog();
                myDialog.Title = "Load J2534 Device Configuration From:";
            }
            else
            {
                myDialog = new SaveFileDialog();
                myDialog.Title = "Save J2534 Device Configuration As:";
                if(fileName == ""){
                    fileName = FixFileName(device.name + " - 0500.cfg");
                }
            }
            myDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            myDialog.FileName = fileName;
            myDialog.Filter = "Configuration Files | *.cfg";
            DialogResult SaveFileResult = myDialog.ShowDialog(form);
            if (SaveFileResult == DialogResult.Cancel)
            {
                return "";
            }
            else
            {
                return myDialog.FileName;
            }
        }

        /// <summary>
        /// Makes a device name usable as a file name: slash, colon, backslash and '|' become '-',
        /// while newline, carriage return, double quote, '*', '&lt;', '&gt;' and '?' are dropped.
        /// 'Dev: A/B?' becomes 'Dev- A-B'.
        /// </summary>
        String FixFileName(String fileName){
            String retVal = "";
            for(int i = 0; i < fileName.Length; i++){
                switch(fileName[i]){
                    case '/':
                    case ':':
                    case '\\':
                    case '|':
                        retVal += "-";
                        break;
                    case '\n':
                    case '\r':
                    case '"':
                    case '*':
                    case '<':
                    case '>':
                    case '?':
                        break;
                    default:
                        retVal += fileName[i];
                        break;
                }
            }
            return retVal;
        }


        /// <summary>
        /// Writes every received message as 'timestamp,prot,rxStatus,data', one per line, to a .in
        /// file. Above 2000 records a progress form is shown with its bar running from 0 to recs -
        /// 1, so 2500 records give a maximum of 2499. The chosen path becomes the default for the
        /// next save.
        /// </summary>
        internal void FMnuMsgInSaveAll()
        {
            int recs = LogMessagesIn.Count();
            if (recs < 1)
            {
                return;
            }

            FileDialog myDialog;

            // message file name
            myDialog = new SaveFileDialog();
            myDialog.Title = "Save Messages As:";
            myDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            myDialog.FileName = msgInFile;
            myDialog.Filter = "Message In Files | *.in";
            DialogResult SaveFile = myDialog.ShowDialog(form);
            if (SaveFile == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                msgInFile = myDialog.FileName;

                // The progress form is used only for logs large enough that writing takes
                // noticeable time, above 2000 lines.
                bool showProg = (recs > 2000);
                FormSaveMsg fSPrg = null;
                if (showProg)
                {
                    fSPrg = new FormSaveMsg();
                    fSPrg.Show(form);
                    fSPrg.progBar.Maximum = recs - 1;
                }
                using (StreamWriter outputFile = new StreamWriter(myDialog.FileName))
                {
                    for (int index = 0; index < recs; index++)
                    {
                        MessageInElement selMsg = LogMessagesIn.MessagesIn[index];
                        String strLine = selMsg.timestamp + ",";
                        strLine += selMsg.prot + ",";
                        strLine += selMsg.rxStatus + ",";
                        strLine += selMsg.data;
                        outputFile.WriteLine(strLine);
                        if (showProg)
                        {
                            fSPrg.progBar.Value = index;
                        }
                    }
                }
                if (showProg)
                {
                    fSPrg.Dispose();
                }
            }
        }

        /// <summary>
        /// Same line format, for the selected rows only.
        /// </summary>
        internal void FMnuMsgInSaveSel()
        {
            int recs = MsgsIn.SelCount();
            if (recs < 1)
            {
                return;
            }

            FileDialog myDialog;

            // message file name
            myDialog = new SaveFileDialog();
            myDialog.Title = "Save Messages As:";
            myDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            myDialog.FileName = msgInFile;
            myDialog.Filter = "Message In Files | *.in";
            DialogResult SaveFile = myDialog.ShowDialog(form);
            if (SaveFile == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                msgInFile = myDialog.FileName;
                // GetSelRows returns the row indexes and can change recs through the ref argument,
                // so the loop and progress bar use the count it leaves.
                List<int> rows = MsgsIn.GetSelRows(ref recs);
                bool showProg = (recs > 2000);
                FormSaveMsg fSPrg = null;
                if (showProg)
                {
                    fSPrg = new FormSaveMsg();
                    fSPrg.Show(form);
                    fSPrg.progBar.Maximum = recs - 1;
                }
                using (StreamWriter outputFile = new StreamWriter(myDialog.FileName))
                {
                    for (int index = 0; index < recs; index++)
                    {
                        MessageInElement selMsg = LogMessagesIn.MessagesIn[rows[index]];
                        String strLine = selMsg.timestamp + ",";
                        strLine += selMsg.prot + ",";
                        strLine += selMsg.rxStatus + ",";
                        strLine += selMsg.data;
                        outputFile.WriteLine(strLine);
                        if (showProg)
                        {
                            fSPrg.progBar.Value = index;
                        }
                    }
                }
                if (showProg)
                {
                    fSPrg.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes uID, tx flags, data and comment separated by commas. A comment that contains a
        /// comma or a double quote is wrapped in double quotes so FMnuMsgOutLoad can read it
        /// whole. The other fields are written unquoted.
        /// </summary>
        internal void FMnuMsgOutSave()
        {
            // The line count comes from the out grid's observer while each line is read from
            // LogMessagesOut.MessagesOut, so both must list the same messages in the same order.
            int recs = MsgsOut.TotCount();
            if (recs < 1)
            {
                return;
            }

            FileDialog myDialog;

            // message file name
            myDialog = new SaveFileDialog();
            myDialog.Title = "Save Messages As:";
            myDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            myDialog.FileName = msgOutFile;
            myDialog.Filter = "Message In Files | *.msg";
            DialogResult SaveFile = myDialog.ShowDialog(form);
            if (SaveFile == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                msgOutFile = myDialog.FileName;
                using (StreamWriter outputFile = new StreamWriter(myDialog.FileName))
                {

                    for (int index = 0; index < recs; index++)
                    {
                        MessageOutElement selMsg = LogMessagesOut.MessagesOut[index];
                        String strLine = selMsg.uID + ",";
                        strLine += selMsg.txFlags + ",";
                        strLine += selMsg.data + ",";
                        if (selMsg.comments.Contains(',') || selMsg.comments.Contains('"'))
                        {
                            strLine += "\"" + selMsg.comments + "\"";
                        }
                        else
                        {
                            strLine += selMsg.comments;
                        }
                        outputFile.WriteLine(strLine);
                    }
                }
            }
        }

        /// <summary>
        /// Reads a .msg file line by line and adds each line with at least four comma fields to the
        /// outgoing log; the first three fields are uID, tx flags and data. Lines with fewer fields
        /// are skipped.
        /// </summary>
        internal void FMnuMsgOutLoad()
        {
            FileDialog myDialog;

            // message file name
            myDialog = new OpenFileDialog();
            myDialog.Title = "Load Message File:";
            myDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            myDialog.FileName = msgOutFile;
            myDialog.Filter = "Message In Files | *.msg";
            DialogResult LoadFile = myDialog.ShowDialog(form);
            if (LoadFile == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                msgOutFile = myDialog.FileName;
                foreach (String line in System.IO.File.ReadLines(msgOutFile))
                {
                    String[] loadElts = line.Split(',');
                    if (loadElts.Count() >= 4)
                    {
                        // With a double quote, the comment is everything after the first quote
                        // minus the last character, which drops the closing quote; otherwise it is
                        // the fourth field. For 'A,B,C,"x,y"', split gives five fields but the
                        // comment is 'x,y'.
                        int fqDltIdx = line.IndexOf('"') + 1;
                        int fqDltOffset = line.Length - fqDltIdx - 1;
                        String comment;
                        if (line.Contains('"'))
                        {
                            comment = line.Substring(fqDltIdx, fqDltOffset);
                        }
                        else
                        {
                            comment = loadElts[3];
                        }
                        LogMessagesOut.AddMessage(
                            new MessageOutElement(loadElts[0],
                                                    loadElts[1],
                                                    loadElts[2],
                                                    comment
                                ));

                    }
                }
            }
        }

        internal void InitEditMenu(EditMenu _editMenu)
        {
            editMenu = _editMenu;
            ClearEditMenu();
        }

        /// <summary>
        /// Resets the Edit menu: common entries disabled, every context entry hidden, plain Copy
        /// visible. EMenuMsgIn, EMenuMsgOut and the flags methods then show the entries for the
        /// focused control.
        /// </summary>
        internal void ClearEditMenu()
        {
            editMenu.undo.Enabled = false;
            editMenu.cut.Enabled = false;
            editMenu.copy.Enabled = false;
            editMenu.msgInCopyLine.Visible = false;
            editMenu.msgInCopyData.Visible = false;
            editMenu.paste.Enabled = false;
            editMenu.delete.Enabled = false;
            editMenu.selectAll.Enabled = false;
            editMenu.clear.Enabled = false;
            editMenu.msgInFilt.Visible = false;
            editMenu.msgOutMod.Visible = false;
            editMenu.msgOutIns.Visible = false;
            editMenu.msgOutScratch.Visible = false;
            editMenu.msgOutPM.Visible = false;
            editMenu.flagsConnect.Visible = false;
            editMenu.flagsMsg.Visible = false;
            editMenu.flagsClear.Visible = false;
            editMenu.flagsDefault.Visible = false;
            editMenu.rxStatus.Visible = false;
            editMenu.copy.Visible = true;
        }

        /// <summary>
        /// Enables Edit entries for the focused control. A text box follows its selection, undo
        /// state and clipboard, with Select All only when not all text is selected. The incoming
        /// grid needs exactly one row for Copy Data, RX Status and Filter, which also needs a free
        /// filter slot. The outgoing grid needs exactly one row for its edit entries. Any other
        /// control resets the menu.
        /// </summary>
        internal void SetEditMenu(Control selCtrl)
        {

            if (selCtrl is KryptonTextBox)
            {
                KryptonTextBox selKBox = (KryptonTextBox)selCtrl;
                int selLen = selKBox.SelectionLength;
                int mbxLen = selKBox.TextLength;

                editMenu.undo.Enabled = selKBox.CanUndo;
                editMenu.cut.Enabled = selLen > 0;
                editMenu.copy.Enabled = selLen > 0;

                editMenu.msgInCopyLine.Enabled = false;
                editMenu.msgInCopyData.Enabled = false;

                editMenu.paste.Enabled = Clipboard.ContainsText();
                editMenu.delete.Enabled = selLen > 0;

                editMenu.msgInFilt.Enabled = false;
                editMenu.msgOutMod.Enabled = false;
                editMenu.msgOutIns.Enabled = false;

                editMenu.selectAll.Enabled = selLen < mbxLen;
                editMenu.clear.Enabled = mbxLen > 0;
            }
            else if (selCtrl is KryptonDataGridView)
            {
                editMenu.undo.Enabled = false;
                editMenu.cut.Enabled = false;
                editMenu.copy.Enabled = false;
                editMenu.paste.Enabled = false;

                if (selCtrl.Name == "msgsGVMsgIn")
                {
                    int c = MsgsIn.SelCount();
                    int n = LogMessagesIn.Count();
                    editMenu.msgInCopyLine.Enabled = c > 0;
                    editMenu.msgInCopyLine.Text = (c > 1) ? "Copy Selected" : "Copy Line";
                    editMenu.msgInCopyData.Enabled = c == 1;

                    int msgIdx = -1;
                    if (n > 0)
                    {
                        // The channel UID comes from the prot field of the log entry for the
                        // selected row.
                        String msgUID = LogMessagesIn.MessagesIn[MsgsIn.GetSelIdx(ref c)].prot;
                        J2534Channel selChannel = device.GetChannel(msgUID);
                        if (selChannel != null)
                        {
                            msgIdx = selChannel.nextFilterIdx();
                        }
                    }
                    editMenu.delete.Enabled = false;
                    editMenu.msgInFilt.Enabled = c == 1 && msgIdx >= 0;
                    editMenu.selectAll.Enabled = n > 0;
                    editMenu.clear.Enabled = n > 0;
                    editMenu.rxStatus.Enabled = c == 1;
                }
                else if (selCtrl.Name == "msgsGVMsgOut")
                {
                    int n = MsgsOut.TotCount();
                    int c = MsgsOut.SelCount();
                    bool enam = (n > 0 && c == 1);

                    editMenu.msgOutMod.Enabled = enam;
                    editMenu.delete.Enabled = enam;
                    editMenu.msgOutScratch.Enabled = enam;

                    int pMsgIdx = -1;
                    if (n > 0)
                    {
                        String msgUID = LogMessagesOut.MessagesOut[MsgsOut.GetSelIdx(ref c)].uID;
                        J2534Channel selChannel = device.GetChannel(msgUID);
                        if (selChannel != null)
                        {
                            pMsgIdx = selChannel.nextPMIdx();
                        }
                    }
                    editMenu.msgOutPM.Enabled = enam && pMsgIdx >= 0 && device.isConnected;
                    editMenu.msgOutIns.Enabled = true;
                    editMenu.clear.Enabled = n > 0;
                }
            }
            else
            {
                ClearEditMenu();
            }
        }

        /// <summary>
        /// Swaps plain Copy for the incoming grid's copy, filter and RX status entries.
        /// </summary>
        internal void EMenuMsgIn()
        {
            editMenu.copy.Visible = false;
            editMenu.msgInCopyLine.Visible = true;
            editMenu.msgInCopyData.Visible = true;
            editMenu.msgInFilt.Visible = true;
            editMenu.selectAll.Enabled = true;
            editMenu.rxStatus.Visible = true;
        }

        /// <summary>
        /// Shows the outgoing grid's edit, insert, scratchpad and periodic entries.
        /// </summary>
        internal void EMenuMsgOut()
        {
            editMenu.msgOutMod.Visible = true;
            editMenu.msgOutIns.Visible = true;
            editMenu.msgOutScratch.Visible = true;
            editMenu.msgOutPM.Visible = true;
        }

        /// <summary>
        /// Shows the connect flags entries; Set Default stays hidden for connect flags boxes.
        /// </summary>
        internal void EMenuConnectFlags()
        {
            editMenu.flagsConnect.Visible = true;
            editMenu.flagsClear.Visible = true;
            editMenu.flagsDefault.Visible = false;
        }

        /// <summary>
        /// Shows the message flags entries while connected. Set Default appears only when the
        /// current channel's default flags are non-zero, as after a connect with CAN_29BIT_ID.
        /// </summary>
        internal void EMenuMsgOutFlags()
        {
            if (!device.isConnected)
            {
                return;
            }
            editMenu.flagsMsg.Visible = true;
            editMenu.flagsClear.Visible = true;
            editMenu.flagsDefault.Visible = (device.GetChannel(globCurrChannelUID).defaultFlags == 0) ? false : true;
        }

        /// <summary>
        /// Same rule for the periodic message flags box.
        /// </summary>
        internal void EMenuPMsgsFlags()
        {
            if (!device.isConnected)
            {
                return;
            }
            editMenu.flagsMsg.Visible = true;
            editMenu.flagsClear.Visible = true;
            editMenu.flagsDefault.Visible = (device.GetChannel(globCurrChannelUID).defaultFlags == 0) ? false : true;
        }

        /// <summary>
        /// Same rule for the filter flags box.
        /// </summary>
        internal void EMenuFilterFlags()
        {
            if (!device.isConnected)
            {
                return;
            }
            editMenu.flagsMsg.Visible = true;
            editMenu.flagsClear.Visible = true;
            editMenu.flagsDefault.Visible = (device.GetChannel(globCurrChannelUID).defaultFlags == 0) ? false : true;
        }

        /// <summary>
        /// Clears the text box, or the whole incoming or outgoing log when the grid of that name
        /// has focus; other grids are ignored.
        /// </summary>
        internal void EMenuClear(Control ctrl)
        {
            if (ctrl is KryptonTextBox)
            {
                ((KryptonTextBox)ctrl).Clear();
            }
            else if (ctrl is KryptonDataGridView)
            {
                if (ctrl.Name == "msgsGVMsgIn")
                {
                    LogMessagesIn.Clear();
                }
                else if (ctrl.Name == "msgsGVMsgOut")
                {
                    LogMessagesOut.Clear();
                }
            }
        }

        /// <summary>
        /// Removes the selected text from a text box: with 'ABCDE', start 1 and length 2, the text
        /// becomes 'ADE'.
        /// </summary>
        internal void EMenuDelete(Control ctrl)
        {
            if (ctrl is KryptonTextBox)
            {
                int numChDel = ((KryptonTextBox)ctrl).SelectionLength;
                ctrl.Text = ((KryptonTextBox)ctrl).Text.Remove(((KryptonTextBox)ctrl).SelectionStart, numChDel);
            }
            else if (ctrl is KryptonDataGridView)
            {
                if (ctrl.Name == "msgsGVMsgOut")
                {
                    // Delete is enabled only with one selected row, so SelectedRows[0] is that row
                    // and its index matches the log entry.
                    LogMessagesOut.RemoveIndex(((KryptonDataGridView)ctrl).SelectedRows[0].Index);
                }
            }
        }

        /// <summary>
        /// Undoes and then clears the undo buffer, so a second Undo has nothing to reverse.
        /// </summary>
        internal void EMenuUndo(Control ctrl)
        {
            if (ctrl is KryptonTextBox)
            {
                ((KryptonTextBox)ctrl).Undo();
                ((KryptonTextBox)ctrl).ClearUndo();
            }
        }

        internal void EMenuCut(Control ctrl)
        {
            if (ctrl is KryptonTextBox)
            {
                ((KryptonTextBox)ctrl).Cut();
            }
        }

        internal void EMenuCopy(Control ctrl)
        {
            if (ctrl is KryptonTextBox)
            {
                ((KryptonTextBox)ctrl).Copy();
            }
        }

        internal void EMenuPaste(Control ctrl)
        {
            if (ctrl is KryptonTextBox)
            {
                ((KryptonTextBox)ctrl).Paste();
            }
        }

        /// <summary>
        /// Select All acts on a text box or the incoming grid only.
        /// </summary>
        internal void EMenuSelectAll(Control ctrl)
        {
            if (ctrl is KryptonTextBox)
            {
                ((KryptonTextBox)ctrl).SelectAll();
            }
            else if (ctrl is KryptonDataGridView)
            {
                if (ctrl.Name == "msgsGVMsgIn")
                {
                    ((KryptonDataGridView)ctrl).SelectAll();
                }
            }
        }

        /// <summary>
        /// Sets a flags box to eight zero hex digits.
        /// </summary>
        internal void EMenuFlagsClear(Control ctrl)
        {
            if (ctrl is KryptonTextBox)
            {
                ctrl.Text = "0x00000000";
            }
        }

        /// <summary>
        /// Opens the connect flags dialog for the physical flags box only, seeded from the box and
        /// the selected physical protocol; any other sender name returns before anything is shown.
        /// </summary>
        internal void EMenuFlagsConnect(string senderName = "conConTbConFlagsPhys")
        {
            KryptonTextBox testbox;
            FormConFlags cFlags = new FormConFlags();
            if (senderName == "conConTbConFlagsPhys")
            {
                testbox = connectTab.connFlagsTbPhys;
                cFlags.prot_CF = J2534Protocols.GetProt((String)connectTab.protocolsCBOPhys.SelectedItem);
            }
            else
            {
                return;
            }
            // The text is turned into flags and, after an edit, written back in FlagsToText form;
            // without an edit the box is left as typed.
            cFlags.flags = TextCleanup.TextToFlags(testbox.Text);
            cFlags.ShowDialog(form);
            if (cFlags.editFlags)
            {
                testbox.Text = TextCleanup.FlagsToText(cFlags.flags);
            }
            cFlags.Dispose();
        }

        /// <summary>
        /// Logical counterpart, seeded from the logical flags box and the selected logical
        /// protocol.
        /// </summary>
        internal void EMenuLogFlagsConnect(string senderName = "conConTbConnFlagsLog")
        {
            KryptonTextBox testbox;
            FormLogConFlags cFlags = new FormLogConFlags();
            if (senderName == "conConTbConnFlagsLog")
            {
                testbox = connectTab.ConnFlagsTbLog;
                cFlags.prot_LCF = J2534Protocols.GetProt((String)connectTab.protocolsCBOLog.SelectedItem);
            }
            else
            {
                return;
            }
            cFlags.flags = TextCleanup.TextToFlags(testbox.Text);
            cFlags.ShowDialog(form);
            if (cFlags.editFlags)
            {
                testbox.Text = TextCleanup.FlagsToText(cFlags.flags);
            }
            cFlags.Dispose();
        }

        /// <summary>
        /// Copies the current channel's default flags into the box while connected.
        /// </summary>
        internal void EMenuFlagsDefault(Control ctrl)
        {
            if (ctrl is KryptonTextBox && device.isConnected)
            {
                ctrl.Text = TextCleanup.FlagsToText(device.GetChannel(globCurrChannelUID).defaultFlags);
            }
        }

        /// <summary>
        /// Opens the message flags dialog for a text box. The local and remote tx flag boxes of the
        /// logical connect section use ISO15765_LOGICAL whatever the current channel is; other
        /// boxes use the current channel's protocol.
        /// </summary>
        internal void EMenuFlagsMsg(Control ctrl)
        {
            if (ctrl is KryptonTextBox)
            {
                FormMsgFlags mFlags = new FormMsgFlags();
                mFlags.flags = TextCleanup.TextToFlags(ctrl.Text);
                if (ctrl.Name == "conConTbTxFlagsLogLoc" || ctrl.Name == "conConTbTxFlagsLogRem")
                {
                    mFlags.prot_MF = ProtocolId.ISO15765_LOGICAL;
                }
                else
                {
                    mFlags.prot_MF = J2534Protocols.GetProt(globCurrChannelUID);
                }
                mFlags.ShowDialog(form);
                if (mFlags.editFlags)
                {
                    ctrl.Text = TextCleanup.FlagsToText(mFlags.flags);
                }
                mFlags.Dispose();
            }
        }

        /// <summary>
        /// Copies the data cell, column 5, of the first selected row.
        /// </summary>
        internal void EMenuMsgInCopyData(Control ctrl)
        {
            if (ctrl.Name == "msgsGVMsgIn")
            {
                Clipboard.SetText((String)((KryptonDataGridView)ctrl).SelectedRows[0].Cells[5].Value);
            }
        }

        internal void EMenuMsgInCopyLine(Control ctrl)
        {
            if (ctrl.Name == "msgsGVMsgIn")
            {
                String clipBoardStr = "";
                List<DataGridViewRow> selectRows = new List<DataGridViewRow>();

                //sort selected rows by index (selection order is not the same
                //as the row order
                foreach (DataGridViewRow selRow in ((KryptonDataGridView)ctrl).SelectedRows)
                {
                    selectRows.Add(selRow);
                }
                // Sorting by Index makes the lines follow grid order: rows picked as 7, 2, 5 are
                // copied as 2, 5, 7.
                selectRows.Sort(delegate(DataGridViewRow x, DataGridViewRow y)
                {
                    return x.Index.CompareTo(y.Index);
                });

                //cut and paste into lines of csv formated messages
                foreach (DataGridViewRow selRow in selectRows)
                {
                    // Column 0 is not copied; each line holds columns 1-5 as comma-separated text.
                    clipBoardStr += (String)selRow.Cells[1].Value + ",";
                    clipBoardStr += (String)selRow.Cells[2].Value + ",";
                    clipBoardStr += (String)selRow.Cells[3].Value + ",";
                    clipBoardStr += (String)selRow.Cells[4].Value + ",";
                    clipBoardStr += (String)selRow.Cells[5].Value + Environment.NewLine;
                }

                Clipboard.SetText(clipBoardStr);
            }
        }

        /// <summary>
        /// Builds a filter from the selected received message. Its mask has 'F' for every hex digit
        /// of the data, so it matches that data exactly. The filter goes into the next free slot of
        /// the message's channel with FilterDef.NONE and zero tx flags. The filter tab is then
        /// redrawn.
        /// </summary>
        internal void EMenuMsgInFilt(Control ctrl)
        {
            if (ctrl.Name == "msgsGVMsgIn")
            {
                DataGridViewRow selRow = ((KryptonDataGridView)ctrl).SelectedRows[0];
                // Column 2 holds the channel UID and column 5 the data; a UID with no open channel
                // leaves filters unchanged.
                J2534Channel selChannel = device.GetChannel((String)selRow.Cells[2].Value);
                if (selChannel == null)
                {
                    return;
                }
                int filterIdx = selChannel.nextFilterIdx();
                String msgStr = (String)selRow.Cells[5].Value;
                String prettyMask = GetMaskFromPattern(msgStr);
                selChannel.SetFilter(filterIdx, FilterDef.NONE, prettyMask, msgStr, 0x00);
                SetFilterTab();
            }
        }

        /// <summary>
        /// Opens the message editor for the current channel and appends its result to the outgoing
        /// log only when the dialog reports an edit.
        /// </summary>
        internal void EMenuMsgOutAdd(Control ctrl)
        {
            if (ctrl.Name == "msgsGVMsgOut")
            {
                FormEditMsg mEdit = new FormEditMsg();
                mEdit.jDevice = device;
                mEdit.uID = globCurrChannelUID;
                mEdit.ShowDialog(form);
                if (mEdit.editMsg)
                {
                    LogMessagesOut.AddMessage(new MessageOutElement(mEdit.uID, mEdit.txFlags, mEdit.msg, mEdit.comment));
                }
                mEdit.Dispose();
            }
        }

        /// <summary>
        /// Opens the editor on the single selected row, whose columns 0 to 3 hold UID, flags, data
        /// and comment, and on confirm replaces the log entry at the same index.
        /// </summary>
        internal void EMenuMsgOutEdit(Control ctrl)
        {
            if (ctrl.Name == "msgsGVMsgOut")
            {
                if (MsgsOut.SelCount() != 1)
                {
                    return;
                }

                FormEditMsg mEdit = new FormEditMsg();
                DataGridViewRow selRow = ((KryptonDataGridView)ctrl).SelectedRows[0];
                mEdit.jDevice = device;
                mEdit.uID = (String)selRow.Cells[0].Value;
                mEdit.txFlags = (String)selRow.Cells[1].Value;
                mEdit.msg = (String)selRow.Cells[2].Value;
                mEdit.comment = (String)selRow.Cells[3].Value;
                mEdit.ShowDialog(form);
                if (mEdit.editMsg)
                {
                    LogMessagesOut.ReplaceElt(selRow.Index, new MessageOutElement(mEdit.uID, mEdit.txFlags, mEdit.msg, mEdit.comment));
                }
                mEdit.Dispose();
            }
        }

        /// <summary>
        /// Creates a periodic message in the channel's next free slot from the row's hex flags and
        /// data, with interval 100, handle 0 and the enable argument false, then redraws the
        /// periodic tab.
        /// </summary>
        internal void EMenuMsgOutMakePM(Control ctrl)
        {
            if (ctrl.Name == "msgsGVMsgOut")
            {
                if (MsgsOut.SelCount() != 1)
                {
                    return;
                }
                DataGridViewRow selRow = ((KryptonDataGridView)ctrl).SelectedRows[0];

                J2534Channel selChannel = device.GetChannel((String)selRow.Cells[0].Value);
                if (selChannel == null)
                {
                    return;
                }
                int perIdx = selChannel.nextPMIdx();
                UInt32 txFlags = TextCleanup.ConvertFieldToHexUint((String)selRow.Cells[1].Value);
                String msgStr = (String)selRow.Cells[2].Value;
                selChannel.StartPeriodicMessage(perIdx, msgStr, 100, txFlags, false, 0);
                SetPeriodicMessageTab();
            }
        }

        /// <summary>
        /// Copies the row's flags and data to the send boxes. When the row's channel is open,
        /// protBS is moved to its UID first.
        /// </summary>
        internal void EMenuMsgOutSendToScratchpad(Control ctrl)
        {
            if (ctrl.Name == "msgsGVMsgOut")
            {
                if (device.GetChannel((String)((KryptonDataGridView)ctrl).SelectedRows[0].Cells[0].Value) != null)
                {
                    // Moving Position raises CurrentChanged, which makes that UID the current
                    // channel through ChangeProtocol.
                    protBS.Position = protBS.IndexOf((String)((KryptonDataGridView)ctrl).SelectedRows[0].Cells[0].Value);
                }
                messagesTab.txFlags.Text = (String)((KryptonDataGridView)ctrl).SelectedRows[0].Cells[1].Value;
                messagesTab.txMessage.Text = (String)((KryptonDataGridView)ctrl).SelectedRows[0].Cells[2].Value;
            }
        }

        /// <summary>
        /// Shows the RX status dialog for the selected row's protocol, column 2, and status flags,
        /// column 3.
        /// </summary>
        internal void EMenuMsgOutRxStatus(Control ctrl)
        {
            if (ctrl.Name == "msgsGVMsgIn")
            {
                FormRxStatus rxs = new FormRxStatus();
                rxs.prot_RXS = J2534Protocols.GetProt((String)((KryptonDataGridView)ctrl).SelectedRows[0].Cells[2].Value);
                rxs.flags = TextCleanup.TextToFlags((String)((KryptonDataGridView)ctrl).SelectedRows[0].Cells[3].Value);
                rxs.ShowDialog(form);
                rxs.Dispose();
            }
        }

        /// <summary>
        /// Stores the incoming grid's context menu; MICMenuOpening refreshes it.
        /// </summary>
        internal void InitMsgInMenu(MsgInMenu msgInMenu)
        {
            this.msgInMenu = msgInMenu;
        }

        /// <summary>
        /// Applies the incoming grid rules of SetEditMenu to the grid's context menu, plus Save All
        /// and Save Selected.
        /// </summary>
        internal void MICMenuOpening()
        {
            int c = MsgsIn.SelCount();
            int n = LogMessagesIn.Count();
            msgInMenu.selAll.Enabled = n > 0;
            msgInMenu.copyLine.Enabled = c > 0;
            msgInMenu.copyLine.Text = (c > 1) ? "Copy Selected" : "Copy Line";
            msgInMenu.copyData.Enabled = c == 1;
            msgInMenu.rxStatus.Enabled = c == 1;

            int msgIdx = -1;
            if (n > 0)
            {
                String msgUID = LogMessagesIn.MessagesIn[MsgsIn.GetSelIdx(ref c)].prot;
                J2534Channel selChannel = device.GetChannel(msgUID);
                if (selChannel != null)
                {
                    msgIdx = selChannel.nextFilterIdx();
                }
            }
            msgInMenu.filt.Enabled = c == 1 && msgIdx >= 0;
            msgInMenu.saveAll.Enabled = n > 0;
            msgInMenu.saveSel.Enabled = c > 0;
            msgInMenu.clear.Enabled = n > 0;
        }

        internal void InitMsgOutMenu(MsgOutMenu msgOutMenu)
        {
            this.msgOutMenu = msgOutMenu;
        }

        /// <summary>
        /// Applies the outgoing grid rules to its context menu; Make Periodic also needs a free
        /// periodic slot and a connection, and Save needs at least one row.
        /// </summary>
        internal void MOCMenuOpening()
        {
            int c = MsgsOut.SelCount();
            int n = MsgsOut.TotCount();
            bool enam = (n > 0 && c == 1);

            msgOutMenu.mod.Enabled = enam;
            msgOutMenu.delete.Enabled = enam;
            msgOutMenu.scratch.Enabled = enam;

            int pMsgIdx = -1;
            if (n > 0)
            {
                String msgUID = LogMessagesOut.MessagesOut[MsgsOut.GetSelIdx(ref c)].uID;
                J2534Channel selChannel = device.GetChannel(msgUID);
                if (selChannel != null)
                {
                    pMsgIdx = selChannel.nextPMIdx();
                }
            }
            msgOutMenu.pM.Enabled = enam && pMsgIdx >= 0 && device.isConnected;
            msgOutMenu.ins.Enabled = true;
            msgOutMenu.save.Enabled = n > 0;
            msgOutMenu.load.Enabled = true;
            msgOutMenu.clear.Enabled = n > 0;
        }

        internal void InitFlagsMenu(FlagsMenu flagsMenu)
        {
            this.flagsMenu = flagsMenu;
        }

        /// <summary>
        /// With protocol id 0 the method returns before touching the menu. Set Default is shown
        /// only for boxes other than the two connect flags boxes, and only when the current channel
        /// has non-zero default flags.
        /// </summary>
        internal void FCMenuOpening(Control ctrl)
        {
            ProtocolId selectedProt = 0;

            //get channel type to figure out applicable flags
            if (ctrl.Name == "conConTbConFlagsPhys")
            {
                // The physical flags box takes its protocol from protocolsCBOPhys; the logical box
                // and every other box use the current channel.
                selectedProt = J2534Protocols.GetProt((String)connectTab.protocolsCBOPhys.SelectedItem);
            }
            else if (ctrl.Name == "conConTbConnFlagsLog")
            {
                selectedProt = J2534Protocols.GetProt(globCurrChannelUID);
            }
            else
            {
                selectedProt = J2534Protocols.GetProt(globCurrChannelUID);
            }

            if (selectedProt == 0)
            {
                return;
            }

            //enable clipboard buttons appropriately
            int selLen = ((KryptonTextBox)ctrl).SelectionLength;
            int mbxLen = ((KryptonTextBox)ctrl).TextLength;

            flagsMenu.paste.Enabled = Clipboard.ContainsText();
            flagsMenu.cut.Enabled = selLen > 0;
            flagsMenu.copy.Enabled = selLen > 0;
            flagsMenu.undo.Enabled = ((KryptonTextBox)ctrl).CanUndo;
            flagsMenu.selAll.Enabled = selLen < mbxLen;

            //enable default button
            flagsMenu.setDefault.Visible = false;
            if (device != null)
            {
                J2534Channel selChannel = device.GetChannel(globCurrChannelUID);
                if (selChannel != null)
                {
                    // Set Default is shown only for boxes other than the two connect flags boxes.
                    flagsMenu.setDefault.Visible = (ctrl.Name != "conConTbConFlagsPhys") && (ctrl.Name != "conConTbConnFlagsLog") && (selChannel.defaultFlags != 0);
                }
            }
        }

        /// <summary>
        /// Binds every device combo box to devBS over devList and disables them; a change of
        /// devBS's current item reaches CurrentDeviceChanged.
        /// </summary>
        internal void InitDevices(List<KryptonLabel> labels, List<KryptonComboBox> cBos)
        {
            deviceControls = new GlobalControls(labels, cBos);
            deviceControls.enable(false);

            devList = new List<string>();

            devBS.DataSource = devList;
            devBS.CurrentChanged += new EventHandler(CurrentDeviceChanged);

            foreach (KryptonComboBox cbo in deviceControls.cBos)
            {
                cbo.DataSource = devBS;
            }

            globCurrDevice = null;
        }

        /// <summary>
        /// Redraws for a device only when the new current name differs from globCurrDevice.
        /// </summary>
        internal void CurrentDeviceChanged(object sender, EventArgs e)
        {
            String newDevice = (String)((BindingSource)sender).Current;
            if (newDevice != globCurrDevice)
            {
                ChangeDevice(newDevice);
            }
        }

        /// <summary>
        /// Appends the name, refreshes bindings, records it as current and redraws the voltage tab.
        /// </summary>
        private void AddOpenDevice(J2534Device jdevice)
        {
            devList.Add(jdevice.name);
            devBS.ResetBindings(false);
            globCurrDevice = jdevice.name;

            //reset voltTab
            SetVoltTab();
        }

        /// <summary>
        /// Removes the name and calls ChangeDevice(null), leaving no current device and redrawing
        /// the voltage tab.
        /// </summary>
        private void RemoveOpenDevice(String deviceName)
        {
            devList.Remove(deviceName);
            devBS.ResetBindings(false);
            ChangeDevice(null);
        }

        /// <summary>
        /// Binds every channel combo box to protBS over protList and disables them; a change of
        /// protBS's current item reaches CurrentProtChanged.
        /// </summary>
        internal void InitProtChannles(List<KryptonLabel> labels, List<KryptonComboBox> cBos)
        {
            protChannelControls = new GlobalControls(labels, cBos);
            protChannelControls.enable(false);

            protList = new List<string>();

            protBS.DataSource = protList;
            protBS.CurrentChanged += new EventHandler(CurrentProtChanged);

            foreach (KryptonComboBox cbo in protChannelControls.cBos)
            {
                cbo.DataSource = protBS;
            }

            globCurrChannelUID = null;
        }

        /// <summary>
        /// Every change of the current channel, null included when protList empties, goes to
        /// ChangeProtocol.
        /// </summary>
        internal void CurrentProtChanged(object sender, EventArgs e)
        {
            String newSelChannelUID = (String)((BindingSource)sender).Current;
            ChangeProtocol(newSelChannelUID);
        }

        /// <summary>
        /// Inserts a UID so protList keeps physical channels in physical index order, each followed
        /// by its logical channels. A physical UID goes before the first entry with a higher
        /// physical index; a logical one goes after its parent and any logical entries under it.
        /// With physical 0, one logical under it and physical 2, a new logical on 0 goes in at
        /// position 2. The new entry becomes current.
        /// </summary>
        private void AddOpenProtocol(String channelUID)
        {
            int pIdx, lIdx;
            if (J2534Protocols.UIDIsPhysical(channelUID))
            {
                pIdx = J2534Protocols.GetPhysIdx(channelUID);
                for (lIdx = 0; lIdx < protList.Count(); lIdx++)
                {
                    if (J2534Protocols.GetPhysIdx(protList[lIdx]) > pIdx)
                    {
                        break;
                    }
                }
                protList.Insert(lIdx, channelUID);
            }
            else
            {
                pIdx = J2534Protocols.GetPhysIdx(channelUID);
                lIdx = protList.IndexOf(device.channels[pIdx].uID);
                while (lIdx < protList.Count())
                {
                    lIdx++;
                    if (lIdx < protList.Count() && J2534Protocols.UIDIsPhysical(protList[lIdx]))
                    {
                        break;
                    }
                }
                protList.Insert(lIdx, channelUID);
            }
            // ResetBindings makes every bound combo box reread protList.
            protBS.ResetBindings(false);

            //select the newly added channel
            if(lIdx < protBS.Count){
                protBS.Position = lIdx;
            }
        }

        /// <summary>
        /// Removes the UID. When the device reports no connection, the channel boxes are disabled
        /// and ChangeProtocol(null) resets every channel tab.
        /// </summary>
        private void RemoveOpenProtocol(String channelUID)
        {
            protList.Remove(channelUID);
            protBS.ResetBindings(false);
            //set protControlsToNoConnectionState
            if (!device.isConnected)
            {
                protChannelControls.enable(false);
                ChangeProtocol(null);
            }
        }

        /// <summary>
        /// Empties protList, with the same reset when no connection remains.
        /// </summary>
        private void CloseAllOpenProtocols()
        {
            protList.Clear();
            protBS.ResetBindings(false);
            //set protControlsToNoConnectionState
            if (!device.isConnected)
            {
                protChannelControls.enable(false);
                ChangeProtocol(null);
            }
        }


        /// <summary>
        /// The Set methods for these tabs read globCurrChannelUID, so it is stored before they run.
        /// </summary>
        internal void ChangeProtocol(String selectedChannelUID)
        {
            globCurrChannelUID = selectedChannelUID;
            //resetTabs
            SetMessagesTab();
            SetPeriodicMessageTab();
            SetFilterTab();
            SetConfigTab();
            SetInitTab();
            SetFunctMsgTab();
        }

        /// <summary>
        /// Only the voltage tab is redrawn here when the selected device changes.
        /// </summary>
        internal void ChangeDevice(String selectedDeviceName)
        {
            globCurrDevice = selectedDeviceName;
            SetVoltTab();
        }
    }
}
