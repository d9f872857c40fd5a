/*
 * A fixed about box whose only behavior is closing itself when its Ok button is clicked.
 */
using System;
using System.Windows.Forms;

namespace jaltaLix
{
    public partial class aboutWindowForm : Form
    {
        public aboutWindowForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
