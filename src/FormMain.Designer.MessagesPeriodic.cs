/*
 * Lays out and wires the controls of the live message view, the Periodic Messages page and the
 * first part of the Filters page on the main form. It sets position, size, tab order and text for
 * control fields that must already be constructed, places the periodic and filter controls inside
 * their pages, and subscribes them to handlers defined elsewhere in FormMain. The method only
 * assigns properties and adds event subscriptions, so it must run after every referenced field
 * exists, or the first null field throws a NullReferenceException. It must also run only once per
 * form, because each += adds a further subscription and a repeated call would make every handler
 * fire twice. Several handlers are shared across many controls (the ten periodic rows, the flag
 * boxes, the Leave handler), so any per-control behaviour in them has to come from the sender
 * argument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;

namespace J2534_1Tool_0500
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its whole effect is the state left on FormMain's
        /// control fields, so callers see the result only through those controls afterwards.
        /// </summary>
        void InitializeMessagesAndPeriodicPages()
        {

            // Both moCMnuClear and miCMnuClear (wired further down) route to eMnuClear_Click, so a
            // Clear click on either menu runs the same code; if the two menus must clear different
            // things, that handler has to tell them apart by sender.
            this.moCMnuClear.Click += new System.EventHandler(this.eMnuClear_Click);

                        // 
                        //msgsCBoDevice
                        // 
                        this.msgsCBoDevice.DropDownWidth = 180;
                        // The receive grid starts at y 12 and is 260 pixels tall, so its bottom
                        // edge is at 272; this combo at y 274 opens the row just below the grid,
                        // which it shares with the protocol combo (y 274) and the flags box (y
                        // 273).
                        this.msgsCBoDevice.Location = new System.Drawing.Point(14, 274);
                        this.msgsCBoDevice.Name = "msgsCBoDevice";
                        // The width of 180 equals the DropDownWidth set just above, so the opened
                        // list is exactly as wide as the closed box.
                        this.msgsCBoDevice.Size = new System.Drawing.Size(180, 21);
                        // Tab order across this row runs grid 1, device 2, protocol 3, flags 4, so
                        // Tab from the grid moves left to right along the row under it.
                        this.msgsCBoDevice.TabIndex = 2;
                        // 
                        // msgsCBoProtocol
                        // 
                        this.msgsCBoProtocol.DropDownWidth = 180;
                        // x 195 is the device combo's x of 14 plus its width of 180 plus one,
                        // which leaves a one-pixel gap between the two combos.
                        this.msgsCBoProtocol.Location = new System.Drawing.Point(195, 274);
                        this.msgsCBoProtocol.Name = "msgsCBoProtocol";
                        // The box is 141 wide while its DropDownWidth is 180, so the opened list
                        // is 39 pixels wider than the closed box and reaches past its right edge.
                        this.msgsCBoProtocol.Size = new System.Drawing.Size(141, 21);
                        // TabIndex 3 places this combo between the device combo (2) and the flags
                        // box (4).
                        this.msgsCBoProtocol.TabIndex = 3;
                        // 
                        // msgsTbTXOutFlags
                        // 
                        this.msgsTbTXOutFlags.ContextMenuStrip = this.fCMnu;
                        // The box sits at x 389, leaving a gap after the protocol combo, which
                        // ends at 195 + 141 = 336.
                        this.msgsTbTXOutFlags.Location = new System.Drawing.Point(389, 273);
                        this.msgsTbTXOutFlags.Name = "msgsTbTXOutFlags";
                        // The box is 23 tall at y 273 and the combos are 21 tall at y 274, so both
                        // have their vertical centre at 284.5 and line up on the row.
                        this.msgsTbTXOutFlags.Size = new System.Drawing.Size(78, 23);
                        // TabIndex 4 makes this the last stop of the row before Tab moves on to
                        // the buttons on the right.
                        this.msgsTbTXOutFlags.TabIndex = 4;
                        // flagsTT is the same tooltip object used for all ten periodic Tx Flags
                        // boxes, and this text is the only on-screen hint that these flags are
                        // edited through the right-click menu.
                        this.flagsTT.SetToolTip(this.msgsTbTXOutFlags, "Right Click to Edit Flags");
                        // Unlike the periodic flag boxes, which share pMsgsTbTxFlags_Enter, this
                        // box has its own Enter handler, so work done when it gains focus can
                        // differ from theirs.
                        this.msgsTbTXOutFlags.Enter += new System.EventHandler(this.msgsTbTXOutFlags_Enter);
                        // KeyPress fires for typed characters and can reject one by setting
                        // e.Handled, but text assigned in code never passes through it; this box
                        // uses the hex-field filter, not the TextBox_PMsgs_KeyPress filter shared
                        // by the periodic boxes.
                        this.msgsTbTXOutFlags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Hex_Field_KeyPress);
                        // ctrl_Leave is shared by this box, the receive grid and all ten periodic
                        // Tx Flags boxes, so it runs whenever focus leaves any of them.
                        this.msgsTbTXOutFlags.Leave += new System.EventHandler(this.ctrl_Leave);
                        // 
                        // msgsGVMsgIn
                        // 
                        this.msgsGVMsgIn.AllowUserToAddRows = false;
                        // With AllowUserToAddRows also false, the grid shows no blank new-row
                        // placeholder at the bottom, so Rows.Count equals the number of data rows.
                        this.msgsGVMsgIn.AllowUserToDeleteRows = false;
                        // Row heights stay fixed, so every row keeps the same height whatever the
                        // user does.
                        this.msgsGVMsgIn.AllowUserToResizeRows = false;
                        // DisableResizing fixes the header height, so the user cannot drag the
                        // header row taller or shorter.
                        this.msgsGVMsgIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                        // AddRange order is the left-to-right display order: direction icon,
                        // timestamp, network ID, RX status, handle, data bytes.
                        this.msgsGVMsgIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IODirection,
            this.msgsGVMsgInCTimeStamp,
            this.msgsGVMsgInCNetworkID,
            this.msgsGVMsgInCRXStatus,
            this.Handle,
            this.msgsGVMsgInCDataBytes});
                        // miCMnu becomes the grid's right-click menu; its items are set up further
                        // down, all starting disabled except the separator.
                        this.msgsGVMsgIn.ContextMenuStrip = this.miCMnu;
                        // At x 15 with width 587 the grid spans x 15 to 602, leaving a 10-pixel
                        // gap before the button column at x 612.
                        this.msgsGVMsgIn.Location = new System.Drawing.Point(15, 12);
                        this.msgsGVMsgIn.Name = "msgsGVMsgIn";
                        // ReadOnly on the grid blocks in-place editing of every cell, in addition
                        // to the ReadOnly flag set on each column below.
                        this.msgsGVMsgIn.ReadOnly = true;
                        // Hiding row headers removes the left selector strip, so the first visible
                        // column is the direction icon.
                        this.msgsGVMsgIn.RowHeadersVisible = false;
                        // FullRowSelect means a click on any cell selects its whole row, so
                        // SelectedRows holds every row the user picked, which is what row-based
                        // actions such as Copy Line or Save Selected can read.
                        this.msgsGVMsgIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                        // The 260-pixel height is what puts the grid's bottom edge at 272, just
                        // above the device and protocol row at 274.
                        this.msgsGVMsgIn.Size = new System.Drawing.Size(587, 260);
                        // StateCommon is the Krypton palette state that applies in every grid
                        // state, so the white background colour holds whether the grid is focused,
                        // disabled or idle.
                        this.msgsGVMsgIn.StateCommon.Background.Color1 = System.Drawing.Color.White;
                        // GridBackgroundList selects the Krypton list-style background for the
                        // area behind the rows, and Color1 above overrides its first colour.
                        this.msgsGVMsgIn.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
                        // TabIndex 1 makes the grid the first stop in this area, ahead of the
                        // device combo at 2.
                        this.msgsGVMsgIn.TabIndex = 1;
                        // msgsGVMsgIn_Enter runs each time focus moves into the grid, for example
                        // on a click or on Tab from a neighbouring control.
                        this.msgsGVMsgIn.Enter += new System.EventHandler(this.msgsGVMsgIn_Enter);
                        // Leaving the grid runs the same ctrl_Leave handler as the flag boxes, so
                        // that handler sees the grid as sender here.
                        this.msgsGVMsgIn.Leave += new System.EventHandler(this.ctrl_Leave);
                        // 
                        // IODirection
                        // 
                        this.IODirection.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                        // When the grid is bound, this column reads a property named exactly
                        // "inOutIcon" from each row object; renaming that property on the row type
                        // leaves the column empty without a compile error.
                        this.IODirection.DataPropertyName = "inOutIcon";
                        this.IODirection.HeaderText = "";
                        // MinimumWidth 16 is the floor that auto-sizing cannot go below, even when
                        // every cell is empty.
                        this.IODirection.MinimumWidth = 16;
                        this.IODirection.Name = "IODirection";
                        this.IODirection.ReadOnly = true;
                        // Resizable False stops the user dragging this column's edge, so its width
                        // is always the auto-sized value.
                        this.IODirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                        // Width 16 is only the starting value; the AllCells mode set above
                        // recomputes the width from content.
                        this.IODirection.Width = 16;
                        // 
                        // msgsGVMsgInCTimeStamp
                        // 
                        this.msgsGVMsgInCTimeStamp.DataPropertyName = "timestamp";
                        this.msgsGVMsgInCTimeStamp.HeaderText = "TimeStamp";
                        // MaxInputLength limits only text typed into a cell; the grid is
                        // read-only, so bound values longer than 32 characters still display in
                        // full.
                        this.msgsGVMsgInCTimeStamp.MaxInputLength = 32;
                        this.msgsGVMsgInCTimeStamp.Name = "msgsGVMsgInCTimeStamp";
                        this.msgsGVMsgInCTimeStamp.ReadOnly = true;
                        // NotSortable means a header click does not reorder rows, so rows stay in
                        // the order the data source supplies them.
                        this.msgsGVMsgInCTimeStamp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                        this.msgsGVMsgInCTimeStamp.Width = 90;
                        // 
                        // msgsGVMsgInCNetworkID
                        // 
                        this.msgsGVMsgInCNetworkID.DataPropertyName = "prot";
                        this.msgsGVMsgInCNetworkID.HeaderText = "Network ID";
                        this.msgsGVMsgInCNetworkID.MaxInputLength = 32;
                        this.msgsGVMsgInCNetworkID.Name = "msgsGVMsgInCNetworkID";
                        this.msgsGVMsgInCNetworkID.ReadOnly = true;
                        // No Width is set for this column, so it keeps the default width of 100
                        // pixels.
                        this.msgsGVMsgInCNetworkID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                        // 
                        // msgsGVMsgInCRXStatus
                        // 
                        this.msgsGVMsgInCRXStatus.DataPropertyName = "rxStatus";
                        this.msgsGVMsgInCRXStatus.HeaderText = "RXStatus";
                        this.msgsGVMsgInCRXStatus.MaxInputLength = 32;
                        this.msgsGVMsgInCRXStatus.Name = "msgsGVMsgInCRXStatus";
                        this.msgsGVMsgInCRXStatus.ReadOnly = true;
                        // Sorting is off here as well, so the status column never reorders the
                        // grid.
                        this.msgsGVMsgInCRXStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                        this.msgsGVMsgInCRXStatus.Width = 80;
                        // 
                        // Handle
                        // 
                        this.Handle.DataPropertyName = "handle";
                        // The column binds to a property named "handle" on each row object,
                        // displayed under the header Handle.
                        this.Handle.HeaderText = "Handle";
                        this.Handle.MaxInputLength = 32;
                        this.Handle.Name = "Handle";
                        this.Handle.ReadOnly = true;
                        // Unlike its neighbours, this column sets no SortMode, so it keeps the
                        // column type's default sort behaviour.
                        this.Handle.Width = 48;
                        // 
                        // msgsGVMsgInCDataBytes
                        // 
                        this.msgsGVMsgInCDataBytes.DataPropertyName = "data";
                        this.msgsGVMsgInCDataBytes.HeaderText = "Data Bytes";
                        this.msgsGVMsgInCDataBytes.Name = "msgsGVMsgInCDataBytes";
                        this.msgsGVMsgInCDataBytes.ReadOnly = true;
                        this.msgsGVMsgInCDataBytes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                        // Fixed widths 90 + 100 (default) + 80 + 48 + 300 already total 618, more
                        // than the 587-pixel grid before the icon column is counted, so the grid
                        // needs horizontal scrolling to show the whole Data Bytes column.
                        this.msgsGVMsgInCDataBytes.Width = 300;
                        // 
                        // miCMnu
                        // 
                        this.miCMnu.Font = new System.Drawing.Font("Segoe UI", 9F);
                        // Item order is the on-screen order: five row actions, a separator, then
                        // the three save and clear actions.
                        this.miCMnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCMnuCopyLine,
            this.miCMnuCopyData,
            this.miCMnuMakeFilter,
            this.miCMnuRxStatus,
            this.miCMnuSelectAll,
            this.toolStripMenuItem4,
            this.miCMnuSaveSel,
            this.miCMnuSaveAll,
            this.miCMnuClear});
                        // The Name string differs from the field name miCMnu, so any lookup by
                        // name at runtime has to use "contextMenuMsgIn".
                        this.miCMnu.Name = "contextMenuMsgIn";
                        // Height 186 is eight 22-pixel items (176) plus the 6-pixel separator
                        // (182) plus 4 more pixels for the menu frame.
                        this.miCMnu.Size = new System.Drawing.Size(146, 186);
                        // Opening is a CancelEventHandler, so miCMnu_Opening can set e.Cancel to
                        // stop the menu showing; it is also the handler that runs each time the
                        // menu is about to open, before any item can be clicked.
                        this.miCMnu.Opening += new System.ComponentModel.CancelEventHandler(this.miCMnu_Opening);
                        // 
                        // miCMnuCopyLine
                        // 
                        this.miCMnuCopyLine.Enabled = false;
                        this.miCMnuCopyLine.Name = "miCMnuCopyLine";
                        // Width 145 is one pixel narrower than the menu's 146, which is the same
                        // for every item.
                        this.miCMnuCopyLine.Size = new System.Drawing.Size(145, 22);
                        this.miCMnuCopyLine.Text = "Copy Line";
                        // eMnuMsgInCopyLine_Click runs when the item is clicked while enabled.
                        this.miCMnuCopyLine.Click += new System.EventHandler(this.eMnuMsgInCopyLine_Click);
                        // 
                        // miCMnuCopyData
                        // 
                        this.miCMnuCopyData.Enabled = false;
                        this.miCMnuCopyData.Name = "miCMnuCopyData";
                        this.miCMnuCopyData.Size = new System.Drawing.Size(145, 22);
                        this.miCMnuCopyData.Text = "Copy Data";
                        // eMnuMsgInCopyData_Click handles this item only; no other control in this
                        // method subscribes to it.
                        this.miCMnuCopyData.Click += new System.EventHandler(this.eMnuMsgInCopyData_Click);
                        // 
                        // miCMnuMakeFilter
                        // 
                        this.miCMnuMakeFilter.Enabled = false;
                        this.miCMnuMakeFilter.Name = "miCMnuMakeFilter";
                        this.miCMnuMakeFilter.Size = new System.Drawing.Size(145, 22);
                        this.miCMnuMakeFilter.Text = "Make Filter";
                        // eMnuMsgInFilt_Click is the handler for Make Filter.
                        this.miCMnuMakeFilter.Click += new System.EventHandler(this.eMnuMsgInFilt_Click);
                        // 
                        // miCMnuRxStatus
                        // 
                        this.miCMnuRxStatus.Enabled = false;
                        this.miCMnuRxStatus.Name = "miCMnuRxStatus";
                        this.miCMnuRxStatus.Size = new System.Drawing.Size(145, 22);
                        this.miCMnuRxStatus.Text = "Rx Status";
                        // eMnuRxStatus_Click runs for the Rx Status item.
                        this.miCMnuRxStatus.Click += new System.EventHandler(this.eMnuRxStatus_Click);
                        // 
                        // miCMnuSelectAll
                        // 
                        this.miCMnuSelectAll.Enabled = false;
                        this.miCMnuSelectAll.Name = "miCMnuSelectAll";
                        this.miCMnuSelectAll.Size = new System.Drawing.Size(145, 22);
                        this.miCMnuSelectAll.Text = "Select All";
                        // eMnuSelectAll_Click is this item's handler.
                        this.miCMnuSelectAll.Click += new System.EventHandler(this.eMnuSelectAll_Click);
                        // 
                        // toolStripMenuItem4
                        // 
                        this.toolStripMenuItem4.Name = "toolStripMenuItem4";
                        // Its 6-pixel height is the share of the menu height not taken by the
                        // eight 22-pixel items and the frame.
                        this.toolStripMenuItem4.Size = new System.Drawing.Size(142, 6);
                        // 
                        // miCMnuSaveSel
                        // 
                        this.miCMnuSaveSel.Enabled = false;
                        this.miCMnuSaveSel.Name = "miCMnuSaveSel";
                        this.miCMnuSaveSel.Size = new System.Drawing.Size(145, 22);
                        this.miCMnuSaveSel.Text = "Save Selected";
                        // fMnuMsgInSaveSel_Click runs when Save Selected is clicked.
                        this.miCMnuSaveSel.Click += new System.EventHandler(this.fMnuMsgInSaveSel_Click);
                        // 
                        // miCMnuSaveAll
                        // 
                        this.miCMnuSaveAll.Enabled = false;
                        this.miCMnuSaveAll.Name = "miCMnuSaveAll";
                        this.miCMnuSaveAll.Size = new System.Drawing.Size(145, 22);
                        this.miCMnuSaveAll.Text = "Save All";
                        // fMnuMsgInSaveAll_Click is the handler for Save All.
                        this.miCMnuSaveAll.Click += new System.EventHandler(this.fMnuMsgInSaveAll_Click);
                        // 
                        // miCMnuClear
                        // 
                        this.miCMnuClear.Enabled = false;
                        this.miCMnuClear.Name = "miCMnuClear";
                        this.miCMnuClear.Size = new System.Drawing.Size(145, 22);
                        this.miCMnuClear.Text = "Clear";
                        // The same eMnuClear_Click that moCMnuClear uses at the top of this
                        // method, so both menus' Clear items share one handler.
                        this.miCMnuClear.Click += new System.EventHandler(this.eMnuClear_Click);
                        // 
                        // msgsChkBxPad
                        // 
                        this.msgsChkBxPad.Location = new System.Drawing.Point(702, 275);
                        this.msgsChkBxPad.Name = "msgsChkBxPad";
                        this.msgsChkBxPad.Size = new System.Drawing.Size(44, 20);
                        // TabIndex 13 is ignored while the box is hidden, because an invisible
                        // control never takes focus.
                        this.msgsChkBxPad.TabIndex = 13;
                        this.msgsChkBxPad.Values.Text = "Pad";
                        // Visible false hides the box at start, so it takes no space visually and
                        // no input until code shows it.
                        this.msgsChkBxPad.Visible = false;
                        // 
                        // msgsTbRate
                        // 
                        this.msgsTbRate.Location = new System.Drawing.Point(648, 252);
                        this.msgsTbRate.Name = "msgsTbRate";
                        this.msgsTbRate.Size = new System.Drawing.Size(98, 23);
                        // TabIndex 11 comes right after Start (10), so Tab moves from Start into
                        // the rate box.
                        this.msgsTbRate.TabIndex = 11;
                        // Rate entry is filtered by TextBox_Messages_Rate_Num_KeyPress, a
                        // different filter from the hex flags box above.
                        this.msgsTbRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Messages_Rate_Num_KeyPress);
                        // 
                        // msgsBtnStart
                        // 
                        this.msgsBtnStart.Enabled = false;
                        // The buttons stack in 28-pixel steps, each 24 tall plus a 4-pixel gap:
                        // Clear at y 196, Start at 196 + 28 = 224.
                        this.msgsBtnStart.Location = new System.Drawing.Point(612, 224);
                        this.msgsBtnStart.Name = "msgsBtnStart";
                        this.msgsBtnStart.Size = new System.Drawing.Size(134, 24);
                        this.msgsBtnStart.TabIndex = 10;
                        this.msgsBtnStart.Values.Text = "Start";
                        // msgsBtnStart_Click runs only once the button has been enabled.
                        this.msgsBtnStart.Click += new System.EventHandler(this.msgsBtnStart_Click);
                        // 
                        // msgsBtnClear
                        // 
                        this.msgsBtnClear.Enabled = false;
                        this.msgsBtnClear.Location = new System.Drawing.Point(612, 196);
                        this.msgsBtnClear.Name = "msgsBtnClear";
                        this.msgsBtnClear.Size = new System.Drawing.Size(134, 24);
                        // TabIndex 9 puts Clear before Start (10) in the tab order, matching their
                        // top-to-bottom layout.
                        this.msgsBtnClear.TabIndex = 9;
                        this.msgsBtnClear.Values.Text = "Clear";
                        // msgsBtnClear_Click is a separate handler from eMnuClear_Click used by
                        // the context menus.
                        this.msgsBtnClear.Click += new System.EventHandler(this.msgsBtnClear_Click);
                        // 
                        // msgsBtnClearTX
                        // 
                        this.msgsBtnClearTX.Enabled = false;
                        // y 306 puts this button below the hidden Pad box, which ends at 275 + 20
                        // = 295.
                        this.msgsBtnClearTX.Location = new System.Drawing.Point(612, 306);
                        this.msgsBtnClearTX.Name = "msgsBtnClearTX";
                        this.msgsBtnClearTX.Size = new System.Drawing.Size(134, 24);
                        // TabIndex 14 makes this the last tab stop in the message area.
                        this.msgsBtnClearTX.TabIndex = 14;
                        this.msgsBtnClearTX.Values.Text = "Clear TX Queue";
                        // msgsBtnClearTX_Click is this button's handler.
                        this.msgsBtnClearTX.Click += new System.EventHandler(this.msgsBtnClearTX_Click);
                        // 
                        // msgsLblRate
                        // 
                        this.msgsLblRate.Location = new System.Drawing.Point(612, 249);
                        this.msgsLblRate.Name = "msgsLblRate";
                        this.msgsLblRate.Size = new System.Drawing.Size(38, 20);
                        this.msgsLblRate.TabIndex = 7;
                        // TabStop false keeps Tab from stopping on this label.
                        this.msgsLblRate.TabStop = false;
                        this.msgsLblRate.Values.Text = "Rate:";
                        // 
                        // msgsChkProtsLbl
                        // 
                        this.msgsChkProtsLbl.Location = new System.Drawing.Point(639, 11);
                        this.msgsChkProtsLbl.Name = "msgsChkProtsLbl";
                        this.msgsChkProtsLbl.Size = new System.Drawing.Size(107, 20);
                        // TabIndex 21 has no effect on Tab because TabStop is false on the next
                        // line.
                        this.msgsChkProtsLbl.TabIndex = 21;
                        this.msgsChkProtsLbl.TabStop = false;
                        this.msgsChkProtsLbl.Values.Text = "Display Messages";
            // 
            // navPeriodicMessages
            // 
            this.navPeriodicMessages.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            // Adding each control to the page's Controls makes the page its parent, so every pMsgs
            // Location below is measured from the page's top-left corner and the controls show and
            // hide with the page.
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMsgHM9);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMsgHM8);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMsgHM7);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMsgHM6);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMsgHM5);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMsgHM4);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMsgHM3);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMsgHM2);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMsgHM1);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMsgHM0);
            // None of these controls is docked here, so the order of the Add calls only decides
            // which control draws on top where bounds overlap.
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblMsgHandle);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblID);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblIDM9);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblIDM8);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblIDM7);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblIDM6);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblIDM5);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblIDM4);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblIDM3);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblIDM2);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblIDM1);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblIDM0);
            // The three action buttons are added with the page's controls, and are placed further
            // down at y 295 under row 9.
            this.navPeriodicMessages.Controls.Add(this.pMsgsBtnApply);
            this.navPeriodicMessages.Controls.Add(this.pMsgsBtnCancel);
            this.navPeriodicMessages.Controls.Add(this.pMsgsBtnClearAll);
            // The device and protocol selectors and their labels go at the bottom of the page, at
            // y 396 to 435.
            this.navPeriodicMessages.Controls.Add(this.pMsgsCBoDevice);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblDevice);
            this.navPeriodicMessages.Controls.Add(this.pMsgsCBoProtocol);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblProtocol);
            // Each row adds its controls as a group of five: enable checkbox, interval, Tx flags,
            // message and row label.
            this.navPeriodicMessages.Controls.Add(this.pMsgsChkBxEnM9);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbIntM9);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbTxFlagsM9);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMessageM9);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblM9);
            this.navPeriodicMessages.Controls.Add(this.pMsgsChkBxEnM8);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbIntM8);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbTxFlagsM8);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMessageM8);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblM8);
            this.navPeriodicMessages.Controls.Add(this.pMsgsChkBxEnM7);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbIntM7);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbTxFlagsM7);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMessageM7);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblM7);
            this.navPeriodicMessages.Controls.Add(this.pMsgsChkBxEnM6);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbIntM6);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbTxFlagsM6);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMessageM6);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblM6);
            this.navPeriodicMessages.Controls.Add(this.pMsgsChkBxEnM5);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbIntM5);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbTxFlagsM5);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMessageM5);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblM5);
            this.navPeriodicMessages.Controls.Add(this.pMsgsChkBxEnM4);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbIntM4);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbTxFlagsM4);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMessageM4);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblM4);
            this.navPeriodicMessages.Controls.Add(this.pMsgsChkBxEnM3);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbIntM3);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbTxFlagsM3);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMessageM3);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblM3);
            this.navPeriodicMessages.Controls.Add(this.pMsgsChkBxEnM2);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbIntM2);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbTxFlagsM2);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMessageM2);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblM2);
            this.navPeriodicMessages.Controls.Add(this.pMsgsChkBxEnM1);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbIntM1);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbTxFlagsM1);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMessageM1);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblM1);
            this.navPeriodicMessages.Controls.Add(this.pMsgsChkBxEnM0);
            // Header labels (Enable, Interval, Tx Flags, Message) are added between the row-0
            // controls so they share the page with row 0.
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblEnable);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbIntM0);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblInterval);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbTxFlagsM0);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblTxFlags);
            this.navPeriodicMessages.Controls.Add(this.pMsgsTbMessageM0);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblM0);
            this.navPeriodicMessages.Controls.Add(this.pMsgsLblMessage);
            this.navPeriodicMessages.Flags = 65534;
            this.navPeriodicMessages.LastVisibleSet = true;
            // MinimumSize 50 by 50 is the smallest size Krypton will let the page shrink to.
            this.navPeriodicMessages.MinimumSize = new System.Drawing.Size(50, 50);
            this.navPeriodicMessages.Name = "navPeriodicMessages";
            // 755 by 444 holds every control placed below: the right-most edge is the checkbox
            // column ending at 623 + 67 = 690, and the bottom-most is the combos ending at 414 +
            // 21 = 435.
            this.navPeriodicMessages.Size = new System.Drawing.Size(755, 444);
            // Text is the caption the page shows on its tab.
            this.navPeriodicMessages.Text = "Periodic Messages";
            this.navPeriodicMessages.ToolTipTitle = "Page ToolTip";
            this.navPeriodicMessages.UniqueName = "AC6E923DD2FB4E2561A38AE68FF3E4E0";
            // 
            // pMsgsTbMsgHM9
            // 
            this.pMsgsTbMsgHM9.Location = new System.Drawing.Point(360, 256);
            this.pMsgsTbMsgHM9.Name = "pMsgsTbMsgHM9";
            this.pMsgsTbMsgHM9.Size = new System.Drawing.Size(66, 23);
            // Handle boxes use TabIndex 86 to 95, after every other tab stop on the page (0 to
            // 54), so Tab reaches the MsgHandle column only after the rows and buttons, top to
            // bottom.
            this.pMsgsTbMsgHM9.TabIndex = 95;
            // All handle, message, flags and interval boxes share TextBox_PMsgs_KeyPress, so that
            // filter has to judge the key from whichever box raised it.
            this.pMsgsTbMsgHM9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbMsgHM8
            // 
            this.pMsgsTbMsgHM8.Location = new System.Drawing.Point(360, 230);
            this.pMsgsTbMsgHM8.Name = "pMsgsTbMsgHM8";
            this.pMsgsTbMsgHM8.Size = new System.Drawing.Size(66, 23);
            // TabIndex 94, one less than row 9's 95, keeps the handle column in row order.
            this.pMsgsTbMsgHM8.TabIndex = 94;
            this.pMsgsTbMsgHM8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbMsgHM7
            // 
            this.pMsgsTbMsgHM7.Location = new System.Drawing.Point(360, 203);
            this.pMsgsTbMsgHM7.Name = "pMsgsTbMsgHM7";
            this.pMsgsTbMsgHM7.Size = new System.Drawing.Size(66, 23);
            this.pMsgsTbMsgHM7.TabIndex = 93;
            this.pMsgsTbMsgHM7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbMsgHM6
            // 
            this.pMsgsTbMsgHM6.Location = new System.Drawing.Point(360, 178);
            this.pMsgsTbMsgHM6.Name = "pMsgsTbMsgHM6";
            this.pMsgsTbMsgHM6.Size = new System.Drawing.Size(66, 23);
            this.pMsgsTbMsgHM6.TabIndex = 92;
            this.pMsgsTbMsgHM6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbMsgHM5
            // 
            this.pMsgsTbMsgHM5.Location = new System.Drawing.Point(360, 152);
            this.pMsgsTbMsgHM5.Name = "pMsgsTbMsgHM5";
            this.pMsgsTbMsgHM5.Size = new System.Drawing.Size(66, 23);
            this.pMsgsTbMsgHM5.TabIndex = 91;
            this.pMsgsTbMsgHM5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbMsgHM4
            // 
            this.pMsgsTbMsgHM4.Location = new System.Drawing.Point(360, 125);
            this.pMsgsTbMsgHM4.Name = "pMsgsTbMsgHM4";
            this.pMsgsTbMsgHM4.Size = new System.Drawing.Size(66, 23);
            this.pMsgsTbMsgHM4.TabIndex = 90;
            this.pMsgsTbMsgHM4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbMsgHM3
            // 
            this.pMsgsTbMsgHM3.Location = new System.Drawing.Point(360, 100);
            this.pMsgsTbMsgHM3.Name = "pMsgsTbMsgHM3";
            this.pMsgsTbMsgHM3.Size = new System.Drawing.Size(66, 23);
            this.pMsgsTbMsgHM3.TabIndex = 89;
            this.pMsgsTbMsgHM3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbMsgHM2
            // 
            this.pMsgsTbMsgHM2.Location = new System.Drawing.Point(360, 75);
            this.pMsgsTbMsgHM2.Name = "pMsgsTbMsgHM2";
            this.pMsgsTbMsgHM2.Size = new System.Drawing.Size(66, 23);
            this.pMsgsTbMsgHM2.TabIndex = 88;
            this.pMsgsTbMsgHM2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbMsgHM1
            // 
            this.pMsgsTbMsgHM1.Location = new System.Drawing.Point(360, 49);
            this.pMsgsTbMsgHM1.Name = "pMsgsTbMsgHM1";
            this.pMsgsTbMsgHM1.Size = new System.Drawing.Size(66, 23);
            this.pMsgsTbMsgHM1.TabIndex = 87;
            this.pMsgsTbMsgHM1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbMsgHM0
            // 
            this.pMsgsTbMsgHM0.Location = new System.Drawing.Point(360, 23);
            this.pMsgsTbMsgHM0.Name = "pMsgsTbMsgHM0";
            this.pMsgsTbMsgHM0.Size = new System.Drawing.Size(66, 23);
            // TabIndex 86 is the first handle box in the tab order, reached after the last bottom
            // combo (54).
            this.pMsgsTbMsgHM0.TabIndex = 86;
            this.pMsgsTbMsgHM0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblMsgHandle
            // 
            this.pMsgsLblMsgHandle.Location = new System.Drawing.Point(356, 3);
            this.pMsgsLblMsgHandle.Name = "pMsgsLblMsgHandle";
            this.pMsgsLblMsgHandle.Size = new System.Drawing.Size(76, 20);
            this.pMsgsLblMsgHandle.TabIndex = 85;
            // Header labels set TabStop false, so Tab only visits the input controls.
            this.pMsgsLblMsgHandle.TabStop = false;
            this.pMsgsLblMsgHandle.Values.Text = "MsgHandle:";
            // 
            // pMsgsLblID
            // 
            this.pMsgsLblID.Location = new System.Drawing.Point(591, 4);
            this.pMsgsLblID.Name = "pMsgsLblID";
            this.pMsgsLblID.Size = new System.Drawing.Size(25, 20);
            this.pMsgsLblID.TabIndex = 84;
            this.pMsgsLblID.TabStop = false;
            this.pMsgsLblID.Values.Text = "ID:";
            // 
            // pMsgsLblIDM9
            // 
            this.pMsgsLblIDM9.Location = new System.Drawing.Point(595, 256);
            this.pMsgsLblIDM9.Name = "pMsgsLblIDM9";
            this.pMsgsLblIDM9.Size = new System.Drawing.Size(17, 20);
            // ID labels use TabIndex 74 to 83 by row, but all have TabStop false, so none of them
            // takes focus.
            this.pMsgsLblIDM9.TabIndex = 83;
            this.pMsgsLblIDM9.TabStop = false;
            // Each ID label starts showing "0"; code that updates it writes to Values.Text, the
            // Krypton text property used here.
            this.pMsgsLblIDM9.Values.Text = "0";
            // 
            // pMsgsLblIDM8
            // 
            this.pMsgsLblIDM8.Location = new System.Drawing.Point(595, 230);
            this.pMsgsLblIDM8.Name = "pMsgsLblIDM8";
            this.pMsgsLblIDM8.Size = new System.Drawing.Size(17, 20);
            this.pMsgsLblIDM8.TabIndex = 82;
            this.pMsgsLblIDM8.TabStop = false;
            this.pMsgsLblIDM8.Values.Text = "0";
            // 
            // pMsgsLblIDM7
            // 
            this.pMsgsLblIDM7.Location = new System.Drawing.Point(595, 204);
            this.pMsgsLblIDM7.Name = "pMsgsLblIDM7";
            this.pMsgsLblIDM7.Size = new System.Drawing.Size(17, 20);
            this.pMsgsLblIDM7.TabIndex = 81;
            this.pMsgsLblIDM7.TabStop = false;
            this.pMsgsLblIDM7.Values.Text = "0";
            // 
            // pMsgsLblIDM6
            // 
            this.pMsgsLblIDM6.Location = new System.Drawing.Point(595, 178);
            this.pMsgsLblIDM6.Name = "pMsgsLblIDM6";
            this.pMsgsLblIDM6.Size = new System.Drawing.Size(17, 20);
            this.pMsgsLblIDM6.TabIndex = 80;
            this.pMsgsLblIDM6.TabStop = false;
            this.pMsgsLblIDM6.Values.Text = "0";
            // 
            // pMsgsLblIDM5
            // 
            this.pMsgsLblIDM5.Location = new System.Drawing.Point(595, 152);
            this.pMsgsLblIDM5.Name = "pMsgsLblIDM5";
            this.pMsgsLblIDM5.Size = new System.Drawing.Size(17, 20);
            this.pMsgsLblIDM5.TabIndex = 79;
            this.pMsgsLblIDM5.TabStop = false;
            this.pMsgsLblIDM5.Values.Text = "0";
            // 
            // pMsgsLblIDM4
            // 
            this.pMsgsLblIDM4.Location = new System.Drawing.Point(595, 126);
            this.pMsgsLblIDM4.Name = "pMsgsLblIDM4";
            this.pMsgsLblIDM4.Size = new System.Drawing.Size(17, 20);
            this.pMsgsLblIDM4.TabIndex = 78;
            this.pMsgsLblIDM4.TabStop = false;
            this.pMsgsLblIDM4.Values.Text = "0";
            // 
            // pMsgsLblIDM3
            // 
            this.pMsgsLblIDM3.Location = new System.Drawing.Point(595, 100);
            this.pMsgsLblIDM3.Name = "pMsgsLblIDM3";
            this.pMsgsLblIDM3.Size = new System.Drawing.Size(17, 20);
            this.pMsgsLblIDM3.TabIndex = 77;
            this.pMsgsLblIDM3.TabStop = false;
            this.pMsgsLblIDM3.Values.Text = "0";
            // 
            // pMsgsLblIDM2
            // 
            this.pMsgsLblIDM2.Location = new System.Drawing.Point(595, 74);
            this.pMsgsLblIDM2.Name = "pMsgsLblIDM2";
            this.pMsgsLblIDM2.Size = new System.Drawing.Size(17, 20);
            this.pMsgsLblIDM2.TabIndex = 76;
            this.pMsgsLblIDM2.TabStop = false;
            this.pMsgsLblIDM2.Values.Text = "0";
            // 
            // pMsgsLblIDM1
            // 
            this.pMsgsLblIDM1.Location = new System.Drawing.Point(595, 48);
            this.pMsgsLblIDM1.Name = "pMsgsLblIDM1";
            this.pMsgsLblIDM1.Size = new System.Drawing.Size(17, 20);
            this.pMsgsLblIDM1.TabIndex = 75;
            this.pMsgsLblIDM1.TabStop = false;
            this.pMsgsLblIDM1.Values.Text = "0";
            // 
            // pMsgsLblIDM0
            // 
            this.pMsgsLblIDM0.Location = new System.Drawing.Point(595, 22);
            this.pMsgsLblIDM0.Name = "pMsgsLblIDM0";
            this.pMsgsLblIDM0.Size = new System.Drawing.Size(17, 20);
            this.pMsgsLblIDM0.TabIndex = 74;
            this.pMsgsLblIDM0.TabStop = false;
            this.pMsgsLblIDM0.Values.Text = "0";
            // 
            // pMsgsBtnApply
            // 
            this.pMsgsBtnApply.Location = new System.Drawing.Point(587, 295);
            this.pMsgsBtnApply.Name = "pMsgsBtnApply";
            this.pMsgsBtnApply.Size = new System.Drawing.Size(78, 25);
            // Clear All 50, Cancel 51 and Apply 52 follow row 9's checkbox (49), so Tab moves from
            // the last row to the buttons left to right.
            this.pMsgsBtnApply.TabIndex = 52;
            this.pMsgsBtnApply.Values.Text = "Apply";
            // pMsgsBtnApply_Click is Apply's handler.
            this.pMsgsBtnApply.Click += new System.EventHandler(this.pMsgsBtnApply_Click);
            // 
            // pMsgsBtnCancel
            // 
            this.pMsgsBtnCancel.Location = new System.Drawing.Point(489, 295);
            this.pMsgsBtnCancel.Name = "pMsgsBtnCancel";
            this.pMsgsBtnCancel.Size = new System.Drawing.Size(78, 25);
            this.pMsgsBtnCancel.TabIndex = 51;
            this.pMsgsBtnCancel.Values.Text = "Cancel";
            // pMsgsBtnCancel_Click is Cancel's handler.
            this.pMsgsBtnCancel.Click += new System.EventHandler(this.pMsgsBtnCancel_Click);
            // 
            // pMsgsBtnClearAll
            // 
            this.pMsgsBtnClearAll.Location = new System.Drawing.Point(389, 295);
            this.pMsgsBtnClearAll.Name = "pMsgsBtnClearAll";
            this.pMsgsBtnClearAll.Size = new System.Drawing.Size(78, 25);
            this.pMsgsBtnClearAll.TabIndex = 50;
            this.pMsgsBtnClearAll.Values.Text = "Clear All";
            // pMsgsBtnClearAll_Click is Clear All's handler.
            this.pMsgsBtnClearAll.Click += new System.EventHandler(this.pMsgsBtnClearAll_Click);
            // 
            // pMsgsCBoDevice
            // 
            this.pMsgsCBoDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownWidth 313 is wider than the 237-pixel box, so the opened list extends past
            // the box's right edge.
            this.pMsgsCBoDevice.DropDownWidth = 313;
            // The combo starts disabled, so it takes no input until code enables it.
            this.pMsgsCBoDevice.Enabled = false;
            // At y 414 the combo sits under its Device label at y 396, near the bottom of the
            // 444-pixel page.
            this.pMsgsCBoDevice.Location = new System.Drawing.Point(214, 414);
            this.pMsgsCBoDevice.Name = "pMsgsCBoDevice";
            this.pMsgsCBoDevice.Size = new System.Drawing.Size(237, 21);
            // TabIndex 53 comes after Apply (52).
            this.pMsgsCBoDevice.TabIndex = 53;
            // 
            // pMsgsLblDevice
            // 
            this.pMsgsLblDevice.Location = new System.Drawing.Point(210, 396);
            this.pMsgsLblDevice.Name = "pMsgsLblDevice";
            this.pMsgsLblDevice.Size = new System.Drawing.Size(49, 20);
            this.pMsgsLblDevice.TabIndex = 56;
            this.pMsgsLblDevice.TabStop = false;
            this.pMsgsLblDevice.Values.Text = "Device:";
            // 
            // pMsgsCBoProtocol
            // 
            this.pMsgsCBoProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMsgsCBoProtocol.DropDownWidth = 313;
            // Disabled at start like the device combo.
            this.pMsgsCBoProtocol.Enabled = false;
            // x 471 leaves a 20-pixel gap after the device combo, which ends at 214 + 237 = 451.
            this.pMsgsCBoProtocol.Location = new System.Drawing.Point(471, 414);
            this.pMsgsCBoProtocol.Name = "pMsgsCBoProtocol";
            this.pMsgsCBoProtocol.Size = new System.Drawing.Size(177, 21);
            // TabIndex 54 equals the Protocol label's value, but the label has TabStop false, so
            // only the combo takes focus.
            this.pMsgsCBoProtocol.TabIndex = 54;
            // 
            // pMsgsLblProtocol
            // 
            this.pMsgsLblProtocol.Location = new System.Drawing.Point(468, 396);
            this.pMsgsLblProtocol.Name = "pMsgsLblProtocol";
            this.pMsgsLblProtocol.Size = new System.Drawing.Size(59, 20);
            this.pMsgsLblProtocol.TabIndex = 54;
            // TabStop false keeps the label out of the Tab order despite its shared TabIndex.
            this.pMsgsLblProtocol.TabStop = false;
            this.pMsgsLblProtocol.Values.Text = "Protocol:";
            // 
            // pMsgsChkBxEnM9
            // 
            this.pMsgsChkBxEnM9.Location = new System.Drawing.Point(623, 256);
            this.pMsgsChkBxEnM9.Name = "pMsgsChkBxEnM9";
            this.pMsgsChkBxEnM9.Size = new System.Drawing.Size(67, 20);
            // Row n's controls take tab indices 5n (message), 5n+2 (flags), 5n+3 (interval) and
            // 5n+4 (checkbox); for row 9 that gives 45, 47, 48 and 49.
            this.pMsgsChkBxEnM9.TabIndex = 49;
            this.pMsgsChkBxEnM9.Values.Text = "Enabled";
            // All ten Enabled checkboxes share pMsgs_CheckedChanged, so the handler must find the
            // row from the sender.
            this.pMsgsChkBxEnM9.CheckedChanged += new System.EventHandler(this.pMsgs_CheckedChanged);
            // 
            // pMsgsTbIntM9
            // 
            this.pMsgsTbIntM9.Location = new System.Drawing.Point(524, 256);
            this.pMsgsTbIntM9.Name = "pMsgsTbIntM9";
            this.pMsgsTbIntM9.Size = new System.Drawing.Size(66, 23);
            // TabIndex 48 is 5 × 9 + 3, the interval slot for row 9.
            this.pMsgsTbIntM9.TabIndex = 48;
            // Interval boxes share the same KeyPress filter as the message, flags and handle
            // boxes.
            this.pMsgsTbIntM9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbTxFlagsM9
            // 
            this.pMsgsTbTxFlagsM9.ContextMenuStrip = this.fCMnu;
            // The flags box spans x 438 to 512, between the handle column (ends 426) and the
            // interval column (starts 524).
            this.pMsgsTbTxFlagsM9.Location = new System.Drawing.Point(438, 256);
            this.pMsgsTbTxFlagsM9.Name = "pMsgsTbTxFlagsM9";
            this.pMsgsTbTxFlagsM9.Size = new System.Drawing.Size(74, 23);
            // TabIndex 47 is 5 × 9 + 2, so Tab goes from row 9's message box to its flags box.
            this.pMsgsTbTxFlagsM9.TabIndex = 47;
            // Same tooltip text and the same flagsTT object as every other flags box.
            this.flagsTT.SetToolTip(this.pMsgsTbTxFlagsM9, "Right Click to Edit Flags");
            // All ten periodic flag boxes share pMsgsTbTxFlags_Enter, so that handler must act on
            // the box given as sender.
            this.pMsgsTbTxFlagsM9.Enter += new System.EventHandler(this.pMsgsTbTxFlags_Enter);
            this.pMsgsTbTxFlagsM9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // Leaving any flags box runs ctrl_Leave, the same handler as the message-area flags
            // box and grid.
            this.pMsgsTbTxFlagsM9.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // pMsgsTbMessageM9
            // 
            this.pMsgsTbMessageM9.Location = new System.Drawing.Point(24, 256);
            this.pMsgsTbMessageM9.Name = "pMsgsTbMessageM9";
            this.pMsgsTbMessageM9.Size = new System.Drawing.Size(326, 23);
            // TabIndex 45 is 5 × 9, the first stop in row 9.
            this.pMsgsTbMessageM9.TabIndex = 45;
            this.pMsgsTbMessageM9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblM9
            // 
            this.pMsgsLblM9.Location = new System.Drawing.Point(4, 256);
            this.pMsgsLblM9.Name = "pMsgsLblM9";
            this.pMsgsLblM9.Size = new System.Drawing.Size(20, 20);
            // TabIndex 49 duplicates the checkbox's value, but TabStop false keeps the label out
            // of Tab order.
            this.pMsgsLblM9.TabIndex = 49;
            this.pMsgsLblM9.TabStop = false;
            // Row labels carry the row number 0 to 9 followed by a colon.
            this.pMsgsLblM9.Values.Text = "9:";
            // 
            // pMsgsChkBxEnM8
            // 
            this.pMsgsChkBxEnM8.Location = new System.Drawing.Point(623, 230);
            this.pMsgsChkBxEnM8.Name = "pMsgsChkBxEnM8";
            this.pMsgsChkBxEnM8.Size = new System.Drawing.Size(67, 20);
            // TabIndex 44 is 5 × 8 + 4, the checkbox slot for row 8.
            this.pMsgsChkBxEnM8.TabIndex = 44;
            this.pMsgsChkBxEnM8.Values.Text = "Enabled";
            // Same shared CheckedChanged handler as every other row.
            this.pMsgsChkBxEnM8.CheckedChanged += new System.EventHandler(this.pMsgs_CheckedChanged);
            // 
            // pMsgsTbIntM8
            // 
            this.pMsgsTbIntM8.Location = new System.Drawing.Point(524, 230);
            this.pMsgsTbIntM8.Name = "pMsgsTbIntM8";
            this.pMsgsTbIntM8.Size = new System.Drawing.Size(66, 23);
            // TabIndex 43 is 5 × 8 + 3.
            this.pMsgsTbIntM8.TabIndex = 43;
            this.pMsgsTbIntM8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbTxFlagsM8
            // 
            this.pMsgsTbTxFlagsM8.ContextMenuStrip = this.fCMnu;
            this.pMsgsTbTxFlagsM8.Location = new System.Drawing.Point(438, 230);
            this.pMsgsTbTxFlagsM8.Name = "pMsgsTbTxFlagsM8";
            this.pMsgsTbTxFlagsM8.Size = new System.Drawing.Size(74, 23);
            // TabIndex 42 is 5 × 8 + 2.
            this.pMsgsTbTxFlagsM8.TabIndex = 42;
            this.flagsTT.SetToolTip(this.pMsgsTbTxFlagsM8, "Right Click to Edit Flags");
            // Shared Enter handler for periodic flag boxes.
            this.pMsgsTbTxFlagsM8.Enter += new System.EventHandler(this.pMsgsTbTxFlags_Enter);
            this.pMsgsTbTxFlagsM8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            this.pMsgsTbTxFlagsM8.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // pMsgsTbMessageM8
            // 
            this.pMsgsTbMessageM8.Location = new System.Drawing.Point(24, 230);
            this.pMsgsTbMessageM8.Name = "pMsgsTbMessageM8";
            this.pMsgsTbMessageM8.Size = new System.Drawing.Size(326, 23);
            // TabIndex 40 is 5 × 8, the first stop in row 8.
            this.pMsgsTbMessageM8.TabIndex = 40;
            this.pMsgsTbMessageM8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblM8
            // 
            this.pMsgsLblM8.Location = new System.Drawing.Point(4, 230);
            this.pMsgsLblM8.Name = "pMsgsLblM8";
            this.pMsgsLblM8.Size = new System.Drawing.Size(20, 20);
            // TabIndex 44 matches the checkbox but has no effect because TabStop is false.
            this.pMsgsLblM8.TabIndex = 44;
            this.pMsgsLblM8.TabStop = false;
            this.pMsgsLblM8.Values.Text = "8:";
            // 
            // pMsgsChkBxEnM7
            // 
            this.pMsgsChkBxEnM7.Location = new System.Drawing.Point(623, 204);
            this.pMsgsChkBxEnM7.Name = "pMsgsChkBxEnM7";
            this.pMsgsChkBxEnM7.Size = new System.Drawing.Size(67, 20);
            // TabIndex 39 is 5 × 7 + 4.
            this.pMsgsChkBxEnM7.TabIndex = 39;
            this.pMsgsChkBxEnM7.Values.Text = "Enabled";
            this.pMsgsChkBxEnM7.CheckedChanged += new System.EventHandler(this.pMsgs_CheckedChanged);
            // 
            // pMsgsTbIntM7
            // 
            this.pMsgsTbIntM7.Location = new System.Drawing.Point(524, 204);
            this.pMsgsTbIntM7.Name = "pMsgsTbIntM7";
            this.pMsgsTbIntM7.Size = new System.Drawing.Size(66, 23);
            // TabIndex 38 is 5 × 7 + 3.
            this.pMsgsTbIntM7.TabIndex = 38;
            this.pMsgsTbIntM7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbTxFlagsM7
            // 
            this.pMsgsTbTxFlagsM7.ContextMenuStrip = this.fCMnu;
            this.pMsgsTbTxFlagsM7.Location = new System.Drawing.Point(438, 204);
            this.pMsgsTbTxFlagsM7.Name = "pMsgsTbTxFlagsM7";
            this.pMsgsTbTxFlagsM7.Size = new System.Drawing.Size(74, 23);
            // TabIndex 37 is 5 × 7 + 2.
            this.pMsgsTbTxFlagsM7.TabIndex = 37;
            this.flagsTT.SetToolTip(this.pMsgsTbTxFlagsM7, "Right Click to Edit Flags");
            this.pMsgsTbTxFlagsM7.Enter += new System.EventHandler(this.pMsgsTbTxFlags_Enter);
            this.pMsgsTbTxFlagsM7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            this.pMsgsTbTxFlagsM7.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // pMsgsTbMessageM7
            // 
            this.pMsgsTbMessageM7.Location = new System.Drawing.Point(24, 204);
            this.pMsgsTbMessageM7.Name = "pMsgsTbMessageM7";
            this.pMsgsTbMessageM7.Size = new System.Drawing.Size(326, 23);
            // TabIndex 35 is 5 × 7.
            this.pMsgsTbMessageM7.TabIndex = 35;
            this.pMsgsTbMessageM7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblM7
            // 
            this.pMsgsLblM7.Location = new System.Drawing.Point(4, 204);
            this.pMsgsLblM7.Name = "pMsgsLblM7";
            this.pMsgsLblM7.Size = new System.Drawing.Size(20, 20);
            this.pMsgsLblM7.TabIndex = 39;
            this.pMsgsLblM7.TabStop = false;
            this.pMsgsLblM7.Values.Text = "7:";
            // 
            // pMsgsChkBxEnM6
            // 
            this.pMsgsChkBxEnM6.Location = new System.Drawing.Point(623, 178);
            this.pMsgsChkBxEnM6.Name = "pMsgsChkBxEnM6";
            this.pMsgsChkBxEnM6.Size = new System.Drawing.Size(67, 20);
            // TabIndex 34 is 5 × 6 + 4.
            this.pMsgsChkBxEnM6.TabIndex = 34;
            this.pMsgsChkBxEnM6.Values.Text = "Enabled";
            this.pMsgsChkBxEnM6.CheckedChanged += new System.EventHandler(this.pMsgs_CheckedChanged);
            // 
            // pMsgsTbIntM6
            // 
            this.pMsgsTbIntM6.Location = new System.Drawing.Point(524, 178);
            this.pMsgsTbIntM6.Name = "pMsgsTbIntM6";
            this.pMsgsTbIntM6.Size = new System.Drawing.Size(66, 23);
            // TabIndex 33 is 5 × 6 + 3.
            this.pMsgsTbIntM6.TabIndex = 33;
            this.pMsgsTbIntM6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbTxFlagsM6
            // 
            this.pMsgsTbTxFlagsM6.ContextMenuStrip = this.fCMnu;
            this.pMsgsTbTxFlagsM6.Location = new System.Drawing.Point(438, 178);
            this.pMsgsTbTxFlagsM6.Name = "pMsgsTbTxFlagsM6";
            this.pMsgsTbTxFlagsM6.Size = new System.Drawing.Size(74, 23);
            // TabIndex 32 is 5 × 6 + 2.
            this.pMsgsTbTxFlagsM6.TabIndex = 32;
            this.flagsTT.SetToolTip(this.pMsgsTbTxFlagsM6, "Right Click to Edit Flags");
            this.pMsgsTbTxFlagsM6.Enter += new System.EventHandler(this.pMsgsTbTxFlags_Enter);
            this.pMsgsTbTxFlagsM6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            this.pMsgsTbTxFlagsM6.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // pMsgsTbMessageM6
            // 
            this.pMsgsTbMessageM6.Location = new System.Drawing.Point(24, 178);
            this.pMsgsTbMessageM6.Name = "pMsgsTbMessageM6";
            this.pMsgsTbMessageM6.Size = new System.Drawing.Size(326, 23);
            // TabIndex 30 is 5 × 6.
            this.pMsgsTbMessageM6.TabIndex = 30;
            this.pMsgsTbMessageM6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblM6
            // 
            this.pMsgsLblM6.Location = new System.Drawing.Point(4, 178);
            this.pMsgsLblM6.Name = "pMsgsLblM6";
            this.pMsgsLblM6.Size = new System.Drawing.Size(20, 20);
            this.pMsgsLblM6.TabIndex = 34;
            this.pMsgsLblM6.TabStop = false;
            this.pMsgsLblM6.Values.Text = "6:";
            // 
            // pMsgsChkBxEnM5
            // 
            this.pMsgsChkBxEnM5.Location = new System.Drawing.Point(623, 152);
            this.pMsgsChkBxEnM5.Name = "pMsgsChkBxEnM5";
            this.pMsgsChkBxEnM5.Size = new System.Drawing.Size(67, 20);
            // TabIndex 29 is 5 × 5 + 4.
            this.pMsgsChkBxEnM5.TabIndex = 29;
            this.pMsgsChkBxEnM5.Values.Text = "Enabled";
            this.pMsgsChkBxEnM5.CheckedChanged += new System.EventHandler(this.pMsgs_CheckedChanged);
            // 
            // pMsgsTbIntM5
            // 
            this.pMsgsTbIntM5.Location = new System.Drawing.Point(524, 152);
            this.pMsgsTbIntM5.Name = "pMsgsTbIntM5";
            this.pMsgsTbIntM5.Size = new System.Drawing.Size(66, 23);
            // TabIndex 28 is 5 × 5 + 3.
            this.pMsgsTbIntM5.TabIndex = 28;
            this.pMsgsTbIntM5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbTxFlagsM5
            // 
            this.pMsgsTbTxFlagsM5.ContextMenuStrip = this.fCMnu;
            this.pMsgsTbTxFlagsM5.Location = new System.Drawing.Point(438, 152);
            this.pMsgsTbTxFlagsM5.Name = "pMsgsTbTxFlagsM5";
            this.pMsgsTbTxFlagsM5.Size = new System.Drawing.Size(74, 23);
            // TabIndex 27 is 5 × 5 + 2.
            this.pMsgsTbTxFlagsM5.TabIndex = 27;
            this.flagsTT.SetToolTip(this.pMsgsTbTxFlagsM5, "Right Click to Edit Flags");
            this.pMsgsTbTxFlagsM5.Enter += new System.EventHandler(this.pMsgsTbTxFlags_Enter);
            this.pMsgsTbTxFlagsM5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            this.pMsgsTbTxFlagsM5.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // pMsgsTbMessageM5
            // 
            this.pMsgsTbMessageM5.Location = new System.Drawing.Point(24, 152);
            this.pMsgsTbMessageM5.Name = "pMsgsTbMessageM5";
            this.pMsgsTbMessageM5.Size = new System.Drawing.Size(326, 23);
            // TabIndex 25 is 5 × 5.
            this.pMsgsTbMessageM5.TabIndex = 25;
            this.pMsgsTbMessageM5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblM5
            // 
            this.pMsgsLblM5.Location = new System.Drawing.Point(4, 152);
            this.pMsgsLblM5.Name = "pMsgsLblM5";
            this.pMsgsLblM5.Size = new System.Drawing.Size(20, 20);
            this.pMsgsLblM5.TabIndex = 29;
            this.pMsgsLblM5.TabStop = false;
            this.pMsgsLblM5.Values.Text = "5:";
            // 
            // pMsgsChkBxEnM4
            // 
            this.pMsgsChkBxEnM4.Location = new System.Drawing.Point(623, 126);
            this.pMsgsChkBxEnM4.Name = "pMsgsChkBxEnM4";
            this.pMsgsChkBxEnM4.Size = new System.Drawing.Size(67, 20);
            // TabIndex 24 is 5 × 4 + 4.
            this.pMsgsChkBxEnM4.TabIndex = 24;
            this.pMsgsChkBxEnM4.Values.Text = "Enabled";
            this.pMsgsChkBxEnM4.CheckedChanged += new System.EventHandler(this.pMsgs_CheckedChanged);
            // 
            // pMsgsTbIntM4
            // 
            this.pMsgsTbIntM4.Location = new System.Drawing.Point(524, 126);
            this.pMsgsTbIntM4.Name = "pMsgsTbIntM4";
            this.pMsgsTbIntM4.Size = new System.Drawing.Size(66, 23);
            // TabIndex 23 is 5 × 4 + 3.
            this.pMsgsTbIntM4.TabIndex = 23;
            this.pMsgsTbIntM4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbTxFlagsM4
            // 
            this.pMsgsTbTxFlagsM4.ContextMenuStrip = this.fCMnu;
            this.pMsgsTbTxFlagsM4.Location = new System.Drawing.Point(438, 126);
            this.pMsgsTbTxFlagsM4.Name = "pMsgsTbTxFlagsM4";
            this.pMsgsTbTxFlagsM4.Size = new System.Drawing.Size(74, 23);
            // TabIndex 22 is 5 × 4 + 2.
            this.pMsgsTbTxFlagsM4.TabIndex = 22;
            this.flagsTT.SetToolTip(this.pMsgsTbTxFlagsM4, "Right Click to Edit Flags");
            this.pMsgsTbTxFlagsM4.Enter += new System.EventHandler(this.pMsgsTbTxFlags_Enter);
            this.pMsgsTbTxFlagsM4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            this.pMsgsTbTxFlagsM4.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // pMsgsTbMessageM4
            // 
            this.pMsgsTbMessageM4.Location = new System.Drawing.Point(24, 126);
            this.pMsgsTbMessageM4.Name = "pMsgsTbMessageM4";
            this.pMsgsTbMessageM4.Size = new System.Drawing.Size(326, 23);
            // TabIndex 20 is 5 × 4.
            this.pMsgsTbMessageM4.TabIndex = 20;
            this.pMsgsTbMessageM4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblM4
            // 
            this.pMsgsLblM4.Location = new System.Drawing.Point(4, 126);
            this.pMsgsLblM4.Name = "pMsgsLblM4";
            this.pMsgsLblM4.Size = new System.Drawing.Size(20, 20);
            this.pMsgsLblM4.TabIndex = 24;
            this.pMsgsLblM4.TabStop = false;
            this.pMsgsLblM4.Values.Text = "4:";
            // 
            // pMsgsChkBxEnM3
            // 
            this.pMsgsChkBxEnM3.Location = new System.Drawing.Point(623, 100);
            this.pMsgsChkBxEnM3.Name = "pMsgsChkBxEnM3";
            this.pMsgsChkBxEnM3.Size = new System.Drawing.Size(67, 20);
            // TabIndex 19 is 5 × 3 + 4.
            this.pMsgsChkBxEnM3.TabIndex = 19;
            this.pMsgsChkBxEnM3.Values.Text = "Enabled";
            this.pMsgsChkBxEnM3.CheckedChanged += new System.EventHandler(this.pMsgs_CheckedChanged);
            // 
            // pMsgsTbIntM3
            // 
            this.pMsgsTbIntM3.Location = new System.Drawing.Point(524, 100);
            this.pMsgsTbIntM3.Name = "pMsgsTbIntM3";
            this.pMsgsTbIntM3.Size = new System.Drawing.Size(66, 23);
            // TabIndex 18 is 5 × 3 + 3.
            this.pMsgsTbIntM3.TabIndex = 18;
            this.pMsgsTbIntM3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbTxFlagsM3
            // 
            this.pMsgsTbTxFlagsM3.ContextMenuStrip = this.fCMnu;
            this.pMsgsTbTxFlagsM3.Location = new System.Drawing.Point(438, 100);
            this.pMsgsTbTxFlagsM3.Name = "pMsgsTbTxFlagsM3";
            this.pMsgsTbTxFlagsM3.Size = new System.Drawing.Size(74, 23);
            // TabIndex 17 is 5 × 3 + 2.
            this.pMsgsTbTxFlagsM3.TabIndex = 17;
            this.flagsTT.SetToolTip(this.pMsgsTbTxFlagsM3, "Right Click to Edit Flags");
            this.pMsgsTbTxFlagsM3.Enter += new System.EventHandler(this.pMsgsTbTxFlags_Enter);
            this.pMsgsTbTxFlagsM3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            this.pMsgsTbTxFlagsM3.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // pMsgsTbMessageM3
            // 
            this.pMsgsTbMessageM3.Location = new System.Drawing.Point(24, 100);
            this.pMsgsTbMessageM3.Name = "pMsgsTbMessageM3";
            this.pMsgsTbMessageM3.Size = new System.Drawing.Size(326, 23);
            // TabIndex 15 is 5 × 3.
            this.pMsgsTbMessageM3.TabIndex = 15;
            this.pMsgsTbMessageM3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblM3
            // 
            this.pMsgsLblM3.Location = new System.Drawing.Point(4, 100);
            this.pMsgsLblM3.Name = "pMsgsLblM3";
            this.pMsgsLblM3.Size = new System.Drawing.Size(20, 20);
            this.pMsgsLblM3.TabIndex = 19;
            this.pMsgsLblM3.TabStop = false;
            this.pMsgsLblM3.Values.Text = "3:";
            // 
            // pMsgsChkBxEnM2
            // 
            this.pMsgsChkBxEnM2.Location = new System.Drawing.Point(623, 74);
            this.pMsgsChkBxEnM2.Name = "pMsgsChkBxEnM2";
            this.pMsgsChkBxEnM2.Size = new System.Drawing.Size(67, 20);
            // TabIndex 14 is 5 × 2 + 4.
            this.pMsgsChkBxEnM2.TabIndex = 14;
            this.pMsgsChkBxEnM2.Values.Text = "Enabled";
            this.pMsgsChkBxEnM2.CheckedChanged += new System.EventHandler(this.pMsgs_CheckedChanged);
            // 
            // pMsgsTbIntM2
            // 
            this.pMsgsTbIntM2.Location = new System.Drawing.Point(524, 74);
            this.pMsgsTbIntM2.Name = "pMsgsTbIntM2";
            this.pMsgsTbIntM2.Size = new System.Drawing.Size(66, 23);
            // TabIndex 13 is 5 × 2 + 3.
            this.pMsgsTbIntM2.TabIndex = 13;
            this.pMsgsTbIntM2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbTxFlagsM2
            // 
            this.pMsgsTbTxFlagsM2.ContextMenuStrip = this.fCMnu;
            this.pMsgsTbTxFlagsM2.Location = new System.Drawing.Point(438, 74);
            this.pMsgsTbTxFlagsM2.Name = "pMsgsTbTxFlagsM2";
            this.pMsgsTbTxFlagsM2.Size = new System.Drawing.Size(74, 23);
            // TabIndex 12 is 5 × 2 + 2.
            this.pMsgsTbTxFlagsM2.TabIndex = 12;
            this.flagsTT.SetToolTip(this.pMsgsTbTxFlagsM2, "Right Click to Edit Flags");
            this.pMsgsTbTxFlagsM2.Enter += new System.EventHandler(this.pMsgsTbTxFlags_Enter);
            this.pMsgsTbTxFlagsM2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            this.pMsgsTbTxFlagsM2.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // pMsgsTbMessageM2
            // 
            this.pMsgsTbMessageM2.Location = new System.Drawing.Point(24, 74);
            this.pMsgsTbMessageM2.Name = "pMsgsTbMessageM2";
            this.pMsgsTbMessageM2.Size = new System.Drawing.Size(326, 23);
            // TabIndex 10 is 5 × 2.
            this.pMsgsTbMessageM2.TabIndex = 10;
            this.pMsgsTbMessageM2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblM2
            // 
            this.pMsgsLblM2.Location = new System.Drawing.Point(4, 74);
            this.pMsgsLblM2.Name = "pMsgsLblM2";
            this.pMsgsLblM2.Size = new System.Drawing.Size(20, 20);
            this.pMsgsLblM2.TabIndex = 14;
            this.pMsgsLblM2.TabStop = false;
            this.pMsgsLblM2.Values.Text = "2:";
            // 
            // pMsgsChkBxEnM1
            // 
            this.pMsgsChkBxEnM1.Location = new System.Drawing.Point(623, 48);
            this.pMsgsChkBxEnM1.Name = "pMsgsChkBxEnM1";
            this.pMsgsChkBxEnM1.Size = new System.Drawing.Size(67, 20);
            // TabIndex 9 is 5 × 1 + 4.
            this.pMsgsChkBxEnM1.TabIndex = 9;
            this.pMsgsChkBxEnM1.Values.Text = "Enabled";
            this.pMsgsChkBxEnM1.CheckedChanged += new System.EventHandler(this.pMsgs_CheckedChanged);
            // 
            // pMsgsTbIntM1
            // 
            this.pMsgsTbIntM1.Location = new System.Drawing.Point(524, 48);
            this.pMsgsTbIntM1.Name = "pMsgsTbIntM1";
            this.pMsgsTbIntM1.Size = new System.Drawing.Size(66, 23);
            // TabIndex 8 is 5 × 1 + 3.
            this.pMsgsTbIntM1.TabIndex = 8;
            this.pMsgsTbIntM1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsTbTxFlagsM1
            // 
            this.pMsgsTbTxFlagsM1.ContextMenuStrip = this.fCMnu;
            this.pMsgsTbTxFlagsM1.Location = new System.Drawing.Point(438, 48);
            this.pMsgsTbTxFlagsM1.Name = "pMsgsTbTxFlagsM1";
            this.pMsgsTbTxFlagsM1.Size = new System.Drawing.Size(74, 23);
            // TabIndex 7 is 5 × 1 + 2.
            this.pMsgsTbTxFlagsM1.TabIndex = 7;
            this.flagsTT.SetToolTip(this.pMsgsTbTxFlagsM1, "Right Click to Edit Flags");
            this.pMsgsTbTxFlagsM1.Enter += new System.EventHandler(this.pMsgsTbTxFlags_Enter);
            this.pMsgsTbTxFlagsM1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            this.pMsgsTbTxFlagsM1.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // pMsgsTbMessageM1
            // 
            this.pMsgsTbMessageM1.Location = new System.Drawing.Point(24, 48);
            this.pMsgsTbMessageM1.Name = "pMsgsTbMessageM1";
            this.pMsgsTbMessageM1.Size = new System.Drawing.Size(326, 23);
            // TabIndex 5 is 5 × 1.
            this.pMsgsTbMessageM1.TabIndex = 5;
            this.pMsgsTbMessageM1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblM1
            // 
            this.pMsgsLblM1.Location = new System.Drawing.Point(4, 48);
            this.pMsgsLblM1.Name = "pMsgsLblM1";
            this.pMsgsLblM1.Size = new System.Drawing.Size(20, 20);
            this.pMsgsLblM1.TabIndex = 9;
            this.pMsgsLblM1.TabStop = false;
            this.pMsgsLblM1.Values.Text = "1:";
            // 
            // pMsgsChkBxEnM0
            // 
            this.pMsgsChkBxEnM0.Location = new System.Drawing.Point(623, 22);
            this.pMsgsChkBxEnM0.Name = "pMsgsChkBxEnM0";
            this.pMsgsChkBxEnM0.Size = new System.Drawing.Size(67, 20);
            // TabIndex 4 is the checkbox slot of row 0.
            this.pMsgsChkBxEnM0.TabIndex = 4;
            this.pMsgsChkBxEnM0.Values.Text = "Enabled";
            this.pMsgsChkBxEnM0.CheckedChanged += new System.EventHandler(this.pMsgs_CheckedChanged);
            // 
            // pMsgsLblEnable
            // 
            this.pMsgsLblEnable.Location = new System.Drawing.Point(623, 4);
            this.pMsgsLblEnable.Name = "pMsgsLblEnable";
            this.pMsgsLblEnable.Size = new System.Drawing.Size(49, 20);
            // TabIndex 7 repeats row 1's flags value, but TabStop false keeps this label out of
            // Tab order.
            this.pMsgsLblEnable.TabIndex = 7;
            this.pMsgsLblEnable.TabStop = false;
            this.pMsgsLblEnable.Values.Text = "Enable:";
            // 
            // pMsgsTbIntM0
            // 
            this.pMsgsTbIntM0.Location = new System.Drawing.Point(524, 22);
            this.pMsgsTbIntM0.Name = "pMsgsTbIntM0";
            this.pMsgsTbIntM0.Size = new System.Drawing.Size(66, 23);
            // TabIndex 3 is the interval slot of row 0.
            this.pMsgsTbIntM0.TabIndex = 3;
            this.pMsgsTbIntM0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblInterval
            // 
            this.pMsgsLblInterval.Location = new System.Drawing.Point(524, 4);
            this.pMsgsLblInterval.Name = "pMsgsLblInterval";
            this.pMsgsLblInterval.Size = new System.Drawing.Size(54, 20);
            this.pMsgsLblInterval.TabIndex = 5;
            this.pMsgsLblInterval.TabStop = false;
            this.pMsgsLblInterval.Values.Text = "Interval:";
            // 
            // pMsgsTbTxFlagsM0
            // 
            this.pMsgsTbTxFlagsM0.ContextMenuStrip = this.fCMnu;
            this.pMsgsTbTxFlagsM0.Location = new System.Drawing.Point(438, 22);
            this.pMsgsTbTxFlagsM0.Name = "pMsgsTbTxFlagsM0";
            this.pMsgsTbTxFlagsM0.Size = new System.Drawing.Size(74, 23);
            // TabIndex 2 is the flags slot of row 0; slot 1 goes to row 0's label, which has
            // TabStop false.
            this.pMsgsTbTxFlagsM0.TabIndex = 2;
            this.flagsTT.SetToolTip(this.pMsgsTbTxFlagsM0, "Right Click to Edit Flags");
            this.pMsgsTbTxFlagsM0.Enter += new System.EventHandler(this.pMsgsTbTxFlags_Enter);
            this.pMsgsTbTxFlagsM0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            this.pMsgsTbTxFlagsM0.Leave += new System.EventHandler(this.ctrl_Leave);
            // 
            // pMsgsLblTxFlags
            // 
            this.pMsgsLblTxFlags.Location = new System.Drawing.Point(438, 4);
            this.pMsgsLblTxFlags.Name = "pMsgsLblTxFlags";
            this.pMsgsLblTxFlags.Size = new System.Drawing.Size(57, 20);
            this.pMsgsLblTxFlags.TabIndex = 3;
            this.pMsgsLblTxFlags.TabStop = false;
            this.pMsgsLblTxFlags.Values.Text = "Tx Flags:";
            // 
            // pMsgsTbMessageM0
            // 
            this.pMsgsTbMessageM0.Location = new System.Drawing.Point(24, 22);
            this.pMsgsTbMessageM0.Name = "pMsgsTbMessageM0";
            this.pMsgsTbMessageM0.Size = new System.Drawing.Size(326, 23);
            // TabIndex 0 makes row 0's message box the first tab stop on the page.
            this.pMsgsTbMessageM0.TabIndex = 0;
            this.pMsgsTbMessageM0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PMsgs_KeyPress);
            // 
            // pMsgsLblM0
            // 
            this.pMsgsLblM0.Location = new System.Drawing.Point(4, 22);
            this.pMsgsLblM0.Name = "pMsgsLblM0";
            this.pMsgsLblM0.Size = new System.Drawing.Size(20, 20);
            // Row 0's label takes TabIndex 1, while rows 1 to 9 give their labels the checkbox's
            // index; both are inert because TabStop is false.
            this.pMsgsLblM0.TabIndex = 1;
            this.pMsgsLblM0.TabStop = false;
            this.pMsgsLblM0.Values.Text = "0:";
            // 
            // pMsgsLblMessage
            // 
            this.pMsgsLblMessage.Location = new System.Drawing.Point(24, 4);
            this.pMsgsLblMessage.Name = "pMsgsLblMessage";
            this.pMsgsLblMessage.Size = new System.Drawing.Size(61, 20);
            this.pMsgsLblMessage.TabIndex = 0;
            this.pMsgsLblMessage.TabStop = false;
            this.pMsgsLblMessage.Values.Text = "Message:";
            // 
            // navFilters
            // 
            this.navFilters.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            // Adding to the Filters page's Controls makes that page the parent, so the filtLbl
            // Locations below are measured from its top-left corner.
            this.navFilters.Controls.Add(this.filtLblEnF9);
            this.navFilters.Controls.Add(this.filtLblEnF8);
            this.navFilters.Controls.Add(this.filtLblEnF7);
            this.navFilters.Controls.Add(this.filtLblEnF6);
            this.navFilters.Controls.Add(this.filtLblEnF5);
            this.navFilters.Controls.Add(this.filtLblEnF4);
            this.navFilters.Controls.Add(this.filtLblEnF3);
            this.navFilters.Controls.Add(this.filtLblEnF2);
            this.navFilters.Controls.Add(this.filtLblEnF1);
            this.navFilters.Controls.Add(this.filtLblEnF0);
            // The four action buttons are added to the Filters page here.
            this.navFilters.Controls.Add(this.filtBtnCreatePassAll);
            this.navFilters.Controls.Add(this.filtBtnApply);
            this.navFilters.Controls.Add(this.filtBtnCancel);
            this.navFilters.Controls.Add(this.filtBtnClearAll);
            // Device and protocol selectors and their labels are added to the Filters page as they
            // are to the periodic page.
            this.navFilters.Controls.Add(this.filtCBoDevice);
            this.navFilters.Controls.Add(this.filtLblDevice);
            this.navFilters.Controls.Add(this.filtCBoProtocol);
            this.navFilters.Controls.Add(this.filtLblProtocol);
            this.navFilters.Controls.Add(this.filtLblEn);
            // One filter-type combo per filter row, F9 down to F0.
            this.navFilters.Controls.Add(this.filtCBoFilterF9);
            this.navFilters.Controls.Add(this.filtCBoFilterF8);
            this.navFilters.Controls.Add(this.filtCBoFilterF7);
            this.navFilters.Controls.Add(this.filtCBoFilterF6);
            this.navFilters.Controls.Add(this.filtCBoFilterF5);
            this.navFilters.Controls.Add(this.filtCBoFilterF4);
            this.navFilters.Controls.Add(this.filtCBoFilterF3);
            this.navFilters.Controls.Add(this.filtCBoFilterF2);
            this.navFilters.Controls.Add(this.filtCBoFilterF1);
            this.navFilters.Controls.Add(this.filtCBoFilterF0);
            // One pattern box per filter row, F9 down to F0.
            this.navFilters.Controls.Add(this.filtTbPatternF9);
            this.navFilters.Controls.Add(this.filtTbPatternF8);
            this.navFilters.Controls.Add(this.filtTbPatternF7);
            this.navFilters.Controls.Add(this.filtTbPatternF6);
            this.navFilters.Controls.Add(this.filtTbPatternF5);
            this.navFilters.Controls.Add(this.filtTbPatternF4);
            this.navFilters.Controls.Add(this.filtTbPatternF3);
            this.navFilters.Controls.Add(this.filtTbPatternF2);
            this.navFilters.Controls.Add(this.filtTbPatternF1);
            this.navFilters.Controls.Add(this.filtTbPatternF0);
            this.navFilters.Controls.Add(this.filtLblPattern);
            // Each remaining row adds its flags box, mask box and row label as a group of three.
            this.navFilters.Controls.Add(this.filtTbTxFlagsF9);
            this.navFilters.Controls.Add(this.filtTbMaskF9);
            this.navFilters.Controls.Add(this.filtLblF9);
            this.navFilters.Controls.Add(this.filtTbTxFlagsF8);
            this.navFilters.Controls.Add(this.filtTbMaskF8);
            this.navFilters.Controls.Add(this.filtLblF8);
            this.navFilters.Controls.Add(this.filtTbTxFlagsF7);
            this.navFilters.Controls.Add(this.filtTbMaskF7);
            this.navFilters.Controls.Add(this.filtLblF7);
            this.navFilters.Controls.Add(this.filtTbTxFlagsF6);
            this.navFilters.Controls.Add(this.filtTbMaskF6);
            this.navFilters.Controls.Add(this.filtLblF6);
            this.navFilters.Controls.Add(this.filtTbTxFlagsF5);
            this.navFilters.Controls.Add(this.filtTbMaskF5);
            this.navFilters.Controls.Add(this.filtLblF5);
            this.navFilters.Controls.Add(this.filtTbTxFlagsF4);
            this.navFilters.Controls.Add(this.filtTbMaskF4);
            this.navFilters.Controls.Add(this.filtLblF4);
            this.navFilters.Controls.Add(this.filtTbTxFlagsF3);
            this.navFilters.Controls.Add(this.filtTbMaskF3);
            this.navFilters.Controls.Add(this.filtLblF3);
            this.navFilters.Controls.Add(this.filtTbTxFlagsF2);
            this.navFilters.Controls.Add(this.filtTbMaskF2);
            this.navFilters.Controls.Add(this.filtLblF2);
            this.navFilters.Controls.Add(this.filtTbTxFlagsF1);
            this.navFilters.Controls.Add(this.filtTbMaskF1);
            this.navFilters.Controls.Add(this.filtLblF1);
            this.navFilters.Controls.Add(this.filtTbTxFlagsF0);
            this.navFilters.Controls.Add(this.filtLblTxFlags);
            this.navFilters.Controls.Add(this.filtTbMaskF0);
            this.navFilters.Controls.Add(this.filtLblF0);
            this.navFilters.Controls.Add(this.filtLblMask);
            this.navFilters.Controls.Add(this.filtLblFilter);
            // The remaining page settings match the periodic page's values one for one.
            this.navFilters.Flags = 65534;
            this.navFilters.LastVisibleSet = true;
            this.navFilters.MinimumSize = new System.Drawing.Size(50, 50);
            this.navFilters.Name = "navFilters";
            // The same 755 by 444 as the periodic page, so both pages share one layout grid.
            this.navFilters.Size = new System.Drawing.Size(755, 444);
            // Text is the caption shown on this page's tab.
            this.navFilters.Text = "Filters";
            this.navFilters.ToolTipTitle = "Page ToolTip";
            this.navFilters.UniqueName = "3A92D93A9556459448A43FBF9BECD33F";
            // 
            // filtLblEnF9
            // 
            this.filtLblEnF9.Location = new System.Drawing.Point(669, 256);
            this.filtLblEnF9.Name = "filtLblEnF9";
            // At 16 pixels wide the marker ends at 669 + 16 = 685, inside the 755-pixel page.
            this.filtLblEnF9.Size = new System.Drawing.Size(16, 20);
            // Marker labels use TabIndex 136 downward by row, but TabStop false keeps them out of
            // Tab order.
            this.filtLblEnF9.TabIndex = 136;
            this.filtLblEnF9.TabStop = false;
            // Each marker label shows "*" as its text.
            this.filtLblEnF9.Values.Text = "*";
            // 
            // filtLblEnF8
            // 
            this.filtLblEnF8.Location = new System.Drawing.Point(669, 230);
            this.filtLblEnF8.Name = "filtLblEnF8";
            this.filtLblEnF8.Size = new System.Drawing.Size(16, 20);
            // TabIndex 135, one below row 9's 136.
            this.filtLblEnF8.TabIndex = 135;
            this.filtLblEnF8.TabStop = false;
            this.filtLblEnF8.Values.Text = "*";
            // 
            // filtLblEnF7
            // 
            this.filtLblEnF7.Location = new System.Drawing.Point(669, 204);
            this.filtLblEnF7.Name = "filtLblEnF7";
            this.filtLblEnF7.Size = new System.Drawing.Size(16, 20);
            // TabIndex 134 continues the descending row order.
            this.filtLblEnF7.TabIndex = 134;
            this.filtLblEnF7.TabStop = false;
            this.filtLblEnF7.Values.Text = "*";
            // 
            // filtLblEnF6
            // 
            this.filtLblEnF6.Location = new System.Drawing.Point(669, 178);
            this.filtLblEnF6.Name = "filtLblEnF6";
            this.filtLblEnF6.Size = new System.Drawing.Size(16, 20);
            // TabIndex 133 continues the descending row order.
            this.filtLblEnF6.TabIndex = 133;
            this.filtLblEnF6.TabStop = false;
            this.filtLblEnF6.Values.Text = "*";
            // 
            // filtLblEnF5
            // 
            this.filtLblEnF5.Location = new System.Drawing.Point(669, 152);
            this.filtLblEnF5.Name = "filtLblEnF5";
            this.filtLblEnF5.Size = new System.Drawing.Size(16, 20);
            // TabIndex 132 continues the descending row order, and TabStop false on the next line
            // keeps it inert.
            this.filtLblEnF5.TabIndex = 132;
            this.filtLblEnF5.TabStop = false;
        }

      
    }
}
