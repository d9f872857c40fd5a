using System;
using System.Windows.Forms;

namespace jaltaLix
{
    public partial class csvFieldSelectionForm : Form
    {
        /// <summary>
        /// Set only by Ok. Cancel or the close box leave it false, which ends the main form's loop.
        /// </summary>
        public bool okToProceed = false;

        public string fieldsToExtract = "";

        public bool extractFullMessage = false;

        public csvFieldSelectionForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.okToProceed = true;

            this.fieldsToExtract = this.fieldsToExtractTextBox.Text;

            this.extractFullMessage = this.extractFullMessageCheckBox.Checked;

            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
