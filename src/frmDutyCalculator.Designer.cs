namespace TELRAREX {
    partial class frmDutyCalculator {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.WeightTextBox = new System.Windows.Forms.NumericUpDown();
            this.USPricePaidTextBox = new System.Windows.Forms.NumericUpDown();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.USPricePaidLabel = new System.Windows.Forms.Label();
            this.ExchangeRateTextBox = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.DutyLabel = new System.Windows.Forms.Label();
            this.DiscountLabel = new System.Windows.Forms.Label();
            this.PDiscountTextBox = new System.Windows.Forms.NumericUpDown();
            this.KGCheckBox = new System.Windows.Forms.CheckBox();
            this.PerKiloRateTextBox = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.DutyRateTextBox = new System.Windows.Forms.NumericUpDown();
            this.GCTRateTextBox = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.CalculateButton = new System.Windows.Forms.Button();
            this.FreightTextBox = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.DutyTextBox = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.SCFTextBox = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.ENVLTextBox = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.CAFTextBox = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.GCTTextBox = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.StampDutyTextBox = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.SubTotalTextBox = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.DiscountTextBox = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.TotalTextBox = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.ComCAFCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.WeightTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.USPricePaidTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExchangeRateTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDiscountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerKiloRateTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DutyRateTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCTRateTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreightTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DutyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SCFTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ENVLTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CAFTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCTTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampDutyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTotalTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // WeightTextBox
            // 
            this.WeightTextBox.DecimalPlaces = 2;
            this.WeightTextBox.Location = new System.Drawing.Point(165, 48);
            this.WeightTextBox.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.WeightTextBox.Name = "WeightTextBox";
            this.WeightTextBox.Size = new System.Drawing.Size(144, 20);
            this.WeightTextBox.TabIndex = 42;
            // 
            // USPricePaidTextBox
            // 
            this.USPricePaidTextBox.DecimalPlaces = 2;
            this.USPricePaidTextBox.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.USPricePaidTextBox.Location = new System.Drawing.Point(165, 22);
            this.USPricePaidTextBox.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.USPricePaidTextBox.Name = "USPricePaidTextBox";
            this.USPricePaidTextBox.Size = new System.Drawing.Size(230, 20);
            this.USPricePaidTextBox.TabIndex = 41;
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(13, 50);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(41, 13);
            this.WeightLabel.TabIndex = 40;
            this.WeightLabel.Text = "Weight";
            // 
            // USPricePaidLabel
            // 
            this.USPricePaidLabel.AutoSize = true;
            this.USPricePaidLabel.Location = new System.Drawing.Point(13, 24);
            this.USPricePaidLabel.Name = "USPricePaidLabel";
            this.USPricePaidLabel.Size = new System.Drawing.Size(79, 13);
            this.USPricePaidLabel.TabIndex = 39;
            this.USPricePaidLabel.Text = "US$ Price Paid";
            // 
            // ExchangeRateTextBox
            // 
            this.ExchangeRateTextBox.DecimalPlaces = 2;
            this.ExchangeRateTextBox.Location = new System.Drawing.Point(165, 74);
            this.ExchangeRateTextBox.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.ExchangeRateTextBox.Name = "ExchangeRateTextBox";
            this.ExchangeRateTextBox.Size = new System.Drawing.Size(230, 20);
            this.ExchangeRateTextBox.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Exchange Rate";
            // 
            // DutyLabel
            // 
            this.DutyLabel.AutoSize = true;
            this.DutyLabel.Location = new System.Drawing.Point(13, 129);
            this.DutyLabel.Name = "DutyLabel";
            this.DutyLabel.Size = new System.Drawing.Size(55, 13);
            this.DutyLabel.TabIndex = 46;
            this.DutyLabel.Text = "Duty Rate";
            // 
            // DiscountLabel
            // 
            this.DiscountLabel.AutoSize = true;
            this.DiscountLabel.Location = new System.Drawing.Point(13, 180);
            this.DiscountLabel.Name = "DiscountLabel";
            this.DiscountLabel.Size = new System.Drawing.Size(108, 13);
            this.DiscountLabel.TabIndex = 48;
            this.DiscountLabel.Text = "Possible Discount (%)";
            // 
            // PDiscountTextBox
            // 
            this.PDiscountTextBox.DecimalPlaces = 2;
            this.PDiscountTextBox.Location = new System.Drawing.Point(165, 178);
            this.PDiscountTextBox.Name = "PDiscountTextBox";
            this.PDiscountTextBox.Size = new System.Drawing.Size(230, 20);
            this.PDiscountTextBox.TabIndex = 50;
            // 
            // KGCheckBox
            // 
            this.KGCheckBox.AutoSize = true;
            this.KGCheckBox.Location = new System.Drawing.Point(315, 49);
            this.KGCheckBox.Name = "KGCheckBox";
            this.KGCheckBox.Size = new System.Drawing.Size(41, 17);
            this.KGCheckBox.TabIndex = 51;
            this.KGCheckBox.Text = "KG";
            this.KGCheckBox.UseVisualStyleBackColor = true;
            // 
            // PerKiloRateTextBox
            // 
            this.PerKiloRateTextBox.DecimalPlaces = 2;
            this.PerKiloRateTextBox.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.PerKiloRateTextBox.Location = new System.Drawing.Point(165, 100);
            this.PerKiloRateTextBox.Name = "PerKiloRateTextBox";
            this.PerKiloRateTextBox.Size = new System.Drawing.Size(230, 20);
            this.PerKiloRateTextBox.TabIndex = 52;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 53;
            this.label3.Text = "Airline Per Kilo Rate";
            // 
            // DutyRateTextBox
            // 
            this.DutyRateTextBox.DecimalPlaces = 2;
            this.DutyRateTextBox.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.DutyRateTextBox.Location = new System.Drawing.Point(165, 126);
            this.DutyRateTextBox.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.DutyRateTextBox.Name = "DutyRateTextBox";
            this.DutyRateTextBox.Size = new System.Drawing.Size(144, 20);
            this.DutyRateTextBox.TabIndex = 54;
            // 
            // GCTRateTextBox
            // 
            this.GCTRateTextBox.DecimalPlaces = 2;
            this.GCTRateTextBox.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.GCTRateTextBox.Location = new System.Drawing.Point(165, 152);
            this.GCTRateTextBox.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.GCTRateTextBox.Name = "GCTRateTextBox";
            this.GCTRateTextBox.Size = new System.Drawing.Size(230, 20);
            this.GCTRateTextBox.TabIndex = 56;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 55;
            this.label4.Text = "GCT Rate";
            // 
            // CalculateButton
            // 
            this.CalculateButton.Location = new System.Drawing.Point(165, 216);
            this.CalculateButton.Name = "CalculateButton";
            this.CalculateButton.Size = new System.Drawing.Size(230, 23);
            this.CalculateButton.TabIndex = 57;
            this.CalculateButton.Text = "Calculate Estimate Duty";
            this.CalculateButton.UseVisualStyleBackColor = true;
            this.CalculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
            // 
            // FreightTextBox
            // 
            this.FreightTextBox.DecimalPlaces = 2;
            this.FreightTextBox.Location = new System.Drawing.Point(165, 257);
            this.FreightTextBox.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.FreightTextBox.Name = "FreightTextBox";
            this.FreightTextBox.ReadOnly = true;
            this.FreightTextBox.Size = new System.Drawing.Size(230, 20);
            this.FreightTextBox.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 259);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "Freight";
            // 
            // DutyTextBox
            // 
            this.DutyTextBox.DecimalPlaces = 2;
            this.DutyTextBox.Location = new System.Drawing.Point(165, 283);
            this.DutyTextBox.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.DutyTextBox.Name = "DutyTextBox";
            this.DutyTextBox.ReadOnly = true;
            this.DutyTextBox.Size = new System.Drawing.Size(230, 20);
            this.DutyTextBox.TabIndex = 61;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 285);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 60;
            this.label5.Text = "Duty";
            // 
            // SCFTextBox
            // 
            this.SCFTextBox.DecimalPlaces = 2;
            this.SCFTextBox.Location = new System.Drawing.Point(165, 309);
            this.SCFTextBox.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.SCFTextBox.Name = "SCFTextBox";
            this.SCFTextBox.ReadOnly = true;
            this.SCFTextBox.Size = new System.Drawing.Size(230, 20);
            this.SCFTextBox.TabIndex = 63;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 311);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 62;
            this.label6.Text = "SCF";
            // 
            // ENVLTextBox
            // 
            this.ENVLTextBox.DecimalPlaces = 2;
            this.ENVLTextBox.Location = new System.Drawing.Point(165, 335);
            this.ENVLTextBox.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.ENVLTextBox.Name = "ENVLTextBox";
            this.ENVLTextBox.ReadOnly = true;
            this.ENVLTextBox.Size = new System.Drawing.Size(230, 20);
            this.ENVLTextBox.TabIndex = 65;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 337);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 64;
            this.label7.Text = "ENVL";
            // 
            // CAFTextBox
            // 
            this.CAFTextBox.DecimalPlaces = 2;
            this.CAFTextBox.Location = new System.Drawing.Point(165, 361);
            this.CAFTextBox.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.CAFTextBox.Name = "CAFTextBox";
            this.CAFTextBox.ReadOnly = true;
            this.CAFTextBox.Size = new System.Drawing.Size(230, 20);
            this.CAFTextBox.TabIndex = 67;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 363);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 66;
            this.label8.Text = "CAF";
            // 
            // GCTTextBox
            // 
            this.GCTTextBox.DecimalPlaces = 2;
            this.GCTTextBox.Location = new System.Drawing.Point(165, 387);
            this.GCTTextBox.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.GCTTextBox.Name = "GCTTextBox";
            this.GCTTextBox.ReadOnly = true;
            this.GCTTextBox.Size = new System.Drawing.Size(230, 20);
            this.GCTTextBox.TabIndex = 69;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 389);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 13);
            this.label9.TabIndex = 68;
            this.label9.Text = "GCT";
            // 
            // StampDutyTextBox
            // 
            this.StampDutyTextBox.DecimalPlaces = 2;
            this.StampDutyTextBox.Location = new System.Drawing.Point(165, 413);
            this.StampDutyTextBox.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.StampDutyTextBox.Name = "StampDutyTextBox";
            this.StampDutyTextBox.ReadOnly = true;
            this.StampDutyTextBox.Size = new System.Drawing.Size(230, 20);
            this.StampDutyTextBox.TabIndex = 71;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 415);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 70;
            this.label10.Text = "Stamp Duty";
            // 
            // SubTotalTextBox
            // 
            this.SubTotalTextBox.DecimalPlaces = 2;
            this.SubTotalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SubTotalTextBox.Location = new System.Drawing.Point(165, 439);
            this.SubTotalTextBox.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.SubTotalTextBox.Name = "SubTotalTextBox";
            this.SubTotalTextBox.ReadOnly = true;
            this.SubTotalTextBox.Size = new System.Drawing.Size(230, 20);
            this.SubTotalTextBox.TabIndex = 73;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(13, 441);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 72;
            this.label11.Text = "Sub Total";
            // 
            // DiscountTextBox
            // 
            this.DiscountTextBox.DecimalPlaces = 2;
            this.DiscountTextBox.Location = new System.Drawing.Point(165, 465);
            this.DiscountTextBox.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.DiscountTextBox.Name = "DiscountTextBox";
            this.DiscountTextBox.ReadOnly = true;
            this.DiscountTextBox.Size = new System.Drawing.Size(230, 20);
            this.DiscountTextBox.TabIndex = 75;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 467);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 74;
            this.label12.Text = "Discount";
            // 
            // TotalTextBox
            // 
            this.TotalTextBox.DecimalPlaces = 2;
            this.TotalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalTextBox.Location = new System.Drawing.Point(165, 491);
            this.TotalTextBox.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.TotalTextBox.Name = "TotalTextBox";
            this.TotalTextBox.ReadOnly = true;
            this.TotalTextBox.Size = new System.Drawing.Size(230, 20);
            this.TotalTextBox.TabIndex = 77;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(13, 493);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 76;
            this.label13.Text = "Total";
            // 
            // ComCAFCheckBox
            // 
            this.ComCAFCheckBox.AutoSize = true;
            this.ComCAFCheckBox.Location = new System.Drawing.Point(315, 127);
            this.ComCAFCheckBox.Name = "ComCAFCheckBox";
            this.ComCAFCheckBox.Size = new System.Drawing.Size(81, 17);
            this.ComCAFCheckBox.TabIndex = 78;
            this.ComCAFCheckBox.Text = "CMCL. CAF";
            this.ComCAFCheckBox.UseVisualStyleBackColor = true;
            // 
            // frmDutyCalculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 530);
            this.Controls.Add(this.ComCAFCheckBox);
            this.Controls.Add(this.TotalTextBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.DiscountTextBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.SubTotalTextBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.StampDutyTextBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.GCTTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.CAFTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ENVLTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.SCFTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DutyTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.FreightTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CalculateButton);
            this.Controls.Add(this.GCTRateTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DutyRateTextBox);
            this.Controls.Add(this.PerKiloRateTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.KGCheckBox);
            this.Controls.Add(this.PDiscountTextBox);
            this.Controls.Add(this.DiscountLabel);
            this.Controls.Add(this.DutyLabel);
            this.Controls.Add(this.ExchangeRateTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.WeightTextBox);
            this.Controls.Add(this.USPricePaidTextBox);
            this.Controls.Add(this.WeightLabel);
            this.Controls.Add(this.USPricePaidLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDutyCalculator";
            this.Text = "Duty Calculator";
            this.Load += new System.EventHandler(this.frmDutyCalculator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WeightTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.USPricePaidTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExchangeRateTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDiscountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerKiloRateTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DutyRateTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCTRateTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreightTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DutyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SCFTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ENVLTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CAFTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCTTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampDutyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTotalTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NumericUpDown WeightTextBox;
        private System.Windows.Forms.NumericUpDown USPricePaidTextBox;
        private System.Windows.Forms.Label WeightLabel;
        private System.Windows.Forms.Label USPricePaidLabel;
        private System.Windows.Forms.NumericUpDown ExchangeRateTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label DutyLabel;
        private System.Windows.Forms.Label DiscountLabel;
        private System.Windows.Forms.NumericUpDown PDiscountTextBox;
        private System.Windows.Forms.CheckBox KGCheckBox;
        private System.Windows.Forms.NumericUpDown PerKiloRateTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown DutyRateTextBox;
        private System.Windows.Forms.NumericUpDown GCTRateTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button CalculateButton;
        private System.Windows.Forms.NumericUpDown FreightTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown DutyTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown SCFTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown ENVLTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown CAFTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown GCTTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown StampDutyTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown SubTotalTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown DiscountTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown TotalTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox ComCAFCheckBox;
    }
}
