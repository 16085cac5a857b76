namespace TELRAREX
{
    partial class frmMergeXML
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
            this.XMLButton1 = new System.Windows.Forms.Button();
            this.XML1 = new System.Windows.Forms.TextBox();
            this.XML1Label = new System.Windows.Forms.Label();
            this.XMLButton2 = new System.Windows.Forms.Button();
            this.XML2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.XMLButton3 = new System.Windows.Forms.Button();
            this.XML3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.XMLButton4 = new System.Windows.Forms.Button();
            this.XML4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.XMLButton5 = new System.Windows.Forms.Button();
            this.XML5 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.XMLButton6 = new System.Windows.Forms.Button();
            this.XML6 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.XMLButton7 = new System.Windows.Forms.Button();
            this.XML7 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.XMLButton8 = new System.Windows.Forms.Button();
            this.XML8 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.XMLButton9 = new System.Windows.Forms.Button();
            this.XML9 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.XMLButton10 = new System.Windows.Forms.Button();
            this.XML10 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.MergeXMLButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // XMLButton1
            // 
            this.XMLButton1.Location = new System.Drawing.Point(417, 12);
            this.XMLButton1.Name = "XMLButton1";
            this.XMLButton1.Size = new System.Drawing.Size(24, 20);
            this.XMLButton1.TabIndex = 26;
            this.XMLButton1.Text = "...";
            this.XMLButton1.UseVisualStyleBackColor = true;
            // 
            // XML1
            // 
            this.XML1.Location = new System.Drawing.Point(201, 12);
            this.XML1.Name = "XML1";
            this.XML1.Size = new System.Drawing.Size(210, 20);
            this.XML1.TabIndex = 25;
            // 
            // XML1Label
            // 
            this.XML1Label.AutoSize = true;
            this.XML1Label.Location = new System.Drawing.Point(12, 15);
            this.XML1Label.Name = "XML1Label";
            this.XML1Label.Size = new System.Drawing.Size(145, 13);
            this.XML1Label.TabIndex = 27;
            this.XML1Label.Text = "1st ASYCUDA/PCS XML File";
            // 
            // XMLButton2
            // 
            this.XMLButton2.Location = new System.Drawing.Point(417, 38);
            this.XMLButton2.Name = "XMLButton2";
            this.XMLButton2.Size = new System.Drawing.Size(24, 20);
            this.XMLButton2.TabIndex = 29;
            this.XMLButton2.Text = "...";
            this.XMLButton2.UseVisualStyleBackColor = true;
            // 
            // XML2
            // 
            this.XML2.Location = new System.Drawing.Point(201, 38);
            this.XML2.Name = "XML2";
            this.XML2.Size = new System.Drawing.Size(210, 20);
            this.XML2.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "2nd ASYCUDA/PCS XML File";
            // 
            // XMLButton3
            // 
            this.XMLButton3.Location = new System.Drawing.Point(417, 64);
            this.XMLButton3.Name = "XMLButton3";
            this.XMLButton3.Size = new System.Drawing.Size(24, 20);
            this.XMLButton3.TabIndex = 32;
            this.XMLButton3.Text = "...";
            this.XMLButton3.UseVisualStyleBackColor = true;
            // 
            // XML3
            // 
            this.XML3.Location = new System.Drawing.Point(201, 64);
            this.XML3.Name = "XML3";
            this.XML3.Size = new System.Drawing.Size(210, 20);
            this.XML3.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "3rd ASYCUDA/PCS XML File";
            // 
            // XMLButton4
            // 
            this.XMLButton4.Location = new System.Drawing.Point(417, 90);
            this.XMLButton4.Name = "XMLButton4";
            this.XMLButton4.Size = new System.Drawing.Size(24, 20);
            this.XMLButton4.TabIndex = 35;
            this.XMLButton4.Text = "...";
            this.XMLButton4.UseVisualStyleBackColor = true;
            // 
            // XML4
            // 
            this.XML4.Location = new System.Drawing.Point(201, 90);
            this.XML4.Name = "XML4";
            this.XML4.Size = new System.Drawing.Size(210, 20);
            this.XML4.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "4th ASYCUDA/PCS XML File";
            // 
            // XMLButton5
            // 
            this.XMLButton5.Location = new System.Drawing.Point(417, 116);
            this.XMLButton5.Name = "XMLButton5";
            this.XMLButton5.Size = new System.Drawing.Size(24, 20);
            this.XMLButton5.TabIndex = 38;
            this.XMLButton5.Text = "...";
            this.XMLButton5.UseVisualStyleBackColor = true;
            // 
            // XML5
            // 
            this.XML5.Location = new System.Drawing.Point(201, 116);
            this.XML5.Name = "XML5";
            this.XML5.Size = new System.Drawing.Size(210, 20);
            this.XML5.TabIndex = 37;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(146, 13);
            this.label4.TabIndex = 39;
            this.label4.Text = "5th ASYCUDA/PCS XML File";
            // 
            // XMLButton6
            // 
            this.XMLButton6.Location = new System.Drawing.Point(417, 142);
            this.XMLButton6.Name = "XMLButton6";
            this.XMLButton6.Size = new System.Drawing.Size(24, 20);
            this.XMLButton6.TabIndex = 41;
            this.XMLButton6.Text = "...";
            this.XMLButton6.UseVisualStyleBackColor = true;
            // 
            // XML6
            // 
            this.XML6.Location = new System.Drawing.Point(201, 142);
            this.XML6.Name = "XML6";
            this.XML6.Size = new System.Drawing.Size(210, 20);
            this.XML6.TabIndex = 40;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(146, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "6th ASYCUDA/PCS XML File";
            // 
            // XMLButton7
            // 
            this.XMLButton7.Location = new System.Drawing.Point(417, 168);
            this.XMLButton7.Name = "XMLButton7";
            this.XMLButton7.Size = new System.Drawing.Size(24, 20);
            this.XMLButton7.TabIndex = 44;
            this.XMLButton7.Text = "...";
            this.XMLButton7.UseVisualStyleBackColor = true;
            // 
            // XML7
            // 
            this.XML7.Location = new System.Drawing.Point(201, 168);
            this.XML7.Name = "XML7";
            this.XML7.Size = new System.Drawing.Size(210, 20);
            this.XML7.TabIndex = 43;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(146, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "7th ASYCUDA/PCS XML File";
            // 
            // XMLButton8
            // 
            this.XMLButton8.Location = new System.Drawing.Point(417, 194);
            this.XMLButton8.Name = "XMLButton8";
            this.XMLButton8.Size = new System.Drawing.Size(24, 20);
            this.XMLButton8.TabIndex = 47;
            this.XMLButton8.Text = "...";
            this.XMLButton8.UseVisualStyleBackColor = true;
            // 
            // XML8
            // 
            this.XML8.Location = new System.Drawing.Point(201, 194);
            this.XML8.Name = "XML8";
            this.XML8.Size = new System.Drawing.Size(210, 20);
            this.XML8.TabIndex = 46;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 197);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(146, 13);
            this.label7.TabIndex = 48;
            this.label7.Text = "8th ASYCUDA/PCS XML File";
            // 
            // XMLButton9
            // 
            this.XMLButton9.Location = new System.Drawing.Point(417, 220);
            this.XMLButton9.Name = "XMLButton9";
            this.XMLButton9.Size = new System.Drawing.Size(24, 20);
            this.XMLButton9.TabIndex = 50;
            this.XMLButton9.Text = "...";
            this.XMLButton9.UseVisualStyleBackColor = true;
            // 
            // XML9
            // 
            this.XML9.Location = new System.Drawing.Point(201, 220);
            this.XML9.Name = "XML9";
            this.XML9.Size = new System.Drawing.Size(210, 20);
            this.XML9.TabIndex = 49;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 223);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(146, 13);
            this.label8.TabIndex = 51;
            this.label8.Text = "9th ASYCUDA/PCS XML File";
            // 
            // XMLButton10
            // 
            this.XMLButton10.Location = new System.Drawing.Point(417, 246);
            this.XMLButton10.Name = "XMLButton10";
            this.XMLButton10.Size = new System.Drawing.Size(24, 20);
            this.XMLButton10.TabIndex = 53;
            this.XMLButton10.Text = "...";
            this.XMLButton10.UseVisualStyleBackColor = true;
            // 
            // XML10
            // 
            this.XML10.Location = new System.Drawing.Point(201, 246);
            this.XML10.Name = "XML10";
            this.XML10.Size = new System.Drawing.Size(210, 20);
            this.XML10.TabIndex = 52;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 249);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(152, 13);
            this.label9.TabIndex = 54;
            this.label9.Text = "10th ASYCUDA/PCS XML File";
            // 
            // MergeXMLButton
            // 
            this.MergeXMLButton.Location = new System.Drawing.Point(201, 305);
            this.MergeXMLButton.Name = "MergeXMLButton";
            this.MergeXMLButton.Size = new System.Drawing.Size(240, 23);
            this.MergeXMLButton.TabIndex = 55;
            this.MergeXMLButton.Text = "Merge and Save Single ASYCUDA/PCS XML File";
            this.MergeXMLButton.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "XML Files|*.xml";
            this.openFileDialog.ShowReadOnly = true;
            this.openFileDialog.SupportMultiDottedExtensions = true;
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // frmMergeXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 348);
            this.Controls.Add(this.MergeXMLButton);
            this.Controls.Add(this.XMLButton10);
            this.Controls.Add(this.XML10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.XMLButton9);
            this.Controls.Add(this.XML9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.XMLButton8);
            this.Controls.Add(this.XML8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.XMLButton7);
            this.Controls.Add(this.XML7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.XMLButton6);
            this.Controls.Add(this.XML6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.XMLButton5);
            this.Controls.Add(this.XML5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.XMLButton4);
            this.Controls.Add(this.XML4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.XMLButton3);
            this.Controls.Add(this.XML3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.XMLButton2);
            this.Controls.Add(this.XML2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.XMLButton1);
            this.Controls.Add(this.XML1);
            this.Controls.Add(this.XML1Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMergeXML";
            this.Text = "Merge ASYCUDA/PCS XML Files";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button XMLButton1;
        private System.Windows.Forms.TextBox XML1;
        private System.Windows.Forms.Label XML1Label;
        private System.Windows.Forms.Button XMLButton2;
        private System.Windows.Forms.TextBox XML2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button XMLButton3;
        private System.Windows.Forms.TextBox XML3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button XMLButton4;
        private System.Windows.Forms.TextBox XML4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button XMLButton5;
        private System.Windows.Forms.TextBox XML5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button XMLButton6;
        private System.Windows.Forms.TextBox XML6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button XMLButton7;
        private System.Windows.Forms.TextBox XML7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button XMLButton8;
        private System.Windows.Forms.TextBox XML8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button XMLButton9;
        private System.Windows.Forms.TextBox XML9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button XMLButton10;
        private System.Windows.Forms.TextBox XML10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button MergeXMLButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
