using System.Reflection;
using System.Windows.Forms;

namespace ModbusTcpServer
{
    /// <summary>
    /// Shows the program title and the assembly's version.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1(string title)
        {
            InitializeComponent();
            lblTitle.Text = title;
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
