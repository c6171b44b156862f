using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ModbusTcpServer
{
    /// <summary>
    /// Hands what the server threads see to the UI timers. Both lists are guarded by one lock,
    /// addrArray itself.
    /// </summary>
    public static class CommMessageCenter
    {
        /// <summary>
        /// One station address for each request served, drained oldest first by RxTxCnt.
        /// </summary>
        public static List<int> addrArray = new List<int>();

        /// <summary>
        /// Communication messages and their colours, drained oldest first by commLog. Only the
        /// newest 1000 are kept while no log drains them.
        /// </summary>
        public static List<KeyValuePair<string, Color>> msgArray = new List<KeyValuePair<string, Color>>();

        /// <summary>
        /// Set by the server when it fails while running; MainForm shows it and clears it.
        /// </summary>
        public static string TcpServerErrorMessage = "";

        public static ToolStripStatusLabel tsslTip;

        static string lastMessage = "";

        public static void addAddr(int addr)
        {
            lock (addrArray)
            {
                addrArray.Add(addr);
            }
        }

        public static void addMessage(string msg, Color color)
        {
            lock (addrArray)
            {
                if (msgArray.Count >= 1000)
                {
                    msgArray.RemoveAt(0);
                }
                msgArray.Add(new KeyValuePair<string, Color>(msg, color));
                lastMessage = msg;
            }
        }

        /// <summary>
        /// Shows the newest communication message in the given status label.
        /// </summary>
        public static void CheckMessageTip(ToolStripStatusLabel tip)
        {
            lock (addrArray)
            {
                if (lastMessage != "")
                {
                    tip.Text = lastMessage;
                }
            }
        }
    }
}
