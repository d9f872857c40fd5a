namespace jaltaLix
{
    partial class csvFieldSelectionForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fieldFormatLabel = new System.Windows.Forms.Label();
            this.fieldsToExtractTextBox = new System.Windows.Forms.TextBox();
            this.extractFullMessageCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // fieldFormatLabel
            // 
            this.fieldFormatLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fieldFormatLabel.Location = new System.Drawing.Point(9, 9);
            this.fieldFormatLabel.Name = "fieldFormatLabel";
            this.fieldFormatLabel.Size = new System.Drawing.Size(340, 36);
            this.fieldFormatLabel.TabIndex = 0;
            this.fieldFormatLabel.Text = "Fields to extract, in the format msh-3,pid-3,pv1-3 and so forth";
            // 
            // fieldsToExtractTextBox
            // 
            this.fieldsToExtractTextBox.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fieldsToExtractTextBox.Location = new System.Drawing.Point(12, 48);
            this.fieldsToExtractTextBox.Name = "fieldsToExtractTextBox";
            this.fieldsToExtractTextBox.Size = new System.Drawing.Size(337, 23);
            this.fieldsToExtractTextBox.TabIndex = 1;
            // 
            // extractFullMessageCheckBox
            // 
            this.extractFullMessageCheckBox.AutoSize = true;
            this.extractFullMessageCheckBox.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extractFullMessageCheckBox.Location = new System.Drawing.Point(12, 80);
            this.extractFullMessageCheckBox.Name = "extractFullMessageCheckBox";
            this.extractFullMessageCheckBox.Size = new System.Drawing.Size(135, 19);
            this.extractFullMessageCheckBox.TabIndex = 2;
            this.extractFullMessageCheckBox.Text = "Extract full message";
            this.extractFullMessageCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.okButton.Location = new System.Drawing.Point(223, 110);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(60, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "Ok";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Location = new System.Drawing.Point(289, 110);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(60, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // csvFieldSelectionForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(361, 145);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.extractFullMessageCheckBox);
            this.Controls.Add(this.fieldsToExtractTextBox);
            this.Controls.Add(this.fieldFormatLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "csvFieldSelectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "jaltaLix - Select fields to extract";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label fieldFormatLabel;
        private System.Windows.Forms.TextBox fieldsToExtractTextBox;
        private System.Windows.Forms.CheckBox extractFullMessageCheckBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

    }
}
