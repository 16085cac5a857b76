namespace TELRAREX
{
    partial class frmLicense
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
            this.LicenseKeyLabel = new System.Windows.Forms.Label();
            this.LicenseKeyTextBox = new System.Windows.Forms.TextBox();
            this.LicenseKeyError = new System.Windows.Forms.Label();
            this.RegisterButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LicenseKeyLabel
            // 
            this.LicenseKeyLabel.AutoSize = true;
            this.LicenseKeyLabel.Location = new System.Drawing.Point(27, 21);
            this.LicenseKeyLabel.Name = "LicenseKeyLabel";
            this.LicenseKeyLabel.Size = new System.Drawing.Size(65, 13);
            this.LicenseKeyLabel.TabIndex = 0;
            this.LicenseKeyLabel.Text = "License Key";
            // 
            // LicenseKeyTextBox
            // 
            this.LicenseKeyTextBox.Location = new System.Drawing.Point(30, 37);
            this.LicenseKeyTextBox.Name = "LicenseKeyTextBox";
            this.LicenseKeyTextBox.Size = new System.Drawing.Size(290, 20);
            this.LicenseKeyTextBox.TabIndex = 1;
            // 
            // LicenseKeyError
            // 
            this.LicenseKeyError.AutoSize = true;
            this.LicenseKeyError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LicenseKeyError.ForeColor = System.Drawing.Color.Red;
            this.LicenseKeyError.Location = new System.Drawing.Point(11, 35);
            this.LicenseKeyError.Name = "LicenseKeyError";
            this.LicenseKeyError.Size = new System.Drawing.Size(16, 20);
            this.LicenseKeyError.TabIndex = 2;
            this.LicenseKeyError.Text = "*";
            this.LicenseKeyError.Visible = false;
            // 
            // RegisterButton
            // 
            this.RegisterButton.Location = new System.Drawing.Point(30, 72);
            this.RegisterButton.Name = "RegisterButton";
            this.RegisterButton.Size = new System.Drawing.Size(90, 23);
            this.RegisterButton.TabIndex = 3;
            this.RegisterButton.Text = "Register";
            this.RegisterButton.UseVisualStyleBackColor = true;
            this.RegisterButton.Click += new System.EventHandler(this.RegisterButton_Click);
            // 
            // frmLicense
            // 
            this.AcceptButton = this.RegisterButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 115);
            this.Controls.Add(this.RegisterButton);
            this.Controls.Add(this.LicenseKeyError);
            this.Controls.Add(this.LicenseKeyTextBox);
            this.Controls.Add(this.LicenseKeyLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LicenseKeyLabel;
        private System.Windows.Forms.TextBox LicenseKeyTextBox;
        private System.Windows.Forms.Label LicenseKeyError;
        private System.Windows.Forms.Button RegisterButton;
    }
}
