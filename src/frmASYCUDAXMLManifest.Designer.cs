namespace TELRAREX
{
    partial class frmASYCUDAXMLManifest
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
            this.CustomOfficeLabel = new System.Windows.Forms.Label();
            this.CustomOfficeComboBox = new System.Windows.Forms.ComboBox();
            this.CustomOfficeError = new System.Windows.Forms.Label();
            this.DepartureDateLabel = new System.Windows.Forms.Label();
            this.DepartureDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.CarrierCodeLabel = new System.Windows.Forms.Label();
            this.CarrierCodeTextBox = new System.Windows.Forms.TextBox();
            this.FlightNumberLabel = new System.Windows.Forms.Label();
            this.FlightNumberTextBox = new System.Windows.Forms.TextBox();
            this.FlightNumberError = new System.Windows.Forms.Label();
            this.MasterWayBillNumberLabel = new System.Windows.Forms.Label();
            this.MasterWayBillNumberTextBox = new System.Windows.Forms.TextBox();
            this.MasterWayBillNumberError = new System.Windows.Forms.Label();
            this.VessleCodeLabel = new System.Windows.Forms.Label();
            this.VessleCodeComboBox = new System.Windows.Forms.ComboBox();
            this.VessleCodeError = new System.Windows.Forms.Label();
            this.MasterWaybillWeightLabel = new System.Windows.Forms.Label();
            this.MasterWaybillWeightTextBox = new System.Windows.Forms.TextBox();
            this.MasterWaybillWeightError = new System.Windows.Forms.Label();
            this.PlaceOfUnloadingLabel = new System.Windows.Forms.Label();
            this.PlaceOfUnloadingComboBox = new System.Windows.Forms.ComboBox();
            this.PlaceOfUnloadingError = new System.Windows.Forms.Label();
            this.ExcelDocumentLabel = new System.Windows.Forms.Label();
            this.ExcelDocumentTextBox = new System.Windows.Forms.TextBox();
            this.ExcelDocumentError = new System.Windows.Forms.Label();
            this.ExcelDocumentButton = new System.Windows.Forms.Button();
            this.GeneratePCSCheckBox = new System.Windows.Forms.CheckBox();
            this.DegroupageTypeCodeLabel = new System.Windows.Forms.Label();
            this.DegroupageTypeCodeTextBox = new System.Windows.Forms.TextBox();
            this.CtnReferenceLabel = new System.Windows.Forms.Label();
            this.CtnReferenceTextBox = new System.Windows.Forms.TextBox();
            this.CtnTypeLabel = new System.Windows.Forms.Label();
            this.CtnTypeTextBox = new System.Windows.Forms.TextBox();
            this.EmptyFullLabel = new System.Windows.Forms.Label();
            this.EmptyFullTextBox = new System.Windows.Forms.TextBox();
            this.XMLButton = new System.Windows.Forms.Button();
            this.openExcelFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // CustomOfficeLabel
            // 
            this.CustomOfficeLabel.AutoSize = true;
            this.CustomOfficeLabel.Location = new System.Drawing.Point(27, 21);
            this.CustomOfficeLabel.Name = "CustomOfficeLabel";
            this.CustomOfficeLabel.Size = new System.Drawing.Size(73, 13);
            this.CustomOfficeLabel.TabIndex = 0;
            this.CustomOfficeLabel.Text = "Custom Office";
            // 
            // CustomOfficeComboBox
            // 
            this.CustomOfficeComboBox.FormattingEnabled = true;
            this.CustomOfficeComboBox.Items.AddRange(new object[] {
            "JMKIN",
            "JMMBJ",
            "JMKCT",
            "JMKWL",
            "JMMPH",
            "JMALB",
            "JMMSB",
            "JMKLC"});
            this.CustomOfficeComboBox.Location = new System.Drawing.Point(30, 37);
            this.CustomOfficeComboBox.Name = "CustomOfficeComboBox";
            this.CustomOfficeComboBox.Size = new System.Drawing.Size(90, 21);
            this.CustomOfficeComboBox.TabIndex = 1;
            // 
            // CustomOfficeError
            // 
            this.CustomOfficeError.AutoSize = true;
            this.CustomOfficeError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomOfficeError.ForeColor = System.Drawing.Color.Red;
            this.CustomOfficeError.Location = new System.Drawing.Point(11, 35);
            this.CustomOfficeError.Name = "CustomOfficeError";
            this.CustomOfficeError.Size = new System.Drawing.Size(16, 20);
            this.CustomOfficeError.TabIndex = 2;
            this.CustomOfficeError.Text = "*";
            this.CustomOfficeError.Visible = false;
            // 
            // DepartureDateLabel
            // 
            this.DepartureDateLabel.AutoSize = true;
            this.DepartureDateLabel.Location = new System.Drawing.Point(147, 21);
            this.DepartureDateLabel.Name = "DepartureDateLabel";
            this.DepartureDateLabel.Size = new System.Drawing.Size(80, 13);
            this.DepartureDateLabel.TabIndex = 3;
            this.DepartureDateLabel.Text = "Departure Date";
            // 
            // DepartureDateTimePicker
            // 
            this.DepartureDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DepartureDateTimePicker.Location = new System.Drawing.Point(150, 37);
            this.DepartureDateTimePicker.Name = "DepartureDateTimePicker";
            this.DepartureDateTimePicker.Size = new System.Drawing.Size(90, 20);
            this.DepartureDateTimePicker.TabIndex = 4;
            // 
            // CarrierCodeLabel
            // 
            this.CarrierCodeLabel.AutoSize = true;
            this.CarrierCodeLabel.Location = new System.Drawing.Point(275, 21);
            this.CarrierCodeLabel.Name = "CarrierCodeLabel";
            this.CarrierCodeLabel.Size = new System.Drawing.Size(65, 13);
            this.CarrierCodeLabel.TabIndex = 5;
            this.CarrierCodeLabel.Text = "Carrier Code";
            // 
            // CarrierCodeTextBox
            // 
            this.CarrierCodeTextBox.Location = new System.Drawing.Point(278, 37);
            this.CarrierCodeTextBox.Name = "CarrierCodeTextBox";
            this.CarrierCodeTextBox.Size = new System.Drawing.Size(90, 20);
            this.CarrierCodeTextBox.TabIndex = 6;
            // 
            // FlightNumberLabel
            // 
            this.FlightNumberLabel.AutoSize = true;
            this.FlightNumberLabel.Location = new System.Drawing.Point(415, 21);
            this.FlightNumberLabel.Name = "FlightNumberLabel";
            this.FlightNumberLabel.Size = new System.Drawing.Size(53, 13);
            this.FlightNumberLabel.TabIndex = 7;
            this.FlightNumberLabel.Text = "Voyage #";
            // 
            // FlightNumberTextBox
            // 
            this.FlightNumberTextBox.Location = new System.Drawing.Point(418, 37);
            this.FlightNumberTextBox.Name = "FlightNumberTextBox";
            this.FlightNumberTextBox.Size = new System.Drawing.Size(90, 20);
            this.FlightNumberTextBox.TabIndex = 8;
            // 
            // FlightNumberError
            // 
            this.FlightNumberError.AutoSize = true;
            this.FlightNumberError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightNumberError.ForeColor = System.Drawing.Color.Red;
            this.FlightNumberError.Location = new System.Drawing.Point(399, 35);
            this.FlightNumberError.Name = "FlightNumberError";
            this.FlightNumberError.Size = new System.Drawing.Size(16, 20);
            this.FlightNumberError.TabIndex = 9;
            this.FlightNumberError.Text = "*";
            this.FlightNumberError.Visible = false;
            // 
            // MasterWayBillNumberLabel
            // 
            this.MasterWayBillNumberLabel.AutoSize = true;
            this.MasterWayBillNumberLabel.Location = new System.Drawing.Point(27, 73);
            this.MasterWayBillNumberLabel.Name = "MasterWayBillNumberLabel";
            this.MasterWayBillNumberLabel.Size = new System.Drawing.Size(86, 13);
            this.MasterWayBillNumberLabel.TabIndex = 10;
            this.MasterWayBillNumberLabel.Text = "Master Waybill #";
            // 
            // MasterWayBillNumberTextBox
            // 
            this.MasterWayBillNumberTextBox.Location = new System.Drawing.Point(30, 89);
            this.MasterWayBillNumberTextBox.Name = "MasterWayBillNumberTextBox";
            this.MasterWayBillNumberTextBox.Size = new System.Drawing.Size(90, 20);
            this.MasterWayBillNumberTextBox.TabIndex = 11;
            // 
            // MasterWayBillNumberError
            // 
            this.MasterWayBillNumberError.AutoSize = true;
            this.MasterWayBillNumberError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MasterWayBillNumberError.ForeColor = System.Drawing.Color.Red;
            this.MasterWayBillNumberError.Location = new System.Drawing.Point(11, 87);
            this.MasterWayBillNumberError.Name = "MasterWayBillNumberError";
            this.MasterWayBillNumberError.Size = new System.Drawing.Size(16, 20);
            this.MasterWayBillNumberError.TabIndex = 12;
            this.MasterWayBillNumberError.Text = "*";
            this.MasterWayBillNumberError.Visible = false;
            // 
            // VessleCodeLabel
            // 
            this.VessleCodeLabel.AutoSize = true;
            this.VessleCodeLabel.Location = new System.Drawing.Point(147, 73);
            this.VessleCodeLabel.Name = "VessleCodeLabel";
            this.VessleCodeLabel.Size = new System.Drawing.Size(66, 13);
            this.VessleCodeLabel.TabIndex = 13;
            this.VessleCodeLabel.Text = "Vessle Code";
            // 
            // VessleCodeComboBox
            // 
            this.VessleCodeComboBox.FormattingEnabled = true;
            this.VessleCodeComboBox.Items.AddRange(new object[] {
            "USMIA"});
            this.VessleCodeComboBox.Location = new System.Drawing.Point(150, 89);
            this.VessleCodeComboBox.Name = "VessleCodeComboBox";
            this.VessleCodeComboBox.Size = new System.Drawing.Size(90, 21);
            this.VessleCodeComboBox.TabIndex = 14;
            // 
            // VessleCodeError
            // 
            this.VessleCodeError.AutoSize = true;
            this.VessleCodeError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VessleCodeError.ForeColor = System.Drawing.Color.Red;
            this.VessleCodeError.Location = new System.Drawing.Point(131, 87);
            this.VessleCodeError.Name = "VessleCodeError";
            this.VessleCodeError.Size = new System.Drawing.Size(16, 20);
            this.VessleCodeError.TabIndex = 15;
            this.VessleCodeError.Text = "*";
            this.VessleCodeError.Visible = false;
            // 
            // MasterWaybillWeightLabel
            // 
            this.MasterWaybillWeightLabel.AutoSize = true;
            this.MasterWaybillWeightLabel.Location = new System.Drawing.Point(275, 73);
            this.MasterWaybillWeightLabel.Name = "MasterWaybillWeightLabel";
            this.MasterWaybillWeightLabel.Size = new System.Drawing.Size(114, 13);
            this.MasterWaybillWeightLabel.TabIndex = 16;
            this.MasterWaybillWeightLabel.Text = "Master Waybill Weight";
            // 
            // MasterWaybillWeightTextBox
            // 
            this.MasterWaybillWeightTextBox.Location = new System.Drawing.Point(278, 89);
            this.MasterWaybillWeightTextBox.Name = "MasterWaybillWeightTextBox";
            this.MasterWaybillWeightTextBox.Size = new System.Drawing.Size(90, 20);
            this.MasterWaybillWeightTextBox.TabIndex = 17;
            // 
            // MasterWaybillWeightError
            // 
            this.MasterWaybillWeightError.AutoSize = true;
            this.MasterWaybillWeightError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MasterWaybillWeightError.ForeColor = System.Drawing.Color.Red;
            this.MasterWaybillWeightError.Location = new System.Drawing.Point(259, 87);
            this.MasterWaybillWeightError.Name = "MasterWaybillWeightError";
            this.MasterWaybillWeightError.Size = new System.Drawing.Size(16, 20);
            this.MasterWaybillWeightError.TabIndex = 18;
            this.MasterWaybillWeightError.Text = "*";
            this.MasterWaybillWeightError.Visible = false;
            // 
            // PlaceOfUnloadingLabel
            // 
            this.PlaceOfUnloadingLabel.AutoSize = true;
            this.PlaceOfUnloadingLabel.Location = new System.Drawing.Point(415, 73);
            this.PlaceOfUnloadingLabel.Name = "PlaceOfUnloadingLabel";
            this.PlaceOfUnloadingLabel.Size = new System.Drawing.Size(97, 13);
            this.PlaceOfUnloadingLabel.TabIndex = 19;
            this.PlaceOfUnloadingLabel.Text = "Place of Unloading";
            // 
            // PlaceOfUnloadingComboBox
            // 
            this.PlaceOfUnloadingComboBox.FormattingEnabled = true;
            this.PlaceOfUnloadingComboBox.Items.AddRange(new object[] {
            "JMKIN",
            "JMMBJ",
            "JMKCT",
            "JMKWL",
            "JMMPH",
            "JMALB",
            "JMMSB",
            "JMKLC"});
            this.PlaceOfUnloadingComboBox.Location = new System.Drawing.Point(418, 89);
            this.PlaceOfUnloadingComboBox.Name = "PlaceOfUnloadingComboBox";
            this.PlaceOfUnloadingComboBox.Size = new System.Drawing.Size(90, 21);
            this.PlaceOfUnloadingComboBox.TabIndex = 20;
            // 
            // PlaceOfUnloadingError
            // 
            this.PlaceOfUnloadingError.AutoSize = true;
            this.PlaceOfUnloadingError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlaceOfUnloadingError.ForeColor = System.Drawing.Color.Red;
            this.PlaceOfUnloadingError.Location = new System.Drawing.Point(399, 87);
            this.PlaceOfUnloadingError.Name = "PlaceOfUnloadingError";
            this.PlaceOfUnloadingError.Size = new System.Drawing.Size(16, 20);
            this.PlaceOfUnloadingError.TabIndex = 21;
            this.PlaceOfUnloadingError.Text = "*";
            this.PlaceOfUnloadingError.Visible = false;
            // 
            // ExcelDocumentLabel
            // 
            this.ExcelDocumentLabel.AutoSize = true;
            this.ExcelDocumentLabel.Location = new System.Drawing.Point(27, 125);
            this.ExcelDocumentLabel.Name = "ExcelDocumentLabel";
            this.ExcelDocumentLabel.Size = new System.Drawing.Size(85, 13);
            this.ExcelDocumentLabel.TabIndex = 22;
            this.ExcelDocumentLabel.Text = "Excel Document";
            // 
            // ExcelDocumentTextBox
            // 
            this.ExcelDocumentTextBox.Location = new System.Drawing.Point(30, 141);
            this.ExcelDocumentTextBox.Name = "ExcelDocumentTextBox";
            this.ExcelDocumentTextBox.Size = new System.Drawing.Size(230, 20);
            this.ExcelDocumentTextBox.TabIndex = 23;
            // 
            // ExcelDocumentError
            // 
            this.ExcelDocumentError.AutoSize = true;
            this.ExcelDocumentError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExcelDocumentError.ForeColor = System.Drawing.Color.Red;
            this.ExcelDocumentError.Location = new System.Drawing.Point(11, 139);
            this.ExcelDocumentError.Name = "ExcelDocumentError";
            this.ExcelDocumentError.Size = new System.Drawing.Size(16, 20);
            this.ExcelDocumentError.TabIndex = 24;
            this.ExcelDocumentError.Text = "*";
            this.ExcelDocumentError.Visible = false;
            // 
            // ExcelDocumentButton
            // 
            this.ExcelDocumentButton.Location = new System.Drawing.Point(266, 140);
            this.ExcelDocumentButton.Name = "ExcelDocumentButton";
            this.ExcelDocumentButton.Size = new System.Drawing.Size(24, 23);
            this.ExcelDocumentButton.TabIndex = 25;
            this.ExcelDocumentButton.Text = "...";
            this.ExcelDocumentButton.UseVisualStyleBackColor = true;
            this.ExcelDocumentButton.Click += new System.EventHandler(this.ExcelDocumentButton_Click);
            // 
            // GeneratePCSCheckBox
            // 
            this.GeneratePCSCheckBox.AutoSize = true;
            this.GeneratePCSCheckBox.Location = new System.Drawing.Point(30, 180);
            this.GeneratePCSCheckBox.Name = "GeneratePCSCheckBox";
            this.GeneratePCSCheckBox.Size = new System.Drawing.Size(47, 17);
            this.GeneratePCSCheckBox.TabIndex = 26;
            this.GeneratePCSCheckBox.Text = "PCS";
            this.GeneratePCSCheckBox.UseVisualStyleBackColor = true;
            // 
            // DegroupageTypeCodeLabel
            // 
            this.DegroupageTypeCodeLabel.AutoSize = true;
            this.DegroupageTypeCodeLabel.Location = new System.Drawing.Point(27, 205);
            this.DegroupageTypeCodeLabel.Name = "DegroupageTypeCodeLabel";
            this.DegroupageTypeCodeLabel.Size = new System.Drawing.Size(121, 13);
            this.DegroupageTypeCodeLabel.TabIndex = 27;
            this.DegroupageTypeCodeLabel.Text = "Degroupage Type Code";
            // 
            // DegroupageTypeCodeTextBox
            // 
            this.DegroupageTypeCodeTextBox.Location = new System.Drawing.Point(30, 221);
            this.DegroupageTypeCodeTextBox.Name = "DegroupageTypeCodeTextBox";
            this.DegroupageTypeCodeTextBox.Size = new System.Drawing.Size(90, 20);
            this.DegroupageTypeCodeTextBox.TabIndex = 28;
            // 
            // CtnReferenceLabel
            // 
            this.CtnReferenceLabel.AutoSize = true;
            this.CtnReferenceLabel.Location = new System.Drawing.Point(147, 205);
            this.CtnReferenceLabel.Name = "CtnReferenceLabel";
            this.CtnReferenceLabel.Size = new System.Drawing.Size(78, 13);
            this.CtnReferenceLabel.TabIndex = 29;
            this.CtnReferenceLabel.Text = "CTN Reference";
            // 
            // CtnReferenceTextBox
            // 
            this.CtnReferenceTextBox.Location = new System.Drawing.Point(150, 221);
            this.CtnReferenceTextBox.Name = "CtnReferenceTextBox";
            this.CtnReferenceTextBox.Size = new System.Drawing.Size(90, 20);
            this.CtnReferenceTextBox.TabIndex = 30;
            // 
            // CtnTypeLabel
            // 
            this.CtnTypeLabel.AutoSize = true;
            this.CtnTypeLabel.Location = new System.Drawing.Point(275, 205);
            this.CtnTypeLabel.Name = "CtnTypeLabel";
            this.CtnTypeLabel.Size = new System.Drawing.Size(53, 13);
            this.CtnTypeLabel.TabIndex = 31;
            this.CtnTypeLabel.Text = "CTN Type";
            // 
            // CtnTypeTextBox
            // 
            this.CtnTypeTextBox.Location = new System.Drawing.Point(278, 221);
            this.CtnTypeTextBox.Name = "CtnTypeTextBox";
            this.CtnTypeTextBox.Size = new System.Drawing.Size(90, 20);
            this.CtnTypeTextBox.TabIndex = 32;
            // 
            // EmptyFullLabel
            // 
            this.EmptyFullLabel.AutoSize = true;
            this.EmptyFullLabel.Location = new System.Drawing.Point(415, 205);
            this.EmptyFullLabel.Name = "EmptyFullLabel";
            this.EmptyFullLabel.Size = new System.Drawing.Size(79, 13);
            this.EmptyFullLabel.TabIndex = 33;
            this.EmptyFullLabel.Text = "CTN Full/Empty";
            // 
            // EmptyFullTextBox
            // 
            this.EmptyFullTextBox.Location = new System.Drawing.Point(418, 221);
            this.EmptyFullTextBox.Name = "EmptyFullTextBox";
            this.EmptyFullTextBox.Size = new System.Drawing.Size(90, 20);
            this.EmptyFullTextBox.TabIndex = 34;
            // 
            // XMLButton
            // 
            this.XMLButton.Location = new System.Drawing.Point(30, 265);
            this.XMLButton.Name = "XMLButton";
            this.XMLButton.Size = new System.Drawing.Size(183, 23);
            this.XMLButton.TabIndex = 35;
            this.XMLButton.Text = "Generate ASYCUDA/PCS XML";
            this.XMLButton.UseVisualStyleBackColor = true;
            this.XMLButton.Click += new System.EventHandler(this.XMLButton_Click);
            // 
            // openExcelFileDialog
            // 
            this.openExcelFileDialog.Filter = "Excel Files|*.xls;*.xlsx";
            this.openExcelFileDialog.ShowReadOnly = true;
            this.openExcelFileDialog.SupportMultiDottedExtensions = true;
            this.openExcelFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openExcelFileDialog_FileOk);
            // 
            // frmASYCUDAXMLManifest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 305);
            this.Controls.Add(this.XMLButton);
            this.Controls.Add(this.EmptyFullTextBox);
            this.Controls.Add(this.EmptyFullLabel);
            this.Controls.Add(this.CtnTypeTextBox);
            this.Controls.Add(this.CtnTypeLabel);
            this.Controls.Add(this.CtnReferenceTextBox);
            this.Controls.Add(this.CtnReferenceLabel);
            this.Controls.Add(this.DegroupageTypeCodeTextBox);
            this.Controls.Add(this.DegroupageTypeCodeLabel);
            this.Controls.Add(this.GeneratePCSCheckBox);
            this.Controls.Add(this.ExcelDocumentButton);
            this.Controls.Add(this.ExcelDocumentError);
            this.Controls.Add(this.ExcelDocumentTextBox);
            this.Controls.Add(this.ExcelDocumentLabel);
            this.Controls.Add(this.PlaceOfUnloadingError);
            this.Controls.Add(this.PlaceOfUnloadingComboBox);
            this.Controls.Add(this.PlaceOfUnloadingLabel);
            this.Controls.Add(this.MasterWaybillWeightError);
            this.Controls.Add(this.MasterWaybillWeightTextBox);
            this.Controls.Add(this.MasterWaybillWeightLabel);
            this.Controls.Add(this.VessleCodeError);
            this.Controls.Add(this.VessleCodeComboBox);
            this.Controls.Add(this.VessleCodeLabel);
            this.Controls.Add(this.MasterWayBillNumberError);
            this.Controls.Add(this.MasterWayBillNumberTextBox);
            this.Controls.Add(this.MasterWayBillNumberLabel);
            this.Controls.Add(this.FlightNumberError);
            this.Controls.Add(this.FlightNumberTextBox);
            this.Controls.Add(this.FlightNumberLabel);
            this.Controls.Add(this.CarrierCodeTextBox);
            this.Controls.Add(this.CarrierCodeLabel);
            this.Controls.Add(this.DepartureDateTimePicker);
            this.Controls.Add(this.DepartureDateLabel);
            this.Controls.Add(this.CustomOfficeError);
            this.Controls.Add(this.CustomOfficeComboBox);
            this.Controls.Add(this.CustomOfficeLabel);
            this.Name = "frmASYCUDAXMLManifest";
            this.Text = "ASYCUDA/PCS XML Manifest";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label CustomOfficeLabel;
        private System.Windows.Forms.ComboBox CustomOfficeComboBox;
        private System.Windows.Forms.Label CustomOfficeError;
        private System.Windows.Forms.Label DepartureDateLabel;
        private System.Windows.Forms.DateTimePicker DepartureDateTimePicker;
        private System.Windows.Forms.Label CarrierCodeLabel;
        private System.Windows.Forms.TextBox CarrierCodeTextBox;
        private System.Windows.Forms.Label FlightNumberLabel;
        private System.Windows.Forms.TextBox FlightNumberTextBox;
        private System.Windows.Forms.Label FlightNumberError;
        private System.Windows.Forms.Label MasterWayBillNumberLabel;
        private System.Windows.Forms.TextBox MasterWayBillNumberTextBox;
        private System.Windows.Forms.Label MasterWayBillNumberError;
        private System.Windows.Forms.Label VessleCodeLabel;
        private System.Windows.Forms.ComboBox VessleCodeComboBox;
        private System.Windows.Forms.Label VessleCodeError;
        private System.Windows.Forms.Label MasterWaybillWeightLabel;
        private System.Windows.Forms.TextBox MasterWaybillWeightTextBox;
        private System.Windows.Forms.Label MasterWaybillWeightError;
        private System.Windows.Forms.Label PlaceOfUnloadingLabel;
        private System.Windows.Forms.ComboBox PlaceOfUnloadingComboBox;
        private System.Windows.Forms.Label PlaceOfUnloadingError;
        private System.Windows.Forms.Label ExcelDocumentLabel;
        private System.Windows.Forms.TextBox ExcelDocumentTextBox;
        private System.Windows.Forms.Label ExcelDocumentError;
        private System.Windows.Forms.Button ExcelDocumentButton;
        private System.Windows.Forms.CheckBox GeneratePCSCheckBox;
        private System.Windows.Forms.Label DegroupageTypeCodeLabel;
        private System.Windows.Forms.TextBox DegroupageTypeCodeTextBox;
        private System.Windows.Forms.Label CtnReferenceLabel;
        private System.Windows.Forms.TextBox CtnReferenceTextBox;
        private System.Windows.Forms.Label CtnTypeLabel;
        private System.Windows.Forms.TextBox CtnTypeTextBox;
        private System.Windows.Forms.Label EmptyFullLabel;
        private System.Windows.Forms.TextBox EmptyFullTextBox;
        private System.Windows.Forms.Button XMLButton;
        private System.Windows.Forms.OpenFileDialog openExcelFileDialog;
    }
}
