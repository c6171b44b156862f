namespace ModbusTcpServer
{
    partial class RtuSlave
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flpCoil = new System.Windows.Forms.FlowLayoutPanel();
            this.flpRegister = new System.Windows.Forms.FlowLayoutPanel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.flpRegister);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.flpCoil);
            this.splitContainer1.Size = new System.Drawing.Size(800, 700);
            this.splitContainer1.SplitterDistance = 458;
            this.splitContainer1.TabIndex = 0;
            // 
            // flpCoil
            // 
            this.flpCoil.AutoScroll = true;
            this.flpCoil.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpCoil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCoil.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpCoil.Location = new System.Drawing.Point(0, 0);
            this.flpCoil.Margin = new System.Windows.Forms.Padding(0);
            this.flpCoil.Name = "flpCoil";
            this.flpCoil.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flpCoil.Size = new System.Drawing.Size(338, 700);
            this.flpCoil.TabIndex = 2;
            // 
            // flpRegister
            // 
            this.flpRegister.AutoScroll = true;
            this.flpRegister.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRegister.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpRegister.Location = new System.Drawing.Point(0, 0);
            this.flpRegister.Margin = new System.Windows.Forms.Padding(0);
            this.flpRegister.Name = "flpRegister";
            this.flpRegister.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flpRegister.Size = new System.Drawing.Size(458, 700);
            this.flpRegister.TabIndex = 2;
            // 
            // RtuSlave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RtuSlave";
            this.Size = new System.Drawing.Size(800, 700);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.FlowLayoutPanel flpCoil;
        private System.Windows.Forms.FlowLayoutPanel flpRegister;
    }
}
