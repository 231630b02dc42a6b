/*
 * Sets up the menu bar and its File, Edit and Help drop-downs, two shared context menus, the
 * top-level split layout with its nine-page navigator, every control of the Connect page and part
 * of the Messages page, then declares the form's control fields. Each menu item and control gets
 * its position, size, text and shortcut here and is wired to a FormMain handler. Several items
 * share one handler, so the flags context menu and the outgoing-message context menu run the same
 * code as their Edit or File counterparts. The method assigns properties to controls already held
 * in fields and constructs none of them, so every referenced field must hold an instance before it
 * runs. It opens with BeginInit and SuspendLayout calls that leave initialization and layout
 * pending until matching EndInit and ResumeLayout calls are made.
 */
namespace J2534_1Tool_0500
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs as a fixed sequence: begin-init and suspend-layout calls first, then one block per
        /// control, with each block's event wiring at its end. Because it only assigns properties
        /// and attaches handlers with +=, a second call would attach every handler again, and each
        /// click or key press would then run its handler twice. All referenced fields must already
        /// be non-null, or the first member access throws NullReferenceException.
        /// </summary>
        private void InitializeMenusAndConnectPage()
        {
            ((System.ComponentModel.ISupportInitialize)(this.confCBoProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navInit)).BeginInit();
            // Pages and group boxes get SuspendLayout as well as BeginInit. BeginInit defers the
            // work a control does on EndInit, while SuspendLayout defers docking and anchoring
            // recalculation, so both are needed for the many Location and Size changes below to be
            // laid out once rather than after each assignment.
            this.navInit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.initGBFI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.initGBFI.Panel)).BeginInit();
            // A Krypton group box exposes its inner Panel as a separate control, and child
            // controls are added to that Panel rather than to the box. The Panel therefore gets
            // its own BeginInit and SuspendLayout, and the Panel is suspended before the box that
            // contains it.
            this.initGBFI.Panel.SuspendLayout();
            // The outer group box is suspended after its Panel; the same Panel-then-box order
            // repeats for every group box in this list.
            this.initGBFI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.initGB5BI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.initGB5BI.Panel)).BeginInit();
            // Same Panel-then-box pattern as the group box above, applied to initGB5BI.
            this.initGB5BI.Panel.SuspendLayout();
            this.initGB5BI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.initCBoDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.initCBoProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFunctMsg)).BeginInit();
            // Pages without inner panels need only the page-level SuspendLayout after their
            // BeginInit.
            this.navFunctMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fctMsgCBoDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fctMsgCBoProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navVolt)).BeginInit();
            // navVolt holds several nested group boxes below, each handled with its own
            // Panel-then-box pair.
            this.navVolt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voltGBBattV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltGBBattV.Panel)).BeginInit();
            this.voltGBBattV.Panel.SuspendLayout();
            // voltGBBattV follows the same Panel-then-box order as the other group boxes.
            this.voltGBBattV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voltGBPrgV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltGBPrgV.Panel)).BeginInit();
            this.voltGBPrgV.Panel.SuspendLayout();
            // voltGBPrgV is followed by three more group boxes (Activate, Volt, Pin), each
            // suspended the same way.
            this.voltGBPrgV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voltPrgVGBActivate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltPrgVGBActivate.Panel)).BeginInit();
            this.voltPrgVGBActivate.Panel.SuspendLayout();
            // voltPrgVGBActivate, like the next two boxes, gets its own Panel and box calls in the
            // same order.
            this.voltPrgVGBActivate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voltPrgVGBVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltPrgVGBVolt.Panel)).BeginInit();
            this.voltPrgVGBVolt.Panel.SuspendLayout();
            // Same Panel-then-box pair for voltPrgVGBVolt.
            this.voltPrgVGBVolt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voltPrgVGBPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltPrgVGBPin.Panel)).BeginInit();
            this.voltPrgVGBPin.Panel.SuspendLayout();
            // Same Panel-then-box pair for voltPrgVGBPin.
            this.voltPrgVGBPin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voltGBAIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltGBAIO.Panel)).BeginInit();
            this.voltGBAIO.Panel.SuspendLayout();
            // voltGBAIO is the last group box on the voltage page to be suspended.
            this.voltGBAIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voltAIOCBoConn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltCBoDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navResults)).BeginInit();
            // navResults holds the results grid, which has its own BeginInit on the next line.
            this.navResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGVResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.globalSCStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.globalSCStatus.Panel1)).BeginInit();
            // A split container exposes Panel1 and Panel2 as separate controls, so each panel gets
            // its own BeginInit and SuspendLayout as well as the container.
            this.globalSCStatus.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.globalSCStatus.Panel2)).BeginInit();
            // Panel2 of the status splitter is suspended separately from Panel1.
            this.globalSCStatus.Panel2.SuspendLayout();
            // The status split container itself is suspended after both of its panels.
            this.globalSCStatus.SuspendLayout();
            // The form itself is suspended last, so no form-level layout pass runs while any of
            // the child blocks below are being set.
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Font = new System.Drawing.Font("Segoe UI", 9F);
            // The order of this array is the left-to-right order of the top menus: File, Edit,
            // Help.
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fMnu,
            this.eMnu,
            this.hMnu});
            // The menu bar sits at the top of the client area and is 24 pixels high, which is why
            // the top-level panel below is recorded at y = 24.
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            // 757 pixels is the same width given to the top-level panel, split container and
            // navigator below.
            this.menu.Size = new System.Drawing.Size(757, 24);
            this.menu.TabIndex = 0;
            this.menu.Text = "menuStrip1";
            // 
            // fMnu
            // 
            this.fMnu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fMnuOpen,
            this.fMnuMsgOutLoad,
            this.toolStripMenuItem1,
            this.fMnuSave,
            this.fMnuSaveAs,
            this.toolStripMenuItem2,
            this.fMnuMsgInSaveSel,
            this.fMnuMsgInSaveAll,
            this.fMnuMsgOutSave,
            this.toolStripMenuItem3,
            this.fMnuExit});
            // The File drop-down holds eleven entries in this order: Open, Load Outgoing Message
            // Set, a separator, Save, Save As, a separator, the two incoming-message saves, Save
            // Outgoing Message Set, a separator and Exit.
            this.fMnu.Name = "fMnu";
            this.fMnu.Size = new System.Drawing.Size(37, 20);
            // An ampersand before a letter underlines it and makes Alt plus that letter select the
            // item: here Alt+F opens File. "E&xit", "&Open" and "Save Cfg File &As..." use the
            // same rule.
            this.fMnu.Text = "&File";
            // DropDownOpening is raised each time the File menu is about to show, before its items
            // appear, so whatever fMnu_DropDownOpening sets on the items is what the user sees
            // that time.
            this.fMnu.DropDownOpening += new System.EventHandler(this.fMnu_DropDownOpening);
            // 
            // fMnuOpen
            // 
            this.fMnuOpen.Name = "fMnuOpen";
            // Keys is a flags enum, so OR-ing the key code O with the Control modifier gives
            // Ctrl+O. A menu item's ShortcutKeys work while the menu is closed, because the form
            // checks them before the focused control handles the key.
            this.fMnuOpen.ShortcutKeys = System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control;
            this.fMnuOpen.Size = new System.Drawing.Size(248, 22);
            this.fMnuOpen.Text = "&Open Cfg File";
            // fMnuOpen_Click is reached both by clicking the item and by Ctrl+O.
            this.fMnuOpen.Click += new System.EventHandler(this.fMnuOpen_Click);
            // 
            // fMnuMsgOutLoad
            // 
            this.fMnuMsgOutLoad.Name = "fMnuMsgOutLoad";
            // No shortcut is set, so this command is reachable only through the menu or through
            // moCMnuLoad, which is wired to the same fMnuMsgOutLoad_Click handler.
            this.fMnuMsgOutLoad.Size = new System.Drawing.Size(248, 22);
            this.fMnuMsgOutLoad.Text = "Load Outgoing Message Set";
            this.fMnuMsgOutLoad.Click += new System.EventHandler(this.fMnuMsgOutLoad_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // Separators are given a 245-pixel width against 248 for the items; the drop-down lays
            // them out to its own width.
            this.toolStripMenuItem1.Size = new System.Drawing.Size(245, 6);
            // 
            // fMnuSave
            // 
            this.fMnuSave.Name = "fMnuSave";
            // Ctrl+S saves; Save As below uses the same S key with Shift added, so the Shift
            // modifier is the only difference between the two shortcuts.
            this.fMnuSave.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            this.fMnuSave.Size = new System.Drawing.Size(248, 22);
            this.fMnuSave.Text = "&Save Cfg File";
            this.fMnuSave.Click += new System.EventHandler(this.fMnuSave_Click);
            // 
            // fMnuSaveAs
            // 
            this.fMnuSaveAs.Name = "fMnuSaveAs";
            // The nested casts combine three flags: S | Shift | Control, giving Ctrl+Shift+S.
            // Removing Shift would collide with fMnuSave's Ctrl+S.
            this.fMnuSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.fMnuSaveAs.Size = new System.Drawing.Size(248, 22);
            this.fMnuSaveAs.Text = "Save Cfg File &As...";
            // fMnuSaveAs_Click is a separate handler from fMnuSave_Click, so the two commands can
            // differ in whether a file name is asked for.
            this.fMnuSaveAs.Click += new System.EventHandler(this.fMnuSaveAs_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(245, 6);
            // 
            // fMnuMsgInSaveSel
            // 
            this.fMnuMsgInSaveSel.Name = "fMnuMsgInSaveSel";
            this.fMnuMsgInSaveSel.Size = new System.Drawing.Size(248, 22);
            this.fMnuMsgInSaveSel.Text = "Save Selected Incoming Message";
            // Saves only the selected incoming message; the "All" variant below has its own
            // handler.
            this.fMnuMsgInSaveSel.Click += new System.EventHandler(this.fMnuMsgInSaveSel_Click);
            // 
            // fMnuMsgInSaveAll
            // 
            this.fMnuMsgInSaveAll.Name = "fMnuMsgInSaveAll";
            this.fMnuMsgInSaveAll.Size = new System.Drawing.Size(248, 22);
            this.fMnuMsgInSaveAll.Text = "Save All Incoming Messages";
            // Neither incoming-message save has a shortcut key.
            this.fMnuMsgInSaveAll.Click += new System.EventHandler(this.fMnuMsgInSaveAll_Click);
            // 
            // fMnuMsgOutSave
            // 
            this.fMnuMsgOutSave.Name = "fMnuMsgOutSave";
            this.fMnuMsgOutSave.Size = new System.Drawing.Size(248, 22);
            this.fMnuMsgOutSave.Text = "Save Outgoing Message Set";
            // fMnuMsgOutSave_Click is also the Click handler of moCMnuSave in the outgoing-message
            // context menu, so both entries run the same code.
            this.fMnuMsgOutSave.Click += new System.EventHandler(this.fMnuMsgOutSave_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(245, 6);
            // 
            // fMnuExit
            // 
            this.fMnuExit.Name = "fMnuExit";
            this.fMnuExit.Size = new System.Drawing.Size(248, 22);
            this.fMnuExit.Text = "E&xit";
            // Exit has only the access key x (from "E&xit") and no ShortcutKeys.
            this.fMnuExit.Click += new System.EventHandler(this.fMnuExit_Click);
            // 
            // eMnu
            // 
            this.eMnu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eMnuUndo,
            this.eMnuSpace1,
            this.eMnuCut,
            this.eMnuCopy,
            this.eMnuMsgInCopyLine,
            this.eMnuMsgInCopyData,
            this.eMnuPaste,
            this.eMnuDelete,
            this.eMnuSpace2,
            this.eMnuMsgInFilt,
            this.eMnuFlagsMsg,
            this.eMnuFlagsConnect,
            this.eMnuRxStatus,
            this.eMnuFlagsClear,
            this.eMnuFlagsDefault,
            this.eMnuMsgOutMod,
            this.eMnuMsgOutIns,
            this.eMnuMsgOutScratch,
            this.eMnuMsgOutPM,
            this.eMnuSelectAll,
            this.eMnuClear});
            // The Edit drop-down lists 21 entries, two of them separators. It mixes commands for
            // text boxes, the incoming grid, the outgoing grid and the flag boxes in one list, and
            // eMnu_DropDownOpening below runs before it appears.
            this.eMnu.Name = "eMnu";
            this.eMnu.Size = new System.Drawing.Size(39, 20);
            this.eMnu.Text = "&Edit";
            // Raised before every opening of the Edit menu, so the handler sees the current focus
            // and selection at that moment.
            this.eMnu.DropDownOpening += new System.EventHandler(this.eMnu_DropDownOpening);
            // 
            // eMnuUndo
            // 
            this.eMnuUndo.Name = "eMnuUndo";
            // Menu shortcuts are processed by the form before the focused control sees the key, so
            // Ctrl+Z typed in a text box runs eMnuUndo_Click rather than the text box's own undo
            // handling; fCMnuUndo runs the same handler.
            this.eMnuUndo.ShortcutKeys = System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control;
            this.eMnuUndo.Size = new System.Drawing.Size(198, 22);
            this.eMnuUndo.Text = "&Undo";
            this.eMnuUndo.Click += new System.EventHandler(this.eMnuUndo_Click);
            // 
            // eMnuSpace1
            // 
            this.eMnuSpace1.Name = "eMnuSpace1";
            this.eMnuSpace1.Size = new System.Drawing.Size(195, 6);
            // 
            // eMnuCut
            // 
            this.eMnuCut.Name = "eMnuCut";
            // Ctrl+X, Ctrl+C and Ctrl+V below follow the same rule as Ctrl+Z: while these items
            // exist, those keys go to eMnuCut_Click, eMnuCopy_Click and eMnuPaste_Click even when
            // a text box has focus.
            this.eMnuCut.ShortcutKeys = System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control;
            this.eMnuCut.Size = new System.Drawing.Size(198, 22);
            this.eMnuCut.Text = "Cu&t";
            this.eMnuCut.Click += new System.EventHandler(this.eMnuCut_Click);
            // 
            // eMnuCopy
            // 
            this.eMnuCopy.Name = "eMnuCopy";
            this.eMnuCopy.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
            this.eMnuCopy.Size = new System.Drawing.Size(198, 22);
            this.eMnuCopy.Text = "&Copy";
            // eMnuCopy_Click is shared with fCMnuCopy in the flags context menu.
            this.eMnuCopy.Click += new System.EventHandler(this.eMnuCopy_Click);
            // 
            // eMnuMsgInCopyLine
            // 
            this.eMnuMsgInCopyLine.Name = "eMnuMsgInCopyLine";
            this.eMnuMsgInCopyLine.Size = new System.Drawing.Size(198, 22);
            this.eMnuMsgInCopyLine.Text = "Copy Line";
            // Copy Line and Copy Data have no shortcut keys, so Ctrl+C is reserved for eMnuCopy.
            this.eMnuMsgInCopyLine.Click += new System.EventHandler(this.eMnuMsgInCopyLine_Click);
            // 
            // eMnuMsgInCopyData
            // 
            this.eMnuMsgInCopyData.Name = "eMnuMsgInCopyData";
            this.eMnuMsgInCopyData.Size = new System.Drawing.Size(198, 22);
            this.eMnuMsgInCopyData.Text = "Copy Data";
            this.eMnuMsgInCopyData.Click += new System.EventHandler(this.eMnuMsgInCopyData_Click);
            // 
            // eMnuPaste
            // 
            this.eMnuPaste.Name = "eMnuPaste";
            // Ctrl+V paste; fCMnuPaste runs the same eMnuPaste_Click handler.
            this.eMnuPaste.ShortcutKeys = System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control;
            this.eMnuPaste.Size = new System.Drawing.Size(198, 22);
            this.eMnuPaste.Text = "&Paste";
            this.eMnuPaste.Click += new System.EventHandler(this.eMnuPaste_Click);
            // 
            // eMnuDelete
            // 
            this.eMnuDelete.Name = "eMnuDelete";
            // A bare Delete key with no modifier is registered as a menu shortcut. By the same
            // form-level rule, pressing Delete while a text box has focus runs eMnuDelete_Click,
            // which moCMnuDelete also uses.
            this.eMnuDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.eMnuDelete.Size = new System.Drawing.Size(198, 22);
            this.eMnuDelete.Text = "&Delete";
            this.eMnuDelete.Click += new System.EventHandler(this.eMnuDelete_Click);
            // 
            // eMnuSpace2
            // 
            this.eMnuSpace2.Name = "eMnuSpace2";
            this.eMnuSpace2.Size = new System.Drawing.Size(195, 6);
            // 
            // eMnuMsgInFilt
            // 
            this.eMnuMsgInFilt.Name = "eMnuMsgInFilt";
            this.eMnuMsgInFilt.Size = new System.Drawing.Size(198, 22);
            // Make Filter has its own handler and no shortcut.
            this.eMnuMsgInFilt.Text = "Make Filter";
            this.eMnuMsgInFilt.Click += new System.EventHandler(this.eMnuMsgInFilt_Click);
            // 
            // eMnuFlagsMsg
            // 
            this.eMnuFlagsMsg.Name = "eMnuFlagsMsg";
            this.eMnuFlagsMsg.Size = new System.Drawing.Size(198, 22);
            // eMnuFlagsMsg and eMnuFlagsConnect below both show the text "Edit Flags" but are
            // wired to different handlers, so code that refers to either must go by the field, not
            // by the displayed text.
            this.eMnuFlagsMsg.Text = "Edit Flags";
            this.eMnuFlagsMsg.Click += new System.EventHandler(this.eMnuFlagsMsg_Click);
            // 
            // eMnuFlagsConnect
            // 
            this.eMnuFlagsConnect.Name = "eMnuFlagsConnect";
            this.eMnuFlagsConnect.Size = new System.Drawing.Size(198, 22);
            this.eMnuFlagsConnect.Text = "Edit Flags";
            // eMnuFlagsConnect_Click is separate from eMnuFlagsMsg_Click and from the context
            // menu's fCMnuEdit_Click.
            this.eMnuFlagsConnect.Click += new System.EventHandler(this.eMnuFlagsConnect_Click);
            // 
            // eMnuRxStatus
            // 
            this.eMnuRxStatus.Name = "eMnuRxStatus";
            this.eMnuRxStatus.Size = new System.Drawing.Size(198, 22);
            this.eMnuRxStatus.Text = "Rx Status";
            // Rx Status has its own handler and no shortcut.
            this.eMnuRxStatus.Click += new System.EventHandler(this.eMnuRxStatus_Click);
            // 
            // eMnuFlagsClear
            // 
            this.eMnuFlagsClear.Name = "eMnuFlagsClear";
            this.eMnuFlagsClear.Size = new System.Drawing.Size(198, 22);
            this.eMnuFlagsClear.Text = "Clear Flags";
            // eMnuFlagsClear_Click also serves fCMnuClear in the flags context menu.
            this.eMnuFlagsClear.Click += new System.EventHandler(this.eMnuFlagsClear_Click);
            // 
            // eMnuFlagsDefault
            // 
            this.eMnuFlagsDefault.Name = "eMnuFlagsDefault";
            this.eMnuFlagsDefault.Size = new System.Drawing.Size(198, 22);
            this.eMnuFlagsDefault.Text = "Set Default Flags";
            // eMnuFlagsDefault_Click also serves fCMnuDefault in the flags context menu.
            this.eMnuFlagsDefault.Click += new System.EventHandler(this.eMnuFlagsDefault_Click);
            // 
            // eMnuMsgOutMod
            // 
            this.eMnuMsgOutMod.Name = "eMnuMsgOutMod";
            this.eMnuMsgOutMod.Size = new System.Drawing.Size(198, 22);
            this.eMnuMsgOutMod.Text = "Edit Message";
            // The four outgoing-message commands that follow (Edit, Add, Copy to Scratch Pad, Make
            // Periodic Message) share their handlers with the matching moCMnu items, so a change
            // to any of these handlers affects both menus.
            this.eMnuMsgOutMod.Click += new System.EventHandler(this.eMnuMsgOutMod_Click);
            // 
            // eMnuMsgOutIns
            // 
            this.eMnuMsgOutIns.Name = "eMnuMsgOutIns";
            this.eMnuMsgOutIns.Size = new System.Drawing.Size(198, 22);
            this.eMnuMsgOutIns.Text = "Add Message";
            // eMnuMsgOutIns_Click is also moCMnuIns's handler.
            this.eMnuMsgOutIns.Click += new System.EventHandler(this.eMnuMsgOutIns_Click);
            // 
            // eMnuMsgOutScratch
            // 
            this.eMnuMsgOutScratch.Name = "eMnuMsgOutScratch";
            this.eMnuMsgOutScratch.Size = new System.Drawing.Size(198, 22);
            this.eMnuMsgOutScratch.Text = "Copy to Scratch Pad";
            // eMnuMsgOutScratch_Click is also moCMnuScratch's handler.
            this.eMnuMsgOutScratch.Click += new System.EventHandler(this.eMnuMsgOutScratch_Click);
            // 
            // eMnuMsgOutPM
            // 
            this.eMnuMsgOutPM.Name = "eMnuMsgOutPM";
            this.eMnuMsgOutPM.Size = new System.Drawing.Size(198, 22);
            this.eMnuMsgOutPM.Text = "Make Periodic Message";
            // eMnuMsgOutPM_Click is also moCMnuMakePM's handler.
            this.eMnuMsgOutPM.Click += new System.EventHandler(this.eMnuMsgOutPM_Click);
            // 
            // eMnuSelectAll
            // 
            this.eMnuSelectAll.Name = "eMnuSelectAll";
            // Ctrl+A goes to eMnuSelectAll_Click under the same form-level shortcut rule;
            // fCMnuSelectAll uses that handler too.
            this.eMnuSelectAll.ShortcutKeys = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
            this.eMnuSelectAll.Size = new System.Drawing.Size(198, 22);
            this.eMnuSelectAll.Text = "Select &All";
            this.eMnuSelectAll.Click += new System.EventHandler(this.eMnuSelectAll_Click);
            // 
            // eMnuClear
            // 
            this.eMnuClear.Name = "eMnuClear";
            this.eMnuClear.Size = new System.Drawing.Size(198, 22);
            this.eMnuClear.Text = "Clear";
            // Clear is the last Edit entry and has no shortcut.
            this.eMnuClear.Click += new System.EventHandler(this.eMnuClear_Click);
            // 
            // hMnu
            // 
            this.hMnu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hMnuContents,
            this.hMnuAbout});
            // Help holds two items and, unlike File and Edit, has no DropDownOpening handler. Its
            // text has no ampersand, so it has no Alt access key.
            this.hMnu.Name = "hMnu";
            this.hMnu.Size = new System.Drawing.Size(44, 20);
            this.hMnu.Text = "Help";
            // 
            // hMnuContents
            // 
            this.hMnuContents.Enabled = false;
            this.hMnuContents.Name = "hMnuContents";
            this.hMnuContents.Size = new System.Drawing.Size(131, 22);
            this.hMnuContents.Text = "Contents...";
            // 
            // hMnuAbout
            // 
            this.hMnuAbout.Name = "hMnuAbout";
            this.hMnuAbout.Size = new System.Drawing.Size(131, 22);
            this.hMnuAbout.Text = "About...";
            // About is the only Help item that gets a Click handler in this method.
            this.hMnuAbout.Click += new System.EventHandler(this.hMnuAbout_Click);
            // 
            // globalPanelTopLevel
            // 
            this.globalPanelTopLevel.Controls.Add(this.globalSCTopLevel);
            // With Dock set to Fill, the Location and Size lines below are starting values only;
            // at layout time the panel is sized to the client area left by the form's other docked
            // controls.
            this.globalPanelTopLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.globalPanelTopLevel.Location = new System.Drawing.Point(0, 24);
            this.globalPanelTopLevel.Name = "globalPanelTopLevel";
            // 501 pixels high; with the 24-pixel menu above, the client area comes to 525 pixels
            // at these starting values.
            this.globalPanelTopLevel.Size = new System.Drawing.Size(757, 501);
            this.globalPanelTopLevel.TabIndex = 1;
            // 
            // globalSCTopLevel
            // 
            this.globalSCTopLevel.Cursor = System.Windows.Forms.Cursors.Default;
            // Docked to fill the top-level panel, so its 757 by 501 size follows the panel.
            this.globalSCTopLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            // With Panel2 fixed, a resize of the form changes only Panel1's height: the navigator
            // grows or shrinks while the status strip keeps its height.
            this.globalSCTopLevel.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            // The user cannot drag the splitter, so SplitterDistance stays as set in code.
            this.globalSCTopLevel.IsSplitterFixed = true;
            this.globalSCTopLevel.Location = new System.Drawing.Point(0, 0);
            this.globalSCTopLevel.Name = "globalSCTopLevel";
            // Horizontal orientation stacks the panels top and bottom, so SplitterDistance is
            // measured in pixels down from the top edge.
            this.globalSCTopLevel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // globalSCTopLevel.Panel1
            // 
            this.globalSCTopLevel.Panel1.Controls.Add(this.navigator);
            // 
            // globalSCTopLevel.Panel2
            // 
            this.globalSCTopLevel.Panel2.Controls.Add(this.globalSCStatus);
            this.globalSCTopLevel.Size = new System.Drawing.Size(757, 501);
            // Worked numbers: the container is 501 pixels high and the distance is 471, so Panel1
            // (the navigator) gets 471 pixels and the splitter bar plus Panel2 (the status
            // splitter) share the remaining 30.
            this.globalSCTopLevel.SplitterDistance = 471;
            this.globalSCTopLevel.TabIndex = 0;
            // 
            // navigator
            // 
            this.navigator.AllowPageReorder = false;
            // No navigator buttons are shown, and the close button is both hidden and given no
            // action, so pages cannot be closed from the tab strip.
            this.navigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.navigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.navigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigator.Location = new System.Drawing.Point(0, 0);
            this.navigator.Name = "navigator";
            // Page backgrounds use the PanelClient palette style.
            this.navigator.PageBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            // Page indexes follow this order: 0 Connect, 1 Messages, 2 Periodic Messages, 3
            // Filters, 4 Config, 5 Init, 6 Functional Messages, 7 Volt, 8 Results.
            this.navigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.navConnect,
            this.navMessages,
            this.navPeriodicMessages,
            this.navFilters,
            this.navConfig,
            this.navInit,
            this.navFunctMsg,
            this.navVolt,
            this.navResults});
            // Worked from the order above: index 7 is navVolt, so this value makes the voltage
            // page the one selected once initialization finishes. Reordering the AddRange list
            // would change which page this selects.
            this.navigator.SelectedIndex = 7;
            // 757 by 471 matches Panel1's width and its 471-pixel height from the split above.
            this.navigator.Size = new System.Drawing.Size(757, 471);
            this.navigator.TabIndex = 0;
            // 
            // navConnect
            // 
            this.navConnect.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            // Controls.Add appends, and a lower index is nearer the front in z-order. These four
            // group boxes do not overlap (see the bounds traced below), so the order affects only
            // stacking, not what is visible.
            this.navConnect.Controls.Add(this.conGBInfo);
            this.navConnect.Controls.Add(this.conGBInterface);
            this.navConnect.Controls.Add(this.conGBDevices);
            this.navConnect.Controls.Add(this.conGBConnect);
            this.navConnect.Flags = 65534;
            this.navConnect.LastVisibleSet = true;
            this.navConnect.MinimumSize = new System.Drawing.Size(50, 50);
            this.navConnect.Name = "navConnect";
            // Page size 755 by 444 against the navigator's 757 by 471: the navigator keeps 2
            // pixels of width and 27 of height for its own tab strip and borders.
            this.navConnect.Size = new System.Drawing.Size(755, 444);
            this.navConnect.Text = "Connect";
            this.navConnect.ToolTipTitle = "Page ToolTip";
            this.navConnect.UniqueName = "D695B06F669D428FA48DBC3EB1825C2F";
            // 
            // conGBInfo
            // 
            this.conGBInfo.Location = new System.Drawing.Point(461, 11);
            this.conGBInfo.Name = "conGBInfo";
            // 
            // conGBInfo.Panel
            // 
            this.conGBInfo.Panel.Controls.Add(this.conDevCheckBox1PrependDash2);
            this.conGBInfo.Panel.Controls.Add(this.conDevCheckBox1PrependDash1);
            this.conGBInfo.Panel.Controls.Add(this.conDevWLblData);
            this.conGBInfo.Panel.Controls.Add(this.conDevBtnClose);
            this.conGBInfo.Panel.Controls.Add(this.conDevBtnOpen);
            this.conGBInfo.Panel.Controls.Add(this.conDevBtnDiscover);
            this.conGBInfo.Panel.Controls.Add(this.conDevCBoDevice);
            this.conGBInfo.Panel.Controls.Add(this.conDevLblDevice);
            // 173 pixels high starting at y = 11 ends at 184, so the lower row of group boxes at y
            // = 185 starts one pixel below.
            this.conGBInfo.Size = new System.Drawing.Size(283, 173);
            this.conGBInfo.TabIndex = 11;
            this.conGBInfo.Values.Heading = "J2534 Devices";
            // 
            // conDevCheckBox1PrependDash2
            // 
            this.conDevCheckBox1PrependDash2.Enabled = false;
            // The two check boxes share the heading row: x 83 to 173 and x 181 to 271, both 90
            // wide and 20 high at y = 0.
            this.conDevCheckBox1PrependDash2.Location = new System.Drawing.Point(181, 0);
            this.conDevCheckBox1PrependDash2.Name = "conDevCheckBox1PrependDash2";
            this.conDevCheckBox1PrependDash2.Size = new System.Drawing.Size(90, 20);
            this.conDevCheckBox1PrependDash2.TabIndex = 15;
            this.conDevCheckBox1PrependDash2.Values.Text = "Prepend \'-2\'";
            this.conDevCheckBox1PrependDash2.Click += new System.EventHandler(this.conDevCheckBox1PrependDash2_Click);
            // 
            // conDevCheckBox1PrependDash1
            // 
            this.conDevCheckBox1PrependDash1.Enabled = false;
            this.conDevCheckBox1PrependDash1.Location = new System.Drawing.Point(83, 0);
            this.conDevCheckBox1PrependDash1.Name = "conDevCheckBox1PrependDash1";
            this.conDevCheckBox1PrependDash1.Size = new System.Drawing.Size(90, 20);
            this.conDevCheckBox1PrependDash1.TabIndex = 14;
            this.conDevCheckBox1PrependDash1.Values.Text = "Prepend \'-1\'";
            this.conDevCheckBox1PrependDash1.Click += new System.EventHandler(this.conDevCheckBox1PrependDash1_Click);
            // 
            // conDevWLblData
            // 
            this.conDevWLblData.AutoSize = false;
            this.conDevWLblData.Font = new System.Drawing.Font("Segoe UI", 9F);
            // Equal red, green and blue values of 59 give a dark grey; conIfaceWLblData and
            // conInfoWLblInfo use the same colour, so a colour change must be repeated in all
            // three labels.
            this.conDevWLblData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            // y = 69 places the label just below the button row, which spans y 41 to 67 (41 + 25
            // plus the one-pixel offset of Open and Close).
            this.conDevWLblData.Location = new System.Drawing.Point(4, 69);
            this.conDevWLblData.Name = "conDevWLblData";
            this.conDevWLblData.Size = new System.Drawing.Size(237, 78);
            // 
            // conDevBtnClose
            // 
            this.conDevBtnClose.Enabled = false;
            // Close's right edge is 206 + 65 = 271, the same as the device combo box (8 + 263) and
            // the second Prepend check box (181 + 90), so the row lines up on the right.
            this.conDevBtnClose.Location = new System.Drawing.Point(206, 42);
            this.conDevBtnClose.Name = "conDevBtnClose";
            this.conDevBtnClose.Size = new System.Drawing.Size(65, 25);
            this.conDevBtnClose.TabIndex = 8;
            this.conDevBtnClose.Values.Text = "Close";
            this.conDevBtnClose.Click += new System.EventHandler(this.conDevBtnClose_Click);
            // 
            // conDevBtnOpen
            // 
            this.conDevBtnOpen.Enabled = false;
            this.conDevBtnOpen.Location = new System.Drawing.Point(108, 42);
            this.conDevBtnOpen.Name = "conDevBtnOpen";
            this.conDevBtnOpen.Size = new System.Drawing.Size(65, 25);
            this.conDevBtnOpen.TabIndex = 7;
            this.conDevBtnOpen.Values.Text = "Open";
            this.conDevBtnOpen.Click += new System.EventHandler(this.conDevBtnOpen_Click);
            // 
            // conDevBtnDiscover
            // 
            this.conDevBtnDiscover.Enabled = false;
            // Discover sits at y = 41, one pixel higher than Open and Close at y = 42.
            this.conDevBtnDiscover.Location = new System.Drawing.Point(7, 41);
            this.conDevBtnDiscover.Name = "conDevBtnDiscover";
            this.conDevBtnDiscover.Size = new System.Drawing.Size(65, 25);
            this.conDevBtnDiscover.TabIndex = 6;
            this.conDevBtnDiscover.Values.Text = "Discover";
            this.conDevBtnDiscover.Click += new System.EventHandler(this.conDevBtnDiscover_Click);
            // 
            // conDevCBoDevice
            // 
            this.conDevCBoDevice.DropDownWidth = 313;
            // DropDownStyle is left at its default here, unlike conIfaceCBoInterface and the
            // protocol boxes, which are set to DropDownList.
            this.conDevCBoDevice.Enabled = false;
            this.conDevCBoDevice.Location = new System.Drawing.Point(8, 17);
            this.conDevCBoDevice.Name = "conDevCBoDevice";
            this.conDevCBoDevice.Size = new System.Drawing.Size(263, 21);
            this.conDevCBoDevice.TabIndex = 5;
            // SelectedIndexChanged is raised both for a user pick and for any code that changes
            // the selection, so the handler runs in both cases.
            this.conDevCBoDevice.SelectedIndexChanged += new System.EventHandler(this.conDevCBoDevice_SelectedIndexChanged);
            // 
            // conDevLblDevice
            // 
            this.conDevLblDevice.Location = new System.Drawing.Point(4, -3);
            this.conDevLblDevice.Name = "conDevLblDevice";
            this.conDevLblDevice.Size = new System.Drawing.Size(49, 20);
            // TabIndex 6 is also Discover's, but with TabStop off the label never takes focus, so
            // the shared number has no effect on tab order.
            this.conDevLblDevice.TabIndex = 6;
            this.conDevLblDevice.TabStop = false;
            this.conDevLblDevice.Values.Text = "Device:";
            // 
            // conGBInterface
            // 
            this.conGBInterface.Location = new System.Drawing.Point(5, 11);
            this.conGBInterface.Margin = new System.Windows.Forms.Padding(5);
            this.conGBInterface.Name = "conGBInterface";
            // 
            // conGBInterface.Panel
            // 
            this.conGBInterface.Panel.Controls.Add(this.conIfaceBtnUnload);
            this.conGBInterface.Panel.Controls.Add(this.conIfaceTbPathToDll);
            this.conGBInterface.Panel.Controls.Add(this.conIfaceWLblData);
            this.conGBInterface.Panel.Controls.Add(this.conIfaceBtnLoad);
            this.conGBInterface.Panel.Controls.Add(this.conIfaceCBoInterface);
            this.conGBInterface.Panel.Controls.Add(this.conIfaceLblPathToDll);
            this.conGBInterface.Panel.Controls.Add(this.conIfaceLblInterface);
            this.conGBInterface.Panel.Margin = new System.Windows.Forms.Padding(5);
            this.conGBInterface.Size = new System.Drawing.Size(445, 173);
            this.conGBInterface.TabIndex = 12;
            this.conGBInterface.Values.Heading = "J2534 Interfaces";
            // 
            // conIfaceBtnUnload
            // 
            this.conIfaceBtnUnload.Location = new System.Drawing.Point(353, 81);
            this.conIfaceBtnUnload.Name = "conIfaceBtnUnload";
            // Unload sits at x 353 to 429, under Load at the same x, with 3 pixels between Load's
            // bottom (53 + 25) and Unload's top at 81.
            this.conIfaceBtnUnload.Size = new System.Drawing.Size(76, 25);
            this.conIfaceBtnUnload.TabIndex = 4;
            this.conIfaceBtnUnload.Values.Text = "Unload DLL";
            this.conIfaceBtnUnload.Click += new System.EventHandler(this.conIfaceBtnUnload_Click);
            // 
            // conIfaceTbPathToDll
            // 
            this.conIfaceTbPathToDll.Enabled = false;
            this.conIfaceTbPathToDll.Location = new System.Drawing.Point(7, 53);
            this.conIfaceTbPathToDll.Name = "conIfaceTbPathToDll";
            this.conIfaceTbPathToDll.ReadOnly = true;
            this.conIfaceTbPathToDll.Size = new System.Drawing.Size(340, 23);
            this.conIfaceTbPathToDll.TabIndex = 2;
            this.conIfaceTbPathToDll.WordWrap = false;
            // 
            // conIfaceWLblData
            // 
            this.conIfaceWLblData.AutoSize = false;
            this.conIfaceWLblData.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.conIfaceWLblData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.conIfaceWLblData.Location = new System.Drawing.Point(7, 81);
            this.conIfaceWLblData.Name = "conIfaceWLblData";
            this.conIfaceWLblData.Size = new System.Drawing.Size(340, 66);
            // In the C# string each \r\n is a line break and \\ a single backslash, so the label
            // starts with three lines of placeholder text until code replaces it.
            this.conIfaceWLblData.Text = "Vendor:\r\nDevive:\r\nC:\\Path to DLL";
            // 
            // conIfaceBtnLoad
            // 
            this.conIfaceBtnLoad.Location = new System.Drawing.Point(353, 53);
            this.conIfaceBtnLoad.Name = "conIfaceBtnLoad";
            this.conIfaceBtnLoad.Size = new System.Drawing.Size(76, 25);
            this.conIfaceBtnLoad.TabIndex = 3;
            this.conIfaceBtnLoad.Values.Text = "Load DLL";
            this.conIfaceBtnLoad.Click += new System.EventHandler(this.conIfaceBtnLoad_Click);
            // 
            // conIfaceCBoInterface
            // 
            this.conIfaceCBoInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conIfaceCBoInterface.DropDownWidth = 313;
            this.conIfaceCBoInterface.Location = new System.Drawing.Point(7, 14);
            this.conIfaceCBoInterface.Name = "conIfaceCBoInterface";
            this.conIfaceCBoInterface.Size = new System.Drawing.Size(340, 21);
            this.conIfaceCBoInterface.TabIndex = 1;
            // conIfaceCBoInterface_SelectedIndexChanged runs for each selection change of the
            // interface list.
            this.conIfaceCBoInterface.SelectedIndexChanged += new System.EventHandler(this.conIfaceCBoInterface_SelectedIndexChanged);
            // 
            // conIfaceLblPathToDll
            // 
            this.conIfaceLblPathToDll.Location = new System.Drawing.Point(7, 36);
            this.conIfaceLblPathToDll.Name = "conIfaceLblPathToDll";
            this.conIfaceLblPathToDll.Size = new System.Drawing.Size(76, 20);
            // Both labels in this box use TabIndex 0 with TabStop off, so neither enters the tab
            // order.
            this.conIfaceLblPathToDll.TabIndex = 0;
            this.conIfaceLblPathToDll.TabStop = false;
            this.conIfaceLblPathToDll.Values.Text = "Path to DLL:";
            // 
            // conIfaceLblInterface
            // 
            this.conIfaceLblInterface.Location = new System.Drawing.Point(7, -2);
            this.conIfaceLblInterface.Name = "conIfaceLblInterface";
            this.conIfaceLblInterface.Size = new System.Drawing.Size(61, 20);
            this.conIfaceLblInterface.TabIndex = 0;
            this.conIfaceLblInterface.TabStop = false;
            this.conIfaceLblInterface.Values.Text = "Interface:";
            // 
            // conGBDevices
            // 
            this.conGBDevices.Location = new System.Drawing.Point(5, 185);
            this.conGBDevices.Margin = new System.Windows.Forms.Padding(5);
            this.conGBDevices.Name = "conGBDevices";
            // 
            // conGBDevices.Panel
            // 
            this.conGBDevices.Panel.Controls.Add(this.conInfoWLblInfo);
            this.conGBDevices.Panel.Margin = new System.Windows.Forms.Padding(5);
            // 5 + 347 = 352 for the right edge, leaving 4 pixels before conGBConnect at x = 356.
            this.conGBDevices.Size = new System.Drawing.Size(347, 253);
            this.conGBDevices.TabIndex = 13;
            this.conGBDevices.Values.Heading = "J2534 Device Information";
            // 
            // conInfoWLblInfo
            // 
            this.conInfoWLblInfo.AutoSize = false;
            this.conInfoWLblInfo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.conInfoWLblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.conInfoWLblInfo.Location = new System.Drawing.Point(8, 0);
            this.conInfoWLblInfo.Name = "conInfoWLblInfo";
            this.conInfoWLblInfo.Size = new System.Drawing.Size(332, 165);
            // Blank \r\n pairs after each heading leave empty lines under "Supported Protocols:",
            // "Device Firmware Version:" and "DLL Version:" until code writes the values.
            this.conInfoWLblInfo.Text = "Supported Protocols:\r\n\r\n\r\n\r\nDevice Firmware Version:\r\n\r\n\r\nDLL Version:\r\n\r\n";
            // 
            // conGBConnect
            // 
            this.conGBConnect.Location = new System.Drawing.Point(356, 185);
            this.conGBConnect.Name = "conGBConnect";
            // 
            // conGBConnect.Panel
            // 
            this.conGBConnect.Panel.Controls.Add(this.conConLblConnFlagsLog);
            this.conGBConnect.Panel.Controls.Add(this.conConTbConnFlagsLog);
            this.conGBConnect.Panel.Controls.Add(this.conConBtnDisconnectLog);
            this.conGBConnect.Panel.Controls.Add(this.conConBtnConnectLog);
            this.conGBConnect.Panel.Controls.Add(this.conConTbLogAddrRem);
            this.conGBConnect.Panel.Controls.Add(this.conConLblLogAddrRem);
            this.conGBConnect.Panel.Controls.Add(this.conConTbLogAddrLoc);
            this.conGBConnect.Panel.Controls.Add(this.conConLblLogAddrLoc);
            this.conGBConnect.Panel.Controls.Add(this.conConTbTxFlagsLogRem);
            this.conGBConnect.Panel.Controls.Add(this.conConLblTxFlagsLogRem);
            this.conGBConnect.Panel.Controls.Add(this.conConTbTxFlagsLogLoc);
            this.conGBConnect.Panel.Controls.Add(this.conConCBoProtocolLog);
            this.conGBConnect.Panel.Controls.Add(this.conConLblProtocolLog);
            this.conGBConnect.Panel.Controls.Add(this.conConCBoConnector);
            this.conGBConnect.Panel.Controls.Add(this.conConLblConnector);
            this.conGBConnect.Panel.Controls.Add(this.conConCBoProtocolPhys);
            this.conGBConnect.Panel.Controls.Add(this.conConTbPS);
            this.conGBConnect.Panel.Controls.Add(this.conConCBoBaudrate);
            this.conGBConnect.Panel.Controls.Add(this.conConLblBaudrate);
            this.conGBConnect.Panel.Controls.Add(this.conConBtnDisconnectPhys);
            this.conGBConnect.Panel.Controls.Add(this.conConBtnConnectPhys);
            this.conGBConnect.Panel.Controls.Add(this.conConLblProtocolPhys);
            this.conGBConnect.Panel.Controls.Add(this.conConTbConFlagsPhys);
            this.conGBConnect.Panel.Controls.Add(this.conConLblConFlagsPhys);
            this.conGBConnect.Panel.Controls.Add(this.conConLblPS);
            this.conGBConnect.Panel.Controls.Add(this.conConTbDataPhase);
            this.conGBConnect.Panel.Controls.Add(this.conConLblDataPhase);
            this.conGBConnect.Panel.Controls.Add(this.conConLblTxFlagsLogLoc);
            this.conGBConnect.Size = new System.Drawing.Size(388, 253);
            this.conGBConnect.TabIndex = 10;
            this.conGBConnect.Values.Heading = "Connect";
            // 
            // conConLblConnFlagsLog
            // 
            this.conConLblConnFlagsLog.Enabled = false;
            this.conConLblConnFlagsLog.Location = new System.Drawing.Point(289, 41);
            this.conConLblConnFlagsLog.Name = "conConLblConnFlagsLog";
            this.conConLblConnFlagsLog.Size = new System.Drawing.Size(97, 20);
            this.conConLblConnFlagsLog.TabIndex = 36;
            this.conConLblConnFlagsLog.TabStop = false;
            this.conConLblConnFlagsLog.Values.Text = "Log Conn Flags:";
            // 
            // conConTbConnFlagsLog
            // 
            this.conConTbConnFlagsLog.ContextMenuStrip = this.fCMnu;
            this.conConTbConnFlagsLog.Enabled = false;
            // x 289 + 90 = 379, sitting to the right of the local Tx flags box, which ends at 195
            // + 85 = 280.
            this.conConTbConnFlagsLog.Location = new System.Drawing.Point(289, 60);
            this.conConTbConnFlagsLog.Name = "conConTbConnFlagsLog";
            this.conConTbConnFlagsLog.Size = new System.Drawing.Size(90, 23);
            // TabIndex 35 puts this box after the logical Disconnect button (34) in tab order,
            // even though it sits near the top of the box.
            this.conConTbConnFlagsLog.TabIndex = 35;
            // flagsTT is a ToolTip extender: SetToolTip stores the text against this control, and
            // the same text is set on four more boxes in this method.
            this.flagsTT.SetToolTip(this.conConTbConnFlagsLog, "Right Click to Edit Flags");
            this.conConTbConnFlagsLog.WordWrap = false;
            // This logical connect-flags box shares conConTbConFlags_Enter with the physical flags
            // box, while the two logical Tx flag boxes use msgsTbTXOutFlags_Enter instead.
            this.conConTbConnFlagsLog.Enter += new System.EventHandler(this.conConTbConFlags_Enter);
            // Key filtering goes through TextBox_Hex_Field_KeyPress, the same handler used by the
            // other flag boxes and the pin select box.
            this.conConTbConnFlagsLog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Hex_Field_KeyPress);
            // ctrl_Leave is shared by the flag boxes and the outgoing-message grid, so it runs
            // whenever focus leaves any of them.
            this.conConTbConnFlagsLog.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // fCMnu
            // 
            this.fCMnu.Font = new System.Drawing.Font("Segoe UI", 9F);
            // Context menu order: Undo, separator, Cut, Copy, Paste, separator, Select All,
            // separator, Edit Flags, Clear Flags, Set Default Flags.
            this.fCMnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fCMnuUndo,
            this.toolStripMenuItem6,
            this.fCMnuCut,
            this.fCMnuCopy,
            this.fCMnuPaste,
            this.toolStripMenuItem7,
            this.fCMnuSelectAll,
            this.toolStripMenuItem8,
            this.fCMnuEdit,
            this.fCMnuClear,
            this.fCMnuDefault});
            // The Name string differs from the field name fCMnu, so any lookup by name must use
            // "contextMenuFlags".
            this.fCMnu.Name = "contextMenuFlags";
            // Worked size: eight items at 22 pixels (176) plus three separators at 6 (18) gives
            // 194, and the stored 198 adds 4 for the strip's padding; with its default AutoSize
            // the strip recomputes this from its items.
            this.fCMnu.Size = new System.Drawing.Size(162, 198);
            // Opening is a cancelable event: if fCMnu_Opening sets e.Cancel to true, the menu does
            // not appear for that right-click.
            this.fCMnu.Opening += new System.ComponentModel.CancelEventHandler(this.fCMnu_Opening);
            // 
            // fCMnuUndo
            // 
            this.fCMnuUndo.Name = "fCMnuUndo";
            this.fCMnuUndo.Size = new System.Drawing.Size(161, 22);
            this.fCMnuUndo.Text = "Undo";
            // Context items carry no ShortcutKeys; Ctrl+Z and the other keys belong to the Edit
            // menu items, whose handlers these items reuse.
            this.fCMnuUndo.Click += new System.EventHandler(this.eMnuUndo_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(158, 6);
            // 
            // fCMnuCut
            // 
            this.fCMnuCut.Name = "fCMnuCut";
            this.fCMnuCut.Size = new System.Drawing.Size(161, 22);
            this.fCMnuCut.Text = "Cut";
            // Cut, Copy and Paste in this menu call the Edit menu handlers, so any change to those
            // handlers also changes this menu.
            this.fCMnuCut.Click += new System.EventHandler(this.eMnuCut_Click);
            // 
            // fCMnuCopy
            // 
            this.fCMnuCopy.Name = "fCMnuCopy";
            this.fCMnuCopy.Size = new System.Drawing.Size(161, 22);
            this.fCMnuCopy.Text = "Copy";
            this.fCMnuCopy.Click += new System.EventHandler(this.eMnuCopy_Click);
            // 
            // fCMnuPaste
            // 
            this.fCMnuPaste.Name = "fCMnuPaste";
            this.fCMnuPaste.Size = new System.Drawing.Size(161, 22);
            this.fCMnuPaste.Text = "Paste";
            this.fCMnuPaste.Click += new System.EventHandler(this.eMnuPaste_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(158, 6);
            // 
            // fCMnuSelectAll
            // 
            this.fCMnuSelectAll.Name = "fCMnuSelectAll";
            this.fCMnuSelectAll.Size = new System.Drawing.Size(161, 22);
            this.fCMnuSelectAll.Text = "Select All";
            // Select All here reuses eMnuSelectAll_Click, the Ctrl+A handler.
            this.fCMnuSelectAll.Click += new System.EventHandler(this.eMnuSelectAll_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(158, 6);
            // 
            // fCMnuEdit
            // 
            this.fCMnuEdit.Name = "fCMnuEdit";
            this.fCMnuEdit.Size = new System.Drawing.Size(161, 22);
            this.fCMnuEdit.Text = "Edit Flags";
            // fCMnuEdit_Click is a handler of its own, not one of the two Edit-menu "Edit Flags"
            // handlers.
            this.fCMnuEdit.Click += new System.EventHandler(this.fCMnuEdit_Click);
            // 
            // fCMnuClear
            // 
            this.fCMnuClear.Name = "fCMnuClear";
            this.fCMnuClear.Size = new System.Drawing.Size(161, 22);
            this.fCMnuClear.Text = "Clear Flags";
            // Clear Flags reuses eMnuFlagsClear_Click.
            this.fCMnuClear.Click += new System.EventHandler(this.eMnuFlagsClear_Click);
            // 
            // fCMnuDefault
            // 
            this.fCMnuDefault.Name = "fCMnuDefault";
            this.fCMnuDefault.Size = new System.Drawing.Size(161, 22);
            this.fCMnuDefault.Text = "Set Default Flags";
            // Set Default Flags reuses eMnuFlagsDefault_Click.
            this.fCMnuDefault.Click += new System.EventHandler(this.eMnuFlagsDefault_Click);
            // 
            // conConBtnDisconnectLog
            // 
            this.conConBtnDisconnectLog.Enabled = false;
            // Disconnect spans x 296 to 381 at y = 202; Connect spans x 195 to 296 at y = 201, so
            // the two logical buttons touch edge to edge with a one-pixel vertical offset.
            this.conConBtnDisconnectLog.Location = new System.Drawing.Point(296, 202);
            this.conConBtnDisconnectLog.Name = "conConBtnDisconnectLog";
            this.conConBtnDisconnectLog.Size = new System.Drawing.Size(85, 25);
            this.conConBtnDisconnectLog.TabIndex = 34;
            this.conConBtnDisconnectLog.Values.Text = "L Disconnect";
            this.conConBtnDisconnectLog.Click += new System.EventHandler(this.conConBtnDisconnectLog_Click);
            // 
            // conConBtnConnectLog
            // 
            this.conConBtnConnectLog.Enabled = false;
            this.conConBtnConnectLog.Location = new System.Drawing.Point(195, 201);
            this.conConBtnConnectLog.Name = "conConBtnConnectLog";
            this.conConBtnConnectLog.Size = new System.Drawing.Size(101, 25);
            this.conConBtnConnectLog.TabIndex = 33;
            this.conConBtnConnectLog.Values.Text = "Logical Connect";
            // conConBtnConnectLog_Click is the logical-connect handler; the physical Connect
            // button has its own.
            this.conConBtnConnectLog.Click += new System.EventHandler(this.conConBtnConnectLog_Click);
            // 
            // conConTbLogAddrRem
            // 
            this.conConTbLogAddrRem.Enabled = false;
            this.conConTbLogAddrRem.Location = new System.Drawing.Point(195, 176);
            this.conConTbLogAddrRem.Name = "conConTbLogAddrRem";
            this.conConTbLogAddrRem.Size = new System.Drawing.Size(186, 23);
            this.conConTbLogAddrRem.TabIndex = 22;
            this.conConTbLogAddrRem.WordWrap = false;
            this.conConTbLogAddrRem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Hex_Chars_KeyPress);
            // 
            // conConLblLogAddrRem
            // 
            this.conConLblLogAddrRem.Enabled = false;
            this.conConLblLogAddrRem.Location = new System.Drawing.Point(195, 160);
            this.conConLblLogAddrRem.Name = "conConLblLogAddrRem";
            this.conConLblLogAddrRem.Size = new System.Drawing.Size(103, 20);
            this.conConLblLogAddrRem.TabIndex = 32;
            this.conConLblLogAddrRem.TabStop = false;
            this.conConLblLogAddrRem.Values.Text = "Remote Address:";
            // 
            // conConTbLogAddrLoc
            // 
            this.conConTbLogAddrLoc.Enabled = false;
            // Local address box at y 100, between the local Tx flags row (60) and the remote Tx
            // flags row (139).
            this.conConTbLogAddrLoc.Location = new System.Drawing.Point(195, 100);
            this.conConTbLogAddrLoc.Name = "conConTbLogAddrLoc";
            this.conConTbLogAddrLoc.Size = new System.Drawing.Size(186, 23);
            this.conConTbLogAddrLoc.TabIndex = 20;
            this.conConTbLogAddrLoc.WordWrap = false;
            this.conConTbLogAddrLoc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Hex_Chars_KeyPress);
            // 
            // conConLblLogAddrLoc
            // 
            this.conConLblLogAddrLoc.Enabled = false;
            this.conConLblLogAddrLoc.Location = new System.Drawing.Point(195, 81);
            this.conConLblLogAddrLoc.Name = "conConLblLogAddrLoc";
            this.conConLblLogAddrLoc.Size = new System.Drawing.Size(88, 20);
            this.conConLblLogAddrLoc.TabIndex = 30;
            this.conConLblLogAddrLoc.TabStop = false;
            this.conConLblLogAddrLoc.Values.Text = "Local Address:";
            // 
            // conConTbTxFlagsLogRem
            // 
            this.conConTbTxFlagsLogRem.ContextMenuStrip = this.fCMnu;
            this.conConTbTxFlagsLogRem.Enabled = false;
            this.conConTbTxFlagsLogRem.Location = new System.Drawing.Point(195, 139);
            this.conConTbTxFlagsLogRem.Name = "conConTbTxFlagsLogRem";
            this.conConTbTxFlagsLogRem.Size = new System.Drawing.Size(186, 23);
            this.conConTbTxFlagsLogRem.TabIndex = 21;
            this.flagsTT.SetToolTip(this.conConTbTxFlagsLogRem, "Right Click to Edit Flags");
            this.conConTbTxFlagsLogRem.WordWrap = false;
            // The Enter handler here is msgsTbTXOutFlags_Enter, the same one hooked to the local
            // Tx flags box below.
            this.conConTbTxFlagsLogRem.Enter += new System.EventHandler(this.msgsTbTXOutFlags_Enter);
            this.conConTbTxFlagsLogRem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Hex_Field_KeyPress);
            this.conConTbTxFlagsLogRem.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // conConLblTxFlagsLogRem
            // 
            this.conConLblTxFlagsLogRem.Enabled = false;
            this.conConLblTxFlagsLogRem.Location = new System.Drawing.Point(195, 121);
            this.conConLblTxFlagsLogRem.Name = "conConLblTxFlagsLogRem";
            this.conConLblTxFlagsLogRem.Size = new System.Drawing.Size(102, 20);
            this.conConLblTxFlagsLogRem.TabIndex = 27;
            this.conConLblTxFlagsLogRem.TabStop = false;
            this.conConLblTxFlagsLogRem.Values.Text = "Remote Tx Flags:";
            // 
            // conConTbTxFlagsLogLoc
            // 
            this.conConTbTxFlagsLogLoc.ContextMenuStrip = this.fCMnu;
            this.conConTbTxFlagsLogLoc.Enabled = false;
            this.conConTbTxFlagsLogLoc.Location = new System.Drawing.Point(195, 60);
            this.conConTbTxFlagsLogLoc.Name = "conConTbTxFlagsLogLoc";
            this.conConTbTxFlagsLogLoc.Size = new System.Drawing.Size(85, 23);
            this.conConTbTxFlagsLogLoc.TabIndex = 19;
            this.flagsTT.SetToolTip(this.conConTbTxFlagsLogLoc, "Right Click to Edit Flags");
            this.conConTbTxFlagsLogLoc.WordWrap = false;
            this.conConTbTxFlagsLogLoc.Enter += new System.EventHandler(this.msgsTbTXOutFlags_Enter);
            this.conConTbTxFlagsLogLoc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Hex_Field_KeyPress);
            this.conConTbTxFlagsLogLoc.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // conConCBoProtocolLog
            // 
            this.conConCBoProtocolLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conConCBoProtocolLog.DropDownWidth = 313;
            this.conConCBoProtocolLog.Enabled = false;
            this.conConCBoProtocolLog.Location = new System.Drawing.Point(195, 22);
            this.conConCBoProtocolLog.Name = "conConCBoProtocolLog";
            this.conConCBoProtocolLog.Size = new System.Drawing.Size(186, 21);
            this.conConCBoProtocolLog.TabIndex = 18;
            this.conConCBoProtocolLog.SelectedIndexChanged += new System.EventHandler(this.conConCBoProtocolLog_SelectedIndexChanged);
            // 
            // conConLblProtocolLog
            // 
            this.conConLblProtocolLog.Enabled = false;
            this.conConLblProtocolLog.Location = new System.Drawing.Point(195, 3);
            this.conConLblProtocolLog.Name = "conConLblProtocolLog";
            this.conConLblProtocolLog.Size = new System.Drawing.Size(101, 20);
            this.conConLblProtocolLog.TabIndex = 23;
            this.conConLblProtocolLog.TabStop = false;
            this.conConLblProtocolLog.Values.Text = "Logical Protocol:";
            // 
            // conConCBoConnector
            // 
            this.conConCBoConnector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conConCBoConnector.DropDownWidth = 313;
            this.conConCBoConnector.Enabled = false;
            this.conConCBoConnector.Location = new System.Drawing.Point(4, 138);
            this.conConCBoConnector.Name = "conConCBoConnector";
            this.conConCBoConnector.Size = new System.Drawing.Size(183, 21);
            this.conConCBoConnector.TabIndex = 14;
            // 
            // conConLblConnector
            // 
            this.conConLblConnector.Enabled = false;
            this.conConLblConnector.Location = new System.Drawing.Point(4, 121);
            this.conConLblConnector.Name = "conConLblConnector";
            this.conConLblConnector.Size = new System.Drawing.Size(70, 20);
            this.conConLblConnector.TabIndex = 21;
            this.conConLblConnector.TabStop = false;
            this.conConLblConnector.Values.Text = "Connector:";
            // 
            // conConCBoProtocolPhys
            // 
            this.conConCBoProtocolPhys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conConCBoProtocolPhys.DropDownWidth = 313;
            this.conConCBoProtocolPhys.Enabled = false;
            this.conConCBoProtocolPhys.Location = new System.Drawing.Point(4, 22);
            this.conConCBoProtocolPhys.Name = "conConCBoProtocolPhys";
            this.conConCBoProtocolPhys.Size = new System.Drawing.Size(183, 21);
            this.conConCBoProtocolPhys.TabIndex = 9;
            this.conConCBoProtocolPhys.SelectedIndexChanged += new System.EventHandler(this.conConCBoProtocolPhys_SelectedIndexChanged);
            // 
            // conConTbPS
            // 
            this.conConTbPS.Enabled = false;
            this.conConTbPS.Location = new System.Drawing.Point(4, 100);
            this.conConTbPS.Name = "conConTbPS";
            this.conConTbPS.Size = new System.Drawing.Size(90, 23);
            this.conConTbPS.TabIndex = 12;
            this.conConTbPS.WordWrap = false;
            // Pin select uses the hex-field key filter like the flag boxes, but has no flags
            // context menu or tooltip.
            this.conConTbPS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Hex_Field_KeyPress);
            // 
            // conConCBoBaudrate
            // 
            this.conConCBoBaudrate.DropDownWidth = 313;
            this.conConCBoBaudrate.Enabled = false;
            this.conConCBoBaudrate.Location = new System.Drawing.Point(4, 58);
            this.conConCBoBaudrate.Name = "conConCBoBaudrate";
            this.conConCBoBaudrate.Size = new System.Drawing.Size(183, 21);
            this.conConCBoBaudrate.TabIndex = 10;
            // conConCBoBaudrate_SelectedIndexChanged runs for user picks and for selection changes
            // made by code.
            this.conConCBoBaudrate.SelectedIndexChanged += new System.EventHandler(this.conConCBoBaudrate_SelectedIndexChanged);
            // 
            // conConLblBaudrate
            // 
            this.conConLblBaudrate.Enabled = false;
            this.conConLblBaudrate.Location = new System.Drawing.Point(4, 41);
            this.conConLblBaudrate.Name = "conConLblBaudrate";
            this.conConLblBaudrate.Size = new System.Drawing.Size(69, 20);
            this.conConLblBaudrate.TabIndex = 7;
            this.conConLblBaudrate.TabStop = false;
            this.conConLblBaudrate.Values.Text = "Baud Rate:";
            // 
            // conConBtnDisconnectPhys
            // 
            this.conConBtnDisconnectPhys.Enabled = false;
            // Disconnect spans x 97 to 187; Connect spans x 4 to 94, both at y = 201 with a
            // 3-pixel gap.
            this.conConBtnDisconnectPhys.Location = new System.Drawing.Point(97, 201);
            this.conConBtnDisconnectPhys.Name = "conConBtnDisconnectPhys";
            this.conConBtnDisconnectPhys.Size = new System.Drawing.Size(90, 25);
            this.conConBtnDisconnectPhys.TabIndex = 17;
            this.conConBtnDisconnectPhys.Values.Text = "Disconnect";
            // Physical Disconnect and Connect have separate handlers from the logical pair.
            this.conConBtnDisconnectPhys.Click += new System.EventHandler(this.conConBtnDisconnectPhys_Click);
            // 
            // conConBtnConnectPhys
            // 
            this.conConBtnConnectPhys.Enabled = false;
            this.conConBtnConnectPhys.Location = new System.Drawing.Point(4, 201);
            this.conConBtnConnectPhys.Name = "conConBtnConnectPhys";
            this.conConBtnConnectPhys.Size = new System.Drawing.Size(90, 25);
            this.conConBtnConnectPhys.TabIndex = 16;
            this.conConBtnConnectPhys.Values.Text = "Connect";
            this.conConBtnConnectPhys.Click += new System.EventHandler(this.conConBtnConnectPhys_Click);
            // 
            // conConLblProtocolPhys
            // 
            this.conConLblProtocolPhys.Enabled = false;
            this.conConLblProtocolPhys.Location = new System.Drawing.Point(4, 3);
            this.conConLblProtocolPhys.Name = "conConLblProtocolPhys";
            this.conConLblProtocolPhys.Size = new System.Drawing.Size(106, 20);
            this.conConLblProtocolPhys.TabIndex = 2;
            this.conConLblProtocolPhys.TabStop = false;
            this.conConLblProtocolPhys.Values.Text = "Physical Protocol:";
            // 
            // conConTbConFlagsPhys
            // 
            this.conConTbConFlagsPhys.ContextMenuStrip = this.fCMnu;
            this.conConTbConFlagsPhys.Enabled = false;
            this.conConTbConFlagsPhys.Location = new System.Drawing.Point(97, 100);
            this.conConTbConFlagsPhys.Name = "conConTbConFlagsPhys";
            this.conConTbConFlagsPhys.Size = new System.Drawing.Size(90, 23);
            this.conConTbConFlagsPhys.TabIndex = 13;
            this.flagsTT.SetToolTip(this.conConTbConFlagsPhys, "Right Click to Edit Flags");
            this.conConTbConFlagsPhys.WordWrap = false;
            // Shares conConTbConFlags_Enter with the logical connect-flags box.
            this.conConTbConFlagsPhys.Enter += new System.EventHandler(this.conConTbConFlags_Enter);
            this.conConTbConFlagsPhys.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Hex_Field_KeyPress);
            this.conConTbConFlagsPhys.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // conConLblConFlagsPhys
            // 
            this.conConLblConFlagsPhys.Enabled = false;
            this.conConLblConFlagsPhys.Location = new System.Drawing.Point(97, 81);
            this.conConLblConFlagsPhys.Name = "conConLblConFlagsPhys";
            this.conConLblConFlagsPhys.Size = new System.Drawing.Size(90, 20);
            this.conConLblConFlagsPhys.TabIndex = 9;
            this.conConLblConFlagsPhys.TabStop = false;
            this.conConLblConFlagsPhys.Values.Text = "Connect Flags:";
            // 
            // conConLblPS
            // 
            this.conConLblPS.Enabled = false;
            this.conConLblPS.Location = new System.Drawing.Point(4, 81);
            this.conConLblPS.Name = "conConLblPS";
            this.conConLblPS.Size = new System.Drawing.Size(66, 20);
            this.conConLblPS.TabIndex = 15;
            this.conConLblPS.TabStop = false;
            this.conConLblPS.Values.Text = "Pin Select:";
            // 
            // conConTbDataPhase
            // 
            this.conConTbDataPhase.Enabled = false;
            this.conConTbDataPhase.Location = new System.Drawing.Point(4, 176);
            this.conConTbDataPhase.Name = "conConTbDataPhase";
            this.conConTbDataPhase.Size = new System.Drawing.Size(183, 23);
            // TabIndex 15 is also used by the pin select label, but that label has TabStop off, so
            // only this box takes that place in the tab order.
            this.conConTbDataPhase.TabIndex = 15;
            this.conConTbDataPhase.WordWrap = false;
            this.conConTbDataPhase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Num_KeyPress);
            // 
            // conConLblDataPhase
            // 
            this.conConLblDataPhase.Enabled = false;
            this.conConLblDataPhase.Location = new System.Drawing.Point(4, 158);
            this.conConLblDataPhase.Name = "conConLblDataPhase";
            this.conConLblDataPhase.Size = new System.Drawing.Size(102, 20);
            this.conConLblDataPhase.TabIndex = 20;
            this.conConLblDataPhase.TabStop = false;
            this.conConLblDataPhase.Values.Text = "Data Phase Rate:";
            // 
            // conConLblTxFlagsLogLoc
            // 
            this.conConLblTxFlagsLogLoc.Enabled = false;
            this.conConLblTxFlagsLogLoc.Location = new System.Drawing.Point(195, 42);
            this.conConLblTxFlagsLogLoc.Name = "conConLblTxFlagsLogLoc";
            this.conConLblTxFlagsLogLoc.Size = new System.Drawing.Size(88, 20);
            this.conConLblTxFlagsLogLoc.TabIndex = 25;
            this.conConLblTxFlagsLogLoc.TabStop = false;
            this.conConLblTxFlagsLogLoc.Values.Text = "Local Tx Flags:";
            // 
            // navMessages
            // 
            this.navMessages.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            // The Messages page gets 21 controls in this order; only some of them are configured
            // further down in this method.
            this.navMessages.Controls.Add(this.msgsTbMsgHandle);
            this.navMessages.Controls.Add(this.msgsBtnPTSelect);
            this.navMessages.Controls.Add(this.msgsTbReadTimeout);
            this.navMessages.Controls.Add(this.msgsBtnReadMsgs);
            this.navMessages.Controls.Add(this.msgsLblReadTimeout);
            this.navMessages.Controls.Add(this.msgsChkProtsTV);
            this.navMessages.Controls.Add(this.msgsTbMsg);
            this.navMessages.Controls.Add(this.msgsBtnSend);
            this.navMessages.Controls.Add(this.msgsBtnClearRX);
            this.navMessages.Controls.Add(this.msgsGVMsgOut);
            this.navMessages.Controls.Add(this.msgsCBoDevice);
            this.navMessages.Controls.Add(this.msgsCBoProtocol);
            this.navMessages.Controls.Add(this.msgsTbTXOutFlags);
            this.navMessages.Controls.Add(this.msgsGVMsgIn);
            this.navMessages.Controls.Add(this.msgsChkBxPad);
            this.navMessages.Controls.Add(this.msgsTbRate);
            this.navMessages.Controls.Add(this.msgsBtnStart);
            this.navMessages.Controls.Add(this.msgsBtnClear);
            this.navMessages.Controls.Add(this.msgsBtnClearTX);
            this.navMessages.Controls.Add(this.msgsLblRate);
            this.navMessages.Controls.Add(this.msgsChkProtsLbl);
            this.navMessages.Flags = 65534;
            this.navMessages.LastVisibleSet = true;
            this.navMessages.MinimumSize = new System.Drawing.Size(50, 50);
            this.navMessages.Name = "navMessages";
            this.navMessages.Size = new System.Drawing.Size(755, 444);
            this.navMessages.Text = "Messages";
            this.navMessages.ToolTipTitle = "Page ToolTip";
            this.navMessages.UniqueName = "DC4F77C9022C40C1F2A4850A02672F58";
            // 
            // msgsTbMsgHandle
            // 
            this.msgsTbMsgHandle.ContextMenuStrip = this.fCMnu;
            this.msgsTbMsgHandle.Location = new System.Drawing.Point(338, 273);
            this.msgsTbMsgHandle.Name = "msgsTbMsgHandle";
            this.msgsTbMsgHandle.Size = new System.Drawing.Size(50, 23);
            this.msgsTbMsgHandle.TabIndex = 27;
            // Starts with "0", centred, and is not set to disabled, so it is usable from the
            // start.
            this.msgsTbMsgHandle.Text = "0";
            this.msgsTbMsgHandle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.flagsTT.SetToolTip(this.msgsTbMsgHandle, "Right Click to Edit Flags");
            this.msgsTbMsgHandle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Num_KeyPress);
            // 
            // msgsBtnPTSelect
            // 
            this.msgsBtnPTSelect.Enabled = false;
            this.msgsBtnPTSelect.Location = new System.Drawing.Point(612, 411);
            this.msgsBtnPTSelect.Name = "msgsBtnPTSelect";
            this.msgsBtnPTSelect.Size = new System.Drawing.Size(134, 24);
            this.msgsBtnPTSelect.TabIndex = 17;
            this.msgsBtnPTSelect.Values.Text = "PassThruSelect";
            this.msgsBtnPTSelect.Click += new System.EventHandler(this.msgsBtnPTSelect_Click);
            // 
            // msgsTbReadTimeout
            // 
            this.msgsTbReadTimeout.Enabled = false;
            // Timeout box at x 665 to 746, to the right of its label at x 612, on the row below
            // Read Msgs.
            this.msgsTbReadTimeout.Location = new System.Drawing.Point(665, 383);
            this.msgsTbReadTimeout.Name = "msgsTbReadTimeout";
            this.msgsTbReadTimeout.Size = new System.Drawing.Size(81, 23);
            this.msgsTbReadTimeout.TabIndex = 16;
            // Timeout input uses the numeric key filter.
            this.msgsTbReadTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Num_KeyPress);
            // 
            // msgsBtnReadMsgs
            // 
            this.msgsBtnReadMsgs.Enabled = false;
            this.msgsBtnReadMsgs.Location = new System.Drawing.Point(612, 356);
            this.msgsBtnReadMsgs.Name = "msgsBtnReadMsgs";
            this.msgsBtnReadMsgs.Size = new System.Drawing.Size(134, 24);
            this.msgsBtnReadMsgs.TabIndex = 15;
            this.msgsBtnReadMsgs.Values.Text = "Read Msgs (Once)";
            this.msgsBtnReadMsgs.Click += new System.EventHandler(this.msgsBtnReadMsgs_Click);
            // 
            // msgsLblReadTimeout
            // 
            this.msgsLblReadTimeout.Enabled = false;
            this.msgsLblReadTimeout.Location = new System.Drawing.Point(612, 383);
            this.msgsLblReadTimeout.Name = "msgsLblReadTimeout";
            this.msgsLblReadTimeout.Size = new System.Drawing.Size(58, 20);
            this.msgsLblReadTimeout.TabIndex = 26;
            this.msgsLblReadTimeout.TabStop = false;
            this.msgsLblReadTimeout.Values.Text = "Timeout:";
            // 
            // msgsChkProtsTV
            // 
            this.msgsChkProtsTV.CheckBoxes = true;
            this.msgsChkProtsTV.Location = new System.Drawing.Point(612, 31);
            this.msgsChkProtsTV.Name = "msgsChkProtsTV";
            this.msgsChkProtsTV.Size = new System.Drawing.Size(134, 133);
            this.msgsChkProtsTV.TabIndex = 7;
            this.msgsChkProtsTV.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.msgsChkProtsTV_AfterCheck);
            // 
            // msgsTbMsg
            // 
            this.msgsTbMsg.Location = new System.Drawing.Point(469, 272);
            this.msgsTbMsg.Name = "msgsTbMsg";
            this.msgsTbMsg.Size = new System.Drawing.Size(133, 23);
            this.msgsTbMsg.TabIndex = 5;
            // Key filtering uses TextBox_Messages_Hex_KeyPress, which is used only by this box in
            // this method.
            this.msgsTbMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Messages_Hex_KeyPress);
            // 
            // msgsBtnSend
            // 
            this.msgsBtnSend.Enabled = false;
            // Send starts disabled.
            this.msgsBtnSend.Location = new System.Drawing.Point(612, 276);
            this.msgsBtnSend.Name = "msgsBtnSend";
            this.msgsBtnSend.Size = new System.Drawing.Size(88, 24);
            this.msgsBtnSend.TabIndex = 12;
            this.msgsBtnSend.Values.Text = "Send";
            this.msgsBtnSend.Click += new System.EventHandler(this.msgsBtnSend_Click);
            // 
            // msgsBtnClearRX
            // 
            this.msgsBtnClearRX.Enabled = false;
            // Clear RX Queue starts disabled and sits under the protocol tree, which ends at y 31
            // + 133 = 164.
            this.msgsBtnClearRX.Location = new System.Drawing.Point(612, 169);
            this.msgsBtnClearRX.Name = "msgsBtnClearRX";
            this.msgsBtnClearRX.Size = new System.Drawing.Size(134, 24);
            this.msgsBtnClearRX.TabIndex = 8;
            this.msgsBtnClearRX.Values.Text = "Clear RX Queue";
            this.msgsBtnClearRX.Click += new System.EventHandler(this.msgsBtnClearRX_Click);
            // 
            // msgsGVMsgOut
            // 
            this.msgsGVMsgOut.AllowUserToAddRows = false;
            this.msgsGVMsgOut.AllowUserToDeleteRows = false;
            this.msgsGVMsgOut.AllowUserToResizeRows = false;
            // Column headers keep a fixed height that the user cannot drag.
            this.msgsGVMsgOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // This order sets the column indexes: 0 Network ID, 1 TX Flags, 2 Data Bytes, 3
            // Comments. Code that reads cells by index depends on this order.
            this.msgsGVMsgOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.msgsGVMsgOutCNetworkID,
            this.msgsGVMsgOutCTXFlags,
            this.msgsGVMsgOutCDataBytes,
            this.msgsGVMsgOutCComments});
            // Right-clicking the grid opens moCMnu.
            this.msgsGVMsgOut.ContextMenuStrip = this.moCMnu;
            this.msgsGVMsgOut.Location = new System.Drawing.Point(14, 296);
            // MultiSelect off together with FullRowSelect means at most one row is selected, so
            // SelectedRows holds zero or one entries.
            this.msgsGVMsgOut.MultiSelect = false;
            this.msgsGVMsgOut.Name = "msgsGVMsgOut";
            // The grid is read-only, so cells cannot be edited in place; changes go through the
            // Edit and Add Message commands.
            this.msgsGVMsgOut.ReadOnly = true;
            // With row headers hidden, worked widths are 100 (the default for Network ID) + 80 +
            // 200 + 156 = 536 of the grid's 587 pixels.
            this.msgsGVMsgOut.RowHeadersVisible = false;
            this.msgsGVMsgOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.msgsGVMsgOut.Size = new System.Drawing.Size(587, 137);
            this.msgsGVMsgOut.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.msgsGVMsgOut.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.msgsGVMsgOut.TabIndex = 6;
            // CellContentClick is raised only when the click lands on a cell's content (for a text
            // cell, its text), not on empty space in the cell.
            this.msgsGVMsgOut.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.msgsGVMsgOut_CellContentClick);
            // Enter runs msgsGVMsgOut_Enter, and Leave runs the shared ctrl_Leave.
            this.msgsGVMsgOut.Enter += new System.EventHandler(this.msgsGVMsgOut_Enter);
            this.msgsGVMsgOut.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // msgsGVMsgOutCNetworkID
            // 
            this.msgsGVMsgOutCNetworkID.HeaderText = "Network ID";
            // Network ID sets no width, so it keeps the column default of 100 pixels.
            this.msgsGVMsgOutCNetworkID.Name = "msgsGVMsgOutCNetworkID";
            this.msgsGVMsgOutCNetworkID.ReadOnly = true;
            // NotSortable stops header clicks from reordering rows, so rows stay in the order the
            // code puts them in.
            this.msgsGVMsgOutCNetworkID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // msgsGVMsgOutCTXFlags
            // 
            this.msgsGVMsgOutCTXFlags.HeaderText = "TX Flags";
            this.msgsGVMsgOutCTXFlags.Name = "msgsGVMsgOutCTXFlags";
            this.msgsGVMsgOutCTXFlags.ReadOnly = true;
            this.msgsGVMsgOutCTXFlags.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // TX Flags column is 80 pixels wide, read-only and not sortable, like the others.
            this.msgsGVMsgOutCTXFlags.Width = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Handle";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // msgsGVMsgOutCDataBytes
            // 
            this.msgsGVMsgOutCDataBytes.HeaderText = "Data Bytes";
            this.msgsGVMsgOutCDataBytes.Name = "msgsGVMsgOutCDataBytes";
            this.msgsGVMsgOutCDataBytes.ReadOnly = true;
            this.msgsGVMsgOutCDataBytes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Data Bytes is the widest column at 200 pixels.
            this.msgsGVMsgOutCDataBytes.Width = 200;
            // 
            // msgsGVMsgOutCComments
            // 
            this.msgsGVMsgOutCComments.HeaderText = "Comments";
            this.msgsGVMsgOutCComments.Name = "msgsGVMsgOutCComments";
            this.msgsGVMsgOutCComments.ReadOnly = true;
            this.msgsGVMsgOutCComments.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Comments fills 156 pixels of the remaining width.
            this.msgsGVMsgOutCComments.Width = 156;
            // 
            // moCMnu
            // 
            this.moCMnu.Font = new System.Drawing.Font("Segoe UI", 9F);
            // Nine entries: Delete, Edit Message, Add Message, Copy to Scratch Pad, Make Periodic
            // Message, a separator, Save, Load and Clear.
            this.moCMnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moCMnuDelete,
            this.moCMnuMod,
            this.moCMnuIns,
            this.moCMnuScratch,
            this.moCMnuMakePM,
            this.toolStripMenuItem5,
            this.moCMnuSave,
            this.moCMnuLoad,
            this.moCMnuClear});
            // As with fCMnu, the Name string differs from the field name moCMnu.
            this.moCMnu.Name = "contextMenuMsgOut";
            // Worked size: eight items at 22 pixels (176) plus one separator at 6 gives 182, and
            // the stored 186 adds 4 for padding, the same rule as fCMnu's 198.
            this.moCMnu.Size = new System.Drawing.Size(199, 186);
            // moCMnu_Opening can cancel the menu by setting e.Cancel, as with fCMnu.
            this.moCMnu.Opening += new System.ComponentModel.CancelEventHandler(this.moCMnu_Opening);
            // 
            // moCMnuDelete
            // 
            this.moCMnuDelete.Enabled = false;
            this.moCMnuDelete.Name = "moCMnuDelete";
            this.moCMnuDelete.Size = new System.Drawing.Size(198, 22);
            this.moCMnuDelete.Text = "Delete";
            // Shares eMnuDelete_Click with the Edit menu's Delete item, which also answers the
            // bare Delete key.
            this.moCMnuDelete.Click += new System.EventHandler(this.eMnuDelete_Click);
            // 
            // moCMnuMod
            // 
            this.moCMnuMod.Enabled = false;
            this.moCMnuMod.Name = "moCMnuMod";
            this.moCMnuMod.Size = new System.Drawing.Size(198, 22);
            this.moCMnuMod.Text = "Edit Message";
            // Edit Message here runs eMnuMsgOutMod_Click, the Edit menu's handler.
            this.moCMnuMod.Click += new System.EventHandler(this.eMnuMsgOutMod_Click);
            // 
            // moCMnuIns
            // 
            this.moCMnuIns.Enabled = false;
            this.moCMnuIns.Name = "moCMnuIns";
            this.moCMnuIns.Size = new System.Drawing.Size(198, 22);
            this.moCMnuIns.Text = "Add Message";
            // Add Message here runs eMnuMsgOutIns_Click.
            this.moCMnuIns.Click += new System.EventHandler(this.eMnuMsgOutIns_Click);
            // 
            // moCMnuScratch
            // 
            this.moCMnuScratch.Name = "moCMnuScratch";
            this.moCMnuScratch.Size = new System.Drawing.Size(198, 22);
            this.moCMnuScratch.Text = "Copy to Scratch Pad";
            // Copy to Scratch Pad here runs eMnuMsgOutScratch_Click.
            this.moCMnuScratch.Click += new System.EventHandler(this.eMnuMsgOutScratch_Click);
            // 
            // moCMnuMakePM
            // 
            this.moCMnuMakePM.Name = "moCMnuMakePM";
            this.moCMnuMakePM.Size = new System.Drawing.Size(198, 22);
            this.moCMnuMakePM.Text = "Make Periodic Message";
            // Make Periodic Message here runs eMnuMsgOutPM_Click.
            this.moCMnuMakePM.Click += new System.EventHandler(this.eMnuMsgOutPM_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(195, 6);
            // 
            // moCMnuSave
            // 
            this.moCMnuSave.Enabled = false;
            this.moCMnuSave.Name = "moCMnuSave";
            this.moCMnuSave.Size = new System.Drawing.Size(198, 22);
            this.moCMnuSave.Text = "Save";
            // Save in this menu runs the File menu's fMnuMsgOutSave_Click.
            this.moCMnuSave.Click += new System.EventHandler(this.fMnuMsgOutSave_Click);
            // 
            // moCMnuLoad
            // 
            this.moCMnuLoad.Enabled = false;
            this.moCMnuLoad.Name = "moCMnuLoad";
            this.moCMnuLoad.Size = new System.Drawing.Size(198, 22);
            this.moCMnuLoad.Text = "Load";
            // Load in this menu runs the File menu's fMnuMsgOutLoad_Click.
            this.moCMnuLoad.Click += new System.EventHandler(this.fMnuMsgOutLoad_Click);
            // 
            // moCMnuClear
            // 
            this.moCMnuClear.Enabled = false;
            this.moCMnuClear.Name = "moCMnuClear";
            this.moCMnuClear.Size = new System.Drawing.Size(198, 22);
            this.moCMnuClear.Text = "Clear";
        }

        /// <summary>
        /// Initialized to null, and this method never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal MainLogic ML;
        /// <summary>
        /// Control fields are internal rather than private, so any type in the same assembly can
        /// read and change the form's controls directly.
        /// </summary>
        internal System.Windows.Forms.MenuStrip menu;
        internal System.Windows.Forms.ToolStripMenuItem fMnu;
        internal System.Windows.Forms.ToolStripMenuItem fMnuOpen;
        internal System.Windows.Forms.ToolStripMenuItem fMnuMsgOutLoad;
        /// <summary>
        /// Despite their names, toolStripMenuItem1 to 3 are ToolStripSeparator objects, not
        /// clickable items.
        /// </summary>
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem fMnuSave;
        internal System.Windows.Forms.ToolStripMenuItem fMnuSaveAs;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        internal System.Windows.Forms.ToolStripMenuItem fMnuMsgInSaveSel;
        internal System.Windows.Forms.ToolStripMenuItem fMnuMsgInSaveAll;
        internal System.Windows.Forms.ToolStripMenuItem fMnuMsgOutSave;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        internal System.Windows.Forms.ToolStripMenuItem fMnuExit;
        internal System.Windows.Forms.ToolStripMenuItem eMnu;
        internal System.Windows.Forms.ToolStripMenuItem eMnuUndo;
        /// <summary>
        /// eMnuSpace1 and eMnuSpace2 are also separators.
        /// </summary>
        internal System.Windows.Forms.ToolStripSeparator eMnuSpace1;
        internal System.Windows.Forms.ToolStripMenuItem eMnuCut;
        internal System.Windows.Forms.ToolStripMenuItem eMnuCopy;
        internal System.Windows.Forms.ToolStripMenuItem eMnuMsgInCopyLine;
        internal System.Windows.Forms.ToolStripMenuItem eMnuMsgInCopyData;
        internal System.Windows.Forms.ToolStripMenuItem eMnuPaste;
        internal System.Windows.Forms.ToolStripMenuItem eMnuDelete;
        internal System.Windows.Forms.ToolStripSeparator eMnuSpace2;
        internal System.Windows.Forms.ToolStripMenuItem eMnuMsgInFilt;
        /// <summary>
        /// Two different fields whose items both show "Edit Flags".
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem eMnuFlagsMsg;
        internal System.Windows.Forms.ToolStripMenuItem eMnuFlagsConnect;
        internal System.Windows.Forms.ToolStripMenuItem eMnuRxStatus;
        internal System.Windows.Forms.ToolStripMenuItem eMnuFlagsClear;
        internal System.Windows.Forms.ToolStripMenuItem eMnuFlagsDefault;
        internal System.Windows.Forms.ToolStripMenuItem eMnuMsgOutMod;
        internal System.Windows.Forms.ToolStripMenuItem eMnuMsgOutIns;
        internal System.Windows.Forms.ToolStripMenuItem eMnuMsgOutScratch;
        internal System.Windows.Forms.ToolStripMenuItem eMnuMsgOutPM;
        internal System.Windows.Forms.ToolStripMenuItem eMnuSelectAll;
        internal System.Windows.Forms.ToolStripMenuItem eMnuClear;
        internal System.Windows.Forms.ToolStripMenuItem hMnu;
        internal System.Windows.Forms.ToolStripMenuItem hMnuContents;
        internal System.Windows.Forms.ToolStripMenuItem hMnuAbout;
        /// <summary>
        /// Layout chain: globalPanelTopLevel holds globalSCTopLevel, whose Panel1 holds the
        /// navigator and Panel2 holds globalSCStatus.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel globalPanelTopLevel;
        internal ComponentFactory.Krypton.Toolkit.KryptonSplitContainer globalSCTopLevel;
        internal ComponentFactory.Krypton.Navigator.KryptonNavigator navigator;
        /// <summary>
        /// Connect page fields follow, grouped by the four group boxes: devices, interfaces, device
        /// information and connect.
        /// </summary>
        internal ComponentFactory.Krypton.Navigator.KryptonPage navConnect;
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox conGBInfo;
        /// <summary>
        /// Two Prepend check boxes, named with the suffixes Dash2 and Dash1.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox conDevCheckBox1PrependDash2;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox conDevCheckBox1PrependDash1;
        internal ComponentFactory.Krypton.Toolkit.KryptonWrapLabel conDevWLblData;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton conDevBtnClose;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton conDevBtnOpen;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton conDevBtnDiscover;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox conDevCBoDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conDevLblDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox conGBInterface;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton conIfaceBtnUnload;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox conIfaceTbPathToDll;
        internal ComponentFactory.Krypton.Toolkit.KryptonWrapLabel conIfaceWLblData;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton conIfaceBtnLoad;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox conIfaceCBoInterface;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conIfaceLblPathToDll;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conIfaceLblInterface;
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox conGBDevices;
        internal ComponentFactory.Krypton.Toolkit.KryptonWrapLabel conInfoWLblInfo;
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox conGBConnect;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblConnFlagsLog;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox conConTbConnFlagsLog;
        /// <summary>
        /// Declared among the Connect fields, but the same context menu also serves msgsTbMsgHandle
        /// on the Messages page.
        /// </summary>
        internal System.Windows.Forms.ContextMenuStrip fCMnu;
        /// <summary>
        /// Context menu items reuse the Edit menu handlers, except fCMnuEdit.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem fCMnuUndo;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        internal System.Windows.Forms.ToolStripMenuItem fCMnuCut;
        internal System.Windows.Forms.ToolStripMenuItem fCMnuCopy;
        internal System.Windows.Forms.ToolStripMenuItem fCMnuPaste;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        internal System.Windows.Forms.ToolStripMenuItem fCMnuSelectAll;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        internal System.Windows.Forms.ToolStripMenuItem fCMnuEdit;
        internal System.Windows.Forms.ToolStripMenuItem fCMnuClear;
        internal System.Windows.Forms.ToolStripMenuItem fCMnuDefault;
        /// <summary>
        /// Logical connection controls, laid out in the right-hand column of the Connect box.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonButton conConBtnDisconnectLog;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton conConBtnConnectLog;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox conConTbLogAddrRem;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblLogAddrRem;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox conConTbLogAddrLoc;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblLogAddrLoc;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox conConTbTxFlagsLogRem;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblTxFlagsLogRem;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox conConTbTxFlagsLogLoc;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox conConCBoProtocolLog;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblProtocolLog;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox conConCBoConnector;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblConnector;
        /// <summary>
        /// Physical connection controls, laid out in the left-hand column of the Connect box.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox conConCBoProtocolPhys;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox conConTbPS;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox conConCBoBaudrate;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblBaudrate;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton conConBtnDisconnectPhys;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton conConBtnConnectPhys;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblProtocolPhys;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox conConTbConFlagsPhys;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblConFlagsPhys;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblPS;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox conConTbDataPhase;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblDataPhase;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel conConLblTxFlagsLogLoc;
        /// <summary>
        /// Messages page fields; among these, the outgoing grid, its columns and moCMnu are
        /// configured in this method.
        /// </summary>
        internal ComponentFactory.Krypton.Navigator.KryptonPage navMessages;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox msgsTbMsgHandle;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton msgsBtnPTSelect;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox msgsTbReadTimeout;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton msgsBtnReadMsgs;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel msgsLblReadTimeout;
        /// <summary>
        /// A plain WinForms TreeView, unlike the Krypton controls around it; its nodes carry check
        /// boxes.
        /// </summary>
        internal System.Windows.Forms.TreeView msgsChkProtsTV;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox msgsTbMsg;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton msgsBtnSend;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton msgsBtnClearRX;
        /// <summary>
        /// Outgoing-message grid whose four columns are declared next.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonDataGridView msgsGVMsgOut;
        internal System.Windows.Forms.DataGridViewTextBoxColumn msgsGVMsgOutCNetworkID;
        internal System.Windows.Forms.DataGridViewTextBoxColumn msgsGVMsgOutCTXFlags;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn msgsGVMsgOutCDataBytes;
        internal System.Windows.Forms.DataGridViewTextBoxColumn msgsGVMsgOutCComments;
        /// <summary>
        /// Context menu for the outgoing-message grid.
        /// </summary>
        internal System.Windows.Forms.ContextMenuStrip moCMnu;
        internal System.Windows.Forms.ToolStripMenuItem moCMnuDelete;
        internal System.Windows.Forms.ToolStripMenuItem moCMnuMod;
        internal System.Windows.Forms.ToolStripMenuItem moCMnuIns;
        internal System.Windows.Forms.ToolStripMenuItem moCMnuScratch;
        internal System.Windows.Forms.ToolStripMenuItem moCMnuMakePM;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        internal System.Windows.Forms.ToolStripMenuItem moCMnuSave;
        internal System.Windows.Forms.ToolStripMenuItem moCMnuLoad;
        internal System.Windows.Forms.ToolStripMenuItem moCMnuClear;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox msgsCBoDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox msgsCBoProtocol;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox msgsTbTXOutFlags;
        /// <summary>
        /// Incoming-message grid, with six column fields declared after it: one image column and
        /// five text columns.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonDataGridView msgsGVMsgIn;
        internal System.Windows.Forms.DataGridViewImageColumn IODirection;
        internal System.Windows.Forms.DataGridViewTextBoxColumn msgsGVMsgInCTimeStamp;
        internal System.Windows.Forms.DataGridViewTextBoxColumn msgsGVMsgInCNetworkID;
        internal System.Windows.Forms.DataGridViewTextBoxColumn msgsGVMsgInCRXStatus;
        /// <summary>
        /// The new modifier hides Control.Handle, the window handle. Inside FormMain, Handle now
        /// names this grid column, so code that needs the form's window handle must use base.Handle
        /// or cast to Control.
        /// </summary>
        internal new System.Windows.Forms.DataGridViewTextBoxColumn Handle;
        internal System.Windows.Forms.DataGridViewTextBoxColumn msgsGVMsgInCDataBytes;
        /// <summary>
        /// Context menu for the incoming grid, with eight items and one separator declared below.
        /// </summary>
        internal System.Windows.Forms.ContextMenuStrip miCMnu;
        internal System.Windows.Forms.ToolStripMenuItem miCMnuCopyLine;
        internal System.Windows.Forms.ToolStripMenuItem miCMnuCopyData;
        internal System.Windows.Forms.ToolStripMenuItem miCMnuMakeFilter;
        internal System.Windows.Forms.ToolStripMenuItem miCMnuRxStatus;
        internal System.Windows.Forms.ToolStripMenuItem miCMnuSelectAll;
        /// <summary>
        /// Another separator despite the toolStripMenuItem name.
        /// </summary>
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        internal System.Windows.Forms.ToolStripMenuItem miCMnuSaveSel;
        internal System.Windows.Forms.ToolStripMenuItem miCMnuSaveAll;
        internal System.Windows.Forms.ToolStripMenuItem miCMnuClear;
        /// <summary>
        /// Pad check box, rate box and Start button on the Messages page, next to the Clear, Clear
        /// TX and rate label fields.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox msgsChkBxPad;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox msgsTbRate;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton msgsBtnStart;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton msgsBtnClear;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton msgsBtnClearTX;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel msgsLblRate;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel msgsChkProtsLbl;
        /// <summary>
        /// Periodic Messages page fields come in ten numbered slots, 0 to 9.
        /// </summary>
        internal ComponentFactory.Krypton.Navigator.KryptonPage navPeriodicMessages;
        /// <summary>
        /// One HM text box per slot, numbered 9 down to 0.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMsgHM9;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMsgHM8;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMsgHM7;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMsgHM6;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMsgHM5;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMsgHM4;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMsgHM3;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMsgHM2;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMsgHM1;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMsgHM0;
        /// <summary>
        /// Column headings of the periodic grid of controls, next to the per-slot ID labels.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblMsgHandle;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblID;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblIDM9;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblIDM8;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblIDM7;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblIDM6;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblIDM5;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblIDM4;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblIDM3;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblIDM2;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblIDM1;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblIDM0;
        /// <summary>
        /// Apply, Cancel and Clear All buttons for the periodic slots.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonButton pMsgsBtnApply;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton pMsgsBtnCancel;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton pMsgsBtnClearAll;
        /// <summary>
        /// Device and protocol selectors for the periodic page; the Filters, Config, Init and
        /// Functional Messages pages declare their own pairs.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox pMsgsCBoDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox pMsgsCBoProtocol;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblProtocol;
        /// <summary>
        /// Each slot from 9 down to 0 has an enable check box, an interval box, a Tx flags box, a
        /// message box and a label, in that order.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox pMsgsChkBxEnM9;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbIntM9;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbTxFlagsM9;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMessageM9;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblM9;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox pMsgsChkBxEnM8;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbIntM8;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbTxFlagsM8;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMessageM8;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblM8;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox pMsgsChkBxEnM7;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbIntM7;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbTxFlagsM7;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMessageM7;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblM7;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox pMsgsChkBxEnM6;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbIntM6;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbTxFlagsM6;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMessageM6;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblM6;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox pMsgsChkBxEnM5;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbIntM5;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbTxFlagsM5;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMessageM5;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblM5;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox pMsgsChkBxEnM4;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbIntM4;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbTxFlagsM4;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMessageM4;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblM4;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox pMsgsChkBxEnM3;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbIntM3;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbTxFlagsM3;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMessageM3;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblM3;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox pMsgsChkBxEnM2;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbIntM2;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbTxFlagsM2;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMessageM2;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblM2;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox pMsgsChkBxEnM1;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbIntM1;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbTxFlagsM1;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMessageM1;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblM1;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox pMsgsChkBxEnM0;
        /// <summary>
        /// Headings for the enable, interval, Tx flags and message columns sit between slot 0's
        /// controls.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblEnable;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbIntM0;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblInterval;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbTxFlagsM0;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblTxFlags;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox pMsgsTbMessageM0;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblM0;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel pMsgsLblMessage;
        /// <summary>
        /// Filters page fields, ten numbered slots F0 to F9.
        /// </summary>
        internal ComponentFactory.Krypton.Navigator.KryptonPage navFilters;
        /// <summary>
        /// Per-slot enable labels, F9 down to F0.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEnF9;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEnF8;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEnF7;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEnF6;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEnF5;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEnF4;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEnF3;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEnF2;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEnF1;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEnF0;
        /// <summary>
        /// Create Pass All, Apply, Cancel and Clear All buttons for the filter slots.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonButton filtBtnCreatePassAll;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton filtBtnApply;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton filtBtnCancel;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton filtBtnClearAll;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoProtocol;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblProtocol;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblEn;
        /// <summary>
        /// One filter-type combo box per slot.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoFilterF9;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoFilterF8;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoFilterF7;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoFilterF6;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoFilterF5;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoFilterF4;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoFilterF3;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoFilterF2;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoFilterF1;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox filtCBoFilterF0;
        /// <summary>
        /// One pattern box per slot.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbPatternF9;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbPatternF8;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbPatternF7;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbPatternF6;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbPatternF5;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbPatternF4;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbPatternF3;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbPatternF2;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbPatternF1;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbPatternF0;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblPattern;
        /// <summary>
        /// Each slot also has a Tx flags box, a mask box and a row label.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbTxFlagsF9;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbMaskF9;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblF9;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbTxFlagsF8;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbMaskF8;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblF8;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbTxFlagsF7;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbMaskF7;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblF7;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbTxFlagsF6;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbMaskF6;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblF6;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbTxFlagsF5;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbMaskF5;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblF5;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbTxFlagsF4;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbMaskF4;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblF4;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbTxFlagsF3;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbMaskF3;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblF3;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbTxFlagsF2;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbMaskF2;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblF2;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbTxFlagsF1;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbMaskF1;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblF1;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbTxFlagsF0;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblTxFlags;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox filtTbMaskF0;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblF0;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblMask;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel filtLblFilter;
        /// <summary>
        /// Config page fields: 22 parameter rows numbered P00 to P21, each with a value box, a
        /// modify box and a label.
        /// </summary>
        internal ComponentFactory.Krypton.Navigator.KryptonPage navConfig;
        /// <summary>
        /// Set and Clear buttons for the config rows.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonButton confBtnSet;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton confBtnClear;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP10;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP09;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP08;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP07;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP06;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP05;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP04;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP03;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP02;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP01;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP00;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP21;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP20;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP19;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP18;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP17;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP16;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP15;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP14;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP13;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP12;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbValP11;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP21;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar21;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP20;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar20;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP19;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar19;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP18;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar18;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP17;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar17;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP16;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar16;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP15;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar15;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP14;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar14;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP13;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar13;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP12;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar12;
        /// <summary>
        /// Second set of column headings (PName2, Modify2, Value2); the first set (PName1, Modify1,
        /// Value1) follows further down.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPName2;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblModify2;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP11;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblValue2;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar11;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP10;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar10;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP09;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar09;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP08;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar08;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP07;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar07;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP06;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar06;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP05;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar05;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP04;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar04;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP03;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar03;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP02;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar02;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP01;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar01;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPName1;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblModify1;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox confTbModP00;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblValue1;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblPar00;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox confCBoDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox confCBoProtocol;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel confLblProtocol;
        /// <summary>
        /// Init page fields in two group boxes, initGBFI and initGB5BI.
        /// </summary>
        internal ComponentFactory.Krypton.Navigator.KryptonPage navInit;
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox initGBFI;
        /// <summary>
        /// initGBFI holds Rx status and Rx data boxes, Tx flags and Tx data boxes, a response check
        /// box and an Execute button.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox initFITbRxStatus;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox initFITbRxMsgData;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel initFILblRxStatus;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel initFILblRxMsgData;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton execFIBtnExec;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox initFITbTxFlags;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox initFITbTxMsgData;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel initFILblTxFlags;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel initFILblTxMsgData;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox initFIChkBxRespReq;
        /// <summary>
        /// initGB5BI holds an ECU address box, two keyword boxes and an Execute button.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox initGB5BI;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox init5BITbKw2;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox init5BITbKw1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton exec5BIBtnExec;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel init5BILblKw2;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel init5BILblKw1;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox init5BITbECUAddr;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel init5BILblECUAddr;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox initCBoDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel initLblDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox initCBoProtocol;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel initLblProtocol;
        /// <summary>
        /// Functional Messages page fields: 32 address rows numbered A00 to A31.
        /// </summary>
        internal ComponentFactory.Krypton.Navigator.KryptonPage navFunctMsg;
        /// <summary>
        /// One value box per address row.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA22;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA11;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA31;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA30;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA29;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA28;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA27;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA26;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA25;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA24;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA23;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA21;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA20;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA19;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA18;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA17;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA16;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA15;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA14;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA13;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA12;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA10;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA09;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA08;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA07;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA06;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA05;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA04;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA03;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA02;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA01;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbValA00;
        /// <summary>
        /// Apply, Cancel and Clear All buttons for the address rows.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonButton fctMsgBtnApply;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton fctMsgBtnCancel;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton fctMsgBtnClearAll;
        /// <summary>
        /// Each address row has an enable check box, a modify box and a label.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA31;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA31;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA30;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA30;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA29;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA29;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA28;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA28;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA27;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA27;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA26;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA26;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA25;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA25;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA24;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA24;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA23;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA23;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA22;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA22;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA31;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA30;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA29;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA28;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA27;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA26;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA25;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA24;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA23;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA22;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA21;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA21;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA20;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA20;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA19;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA19;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA18;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA18;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA17;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA17;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA16;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA16;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA15;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA15;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA14;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA14;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA13;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA13;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA12;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA12;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA11;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA11;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA21;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA20;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA19;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA18;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA17;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA16;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA15;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA14;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA13;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA12;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA11;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA10;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA10;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA09;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA09;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA08;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA08;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA07;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA07;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA06;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA06;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA05;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA05;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA04;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA04;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA03;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA03;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA02;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA02;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA01;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA01;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox fctMsgChkBxA00;
        /// <summary>
        /// Column headings for the modify and address columns.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblModify;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox fctMsgTbModA00;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblAddr;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA10;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA09;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA08;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA07;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA06;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA05;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA04;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA03;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA02;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA01;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblA00;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox fctMsgCBoDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox fctMsgCBoProtocol;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel fctMsgLblProtocol;
        /// <summary>
        /// Voltage page fields in four group boxes: battery, programming voltage (with Activate,
        /// Volt and Pin sub-boxes) and AIO.
        /// </summary>
        internal ComponentFactory.Krypton.Navigator.KryptonPage navVolt;
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox voltGBBattV;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltBattVLblRead;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton voltBattVBtnRead;
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox voltGBPrgV;
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox voltPrgVGBActivate;
        /// <summary>
        /// Four radio buttons and a Set button in the Activate sub-box.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVActRB1k;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton voltPrgVActBtnSet;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVActRB511;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVActRB47k;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVActRBAoff;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton voltPrgVBtnSet;
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox voltPrgVGBVolt;
        /// <summary>
        /// Read and set controls of the Volt sub-box, with three radio buttons for set, ground and
        /// off.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVVoltLblRead;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton voltPrgVVoltBtnRead;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltPrgVVoltTbSet;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVVoltRBSet;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVVoltRBSToGround;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVVoltRBVOff;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVVoltLblSet;
        /// <summary>
        /// Pin sub-box with thirteen radio buttons and labels numbered P00 to P12.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox voltPrgVGBPin;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP12;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP12;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP11;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP11;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP10;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP10;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP09;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP09;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP08;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP07;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP06;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP05;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP04;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP02;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP03;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP01;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltPrgVPinLblP00;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP02;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP08;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP07;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP06;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP05;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP04;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP03;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP01;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton voltPrgVPinRBP00;
        /// <summary>
        /// AIO box: sixteen reading boxes numbered P01 to P16 with their labels, a connector combo
        /// box and a Read button.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonGroupBox voltGBAIO;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP16;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP16;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP08;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP08;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox voltAIOCBoConn;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblConn;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP15;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP15;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblReading2;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP13;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP12;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP11;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP10;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP09;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP14;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP06;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP05;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP04;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP03;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP02;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP01;
        internal ComponentFactory.Krypton.Toolkit.KryptonTextBox voltAIOTbP07;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP14;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP13;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP12;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP11;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP10;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP09;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP07;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP06;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP05;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP04;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP03;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP02;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton voltAIOBtnRead;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblP01;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltAIOLblReading1;
        /// <summary>
        /// Device selector for the voltage page; it has no protocol selector, unlike the other
        /// pages.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox voltCBoDevice;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel voltLblDevice;
        /// <summary>
        /// Results page with a two-column grid.
        /// </summary>
        internal ComponentFactory.Krypton.Navigator.KryptonPage navResults;
        internal ComponentFactory.Krypton.Toolkit.KryptonDataGridView resultsGVResults;
        /// <summary>
        /// Device and Result are the results grid's columns, named without the page prefix the
        /// other fields use.
        /// </summary>
        internal System.Windows.Forms.DataGridViewTextBoxColumn Device;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Result;
        /// <summary>
        /// Status split container in the bottom panel of globalSCTopLevel, holding the two status
        /// labels below.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonSplitContainer globalSCStatus;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel globalLblMsgStatus;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel globalLblStatusText;
        /// <summary>
        /// Krypton's manager component, which applies a global palette to Krypton controls.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        /// <summary>
        /// Single ToolTip provider for the "Right Click to Edit Flags" text on five boxes in this
        /// method.
        /// </summary>
        internal System.Windows.Forms.ToolTip flagsTT;
    }
}
