/*
 * Groups the WinForms and Krypton controls of the tool's tabs and menus into plain structs, so
 * code can pass one tab's or one menu's controls around as a single value. Each constructor takes
 * every control as an argument and stores it in a public field. The tabs made of repeated rows
 * keep a List or array of row structs beside the tab's own labels and buttons. Because every field
 * except one holds a reference, copying a struct shares the same controls and lists, so changes
 * made through any copy reach the same form. Only GlobalControls has methods, which act on its
 * whole set of labels and combo boxes at once, and only VoltSetPinElt has a non-control field, a
 * pin number that starts at zero.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace J2534_1Tool_0500
{
    public struct MessagesTab
    {
        /// <summary>
        /// Each argument is copied into the field with the matching name. Many neighbouring
        /// parameters share a type, so a call that swaps two of them still compiles and quietly
        /// wires the wrong control to the field.
        /// </summary>
        public MessagesTab(KryptonButton _clearRx, KryptonButton _clearTx, KryptonButton _clear,
            KryptonButton _start, KryptonLabel _rateLbl, KryptonTextBox _rateTb, KryptonLabel _protChksLbl, TreeView _protChksTV,
            KryptonButton _select, KryptonButton _readMsgsBtn, KryptonLabel _timeoutLbl, KryptonTextBox _timeoutTb,
            KryptonTextBox _msgHandle, KryptonTextBox _txFlags, KryptonTextBox _txMessage,
            KryptonButton _send, KryptonCheckBox _pad)
        {
            clearRx = _clearRx;
            clearTx = _clearTx;
            clear = _clear;

            start = _start;
            rateLbl = _rateLbl;
            rateTb = _rateTb;
            protChksLbl = _protChksLbl;
            protChksTV = _protChksTV;

            select = _select;
            readMsgsBtn = _readMsgsBtn;
            timeoutLbl = _timeoutLbl;
            timeoutTb = _timeoutTb;

            msgHandle = _msgHandle;
            txFlags = _txFlags;
            txMessage = _txMessage;

            send = _send;
            pad = _pad;
        }
        /// <summary>
        /// clearRx, clearTx and clear are three separate buttons declared on one line. A
        /// default(MessagesTab), made without this constructor, leaves every field null.
        /// </summary>
        public KryptonButton clearRx, clearTx, clear;
        public KryptonButton start;
        public KryptonLabel rateLbl;
        public KryptonTextBox rateTb;
        public KryptonLabel protChksLbl;
        /// <summary>
        /// This is a plain WinForms TreeView rather than a Krypton control, so code reaching it
        /// through this field uses the standard TreeView members.
        /// </summary>
        public TreeView protChksTV;
        public KryptonButton select;
        public KryptonButton readMsgsBtn;
        public KryptonLabel timeoutLbl;
        public KryptonTextBox timeoutTb;
        public KryptonTextBox msgHandle;
        public KryptonTextBox txFlags;
        public KryptonTextBox txMessage;

        public KryptonButton send;
        public KryptonCheckBox pad;
    }

    /// <summary>
    /// One row of the periodic message tab. The rows live in PeriodicMessageTab.pMesgs, and each
    /// row carries its own label, text boxes, id label and enable check box.
    /// </summary>
    public struct PeriodicMessageElt
    {
        public PeriodicMessageElt(KryptonLabel _label, KryptonTextBox _message, KryptonTextBox _handle,
            KryptonTextBox _txFlags, KryptonTextBox _interval, KryptonLabel _id, KryptonCheckBox _enabled)
        {
            label = _label;
            message = _message;
            handle = _handle;
            txFlags = _txFlags;
            interval = _interval;
            id = _id;
            enabled = _enabled;
        }
        public KryptonLabel label;
        public KryptonTextBox message;
        public KryptonTextBox handle;
        public KryptonTextBox txFlags;
        public KryptonTextBox interval;
        public KryptonLabel id;
        public KryptonCheckBox enabled;
    }

    public struct PeriodicMessageTab
    {
        /// <summary>
        /// The list is stored by reference, not copied. Rows added to or removed from the caller's
        /// list afterwards show up in pMesgs too.
        /// </summary>
        public PeriodicMessageTab(List<PeriodicMessageElt> _pMesgs, KryptonLabel _message, KryptonLabel _handle, KryptonLabel _txFlags,
            KryptonLabel _interval, KryptonLabel _id, KryptonLabel _enable,
            KryptonButton _clearAll, KryptonButton _cancel, KryptonButton _apply)
        {
            pMesgs = _pMesgs;
            message = _message;
            handle = _handle;
            txFlags = _txFlags;
            interval = _interval;
            id = _id;
            enable = _enable;
            clearAll = _clearAll;
            cancel = _cancel;
            apply = _apply;
        }
        /// <summary>
        /// List indexers return a copy of a struct element, so pMesgs[i].message = x does not
        /// compile. To swap a control, read the row into a local, change it and write it back.
        /// Setting a property on a control, as in pMesgs[i].message.Text, works directly because it
        /// changes the shared control object.
        /// </summary>
        public List<PeriodicMessageElt> pMesgs;
        public KryptonLabel message;
        public KryptonLabel handle;
        public KryptonLabel txFlags;
        public KryptonLabel interval;
        public KryptonLabel id;
        public KryptonLabel enable;
        /// <summary>
        /// Three separate buttons declared together. They sit on the tab, not in any row.
        /// </summary>
        public KryptonButton clearAll, cancel, apply;
    }

    /// <summary>
    /// One row of the filter tab. Unlike PeriodicMessageElt, its enabled member is a KryptonLabel,
    /// not a check box, so it has no Checked value to read.
    /// </summary>
    public struct FilterElt
    {
        public FilterElt(KryptonLabel _label, KryptonTextBox _mask, KryptonTextBox _pattern, KryptonTextBox _txFlags,
            KryptonComboBox _filterType, KryptonLabel _enabled)
        {
            label = _label;
            mask = _mask;
            pattern = _pattern;
            txFlags = _txFlags;
            filterType = _filterType;
            enabled = _enabled;
        }
        public KryptonLabel label;
        public KryptonTextBox mask;
        public KryptonTextBox pattern;
        public KryptonTextBox txFlags;
        public KryptonComboBox filterType;
        public KryptonLabel enabled;
    }

    public struct FilterTab
    {
        public FilterTab(List<FilterElt> _filters, KryptonLabel _mask, KryptonLabel _pattern, KryptonLabel _txFlags,
            KryptonLabel _filterType, KryptonLabel _en, KryptonButton _createPassAll, KryptonButton _clearAll, 
            KryptonButton _cancel, KryptonButton _apply)
        {
            filters = _filters;
            mask = _mask;
            pattern = _pattern;
            txFlags = _txFlags;
            filterType = _filterType;
            en = _en;
            createPassAll = _createPassAll;
            clearAll = _clearAll;
            cancel = _cancel;
            apply = _apply;
        }
        /// <summary>
        /// These are struct rows held in a List, so changing a row's field needs the same read,
        /// modify and write-back step as pMesgs.
        /// </summary>
        public List<FilterElt> filters;
        public KryptonLabel mask;
        public KryptonLabel pattern; 
        public KryptonLabel txFlags;
		public KryptonLabel filterType;
		public KryptonLabel en;
        /// <summary>
        /// createPassAll is a fourth tab-level button beside the clearAll, cancel and apply set
        /// that the periodic message and functional message tabs also have.
        /// </summary>
        public KryptonButton createPassAll, clearAll, cancel, apply;
    }

    /// <summary>
    /// One configuration parameter row: a name label plus two editable text boxes, val and mod.
    /// </summary>
    public struct ConfigParameterElt
    {
        public ConfigParameterElt(KryptonLabel _name, KryptonTextBox _val, KryptonTextBox _mod)
        {
            name = _name;
            val = _val;
            mod = _mod;
        }
        public KryptonLabel name;
        public KryptonTextBox val;
        public KryptonTextBox mod;
    }

    public struct ConfigTab
    {
        /// <summary>
        /// The two sets of name, value and mod labels are passed and held apart from the parameter
        /// rows. Code that walks parameters does not touch them.
        /// </summary>
        public ConfigTab(List<ConfigParameterElt> _parameters, KryptonLabel _name1, KryptonLabel _val1, KryptonLabel _mod1,
            KryptonLabel _name2, KryptonLabel _val2, KryptonLabel _mod2, KryptonButton _set, KryptonButton _clear)
        {
            parameters = _parameters;
            name1 = _name1;
            val1 = _val1;
            mod1 = _mod1;
            name2 = _name2;
            val2 = _val2;
            mod2 = _mod2;
            set = _set;
            clear = _clear;
        }
        public List<ConfigParameterElt> parameters;
        /// <summary>
        /// name1, val1 and mod1 form one label set, and name2, val2 and mod2 form the second.
        /// </summary>
        public KryptonLabel name1, val1, mod1;
        public KryptonLabel name2, val2, mod2;
        public KryptonButton set, clear;
    }

    public struct InitTab
    {
        /// <summary>
        /// Takes eighteen controls in two runs: the fiveBaudInit group box with its address and
        /// keyword pairs and the execute button, then the fastInit group box with its data, flags,
        /// response and status pairs and the check box. Many neighbours share a type, so the
        /// caller's argument order must match exactly.
        /// </summary>
        public InitTab(KryptonGroupBox _fiveBaudInit, KryptonLabel _eCUAddrLbl, KryptonTextBox _eCUAddrTb,
            KryptonLabel _keyword1Lbl, KryptonTextBox _keyword1Tb, KryptonLabel _keyword2Lbl, KryptonTextBox _keyword2Tb,
            KryptonButton _execute, KryptonGroupBox _fastInit, KryptonLabel _msgDataLbl,
            KryptonTextBox _msgDataTb, KryptonLabel _txFlagsLbl, KryptonTextBox _txFlagsTb, KryptonLabel _msgResponseLbl, KryptonTextBox _msgResponseTb,
            KryptonLabel _rxStatusLbl, KryptonTextBox _rxStatusTb, KryptonCheckBox _RespReqCB)
        {
            fiveBaudInit = _fiveBaudInit;
            eCUAddrLbl = _eCUAddrLbl;
            eCUAddrTb = _eCUAddrTb;
            keyword1Lbl = _keyword1Lbl;
            keyword1Tb = _keyword1Tb;
            keyword2Lbl = _keyword2Lbl;
            keyword2Tb = _keyword2Tb;
            execute = _execute;
            fastInit = _fastInit;
            msgDataLbl = _msgDataLbl;
            msgDataTb = _msgDataTb;
            txFlagsLbl = _txFlagsLbl;
            txFlagsTb = _txFlagsTb;
            msgResponseLbl = _msgResponseLbl;
            msgResponseTb = _msgResponseTb;
            rxStatusLbl = _rxStatusLbl;
            rxStatusTb = _rxStatusTb;
            RespReqCB = _RespReqCB;
        }
        public KryptonGroupBox fiveBaudInit;
        public KryptonLabel eCUAddrLbl;
        public KryptonTextBox eCUAddrTb;
        public KryptonLabel keyword1Lbl;
        public KryptonTextBox keyword1Tb;
        public KryptonLabel keyword2Lbl;
        public KryptonTextBox keyword2Tb;
        public KryptonButton execute;
        public KryptonGroupBox fastInit;
        public KryptonLabel msgDataLbl;
        public KryptonTextBox msgDataTb;
        public KryptonLabel txFlagsLbl;
        public KryptonTextBox txFlagsTb;
        public KryptonLabel msgResponseLbl;
        public KryptonTextBox msgResponseTb;
        public KryptonLabel rxStatusLbl;
        public KryptonTextBox rxStatusTb;
        /// <summary>
        /// Unlike the other fields, RespReqCB starts with a capital letter; refer to it by that
        /// exact name.
        /// </summary>
        public KryptonCheckBox RespReqCB;
    };

    /// <summary>
    /// One functional message row: a label, address and mod text boxes, and a del check box. The
    /// rows live in FunctMsgTab.functMsgs.
    /// </summary>
    public struct FunctMsgElt
    {
        public FunctMsgElt(KryptonLabel _label, KryptonTextBox _addr, KryptonTextBox _mod, KryptonCheckBox _del)
        {
            label = _label;
            addr = _addr;
            mod = _mod;
            del = _del;
        }
        public KryptonLabel label;
        public KryptonTextBox addr;
        public KryptonTextBox mod;
        public KryptonCheckBox del;
    }

    public struct FunctMsgTab
    {
        /// <summary>
        /// Holds the rows list by reference, plus the two header labels and three buttons.
        /// </summary>
        public FunctMsgTab(List<FunctMsgElt> _functMsgs, KryptonLabel _addr, KryptonLabel _mod, 
            KryptonButton _clearAll, KryptonButton _cancel, KryptonButton _apply)
        {
            functMsgs = _functMsgs;
            addr = _addr;
            mod = _mod;
            clearAll = _clearAll;
            cancel = _cancel;
            apply = _apply;
        }
        /// <summary>
        /// These are struct rows in a List, so replace a row's control by reading the row out and
        /// writing it back; control properties can be set in place.
        /// </summary>
        public List<FunctMsgElt> functMsgs;
        public KryptonLabel addr;
        public KryptonLabel mod;
        public KryptonButton clearAll, cancel, apply;
    }

    /// <summary>
    /// One pin row with a label and a single value text box. Rows are kept in the VoltTab.aIOPins
    /// array.
    /// </summary>
    public struct VoltIOPinElt
    {
        public VoltIOPinElt(KryptonLabel _label, KryptonTextBox _val)
        {
            label = _label;
            val = _val;
        }
        public KryptonLabel label;
        public KryptonTextBox val;
    }

    public struct VoltSetPinElt
    {
        /// <summary>
        /// A struct constructor here must give every field a value. assignedPinNum has no matching
        /// parameter, so it is set to 0 explicitly. Note that the radio button is stored before the
        /// label, the reverse of the parameter order, which makes no difference to the result.
        /// </summary>
        public VoltSetPinElt(KryptonLabel _label, KryptonRadioButton _rb)
        {
            rb = _rb;
            label = _label;
            assignedPinNum = 0;
        }
        public KryptonLabel label;
        public KryptonRadioButton rb;
        /// <summary>
        /// The only field in this file that is not a control reference, and the only one the
        /// constructor does not take from an argument. Writing pVoltPins[i].assignedPinNum = n
        /// changes the array element in place, but changing it on a foreach variable or a local
        /// copy leaves the array untouched.
        /// </summary>
        public uint assignedPinNum;
    }

    public struct VoltTab
    {
        /// <summary>
        /// Takes twenty-seven arguments. The pin rows come as arrays rather than Lists, so their
        /// length is fixed by the caller and elements can be changed in place through the indexer.
        /// </summary>
        public VoltTab(VoltIOPinElt[] _aIOPins, KryptonGroupBox _aIOGB, KryptonLabel _aIOReading1,
            KryptonLabel _aIOReading2, KryptonLabel _aIOConnectorLbl, KryptonComboBox _aIOConnectorCBo, KryptonButton _aIOReadBtn,
            KryptonGroupBox _pVoltGB, KryptonGroupBox _pVoltPinGB, KryptonGroupBox _pVoltVoltageGB,
            VoltSetPinElt[] _pVoltPins, KryptonRadioButton _pVoltsOff, KryptonRadioButton _pVoltsGnd, KryptonRadioButton _pVoltsSet,
            KryptonTextBox _pVoltSetVoltage, KryptonLabel _pVoltSetUnits, KryptonButton _pVoltReadBtn, KryptonLabel _pVoltReadValue, KryptonButton _pVoltSetBtn,
            KryptonRadioButton _pActivOff, KryptonRadioButton _pActiv47k, KryptonRadioButton _pActiv511, KryptonRadioButton _pActiv1k,
            KryptonButton _pActivSetBtn, KryptonGroupBox _battVoltGB, KryptonButton _battVoltBtn, KryptonLabel _battVoltLbl)
        {
            // The array references are stored, not copied. Later writes to the caller's arrays
            // show through aIOPins and pVoltPins.
            aIOPins = _aIOPins;
            aIOGB = _aIOGB;
            aIOReading1 = _aIOReading1;
            aIOReading2 = _aIOReading2;

            aIOConnectorLbl = _aIOConnectorLbl;
            aIOConnectorCBo = _aIOConnectorCBo;

            aIOReadBtn = _aIOReadBtn;

            pVoltGB = _pVoltGB;
            pVoltPinGB = _pVoltPinGB;
            pVoltVoltageGB = _pVoltVoltageGB;
            pVoltPins = _pVoltPins;
            pVoltsOff = _pVoltsOff;
            pVoltsGnd = _pVoltsGnd;
            pVoltsSet = _pVoltsSet;

            pVoltSetVoltage = _pVoltSetVoltage;
            // The parameter is _pVoltSetUnits, but the field it fills is pVoltsSetUnits, with an
            // extra s. Search for the field name when tracing its use.
            pVoltsSetUnits = _pVoltSetUnits;

            pVoltReadBtn = _pVoltReadBtn;
            pVoltReadValue = _pVoltReadValue;
            pVoltSetBtn = _pVoltSetBtn;

            pActivOff = _pActivOff; 
            pActiv47k = _pActiv47k;
            pActiv511 = _pActiv511;
            pActiv1k = _pActiv1k;
            pActivSetBtn = _pActivSetBtn;

            battVoltGB = _battVoltGB;
            battVoltBtn = _battVoltBtn;
            battVoltLbl = _battVoltLbl;
        }
        public VoltIOPinElt[] aIOPins;
        public KryptonGroupBox aIOGB;
        public KryptonLabel aIOReading1;
        public KryptonLabel aIOReading2;
        public KryptonLabel aIOConnectorLbl;
        public KryptonComboBox aIOConnectorCBo;

        public KryptonButton aIOReadBtn;

        public KryptonGroupBox pVoltGB;
        public KryptonGroupBox pVoltPinGB;
        public KryptonGroupBox pVoltVoltageGB;
        /// <summary>
        /// Shares the row type VoltSetPinElt, whose assignedPinNum starts at 0 for every element
        /// built by its constructor.
        /// </summary>
        public VoltSetPinElt[] pVoltPins;
        /// <summary>
        /// Three radio buttons for the pin output choice, held as separate fields with no grouping
        /// logic here, so the checked one has to be found by testing each.
        /// </summary>
        public KryptonRadioButton pVoltsOff, pVoltsGnd, pVoltsSet;
        public KryptonTextBox pVoltSetVoltage;
        public KryptonLabel pVoltsSetUnits;
        
        public KryptonButton pVoltReadBtn;
        public KryptonLabel pVoltReadValue;
        public KryptonButton pVoltSetBtn;

        /// <summary>
        /// Four radio buttons, also held apart with no logic tying them together; pActivSetBtn
        /// below sits beside them.
        /// </summary>
        public KryptonRadioButton pActivOff, pActiv47k, pActiv511, pActiv1k;
        public KryptonButton pActivSetBtn;

        public KryptonGroupBox battVoltGB;
        public KryptonButton battVoltBtn;
        public KryptonLabel battVoltLbl;
    };

    /// <summary>
    /// Holds two parallel lists of controls that are switched or indexed together. Both lists must
    /// be non-null before either method runs, since foreach over a null list throws
    /// NullReferenceException, and default(GlobalControls) leaves both null.
    /// </summary>
    public struct GlobalControls
    {
        public GlobalControls(List<KryptonLabel> _labels, List<KryptonComboBox> _cBos)
        {
            labels = _labels;
            cBos = _cBos;
        }
        public List<KryptonLabel> labels;
        public List<KryptonComboBox> cBos;
        /// <summary>
        /// Sets Enabled on every label, then on every combo box, to the same value. Because only
        /// the referenced controls change, calling this on a copy of the struct has the same effect
        /// as calling it on the original. Empty lists make it do nothing.
        /// </summary>
        internal void enable(bool val)
        {
            foreach(KryptonLabel l in labels)
            {
                l.Enabled = val;
            }
            foreach(KryptonComboBox cb in cBos)
            {
                cb.Enabled = val;
            }
        }
        /// <summary>
        /// Gives every combo box the same SelectedIndex with no range check here, so each box must
        /// accept that index. For example, with three boxes, setIndex(2) sets all three to index 2,
        /// which needs at least three items in each. Labels are not touched.
        /// </summary>
        internal void setIndex(int selectedIndex)
        {
            foreach (KryptonComboBox cb in cBos)
                cb.SelectedIndex = selectedIndex;
        }
    };

    public struct FileMenu
    {
        /// <summary>
        /// The parameters share the field names, so this. picks out the field. Without it each line
        /// would assign the parameter to itself and leave the field unset.
        /// </summary>
        public FileMenu(ToolStripMenuItem    open, ToolStripMenuItem    msgOutLoad, ToolStripMenuItem save, ToolStripMenuItem saveAs, ToolStripMenuItem msgInSaveSel,
            ToolStripMenuItem msgInSaveAll, ToolStripMenuItem    msgOutSave,  ToolStripMenuItem exit)
        {
            this.open = open;
            this.msgOutLoad = msgOutLoad;
            this.save = save;
            this.saveAs = saveAs;
            this.msgInSaveSel = msgInSaveSel;
            this.msgInSaveAll = msgInSaveAll;
            this.msgOutSave = msgOutSave;
            this.exit = exit;
        }
        /// <summary>
        /// Each field is the menu item object itself, so event handlers and Enabled or Checked
        /// states can be set through it.
        /// </summary>
        public ToolStripMenuItem open;
        public ToolStripMenuItem msgOutLoad;
        public ToolStripMenuItem save;
        public ToolStripMenuItem saveAs;
        public ToolStripMenuItem msgInSaveSel;
        public ToolStripMenuItem msgInSaveAll;
        public ToolStripMenuItem msgOutSave;
        public ToolStripMenuItem exit;
    };

    public struct EditMenu
    {
        /// <summary>
        /// Takes nineteen ToolStripMenuItem arguments, all of one type. A swapped argument compiles
        /// and binds the wrong item, so keep the call order in line with this list.
        /// </summary>
        public EditMenu(ToolStripMenuItem undo,         ToolStripMenuItem cut,           ToolStripMenuItem copy,                     ToolStripMenuItem   msgInCopyLine, ToolStripMenuItem   msgInCopyData,
            ToolStripMenuItem paste,                    ToolStripMenuItem delete,        ToolStripMenuItem msgInFilt,                ToolStripMenuItem   flagsMsg,      ToolStripMenuItem   flagsConnect,
            ToolStripMenuItem rxStatus,                 ToolStripMenuItem flagsClear,    ToolStripMenuItem flagsDefault,             ToolStripMenuItem   msgOutMod,     ToolStripMenuItem   msgOutIns,
            ToolStripMenuItem msgOutScratch,            ToolStripMenuItem msgOutPM,      ToolStripMenuItem selectAll,                ToolStripMenuItem   clear)
        {
            this.undo = undo;
            this.cut = cut;
            this.copy = copy;
            this.msgInCopyLine = msgInCopyLine;
            this.msgInCopyData = msgInCopyData;
            this.paste = paste;
            this.delete = delete;
            this.msgInFilt = msgInFilt;
            this.flagsMsg = flagsMsg;
            this.flagsConnect = flagsConnect;
            this.rxStatus = rxStatus;
            this.flagsClear = flagsClear;
            this.flagsDefault = flagsDefault;
            this.msgOutMod = msgOutMod;
            this.msgOutIns = msgOutIns;
            this.msgOutScratch = msgOutScratch;
            this.msgOutPM = msgOutPM;
            this.selectAll = selectAll;
            this.clear = clear;
        }
        /// <summary>
        /// The msgIn, flags and msgOut prefixed items sit in the same edit menu as the general
        /// items. Their names match items in MsgInMenu, FlagsMenu and MsgOutMenu, but they are
        /// separate fields filled from separate arguments.
        /// </summary>
        public ToolStripMenuItem undo;
        public ToolStripMenuItem cut;
        public ToolStripMenuItem copy;
        public ToolStripMenuItem msgInCopyLine;
        public ToolStripMenuItem msgInCopyData;
        public ToolStripMenuItem paste;
        public ToolStripMenuItem delete;
        public ToolStripMenuItem msgInFilt;
        public ToolStripMenuItem flagsMsg;
        public ToolStripMenuItem flagsConnect;
        public ToolStripMenuItem rxStatus;
        public ToolStripMenuItem flagsClear;
        public ToolStripMenuItem flagsDefault;
        public ToolStripMenuItem msgOutMod;
        public ToolStripMenuItem msgOutIns;
        public ToolStripMenuItem msgOutScratch;
        public ToolStripMenuItem msgOutPM;
        public ToolStripMenuItem selectAll;
        public ToolStripMenuItem clear;
    };

    public struct HelpMenu
    {
        /// <summary>
        /// Two items, stored with the same this. pattern as the other menus.
        /// </summary>
        public HelpMenu(ToolStripMenuItem contents, ToolStripMenuItem about)
        {
            this.contents = contents;
            this.about = about;
        }
        public ToolStripMenuItem contents;
        public ToolStripMenuItem about;
    };

    public struct MsgInMenu
    {
        /// <summary>
        /// Stores the context menu and its items side by side. The constructor does not add the
        /// items to menu.Items, so whatever builds the menu must do that.
        /// </summary>
        public MsgInMenu(ContextMenuStrip menu, ToolStripMenuItem copyLine,    ToolStripMenuItem copyData,ToolStripMenuItem filt,
            ToolStripMenuItem   rxStatus,   ToolStripMenuItem selAll,          ToolStripMenuItem saveSel, ToolStripMenuItem saveAll,
            ToolStripMenuItem   clear)
        {
            this.menu = menu;
            this.copyLine = copyLine;
            this.copyData = copyData;
            this.filt = filt;
            this.rxStatus = rxStatus;
            this.selAll = selAll;
            this.saveSel = saveSel;
            this.saveAll = saveAll;
            this.clear = clear;
        }
        /// <summary>
        /// The ContextMenuStrip object that owns the items listed below.
        /// </summary>
        public ContextMenuStrip menu;
        public ToolStripMenuItem copyLine;
        public ToolStripMenuItem copyData;
        public ToolStripMenuItem filt;
        public ToolStripMenuItem rxStatus;
        public ToolStripMenuItem selAll;
        public ToolStripMenuItem saveSel;
        public ToolStripMenuItem saveAll;
        public ToolStripMenuItem clear;
    };

    /// <summary>
    /// Holds the context menu for the outgoing message set, together with its items.
    /// </summary>
    public struct MsgOutMenu
    {
        /// <summary>
        /// Stores the strip and eight item references as given and does nothing to menu.Items, so
        /// the passed items must already belong to the strip for them to show.
        /// </summary>
        public MsgOutMenu(ContextMenuStrip menu, ToolStripMenuItem delete, ToolStripMenuItem mod, ToolStripMenuItem ins,
            ToolStripMenuItem scratch, ToolStripMenuItem pM, ToolStripMenuItem save, ToolStripMenuItem load,
            ToolStripMenuItem clear)
        {
            this.menu = menu;
            this.delete = delete;
            this.mod = mod;
            this.ins = ins;
            this.scratch = scratch;
            this.pM = pM;
            this.save = save;
            this.load = load;
            this.clear = clear;
        }
        public ContextMenuStrip menu;
        public ToolStripMenuItem delete;
        public ToolStripMenuItem mod;
        public ToolStripMenuItem ins;
        public ToolStripMenuItem scratch;
        public ToolStripMenuItem pM;
        public ToolStripMenuItem save;
        public ToolStripMenuItem load;
        public ToolStripMenuItem clear;
    };

    /// <summary>
    /// Holds the context menu of the flag boxes, together with its items.
    /// </summary>
    public struct FlagsMenu
    {
        /// <summary>
        /// Like MsgOutMenu, it only stores the strip and its eight items. Seven of them are
        /// ToolStripMenuItem arguments in a row, so the call's order must match this list.
        /// </summary>
        public FlagsMenu(ContextMenuStrip menu, ToolStripMenuItem undo, ToolStripMenuItem cut, ToolStripMenuItem copy,
            ToolStripMenuItem paste, ToolStripMenuItem selAll, ToolStripMenuItem edit, ToolStripMenuItem clear,
            ToolStripMenuItem setDefault)
        {
            this.menu = menu;
            this.undo = undo;
            this.cut = cut;
            this.copy = copy;
            this.paste = paste;
            this.selAll = selAll;
            this.edit = edit;
            this.clear = clear;
            this.setDefault = setDefault;
        }
        public ContextMenuStrip menu;
        public ToolStripMenuItem undo;
        public ToolStripMenuItem cut;
        public ToolStripMenuItem copy;
        public ToolStripMenuItem paste;
        public ToolStripMenuItem selAll;
        public ToolStripMenuItem edit;
        public ToolStripMenuItem clear;
        public ToolStripMenuItem setDefault;
    };
}
