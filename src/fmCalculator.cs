/*
 * Recomputes the MODBUS CRC on every edit of the input: the text is split on spaces, each piece is
 * parsed as a hex byte, and ModbusData.addCRC builds the full frame.
 */
using System;
using System.Windows.Forms;
using ModbusTcpServer;

namespace ModbusTools
{
    /// <summary>
    /// Computes the MODBUS CRC-16 of a frame typed as hex bytes, and the RTU frame with it.
    /// </summary>
    public partial class fmCalculator : Form
    {
        public fmCalculator()
        {
            InitializeComponent();
        }

        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            // Clearing the outputs first means a bad input never leaves the previous result
            // showing.
            txtCRC.Text = "";
            txtFrame.Text = "";
            lblMsg.Text = "";
            string[] parts = txtInput.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] buf = new byte[parts.Length];
            try
            {
                for (int i = 0; i < parts.Length; i++)
                {
                    buf[i] = Convert.ToByte(parts[i], 16);
                }
            }
            catch (Exception)
            {
                lblMsg.Text = "請輸入以空白分隔的十六進位位元組，例如 01 03 00 00 00 0A";
                return;
            }
            byte[] frame = ModbusData.addCRC(buf);
            // The CRC is the two bytes that follow the input, for example C5 CD for 01 03 00 00 00
            // 0A.
            txtCRC.Text = ModbusData.toHex(new byte[] { frame[buf.Length], frame[buf.Length + 1] });
            txtFrame.Text = ModbusData.toHex(frame);
        }
    }
}
