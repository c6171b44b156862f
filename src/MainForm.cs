/*
 * Runs a MODBUS server simulator with one station per tab. Each tab holds an RtuSlave control
 * whose station address is the tab title, and slaveArr keeps those controls in the order they were
 * added. Opening locks the framing mode and builds a new ModbusData from slaveArr and the mode
 * selection. It then starts a new MBTcpServer on the chosen port, and closing stops it and unlocks
 * the mode again. While the server is open, a one-second timer polls CommMessageCenter for server
 * errors, refreshes the visible slave if it changed, and updates the status tip. Tab titles may
 * carry a trailing " *" mark, which clearTabPage removes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;


namespace ModbusTcpServer
{
    public partial class MainForm : Form
    {
         
        /// <summary>
        /// Log window, created on demand by tcbShowComm_Click; showMessage writes nothing while it
        /// is null.
        /// </summary>
        private commLog cLog;
        /// <summary>
        /// Counter window built over the tab pages. While it is visible, timer1_Tick leaves the
        /// status tip alone.
        /// </summary>
        private RxTxCnt rtForm;
        private ModbusTools.fmCalculator fmCal;
        
        /// <summary>
        /// A new server is created on every open. closeComPort stops it only while IsOpen is true.
        /// </summary>
        private MBTcpServer Server;
        private EchoServiceProvider Provider;
        /// <summary>
        /// Rebuilt on every open from the current slaveArr and the tscMode selection.
        /// </summary>
        public ModbusData mbData;
        private UInt16 port;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds one RtuSlave per tab. The add, delete and load handlers keep it in step with
        /// tabSlaves.
        /// </summary>
        private List<RtuSlave> slaveArr = new List<RtuSlave>();
        
        private void 撥號toolStripButton_Click(object sender, EventArgs e)
        {
            // The mode selector stays locked until closeComPort runs, so the framing cannot change
            // while a server is running.
            this.tscMode.Enabled = false;

            try
            {
                this.挂斷toolStripButton.Enabled = true;
                this.撥號toolStripButton.Enabled = false;
                showMessage("Com Open");

                timer1.Enabled = true;

                // The buttons and timer are switched before the server starts. If the start
                // throws, the catch puts them back as a close does.
                OpenModbusServer((UInt16)tsncPort.Value);

               
            }
            catch (Exception ex)
            {
                // holdMessage is true here because the catch below already shows the exception, so
                // only one error box appears.
                closeComPort(true);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);            
            }

        }

        private void 挂斷toolStripButton_Click(object sender, EventArgs e)
        {
            closeComPort(false);
            showMessage("Com Close");
        }

        /// <summary>
        /// Shared by the close button, form closing, the timer's error path and a failed open.
        /// holdMessage suppresses the error box for the callers that report on their own.
        /// </summary>
        private void closeComPort(bool holdMessage)
        {
            // Every close unlocks the framing mode that opening locked.
            this.tscMode.Enabled = true;
            try
            {
                if ( Server != null && Server.IsOpen)
                {
                    Server.Stop();
                }
                this.挂斷toolStripButton.Enabled = false;
                this.撥號toolStripButton.Enabled = true;
                timer1.Enabled = false;
                this.tsbRxData.Visible = false;
            }
            catch (Exception ex)
            {
                if (!holdMessage)
                {
                   MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Picks the first entry of both combo boxes and replaces the designer's placeholder tab
        /// with a tab "1" that hosts an RtuSlave at address 1. It then gives CommMessageCenter the
        /// status label that the timer later updates.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.tscUnsigned.SelectedIndex = 0;
            this.tscMode.SelectedIndex = 0;

            tabSlaves.TabPages.Clear();
            
            // The bounds make this loop run exactly once, with i = 1.
            for (int i = 1; i <= 1; i++)
            {
                TabPage ntp = new TabPage(i.ToString());
                ntp.BorderStyle = BorderStyle.Fixed3D;

                tabSlaves.TabPages.Add(ntp);
                RtuSlave rt = new RtuSlave();
                ntp.Controls.Add(rt);
                rt.setSlave(0, 0, (byte)i, UnsignedMode, ntp);
                slaveArr.Add(rt);
            }

            CommMessageCenter.tsslTip = ttsTip;


            clearTabPage();
        }

        private void showMessage(String msg)
        {
            if (cLog != null)
            {
                cLog.showMessage(msg, System.Drawing.Color.Brown);
            }
        }

        /// <summary>
        /// Any running server is stopped first, so opening again does not leave the previous one
        /// running beside the new one.
        /// </summary>
        public void OpenModbusServer(UInt16 Port)
        {
            if (Server != null && Server.IsOpen)
            {
                Server.Stop();
            }


            port = Port;

            // The second argument is true when any entry after the first is selected in tscMode.
            mbData = new ModbusData(slaveArr, tscMode.SelectedIndex >0 );


            Provider = new ModbusTcpServer.EchoServiceProvider();
            Server = new MBTcpServer(Provider,port);
            Server.Start(mbData); 
            
            
        }

       
        private void 說明LToolStripButton_Click(object sender, EventArgs e)
        {
            ModbusTcpServer.AboutBox1 about = new ModbusTcpServer.AboutBox1(this.Text);
            about.ShowDialog();
        }

        /// <summary>
        /// Each window is created on first use and placed to the right of the main form: the log
        /// takes the top half of its height and the counters the bottom half. A window whose Text
        /// is empty is treated as gone and replaced; otherwise it only gets focus.
        /// </summary>
        private void tcbShowComm_Click(object sender, EventArgs e)
        {
            if (cLog == null)
            {
                cLog = new commLog(this.Left + this.Width, this.Top,  this.Height / 2);
                cLog.Show();
            }
            else
            {
                if (cLog.Text != "")
                {
                    cLog.Focus();
                }
                else
                {
                    cLog = new commLog(this.Left + this.Width, this.Top, this.Height / 2);
                    cLog.Show();
                }
            }

            if (rtForm == null)
            {
                rtForm = new RxTxCnt(this.Left + this.Width, this.Top + this.Height / 2, this.Height / 2, tabSlaves.TabPages);
                rtForm.Show();

            }
            else
            {
                if (rtForm.Text != "")
                {
                    rtForm.Focus();    
                }
                else
                {
                    rtForm = new RxTxCnt(this.Left + this.Width, this.Top + this.Height / 2, this.Height / 2, tabSlaves.TabPages);
                    rtForm.Show();
                }
            }

        }

        private void tcbCommList_Click(object sender, EventArgs e)
        {
            showMessage("Com port change");
           
        }

        /// <summary>
        /// Returns the first id, counting up from the given one, that no tab title already uses.
        /// Past 247 it wraps to 1. With tabs "1","2","3" and id 2 it tries 3, then 4, and returns
        /// 4. The " *" change mark is left out of the title; a title that does not parse counts as
        /// 0, so an id of 0 collides with it.
        /// </summary>
        private int getValidId(int id)
        {
            bool change =  true;
            // The scan restarts after every bump because the new id may match a tab that was
            // already passed.
            while (change)
            {
                change = false;
                for (int i = 0; i < tabSlaves.TabPages.Count; i++)
                {
                    int tabId = 0;
                    int.TryParse(tabSlaves.TabPages[i].Text.TrimEnd(' ', '*'), out tabId);
                    if (id == tabId)
                    {
                        id = tabId + 1;
                        if (id > 247)
                             id = 1;
                        change = true;
                        break;
                    }
                }
            }

            return id;
        }

        private void tcbAdd_Click(object sender, EventArgs e)
        {
            // 128 tabs is the hard limit; the Max value below uses the same figure.
            if (tabSlaves.TabPages.Count >= 128)
            {
                MessageBox.Show("本程式最多支援 128 個 Slave", "已達最大量", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int ndId = 1;

            // A single pass only suggests a start id. With tabs "1","3","2" it moves 1→2 at "1",
            // skips "3", moves 2→3 at "2", and suggests 3, which is taken. getValidId below moves
            // such a collision to a free id.
            for (int i = 0; i < tabSlaves.TabPages.Count; i++)
            {
                int tabId = 0;
                int.TryParse(tabSlaves.TabPages[i].Text.TrimEnd(' ', '*'), out tabId);
                if (ndId == tabId)
                {
                    ndId = tabId + 1;
                }

                if (ndId > 247)
                    ndId = 1;
            }

            using (ModbusTcpServer.Form_Input Inp = new ModbusTcpServer.Form_Input("新增站號", "請輸入0~255數值"))
            {
                Inp.value = (byte)(ndId);

                // Max is the number of tabs still free under the 128 limit.
                Inp.Max = 128 - tabSlaves.TabPages.Count;
                if (Inp.ShowDialog() == DialogResult.OK)
                {
                    int id0 = Inp.value;
                    for (int i = 0; i < Inp.Nb; i++)
                    {
                        // Each id goes through getValidId, which also sees tabs added earlier in
                        // this loop. With id0 = 5, Nb = 3 and an existing tab "6": 5 is used, 6
                        // moves to 7, and 7 now collides with the new tab and moves to 8.
                        int id = getValidId(id0 + i);

                        TabPage ntp = new TabPage(id.ToString());
                        ntp.BorderStyle = BorderStyle.Fixed3D;


                        tabSlaves.TabPages.Add(ntp);
                        RtuSlave rt = new RtuSlave();
                        ntp.Controls.Add(rt);
                        rt.setSlave(0, 0, (byte)id, UnsignedMode, ntp);

                       
                        slaveArr.Add(rt);
                    }
                }
            }
            
           
            clearTabPage();
        }

        private void tcbDel_Click(object sender, EventArgs e)
        {
            if (tabSlaves.SelectedTab != null)
            {
                if (MessageBox.Show("要刪除站號 " + tabSlaves.SelectedTab.Text + "?", "刪除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    byte tabId = 0;
                    // The selected tab title, without the " *" change mark, is read back as the
                    // station address. Only the first slave with that address is removed from
                    // slaveArr, and its tab is then removed too.
                    byte.TryParse(tabSlaves.SelectedTab.Text.TrimEnd(' ', '*'), out tabId);

                    for (int i = 0; i < slaveArr.Count; i++)
                    {
                        // tabId stays 0 if the title does not parse as a byte.
                        if (slaveArr[i].isAddr(tabId))
                        {
                            slaveArr.Remove(slaveArr[i]);
                            break;
                        }
                    }
                    tabSlaves.TabPages.Remove(tabSlaves.SelectedTab);
                }
            }
        }

        private void runWeb(string url)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = url;
            try
            {
                // Failures to launch the browser are ignored here, unlike in tsbPRIVOVO_Click.
                p.Start();
            }
            catch (Exception)
            {
            }      
        }
        private void tsbPRIVOVO_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "http://www.vendor.example";
            try
            {
                p.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }  
        }

        /// <summary>
        /// Stops the server on exit without an error box.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            closeComPort(true);
        }

        /// <summary>
        /// Fires every 1000 ms, and only between open and close, because only those two paths
        /// switch timer1.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The error is cleared after it is shown, so each server error closes the server and
            // is reported once.
            if (CommMessageCenter.TcpServerErrorMessage != "")
            {
                closeComPort(true);
                MessageBox.Show(CommMessageCenter.TcpServerErrorMessage , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommMessageCenter.TcpServerErrorMessage = "";
            }


            // Only the first control of the selected tab is checked, so each tick refreshes only
            // the slave on screen.
            if (tabSlaves.SelectedTab != null && tabSlaves.SelectedTab.Controls[0] is RtuSlave)
            {
                RtuSlave rt0 = (RtuSlave)tabSlaves.SelectedTab.Controls[0];
                if (rt0.isChanged)
                {
                    rt0.CheckChanged();
                }
            }
            

            if (rtForm == null || !rtForm.Visible)
                CommMessageCenter.CheckMessageTip(this.ttsTip);
            

        }

        /// <summary>
        /// Any previous calculator is disposed first, so one calculator window at a time comes from
        /// this button.
        /// </summary>
        private void tsbTool_Click(object sender, EventArgs e)
        {
            if (fmCal != null)
            {
                fmCal.Dispose();
                fmCal = null;
            }
            fmCal = new ModbusTools.fmCalculator();
            fmCal.Show();
        }
        /// <summary>
        /// True when the second entry of tscUnsigned is selected (index 1).
        /// </summary>
        private bool UnsignedMode
        {
            get
            {
                return this.tscUnsigned.SelectedIndex == 1;
            }
        }
        /// <summary>
        /// Pushes the new signed/unsigned choice to every slave in slaveArr.
        /// </summary>
        private void tscUnsigned_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < slaveArr.Count; i++)
            {
                slaveArr[i].setUnsignedMode(UnsignedMode);
            }
        }
        private void clearTabPage()
        {
            for (int i = 0; i < tabSlaves.TabPages.Count; i++)
            {
                if (tabSlaves.TabPages[i].Text.EndsWith("*"))
                {
                    // Cuts the last two characters, which drops the " *" mark: "12 *" becomes
                    // "12".
                    tabSlaves.TabPages[i].Text = tabSlaves.TabPages[i].Text.Substring(0, tabSlaves.TabPages[i].Text.Length - 2);
                }
            }
        }

        /// <summary>
        /// Clears the log and the counters (each only if created) and removes every change mark
        /// from the tab titles.
        /// </summary>
        private void 新增NToolStripButton_Click(object sender, EventArgs e)
        {
            if (cLog != null)
            {
                cLog.clear();
            }

            if (rtForm != null)
            {
                rtForm.clear();
            }

            clearTabPage();
           
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 about = new AboutBox1(this.Text);
            about.ShowDialog();
        }

        private void aboutPRIVOVOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            runWeb("http://www.vendor.example");
        }

        private void aboutICDTWEBHMIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            runWeb("http://www.vendor.example/main/index.php/products/webhmi");
        }

        private void aboutICDTMODBUSHMIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            runWeb("http://www.vendor.example/main/index.php/downloads/modbus-hmi-app-download");
        }

        private void moreFreeSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            runWeb("http://www.vendor.example/main/index.php/downloads/modbus-free-software");
        }

        private void tsmiMenu_Click(object sender, EventArgs e)
        {
            PRIVOVOHelp.HelpForm frm = new PRIVOVOHelp.HelpForm("幫助", "");
            frm.ShowDialog();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            runWeb("https://www.vendor.example/main/index.php/products/gateway");
        }



    }
}
