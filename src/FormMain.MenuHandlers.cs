/*
 * Routes the form's edit and context-menu actions to the ML object, passing it the control the
 * action should apply to. Most edit handlers read ActiveControl and, when the focused control's
 * parent is a KryptonTextBox, pass that parent instead, so ML gets the named Krypton control
 * rather than its inner child. The context-menu Opening handlers call ML first and then give focus
 * to the control the menu was opened on, so the click handlers that later read ActiveControl act
 * on that control. A few other handlers keep two checkboxes exclusive, show the about dialog, or
 * release the form's components on dispose.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Text;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace J2534_1Tool_0500 {
    public partial class FormMain : Form {

        private void eMnuDelete_Click(object sender, EventArgs e) {
            var ctrl = this.ActiveControl;
            // When focus is inside a KryptonTextBox, the wrapper is handed to ML so it sees the
            // named control; every handler through eMnuFlagsMsg_Click repeats this same unwrap.
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                ML.EMenuDelete(ctrl.Parent);
            } else {
                ML.EMenuDelete(ctrl);
            }
            
        }
        private void eMnuUndo_Click(object sender, EventArgs e) {
            var ctrl = this.ActiveControl;
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                ML.EMenuUndo(ctrl.Parent);
            } else {
                ML.EMenuUndo(ctrl);
            }
        }
        private void eMnuCut_Click(object sender, EventArgs e) {
            var ctrl = this.ActiveControl;
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                ML.EMenuCut(ctrl.Parent);
            } else {
                ML.EMenuCut(ctrl);
            }
        }
        private void eMnuCopy_Click(object sender, EventArgs e){
            var ctrl = this.ActiveControl;
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                ML.EMenuCopy(ctrl.Parent);
            } else {
                ML.EMenuCopy(ctrl);
            }
        }
        private void eMnuPaste_Click(object sender, EventArgs e){
            var ctrl = this.ActiveControl;
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                ML.EMenuPaste(ctrl.Parent);
            }
            else {
                ML.EMenuPaste(ctrl);
            }
        }
        private void eMnuSelectAll_Click(object sender, EventArgs e){
            var ctrl = this.ActiveControl;
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                ML.EMenuSelectAll(ctrl.Parent);
            } else {
                ML.EMenuSelectAll(ctrl);
            }
        }
        private void eMnuFlagsClear_Click(object sender, EventArgs e){
            var ctrl = this.ActiveControl;
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                ML.EMenuFlagsClear(ctrl.Parent);
            } else {
                ML.EMenuFlagsClear(ctrl);
            }
        }
        private void eMnuFlagsConnect_Click(object sender, EventArgs e) {
            var ctrl = this.ActiveControl;
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                // The unwrap runs first because the name test below must see the Krypton wrapper's
                // name, not the inner child's.
                ctrl = ctrl.Parent;
            }
            // Only the logical connect-flags box goes to the logical editor; any other control,
            // including unrelated ones, opens the physical connect-flags editor through the fixed
            // name passed below.
            if (ctrl.Name == "conConTbConnFlagsLog") {
                ML.EMenuLogFlagsConnect(ctrl.Name);
            } else {
                this.ML.EMenuFlagsConnect("conConTbConFlagsPhys");
            }
        }
        private void eMnuFlagsDefault_Click(object sender, EventArgs e){
            var ctrl = this.ActiveControl;
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                ML.EMenuFlagsDefault(ctrl.Parent);
            } else {
                ML.EMenuFlagsDefault(ctrl);
            }
        }
        private void eMnuFlagsMsg_Click(object sender, EventArgs e){
            var ctrl = this.ActiveControl;
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                ML.EMenuFlagsMsg(ctrl.Parent);
            }else {
                ML.EMenuFlagsMsg(ctrl);
            }
        }
        /// <summary>
        /// These message-grid handlers pass ActiveControl without unwrapping, relying on the
        /// Opening handlers below having already focused the grid.
        /// </summary>
        private void eMnuMsgInCopyData_Click(object sender, EventArgs e){
            this.ML.EMenuMsgInCopyData(this.ActiveControl);
        }
        private void eMnuMsgInCopyLine_Click(object sender, EventArgs e){
            this.ML.EMenuMsgInCopyLine(this.ActiveControl);
        }
        private void eMnuMsgInFilt_Click(object sender, EventArgs e){
            this.ML.EMenuMsgInFilt(this.ActiveControl);
        }
        private void eMnuMsgOutIns_Click(object sender, EventArgs e){
            this.ML.EMenuMsgOutAdd(this.ActiveControl);
        }
        private void eMnuMsgOutMod_Click(object sender, EventArgs e){
            this.ML.EMenuMsgOutEdit(this.ActiveControl);
        }
        private void eMnuMsgOutPM_Click(object sender, EventArgs e) {
            this.ML.EMenuMsgOutMakePM(this.ActiveControl);
        }
        private void eMnuMsgOutScratch_Click(object sender, EventArgs e){
            this.ML.EMenuMsgOutSendToScratchpad(this.ActiveControl);
        }
        private void eMnuRxStatus_Click(object sender, EventArgs e) {
            this.ML.EMenuMsgOutRxStatus(this.ActiveControl);
        }
        private void miCMnu_Opening(object sender, CancelEventArgs e) {
            if (sender is ContextMenuStrip) {
                // ML is told the menu is opening before focus moves, so the focus change below
                // comes after ML's own preparation.
                ML.MICMenuOpening();
                var ctrl = ((ContextMenuStrip)sender).SourceControl;
                // If the menu's source is a child of a KryptonDataGridView, the grid itself is
                // focused, so ActiveControl later points at the grid rather than its child.
                if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonDataGridView)
                    ctrl = ctrl.Parent;
                ctrl.Focus();
            }
        }
        private void moCMnu_Opening(object sender, CancelEventArgs e) {
            if (sender is ContextMenuStrip) {
                ML.MOCMenuOpening();
                var ctrl = ((ContextMenuStrip)sender).SourceControl;
                if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonDataGridView)
                    ctrl = ctrl.Parent;
                ctrl.Focus();
            }
        }
        private void hMnuAbout_Click(object sender, EventArgs e) {
            // Shown modally with this form as owner; ShowDialog returns only after the dialog
            // closes, and a modally shown form stays undisposed on close, hence the explicit
            // Dispose after it.
            FormSplash FrmAbout = new FormSplash();
            FrmAbout.ShowDialog(this);
            FrmAbout.Dispose();
        }
        private void fCMnu_Opening(object sender, CancelEventArgs e) {
            if (sender is ContextMenuStrip) {
                var c = ((ContextMenuStrip)sender).SourceControl;
                // The unwrapped control goes to ML, but the original source control is the one
                // that receives focus below.
                if (c.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox)
                    c = c.Parent;
                ML.FCMenuOpening(c);
                ((ContextMenuStrip)sender).SourceControl.Focus();
            }
        }
        /// <summary>
        /// Picks the editor by the unwrapped control's name: the physical box, the logical box, or
        /// otherwise the message-flags editor, whose handler redoes the unwrap on its own.
        /// </summary>
        private void fCMnuEdit_Click(object sender, EventArgs e) {
            var ctrl = this.ActiveControl;
            if (ctrl.Parent is ComponentFactory.Krypton.Toolkit.KryptonTextBox) {
                ctrl = ctrl.Parent;
            }
            if(ctrl.Name == "conConTbConFlagsPhys") {
                this.ML.EMenuFlagsConnect(ctrl.Name);
            } else if (ctrl.Name == "conConTbConnFlagsLog") {
                ML.EMenuLogFlagsConnect(ctrl.Name);
            } else {
                this.eMnuFlagsMsg_Click(sender,e);
            }
        }
        private void kryptonGroupBox1_Paint(object sender, PaintEventArgs e) {

        }
        private void voltPrgVActBtnSet1_Click(object sender, EventArgs e) {
            ML.VoltSetActivation();
        }
        private void conDevCheckBox1PrependDash1_Click(object sender, EventArgs e) {
            // The two prepend checkboxes act as a pair where at most one is checked; checking one
            // clears the other, while unchecking leaves the other unchanged.
            if (conDevCheckBox1PrependDash1.Checked) {
                this.conDevCheckBox1PrependDash2.Checked = false;
            }
        }
        private void conDevCheckBox1PrependDash2_Click(object sender, EventArgs e) {
            if (conDevCheckBox1PrependDash2.Checked) {
                this.conDevCheckBox1PrependDash1.Checked = false;
            }
        }
        private void msgsGVMsgOut_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            
        }
        protected override void Dispose(bool disposing) {
            // Releases the designer's components container only on an explicit dispose, not when
            // called with disposing false, then lets the base form free its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
