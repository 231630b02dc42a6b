/*
 * Keeps a static in-memory log of received pass-through messages as display-ready text rows and
 * pushes each change to registered ILogObserver instances. AddMessage converts a message and
 * appends it. It then either notifies observers of the new last entry or, once the list reaches
 * 10000 entries, drops the oldest 2500 and asks observers to rebuild. Clear empties the log and
 * resets observers with -1, which tells them there is nothing to refill.
 */
namespace J2534_1Tool_0500
{
    using System.Collections.Generic;

    /// <summary>
    /// Used as a message queue, overflow goes in the bin.
    /// </summary>
    class LogMessagesIn
    {
        /// <summary>
        /// List of received incoming messages per instruction from J2534.
        /// </summary>
        public static List<MessageInElement> MessagesIn = new List<MessageInElement>(10000);
        /// <summary>
        /// Counts every message AddMessage accepts; it is not reduced when old entries are dropped,
        /// so it can exceed Count().
        /// </summary>
        public static int msgInCount { get; set; } = 0;
        public static int msgOutCount { get; set; } = 0;

        private static List<ILogObserver> logObs = new List<ILogObserver>();

        private static System.Drawing.Bitmap inMsgBmp = Properties.Resources._in.ToBitmap();
        private static System.Drawing.Bitmap outMsgBmp = Properties.Resources._out.ToBitmap(); // not used for now

        public static void RemoveObserver(ILogObserver o)
        {
            logObs.Remove(o);
        }

        public static void RegisterObserver(ILogObserver o)
        {
            logObs.Add(o);
        }

        public static void NotifyObservers()
        {
            foreach (ILogObserver o in logObs)
            {
                o.Update();
            }
        }

        public static void ResetObservers(int numDel)
        {
            foreach (ILogObserver o in logObs)
            {
                o.Reset(numDel);
            }
        }

        public static List<MessageInElement> GetAllEntries()
        {
            // Shallow copy: the list is new but its elements are shared, so a caller can bind to
            // it while MessagesIn keeps changing.
            List<MessageInElement> retList = new List<MessageInElement>(MessagesIn);    // copy
            return retList;
        }

        public static MessageInElement getLastEntry()
        {
            if (MessagesIn.Count > 0)
            {
                return MessagesIn[MessagesIn.Count - 1];
            }
            return null;
        }

        public static void Clear()
        {
            MessagesIn.Clear();
            ResetObservers(-1);
        }

        public static void AddMessage(PassThruMsg msg, string uID)
        {
            // don't save invalid messages:
            if (msg.protocolId == 0) { return; }

            // The previous entry's raw timestamp lets PassThruMsgTxt derive deltaT; the first
            // message is measured against 0.
            uint prevTimestamp = 0;
            if (MessagesIn.Count > 0)
                prevTimestamp = MessagesIn[MessagesIn.Count - 1].numTimestamp;

            PassThruMsgTxt rcvMsg;
            rcvMsg = new PassThruMsgTxt(msg, prevTimestamp);

            string dataStr = rcvMsg.data;
            if (rcvMsg.extraData.Length > 0)            // has additional information like PTN status change
            {
                if (dataStr.Length > 0) { dataStr += " "; }
                dataStr += rcvMsg.extraData;
            }

            msgInCount++;
            System.Drawing.Bitmap inOut = inMsgBmp;

            MessagesIn.Add(new MessageInElement()
            {
                inOutIcon = inOut,
                timestamp = rcvMsg.timestamp + ", " + rcvMsg.deltaT,
                prot = uID,
                handle = rcvMsg.handle,
                rxStatus = rcvMsg.rxStatus,
                data = dataStr,
                numTimestamp = msg.timestamp
            });

            // On the add that brings the count to 10000, the oldest 2500 are removed, leaving
            // 7500. Observers then get Reset(2500) instead of Update, so they can shift scroll
            // position and selection by that offset and reload.
            if (MessagesIn.Count >= 10000)
            {
                int numDelete = 2500;
                MessagesIn.RemoveRange(0, numDelete);
                ResetObservers(numDelete);
            }
            else
            {
                NotifyObservers();
            }
        }

        internal static void CountReset()
        {
            msgInCount = 0;
            msgOutCount = 0;
        }

        internal static int Count()
        {
            return MessagesIn.Count;
        }
    }

    internal class MessageInElement
    {
        public System.Drawing.Bitmap inOutIcon { get; set; }
        public string timestamp { get; set; }
        public string prot { get; set; }
        public string handle { get; set; }
        public string rxStatus { get; set; }
        public string data { get; set; }
        /// <summary>
        /// Raw timestamp kept as a number so the next message can compute its delta; the display
        /// property timestamp holds text.
        /// </summary>
        public uint numTimestamp;   // don't display on-screen
    }
}
