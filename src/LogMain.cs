namespace J2534_1Tool_0500
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using ComponentFactory.Krypton.Toolkit;

    /// <summary>
    /// The results log: each entry names the device and what happened. Observers show it on the
    /// Results page and on the status line.
    /// </summary>
    static class LogMain
    {
        public static List<LogEntry> Entries = new List<LogEntry>();
        private static List<ILogObserver> logObs = new List<ILogObserver>();

        public static void RegisterObserver(ILogObserver o)
        {
            logObs.Add(o);
        }

        public static void RemoveObserver(ILogObserver o)
        {
            logObs.Remove(o);
        }

        /// <summary>
        /// Every caller passes false for isError; errors are told by their text.
        /// </summary>
        public static void WriteEntry(string device, string text, bool isError)
        {
            // A null device name is logged as "".
            LogEntry entry = new LogEntry { Device = device ?? "", Entry = text };
            // Locked because ReadTimer writes entries from a timer pool thread while the UI thread
            // reads them.
            lock (Entries)
            {
                Entries.Add(entry);
            }
            // Iterates over a copy, so an observer can register or remove itself during Update.
            foreach (ILogObserver o in logObs.ToArray())
            {
                o.Update();
            }
        }

        public static LogEntry GetLastEntry()
        {
            lock (Entries)
            {
                return Entries.Count > 0 ? Entries[Entries.Count - 1] : null;
            }
        }
    }

    internal class LogEntry
    {
        public string Device { get; set; }
        public string Entry { get; set; }
    }

    /// <summary>
    /// Runs an action on the control's UI thread, whichever thread the log was written from.
    /// </summary>
    internal static class UiThread
    {
        public static void Run(Control c, Action action)
        {
            // Invoke blocks the calling thread until the UI thread has run the action.
            if (c.InvokeRequired) { c.Invoke(action); } else { action(); }
        }
    }

    class ObserverResultsBox : ILogObserver
    {
        KryptonDataGridView gv;
        BindingList<LogEntry> bindList = new BindingList<LogEntry>();

        public ObserverResultsBox(KryptonDataGridView _gv)
        {
            gv = _gv;
            // Only columns set up on the grid are shown; none are generated from LogEntry's
            // properties.
            gv.AutoGenerateColumns = false;
            gv.DataSource = bindList;
        }

        public void Update()
        {
            LogEntry entry = LogMain.GetLastEntry();
            if (entry == null) { return; }
            UiThread.Run(gv, () =>
            {
                bindList.Add(entry);
                // Scrolls to the newest row. This is skipped when there are no rows or the grid
                // has no window handle yet.
                if (gv.Rows.Count > 0 && gv.IsHandleCreated)
                {
                    gv.FirstDisplayedScrollingRowIndex = gv.Rows.Count - 1;
                }
            });
        }

        public void Reset(int numDel)
        {
            UiThread.Run(gv, () => bindList.Clear());
        }
    }

    class ObserverStatusBox : ILogObserver
    {
        KryptonLabel lbl;

        public ObserverStatusBox(KryptonLabel l)
        {
            lbl = l;
        }

        public void Update()
        {
            LogEntry entry = LogMain.GetLastEntry();
            if (entry == null) { return; }
            UiThread.Run(lbl, () => lbl.Text = entry.Entry);
        }

        public void Reset(int numDel)
        {
            UiThread.Run(lbl, () => lbl.Text = "");
        }
    }
}
