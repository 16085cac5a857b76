namespace TELRAREX
{
    partial class frmSettings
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
            this.PerKiloRateLabel = new System.Windows.Forms.Label();
            this.PerKiloRateTextBox = new System.Windows.Forms.TextBox();
            this.PerKiloRateError = new System.Windows.Forms.Label();
            this.ExchangeRateLabel = new System.Windows.Forms.Label();
            this.ExchangeRateTextBox = new System.Windows.Forms.TextBox();
            this.ExchangeRateError = new System.Windows.Forms.Label();
            this.CourierTRNLabel = new System.Windows.Forms.Label();
            this.CourierTRNTextBox = new System.Windows.Forms.TextBox();
            this.ConvertToKiloCheckBox = new System.Windows.Forms.CheckBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PerKiloRateLabel
            // 
            this.PerKiloRateLabel.AutoSize = true;
            this.PerKiloRateLabel.Location = new System.Drawing.Point(27, 21);
            this.PerKiloRateLabel.Name = "PerKiloRateLabel";
            this.PerKiloRateLabel.Size = new System.Drawing.Size(100, 13);
            this.PerKiloRateLabel.TabIndex = 0;
            this.PerKiloRateLabel.Text = "Airline Per Kilo Rate";
            // 
            // PerKiloRateTextBox
            // 
            this.PerKiloRateTextBox.Location = new System.Drawing.Point(30, 37);
            this.PerKiloRateTextBox.Name = "PerKiloRateTextBox";
            this.PerKiloRateTextBox.Size = new System.Drawing.Size(150, 20);
            this.PerKiloRateTextBox.TabIndex = 1;
            // 
            // PerKiloRateError
            // 
            this.PerKiloRateError.AutoSize = true;
            this.PerKiloRateError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PerKiloRateError.ForeColor = System.Drawing.Color.Red;
            this.PerKiloRateError.Location = new System.Drawing.Point(11, 35);
            this.PerKiloRateError.Name = "PerKiloRateError";
            this.PerKiloRateError.Size = new System.Drawing.Size(16, 20);
            this.PerKiloRateError.TabIndex = 2;
            this.PerKiloRateError.Text = "*";
            this.PerKiloRateError.Visible = false;
            // 
            // ExchangeRateLabel
            // 
            this.ExchangeRateLabel.AutoSize = true;
            this.ExchangeRateLabel.Location = new System.Drawing.Point(27, 73);
            this.ExchangeRateLabel.Name = "ExchangeRateLabel";
            this.ExchangeRateLabel.Size = new System.Drawing.Size(100, 13);
            this.ExchangeRateLabel.TabIndex = 3;
            this.ExchangeRateLabel.Text = "Exchange Rate";
            // 
            // ExchangeRateTextBox
            // 
            this.ExchangeRateTextBox.Location = new System.Drawing.Point(30, 89);
            this.ExchangeRateTextBox.Name = "ExchangeRateTextBox";
            this.ExchangeRateTextBox.Size = new System.Drawing.Size(150, 20);
            this.ExchangeRateTextBox.TabIndex = 4;
            // 
            // ExchangeRateError
            // 
            this.ExchangeRateError.AutoSize = true;
            this.ExchangeRateError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExchangeRateError.ForeColor = System.Drawing.Color.Red;
            this.ExchangeRateError.Location = new System.Drawing.Point(11, 87);
            this.ExchangeRateError.Name = "ExchangeRateError";
            this.ExchangeRateError.Size = new System.Drawing.Size(16, 20);
            this.ExchangeRateError.TabIndex = 5;
            this.ExchangeRateError.Text = "*";
            this.ExchangeRateError.Visible = false;
            // 
            // CourierTRNLabel
            // 
            this.CourierTRNLabel.AutoSize = true;
            this.CourierTRNLabel.Location = new System.Drawing.Point(27, 125);
            this.CourierTRNLabel.Name = "CourierTRNLabel";
            this.CourierTRNLabel.Size = new System.Drawing.Size(100, 13);
            this.CourierTRNLabel.TabIndex = 6;
            this.CourierTRNLabel.Text = "Courier TRN";
            // 
            // CourierTRNTextBox
            // 
            this.CourierTRNTextBox.Location = new System.Drawing.Point(30, 141);
            this.CourierTRNTextBox.Name = "CourierTRNTextBox";
            this.CourierTRNTextBox.Size = new System.Drawing.Size(150, 20);
            this.CourierTRNTextBox.TabIndex = 7;
            // 
            // ConvertToKiloCheckBox
            // 
            this.ConvertToKiloCheckBox.AutoSize = true;
            this.ConvertToKiloCheckBox.Location = new System.Drawing.Point(30, 177);
            this.ConvertToKiloCheckBox.Name = "ConvertToKiloCheckBox";
            this.ConvertToKiloCheckBox.Size = new System.Drawing.Size(100, 17);
            this.ConvertToKiloCheckBox.TabIndex = 8;
            this.ConvertToKiloCheckBox.Text = "Convert to Kilo";
            this.ConvertToKiloCheckBox.UseVisualStyleBackColor = true;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(30, 210);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(90, 23);
            this.SaveButton.TabIndex = 9;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // frmSettings
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 249);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ConvertToKiloCheckBox);
            this.Controls.Add(this.CourierTRNTextBox);
            this.Controls.Add(this.CourierTRNLabel);
            this.Controls.Add(this.ExchangeRateError);
            this.Controls.Add(this.ExchangeRateTextBox);
            this.Controls.Add(this.ExchangeRateLabel);
            this.Controls.Add(this.PerKiloRateError);
            this.Controls.Add(this.PerKiloRateTextBox);
            this.Controls.Add(this.PerKiloRateLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label PerKiloRateLabel;
        private System.Windows.Forms.TextBox PerKiloRateTextBox;
        private System.Windows.Forms.Label PerKiloRateError;
        private System.Windows.Forms.Label ExchangeRateLabel;
        private System.Windows.Forms.TextBox ExchangeRateTextBox;
        private System.Windows.Forms.Label ExchangeRateError;
        private System.Windows.Forms.Label CourierTRNLabel;
        private System.Windows.Forms.TextBox CourierTRNTextBox;
        private System.Windows.Forms.CheckBox ConvertToKiloCheckBox;
        private System.Windows.Forms.Button SaveButton;
    }
}
