using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using J2534_1Tool_0500;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace J2534Tool.Tests
{
    /// <summary>
    /// The main window as the program starts it, with the simulated device behind it. Handlers
    /// are raised as the window's controls raise them.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        public readonly FormMain Form;

        private readonly int firstEntry = LogMain.Entries.Count;

        public Window()
        {
            Form = new FormMain();
            Form.Show();
            Pump();
        }

        public MainLogic ML => Form.ML;

        /// <summary>A window made ready by setup; closed again when setup fails.</summary>
        public static Window With(Action<Window> setup)
        {
            Window w = new Window();
            try
            {
                setup(w);
                return w;
            }
            catch
            {
                w.Dispose();
                throw;
            }
        }

        public static void Pump()
        {
            Application.DoEvents();
        }

        /// <summary>Gives the control focus on the shown window, as a click into it does.</summary>
        public static void Focus(Control control)
        {
            Assert.True(control.Focus(), control.Name);
            Pump();
        }

        /// <summary>
        /// Right-clicks the control: its menu, which must be the program's and no other, opens
        /// over it, then the item is clicked.
        /// </summary>
        public static void RightClick(Control control, ToolStripItem item)
        {
            // Mono keeps a text box's own menu where ContextMenu hides it, and a right-click would open that one.
            Assert.Null(typeof(Control).GetField("context_menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control));
            System.Drawing.Point at = control.PointToScreen(new System.Drawing.Point(2, 2));
            const int WM_CONTEXTMENU = 0x007B;
            Send(control, WM_CONTEXTMENU, control.Handle, (IntPtr)((at.Y << 16) | at.X));
            Click(item);
        }

        /// <summary>Types the text into the box key by key, each key through the box's own handling.</summary>
        public static void Type(Control box, string text)
        {
            Focus(box);
            const int WM_CHAR = 0x0102;
            foreach (char c in text)
            {
                Send(box, WM_CHAR, (IntPtr)c, IntPtr.Zero);
            }
        }

        /// <summary>Presses the keys in the box, each down and up as a keyboard sends them.</summary>
        public static void Press(Control box, params Keys[] keys)
        {
            Focus(box);
            const int WM_KEYDOWN = 0x0100, WM_CHAR = 0x0102, WM_KEYUP = 0x0101;
            foreach (Keys key in keys)
            {
                Send(box, WM_KEYDOWN, (IntPtr)key, IntPtr.Zero);
                if (key == Keys.Back) { Send(box, WM_CHAR, (IntPtr)'\b', IntPtr.Zero); }
                Send(box, WM_KEYUP, (IntPtr)key, IntPtr.Zero);
            }
        }

        /// <summary>Hands the control a window message, as the windowing system does.</summary>
        private static void Send(Control control, int msg, IntPtr wParam, IntPtr lParam)
        {
            Message m = Message.Create(control.Handle, msg, wParam, lParam);
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { m });
            Pump();
        }

        /// <summary>Opens the Edit menu over the focused control and clicks the item.</summary>
        public void EditMenu(ToolStripItem item)
        {
            Form.eMnu.ShowDropDown();
            Pump();
            Click(item);
        }

        private static void Click(ToolStripItem item)
        {
            Assert.True(item.Available && item.Enabled, item.Text + " is not offered");
            item.PerformClick();
            Pump();
        }

        /// <summary>Runs the window's own handler, as a click on its control does.</summary>
        public void Raise(string handler, object sender = null, EventArgs args = null)
        {
            MethodInfo m = typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(Form, new[] { sender ?? Form, args ?? EventArgs.Empty });
            Pump();
        }

        /// <summary>A form's private control, as the form's own code sees it.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Runs a form's own handler, as a click on its control does.</summary>
        public static void RaiseOn(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            Pump();
        }

        /// <summary>
        /// Runs open, which shows a modal dialog of type T; once the dialog is up, look reads it
        /// and the dialog is closed as its user closes it.
        /// </summary>
        public static void Modal<T>(Action open, Action<T> look) where T : Form
        {
            WhenShown(f => f is T, f => { look((T)f); f.Close(); }, open);
        }

        /// <summary>
        /// Runs open, which shows a file dialog, and answers it with the path as its user does:
        /// typed into the file name box, then Save or Open.
        /// </summary>
        public static void ChooseFile(Action open, string path)
        {
            WhenShown(f => f.GetType().Name == "DialogForm", f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }, open);
        }

        private static void WhenShown(Func<Form, bool> which, Action<Form> act, Action open)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
                if (dialog == null) { return; }
                timer.Stop();
                act(dialog);
            };
            timer.Start();
            open();
            timer.Dispose();
            Pump();
        }

        public static string LastLog => LogMain.GetLastEntry()?.Entry;

        /// <summary>Whether the results log holds the entry since this window started.</summary>
        public bool Logged(string entry)
        {
            lock (LogMain.Entries)
            {
                return LogMain.Entries.Skip(firstEntry).Any(e => e.Entry == entry);
            }
        }

        /// <summary>Loads the simulated device's driver and opens the device.</summary>
        public Window Open()
        {
            Raise("conIfaceBtnLoad_Click");
            Raise("conDevBtnOpen_Click");
            Assert.True(ML.device.isOpen, LastLog);
            return this;
        }

        /// <summary>Connects a physical channel of the protocol with its default settings.</summary>
        public string Connect(ProtocolId protocol)
        {
            Form.conConCBoProtocolPhys.SelectedItem = protocol.ToString();
            Raise("conConBtnConnectPhys_Click");
            string uid = ML.globCurrChannelUID;
            Assert.True(Logged("PassThruConnect(" + uid + ") - Physical - OK"), LastLog);
            return uid;
        }

        /// <summary>Brings a page to the front, as a click on its tab does.</summary>
        public void Show(TabPage page)
        {
            Form.navigator.SelectedPage = (ComponentFactory.Krypton.Navigator.KryptonPage)page;
            Pump();
        }

        /// <summary>Enters a value for a parameter on the Config page and presses Set.</summary>
        public void SetConfig(string parameter, string value)
        {
            Show(Form.navConfig);
            ConfigParameterElt row = ML.configTab.parameters.First(p => p.name.Visible && p.name.Text == parameter);
            row.mod.Text = value;
            Raise("confBtnSet_Click");
        }

        /// <summary>Echo on and a pass-all filter, so what the channel sends comes back.</summary>
        public void EchoAndPassAll()
        {
            SetConfig("ECHO_PHYSICAL_CHANNEL_TX", "1");
            Show(Form.navFilters);
            Raise("filtBtnCreatePassAll_Click");
            Raise("filtBtnApply_Click");
        }

        /// <summary>Types a message into the Messages page and sends it.</summary>
        public void Send(string message)
        {
            Show(Form.navMessages);
            Form.msgsTbMsg.Text = message;
            Raise("msgsBtnSend_Click");
            Assert.Equal("PassThruQueueMsgs - OK", LastLog);
        }

        /// <summary>Reads once with the page's read timeout.</summary>
        public List<MessageInElement> ReadOnce()
        {
            Raise("msgsBtnReadMsgs_Click");
            return LogMessagesIn.GetAllEntries();
        }

        /// <summary>
        /// Closes the window as the user does. The logs are the program's statics, kept for one
        /// window in a process, so this window's observers are taken off them.
        /// </summary>
        public void Dispose()
        {
            LogMain.RemoveObserver(Field<ILogObserver>(ML, "TB"));
            LogMain.RemoveObserver(Field<ILogObserver>(ML, "SB"));
            LogMessagesIn.RemoveObserver(Field<ILogObserver>(ML, "MsgsIn"));
            LogMessagesIn.RemoveObserver(Field<ILogObserver>(ML, "MsgCount"));
            LogMessagesOut.RemoveObserver(Field<ILogObserver>(ML, "MsgsOut"));
            Form.Close();
            Form.Dispose();
            Pump();
        }
    }
}
