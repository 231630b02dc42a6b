/*
 * Holds the static list of messages queued for sending and mirrors every change to registered
 * observers. AddMessage, RemoveIndex and ReplaceElt each set lastModifiedIdx before notifying. An
 * observer can then compare counts and read that index to tell an append, a removal and a
 * replacement apart.
 */
namespace J2534_1Tool_0500
{
    using System.Collections.Generic;

    internal class LogMessagesOut
    {
        /// <summary>
        /// List of messages sent to J2534
        /// </summary>
        public static List<MessageOutElement> MessagesOut = new List<MessageOutElement>();
        /// <summary>
        /// -1 means no specific row changed; GetLastModifiedIdx returns the value once and then
        /// resets it, so each removal or replacement is consumed by one read.
        /// </summary>
        private static int lastModifiedIdx = -1;
        public static int outMsgCount { get; set; } = 0;

        private static List<ILogObserver> logObs = new List<ILogObserver>();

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

        public static List<MessageOutElement> GetAllMessages()
        {
            List<MessageOutElement> retList = new List<MessageOutElement>(MessagesOut);    // copy
            return retList;
        }

        public static MessageOutElement GetLastMessage()
        {
            if (MessagesOut.Count > 0)
            {
                return MessagesOut[MessagesOut.Count - 1];
            }
            return null;
        }

        public static int GetLastModifiedIdx()
        {
            int lastMod = lastModifiedIdx;
            lastModifiedIdx = -1;
            return lastMod;
        }

        public static void Clear()
        {
            MessagesOut.Clear();
            // Observers see an empty list on this notification and clear themselves.
            NotifyObservers();
        }

        public static void AddMessage(MessageOutElement msg)
        {
            if (msg == null) { return; }
            outMsgCount++;
            MessagesOut.Add(msg);
            // Appends always go at the end, so no index is recorded.
            lastModifiedIdx = -1;
            NotifyObservers();
        }

        internal static void RemoveIndex(int index)
        {
            // The index must be in range; List.RemoveAt throws ArgumentOutOfRangeException
            // otherwise.
            MessagesOut.RemoveAt(index);
            lastModifiedIdx = index;
            NotifyObservers();
        }

        internal static void ReplaceElt(int index, MessageOutElement newMsg)
        {
            MessagesOut[index] = newMsg;
            lastModifiedIdx = index;
            NotifyObservers();
        }
    }

    public class MessageOutElement
    {
        public string uID;
        public string txFlags;
        public string data;
        public string comments;

        public MessageOutElement(string uID, string txFlags, string data, string comments)
        {
            this.uID = uID;
            this.txFlags = txFlags;
            this.data = data;
            this.comments = comments;
        }
    }
}
