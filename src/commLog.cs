using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModbusTcpServer
{
    /// <summary>
    /// The communication log, shown beside the main window.
    /// </summary>
    public partial class commLog : Form
    {
        public commLog(int left, int top, int height)
        {
            InitializeComponent();

            Top = top;
            Height = height;
            // Keeps the right edge inside the primary screen's working area, as RxTxCnt does.
            Left = Math.Min(left, Screen.PrimaryScreen.WorkingArea.Width - Width);
        }

        public void showMessage(string msg, Color color)
        {
            rtbLog.SelectionStart = rtbLog.TextLength;
            rtbLog.SelectionColor = color;
            rtbLog.AppendText(msg + "\n");
            rtbLog.ScrollToCaret();
        }

        public void clear()
        {
            rtbLog.Clear();
        }

        /// <summary>
        /// Drains the messages that the server posted, oldest first.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lock (CommMessageCenter.addrArray)
            {
                foreach (var m in CommMessageCenter.msgArray)
                {
                    showMessage(m.Key, m.Value);
                }
                CommMessageCenter.msgArray.Clear();
            }
        }

        private void commLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // MainForm opens a new log when this one's Text is empty.
            timer1.Enabled = false;
            this.Text = "";
        }
    }
}
