namespace ModbusTcpServer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.新增NToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.撥號toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.挂斷toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRxData = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsncPort = new ToolStripNumberControl();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tcbAdd = new System.Windows.Forms.ToolStripButton();
            this.tcbDel = new System.Windows.Forms.ToolStripButton();
            this.tscUnsigned = new System.Windows.Forms.ToolStripComboBox();
            this.tscMode = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tcbShowComm = new System.Windows.Forms.ToolStripButton();
            this.tsbTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.aboutPRIVOVOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutICDTWEBHMIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutICDTMODBUSHMIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.moreFreeSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabSlaves = new System.Windows.Forms.TabControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ttsTip = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1.SuspendLayout();
            this.tabSlaves.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增NToolStripButton,
            this.撥號toolStripButton,
            this.挂斷toolStripButton,
            this.toolStripSeparator1,
            this.tsbRxData,
            this.toolStripLabel2,
            this.tsncPort,
            this.toolStripSeparator3,
            this.tcbAdd,
            this.tcbDel,
            this.tscUnsigned,
            this.tscMode,
            this.toolStripSeparator2,
            this.tcbShowComm,
            this.tsbTool,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 新增NToolStripButton
            // 
            this.新增NToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.新增NToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("新增NToolStripButton.Image")));
            this.新增NToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.新增NToolStripButton.Name = "新增NToolStripButton";
            this.新增NToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.新增NToolStripButton.Text = "清除";
            this.新增NToolStripButton.Click += new System.EventHandler(this.新增NToolStripButton_Click);
            // 
            // 撥號toolStripButton
            // 
            this.撥號toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.撥號toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("撥號toolStripButton.Image")));
            this.撥號toolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.撥號toolStripButton.Name = "撥號toolStripButton";
            this.撥號toolStripButton.Size = new System.Drawing.Size(23, 22);
            this.撥號toolStripButton.Text = "開啟通訊";
            this.撥號toolStripButton.Click += new System.EventHandler(this.撥號toolStripButton_Click);
            // 
            // 挂斷toolStripButton
            // 
            this.挂斷toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.挂斷toolStripButton.Enabled = false;
            this.挂斷toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("挂斷toolStripButton.Image")));
            this.挂斷toolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.挂斷toolStripButton.Name = "挂斷toolStripButton";
            this.挂斷toolStripButton.Size = new System.Drawing.Size(23, 22);
            this.挂斷toolStripButton.Text = "關閉通訊";
            this.挂斷toolStripButton.Click += new System.EventHandler(this.挂斷toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRxData
            // 
            this.tsbRxData.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbRxData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRxData.Image = ((System.Drawing.Image)(resources.GetObject("tsbRxData.Image")));
            this.tsbRxData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRxData.Name = "tsbRxData";
            this.tsbRxData.Size = new System.Drawing.Size(23, 22);
            this.tsbRxData.Text = "toolStripButton2";
            this.tsbRxData.ToolTipText = "Rx Data";
            this.tsbRxData.Visible = false;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(30, 22);
            this.toolStripLabel2.Text = "Port";
            this.toolStripLabel2.ToolTipText = "MODBUS TCP Port";
            // 
            // tsncPort
            // 
            this.tsncPort.AutoSize = false;
            this.tsncPort.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.tsncPort.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.tsncPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tsncPort.Name = "tsncPort";
            this.tsncPort.Size = new System.Drawing.Size(80, 21);
            this.tsncPort.Text = "502";
            this.tsncPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsncPort.ToolTipText = "MODBUS TCP Port";
            this.tsncPort.Value = new decimal(new int[] {
            502,
            0,
            0,
            0});
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tcbAdd
            // 
            this.tcbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tcbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tcbAdd.Image")));
            this.tcbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tcbAdd.Name = "tcbAdd";
            this.tcbAdd.Size = new System.Drawing.Size(23, 22);
            this.tcbAdd.Text = "增加站";
            this.tcbAdd.Click += new System.EventHandler(this.tcbAdd_Click);
            // 
            // tcbDel
            // 
            this.tcbDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tcbDel.Image = ((System.Drawing.Image)(resources.GetObject("tcbDel.Image")));
            this.tcbDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tcbDel.Name = "tcbDel";
            this.tcbDel.Size = new System.Drawing.Size(23, 22);
            this.tcbDel.Text = "刪除站";
            this.tcbDel.Click += new System.EventHandler(this.tcbDel_Click);
            // 
            // tscUnsigned
            // 
            this.tscUnsigned.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscUnsigned.Items.AddRange(new object[] {
            "符號整數",
            "正整數"});
            this.tscUnsigned.Name = "tscUnsigned";
            this.tscUnsigned.Size = new System.Drawing.Size(121, 25);
            this.tscUnsigned.ToolTipText = "Register 數值格式";
            this.tscUnsigned.SelectedIndexChanged += new System.EventHandler(this.tscUnsigned_SelectedIndexChanged);
            // 
            // tscMode
            // 
            this.tscMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscMode.Items.AddRange(new object[] {
            "MODBUS TCP",
            "MODBUS RTU "});
            this.tscMode.Name = "tscMode";
            this.tscMode.Size = new System.Drawing.Size(121, 25);
            this.tscMode.ToolTipText = "通訊模式";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tcbShowComm
            // 
            this.tcbShowComm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tcbShowComm.Image = ((System.Drawing.Image)(resources.GetObject("tcbShowComm.Image")));
            this.tcbShowComm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tcbShowComm.Name = "tcbShowComm";
            this.tcbShowComm.Size = new System.Drawing.Size(23, 22);
            this.tcbShowComm.Text = "Add";
            this.tcbShowComm.ToolTipText = "通訊狀態";
            this.tcbShowComm.Click += new System.EventHandler(this.tcbShowComm_Click);
            // 
            // tsbTool
            // 
            this.tsbTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbTool.Image = ((System.Drawing.Image)(resources.GetObject("tsbTool.Image")));
            this.tsbTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTool.Name = "tsbTool";
            this.tsbTool.Size = new System.Drawing.Size(23, 22);
            this.tsbTool.Text = "Tools";
            this.tsbTool.ToolTipText = "計算工具";
            this.tsbTool.Click += new System.EventHandler(this.tsbTool_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutPRIVOVOToolStripMenuItem,
            this.aboutICDTWEBHMIToolStripMenuItem,
            this.aboutICDTMODBUSHMIToolStripMenuItem,
            this.toolStripMenuItem1,
            this.moreFreeSoftwareToolStripMenuItem,
            this.tsmiMenu,
            this.helpToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.Text = "About";
            // 
            // aboutPRIVOVOToolStripMenuItem
            // 
            this.aboutPRIVOVOToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutPRIVOVOToolStripMenuItem.Image")));
            this.aboutPRIVOVOToolStripMenuItem.Name = "aboutPRIVOVOToolStripMenuItem";
            this.aboutPRIVOVOToolStripMenuItem.Size = new System.Drawing.Size(477, 22);
            this.aboutPRIVOVOToolStripMenuItem.Text = "關於 PRIVOVO";
            this.aboutPRIVOVOToolStripMenuItem.Click += new System.EventHandler(this.aboutPRIVOVOToolStripMenuItem_Click);
            // 
            // aboutICDTWEBHMIToolStripMenuItem
            // 
            this.aboutICDTWEBHMIToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutICDTWEBHMIToolStripMenuItem.Image")));
            this.aboutICDTWEBHMIToolStripMenuItem.Name = "aboutICDTWEBHMIToolStripMenuItem";
            this.aboutICDTWEBHMIToolStripMenuItem.Size = new System.Drawing.Size(477, 22);
            this.aboutICDTWEBHMIToolStripMenuItem.Text = "關於 PRIVOVO WEB HMI";
            this.aboutICDTWEBHMIToolStripMenuItem.Click += new System.EventHandler(this.aboutICDTWEBHMIToolStripMenuItem_Click);
            // 
            // aboutICDTMODBUSHMIToolStripMenuItem
            // 
            this.aboutICDTMODBUSHMIToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutICDTMODBUSHMIToolStripMenuItem.Image")));
            this.aboutICDTMODBUSHMIToolStripMenuItem.Name = "aboutICDTMODBUSHMIToolStripMenuItem";
            this.aboutICDTMODBUSHMIToolStripMenuItem.Size = new System.Drawing.Size(477, 22);
            this.aboutICDTMODBUSHMIToolStripMenuItem.Text = "關於 PRIVOVO MODBUS HMI";
            this.aboutICDTMODBUSHMIToolStripMenuItem.Click += new System.EventHandler(this.aboutICDTMODBUSHMIToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.toolStripMenuItem1.Text = "DDCgw 物聯網可程式閘道器";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // moreFreeSoftwareToolStripMenuItem
            // 
            this.moreFreeSoftwareToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moreFreeSoftwareToolStripMenuItem.Image")));
            this.moreFreeSoftwareToolStripMenuItem.Name = "moreFreeSoftwareToolStripMenuItem";
            this.moreFreeSoftwareToolStripMenuItem.Size = new System.Drawing.Size(477, 22);
            this.moreFreeSoftwareToolStripMenuItem.Text = "PRIVOVO 免費軟體";
            this.moreFreeSoftwareToolStripMenuItem.Click += new System.EventHandler(this.moreFreeSoftwareToolStripMenuItem_Click);
            // 
            // tsmiMenu
            // 
            this.tsmiMenu.Image = ((System.Drawing.Image)(resources.GetObject("tsmiMenu.Image")));
            this.tsmiMenu.Name = "tsmiMenu";
            this.tsmiMenu.Size = new System.Drawing.Size(477, 22);
            this.tsmiMenu.Text = "程式操作說明";
            this.tsmiMenu.Click += new System.EventHandler(this.tsmiMenu_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem.Image")));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(477, 22);
            this.helpToolStripMenuItem.Text = "關於程式";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(976, 613);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabSlaves
            // 
            this.tabSlaves.Controls.Add(this.tabPage1);
            this.tabSlaves.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabSlaves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSlaves.HotTrack = true;
            this.tabSlaves.Location = new System.Drawing.Point(0, 25);
            this.tabSlaves.Name = "tabSlaves";
            this.tabSlaves.Padding = new System.Drawing.Point(0, 3);
            this.tabSlaves.SelectedIndex = 0;
            this.tabSlaves.Size = new System.Drawing.Size(984, 641);
            this.tabSlaves.TabIndex = 5;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ttsTip});
            this.statusStrip1.Location = new System.Drawing.Point(0, 666);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ttsTip
            // 
            this.ttsTip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ttsTip.Name = "ttsTip";
            this.ttsTip.Size = new System.Drawing.Size(17, 17);
            this.ttsTip.Text = "--";
            this.ttsTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 688);
            this.Controls.Add(this.tabSlaves);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "PRIVOVO MODBUS TCP Server 模擬程式";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabSlaves.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 撥號toolStripButton;
        private System.Windows.Forms.ToolStripButton 挂斷toolStripButton;
        private System.Windows.Forms.ToolStripButton tsbRxData;
        private System.Windows.Forms.ToolStripButton tcbShowComm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TabPage tabPage1;
        private RtuSlave ModbusTcpServer1;
        private System.Windows.Forms.TabControl tabSlaves;
        private System.Windows.Forms.ToolStripButton tcbAdd;
        private System.Windows.Forms.ToolStripButton tcbDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private ToolStripNumberControl tsncPort;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ttsTip;
        private System.Windows.Forms.ToolStripButton tsbTool;
        private System.Windows.Forms.ToolStripComboBox tscUnsigned;
        private System.Windows.Forms.ToolStripButton 新增NToolStripButton;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem aboutPRIVOVOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutICDTWEBHMIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutICDTMODBUSHMIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moreFreeSoftwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripComboBox tscMode;
    }
}
