using System;
using System.Drawing;
using System.Windows.Forms;

namespace J2534_1Tool_0500 {
    public partial class FormMain : Form {

        /// <summary>
        /// Lays out the filters page and the first config rows.
        /// </summary>
        private void InitializeFiltersAndConfigPages() {
            //
            // filtLblEnF5
            //
            this.filtLblEnF5.Values.Text = "*";
            //
            // filtLblEnF4
            //
            this.filtLblEnF4.Location = new System.Drawing.Point(669, 126);
            this.filtLblEnF4.Name = "filtLblEnF4";
            this.filtLblEnF4.Size = new System.Drawing.Size(16, 20);
            this.filtLblEnF4.TabIndex = 131;
            this.filtLblEnF4.TabStop = false;
            this.filtLblEnF4.Values.Text = "*";
            //
            // filtLblEnF3
            //
            this.filtLblEnF3.Location = new System.Drawing.Point(669, 100);
            this.filtLblEnF3.Name = "filtLblEnF3";
            this.filtLblEnF3.Size = new System.Drawing.Size(16, 20);
            this.filtLblEnF3.TabIndex = 130;
            this.filtLblEnF3.TabStop = false;
            this.filtLblEnF3.Values.Text = "*";
            //
            // filtLblEnF2
            //
            this.filtLblEnF2.Location = new System.Drawing.Point(669, 74);
            this.filtLblEnF2.Name = "filtLblEnF2";
            this.filtLblEnF2.Size = new System.Drawing.Size(16, 20);
            this.filtLblEnF2.TabIndex = 129;
            this.filtLblEnF2.TabStop = false;
            this.filtLblEnF2.Values.Text = "*";
            //
            // filtLblEnF1
            //
            this.filtLblEnF1.Location = new System.Drawing.Point(669, 48);
            this.filtLblEnF1.Name = "filtLblEnF1";
            this.filtLblEnF1.Size = new System.Drawing.Size(16, 20);
            this.filtLblEnF1.TabIndex = 128;
            this.filtLblEnF1.TabStop = false;
            this.filtLblEnF1.Values.Text = "*";
            //
            // filtLblEnF0
            //
            this.filtLblEnF0.Location = new System.Drawing.Point(669, 22);
            // Filter rows step 26 px from y = 22, so row n sits at 22 + 26n and row 9 at 22 + 234
            // = 256. Every column in a row, from the "n:" label to this "*" marker, uses the same
            // y. Moving one row means moving all six of its controls.
            this.filtLblEnF0.Name = "filtLblEnF0";
            this.filtLblEnF0.Size = new System.Drawing.Size(16, 20);
            this.filtLblEnF0.TabIndex = 127;
            this.filtLblEnF0.TabStop = false;
            this.filtLblEnF0.Values.Text = "*";
            //
            // filtBtnCreatePassAll
            //
            this.filtBtnCreatePassAll.Location = new System.Drawing.Point(230, 295);
            this.filtBtnCreatePassAll.Name = "filtBtnCreatePassAll";
            this.filtBtnCreatePassAll.Size = new System.Drawing.Size(157, 25);
            this.filtBtnCreatePassAll.TabIndex = 50;
            this.filtBtnCreatePassAll.Values.Text = "Create \"Pass All\" Filter";
            // The button starts hidden, though its Click handler is attached below. It cannot be
            // clicked until something sets Visible to true. Its slot on the page (230 to 387, y =
            // 295) stays reserved either way.
            this.filtBtnCreatePassAll.Visible = false;
            this.filtBtnCreatePassAll.Click += new System.EventHandler(this.filtBtnCreatePassAll_Click);
            //
            // filtBtnApply
            //
            this.filtBtnApply.Location = new System.Drawing.Point(603, 295);
            this.filtBtnApply.Name = "filtBtnApply";
            this.filtBtnApply.Size = new System.Drawing.Size(78, 25);
            this.filtBtnApply.TabIndex = 53;
            this.filtBtnApply.Values.Text = "Apply";
            this.filtBtnApply.Click += new System.EventHandler(this.filtBtnApply_Click);
            //
            // filtBtnCancel
            //
            this.filtBtnCancel.Location = new System.Drawing.Point(505, 295);
            this.filtBtnCancel.Name = "filtBtnCancel";
            this.filtBtnCancel.Size = new System.Drawing.Size(78, 25);
            this.filtBtnCancel.TabIndex = 52;
            this.filtBtnCancel.Values.Text = "Cancel";
            this.filtBtnCancel.Click += new System.EventHandler(this.filtBtnCancel_Click);
            //
            // filtBtnClearAll
            //
            this.filtBtnClearAll.Location = new System.Drawing.Point(407, 295);
            // The bottom buttons sit on y = 295, 20 px apart: Clear All ends at 407 + 78 = 485,
            // and Cancel starts at 505. Apply ends at 603 + 78 = 681, just left of the "*" column
            // at 669 to 685.
            this.filtBtnClearAll.Name = "filtBtnClearAll";
            this.filtBtnClearAll.Size = new System.Drawing.Size(78, 25);
            this.filtBtnClearAll.TabIndex = 51;
            this.filtBtnClearAll.Values.Text = "Clear All";
            this.filtBtnClearAll.Click += new System.EventHandler(this.filtBtnClearAll_Click);
            //
            // filtCBoDevice
            //
            this.filtCBoDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            // The list opens 313 px wide, wider than the 237 px box, so long entries show in full
            // when the list is open. The DropDownList style set above means only items in the list
            // can be chosen, never typed text.
            this.filtCBoDevice.DropDownWidth = 313;
            this.filtCBoDevice.Location = new System.Drawing.Point(214, 414);
            this.filtCBoDevice.Name = "filtCBoDevice";
            this.filtCBoDevice.Size = new System.Drawing.Size(237, 21);
            this.filtCBoDevice.TabIndex = 54;
            //
            // filtLblDevice
            //
            this.filtLblDevice.Location = new System.Drawing.Point(210, 396);
            this.filtLblDevice.Name = "filtLblDevice";
            this.filtLblDevice.Size = new System.Drawing.Size(49, 20);
            this.filtLblDevice.TabIndex = 121;
            this.filtLblDevice.TabStop = false;
            this.filtLblDevice.Values.Text = "Device:";
            //
            // filtCBoProtocol
            //
            this.filtCBoProtocol.DropDownStyle = ComboBoxStyle.DropDownList;
            // The list opens 313 px wide, nearly twice the 170 px box. Like the device box, it
            // only accepts items from its list.
            this.filtCBoProtocol.DropDownWidth = 313;
            this.filtCBoProtocol.Location = new System.Drawing.Point(471, 414);
            this.filtCBoProtocol.Name = "filtCBoProtocol";
            this.filtCBoProtocol.Size = new System.Drawing.Size(170, 21);
            this.filtCBoProtocol.TabIndex = 55;
            //
            // filtLblProtocol
            //
            this.filtLblProtocol.Location = new System.Drawing.Point(468, 396);
            this.filtLblProtocol.Name = "filtLblProtocol";
            this.filtLblProtocol.Size = new System.Drawing.Size(59, 20);
            this.filtLblProtocol.TabIndex = 119;
            this.filtLblProtocol.TabStop = false;
            this.filtLblProtocol.Values.Text = "Protocol:";
            //
            // filtLblEn
            //
            this.filtLblEn.Location = new System.Drawing.Point(664, 5);
            // The 26 px "En:" header at x = 664 covers 664 to 690, so it spans the 16 px "*"
            // markers at 669 to 685 below it.
            this.filtLblEn.Name = "filtLblEn";
            this.filtLblEn.Size = new System.Drawing.Size(26, 20);
            this.filtLblEn.TabIndex = 118;
            this.filtLblEn.TabStop = false;
            this.filtLblEn.Values.Text = "En:";
            //
            // filtCBoFilterF9
            //
            this.filtCBoFilterF9.DropDownWidth = 121;
            this.filtCBoFilterF9.Location = new System.Drawing.Point(598, 256);
            this.filtCBoFilterF9.Name = "filtCBoFilterF9";
            // The box is 60 px wide, but its list opens 121 px wide, so entries longer than the
            // box can be read while the list is open. F0 uses 120 px instead of 121.
            this.filtCBoFilterF9.Size = new System.Drawing.Size(60, 21);
            this.filtCBoFilterF9.TabIndex = 49;
            // Each filter-type box starts showing "None" before any item is chosen.
            this.filtCBoFilterF9.Text = "None";
            // All ten filter-type boxes, F0 to F9, are wired to this one handler. The changed box
            // reaches it only as sender, so sender is the only thing that tells the handler which
            // row changed. A new row needs the same wiring to be noticed at all.
            this.filtCBoFilterF9.SelectedIndexChanged += new System.EventHandler(this.ComboBox_filters_SelectedIndexChanged);
            //
            // filtCBoFilterF8
            //
            this.filtCBoFilterF8.DropDownWidth = 121;
            this.filtCBoFilterF8.Location = new System.Drawing.Point(598, 230);
            this.filtCBoFilterF8.Name = "filtCBoFilterF8";
            this.filtCBoFilterF8.Size = new System.Drawing.Size(60, 21);
            this.filtCBoFilterF8.TabIndex = 44;
            this.filtCBoFilterF8.Text = "None";
            this.filtCBoFilterF8.SelectedIndexChanged += new System.EventHandler(this.ComboBox_filters_SelectedIndexChanged);
            //
            // filtCBoFilterF7
            //
            this.filtCBoFilterF7.DropDownWidth = 121;
            this.filtCBoFilterF7.Location = new System.Drawing.Point(598, 204);
            this.filtCBoFilterF7.Name = "filtCBoFilterF7";
            this.filtCBoFilterF7.Size = new System.Drawing.Size(60, 21);
            this.filtCBoFilterF7.TabIndex = 39;
            this.filtCBoFilterF7.Text = "None";
            this.filtCBoFilterF7.SelectedIndexChanged += new System.EventHandler(this.ComboBox_filters_SelectedIndexChanged);
            //
            // filtCBoFilterF6
            //
            this.filtCBoFilterF6.DropDownWidth = 121;
            this.filtCBoFilterF6.Location = new System.Drawing.Point(598, 178);
            this.filtCBoFilterF6.Name = "filtCBoFilterF6";
            this.filtCBoFilterF6.Size = new System.Drawing.Size(60, 21);
            this.filtCBoFilterF6.TabIndex = 34;
            this.filtCBoFilterF6.Text = "None";
            this.filtCBoFilterF6.SelectedIndexChanged += new System.EventHandler(this.ComboBox_filters_SelectedIndexChanged);
            //
            // filtCBoFilterF5
            //
            this.filtCBoFilterF5.DropDownWidth = 121;
            this.filtCBoFilterF5.Location = new System.Drawing.Point(598, 152);
            this.filtCBoFilterF5.Name = "filtCBoFilterF5";
            this.filtCBoFilterF5.Size = new System.Drawing.Size(60, 21);
            this.filtCBoFilterF5.TabIndex = 29;
            this.filtCBoFilterF5.Text = "None";
            this.filtCBoFilterF5.SelectedIndexChanged += new System.EventHandler(this.ComboBox_filters_SelectedIndexChanged);
            //
            // filtCBoFilterF4
            //
            this.filtCBoFilterF4.DropDownWidth = 121;
            this.filtCBoFilterF4.Location = new System.Drawing.Point(598, 126);
            this.filtCBoFilterF4.Name = "filtCBoFilterF4";
            this.filtCBoFilterF4.Size = new System.Drawing.Size(60, 21);
            this.filtCBoFilterF4.TabIndex = 24;
            this.filtCBoFilterF4.Text = "None";
            this.filtCBoFilterF4.SelectedIndexChanged += new System.EventHandler(this.ComboBox_filters_SelectedIndexChanged);
            //
            // filtCBoFilterF3
            //
            this.filtCBoFilterF3.DropDownWidth = 121;
            this.filtCBoFilterF3.Location = new System.Drawing.Point(598, 100);
            this.filtCBoFilterF3.Name = "filtCBoFilterF3";
            this.filtCBoFilterF3.Size = new System.Drawing.Size(60, 21);
            this.filtCBoFilterF3.TabIndex = 19;
            this.filtCBoFilterF3.Text = "None";
            this.filtCBoFilterF3.SelectedIndexChanged += new System.EventHandler(this.ComboBox_filters_SelectedIndexChanged);
            //
            // filtCBoFilterF2
            //
            this.filtCBoFilterF2.DropDownWidth = 121;
            this.filtCBoFilterF2.Location = new System.Drawing.Point(598, 74);
            this.filtCBoFilterF2.Name = "filtCBoFilterF2";
            this.filtCBoFilterF2.Size = new System.Drawing.Size(60, 21);
            this.filtCBoFilterF2.TabIndex = 14;
            this.filtCBoFilterF2.Text = "None";
            this.filtCBoFilterF2.SelectedIndexChanged += new System.EventHandler(this.ComboBox_filters_SelectedIndexChanged);
            //
            // filtCBoFilterF1
            //
            this.filtCBoFilterF1.DropDownWidth = 121;
            this.filtCBoFilterF1.Location = new System.Drawing.Point(598, 48);
            this.filtCBoFilterF1.Name = "filtCBoFilterF1";
            this.filtCBoFilterF1.Size = new System.Drawing.Size(60, 21);
            this.filtCBoFilterF1.TabIndex = 9;
            this.filtCBoFilterF1.Text = "None";
            this.filtCBoFilterF1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_filters_SelectedIndexChanged);
            //
            // filtCBoFilterF0
            //
            this.filtCBoFilterF0.DropDownWidth = 120;
            this.filtCBoFilterF0.Location = new System.Drawing.Point(598, 22);
            this.filtCBoFilterF0.Name = "filtCBoFilterF0";
            this.filtCBoFilterF0.Size = new System.Drawing.Size(60, 21);
            this.filtCBoFilterF0.TabIndex = 4;
            this.filtCBoFilterF0.Text = "None";
            this.filtCBoFilterF0.SelectedIndexChanged += new System.EventHandler(this.ComboBox_filters_SelectedIndexChanged);
            //
            // filtTbPatternF9
            //
            this.filtTbPatternF9.Location = new System.Drawing.Point(258, 256);
            this.filtTbPatternF9.Name = "filtTbPatternF9";
            this.filtTbPatternF9.Size = new System.Drawing.Size(228, 23);
            this.filtTbPatternF9.TabIndex = 46;
            this.filtTbPatternF9.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtTbPatternF8
            //
            this.filtTbPatternF8.Location = new System.Drawing.Point(258, 230);
            this.filtTbPatternF8.Name = "filtTbPatternF8";
            this.filtTbPatternF8.Size = new System.Drawing.Size(228, 23);
            this.filtTbPatternF8.TabIndex = 41;
            this.filtTbPatternF8.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtTbPatternF7
            //
            this.filtTbPatternF7.Location = new System.Drawing.Point(258, 204);
            this.filtTbPatternF7.Name = "filtTbPatternF7";
            this.filtTbPatternF7.Size = new System.Drawing.Size(228, 23);
            this.filtTbPatternF7.TabIndex = 36;
            this.filtTbPatternF7.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtTbPatternF6
            //
            this.filtTbPatternF6.Location = new System.Drawing.Point(258, 178);
            this.filtTbPatternF6.Name = "filtTbPatternF6";
            this.filtTbPatternF6.Size = new System.Drawing.Size(228, 23);
            this.filtTbPatternF6.TabIndex = 31;
            this.filtTbPatternF6.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtTbPatternF5
            //
            this.filtTbPatternF5.Location = new System.Drawing.Point(258, 152);
            this.filtTbPatternF5.Name = "filtTbPatternF5";
            this.filtTbPatternF5.Size = new System.Drawing.Size(228, 23);
            this.filtTbPatternF5.TabIndex = 26;
            this.filtTbPatternF5.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtTbPatternF4
            //
            this.filtTbPatternF4.Location = new System.Drawing.Point(258, 126);
            this.filtTbPatternF4.Name = "filtTbPatternF4";
            this.filtTbPatternF4.Size = new System.Drawing.Size(228, 23);
            this.filtTbPatternF4.TabIndex = 21;
            this.filtTbPatternF4.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtTbPatternF3
            //
            this.filtTbPatternF3.Location = new System.Drawing.Point(258, 100);
            this.filtTbPatternF3.Name = "filtTbPatternF3";
            this.filtTbPatternF3.Size = new System.Drawing.Size(228, 23);
            this.filtTbPatternF3.TabIndex = 16;
            this.filtTbPatternF3.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtTbPatternF2
            //
            this.filtTbPatternF2.Location = new System.Drawing.Point(258, 74);
            this.filtTbPatternF2.Name = "filtTbPatternF2";
            this.filtTbPatternF2.Size = new System.Drawing.Size(228, 23);
            this.filtTbPatternF2.TabIndex = 11;
            this.filtTbPatternF2.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtTbPatternF1
            //
            this.filtTbPatternF1.Location = new System.Drawing.Point(258, 48);
            this.filtTbPatternF1.Name = "filtTbPatternF1";
            this.filtTbPatternF1.Size = new System.Drawing.Size(228, 23);
            this.filtTbPatternF1.TabIndex = 6;
            this.filtTbPatternF1.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtTbPatternF0
            //
            this.filtTbPatternF0.Location = new System.Drawing.Point(258, 22);
            this.filtTbPatternF0.Name = "filtTbPatternF0";
            this.filtTbPatternF0.Size = new System.Drawing.Size(228, 23);
            this.filtTbPatternF0.TabIndex = 1;
            this.filtTbPatternF0.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblPattern
            //
            this.filtLblPattern.Location = new System.Drawing.Point(258, 4);
            // The Pattern header shares x = 258 with the pattern boxes in every row.
            this.filtLblPattern.Name = "filtLblPattern";
            this.filtLblPattern.Size = new System.Drawing.Size(53, 20);
            this.filtLblPattern.TabIndex = 96;
            this.filtLblPattern.TabStop = false;
            this.filtLblPattern.Values.Text = "Pattern:";
            //
            // filtTbTxFlagsF9
            //
            this.filtTbTxFlagsF9.ContextMenuStrip = this.fCMnu;
            // All ten Tx flags boxes share one context menu instance, fCMnu, and one tooltip
            // component, flagsTT. The menu object carries no row of its own, so opening it does
            // not by itself say which of the ten boxes it was opened on. The per-box Enter handler
            // below is the per-row hook on these boxes.
            this.filtTbTxFlagsF9.Location = new System.Drawing.Point(493, 256);
            this.filtTbTxFlagsF9.Name = "filtTbTxFlagsF9";
            this.filtTbTxFlagsF9.Size = new System.Drawing.Size(99, 23);
            this.filtTbTxFlagsF9.TabIndex = 48;
            this.flagsTT.SetToolTip(this.filtTbTxFlagsF9, "Right Click to Edit Flags");
            // Focus entering a flags box runs filtTbTxFlags_Enter, and leaving it runs ctrl_Leave.
            // Every flags box is also wired to the same hex KeyPress filter as the mask and
            // pattern boxes, so typed characters pass through that filter as well as any
            // right-click editing.
            this.filtTbTxFlagsF9.Enter += new System.EventHandler(this.filtTbTxFlags_Enter);
            this.filtTbTxFlagsF9.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            this.filtTbTxFlagsF9.Leave += new System.EventHandler(this.ctrl_Leave);
            //
            // filtTbMaskF9
            //
            this.filtTbMaskF9.Location = new System.Drawing.Point(24, 256);
            this.filtTbMaskF9.Name = "filtTbMaskF9";
            this.filtTbMaskF9.Size = new System.Drawing.Size(228, 23);
            this.filtTbMaskF9.TabIndex = 45;
            this.filtTbMaskF9.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblF9
            //
            this.filtLblF9.Location = new System.Drawing.Point(4, 256);
            this.filtLblF9.Name = "filtLblF9";
            this.filtLblF9.Size = new System.Drawing.Size(20, 20);
            this.filtLblF9.TabIndex = 92;
            this.filtLblF9.TabStop = false;
            this.filtLblF9.Values.Text = "9:";
            //
            // filtTbTxFlagsF8
            //
            this.filtTbTxFlagsF8.ContextMenuStrip = this.fCMnu;
            this.filtTbTxFlagsF8.Location = new System.Drawing.Point(493, 230);
            this.filtTbTxFlagsF8.Name = "filtTbTxFlagsF8";
            this.filtTbTxFlagsF8.Size = new System.Drawing.Size(99, 23);
            this.filtTbTxFlagsF8.TabIndex = 43;
            this.flagsTT.SetToolTip(this.filtTbTxFlagsF8, "Right Click to Edit Flags");
            this.filtTbTxFlagsF8.Enter += new System.EventHandler(this.filtTbTxFlags_Enter);
            this.filtTbTxFlagsF8.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            this.filtTbTxFlagsF8.Leave += new System.EventHandler(this.ctrl_Leave);
            //
            // filtTbMaskF8
            //
            this.filtTbMaskF8.Location = new System.Drawing.Point(24, 230);
            this.filtTbMaskF8.Name = "filtTbMaskF8";
            this.filtTbMaskF8.Size = new System.Drawing.Size(228, 23);
            this.filtTbMaskF8.TabIndex = 40;
            this.filtTbMaskF8.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblF8
            //
            this.filtLblF8.Location = new System.Drawing.Point(4, 230);
            this.filtLblF8.Name = "filtLblF8";
            this.filtLblF8.Size = new System.Drawing.Size(20, 20);
            this.filtLblF8.TabIndex = 88;
            this.filtLblF8.TabStop = false;
            this.filtLblF8.Values.Text = "8:";
            //
            // filtTbTxFlagsF7
            //
            this.filtTbTxFlagsF7.ContextMenuStrip = this.fCMnu;
            this.filtTbTxFlagsF7.Location = new System.Drawing.Point(493, 204);
            this.filtTbTxFlagsF7.Name = "filtTbTxFlagsF7";
            this.filtTbTxFlagsF7.Size = new System.Drawing.Size(99, 23);
            this.filtTbTxFlagsF7.TabIndex = 38;
            this.flagsTT.SetToolTip(this.filtTbTxFlagsF7, "Right Click to Edit Flags");
            this.filtTbTxFlagsF7.Enter += new System.EventHandler(this.filtTbTxFlags_Enter);
            this.filtTbTxFlagsF7.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            this.filtTbTxFlagsF7.Leave += new System.EventHandler(this.ctrl_Leave);
            //
            // filtTbMaskF7
            //
            this.filtTbMaskF7.Location = new System.Drawing.Point(24, 204);
            this.filtTbMaskF7.Name = "filtTbMaskF7";
            this.filtTbMaskF7.Size = new System.Drawing.Size(228, 23);
            this.filtTbMaskF7.TabIndex = 35;
            this.filtTbMaskF7.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblF7
            //
            this.filtLblF7.Location = new System.Drawing.Point(4, 204);
            this.filtLblF7.Name = "filtLblF7";
            this.filtLblF7.Size = new System.Drawing.Size(20, 20);
            this.filtLblF7.TabIndex = 84;
            this.filtLblF7.TabStop = false;
            this.filtLblF7.Values.Text = "7:";
            //
            // filtTbTxFlagsF6
            //
            this.filtTbTxFlagsF6.ContextMenuStrip = this.fCMnu;
            this.filtTbTxFlagsF6.Location = new System.Drawing.Point(493, 178);
            this.filtTbTxFlagsF6.Name = "filtTbTxFlagsF6";
            this.filtTbTxFlagsF6.Size = new System.Drawing.Size(99, 23);
            this.filtTbTxFlagsF6.TabIndex = 33;
            this.flagsTT.SetToolTip(this.filtTbTxFlagsF6, "Right Click to Edit Flags");
            this.filtTbTxFlagsF6.Enter += new System.EventHandler(this.filtTbTxFlags_Enter);
            this.filtTbTxFlagsF6.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            this.filtTbTxFlagsF6.Leave += new System.EventHandler(this.ctrl_Leave);
            //
            // filtTbMaskF6
            //
            this.filtTbMaskF6.Location = new System.Drawing.Point(24, 178);
            this.filtTbMaskF6.Name = "filtTbMaskF6";
            this.filtTbMaskF6.Size = new System.Drawing.Size(228, 23);
            this.filtTbMaskF6.TabIndex = 30;
            this.filtTbMaskF6.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblF6
            //
            this.filtLblF6.Location = new System.Drawing.Point(4, 178);
            this.filtLblF6.Name = "filtLblF6";
            this.filtLblF6.Size = new System.Drawing.Size(20, 20);
            this.filtLblF6.TabIndex = 80;
            this.filtLblF6.TabStop = false;
            this.filtLblF6.Values.Text = "6:";
            //
            // filtTbTxFlagsF5
            //
            this.filtTbTxFlagsF5.ContextMenuStrip = this.fCMnu;
            this.filtTbTxFlagsF5.Location = new System.Drawing.Point(493, 152);
            this.filtTbTxFlagsF5.Name = "filtTbTxFlagsF5";
            this.filtTbTxFlagsF5.Size = new System.Drawing.Size(99, 23);
            this.filtTbTxFlagsF5.TabIndex = 28;
            this.flagsTT.SetToolTip(this.filtTbTxFlagsF5, "Right Click to Edit Flags");
            this.filtTbTxFlagsF5.Enter += new System.EventHandler(this.filtTbTxFlags_Enter);
            this.filtTbTxFlagsF5.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            this.filtTbTxFlagsF5.Leave += new System.EventHandler(this.ctrl_Leave);
            //
            // filtTbMaskF5
            //
            this.filtTbMaskF5.Location = new System.Drawing.Point(24, 152);
            this.filtTbMaskF5.Name = "filtTbMaskF5";
            this.filtTbMaskF5.Size = new System.Drawing.Size(228, 23);
            this.filtTbMaskF5.TabIndex = 25;
            this.filtTbMaskF5.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblF5
            //
            this.filtLblF5.Location = new System.Drawing.Point(4, 152);
            this.filtLblF5.Name = "filtLblF5";
            this.filtLblF5.Size = new System.Drawing.Size(20, 20);
            this.filtLblF5.TabIndex = 76;
            this.filtLblF5.TabStop = false;
            this.filtLblF5.Values.Text = "5:";
            //
            // filtTbTxFlagsF4
            //
            this.filtTbTxFlagsF4.ContextMenuStrip = this.fCMnu;
            this.filtTbTxFlagsF4.Location = new System.Drawing.Point(493, 126);
            this.filtTbTxFlagsF4.Name = "filtTbTxFlagsF4";
            this.filtTbTxFlagsF4.Size = new System.Drawing.Size(99, 23);
            this.filtTbTxFlagsF4.TabIndex = 23;
            this.flagsTT.SetToolTip(this.filtTbTxFlagsF4, "Right Click to Edit Flags");
            this.filtTbTxFlagsF4.Enter += new System.EventHandler(this.filtTbTxFlags_Enter);
            this.filtTbTxFlagsF4.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            this.filtTbTxFlagsF4.Leave += new System.EventHandler(this.ctrl_Leave);
            //
            // filtTbMaskF4
            //
            this.filtTbMaskF4.Location = new System.Drawing.Point(24, 126);
            this.filtTbMaskF4.Name = "filtTbMaskF4";
            this.filtTbMaskF4.Size = new System.Drawing.Size(228, 23);
            this.filtTbMaskF4.TabIndex = 20;
            this.filtTbMaskF4.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblF4
            //
            this.filtLblF4.Location = new System.Drawing.Point(4, 126);
            this.filtLblF4.Name = "filtLblF4";
            this.filtLblF4.Size = new System.Drawing.Size(20, 20);
            this.filtLblF4.TabIndex = 72;
            this.filtLblF4.TabStop = false;
            this.filtLblF4.Values.Text = "4:";
            //
            // filtTbTxFlagsF3
            //
            this.filtTbTxFlagsF3.ContextMenuStrip = this.fCMnu;
            this.filtTbTxFlagsF3.Location = new System.Drawing.Point(493, 100);
            this.filtTbTxFlagsF3.Name = "filtTbTxFlagsF3";
            this.filtTbTxFlagsF3.Size = new System.Drawing.Size(99, 23);
            this.filtTbTxFlagsF3.TabIndex = 18;
            this.flagsTT.SetToolTip(this.filtTbTxFlagsF3, "Right Click to Edit Flags");
            this.filtTbTxFlagsF3.Enter += new System.EventHandler(this.filtTbTxFlags_Enter);
            this.filtTbTxFlagsF3.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            this.filtTbTxFlagsF3.Leave += new System.EventHandler(this.ctrl_Leave);
            //
            // filtTbMaskF3
            //
            this.filtTbMaskF3.Location = new System.Drawing.Point(24, 100);
            this.filtTbMaskF3.Name = "filtTbMaskF3";
            this.filtTbMaskF3.Size = new System.Drawing.Size(228, 23);
            this.filtTbMaskF3.TabIndex = 15;
            this.filtTbMaskF3.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblF3
            //
            this.filtLblF3.Location = new System.Drawing.Point(4, 100);
            this.filtLblF3.Name = "filtLblF3";
            this.filtLblF3.Size = new System.Drawing.Size(20, 20);
            this.filtLblF3.TabIndex = 68;
            this.filtLblF3.TabStop = false;
            this.filtLblF3.Values.Text = "3:";
            //
            // filtTbTxFlagsF2
            //
            this.filtTbTxFlagsF2.ContextMenuStrip = this.fCMnu;
            this.filtTbTxFlagsF2.Location = new System.Drawing.Point(493, 74);
            this.filtTbTxFlagsF2.Name = "filtTbTxFlagsF2";
            this.filtTbTxFlagsF2.Size = new System.Drawing.Size(99, 23);
            this.filtTbTxFlagsF2.TabIndex = 13;
            this.flagsTT.SetToolTip(this.filtTbTxFlagsF2, "Right Click to Edit Flags");
            this.filtTbTxFlagsF2.Enter += new System.EventHandler(this.filtTbTxFlags_Enter);
            this.filtTbTxFlagsF2.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            this.filtTbTxFlagsF2.Leave += new System.EventHandler(this.ctrl_Leave);
            //
            // filtTbMaskF2
            //
            this.filtTbMaskF2.Location = new System.Drawing.Point(24, 74);
            this.filtTbMaskF2.Name = "filtTbMaskF2";
            this.filtTbMaskF2.Size = new System.Drawing.Size(228, 23);
            this.filtTbMaskF2.TabIndex = 10;
            this.filtTbMaskF2.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblF2
            //
            this.filtLblF2.Location = new System.Drawing.Point(4, 74);
            this.filtLblF2.Name = "filtLblF2";
            this.filtLblF2.Size = new System.Drawing.Size(20, 20);
            this.filtLblF2.TabIndex = 64;
            this.filtLblF2.TabStop = false;
            this.filtLblF2.Values.Text = "2:";
            //
            // filtTbTxFlagsF1
            //
            this.filtTbTxFlagsF1.ContextMenuStrip = this.fCMnu;
            this.filtTbTxFlagsF1.Location = new System.Drawing.Point(493, 48);
            this.filtTbTxFlagsF1.Name = "filtTbTxFlagsF1";
            this.filtTbTxFlagsF1.Size = new System.Drawing.Size(99, 23);
            this.filtTbTxFlagsF1.TabIndex = 8;
            this.flagsTT.SetToolTip(this.filtTbTxFlagsF1, "Right Click to Edit Flags");
            this.filtTbTxFlagsF1.Enter += new System.EventHandler(this.filtTbTxFlags_Enter);
            this.filtTbTxFlagsF1.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            this.filtTbTxFlagsF1.Leave += new System.EventHandler(this.ctrl_Leave);
            //
            // filtTbMaskF1
            //
            this.filtTbMaskF1.Location = new System.Drawing.Point(24, 48);
            this.filtTbMaskF1.Name = "filtTbMaskF1";
            this.filtTbMaskF1.Size = new System.Drawing.Size(228, 23);
            this.filtTbMaskF1.TabIndex = 5;
            this.filtTbMaskF1.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblF1
            //
            this.filtLblF1.Location = new System.Drawing.Point(4, 48);
            this.filtLblF1.Name = "filtLblF1";
            this.filtLblF1.Size = new System.Drawing.Size(20, 20);
            this.filtLblF1.TabIndex = 60;
            this.filtLblF1.TabStop = false;
            this.filtLblF1.Values.Text = "1:";
            //
            // filtTbTxFlagsF0
            //
            this.filtTbTxFlagsF0.ContextMenuStrip = this.fCMnu;
            this.filtTbTxFlagsF0.Location = new System.Drawing.Point(492, 22);
            this.filtTbTxFlagsF0.Name = "filtTbTxFlagsF0";
            this.filtTbTxFlagsF0.Size = new System.Drawing.Size(99, 23);
            this.filtTbTxFlagsF0.TabIndex = 3;
            this.flagsTT.SetToolTip(this.filtTbTxFlagsF0, "Right Click to Edit Flags");
            this.filtTbTxFlagsF0.Enter += new System.EventHandler(this.filtTbTxFlags_Enter);
            this.filtTbTxFlagsF0.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            this.filtTbTxFlagsF0.Leave += new System.EventHandler(this.ctrl_Leave);
            //
            // filtLblTxFlags
            //
            this.filtLblTxFlags.Location = new System.Drawing.Point(493, 4);
            this.filtLblTxFlags.Name = "filtLblTxFlags";
            this.filtLblTxFlags.Size = new System.Drawing.Size(57, 20);
            this.filtLblTxFlags.TabIndex = 56;
            this.filtLblTxFlags.TabStop = false;
            this.filtLblTxFlags.Values.Text = "Tx Flags:";
            //
            // filtTbMaskF0
            //
            this.filtTbMaskF0.Location = new System.Drawing.Point(24, 22);
            // Filter columns run left to right: mask at 24 to 252, pattern at 258 to 486, Tx flags
            // at 493 to 592, filter type at 598 to 658 and the "*" marker at 669 to 685. The
            // header labels at y = 4 or 5 use the same x as their column. Widening one column
            // means moving every column to its right, in all ten rows and in the header.
            this.filtTbMaskF0.Name = "filtTbMaskF0";
            this.filtTbMaskF0.Size = new System.Drawing.Size(228, 23);
            // Filter rows follow one tab pattern. Row n uses TabIndex 5n for the mask, 5n+1 for
            // the pattern, 5n+3 for Tx flags and 5n+4 for the filter type, so row 0 is 0, 1, 3, 4
            // and row 9 is 45, 46, 48, 49. Index 5n+2 is not used by any control shown here. After
            // row 9, Create Pass All takes 50, Clear All 51, Cancel 52 and Apply 53, then the
            // device and protocol boxes take 54 and 55. A new column or row has to fit this
            // numbering, or Tab will jump across rows.
            this.filtTbMaskF0.TabIndex = 0;
            // Mask, pattern and Tx flags boxes in all ten rows are wired to this one handler. A
            // change to what it accepts reaches all thirty boxes together.
            this.filtTbMaskF0.KeyPress += new KeyPressEventHandler(this.TextBox_Filters_Hex_KeyPress);
            //
            // filtLblF0
            //
            this.filtLblF0.Location = new System.Drawing.Point(4, 22);
            // The row label spans x = 4 to 24, so it ends exactly where the mask box begins. Its
            // digit ("0:" to "9:") is the only on-screen row number.
            this.filtLblF0.Name = "filtLblF0";
            this.filtLblF0.Size = new System.Drawing.Size(20, 20);
            this.filtLblF0.TabIndex = 54;
            // TabStop is off, so keyboard navigation skips this label. Its TabIndex of 54, the
            // same number filtCBoDevice uses, therefore does not change where Tab goes. The same
            // holds for every label on this page, including filtLblMask at 53 and the "*" markers
            // at 127 to 131.
            this.filtLblF0.TabStop = false;
            this.filtLblF0.Values.Text = "0:";
            //
            // filtLblMask
            //
            this.filtLblMask.Location = new System.Drawing.Point(24, 4);
            this.filtLblMask.Name = "filtLblMask";
            this.filtLblMask.Size = new System.Drawing.Size(42, 20);
            this.filtLblMask.TabIndex = 53;
            this.filtLblMask.TabStop = false;
            this.filtLblMask.Values.Text = "Mask:";
            //
            // filtLblFilter
            //
            this.filtLblFilter.Location = new System.Drawing.Point(598, 4);
            this.filtLblFilter.Name = "filtLblFilter";
            this.filtLblFilter.Size = new System.Drawing.Size(40, 20);
            this.filtLblFilter.TabIndex = 108;
            this.filtLblFilter.TabStop = false;
            this.filtLblFilter.Values.Text = "Filter:";
            //
            // navConfig
            //
            this.navConfig.AutoHiddenSlideSize = new Size(200, 200);
            // Controls are added to the page in this order, and WinForms stacks them by it: an
            // earlier-added control is drawn above a later one where they overlap. The list is
            // grouped by kind rather than by screen position. Reordering it changes stacking only;
            // position comes from each Location and keyboard order from each TabIndex.
            this.navConfig.Controls.Add(this.confBtnSet);
            this.navConfig.Controls.Add(this.confBtnClear);
            this.navConfig.Controls.Add(this.confTbValP10);
            this.navConfig.Controls.Add(this.confTbValP09);
            this.navConfig.Controls.Add(this.confTbValP08);
            this.navConfig.Controls.Add(this.confTbValP07);
            this.navConfig.Controls.Add(this.confTbValP06);
            this.navConfig.Controls.Add(this.confTbValP05);
            this.navConfig.Controls.Add(this.confTbValP04);
            this.navConfig.Controls.Add(this.confTbValP03);
            this.navConfig.Controls.Add(this.confTbValP02);
            this.navConfig.Controls.Add(this.confTbValP01);
            this.navConfig.Controls.Add(this.confTbValP00);
            this.navConfig.Controls.Add(this.confTbValP21);
            this.navConfig.Controls.Add(this.confTbValP20);
            this.navConfig.Controls.Add(this.confTbValP19);
            this.navConfig.Controls.Add(this.confTbValP18);
            this.navConfig.Controls.Add(this.confTbValP17);
            this.navConfig.Controls.Add(this.confTbValP16);
            this.navConfig.Controls.Add(this.confTbValP15);
            this.navConfig.Controls.Add(this.confTbValP14);
            this.navConfig.Controls.Add(this.confTbValP13);
            this.navConfig.Controls.Add(this.confTbValP12);
            this.navConfig.Controls.Add(this.confTbValP11);
            this.navConfig.Controls.Add(this.confTbModP21);
            this.navConfig.Controls.Add(this.confLblPar21);
            this.navConfig.Controls.Add(this.confTbModP20);
            this.navConfig.Controls.Add(this.confLblPar20);
            this.navConfig.Controls.Add(this.confTbModP19);
            this.navConfig.Controls.Add(this.confLblPar19);
            this.navConfig.Controls.Add(this.confTbModP18);
            this.navConfig.Controls.Add(this.confLblPar18);
            this.navConfig.Controls.Add(this.confTbModP17);
            this.navConfig.Controls.Add(this.confLblPar17);
            this.navConfig.Controls.Add(this.confTbModP16);
            this.navConfig.Controls.Add(this.confLblPar16);
            this.navConfig.Controls.Add(this.confTbModP15);
            this.navConfig.Controls.Add(this.confLblPar15);
            this.navConfig.Controls.Add(this.confTbModP14);
            this.navConfig.Controls.Add(this.confLblPar14);
            this.navConfig.Controls.Add(this.confTbModP13);
            this.navConfig.Controls.Add(this.confLblPar13);
            this.navConfig.Controls.Add(this.confTbModP12);
            this.navConfig.Controls.Add(this.confLblPar12);
            this.navConfig.Controls.Add(this.confLblPName2);
            this.navConfig.Controls.Add(this.confLblModify2);
            this.navConfig.Controls.Add(this.confTbModP11);
            this.navConfig.Controls.Add(this.confLblValue2);
            this.navConfig.Controls.Add(this.confLblPar11);
            this.navConfig.Controls.Add(this.confTbModP10);
            this.navConfig.Controls.Add(this.confLblPar10);
            this.navConfig.Controls.Add(this.confTbModP09);
            this.navConfig.Controls.Add(this.confLblPar09);
            this.navConfig.Controls.Add(this.confTbModP08);
            this.navConfig.Controls.Add(this.confLblPar08);
            this.navConfig.Controls.Add(this.confTbModP07);
            this.navConfig.Controls.Add(this.confLblPar07);
            this.navConfig.Controls.Add(this.confTbModP06);
            this.navConfig.Controls.Add(this.confLblPar06);
            this.navConfig.Controls.Add(this.confTbModP05);
            this.navConfig.Controls.Add(this.confLblPar05);
            this.navConfig.Controls.Add(this.confTbModP04);
            this.navConfig.Controls.Add(this.confLblPar04);
            this.navConfig.Controls.Add(this.confTbModP03);
            this.navConfig.Controls.Add(this.confLblPar03);
            this.navConfig.Controls.Add(this.confTbModP02);
            this.navConfig.Controls.Add(this.confLblPar02);
            this.navConfig.Controls.Add(this.confTbModP01);
            this.navConfig.Controls.Add(this.confLblPar01);
            this.navConfig.Controls.Add(this.confLblPName1);
            this.navConfig.Controls.Add(this.confLblModify1);
            this.navConfig.Controls.Add(this.confTbModP00);
            this.navConfig.Controls.Add(this.confLblValue1);
            this.navConfig.Controls.Add(this.confLblPar00);
            this.navConfig.Controls.Add(this.confCBoDevice);
            this.navConfig.Controls.Add(this.confLblDevice);
            this.navConfig.Controls.Add(this.confCBoProtocol);
            this.navConfig.Controls.Add(this.confLblProtocol);
            this.navConfig.Flags = 65534;
            this.navConfig.LastVisibleSet = true;
            this.navConfig.MinimumSize = new Size(50, 50);
            this.navConfig.Name = "navConfig";
            this.navConfig.Size = new Size(755, 444);
            // This is the caption the navigator shows for the page. Other controls are not tied to
            // it here.
            this.navConfig.Text = "Config";
            this.navConfig.ToolTipTitle = "Page ToolTip";
            // Krypton tells navigator pages apart by UniqueName, so this string must stay distinct
            // from every other page's.
            this.navConfig.UniqueName = "86FE69709FD3469B8E8A612FFA133112";
            //
            // confBtnSet
            //
            this.confBtnSet.Location = new System.Drawing.Point(656, 272);
            // Set and Clear stack at x = 656, 29 px apart (272 and 301). They sit right of the
            // Modify column, which ends at 546 + 83 = 629.
            this.confBtnSet.Name = "confBtnSet";
            this.confBtnSet.Size = new System.Drawing.Size(50, 25);
            this.confBtnSet.TabIndex = 22;
            this.confBtnSet.Values.Text = "Set";
            this.confBtnSet.Click += new System.EventHandler(this.confBtnSet_Click);
            //
            // confBtnClear
            //
            this.confBtnClear.Location = new System.Drawing.Point(656, 301);
            this.confBtnClear.Name = "confBtnClear";
            this.confBtnClear.Size = new System.Drawing.Size(50, 25);
            this.confBtnClear.TabIndex = 23;
            this.confBtnClear.Values.Text = "Clear";
            this.confBtnClear.Click += new System.EventHandler(this.confBtnClear_Click);
            //
            // confTbValP10
            //
            this.confTbValP10.Location = new System.Drawing.Point(147, 305);
            this.confTbValP10.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP10.Name = "confTbValP10";
            // Value boxes can be read but not typed into. Only the Modify column takes input on
            // this page.
            this.confTbValP10.ReadOnly = true;
            this.confTbValP10.Size = new System.Drawing.Size(83, 16);
            this.confTbValP10.StateActive.Content.Padding = new Padding(0, -1, -1, -1);
            // The value boxes take the system Control color, the colour of the page itself. This
            // sets them apart from the Modify boxes, which have no back colour set here.
            this.confTbValP10.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP10.TabIndex = 251;
            // With TabStop off, Tab never lands on a value box. Their TabIndex values, 230 to 251,
            // therefore play no part in keyboard order.
            this.confTbValP10.TabStop = false;
            //
            // confTbValP09
            //
            this.confTbValP09.Location = new System.Drawing.Point(147, 278);
            this.confTbValP09.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP09.Name = "confTbValP09";
            this.confTbValP09.ReadOnly = true;
            this.confTbValP09.Size = new System.Drawing.Size(83, 23);
            this.confTbValP09.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP09.TabIndex = 250;
            this.confTbValP09.TabStop = false;
            //
            // confTbValP08
            //
            this.confTbValP08.Location = new System.Drawing.Point(147, 251);
            this.confTbValP08.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP08.Name = "confTbValP08";
            this.confTbValP08.ReadOnly = true;
            this.confTbValP08.Size = new System.Drawing.Size(83, 23);
            this.confTbValP08.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP08.TabIndex = 249;
            this.confTbValP08.TabStop = false;
            //
            // confTbValP07
            //
            this.confTbValP07.Location = new System.Drawing.Point(147, 224);
            this.confTbValP07.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP07.Name = "confTbValP07";
            this.confTbValP07.ReadOnly = true;
            this.confTbValP07.Size = new System.Drawing.Size(83, 23);
            this.confTbValP07.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP07.TabIndex = 248;
            this.confTbValP07.TabStop = false;
            //
            // confTbValP06
            //
            this.confTbValP06.Location = new System.Drawing.Point(147, 197);
            this.confTbValP06.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP06.Name = "confTbValP06";
            this.confTbValP06.ReadOnly = true;
            this.confTbValP06.Size = new System.Drawing.Size(83, 23);
            this.confTbValP06.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP06.TabIndex = 247;
            this.confTbValP06.TabStop = false;
            //
            // confTbValP05
            //
            this.confTbValP05.Location = new System.Drawing.Point(147, 170);
            this.confTbValP05.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP05.Name = "confTbValP05";
            this.confTbValP05.ReadOnly = true;
            this.confTbValP05.Size = new System.Drawing.Size(83, 23);
            this.confTbValP05.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP05.TabIndex = 246;
            this.confTbValP05.TabStop = false;
            //
            // confTbValP04
            //
            this.confTbValP04.Location = new System.Drawing.Point(147, 143);
            this.confTbValP04.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP04.Name = "confTbValP04";
            this.confTbValP04.ReadOnly = true;
            this.confTbValP04.Size = new System.Drawing.Size(83, 23);
            this.confTbValP04.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP04.TabIndex = 245;
            this.confTbValP04.TabStop = false;
            //
            // confTbValP03
            //
            this.confTbValP03.Location = new System.Drawing.Point(147, 116);
            this.confTbValP03.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP03.Name = "confTbValP03";
            this.confTbValP03.ReadOnly = true;
            this.confTbValP03.Size = new System.Drawing.Size(83, 23);
            this.confTbValP03.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP03.TabIndex = 244;
            this.confTbValP03.TabStop = false;
            //
            // confTbValP02
            //
            this.confTbValP02.Location = new System.Drawing.Point(147, 89);
            this.confTbValP02.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP02.Name = "confTbValP02";
            this.confTbValP02.ReadOnly = true;
            this.confTbValP02.Size = new System.Drawing.Size(83, 23);
            this.confTbValP02.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP02.TabIndex = 243;
            this.confTbValP02.TabStop = false;
            //
            // confTbValP01
            //
            this.confTbValP01.Location = new System.Drawing.Point(147, 60);
            this.confTbValP01.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP01.Name = "confTbValP01";
            this.confTbValP01.ReadOnly = true;
            this.confTbValP01.Size = new System.Drawing.Size(83, 23);
            this.confTbValP01.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP01.TabIndex = 242;
            this.confTbValP01.TabStop = false;
            //
            // confTbValP00
            //
            this.confTbValP00.Location = new System.Drawing.Point(147, 33);
            this.confTbValP00.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP00.Name = "confTbValP00";
            this.confTbValP00.ReadOnly = true;
            this.confTbValP00.Size = new System.Drawing.Size(83, 23);
            this.confTbValP00.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP00.TabIndex = 241;
            this.confTbValP00.TabStop = false;
            //
            // confTbValP21
            //
            this.confTbValP21.Location = new System.Drawing.Point(455, 305);
            // The value box starts at 455, the right edge of the 130 px label at 325. This is what
            // makes name and value read as one field in the right column.
            this.confTbValP21.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP21.Name = "confTbValP21";
            this.confTbValP21.ReadOnly = true;
            this.confTbValP21.Size = new System.Drawing.Size(83, 23);
            this.confTbValP21.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP21.TabIndex = 240;
            this.confTbValP21.TabStop = false;
            //
            // confTbValP20
            //
            this.confTbValP20.Location = new System.Drawing.Point(455, 278);
            this.confTbValP20.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP20.Name = "confTbValP20";
            this.confTbValP20.ReadOnly = true;
            this.confTbValP20.Size = new System.Drawing.Size(83, 23);
            this.confTbValP20.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP20.TabIndex = 239;
            this.confTbValP20.TabStop = false;
            //
            // confTbValP19
            //
            this.confTbValP19.Location = new System.Drawing.Point(455, 251);
            this.confTbValP19.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP19.Name = "confTbValP19";
            this.confTbValP19.ReadOnly = true;
            this.confTbValP19.Size = new System.Drawing.Size(83, 23);
            this.confTbValP19.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP19.TabIndex = 238;
            this.confTbValP19.TabStop = false;
            //
            // confTbValP18
            //
            this.confTbValP18.Location = new System.Drawing.Point(455, 224);
            this.confTbValP18.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP18.Name = "confTbValP18";
            this.confTbValP18.ReadOnly = true;
            this.confTbValP18.Size = new System.Drawing.Size(83, 23);
            this.confTbValP18.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP18.TabIndex = 237;
            this.confTbValP18.TabStop = false;
            //
            // confTbValP17
            //
            this.confTbValP17.Location = new System.Drawing.Point(455, 197);
            this.confTbValP17.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP17.Name = "confTbValP17";
            this.confTbValP17.ReadOnly = true;
            this.confTbValP17.Size = new System.Drawing.Size(83, 23);
            this.confTbValP17.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP17.TabIndex = 236;
            this.confTbValP17.TabStop = false;
            //
            // confTbValP16
            //
            this.confTbValP16.Location = new System.Drawing.Point(455, 170);
            this.confTbValP16.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP16.Name = "confTbValP16";
            this.confTbValP16.ReadOnly = true;
            this.confTbValP16.Size = new System.Drawing.Size(83, 23);
            this.confTbValP16.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP16.TabIndex = 235;
            this.confTbValP16.TabStop = false;
            //
            // confTbValP15
            //
            this.confTbValP15.Location = new System.Drawing.Point(455, 143);
            this.confTbValP15.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP15.Name = "confTbValP15";
            this.confTbValP15.ReadOnly = true;
            this.confTbValP15.Size = new System.Drawing.Size(83, 23);
            this.confTbValP15.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP15.TabIndex = 234;
            this.confTbValP15.TabStop = false;
            //
            // confTbValP14
            //
            this.confTbValP14.Location = new System.Drawing.Point(455, 116);
            this.confTbValP14.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP14.Name = "confTbValP14";
            this.confTbValP14.ReadOnly = true;
            this.confTbValP14.Size = new System.Drawing.Size(83, 23);
            this.confTbValP14.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP14.TabIndex = 233;
            this.confTbValP14.TabStop = false;
            //
            // confTbValP13
            //
            this.confTbValP13.Location = new System.Drawing.Point(455, 89);
            this.confTbValP13.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP13.Name = "confTbValP13";
            this.confTbValP13.ReadOnly = true;
            this.confTbValP13.Size = new System.Drawing.Size(83, 23);
            this.confTbValP13.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP13.TabIndex = 232;
            this.confTbValP13.TabStop = false;
            //
            // confTbValP12
            //
            this.confTbValP12.Location = new System.Drawing.Point(455, 60);
            this.confTbValP12.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP12.Name = "confTbValP12";
            this.confTbValP12.ReadOnly = true;
            this.confTbValP12.Size = new System.Drawing.Size(83, 23);
            this.confTbValP12.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP12.TabIndex = 231;
            this.confTbValP12.TabStop = false;
            //
            // confTbValP11
            //
            this.confTbValP11.Location = new System.Drawing.Point(455, 33);
            this.confTbValP11.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.confTbValP11.Name = "confTbValP11";
            this.confTbValP11.ReadOnly = true;
            this.confTbValP11.Size = new System.Drawing.Size(83, 23);
            this.confTbValP11.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.confTbValP11.TabIndex = 230;
            this.confTbValP11.TabStop = false;
            //
            // confTbModP21
            //
            this.confTbModP21.Location = new System.Drawing.Point(546, 305);
            // 546 = 455 + 83 + 8, so each modify box starts 8 px to the right of the 83 px value
            // box in the same row. Both columns share y values: 33 and 60 for the first two rows,
            // then steps of 27 px (89, 116, and on to 305). Every parameter label sits 2 px higher
            // than its boxes, for example 303 against 305.
            this.confTbModP21.Name = "confTbModP21";
            this.confTbModP21.Size = new System.Drawing.Size(83, 23);
            // Modify boxes P00 to P21 use TabIndex 0 to 21, equal to their parameter number. Set
            // follows at 22 and Clear at 23. Tab therefore walks down the left column, continues
            // at the top of the right column, and ends on Set and then Clear. A new parameter row
            // must keep its TabIndex equal to its number and push Set and Clear up by one.
            this.confTbModP21.TabIndex = 21;
            // Every modify box, P00 to P21, uses this one KeyPress handler. Any change to which
            // keys it lets through applies to all 22 boxes at once.
            this.confTbModP21.KeyPress += new KeyPressEventHandler(this.TextBox_Config_Hex_KeyPress);
            //
            // confLblPar21
            //
            this.confLblPar21.AutoSize = false;
            // With AutoSize off, the label keeps its fixed 130 px width, so 325 + 130 = 455 lands
            // exactly on the left edge of confTbValP21 at x = 455. The parameter name therefore
            // ends where its current value begins. Changing the label's x or width without moving
            // the value and modify boxes opens a gap or an overlap, and all eleven right-column
            // rows use the same 325 / 130 / 455 figures.
            this.confLblPar21.Location = new System.Drawing.Point(325, 303);
            this.confLblPar21.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar21.Name = "confLblPar21";
            this.confLblPar21.Size = new System.Drawing.Size(130, 20);
            this.confLblPar21.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            // The text is aligned to the far (right) side, so every name ends against its value
            // box however short it is. With near alignment, short names would float away from
            // their values and long ones would still be cut.
            this.confLblPar21.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            // A name longer than the 130 px label is cut with an ellipsis. Because AutoSize is
            // off, the text never grows into the value box. The hover handler below is shared by
            // every parameter label in both columns, so it receives the hovered label as sender.
            this.confLblPar21.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.confLblPar21.TabIndex = 226;
            this.confLblPar21.TabStop = false;
            this.confLblPar21.Values.Text = "parameterLbl(21)";
            this.confLblPar21.MouseHover += new System.EventHandler(this.confLbl_MouseHover);
            //
            // confTbModP20
            //
            this.confTbModP20.Location = new System.Drawing.Point(546, 278);
            this.confTbModP20.Name = "confTbModP20";
            this.confTbModP20.Size = new System.Drawing.Size(83, 23);
            this.confTbModP20.TabIndex = 20;
            this.confTbModP20.KeyPress += new KeyPressEventHandler(this.TextBox_Config_Hex_KeyPress);
            //
            // confLblPar20
            //
            this.confLblPar20.AutoSize = false;
            this.confLblPar20.Location = new System.Drawing.Point(325, 276);
            // The label sits 2 px above its boxes, at 276 against 278. The same holds for every
            // parameter row.
            this.confLblPar20.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar20.Name = "confLblPar20";
            this.confLblPar20.Size = new System.Drawing.Size(130, 20);
            this.confLblPar20.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar20.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.confLblPar20.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.confLblPar20.TabIndex = 223;
            this.confLblPar20.TabStop = false;
            this.confLblPar20.Values.Text = "parameterLbl(20)";
            this.confLblPar20.MouseHover += new System.EventHandler(this.confLbl_MouseHover);
            //
            // confTbModP19
            //
            this.confTbModP19.Location = new System.Drawing.Point(546, 251);
            this.confTbModP19.Name = "confTbModP19";
            this.confTbModP19.Size = new System.Drawing.Size(83, 23);
            this.confTbModP19.TabIndex = 19;
            this.confTbModP19.KeyPress += new KeyPressEventHandler(this.TextBox_Config_Hex_KeyPress);
            //
            // confLblPar19
            //
            this.confLblPar19.AutoSize = false;
            this.confLblPar19.Location = new System.Drawing.Point(325, 249);
            this.confLblPar19.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar19.Name = "confLblPar19";
            this.confLblPar19.Size = new System.Drawing.Size(130, 20);
            this.confLblPar19.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar19.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.confLblPar19.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.confLblPar19.TabIndex = 220;
            this.confLblPar19.TabStop = false;
            this.confLblPar19.Values.Text = "parameterLbl(19)";
            this.confLblPar19.MouseHover += new System.EventHandler(this.confLbl_MouseHover);
            //
            // confTbModP18
            //
            this.confTbModP18.Location = new System.Drawing.Point(546, 224);
            this.confTbModP18.Name = "confTbModP18";
            this.confTbModP18.Size = new System.Drawing.Size(83, 23);
            this.confTbModP18.TabIndex = 18;
            this.confTbModP18.KeyPress += new KeyPressEventHandler(this.TextBox_Config_Hex_KeyPress);
            //
            // confLblPar18
            //
            this.confLblPar18.AutoSize = false;
            this.confLblPar18.Location = new System.Drawing.Point(325, 222);
            this.confLblPar18.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar18.Name = "confLblPar18";
            this.confLblPar18.Size = new System.Drawing.Size(130, 20);
            this.confLblPar18.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar18.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.confLblPar18.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.confLblPar18.TabIndex = 217;
            this.confLblPar18.TabStop = false;
            this.confLblPar18.Values.Text = "parameterLbl(18)";
            this.confLblPar18.MouseHover += new System.EventHandler(this.confLbl_MouseHover);
            //
            // confTbModP17
            //
            this.confTbModP17.Location = new System.Drawing.Point(546, 197);
            this.confTbModP17.Name = "confTbModP17";
            this.confTbModP17.Size = new System.Drawing.Size(83, 23);
            this.confTbModP17.TabIndex = 17;
            this.confTbModP17.KeyPress += new KeyPressEventHandler(this.TextBox_Config_Hex_KeyPress);
            //
            // confLblPar17
            //
            this.confLblPar17.AutoSize = false;
            this.confLblPar17.Location = new System.Drawing.Point(325, 195);
            this.confLblPar17.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar17.Name = "confLblPar17";
            this.confLblPar17.Size = new System.Drawing.Size(130, 20);
            this.confLblPar17.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar17.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.confLblPar17.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.confLblPar17.TabIndex = 214;
            this.confLblPar17.TabStop = false;
            this.confLblPar17.Values.Text = "parameterLbl(17)";
            this.confLblPar17.MouseHover += new System.EventHandler(this.confLbl_MouseHover);
            //
            // confTbModP16
            //
            this.confTbModP16.Location = new System.Drawing.Point(546, 170);
            this.confTbModP16.Name = "confTbModP16";
            this.confTbModP16.Size = new System.Drawing.Size(83, 23);
            this.confTbModP16.TabIndex = 16;
            this.confTbModP16.KeyPress += new KeyPressEventHandler(this.TextBox_Config_Hex_KeyPress);
            //
            // confLblPar16
            //
            this.confLblPar16.AutoSize = false;
            this.confLblPar16.Location = new System.Drawing.Point(325, 168);
            this.confLblPar16.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar16.Name = "confLblPar16";
            this.confLblPar16.Size = new System.Drawing.Size(130, 20);
            this.confLblPar16.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar16.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.confLblPar16.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.confLblPar16.TabIndex = 211;
            this.confLblPar16.TabStop = false;
            this.confLblPar16.Values.Text = "parameterLbl(16)";
            this.confLblPar16.MouseHover += new System.EventHandler(this.confLbl_MouseHover);
            //
            // confTbModP15
            //
            this.confTbModP15.Location = new System.Drawing.Point(546, 143);
            this.confTbModP15.Name = "confTbModP15";
            this.confTbModP15.Size = new System.Drawing.Size(83, 23);
            this.confTbModP15.TabIndex = 15;
            this.confTbModP15.KeyPress += new KeyPressEventHandler(this.TextBox_Config_Hex_KeyPress);
            //
            // confLblPar15
            //
            this.confLblPar15.AutoSize = false;
            this.confLblPar15.Location = new System.Drawing.Point(325, 141);
            this.confLblPar15.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar15.Name = "confLblPar15";
            this.confLblPar15.Size = new System.Drawing.Size(130, 20);
            this.confLblPar15.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar15.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.confLblPar15.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.confLblPar15.TabIndex = 208;
            this.confLblPar15.TabStop = false;
            this.confLblPar15.Values.Text = "parameterLbl(15)";
            this.confLblPar15.MouseHover += new System.EventHandler(this.confLbl_MouseHover);
            //
            // confTbModP14
            //
            this.confTbModP14.Location = new System.Drawing.Point(546, 116);
            this.confTbModP14.Name = "confTbModP14";
            this.confTbModP14.Size = new System.Drawing.Size(83, 23);
            this.confTbModP14.TabIndex = 14;
            this.confTbModP14.KeyPress += new KeyPressEventHandler(this.TextBox_Config_Hex_KeyPress);
            //
            // confLblPar14
            //
            this.confLblPar14.AutoSize = false;
            this.confLblPar14.Location = new System.Drawing.Point(325, 114);
            this.confLblPar14.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar14.Name = "confLblPar14";
            this.confLblPar14.Size = new System.Drawing.Size(130, 20);
            this.confLblPar14.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar14.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.confLblPar14.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.confLblPar14.TabIndex = 205;
            this.confLblPar14.TabStop = false;
            this.confLblPar14.Values.Text = "parameterLbl(14)";
            this.confLblPar14.MouseHover += new System.EventHandler(this.confLbl_MouseHover);
            //
            // confTbModP13
            //
            this.confTbModP13.Location = new System.Drawing.Point(546, 89);
            this.confTbModP13.Name = "confTbModP13";
            this.confTbModP13.Size = new System.Drawing.Size(83, 23);
            this.confTbModP13.TabIndex = 13;
            this.confTbModP13.KeyPress += new KeyPressEventHandler(this.TextBox_Config_Hex_KeyPress);
            //
            // confLblPar13
            //
            this.confLblPar13.AutoSize = false;
            this.confLblPar13.Location = new System.Drawing.Point(325, 87);
            this.confLblPar13.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar13.Name = "confLblPar13";
            this.confLblPar13.Size = new System.Drawing.Size(130, 20);
            this.confLblPar13.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar13.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.confLblPar13.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.confLblPar13.TabIndex = 202;
            this.confLblPar13.TabStop = false;
            this.confLblPar13.Values.Text = "parameterLb(13)";
            this.confLblPar13.MouseHover += new System.EventHandler(this.confLbl_MouseHover);
            //
            // confTbModP12
            //
            this.confTbModP12.Location = new System.Drawing.Point(546, 60);
            this.confTbModP12.Name = "confTbModP12";
            this.confTbModP12.Size = new System.Drawing.Size(83, 23);
            this.confTbModP12.TabIndex = 12;
            this.confTbModP12.KeyPress += new KeyPressEventHandler(this.TextBox_Config_Hex_KeyPress);
            //
            // confLblPar12
            //
            this.confLblPar12.AutoSize = false;
            this.confLblPar12.Location = new System.Drawing.Point(325, 58);
            this.confLblPar12.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar12.Name = "confLblPar12";
            this.confLblPar12.Size = new System.Drawing.Size(130, 20);
            this.confLblPar12.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar12.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.confLblPar12.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.confLblPar12.TabIndex = 199;
            this.confLblPar12.TabStop = false;
            this.confLblPar12.Values.Text = "parameterLbl(12)";
            this.confLblPar12.MouseHover += new System.EventHandler(this.confLbl_MouseHover);
            //
            // confLblPName2
            //
            this.confLblPName2.Location = new System.Drawing.Point(350, 11);
            // The right-column headers sit at y = 11, 22 px above the first parameter row at 33.
            // "Parameter Name:" ends at 350 + 105 = 455, flush with the value boxes, like the
            // parameter labels below it.
            this.confLblPName2.Name = "confLblPName2";
            this.confLblPName2.Size = new System.Drawing.Size(105, 20);
            this.confLblPName2.TabIndex = 198;
            this.confLblPName2.TabStop = false;
            this.confLblPName2.Values.Text = "Parameter Name:";
            //
            // confLblModify2
            //
            this.confLblModify2.Location = new System.Drawing.Point(546, 11);
            // The Modify header shares x = 546 with the modify boxes below it.
            this.confLblModify2.Name = "confLblModify2";
            this.confLblModify2.Size = new System.Drawing.Size(52, 20);
            this.confLblModify2.TabIndex = 196;
            this.confLblModify2.TabStop = false;
            this.confLblModify2.Values.Text = "Modify:";
            //
            // confTbModP11
            //
            this.confTbModP11.Location = new System.Drawing.Point(546, 33);
            this.confTbModP11.Name = "confTbModP11";
            this.confTbModP11.Size = new System.Drawing.Size(83, 23);
            // P11 heads the right column. TabIndex 11 follows P10, the last box on the left, so
            // Tab moves from the bottom of the left column to the top of the right one.
            this.confTbModP11.TabIndex = 11;
        }
    }
}
