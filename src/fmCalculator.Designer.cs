namespace ModbusTools
{
    partial class fmCalculator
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInput = new System.Windows.Forms.Label();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.lblCRC = new System.Windows.Forms.Label();
            this.txtCRC = new System.Windows.Forms.TextBox();
            this.lblFrame = new System.Windows.Forms.Label();
            this.txtFrame = new System.Windows.Forms.TextBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblInput
            // 
            this.lblInput.Location = new System.Drawing.Point(12, 15);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(60, 16);
            this.lblInput.TabIndex = 0;
            this.lblInput.Text = "Hex";
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(78, 12);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(360, 22);
            this.txtInput.TabIndex = 1;
            this.txtInput.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // lblCRC
            // 
            this.lblCRC.Location = new System.Drawing.Point(12, 43);
            this.lblCRC.Name = "lblCRC";
            this.lblCRC.Size = new System.Drawing.Size(60, 16);
            this.lblCRC.TabIndex = 2;
            this.lblCRC.Text = "CRC";
            // 
            // txtCRC
            // 
            this.txtCRC.Location = new System.Drawing.Point(78, 40);
            this.txtCRC.Name = "txtCRC";
            this.txtCRC.ReadOnly = true;
            this.txtCRC.Size = new System.Drawing.Size(360, 22);
            this.txtCRC.TabIndex = 3;
            // 
            // lblFrame
            // 
            this.lblFrame.Location = new System.Drawing.Point(12, 71);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Size = new System.Drawing.Size(60, 16);
            this.lblFrame.TabIndex = 4;
            this.lblFrame.Text = "RTU";
            // 
            // txtFrame
            // 
            this.txtFrame.Location = new System.Drawing.Point(78, 68);
            this.txtFrame.Name = "txtFrame";
            this.txtFrame.ReadOnly = true;
            this.txtFrame.Size = new System.Drawing.Size(360, 22);
            this.txtFrame.TabIndex = 5;
            // 
            // lblMsg
            // 
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(12, 99);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(426, 16);
            this.lblMsg.TabIndex = 6;
            // 
            // fmCalculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 124);
            this.Controls.Add(this.lblInput);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.lblCRC);
            this.Controls.Add(this.txtCRC);
            this.Controls.Add(this.lblFrame);
            this.Controls.Add(this.txtFrame);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fmCalculator";
            this.Text = "計算工具";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.Label lblCRC;
        private System.Windows.Forms.TextBox txtCRC;
        private System.Windows.Forms.Label lblFrame;
        private System.Windows.Forms.TextBox txtFrame;
        private System.Windows.Forms.Label lblMsg;
    }
}
