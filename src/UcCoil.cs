/*
 * Shows one coil as an ON or OFF picture beside its address label. Value holds the pending state.
 * Setting a different value raises isChanged here and on the owning RtuSlave and marks the tab
 * page, and CheckChanged later swaps the picture. A click toggles both the picture and the state
 * at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModbusTcpServer
{
    public partial class UcCoil : UserControl
    {
        TabPage atPage = null;
        RtuSlave atSlave = null;   // 통신할 장치....

        bool newValue = false;
        /// <summary>
        /// As in UcRegister, the getter returns the pending value, which CheckChanged later
        /// shows.
        /// </summary>
        public bool Value
        {
            get { return newValue; }
            set
            {
                // Writing the same value does nothing, so no change mark appears.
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

        public UcCoil()
        {
            InitializeComponent();
            picC0.Image = picOff.Image;
            // The Tag string records which picture is showing, and the click handler reads it
            // back.
            picC0.Tag = "OFF";
        }

        public UcCoil(TabPage tabpage, RtuSlave Slave)
        {
            InitializeComponent();
            atPage = tabpage;
            atSlave = Slave;
            // newValue is already false, so this leaves the page text unmarked.
            Value = false;
            picC0.Image = picOff.Image;
            picC0.Tag = "OFF";
        }

        public void CheckChanged()
        {
            if (isChanged)
            {
                isChanged = false;
                if (newValue)
                {
                    picC0.Image = picOn.Image;
                    picC0.Tag = "ON";
                }
                else
                {
                    picC0.Image = picOff.Image;
                    picC0.Tag = "OFF";
                }
            }
        }

        public void setLabel(string txt)
        {
            lblC0.Text = txt;
        }

        private void markChange()
        {
            if (atPage != null)
            {
                // Appends " *" only once; RxTxCnt trims it off again before reading the page
                // number.
                if (!atPage.Text.EndsWith("*"))
                    atPage.Text += " *";
            }
        }

        private void picC0_Click(object sender, System.EventArgs e)
        {
            // A click sets newValue directly, not through Value, so neither change flag is raised;
            // the picture is already updated here.
            PictureBox p = (PictureBox)sender;
            if (p.Tag == null || (string)p.Tag == "OFF")
            {
                p.Image = picOn.Image;
                p.Tag = "ON";
                newValue = true;
            }
            else
            {
                p.Image = picOff.Image;
                p.Tag = "OFF";
                newValue = false;
            }
            markChange();
        }
    }
}
