using System;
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

        public static void Pump()
        {
            Application.DoEvents();
        }

        /// <summary>Runs the window's own handler, as a click on its control does.</summary>
        public void Raise(string handler, object sender = null, EventArgs args = null)
        {
            MethodInfo m = typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(Form, new[] { sender ?? Form, args ?? EventArgs.Empty });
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

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Pump();
        }
    }
}
