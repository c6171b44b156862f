using System.Windows.Forms;

namespace ModbusTcpServer
{
    /// <summary>
    /// Asks for the first new station address and how many stations to add.
    /// </summary>
    public partial class Form_Input : Form
    {
        public Form_Input(string title, string prompt)
        {
            InitializeComponent();
            Text = title;
            lblPrompt.Text = prompt;
        }

        public byte value
        {
            get { return (byte)nudValue.Value; }
            set { nudValue.Value = value; }
        }

        public int Nb
        {
            get { return (int)nudNb.Value; }
        }

        /// <summary>
        /// The most stations that may be added.
        /// </summary>
        public decimal Max
        {
            set { nudNb.Maximum = value; }
        }
    }
}
