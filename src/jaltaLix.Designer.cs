namespace jaltaLix
{
    partial class jaltaLix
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
            this.maintjHl7MenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectCsvFileButton = new System.Windows.Forms.Button();
            this.performConversionButton = new System.Windows.Forms.Button();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.selectHl7FileButton = new System.Windows.Forms.Button();
            this.maintjHl7MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // maintjHl7MenuStrip
            // 
            this.maintjHl7MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.maintjHl7MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.maintjHl7MenuStrip.Name = "maintjHl7MenuStrip";
            this.maintjHl7MenuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.maintjHl7MenuStrip.Size = new System.Drawing.Size(477, 24);
            this.maintjHl7MenuStrip.TabIndex = 0;
            this.maintjHl7MenuStrip.Text = "jaltaLix";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearLogToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // clearLogToolStripMenuItem
            // 
            this.clearLogToolStripMenuItem.Name = "clearLogToolStripMenuItem";
            this.clearLogToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.clearLogToolStripMenuItem.Text = "Clear Log";
            this.clearLogToolStripMenuItem.Click += new System.EventHandler(this.clearLogToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // selectCsvFileButton
            // 
            this.selectCsvFileButton.Location = new System.Drawing.Point(12, 27);
            this.selectCsvFileButton.Name = "selectCsvFileButton";
            this.selectCsvFileButton.Size = new System.Drawing.Size(224, 23);
            this.selectCsvFileButton.TabIndex = 1;
            this.selectCsvFileButton.Text = "Convert Csv to Hl7";
            this.selectCsvFileButton.UseVisualStyleBackColor = true;
            this.selectCsvFileButton.Click += new System.EventHandler(this.selectCsvFileButton_Click);
            // 
            // performConversionButton
            // 
            this.performConversionButton.Location = new System.Drawing.Point(12, 56);
            this.performConversionButton.Name = "performConversionButton";
            this.performConversionButton.Size = new System.Drawing.Size(453, 23);
            this.performConversionButton.TabIndex = 2;
            this.performConversionButton.Text = "Perform conversion and save file";
            this.performConversionButton.UseVisualStyleBackColor = true;
            this.performConversionButton.Click += new System.EventHandler(this.performConversionButton_Click);
            // 
            // statusTextBox
            // 
            this.statusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusTextBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusTextBox.Location = new System.Drawing.Point(12, 85);
            this.statusTextBox.Multiline = true;
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.statusTextBox.Size = new System.Drawing.Size(453, 308);
            this.statusTextBox.TabIndex = 3;
            // 
            // selectHl7FileButton
            // 
            this.selectHl7FileButton.Location = new System.Drawing.Point(241, 27);
            this.selectHl7FileButton.Name = "selectHl7FileButton";
            this.selectHl7FileButton.Size = new System.Drawing.Size(224, 23);
            this.selectHl7FileButton.TabIndex = 4;
            this.selectHl7FileButton.Text = "Convert Hl7 to Csv";
            this.selectHl7FileButton.UseVisualStyleBackColor = true;
            this.selectHl7FileButton.Click += new System.EventHandler(this.selectHl7FileButton_Click);
            // 
            // jaltaLix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 411);
            this.Controls.Add(this.selectHl7FileButton);
            this.Controls.Add(this.statusTextBox);
            this.Controls.Add(this.performConversionButton);
            this.Controls.Add(this.selectCsvFileButton);
            this.Controls.Add(this.maintjHl7MenuStrip);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.maintjHl7MenuStrip;
            this.Name = "jaltaLix";
            this.Text = "jaltaLix";
            this.maintjHl7MenuStrip.ResumeLayout(false);
            this.maintjHl7MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip maintjHl7MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button selectCsvFileButton;
        private System.Windows.Forms.Button performConversionButton;
        private System.Windows.Forms.TextBox statusTextBox;
        private System.Windows.Forms.Button selectHl7FileButton;
        private System.Windows.Forms.ToolStripMenuItem clearLogToolStripMenuItem;
    }
}
