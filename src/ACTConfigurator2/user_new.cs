/*
 * A dialog for a tester's name. init_params pre-fills the text box. OK copies the text to username
 * and sets b_result. Cancel closes and leaves both at their defaults.
 */
using System;
using System.Windows.Forms;

namespace ACTConfigurator2
{
    public partial class user_new : Form
    {
        // Читаются вызывающим после ShowDialog
        public bool b_result = false;
        public string username = string.Empty;

        public user_new()
        {
            InitializeComponent();
        }

        public void init_params(string name)
        {
            textBox1.Text = name;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The text is taken as it is, so an empty or space-padded name still sets b_result.
            username = textBox1.Text;
            b_result = true;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
