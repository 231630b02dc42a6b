namespace J2534_1Tool_0500
{
    using System;
    using System.Timers;

    /// <summary>
    /// The one reader of received messages. For each monitored channel of the device, physical
    /// and logical, it reads what is queued and hands each message to LogMessagesIn. The timer
    /// reads on a pool thread.
    /// </summary>
    static class ReadTimer
    {
        const uint MaxMsgsPerRead = 100;
        static Timer timer;
        static readonly object readLock = new object();

        public static void SetTimer(J2534Device device, uint intervalMs)
        {
            StopTimer();
            timer = new Timer(intervalMs);
            timer.Elapsed += (s, e) => ReadMsgs(device, 0);
            timer.AutoReset = true;
            timer.Start();
        }

        public static void StopTimer()
        {
            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
        }

        public static void UpdateTimerInterval(uint intervalMs)
        {
            if (timer != null)
            {
                timer.Interval = intervalMs;
            }
        }

        /// <summary>
        /// A read that starts while another is running returns at once, so a timer tick and Read
        /// Once never wait on each other.
        /// </summary>
        public static void ReadMsgs(J2534Device device, uint timeout)
        {
            if (device == null || !device.isOpen) { return; }
            if (!System.Threading.Monitor.TryEnter(readLock)) { return; }
            try
            {
                foreach (J2534ChannelPhysical phys in device.channels)
                {
                    if (phys == null) { continue; }
                    ReadChannel(device, phys, timeout);
                    foreach (J2534ChannelLogical log in phys.logicalChannels)
                    {
                        if (log != null) { ReadChannel(device, log, timeout); }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(readLock);
            }
        }

        private static void ReadChannel(J2534Device device, J2534Channel channel, uint timeout)
        {
            if (!channel.isMonitoring) { return; }
            try
            {
                uint numMsgs;
                do
                {
                    numMsgs = MaxMsgsPerRead;
                    PassThruMsg[] msgs = channel.PTReadMsgs(ref numMsgs, timeout);
                    foreach (PassThruMsg msg in msgs)
                    {
                        LogMessagesIn.AddMessage(msg, channel.uID);
                    }
                } while (numMsgs == MaxMsgsPerRead);
            }
            catch (J2534Exception j)
            {
                LogMain.WriteEntry(device.name, j.lastErrorString != "" ? j.lastErrorString : "Error: " + j.SimpleDescription(), false);
            }
            catch (Exception ex)
            {
                LogMain.WriteEntry("", "Error: " + ex.Message, false);
            }
        }
    }
}
