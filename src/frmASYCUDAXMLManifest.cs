using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;
using TELRAREX.Properties;

namespace TELRAREX
{
    /// <summary>
    /// Form that reads a courier package spreadsheet and saves it as an XML manifest through
    /// Asycuda, scaling the package weights so that they add up to the master waybill weight.
    /// </summary>
    public partial class frmASYCUDAXMLManifest : Form
    {
        /// <summary>
        /// Replaced by a new instance on every export, because one instance builds one document.
        /// </summary>
        private Asycuda AsycudaHelper;

        public frmASYCUDAXMLManifest()
        {
            InitializeComponent();
        }

        private void ExcelDocumentButton_Click(object sender, EventArgs e)
        {
            openExcelFileDialog.ShowDialog();
        }

        private void openExcelFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            ExcelDocumentTextBox.Text = openExcelFileDialog.FileName;
        }

        /// <summary>
        /// Reads one package a row from the first sheet, after its header row: AWB, exporter,
        /// consignee, consignee address, package type, weight in pounds, description and HS code.
        /// Returns null after showing a message if any read or parse fails.
        /// </summary>
        private List<PackageDTO> GetPackageCollection()
        {
            List<PackageDTO> plist = new List<PackageDTO>();
            int readIndex = 0;
            try
            {
                using (var stream = File.Open(ExcelDocumentTextBox.Text, FileMode.Open, FileAccess.Read))
                {
                    using (var reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        while (reader.Read()) //Each ROW
                        {
                            // Row 0 is the header row.
                            if (readIndex >= 1)
                            {
                                PackageDTO package = new PackageDTO();

                                string p_0 = "";
                                try { p_0 = reader.GetString(0); }
                                catch (Exception ex) { p_0 = reader.GetDouble(0).ToString(); }
                                package.AirWayBill = p_0;

                                string p_1 = "";
                                try { p_1 = reader.GetString(1); }
                                catch (Exception ex) { p_1 = reader.GetDouble(1).ToString(); }
                                package.Exporter = p_1;

                                string p_2 = "";
                                try { p_2 = reader.GetString(2); }
                                catch (Exception ex) { p_2 = reader.GetDouble(2).ToString(); }
                                package.FullName = p_2;

                                string p_3 = "";
                                try { p_3 = reader.GetString(3); }
                                catch (Exception ex) { p_3 = reader.GetDouble(3).ToString(); }
                                package.CustomerAddress = p_3;

                                string p_4 = "";
                                try { p_4 = reader.GetString(4); }
                                catch (Exception ex) { p_4 = reader.GetDouble(4).ToString(); }
                                package.PackageType = p_4;

                                double p_5 = 0;
                                // Numeric first, then a text cell parsed with the current
                                // culture. If neither works, the exception ends the load.
                                try { p_5 = reader.GetDouble(5); }
                                catch { p_5 = double.Parse(reader.GetString(5)); }
                                package.FreightWeight = p_5;

                                string p_6 = "";
                                try { p_6 = reader.GetString(6); }
                                catch (Exception ex) { p_6 = reader.GetDouble(6).ToString(); }
                                package.Description = p_6;

                                string p_7 = "";
                                try { p_7 = reader.GetString(7); }
                                catch (Exception ex) { p_7 = reader.GetDouble(7).ToString(); }
                                package.HSCode = p_7;

                                plist.Add(package);
                            }
                            readIndex++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Occured with excel file!\n\nIf the file isnt already open then check line " + (readIndex + 1));
                plist = null;
            }

            return plist;
        }

        /// <summary>
        /// Hides every required-field marker so that a new validation pass shows only current
        /// problems.
        /// </summary>
        private void ResetAllERrors()
        {
            CustomOfficeError.Visible = false;
            FlightNumberError.Visible = false;
            MasterWayBillNumberError.Visible = false;
            VessleCodeError.Visible = false;
            MasterWaybillWeightError.Visible = false;
            PlaceOfUnloadingError.Visible = false;
            ExcelDocumentError.Visible = false;
        }

        /// <summary>
        /// Checks every required input without stopping at the first failure, so all missing fields
        /// are marked at once. The master waybill weight must be a number above zero, because the
        /// package weights are scaled by it. Returns false if any check failed.
        /// </summary>
        private Boolean CheckAllInput()
        {
            bool passedValidation = true;
            ResetAllERrors();
            if (CustomOfficeComboBox.SelectedItem == null)
            {
                CustomOfficeError.Visible = true;
                passedValidation = false;
            }

            if (FlightNumberTextBox.Text.Trim() == "")
            {
                FlightNumberError.Visible = true;
                passedValidation = false;
            }

            if (MasterWayBillNumberTextBox.Text.Trim() == "")
            {
                MasterWayBillNumberError.Visible = true;
                passedValidation = false;
            }

            if (VessleCodeComboBox.SelectedItem == null)
            {
                VessleCodeError.Visible = true;
                passedValidation = false;
            }

            double masterWaybillWeight;
            if (!double.TryParse(MasterWaybillWeightTextBox.Text, out masterWaybillWeight) || masterWaybillWeight <= 0)
            {
                MasterWaybillWeightError.Visible = true;
                passedValidation = false;
            }

            if (PlaceOfUnloadingComboBox.SelectedItem == null)
            {
                PlaceOfUnloadingError.Visible = true;
                passedValidation = false;
            }

            if (ExcelDocumentTextBox.Text.Trim() == "")
            {
                ExcelDocumentError.Visible = true;
                passedValidation = false;
            }

            return passedValidation;
        }

        /// <summary>
        /// Reads the packages, builds the manifest from them and the header fields, then saves it
        /// where the user chooses. Nothing is written if validation or the read fails, or the save
        /// dialog is cancelled.
        /// </summary>
        private void XMLButton_Click(object sender, EventArgs e)
        {
            if (!CheckAllInput()) { return; }

            List<PackageDTO> packages = GetPackageCollection();
            if (packages == null) { return; }

            AsycudaHelper = new Asycuda();
            AsycudaHelper.PackageCollection = packages;
            AsycudaHelper.Customs_office_code = CustomOfficeComboBox.SelectedItem.ToString();
            AsycudaHelper.Voyage_number = FlightNumberTextBox.Text;
            // An empty carrier code gives the type code 705 instead of 740.
            AsycudaHelper.Carrier_code = CarrierCodeTextBox.Text.Trim();
            AsycudaHelper.Date_of_departure = DepartureDateTimePicker.Value.Date;
            AsycudaHelper.Reference_number = MasterWayBillNumberTextBox.Text;
            AsycudaHelper.Vessel_code = VessleCodeComboBox.SelectedItem.ToString();
            AsycudaHelper.PlaceOfUnloading_code = PlaceOfUnloadingComboBox.SelectedItem.ToString();
            AsycudaHelper.GeneratePCS = GeneratePCSCheckBox.Checked;
            AsycudaHelper.Degroupage_type_code = DegroupageTypeCodeTextBox.Text;
            AsycudaHelper.Ctn_reference = CtnReferenceTextBox.Text;
            AsycudaHelper.Type_of_container = CtnTypeTextBox.Text;
            AsycudaHelper.Empty_Full = EmptyFullTextBox.Text;
            AsycudaHelper.CourierCode = "";
            AsycudaHelper.CompanyTRN = Settings.Default.COURIER_TRN;
            AsycudaHelper.Master_Waybill_Weight = double.Parse(MasterWaybillWeightTextBox.Text);
            AsycudaHelper.Selected_Weight = AsycudaHelper.PackageCollection.Sum(p => p.FreightWeight);
            double Shipment_grossmass = AsycudaHelper.Selected_Weight;
            if (Settings.Default.CONVERT_TO_KILO)
            {
                AsycudaHelper.ConversionOption = WeightConversionOption.ConvertToKilo;
                Shipment_grossmass = Shipment_grossmass / 2.20462;
            }
            else
            {
                AsycudaHelper.ConversionOption = WeightConversionOption.NoConversion;
            }
            // Asycuda divides each package's gross mass by this, so the segments add up to the
            // master waybill weight.
            AsycudaHelper.Master_Waybill_Weight_Reduction_Percent = Shipment_grossmass / AsycudaHelper.Master_Waybill_Weight;

            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "XML Files|*.xml";
            save.FilterIndex = 2;
            save.RestoreDirectory = true;
            // The master waybill number is the suggested file name.
            save.FileName = MasterWayBillNumberTextBox.Text.Trim();
            if (save.ShowDialog() == DialogResult.OK)
            {
                if (save.FileName != "")
                {
                    AsycudaHelper.GetXMLDocument().Save(save.FileName);
                }
            }
        }
    }
}
