/*
 * Connects the static message logs to the window by implementing ILogObserver for the
 * received-message grid, the in/out counter label and the outgoing-message grid. The log classes
 * call Update after a change and Reset after a clear or trim. Each observer then reads the log's
 * current state and applies the change through Invoke or BeginInvoke on the control's parent. The
 * received grid is data-bound through a BindingList, while the outgoing grid adds, removes and
 * inserts rows by hand, matching them to LogMessagesOut by index.
 */
namespace J2534_1Tool_0500
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using ComponentFactory.Krypton.Toolkit;

    class ObserverMessagesIn : ILogObserver
    {
        KryptonDataGridView gv;
        internal BindingList<MessageInElement> bindList;
        internal BindingSource bindSource;
        /// <summary>
        /// Static, so one guard is shared by every ObserverMessagesIn instance.
        /// </summary>
        static bool gridViewWriting = false;

        public ObserverMessagesIn(KryptonDataGridView _gv)
        {
            gv = _gv;

            gv.ReadOnly = true;                     // Read Only prevents focusing (prevents highlighting)
            gv.ScrollBars = ScrollBars.Both;
            gv.BackColor = Color.White;
            gv.Font = new Font("Consolas", 8.0f);

            gv.KeyDown += ObserverMessagesIn_KeyDown;
            gv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            gv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            bindList = new BindingList<MessageInElement>();
            // The grid shows bindList through bindSource; Reset swaps in a new list by changing
            // bindSource.DataSource.
            bindSource = new BindingSource(bindList, "");
            gv.DataSource = bindSource;
        }

        private void ObserverMessagesIn_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects every row and marks the key as handled.
            if (e.Control && e.KeyCode == Keys.A)
            {
                ((KryptonDataGridView)sender)?.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Updates gridview with last entry in messagesin queue.
        /// </summary>
        public void Update()
        {
            // A call that arrives while another Update is writing returns at once and adds
            // nothing.
            if (gridViewWriting) { return; }

            gridViewWriting = true;
            // Only the newest log entry is added, so each Update appends one row for one
            // AddMessage.
            MessageInElement msgElt = LogMessagesIn.getLastEntry();
            if (msgElt == null) { 
                gridViewWriting = false;
                return; 
            }

            Action action = () => {
                bindList.Add(msgElt);
            };
            // Invoke waits for the UI thread to add the row before the flag is cleared.
            gv.Parent.Invoke(action);

            gridViewWriting = false;
        }

        /// <summary>
        /// Clears gridview.
        /// </summary>
        private void Clear()
        {
            Action action = () =>
            {
                bindList.Clear();
            };
            gv.Parent.Invoke(action);
        }

        public void Reset(int numDel)
        {
            // Scroll position and selected rows are shifted by numDel before the grid is cleared;
            // with numDel 2500, a selected row 3000 becomes 500 and row 100 is dropped.
            int rowDisp = new Func<int>(() => { return gv.FirstDisplayedScrollingRowIndex; })() - numDel;

            DataGridViewSelectedRowCollection rows = new Func<DataGridViewSelectedRowCollection>(() => { return gv.SelectedRows; })();
            List<int> rowNums = new List<int>();
            for (int i = 0; i < rows.Count; i++)
            {
                int rowNum = rows[i].Index - numDel;
                if (rowNum >= 0)
                {
                    rowNums.Add(rowNum);
                }
            }

            Clear();

            // LogMessagesIn.Clear passes -1, so the grid stays empty.
            if (numDel < 0) { return; }     // nothing to refill

            // Rebuilds from a copy of the trimmed log, so the bound list holds the same rows as
            // MessagesIn.
            bindList = new BindingList<MessageInElement>(LogMessagesIn.GetAllEntries());

            Action action = () =>
            {
                bindSource.DataSource = bindList;
            };
            gv.Parent.Invoke(action);

            // The old scroll row is restored only if it still exists after shifting.
            if (rowDisp >= 0 && rowDisp < LogMessagesIn.Count())
            {
                action = () =>
                {
                    gv.FirstDisplayedScrollingRowIndex = rowDisp;
                };
                gv.Parent.Invoke(action);
            }

            foreach (int rowNum in rowNums)
            {
                action = () =>
                {
                    gv.Rows[rowNum].Selected = true;
                };
                // BeginInvoke queues each reselection after the rebinding that has already run on
                // the UI thread.
                gv.Parent.BeginInvoke(action);
            }
        }

        /// <summary>
        /// Returns the grid indexes of the current selection in SelectedRows order, with their
        /// count in numSel.
        /// </summary>
        public List<int> GetSelRows(ref int numSel)
        {
            List<int> indexes = new List<int>();

            numSel = new Func<int>(() => { return gv.SelectedRows.Count; })();
            DataGridViewSelectedRowCollection rows = new Func<DataGridViewSelectedRowCollection>(() => { return gv.SelectedRows; })();

            for (int i = 0; i < numSel; i++)
            {
                indexes.Add(rows[i].Index);
            }

            return indexes;
        }

        public int GetSelIdx(ref int numSel)
        {
            numSel = new Func<int>(() => { return gv.SelectedRows.Count; })();
            // -1 signals that no row is selected.
            if (numSel == 0) { return -1; }

            return new Func<int>(() => { return gv.SelectedRows[0].Index; })();
        }

        public int SelCount()
        {
            return new Func<int>(() => { return gv.SelectedRows.Count; })();
        }
    }

    class ObserverMessageCount : ILogObserver
    {
        KryptonLabel lbl;

        public ObserverMessageCount(KryptonLabel l)
        {
            lbl = l;
        }

        public void Update()
        {

            Action action = () =>
            {
                // Shows both counters from LogMessagesIn; BeginInvoke lets the caller continue
                // without waiting for the label to change.
                lbl.Text = string.Format("In: {0}     Out: {1}", LogMessagesIn.msgInCount, LogMessagesIn.msgOutCount);
            };
            lbl.Parent.BeginInvoke(action);
        }

        private void Clear()
        {
            Action action = () =>
            {
                lbl.Text = "";
            };
            lbl.Parent.BeginInvoke(action);
        }

        public void Reset(int numDel)
        {
            // -1 comes from a full clear and blanks the label; a trim keeps the totals, so the
            // label is refreshed.
            if (numDel < 0)
            {
                Clear();
                return;
            }
            Update();
        }
    }

    class ObserverMessagesOut : ILogObserver
    {
        KryptonDataGridView gdv;

        public ObserverMessagesOut(KryptonDataGridView gv)
        {
            gdv = gv;

            gdv.ReadOnly = true;                     // Read Only prevents focusing (prevents highlighting)
            gdv.ScrollBars = ScrollBars.Both;
            gdv.BackColor = Color.White;
            gdv.Font = new Font("Consolas", 8.0f);

            gdv.KeyDown += ObserverMessagesOut_KeyDown;
        }

        private void ObserverMessagesOut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                ((KryptonDataGridView)sender)?.SelectAll();
                e.Handled = true;
            }
        }

        public void Update()
        {
            // An empty log, as after LogMessagesOut.Clear, empties the grid.
            if (LogMessagesOut.MessagesOut.Count == 0) { 
                Clear(); 
                return; 
            }

            int currRowCount = new Func<int>(() => { return gdv.Rows.Count; })();
            // More log entries than rows means an append, so only the last message is added as a
            // new row.
            if (LogMessagesOut.MessagesOut.Count > currRowCount)
            {
                MessageOutElement msg = LogMessagesOut.GetLastMessage();

                Action action = () =>
                {
                    gdv.Rows.Add(new object[] { msg.uID, msg.txFlags, msg.data, msg.comments });
                };
                gdv.Parent.BeginInvoke(action);
                return;
            }

            // Fewer entries than rows means a removal at the recorded index; with no recorded
            // index nothing changes.
            if (LogMessagesOut.MessagesOut.Count < currRowCount)
            {
                int removeIdx = LogMessagesOut.GetLastModifiedIdx();

                if (removeIdx >= 0)
                {
                    Action action = () => {
                        gdv.Rows.RemoveAt(removeIdx);
                    };
                    gdv.Parent.BeginInvoke(action);
                }
            }
            else
            {
                // Equal counts are treated as a replacement: the row is removed and the new
                // message inserted at the same index.
                int replaceIdx = LogMessagesOut.GetLastModifiedIdx();

                if (replaceIdx >= 0)
                {
                    Action action = () =>
                    {
                        gdv.Rows.RemoveAt(replaceIdx);
                    };
                    // Invoke finishes the removal before the message is read and the insert is
                    // queued.
                    gdv.Parent.Invoke(action);

                    MessageOutElement msg = LogMessagesOut.MessagesOut[replaceIdx];
                    action = () =>
                    {
                        gdv.Rows.Insert(replaceIdx, new object[] { msg.uID, msg.txFlags, msg.data, msg.comments });
                    };
                    gdv.Parent.BeginInvoke(action);
                }
            }
        }

        /// <summary>
        /// Any reset empties the grid.
        /// </summary>
        public void Reset(int numDel)
        {
            Clear();
        }

        private void Clear()
        {
            Action action = () =>
            {
                gdv.Rows.Clear();
            };
            gdv.Parent.BeginInvoke(action);
        }

        public List<int> GetSelRows(ref int numSel)
        {
            List<int> indexes = new List<int>();

            numSel = new Func<int>(() => { return gdv.SelectedRows.Count; })();
            DataGridViewSelectedRowCollection rows = new Func<DataGridViewSelectedRowCollection>(() => { return gdv.SelectedRows; })();

            for (int i = 0; i < numSel; i++)
            {
                indexes.Add(rows[i].Index);
            }

            return indexes;
        }

        public int GetSelIdx(ref int numSel)
        {
            numSel = new Func<int>(() => { return gdv.SelectedRows.Count; })();
            return new Func<int>(() => { return gdv.SelectedRows[0].Index; })();
        }

        public int SelCount()
        {
            return new Func<int>(() => { return gdv.SelectedRows.Count; })();
        }

        /// <summary>
        /// Total rows currently in the grid, the same figure Update compares with the log count.
        /// </summary>
        public int TotCount()
        {
            return new Func<int>(() => { return gdv.Rows.Count; })();
        }
    }
}
