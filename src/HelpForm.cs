using System;
using System.IO;
using System.Windows.Forms;

namespace PRIVOVOHelp
{
    /// <summary>
    /// Shows a help text; an empty one is read from Help.txt beside the program.
    /// </summary>
    public partial class HelpForm : Form
    {
        public HelpForm(string caption, string text)
        {
            InitializeComponent();
            Text = caption;
            if (text == "")
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help.txt");
                text = File.Exists(file) ? string.Join(Environment.NewLine, File.ReadAllLines(file)) : "找不到說明檔 " + file;
            }
            txtHelp.Text = text;
        }
    }
}
