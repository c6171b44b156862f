/*
 * Shows one 16-bit register in a spin box beside its address label. Value holds the pending raw
 * value. Setting a different one raises isChanged here and on the owning RtuSlave, and
 * CheckChanged later shows it. UnsignedMode picks whether the same bits display as 0 to 65535 or
 * as -32768 to 32767.
 */
using System;
using System.Windows.Forms;

namespace ModbusTcpServer
{
    public partial class UcRegister : UserControl
    {
        TabPage atPage = null;
        RtuSlave atSlave = null;   // 통신할 장치....

        ushort newValue = 0;
        /// <summary>
        /// As in UcCoil, the getter returns the pending value, not the displayed one.
        /// </summary>
        public ushort Value
        {
            get { return newValue; }
            set
            {
                // Writing the same value does nothing, so neither flag nor page mark is set.
                if (value != newValue)
                {
                    newValue = value;
                    isChanged = true;
                    if (atSlave != null)
                    {
                        atSlave.isChanged = true;
                    }

                    markChange();
                }
            }
        }
        public bool isChanged = false;

        public UcRegister()
        {
            InitializeComponent();
        }

        public UcRegister(TabPage tabpage, RtuSlave Slave)
        {
            InitializeComponent();
            atPage = tabpage;
            atSlave = Slave;
        }

        public void CheckChanged()
        {
            if (isChanged)
            {
                isChanged = false;

                int iVal = newValue;
                if (!UnsignedMode)
                {
                    // In signed mode the bits are read as a short, so 0xFFFF shows as -1.
                    iVal = (short)newValue;
                }
                if (iVal >= numR0.Minimum && iVal <= numR0.Maximum)
                {
                    // Setting the box raises numR0_ValueChanged, which writes the same bits back
                    // into newValue.
                    numR0.Value = iVal;
                }

                markChange();
            }
        }

        public bool UnsignedMode
        {
            get
            {
                // The designer range is -32768 to 32767, so a new register starts in signed mode.
                return (numR0.Minimum == 0);
            }
            // Only the display changes: the new range would clamp the shown value, so the box is
            // detached from newValue while the same 16 bits are shown in the new format.
            set
            {
                numR0.ValueChanged -= numR0_ValueChanged;
                if (value)
                {
                    numR0.Maximum = 65535;
                    numR0.Minimum = 0;
                    numR0.Value = newValue;
                }
                else
                {
                    numR0.Maximum = 32767;
                    numR0.Minimum = -32768;
                    numR0.Value = (short)newValue;
                }
                numR0.ValueChanged += numR0_ValueChanged;
            }
        }

        public void setLabel(string txt)
        {
            lblR0.Text = txt;
        }

        private void markChange()
        {
            if (atPage != null)
            {
                if (!atPage.Text.EndsWith("*"))
                    atPage.Text += " *";
            }
        }

        private void numR0_ValueChanged(object sender, EventArgs e)
        {
            markChange();
            int iValue = (int)numR0.Value;
            // Casting back to ushort keeps the 16 bits, so -1 is stored as 65535. A user edit sets
            // newValue only, without raising isChanged.
            newValue = (ushort)iValue;
        }
    }
}
