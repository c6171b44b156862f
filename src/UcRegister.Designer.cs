namespace ModbusTcpServer
{
    partial class UcRegister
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
            this.numR0 = new System.Windows.Forms.NumericUpDown();
            this.lblR0 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numR0)).BeginInit();
            this.SuspendLayout();
            // 
            // numR0
            // 
            this.numR0.Location = new System.Drawing.Point(49, 1);
            this.numR0.Margin = new System.Windows.Forms.Padding(0);
            this.numR0.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numR0.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numR0.Name = "numR0";
            this.numR0.Size = new System.Drawing.Size(68, 22);
            this.numR0.TabIndex = 148;
            this.numR0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numR0.ValueChanged += new System.EventHandler(this.numR0_ValueChanged);
            // 
            // lblR0
            // 
            this.lblR0.Location = new System.Drawing.Point(5, 3);
            this.lblR0.Name = "lblR0";
            this.lblR0.Size = new System.Drawing.Size(41, 23);
            this.lblR0.TabIndex = 147;
            this.lblR0.Text = "0";
            this.lblR0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UcRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numR0);
            this.Controls.Add(this.lblR0);
            this.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Name = "UcRegister";
            this.Size = new System.Drawing.Size(118, 26);
            ((System.ComponentModel.ISupportInitialize)(this.numR0)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numR0;
        private System.Windows.Forms.Label lblR0;
    }
}
