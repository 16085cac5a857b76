namespace TELRAREX
{
    partial class frmFlattenTarrifCodes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ExcelDocumentButton = new System.Windows.Forms.Button();
            this.ExcelDocumentTextBox = new System.Windows.Forms.TextBox();
            this.openExcelFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.GenerateExcelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ExcelDocumentButton
            // 
            this.ExcelDocumentButton.Location = new System.Drawing.Point(213, 9);
            this.ExcelDocumentButton.Name = "ExcelDocumentButton";
            this.ExcelDocumentButton.Size = new System.Drawing.Size(24, 23);
            this.ExcelDocumentButton.TabIndex = 14;
            this.ExcelDocumentButton.Text = "...";
            this.ExcelDocumentButton.UseVisualStyleBackColor = true;
            this.ExcelDocumentButton.Click += new System.EventHandler(this.ExcelDocumentButton_Click);
            // 
            // ExcelDocumentTextBox
            // 
            this.ExcelDocumentTextBox.Location = new System.Drawing.Point(21, 12);
            this.ExcelDocumentTextBox.Name = "ExcelDocumentTextBox";
            this.ExcelDocumentTextBox.Size = new System.Drawing.Size(186, 20);
            this.ExcelDocumentTextBox.TabIndex = 13;
            // 
            // openExcelFileDialog
            // 
            this.openExcelFileDialog.Filter = "Excel Files|*.xls;*.xlsx";
            this.openExcelFileDialog.ShowReadOnly = true;
            this.openExcelFileDialog.SupportMultiDottedExtensions = true;
            this.openExcelFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openExcelFileDialog_FileOk);
            // 
            // GenerateExcelButton
            // 
            this.GenerateExcelButton.Location = new System.Drawing.Point(83, 51);
            this.GenerateExcelButton.Name = "GenerateExcelButton";
            this.GenerateExcelButton.Size = new System.Drawing.Size(154, 23);
            this.GenerateExcelButton.TabIndex = 15;
            this.GenerateExcelButton.Text = "Generate Excel";
            this.GenerateExcelButton.UseVisualStyleBackColor = true;
            this.GenerateExcelButton.Click += new System.EventHandler(this.GenerateExcelButton_Click);
            // 
            // frmFlattenTarrifCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 450);
            this.Controls.Add(this.GenerateExcelButton);
            this.Controls.Add(this.ExcelDocumentButton);
            this.Controls.Add(this.ExcelDocumentTextBox);
            this.Name = "frmFlattenTarrifCodes";
            this.Text = "frmFlattenTarrifCodes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button ExcelDocumentButton;
        private System.Windows.Forms.TextBox ExcelDocumentTextBox;
        private System.Windows.Forms.OpenFileDialog openExcelFileDialog;
        private System.Windows.Forms.Button GenerateExcelButton;
    }
}
