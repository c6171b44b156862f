/*
 * Shows a counter window with one name label and one count label per tab page. Once a second the
 * timer drains the shared CommMessageCenter.addrArray under its lock. For each queued id it
 * increments every count label whose tag equals that id. The window title shows the seconds
 * elapsed, and clear resets the seconds and all counts.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ModbusTcpServer
{
    public partial class RxTxCnt : Form
    {
        /// <summary>
        /// The colour returns to DarkCyan, the uncounted look; inc switches a label to DarkBlue.
        /// </summary>
        public void clear()
        {
            Sec = 0;
            this.Text = "0";
            for (int i = 0; i < cntArr.Count; i++)
            {
                Label l = (Label)cntArr[i];
                l.Text = "0";
                l.ForeColor = Color.DarkCyan;
            }
        }

        public void inc(int id)
        {
            // A label whose text is not a number makes Convert throw. The catch then ends the
            // whole pass, so later labels are skipped for this id.
            try
            {
                // Start is never assigned in this class, so it stays 0 and the id is matched as
                // given.
                id -= Start;
                for (int i = 0; i < cntArr.Count; i++ )
                {
                    Label l = (Label)cntArr[i];
                    // Every matching label counts. Two pages whose text parses to the same number
                    // are counted together, and so are two non-numeric pages tagged 0.
                    if ((int)l.Tag == id)
                    {
                        int Cnt = Convert.ToInt32(l.Text);
                        Cnt++;
                        l.Text = Cnt.ToString();
                        l.ForeColor = Color.DarkBlue;
                    }
                }
            }
            catch { };
        }

        ArrayList cntArr;
        int Sec = 0;
        int Start;
        
        public RxTxCnt(int left, int top, int height, TabControl.TabPageCollection TabPages)
        {
            InitializeComponent();

            Top = top;
            Height = height;
            // Keeps the window inside the primary screen's working width by pulling it left when
            // it would overrun.
            if (left + Width > Screen.PrimaryScreen.WorkingArea.Width)
            {
                Left = Screen.PrimaryScreen.WorkingArea.Width - Width;
            }
            else
            {
                Left = left;
            }

            cntArr = new ArrayList();
            int nLabel = 8;
            // Counts columns of 8 labels, e.g. 10 pages give (10 + 7) / 8 = 2 columns. With no
            // pages this is 0, and the width is then divided as for one column.
            int nCol = (TabPages.Count + nLabel - 1) / nLabel;
            int curRow = 0;
            int curCol = 0;
            int dx = Width / Math.Max(nCol, 1);
            // 20 pixels are taken off before dividing, e.g. height 180 gives (180 - 20) / 8 = 20
            // pixels per row.
            int dy = (Height - 20) / nLabel;
            for (int i = 0; i < TabPages.Count; i++)
            {
                Label lbl = new Label();
                lbl.Text = TabPages[i].Text;
                lbl.Location = new Point(dx*curCol + 10, dy*curRow + 6);
                lbl.Size = new Size(33, 15);
                Label lbl2 = new Label();
                lbl2.Text = "0";
                lbl2.ForeColor = Color.DarkCyan;
                lbl2.Location = new Point(dx*curCol + 50, dy*curRow + 6);
                lbl2.Size = new Size(33, 15);
                int id = 0;
                // The tag is the page text, without the " *" change mark, as a number; non-numeric
                // text gives 0.
                int.TryParse(lbl.Text.TrimEnd(' ', '*'), out id);
                lbl2.Tag = id;
                cntArr.Add(lbl2);
                Controls.Add(lbl);
                Controls.Add(lbl2);
                // Fills each column top-down, so the ninth page starts column 1 at row 0.
                curRow++;
                if (curRow >= nLabel)
                {
                    curRow = 0;
                    curCol++;
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Sec++;
            this.Text = Sec.ToString();
            // Ids are taken from the front of the list one at a time while the lock is held.
            lock (CommMessageCenter.addrArray)
            {
                while (CommMessageCenter.addrArray.Count > 0)
                {
                    inc(CommMessageCenter.addrArray[0]);
                    CommMessageCenter.addrArray.RemoveAt(0);
                }
            }
        }

        private void RxTxCnt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the draining ticks once the form closes.
            timer1.Enabled = false;
            this.Text = "";
        }

        private void RxTxCnt_Load(object sender, EventArgs e)
        {

        }
    }
}
