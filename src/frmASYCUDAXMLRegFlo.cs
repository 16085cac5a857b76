/*
 * Loads package records from the rows of an Excel workbook into an editable grid, then writes them
 * out either as an XML document through AsycudaRegflo or as a comma-separated EDI file. Loading
 * skips the first four rows and reads a code from the first column of each later row. A D row
 * starts a new package, and E, F, G and L rows fill fields of the current one. The grid binds to
 * that same List<PackageDTO>, so edits made in the grid change the objects both exports read. The
 * EDI export reopens the workbook and copies it row by row, swapping in grid values, so the
 * workbook must still match the list built at load time. Only the XML export is gated by
 * CheckAllInput.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;
using TELRAREX.Properties;
using System.Data;

namespace TELRAREX
{
    /// <summary>
    /// Holds no package state of its own beyond the grid's DataSource and AsycudaHelper. Each
    /// button handler reads the current control values at the moment it is clicked.
    /// </summary>
    public class frmASYCUDAXMLRegFlo : Form
    {
        /// <summary>
        /// Replaced with a new instance on every load and on every XML export, so nothing set by an
        /// earlier export carries into the next one. After loading, its PackageCollection is the
        /// list the grid is bound to.
        /// </summary>
        private AsycudaRegflo AsycudaHelper;
        private Label CustomOfficeLabel;
        private ComboBox CustomOfficeComboBox;
        private Label FlightNumberLabel;
        private TextBox FlightNumberTextBox;
        private Label DepartureDateLabel;
        private DateTimePicker DepartureDateTimePicker;
        private TextBox MasterWayBillNumberTextBox;
        private Label MasterWayBillNumberLabel;
        private ComboBox VessleCodeComboBox;
        private Label VessleCodeLabel;
        /// <summary>
        /// Both the load and the EDI export open whatever file is named here at the moment they
        /// run. Changing the path after loading makes the EDI export read a different file from the
        /// one shown in the grid.
        /// </summary>
        private TextBox ExcelDocumentTextBox;
        private Label ExcelDocumentLabel;
        private Button ExcelDocumentButton;
        /// <summary>
        /// The path box is filled from this dialog only through its FileOk event, which
        /// InitializeComponent wires up. The user can also type a path directly.
        /// </summary>
        private OpenFileDialog openExcelFileDialog;
        private Button XMLButton;
        private Label ExcelDocumentError;
        private Label CustomOfficeError;
        private Label FlightNumberError;
        private Label MasterWaybillError;
        private Label VessleCodeError;
        private Label DegroupageTypeCodeError;
        private TextBox DegroupageTypeCodeTextBox;
        private Label label2;
        private Button LoadExcelDataButton;
        /// <summary>
        /// Null until a load succeeds, and set back to null by a failed load. CheckAllInput treats
        /// null as nothing loaded.
        /// </summary>
        private DataGridView MainDataGridView;
        /// <summary>
        /// Shown by CheckAllInput when the grid has no data source.
        /// </summary>
        private Label LoadedPackagesError;
        /// <summary>
        /// Unlike the XML button, this export runs without CheckAllInput, so it needs only a loaded
        /// grid and a workbook path.
        /// </summary>
        private Button EDIButton;
        /// <summary>
        /// Created here so SetupGrid can place it over the grid's header. Its Checked state mirrors
        /// whether every row's include box is ticked.
        /// </summary>
        private CheckBox headerCheckBox = new System.Windows.Forms.CheckBox();
        private System.ComponentModel.IContainer components = null;

        public frmASYCUDAXMLRegFlo()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it adds columns to the grid created
            // there and places the header box inside that grid.
            SetupGrid();
        }

        private void ExcelDocumentButton_Click(object sender, EventArgs e)
        {
            // The chosen path reaches the text box only through the FileOk handler, so cancelling
            // the dialog leaves the previous path in place.
            openExcelFileDialog.ShowDialog();
        }

        private void openExcelFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            ExcelDocumentTextBox.Text = openExcelFileDialog.FileName;
        }

        /// <summary>
        /// Reads every sheet of the workbook named in the path box and returns one PackageDTO per D
        /// row, each filled by the E, F, G and L rows that follow it until the next D. On any
        /// exception it shows the row reached and returns null. For example, a D row followed by E
        /// CONSIGNEE, F and L TFR rows yields a single package with its consignee, weight, volume
        /// and freight value set.
        /// </summary>
        private List<PackageDTO> GetPackageCollection()
        {
            List<PackageDTO> plist = new List<PackageDTO>();
            // Counts rows across all sheets and is never reset by NextResult. Only the first four
            // rows of the whole workbook are skipped, and error messages count rows from the start
            // of the first sheet.
            int readIndex = 0;
            try
            {
                // Opened for reading only. If the path is empty or the file cannot be opened,
                // File.Open throws and the outer handler reports row 1, because readIndex is still
                // 0.
                using (var stream = File.Open(ExcelDocumentTextBox.Text, FileMode.Open, FileAccess.Read))
                {
                    // CreateReader handles both the .xls and .xlsx files that the open dialog
                    // offers.
                    using (var reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        // Starts as an object that is never added to the list, so E, F, G or L
                        // rows that come before the first D row are read and then lost.
                        PackageDTO currentPackage = new PackageDTO();
                        // The do/while runs the row loop once per sheet. NextResult moves to the
                        // next sheet, and rows from all sheets feed the same list and the same
                        // current package.
                        do
                        {
                            while (reader.Read()) //Each ROW
                            {
                                // Rows 0 to 3 are skipped here. The EDI export copies exactly
                                // these four rows into its output.
                                if (readIndex >= 4)
                                {
                                    string p1 = "";
                                    
                                    // A text cell is read directly. A numeric cell makes GetString
                                    // throw, and the catch re-reads it as a double, so a code
                                    // stored as the number 8 becomes the text "8".
                                    try {p1 = reader.GetString(0); }
                                    catch (Exception ex) { p1 = reader.GetDouble(0).ToString(); }

                                    // A code other than the six listed leaves the current package
                                    // unchanged. A and H rows are matched too but do nothing here.
                                    switch (p1)
                                    {
                                        case "A":
                                            break;
                                        case "D":
                                            // Each D row starts a new package, so every row up to
                                            // the next D attaches to this one.
                                            currentPackage = new PackageDTO();

                                            string p1_D_1 = "";
                                            try { p1_D_1 = reader.GetString(1); }
                                            catch (Exception ex) { p1_D_1 = reader.GetDouble(1).ToString(); }
                                            // Column 1 fills AirWayBill, which the grid shows as
                                            // the house number. Column 2 fills the container
                                            // reference.
                                            currentPackage.AirWayBill = p1_D_1;

                                            string p1_D_2 = "";
                                            try { p1_D_2 = reader.GetString(2); }
                                            catch (Exception ex) { p1_D_2 = reader.GetDouble(2).ToString(); }
                                            currentPackage.Ctn_reference = p1_D_2;

                                            // New packages start included, matching the header
                                            // checkbox, which SetupGrid sets to checked.
                                            currentPackage.IncludeRecord = true;
                                            // Container type and full/empty status are fixed for
                                            // every package rather than read from the file. The
                                            // EDI export does not write them back.
                                            currentPackage.Type_of_container = "40GP";
                                            currentPackage.Empty_Full = "FCL";
                                            // Every D block enters the list once, in file order,
                                            // as EDIButton_Click expects when it pairs D rows
                                            // with list entries.
                                            plist.Add(currentPackage);

                                            break;
                                        // A party row. Column 1 names the party and decides which
                                        // pair of fields columns 3 and 4 fill. Any other party
                                        // name is read but stored nowhere.
                                        case "E":
                                            // Read as text only, without the numeric fallback the
                                            // other cells use, so a numeric cell here ends the
                                            // load through the outer catch.
                                            string p1_E_1 = reader.GetString(1);
                                            string p1_E_3 = "";
                                            try { p1_E_3 = reader.GetString(3); }
                                            catch (Exception ex) { p1_E_3 = reader.GetDouble(3).ToString(); }

                                            string p1_E_4 = "";
                                            try { p1_E_4 = reader.GetString(4); }
                                            catch (Exception ex) { p1_E_4 = reader.GetDouble(4).ToString(); }

                                            switch (p1_E_1) 
                                            { 
                                                case "CONSIGNEE":
                                                    currentPackage.FullName = p1_E_3;
                                                    // The whole consignee name goes into FullName and
                                                    // LastName is blanked, so the name is never split.
                                                    currentPackage.LastName = "";
                                                    currentPackage.CustomerAddress = p1_E_4;
                                                    break;
                                                case "NOTIFY":
                                                    currentPackage.Notify = p1_E_3;
                                                    currentPackage.NotifyAddress = p1_E_4;
                                                    break;
                                                case "SHIPPER":
                                                    currentPackage.Exporter = p1_E_3;
                                                    currentPackage.ExporterAddress = p1_E_4;
                                                    break;
                                            }

                                            break;
                                        // Column 1 holds the shipping marks. A second G row in the
                                        // same block overwrites the first.
                                        case "G":
                                            string p1_G_1 = "";
                                            try { p1_G_1 = reader.GetString(1); }
                                            catch (Exception ex) { p1_G_1 = reader.GetDouble(1).ToString(); }
                                            currentPackage.ShippingMarks = p1_G_1;
                                            break;
                                        // A goods row. A later F row in the same block overwrites
                                        // these fields rather than adding to them, so a block with
                                        // two F rows keeps only the second row's weight and count.
                                        case "F":
                                            string p1_F_5 = "";
                                            try { p1_F_5 = reader.GetString(5); }
                                            catch (Exception ex) { p1_F_5 = reader.GetDouble(5).ToString(); }
                                            // Kept as text, so a numeric count comes through
                                            // ToString; for example, 12 becomes "12".
                                            currentPackage.NumberOfPackages = p1_F_5;

                                            string p1_F_3 = "";
                                            try { p1_F_3 = reader.GetString(3); }
                                            catch (Exception ex) { p1_F_3 = reader.GetDouble(3).ToString(); }
                                            currentPackage.PackageType = p1_F_3;

                                            // Weight is read as a number first, then parsed from
                                            // text as a fallback. Text that double.Parse rejects
                                            // throws and stops the load.
                                            double p1_F_6 = 0;
                                            try { p1_F_6 = reader.GetDouble(6); }
                                            catch { p1_F_6 = double.Parse(reader.GetString(6)); }
                                            currentPackage.Weight = p1_F_6;
                                            // Both weight fields get the same value. The grid and
                                            // both exports use FreightWeight.
                                            currentPackage.FreightWeight = p1_F_6;
                                            
                                            string p1_F_10 = "";
                                            try { p1_F_10 = reader.GetString(10); }
                                            catch (Exception ex) { p1_F_10 = reader.GetDouble(10).ToString(); }
                                            currentPackage.Description = p1_F_10;

                                            decimal _tempV = 0;
                                            // Column 8 is divided by 35.5 and rounded to two
                                            // places. For example, 100 becomes 2.8169, which is
                                            // stored as 2.82, and 71 becomes exactly 2.00. The EDI
                                            // export writes column 8 back unchanged unless the
                                            // grid value was edited.
                                            try { _tempV = (decimal)reader.GetDouble(8) / (decimal)35.5; }
                                            catch { _tempV = decimal.Parse(reader.GetString(8)) / (decimal)35.5; }
                                            currentPackage.VolumeCubicMeter = Math.Round(_tempV, 2);

                                            // Column 19 is read as a decimal count. A text cell
                                            // goes through decimal.Parse, so non-numeric text
                                            // throws and ends the load.
                                            decimal _tempCTN = 0;
                                            try { _tempCTN = (decimal)reader.GetDouble(19); }
                                            catch { _tempCTN = decimal.Parse(reader.GetString(19)); }
                                            currentPackage.NumCtnThisBOL = _tempCTN;

                                            break;
                                        case "H":
                                            break;
                                        // A charge row. Column 1 selects which fields are filled:
                                        // TFR fills the freight fields and C78X07 the customs
                                        // fields. Rows with any other code still reach the
                                        // insurance and transport values set below.
                                        case "L":
                                            string p1_L_1 = "";
                                            try { p1_L_1 = reader.GetString(1); }
                                            catch (Exception ex) { p1_L_1 = reader.GetDouble(1).ToString(); }

                                            if (p1_L_1 == "TFR")
                                            {
                                                string p1_TFR_6 = "";
                                                try { p1_TFR_6 = reader.GetString(6); }
                                                catch (Exception ex) { p1_TFR_6 = reader.GetDouble(6).ToString(); }
                                                currentPackage.PCIndicator = p1_TFR_6;

                                                decimal p1_TFR_4 = 0;
                                                // Freight value is a decimal taken from a numeric
                                                // cell or parsed from text. Unparsable text throws
                                                // and ends the load.
                                                try { p1_TFR_4 = (decimal)reader.GetDouble(4); }
                                                catch (Exception ex) { p1_TFR_4 = decimal.Parse(reader.GetString(4)); }
                                                currentPackage.Value = p1_TFR_4;

                                                string p1_TFR_5 = "";
                                                // A non-text currency cell leaves the freight
                                                // currency empty instead of converting it.
                                                try { p1_TFR_5 = reader.GetString(5); }
                                                catch (Exception ex) { p1_TFR_5 = ""; }
                                                currentPackage.FreightCurrency = p1_TFR_5;
                                            }
                                            else if (p1_L_1 == "C78X07")
                                            {
                                                decimal p1_C78X07_8 = 0;
                                                // A text cell is parsed and a numeric cell read as
                                                // it is. An empty or unparsable cell leaves the
                                                // customs value at 0 without stopping the load.
                                                try { p1_C78X07_8 = decimal.Parse(reader.GetString(8)); }
                                                catch (Exception ex) { try { p1_C78X07_8 = (decimal)reader.GetDouble(8); } catch { p1_C78X07_8 = 0; } }
                                                currentPackage.CustomsValue = p1_C78X07_8;

                                                string p1_C78X07_4 = "";
                                                // Customs currency comes from column 4, while the
                                                // customs value above comes from column 8.
                                                try { p1_C78X07_4 = reader.GetString(4); }
                                                catch (Exception ex) { p1_C78X07_4 = reader.GetDouble(4).ToString(); }
                                                currentPackage.CustomsCurrency = p1_C78X07_4;
                                            }

                                            // Runs for every L row, so insurance and transport are
                                            // reset to 0 USD whatever earlier rows of the block
                                            // held.
                                            currentPackage.InsuranceValue = 0;
                                            currentPackage.InsuranceCurrency = "USD";

                                            currentPackage.TransportValue = 0;
                                            currentPackage.TransportCurrency = "USD";

                                            break;
                                    }
                                }
                                // Incremented for every row, skipped or not, so it always equals
                                // the number of rows fully read so far.
                                readIndex++;
                                
                            }

                        } while (reader.NextResult());
                    }
                }
            }
            catch (Exception ex) 
            {
                // Since readIndex is only incremented after a row finishes, readIndex + 1 is the
                // 1-based number of the row that failed, counted across sheets.
                MessageBox.Show("Error Occured with excel file!\n\nIf the file isnt already open then check line " + (readIndex + 1));
                // Returning null instead of a partial list leaves the grid with no data, and
                // CheckAllInput then shows the loaded-packages marker.
                plist = null;
            }

            return plist;
        }

        /// <summary>
        /// Pushes the header box state into every row's include cell. EndEdit first commits any
        /// pending cell edit, so it does not stay open while the cells are overwritten.
        /// </summary>
        private void HeaderCheckBox_Clicked(Object sender, EventArgs e)
        {
            MainDataGridView.EndEdit();
            foreach (DataGridViewRow row in MainDataGridView.Rows)
            {
                // Finds the column by the Name set in SetupGrid. CellMouseUp uses the same name,
                // so renaming the column there breaks both handlers.
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["Include_record"];
                chk.Value = headerCheckBox.Checked;
            }

        }

        /// <summary>
        /// Builds the grid's columns by hand and binds each one to a PackageDTO property through
        /// DataPropertyName. The handlers find cells by the Name values. It is called once from the
        /// constructor, before any data source exists, so these columns persist across every later
        /// load.
        /// </summary>
        private void SetupGrid()
        {
            // Without this, binding a list would also add a column for every other public property
            // of PackageDTO.
            MainDataGridView.AutoGenerateColumns = false;

            DataGridViewCheckBoxColumn Include_record = new DataGridViewCheckBoxColumn();
            Include_record.DataPropertyName = "IncludeRecord";
            Include_record.HeaderText = "";
            Include_record.Name = "Include_record";
            // The include, house number and master columns are frozen, so they stay in view while
            // the other columns scroll sideways.
            Include_record.Frozen = true;
            Include_record.Width = 30;
            MainDataGridView.Columns.Add(Include_record);

            // Row index -1 asks for the header cell of column 0. The box is offset from that
            // cell's corner and added as a child of the grid, so it sits over the header.
            Point p = MainDataGridView.GetCellDisplayRectangle(0, -1, true).Location;
            headerCheckBox.Location = new Point(p.X + 50, p.Y + 12);
            headerCheckBox.BackColor = Color.White;
            headerCheckBox.Size = new Size(18, 18);
            // Starts checked to match the IncludeRecord = true that each loaded package gets.
            headerCheckBox.Checked = true;
            // Uses Click rather than CheckedChanged, so the code that sets Checked in CellMouseUp
            // does not push that state back to every row.
            headerCheckBox.Click += new EventHandler(HeaderCheckBox_Clicked);
            MainDataGridView.Controls.Add(headerCheckBox);

            DataGridViewTextBoxColumn House_number = new DataGridViewTextBoxColumn();
            House_number.DataPropertyName = "AirWayBill";
            House_number.HeaderText = "House #";
            House_number.Name = "House_number";
            House_number.Frozen = true;
            MainDataGridView.Columns.Add(House_number);

            DataGridViewCheckBoxColumn Master_record = new DataGridViewCheckBoxColumn();
            // The loader never sets MasterRecord or HSCode, so these columns show PackageDTO's own
            // values until the user edits them.
            Master_record.DataPropertyName = "MasterRecord";
            Master_record.HeaderText = "Master";
            Master_record.Name = "Master_record";
            Master_record.Frozen = true;
            Master_record.Width = 50;
            MainDataGridView.Columns.Add(Master_record);

            DataGridViewTextBoxColumn Ctn_reference = new DataGridViewTextBoxColumn();
            Ctn_reference.DataPropertyName = "Ctn_reference";
            Ctn_reference.HeaderText = "CTN Reference";
            Ctn_reference.Name = "Ctn_reference";
            MainDataGridView.Columns.Add(Ctn_reference);

            DataGridViewTextBoxColumn Type_of_container = new DataGridViewTextBoxColumn();
            Type_of_container.DataPropertyName = "Type_of_container";
            Type_of_container.HeaderText = "CTN Type";
            Type_of_container.Name = "Type_of_container";
            MainDataGridView.Columns.Add(Type_of_container);

            DataGridViewTextBoxColumn Empty_Full = new DataGridViewTextBoxColumn();
            Empty_Full.DataPropertyName = "Empty_Full";
            Empty_Full.HeaderText = "CTN Full/Empty";
            Empty_Full.Name = "Empty_Full";
            MainDataGridView.Columns.Add(Empty_Full);

            DataGridViewTextBoxColumn Exporter = new DataGridViewTextBoxColumn();
            Exporter.DataPropertyName = "Exporter";
            Exporter.HeaderText = "Exporter";
            Exporter.Name = "Exporter";
            MainDataGridView.Columns.Add(Exporter);

            DataGridViewTextBoxColumn ExporterAddress = new DataGridViewTextBoxColumn();
            ExporterAddress.DataPropertyName = "ExporterAddress";
            ExporterAddress.HeaderText = "Exporter Address";
            ExporterAddress.Name = "ExporterAddress";
            MainDataGridView.Columns.Add(ExporterAddress);

            DataGridViewTextBoxColumn Consignee = new DataGridViewTextBoxColumn();
            Consignee.DataPropertyName = "FullName";
            Consignee.HeaderText = "Consignee";
            Consignee.Name = "Consignee";
            MainDataGridView.Columns.Add(Consignee);

            DataGridViewTextBoxColumn ConsigneeAddress = new DataGridViewTextBoxColumn();
            ConsigneeAddress.DataPropertyName = "CustomerAddress";
            ConsigneeAddress.HeaderText = "Consignee Address";
            ConsigneeAddress.Name = "ConsigneeAddress";
            MainDataGridView.Columns.Add(ConsigneeAddress);

            DataGridViewTextBoxColumn Notify = new DataGridViewTextBoxColumn();
            Notify.DataPropertyName = "Notify";
            Notify.HeaderText = "Notify";
            Notify.Name = "Notify";
            MainDataGridView.Columns.Add(Notify);

            DataGridViewTextBoxColumn NotifyAddress = new DataGridViewTextBoxColumn();
            NotifyAddress.DataPropertyName = "NotifyAddress";
            NotifyAddress.HeaderText = "Notify Address";
            NotifyAddress.Name = "NotifyAddress";
            MainDataGridView.Columns.Add(NotifyAddress);

            DataGridViewTextBoxColumn NumberOfPackages = new DataGridViewTextBoxColumn();
            NumberOfPackages.DataPropertyName = "NumberOfPackages";
            NumberOfPackages.HeaderText = "# Pkgs";
            NumberOfPackages.Name = "NumberOfPackages";
            MainDataGridView.Columns.Add(NumberOfPackages);

            DataGridViewTextBoxColumn PackageType = new DataGridViewTextBoxColumn();
            PackageType.DataPropertyName = "PackageType";
            PackageType.HeaderText = "Pkg Type Code";
            PackageType.Name = "PackageType";
            MainDataGridView.Columns.Add(PackageType);

            // Gross mass shows FreightWeight, the value summed for the XML export and written into
            // the EDI F rows.
            DataGridViewTextBoxColumn FreightWeight = new DataGridViewTextBoxColumn();
            FreightWeight.DataPropertyName = "FreightWeight";
            FreightWeight.HeaderText = "Gross Mass";
            FreightWeight.Name = "FreightWeight";
            MainDataGridView.Columns.Add(FreightWeight);

            DataGridViewTextBoxColumn ShippingMarks = new DataGridViewTextBoxColumn();
            ShippingMarks.DataPropertyName = "ShippingMarks";
            ShippingMarks.HeaderText = "Shipping Marks";
            ShippingMarks.Name = "ShippingMarks";
            MainDataGridView.Columns.Add(ShippingMarks);

            DataGridViewTextBoxColumn Description = new DataGridViewTextBoxColumn();
            Description.DataPropertyName = "Description";
            Description.HeaderText = "Description";
            Description.Name = "Description";
            MainDataGridView.Columns.Add(Description);

            DataGridViewTextBoxColumn hsCode = new DataGridViewTextBoxColumn();
            hsCode.DataPropertyName = "HSCode";
            hsCode.HeaderText = "HS Code";
            hsCode.Name = "HSCode";
            MainDataGridView.Columns.Add(hsCode);

            // Shows the cubic-meter figure the loader derived, not the raw column 8 value from the
            // file.
            DataGridViewTextBoxColumn volumeCM = new DataGridViewTextBoxColumn();
            volumeCM.DataPropertyName = "VolumeCubicMeter";
            volumeCM.HeaderText = "Volume in CM";
            volumeCM.Name = "VolumeCubicMeter";
            MainDataGridView.Columns.Add(volumeCM);

            DataGridViewTextBoxColumn noCT = new DataGridViewTextBoxColumn();
            noCT.DataPropertyName = "NumCtnThisBOL";
            noCT.HeaderText = "Number of CT";
            noCT.Name = "NumCtnThisBOL";
            MainDataGridView.Columns.Add(noCT);

            DataGridViewTextBoxColumn pcIndicator = new DataGridViewTextBoxColumn();
            pcIndicator.DataPropertyName = "PCIndicator";
            pcIndicator.HeaderText = "PC Indicator";
            pcIndicator.Name = "PCIndicator";
            MainDataGridView.Columns.Add(pcIndicator);

            DataGridViewTextBoxColumn freightValue = new DataGridViewTextBoxColumn();
            freightValue.DataPropertyName = "Value";
            freightValue.HeaderText = "Freight Value";
            freightValue.Name = "FreightValue";
            MainDataGridView.Columns.Add(freightValue);

            DataGridViewTextBoxColumn freightCurrency = new DataGridViewTextBoxColumn();
            freightCurrency.DataPropertyName = "FreightCurrency";
            freightCurrency.HeaderText = "Freight Currency";
            freightCurrency.Name = "FreightCurrency";
            MainDataGridView.Columns.Add(freightCurrency);

            DataGridViewTextBoxColumn customValue = new DataGridViewTextBoxColumn();
            customValue.DataPropertyName = "CustomsValue";
            customValue.HeaderText = "Customs Value";
            customValue.Name = "CustomsValue";
            MainDataGridView.Columns.Add(customValue);

            DataGridViewTextBoxColumn customCurrency = new DataGridViewTextBoxColumn();
            customCurrency.DataPropertyName = "CustomsCurrency";
            customCurrency.HeaderText = "Customs Currency";
            customCurrency.Name = "CustomsCurrency";
            MainDataGridView.Columns.Add(customCurrency);

            // The insurance and transport columns show the 0 and USD that each L row sets.
            DataGridViewTextBoxColumn insuranceValue = new DataGridViewTextBoxColumn();
            insuranceValue.DataPropertyName = "InsuranceValue";
            insuranceValue.HeaderText = "Insurance Value";
            insuranceValue.Name = "InsuranceValue";
            MainDataGridView.Columns.Add(insuranceValue);

            DataGridViewTextBoxColumn insuranceCurrency = new DataGridViewTextBoxColumn();
            insuranceCurrency.DataPropertyName = "InsuranceCurrency";
            insuranceCurrency.HeaderText = "Insurance Currency";
            insuranceCurrency.Name = "InsuranceCurrency";
            MainDataGridView.Columns.Add(insuranceCurrency);

            DataGridViewTextBoxColumn transportValue = new DataGridViewTextBoxColumn();
            transportValue.DataPropertyName = "TransportValue";
            transportValue.HeaderText = "Transport Value";
            transportValue.Name = "TransportValue";
            MainDataGridView.Columns.Add(transportValue);

            DataGridViewTextBoxColumn transportCurrency = new DataGridViewTextBoxColumn();
            transportCurrency.DataPropertyName = "TransportCurrency";
            transportCurrency.HeaderText = "Transport Currency";
            transportCurrency.Name = "TransportCurrency";
            MainDataGridView.Columns.Add(transportCurrency);
        }

        /// <summary>
        /// Hides every marker CheckAllInput can show, so a field fixed since the last attempt loses
        /// its marker.
        /// </summary>
        private void ResetAllERrors()
        {
            CustomOfficeError.Visible = false;
            FlightNumberError.Visible = false;
            MasterWaybillError.Visible = false;
            VessleCodeError.Visible = false;
            ExcelDocumentError.Visible = false;
            LoadedPackagesError.Visible = false;
        }

        /// <summary>
        /// Checks every field without stopping at the first failure, so all missing inputs are
        /// marked at once, and returns false if any check failed. A text box fails when it is empty
        /// or only whitespace. A combo box fails when no list item is selected.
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

            // The check trims the text, but the export passes on the untrimmed text.
            if (FlightNumberTextBox.Text.Trim() == "")
            {
                FlightNumberError.Visible = true;
                passedValidation = false;
            }

            if (MasterWayBillNumberTextBox.Text.Trim() == "")
            {
                MasterWaybillError.Visible = true;
                passedValidation = false;
            }

            if (VessleCodeComboBox.SelectedItem == null)
            {
                VessleCodeError.Visible = true;
                passedValidation = false;
            }

            if (ExcelDocumentTextBox.Text.Trim() == "")
            {
                ExcelDocumentError.Visible = true;
                passedValidation = false;
            }

            // A failed load sets the data source to null, so this check also catches a load that
            // ended with the error message.
            if (MainDataGridView.DataSource == null)
            {
                LoadedPackagesError.Visible = true;
                passedValidation = false;
            }

            return passedValidation;
        }

        /// <summary>
        /// Validates the inputs, then fills a new AsycudaRegflo from the form fields and the grid's
        /// list and saves its XML to a path the user picks. Nothing is written if validation fails
        /// or the dialog is cancelled.
        /// </summary>
        private void XMLButton_Click(object sender, EventArgs e)
        {
            if (!CheckAllInput()) { return; }

            // Commits the cell being edited, so its value reaches the bound PackageDTO before the
            // list is read.
            MainDataGridView.EndEdit();
            // The cast holds because the only data source ever assigned is the list returned by
            // GetPackageCollection.
            var dataSourceList = (List<PackageDTO>)MainDataGridView.DataSource;

            AsycudaHelper = new AsycudaRegflo();
            AsycudaHelper.PackageCollection = dataSourceList;

            if (AsycudaHelper.PackageCollection != null)
            {
                AsycudaHelper.Customs_office_code = CustomOfficeComboBox.SelectedItem.ToString();
                // Parses the picker's displayed short date back to a DateTime in the current
                // culture, the same culture that formatted it.
                AsycudaHelper.Date_of_departure = DateTime.Parse(DepartureDateTimePicker.Text);
                AsycudaHelper.Reference_number = MasterWayBillNumberTextBox.Text;
                AsycudaHelper.Degroupage_type_code = DegroupageTypeCodeTextBox.Text;
                string codePrefix = "";
                // With the prefix empty, the voyage number is exactly the text typed and the
                // carrier code is empty.
                AsycudaHelper.Voyage_number = codePrefix + FlightNumberTextBox.Text;
                AsycudaHelper.Carrier_code = codePrefix;
                AsycudaHelper.Vessel_loading_code = VessleCodeComboBox.SelectedItem.ToString();
                AsycudaHelper.CourierCode = "";
                // Read from application settings at export time, so a changed setting applies to
                // the next export.
                AsycudaHelper.CompanyTRN = Settings.Default.COURIER_TRN;
                // Sums only the rows whose include box is ticked.
                AsycudaHelper.Selected_Weight = AsycudaHelper.PackageCollection.Where(p => p.IncludeRecord).Sum(p => p.FreightWeight);
                double Shipment_grossmass = AsycudaHelper.Selected_Weight;
                // The setting only decides the option passed to the helper. The packages' own
                // weights are left unchanged here.
                if (Settings.Default.CONVERT_TO_KILO)
                {
                    AsycudaHelper.ConversionOption = WeightConversionOption.ConvertToKilo;
                    Shipment_grossmass = Shipment_grossmass / 2.20462;
                }
                else
                {
                    AsycudaHelper.ConversionOption = WeightConversionOption.NoConversion;
                }

                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "XML Files|*.xml";
                save.FilterIndex = 2;
                save.RestoreDirectory = true;
                // Suggests the trimmed master waybill number as the file name.
                save.FileName = MasterWayBillNumberTextBox.Text.Trim();
                if (save.ShowDialog() == DialogResult.OK)
                {
                    if (save.FileName != "")
                    {
                        // The XML is built only after a path is chosen, from the helper state set
                        // above.
                        AsycudaHelper.GetXMLDocument().Save(save.FileName);                        
                    }
                }

            }

        }

        /// <summary>
        /// Reloads from the path box without validation. An empty or bad path goes through
        /// GetPackageCollection's error message and leaves the grid unbound. Each load replaces the
        /// list, discarding any earlier grid edits.
        /// </summary>
        private void LoadExcelDataButton_Click(object sender, EventArgs e)
        {
            AsycudaHelper = new AsycudaRegflo();
            AsycudaHelper.PackageCollection = GetPackageCollection();
            // The grid binds to the same list object the helper holds, so edits in the grid change
            // those PackageDTO instances directly.
            MainDataGridView.DataSource = AsycudaHelper.PackageCollection;
        }

        private void MainDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frmASYCUDAXMLRegFlo_Resize(object sender, EventArgs e)
        {
            // Keeps the grid 80 pixels narrower than the form so it follows the window width. Its
            // height stays fixed.
            MainDataGridView.Width = this.Width - 80;
        }

        /// <summary>
        /// Recomputes the header box after any mouse release on the grid. It is checked only when
        /// every row's include cell is ticked. EditedFormattedValue is read so that a checkbox
        /// still in edit mode counts with its new state. With no rows the loop finds nothing and
        /// the header box becomes checked.
        /// </summary>
        private void MainDataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            bool masterChecked = true;
            foreach (DataGridViewRow row in MainDataGridView.Rows)
            {
                if (!Convert.ToBoolean(row.Cells["Include_record"].EditedFormattedValue))
                {
                    masterChecked = false;
                    break;
                }
            }
            headerCheckBox.Checked = masterChecked;
        }

        /// <summary>
        /// Writes a comma-separated copy of the workbook, taking most cells from the file and the
        /// editable ones from the grid's list. It pairs file rows with packages by counting D rows.
        /// Every package is written whatever its include box says. A row whose first cell is not a
        /// handled code, such as A, is left out.
        /// </summary>
        private void EDIButton_Click(object sender, EventArgs e)
        {
            // Any exception, from a missing workbook to an unloaded grid, ends in one message. The
            // using blocks still close the output file, keeping the rows written before the
            // failure.
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "EDI Files|*.edi";
                save.FilterIndex = 2;
                save.RestoreDirectory = true;
                save.FileName = MasterWayBillNumberTextBox.Text.Trim();
                if (save.ShowDialog() == DialogResult.OK)
                {
                    if (save.FileName != "")
                    {
                        // Commits a pending cell edit, so the values written below include it.
                        MainDataGridView.EndEdit();
                        // Null if nothing has been loaded. The first D row then throws, and the
                        // catch shows the message.
                        var dataSourceList = (List<PackageDTO>)MainDataGridView.DataSource;

                        // The workbook is read again rather than rebuilt from the list, so columns
                        // the loader never stored are copied from the file.
                        using (var stream = File.Open(ExcelDocumentTextBox.Text, FileMode.Open, FileAccess.Read))
                        {
                            using (var reader = ExcelReaderFactory.CreateReader(stream))
                            {
                                using (StreamWriter file = new StreamWriter(save.FileName))
                                {
                                    // rowIndex counts rows across all sheets, like readIndex in
                                    // the loader. packageIndex starts at -1, so the first D row
                                    // moves it to 0.
                                    int rowIndex = 0;
                                    int packageIndex = -1;
                                    do
                                    {
                                        while (reader.Read()) //Each ROW
                                        {
                                            // One variable per output field. cN holds column N-1
                                            // of the current row, so c1 is the record code in
                                            // column 0.
                                            string c1;
                                            string c2;
                                            string c3;
                                            string c4;
                                            string c5;
                                            string c6;
                                            string c7;
                                            string c8;
                                            string c9;
                                            string c10;
                                            string c11;
                                            string c12;
                                            string c13;
                                            string c14;
                                            string c15;
                                            string c16;
                                            string c17;
                                            string c18;
                                            string c19;
                                            string c20;
                                            string c21;

                                            // Used only by F rows, where it carries the shipping
                                            // marks as an extra trailing field.
                                            string toBeSavedString = "";
                                            // The first four rows, which the loader skipped, are
                                            // copied with fixed field counts of 4, 6, 21 and 2.
                                            // Columns beyond those counts are dropped, and every
                                            // field after the first is quoted.
                                            if (rowIndex == 0)
                                            {
                                                try { c1 = reader.GetString(0); } catch (Exception ex) { c1 = reader.GetDouble(0).ToString(); }
                                                try { c2 = reader.GetString(1); } catch (Exception ex) { c2 = reader.GetDouble(1).ToString(); }
                                                c2 = "\"" + c2 + "\"";
                                                try { c3 = reader.GetString(2); } catch (Exception ex) { c3 = reader.GetDouble(2).ToString(); }
                                                c3 = "\"" + c3 + "\"";
                                                try { c4 = reader.GetString(3); } catch (Exception ex) { c4 = reader.GetDouble(3).ToString(); }
                                                c4 = "\"" + c4 + "\"";

                                                file.WriteLine(c1 + "," + c2 + "," + c3 + "," + c4);
                                            }

                                            if (rowIndex == 1)
                                            {
                                                try { c1 = reader.GetString(0); } catch (Exception ex) { c1 = reader.GetDouble(0).ToString(); }
                                                try { c2 = reader.GetString(1); } catch (Exception ex) { c2 = reader.GetDouble(1).ToString(); }
                                                c2 = "\"" + c2 + "\"";
                                                try { c3 = reader.GetString(2); } catch (Exception ex) { c3 = reader.GetDouble(2).ToString(); }
                                                c3 = "\"" + c3 + "\"";
                                                try { c4 = reader.GetString(3); } catch (Exception ex) { c4 = reader.GetDouble(3).ToString(); }
                                                c4 = "\"" + c4 + "\"";
                                                try { c5 = reader.GetString(4); } catch (Exception ex) { c5 = reader.GetDouble(4).ToString(); }
                                                c5 = "\"" + c5 + "\"";
                                                try { c6 = reader.GetString(5); } catch (Exception ex) { c6 = reader.GetDouble(5).ToString(); }
                                                c6 = "\"" + c6 + "\"";

                                                file.WriteLine(c1 + "," + c2 + "," + c3 + "," + c4 + "," + c5 + "," + c6);
                                            }

                                            // The third header row is copied with 21 fields, the
                                            // same width as the D rows below.
                                            if (rowIndex == 2)
                                            {
                                                try { c1 = reader.GetString(0); } catch (Exception ex) { c1 = reader.GetDouble(0).ToString(); }
                                                try { c2 = reader.GetString(1); } catch (Exception ex) { c2 = reader.GetDouble(1).ToString(); }
                                                c2 = "\"" + c2 + "\"";
                                                try { c3 = reader.GetString(2); } catch (Exception ex) { c3 = reader.GetDouble(2).ToString(); }
                                                c3 = "\"" + c3 + "\"";
                                                try { c4 = reader.GetString(3); } catch (Exception ex) { c4 = reader.GetDouble(3).ToString(); }
                                                c4 = "\"" + c4 + "\"";
                                                try { c5 = reader.GetString(4); } catch (Exception ex) { c5 = reader.GetDouble(4).ToString(); }
                                                c5 = "\"" + c5 + "\"";
                                                try { c6 = reader.GetString(5); } catch (Exception ex) { c6 = reader.GetDouble(5).ToString(); }
                                                c6 = "\"" + c6 + "\"";
                                                try { c7 = reader.GetString(6); } catch (Exception ex) { c7 = reader.GetDouble(6).ToString(); }
                                                c7 = "\"" + c7 + "\"";
                                                try { c8 = reader.GetString(7); } catch (Exception ex) { c8 = reader.GetDouble(7).ToString(); }
                                                c8 = "\"" + c8 + "\"";
                                                try { c9 = reader.GetString(8); } catch (Exception ex) { c9 = reader.GetDouble(8).ToString(); }
                                                c9 = "\"" + c9 + "\"";
                                                try { c10 = reader.GetString(9); } catch (Exception ex) { c10 = reader.GetDouble(9).ToString(); }
                                                c10 = "\"" + c10 + "\"";
                                                try { c11 = reader.GetString(10); } catch (Exception ex) { c11 = reader.GetDouble(10).ToString(); }
                                                c11 = "\"" + c11 + "\"";
                                                try { c12 = reader.GetString(11); } catch (Exception ex) { c12 = reader.GetDouble(11).ToString(); }
                                                c12 = "\"" + c12 + "\"";
                                                try { c13 = reader.GetString(12); } catch (Exception ex) { c13 = reader.GetDouble(12).ToString(); }
                                                c13 = "\"" + c13 + "\"";
                                                try { c14 = reader.GetString(13); } catch (Exception ex) { c14 = reader.GetDouble(13).ToString(); }
                                                c14 = "\"" + c14 + "\"";
                                                try { c15 = reader.GetString(14); } catch (Exception ex) { c15 = reader.GetDouble(14).ToString(); }
                                                c15 = "\"" + c15 + "\"";
                                                try { c16 = reader.GetString(15); } catch (Exception ex) { c16 = reader.GetDouble(15).ToString(); }
                                                c16 = "\"" + c16 + "\"";
                                                try { c17 = reader.GetString(16); } catch (Exception ex) { c17 = reader.GetDouble(16).ToString(); }
                                                c17 = "\"" + c17 + "\"";
                                                try { c18 = reader.GetString(17); } catch (Exception ex) { c18 = reader.GetDouble(17).ToString(); }
                                                c18 = "\"" + c18 + "\"";
                                                try { c19 = reader.GetString(18); } catch (Exception ex) { c19 = reader.GetDouble(18).ToString(); }
                                                c19 = "\"" + c19 + "\"";
                                                try { c20 = reader.GetString(19); } catch (Exception ex) { c20 = reader.GetDouble(19).ToString(); }
                                                c20 = "\"" + c20 + "\"";
                                                try { c21 = reader.GetString(20); } catch (Exception ex) { c21 = reader.GetDouble(20).ToString(); }
                                                c21 = "\"" + c21 + "\"";

                                                file.WriteLine(c1 + "," + c2 + "," + c3 + "," + c4 + "," + c5 + "," + c6 + "," + c7 + "," + c8 + "," + c9 + "," + c10 + "," + c11 + "," + c12 + "," + c13 + "," + c14 + "," + c15 + "," + c16 + "," + c17 + "," + c18 + "," + c19 + "," + c20 + "," + c21);

                                            }

                                            if (rowIndex == 3)
                                            {
                                                try { c1 = reader.GetString(0); } catch (Exception ex) { c1 = reader.GetDouble(0).ToString(); }
                                                try { c2 = reader.GetString(1); } catch (Exception ex) { c2 = reader.GetDouble(1).ToString(); }
                                                c2 = "\"" + c2 + "\"";

                                                file.WriteLine(c1 + "," + c2);
                                            }

                                            // From row 4 on, the first cell decides how the row is
                                            // rebuilt. Each matching branch writes one line, and a
                                            // row that matches no branch writes nothing.
                                            if (rowIndex >= 4)
                                            {
                                                // The record code is written unquoted, for example D
                                                // rather than "D".
                                                try { c1 = reader.GetString(0); } catch (Exception ex) { c1 = reader.GetDouble(0).ToString(); }
                                                if (c1 == "D")
                                                {
                                                    // The Nth D row is paired with the Nth list entry,
                                                    // since the load adds one entry per D block in file
                                                    // order.
                                                    packageIndex++;
                                                    var singlePackage = dataSourceList[packageIndex];
                                                    // House number and container reference come from the
                                                    // grid, so edits there replace the file's columns 1
                                                    // and 2. Columns 3 to 20 are copied from the file.
                                                    c2 = "\"" + singlePackage.AirWayBill + "\"";
                                                    c3 = "\"" + singlePackage.Ctn_reference + "\"";
                                                    try { c4 = reader.GetString(3); } catch (Exception ex) { c4 = reader.GetDouble(3).ToString(); }
                                                    c4 = "\"" + c4 + "\"";
                                                    
                                                    try { c5 = reader.GetString(4); } catch (Exception ex) { c5 = reader.GetDouble(4).ToString(); }
                                                    c5 = "\"" + c5 + "\"";
                                                    try { c6 = reader.GetString(5); } catch (Exception ex) { c6 = reader.GetDouble(5).ToString(); }
                                                    c6 = "\"" + c6 + "\"";
                                                    try { c7 = reader.GetString(6); } catch (Exception ex) { c7 = reader.GetDouble(6).ToString(); }
                                                    c7 = "\"" + c7 + "\"";
                                                    try { c8 = reader.GetString(7); } catch (Exception ex) { c8 = reader.GetDouble(7).ToString(); }
                                                    c8 = "\"" + c8 + "\"";
                                                    try { c9 = reader.GetString(8); } catch (Exception ex) { c9 = reader.GetDouble(8).ToString(); }
                                                    c9 = "\"" + c9 + "\"";
                                                    try { c10 = reader.GetString(9); } catch (Exception ex) { c10 = reader.GetDouble(9).ToString(); }
                                                    c10 = "\"" + c10 + "\"";
                                                    try { c11 = reader.GetString(10); } catch (Exception ex) { c11 = reader.GetDouble(10).ToString(); }
                                                    c11 = "\"" + c11 + "\"";
                                                    try { c12 = reader.GetString(11); } catch (Exception ex) { c12 = reader.GetDouble(11).ToString(); }
                                                    c12 = "\"" + c12 + "\"";
                                                    try { c13 = reader.GetString(12); } catch (Exception ex) { c13 = reader.GetDouble(12).ToString(); }
                                                    c13 = "\"" + c13 + "\"";
                                                    try { c14 = reader.GetString(13); } catch (Exception ex) { c14 = reader.GetDouble(13).ToString(); }
                                                    c14 = "\"" + c14 + "\"";
                                                    try { c15 = reader.GetString(14); } catch (Exception ex) { c15 = reader.GetDouble(14).ToString(); }
                                                    c15 = "\"" + c15 + "\"";
                                                    try { c16 = reader.GetString(15); } catch (Exception ex) { c16 = reader.GetDouble(15).ToString(); }
                                                    c16 = "\"" + c16 + "\"";
                                                    try { c17 = reader.GetString(16); } catch (Exception ex) { c17 = reader.GetDouble(16).ToString(); }
                                                    c17 = "\"" + c17 + "\"";
                                                    try { c18 = reader.GetString(17); } catch (Exception ex) { c18 = reader.GetDouble(17).ToString(); }
                                                    c18 = "\"" + c18 + "\"";
                                                    try { c19 = reader.GetString(18); } catch (Exception ex) { c19 = reader.GetDouble(18).ToString(); }
                                                    c19 = "\"" + c19 + "\"";
                                                    try { c20 = reader.GetString(19); } catch (Exception ex) { c20 = reader.GetDouble(19).ToString(); }
                                                    c20 = "\"" + c20 + "\"";
                                                    try { c21 = reader.GetString(20); } catch (Exception ex) { c21 = reader.GetDouble(20).ToString(); }
                                                    c21 = "\"" + c21 + "\"";

                                                    file.WriteLine(c1 + "," + c2 + "," + c3 + "," + c4 + "," + c5 + "," + c6 + "," + c7 + "," + c8 + "," + c9 + "," + c10 + "," + c11 + "," + c12 + "," + c13 + "," + c14 + "," + c15 + "," + c16 + "," + c17 + "," + c18 + "," + c19 + "," + c20 + "," + c21);
                                                }
                                                // Rebuilds a party row from the package of the
                                                // latest D row. An E row before any D row indexes -1
                                                // and throws, as do the G, H, Z, 8, F and L
                                                // branches.
                                                if (c1 == "E")
                                                {
                                                    var singlePackage = dataSourceList[packageIndex];
                                                    try { c2 = reader.GetString(1); } catch (Exception ex) { c2 = reader.GetDouble(1).ToString(); }
                                                    string toCompareWith = c2;
                                                    c2 = "\"" + c2 + "\"";

                                                    try { c3 = reader.GetString(2); } catch (Exception ex) { c3 = reader.GetDouble(2).ToString(); }
                                                    c3 = "\"" + c3 + "\"";
                                                    try { c4 = reader.GetString(3); } catch (Exception ex) { c4 = reader.GetDouble(3).ToString(); }
                                                    // Columns 3 and 4 take the name and address of the
                                                    // party named in column 1. For a NOTIFY row, Notify
                                                    // and NotifyAddress replace the file's values, and
                                                    // an unknown party gets empty quoted fields.
                                                    c4 = "\"" + (toCompareWith == "CONSIGNEE"? singlePackage.FullName : (toCompareWith == "NOTIFY" ? singlePackage.Notify : (toCompareWith == "SHIPPER" ? singlePackage.Exporter : "")))  + "\"";
                                                    try { c5 = reader.GetString(4); } catch (Exception ex) { c5 = reader.GetDouble(4).ToString(); }
                                                    c5 = "\"" + (toCompareWith == "CONSIGNEE" ? singlePackage.CustomerAddress : (toCompareWith == "NOTIFY" ? singlePackage.NotifyAddress : (toCompareWith == "SHIPPER" ? singlePackage.ExporterAddress : "")))  + "\"";
                                                    // Column 5 is written without quotes, unlike the
                                                    // fields around it.
                                                    try { c6 = reader.GetString(5); } catch (Exception ex) { c6 = reader.GetDouble(5).ToString(); }
                                                    try { c7 = reader.GetString(6); } catch (Exception ex) { c7 = reader.GetDouble(6).ToString(); }
                                                    c7 = "\"" + c7 + "\"";
                                                    try { c8 = reader.GetString(7); } catch (Exception ex) { c8 = reader.GetDouble(7).ToString(); }
                                                    c8 = "\"" + c8 + "\"";
                                                    try { c9 = reader.GetString(8); } catch (Exception ex) { c9 = reader.GetDouble(8).ToString(); }
                                                    c9 = "\"" + c9 + "\"";
                                                    try { c10 = reader.GetString(9); } catch (Exception ex) { c10 = reader.GetDouble(9).ToString(); }
                                                    c10 = "\"" + c10 + "\"";
                                                    try { c11 = reader.GetString(10); } catch (Exception ex) { c11 = reader.GetDouble(10).ToString(); }
                                                    c11 = "\"" + c11 + "\"";

                                                    file.WriteLine(c1 + "," + c2 + "," + c3 + "," + c4 + "," + c5 + "," + c6 + "," + c7 + "," + c8 + "," + c9 + "," + c10 + "," + c11);
                                                }
                                                // Only column 1 changes: the grid's shipping marks
                                                // replace the file's.
                                                if (c1 == "G")
                                                {
                                                    var singlePackage = dataSourceList[packageIndex];
                                                    try { c1 = reader.GetString(0); } catch (Exception ex) { c1 = reader.GetDouble(0).ToString(); }
                                                    try { c2 = reader.GetString(1); } catch (Exception ex) { c2 = reader.GetDouble(1).ToString(); }
                                                    c2 = "\"" + singlePackage.ShippingMarks + "\"";

                                                    file.WriteLine(c1 + "," + c2);
                                                }
                                                // Copied as their first two cells. The comparison is
                                                // on text, so a code cell holding the number 8
                                                // matches through its ToString form.
                                                if (c1 == "H" || c1 == "Z" || c1 == "8")
                                                {
                                                    var singlePackage = dataSourceList[packageIndex];
                                                    try { c1 = reader.GetString(0); } catch (Exception ex) { c1 = reader.GetDouble(0).ToString(); }
                                                    try { c2 = reader.GetString(1); } catch (Exception ex) { c2 = reader.GetDouble(1).ToString(); }
                                                    c2 = "\"" +c2 + "\"";

                                                    file.WriteLine(c1 + "," + c2);
                                                }
                                                // Rebuilds a goods row from the grid's package type,
                                                // count, gross mass, volume and description. The
                                                // other columns are copied from the file, and the
                                                // shipping marks are appended as a 22nd field.
                                                if (c1 == "F")
                                                {
                                                    var singlePackage = dataSourceList[packageIndex];
                                                    try { c1 = reader.GetString(0); } catch (Exception ex) { c1 = reader.GetDouble(0).ToString(); }
                                                    try { c2 = reader.GetString(1); } catch (Exception ex) { c2 = reader.GetDouble(1).ToString(); }
                                                    c2 = "\"" + c2 + "\"";
                                                    try { c3 = reader.GetString(2); } catch (Exception ex) { c3 = reader.GetDouble(2).ToString(); }
                                                    c3 = "\"" + c3 + "\"";
                                                    // Package type, count and weight (columns 3, 5 and
                                                    // 6) come from the grid. Columns 1, 2, 4 and 7 are
                                                    // copied from the file.
                                                    c4 = "\"" + singlePackage.PackageType + "\"";
                                                    try { c5 = reader.GetString(4); } catch (Exception ex) { c5 = reader.GetDouble(4).ToString(); }
                                                    c5 = "\"" + c5 + "\"";
                                                    c6 = "\"" + singlePackage.NumberOfPackages + "\"";
                                                    // Weight goes through double.ToString in the current
                                                    // culture, so a weight of 12.5 is written as "12.5"
                                                    // where a period is the decimal separator.
                                                    c7 = "\"" + singlePackage.FreightWeight.ToString() + "\"";
                                                    try { c8 = reader.GetString(7); } catch (Exception ex) { c8 = reader.GetDouble(7).ToString(); }
                                                    c8 = "\"" + c8 + "\"";
                                                    // A volume left as loaded keeps the file's value. An
                                                    // edited one is the cubic-meter value times 35.5,
                                                    // rounded to two places, so 2.50 is written as 88.75.
                                                    decimal _tempV = 0;
                                                    try { _tempV = (decimal)reader.GetDouble(8); } catch { _tempV = decimal.Parse(reader.GetString(8)); }
                                                    c9 = "\"" + (Math.Round(_tempV / (decimal)35.5, 2) == singlePackage.VolumeCubicMeter ? _tempV : Math.Round(singlePackage.VolumeCubicMeter * (decimal)35.5, 2)).ToString() + "\"";
                                                    try { c10 = reader.GetString(9); } catch (Exception ex) { c10 = reader.GetDouble(9).ToString(); }
                                                    c10 = "\"" + c10 + "\"";
                                                    // The description in column 10 comes from the grid.
                                                    // Columns 11 to 20 are copied.
                                                    c11 = "\"" + singlePackage.Description + "\"";
                                                    try { c12 = reader.GetString(11); } catch (Exception ex) { c12 = reader.GetDouble(11).ToString(); }
                                                    c12 = "\"" + c12 + "\"";
                                                    try { c13 = reader.GetString(12); } catch (Exception ex) { c13 = reader.GetDouble(12).ToString(); }
                                                    c13 = "\"" + c13 + "\"";
                                                    try { c14 = reader.GetString(13); } catch (Exception ex) { c14 = reader.GetDouble(13).ToString(); }
                                                    c14 = "\"" + c14 + "\"";
                                                    try { c15 = reader.GetString(14); } catch (Exception ex) { c15 = reader.GetDouble(14).ToString(); }
                                                    c15 = "\"" + c15 + "\"";
                                                    try { c16 = reader.GetString(15); } catch (Exception ex) { c16 = reader.GetDouble(15).ToString(); }
                                                    c16 = "\"" + c16 + "\"";
                                                    try { c17 = reader.GetString(16); } catch (Exception ex) { c17 = reader.GetDouble(16).ToString(); }
                                                    c17 = "\"" + c17 + "\"";
                                                    try { c18 = reader.GetString(17); } catch (Exception ex) { c18 = reader.GetDouble(17).ToString(); }
                                                    c18 = "\"" + c18 + "\"";
                                                    try { c19 = reader.GetString(18); } catch (Exception ex) { c19 = reader.GetDouble(18).ToString(); }
                                                    c19 = "\"" + c19 + "\"";
                                                    try { c20 = reader.GetString(19); } catch (Exception ex) { c20 = reader.GetDouble(19).ToString(); }
                                                    c20 = "\"" + c20 + "\"";
                                                    try { c21 = reader.GetString(20); } catch (Exception ex) { c21 = reader.GetDouble(20).ToString(); }
                                                    c21 = "\"" + c21 + "\"";
                                                    // The shipping marks come from the same package as
                                                    // the G row, so a G edit in the grid appears on both
                                                    // lines.
                                                    toBeSavedString = "\"" + singlePackage.ShippingMarks + "\"";

                                                    file.WriteLine(c1 + "," + c2 + "," + c3 + "," + c4 + "," + c5 + "," + c6 + "," + c7 + "," + c8 + "," + c9 + "," + c10 + "," + c11 + "," + c12 + "," + c13 + "," + c14 + "," + c15 + "," + c16 + "," + c17 + "," + c18 + "," + c19 + "," + c20 + "," + c21 + "," + toBeSavedString);
                                                }
                                                // Rebuilds a charge row. For TFR, columns 4 and 5
                                                // take the grid's freight value and currency, and
                                                // the PC indicator fills both columns 6 and 7. For
                                                // C78X07, those columns are copied from the file.
                                                // Any other code gets empty quoted fields. Columns 1
                                                // to 3 and 8 always come from the file, so grid
                                                // edits to customs values do not reach this output.
                                                if (c1 == "L")
                                                {
                                                    var singlePackage = dataSourceList[packageIndex];
                                                    try { c2 = reader.GetString(1); } catch (Exception ex) { c2 = reader.GetDouble(1).ToString(); }
                                                    string toCompareWith = c2;
                                                    c2 = "\"" + c2 + "\"";

                                                    try { c3 = reader.GetString(2); } catch (Exception ex) { c3 = reader.GetDouble(2).ToString(); }
                                                    c3 = "\"" + c3 + "\"";
                                                    try { c4 = reader.GetString(3); } catch (Exception ex) { c4 = reader.GetDouble(3).ToString(); }
                                                    c4 = "\"" + c4 + "\"";
                                                    try { c5 = reader.GetString(4); } catch (Exception ex) { c5 = reader.GetDouble(4).ToString(); }
                                                    // Value is a decimal, so a freight value of 150
                                                    // loaded from a numeric cell is written as "150".
                                                    c5 = "\"" + (toCompareWith == "TFR" ? singlePackage.Value.ToString() : (toCompareWith == "C78X07" ? c5 : "")) + "\"";
                                                    try { c6 = reader.GetString(5); } catch (Exception ex) { c6 = reader.GetDouble(5).ToString(); }
                                                    c6 = "\"" + (toCompareWith == "TFR" ? singlePackage.FreightCurrency : (toCompareWith == "C78X07" ? c6 : "")) + "\"";
                                                    try { c7 = reader.GetString(6); } catch (Exception ex) { c7 = reader.GetDouble(6).ToString(); }
                                                    c7 = "\"" + (toCompareWith == "TFR" ? singlePackage.PCIndicator : (toCompareWith == "C78X07" ? c7 : "")) + "\"";
                                                    try { c8 = reader.GetString(7); } catch (Exception ex) { c8 = reader.GetDouble(7).ToString(); }
                                                    c8 = "\"" + (toCompareWith == "TFR" ? singlePackage.PCIndicator : (toCompareWith == "C78X07" ? c8 : "")) + "\"";
                                                    try { c9 = reader.GetString(8); } catch (Exception ex) { c9 = reader.GetDouble(8).ToString(); }
                                                    c9 = "\"" + c9 + "\"";

                                                    file.WriteLine(c1 + "," + c2 + "," + c3 + "," + c4 + "," + c5 + "," + c6 + "," + c7 + "," + c8 + "," + c9);
                                                }
                                            }

                                            // Advanced for every row, including those not written,
                                            // so it keeps matching the row count the loader used.
                                            rowIndex++;

                                        }

                                    } while (reader.NextResult());
                                }

                            }
                        }
                    }

                }
            }
            catch (Exception ex) 
            {
                // The same message covers every failure, including file rows that no longer line
                // up with the loaded list.
                MessageBox.Show(" An Error Occured \n Make sure excel files is selected and grid is loaded!");
            }
        }

        /// <summary>
        /// Frees the component container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control, fills the fixed choice lists of the two combo boxes,
        /// and wires the button, dialog, grid and resize events to the handlers above. It runs
        /// before SetupGrid, so the grid has no columns at this point.
        /// </summary>
        private void InitializeComponent()
        {
            this.CustomOfficeLabel = new System.Windows.Forms.Label();
            this.CustomOfficeComboBox = new System.Windows.Forms.ComboBox();
            this.FlightNumberLabel = new System.Windows.Forms.Label();
            this.FlightNumberTextBox = new System.Windows.Forms.TextBox();
            this.DepartureDateLabel = new System.Windows.Forms.Label();
            this.DepartureDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.MasterWayBillNumberTextBox = new System.Windows.Forms.TextBox();
            this.MasterWayBillNumberLabel = new System.Windows.Forms.Label();
            this.VessleCodeComboBox = new System.Windows.Forms.ComboBox();
            this.VessleCodeLabel = new System.Windows.Forms.Label();
            this.ExcelDocumentTextBox = new System.Windows.Forms.TextBox();
            this.ExcelDocumentLabel = new System.Windows.Forms.Label();
            this.ExcelDocumentButton = new System.Windows.Forms.Button();
            this.openExcelFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.XMLButton = new System.Windows.Forms.Button();
            this.ExcelDocumentError = new System.Windows.Forms.Label();
            this.CustomOfficeError = new System.Windows.Forms.Label();
            this.FlightNumberError = new System.Windows.Forms.Label();
            this.MasterWaybillError = new System.Windows.Forms.Label();
            this.VessleCodeError = new System.Windows.Forms.Label();
            this.DegroupageTypeCodeError = new System.Windows.Forms.Label();
            this.DegroupageTypeCodeTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LoadExcelDataButton = new System.Windows.Forms.Button();
            this.MainDataGridView = new System.Windows.Forms.DataGridView();
            this.LoadedPackagesError = new System.Windows.Forms.Label();
            this.EDIButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataGridView)).BeginInit();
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
            // FlightNumberLabel
            // 
            this.FlightNumberLabel.AutoSize = true;
            this.FlightNumberLabel.Location = new System.Drawing.Point(415, 22);
            this.FlightNumberLabel.Name = "FlightNumberLabel";
            this.FlightNumberLabel.Size = new System.Drawing.Size(53, 13);
            this.FlightNumberLabel.TabIndex = 4;
            this.FlightNumberLabel.Text = "Voyage #";
            // 
            // FlightNumberTextBox
            // 
            this.FlightNumberTextBox.Location = new System.Drawing.Point(418, 38);
            this.FlightNumberTextBox.Name = "FlightNumberTextBox";
            this.FlightNumberTextBox.Size = new System.Drawing.Size(90, 20);
            this.FlightNumberTextBox.TabIndex = 4;
            // 
            // DepartureDateLabel
            // 
            this.DepartureDateLabel.AutoSize = true;
            this.DepartureDateLabel.Location = new System.Drawing.Point(147, 21);
            this.DepartureDateLabel.Name = "DepartureDateLabel";
            this.DepartureDateLabel.Size = new System.Drawing.Size(80, 13);
            this.DepartureDateLabel.TabIndex = 6;
            this.DepartureDateLabel.Text = "Departure Date";
            // 
            // DepartureDateTimePicker
            // 
            this.DepartureDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DepartureDateTimePicker.Location = new System.Drawing.Point(150, 38);
            this.DepartureDateTimePicker.Name = "DepartureDateTimePicker";
            this.DepartureDateTimePicker.Size = new System.Drawing.Size(90, 20);
            this.DepartureDateTimePicker.TabIndex = 2;
            // 
            // MasterWayBillNumberTextBox
            // 
            this.MasterWayBillNumberTextBox.Location = new System.Drawing.Point(31, 89);
            this.MasterWayBillNumberTextBox.Name = "MasterWayBillNumberTextBox";
            this.MasterWayBillNumberTextBox.Size = new System.Drawing.Size(90, 20);
            this.MasterWayBillNumberTextBox.TabIndex = 5;
            // 
            // MasterWayBillNumberLabel
            // 
            this.MasterWayBillNumberLabel.AutoSize = true;
            this.MasterWayBillNumberLabel.Location = new System.Drawing.Point(28, 73);
            this.MasterWayBillNumberLabel.Name = "MasterWayBillNumberLabel";
            this.MasterWayBillNumberLabel.Size = new System.Drawing.Size(86, 13);
            this.MasterWayBillNumberLabel.TabIndex = 8;
            this.MasterWayBillNumberLabel.Text = "Master Waybill #";
            // 
            // VessleCodeComboBox
            // 
            this.VessleCodeComboBox.FormattingEnabled = true;
            this.VessleCodeComboBox.Items.AddRange(new object[] {
            "USMIA"});
            this.VessleCodeComboBox.Location = new System.Drawing.Point(150, 89);
            this.VessleCodeComboBox.Name = "VessleCodeComboBox";
            this.VessleCodeComboBox.Size = new System.Drawing.Size(90, 21);
            this.VessleCodeComboBox.TabIndex = 6;
            // 
            // VessleCodeLabel
            // 
            this.VessleCodeLabel.AutoSize = true;
            this.VessleCodeLabel.Location = new System.Drawing.Point(147, 73);
            this.VessleCodeLabel.Name = "VessleCodeLabel";
            this.VessleCodeLabel.Size = new System.Drawing.Size(66, 13);
            this.VessleCodeLabel.TabIndex = 10;
            this.VessleCodeLabel.Text = "Vessle Code";
            // 
            // ExcelDocumentTextBox
            // 
            this.ExcelDocumentTextBox.Location = new System.Drawing.Point(278, 89);
            this.ExcelDocumentTextBox.Name = "ExcelDocumentTextBox";
            this.ExcelDocumentTextBox.Size = new System.Drawing.Size(230, 20);
            this.ExcelDocumentTextBox.TabIndex = 7;
            // 
            // ExcelDocumentLabel
            // 
            this.ExcelDocumentLabel.AutoSize = true;
            this.ExcelDocumentLabel.Location = new System.Drawing.Point(275, 73);
            this.ExcelDocumentLabel.Name = "ExcelDocumentLabel";
            this.ExcelDocumentLabel.Size = new System.Drawing.Size(85, 13);
            this.ExcelDocumentLabel.TabIndex = 24;
            this.ExcelDocumentLabel.Text = "Excel Document";
            // 
            // ExcelDocumentButton
            // 
            this.ExcelDocumentButton.Location = new System.Drawing.Point(514, 88);
            this.ExcelDocumentButton.Name = "ExcelDocumentButton";
            this.ExcelDocumentButton.Size = new System.Drawing.Size(24, 23);
            this.ExcelDocumentButton.TabIndex = 8;
            this.ExcelDocumentButton.Text = "...";
            this.ExcelDocumentButton.UseVisualStyleBackColor = true;
            this.ExcelDocumentButton.Click += new System.EventHandler(this.ExcelDocumentButton_Click);
            // 
            // openExcelFileDialog
            // 
            this.openExcelFileDialog.Filter = "Excel Files|*.xls;*.xlsx";
            this.openExcelFileDialog.ShowReadOnly = true;
            this.openExcelFileDialog.SupportMultiDottedExtensions = true;
            this.openExcelFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openExcelFileDialog_FileOk);
            // 
            // XMLButton
            // 
            this.XMLButton.Location = new System.Drawing.Point(30, 642);
            this.XMLButton.Name = "XMLButton";
            this.XMLButton.Size = new System.Drawing.Size(183, 23);
            this.XMLButton.TabIndex = 10;
            this.XMLButton.Text = "Generate ASYCUDA/PCS XML";
            this.XMLButton.UseVisualStyleBackColor = true;
            this.XMLButton.Click += new System.EventHandler(this.XMLButton_Click);
            // 
            // ExcelDocumentError
            // 
            this.ExcelDocumentError.AutoSize = true;
            this.ExcelDocumentError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExcelDocumentError.ForeColor = System.Drawing.Color.Red;
            this.ExcelDocumentError.Location = new System.Drawing.Point(259, 88);
            this.ExcelDocumentError.Name = "ExcelDocumentError";
            this.ExcelDocumentError.Size = new System.Drawing.Size(16, 20);
            this.ExcelDocumentError.TabIndex = 25;
            this.ExcelDocumentError.Text = "*";
            this.ExcelDocumentError.Visible = false;
            // 
            // CustomOfficeError
            // 
            this.CustomOfficeError.AutoSize = true;
            this.CustomOfficeError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomOfficeError.ForeColor = System.Drawing.Color.Red;
            this.CustomOfficeError.Location = new System.Drawing.Point(11, 35);
            this.CustomOfficeError.Name = "CustomOfficeError";
            this.CustomOfficeError.Size = new System.Drawing.Size(16, 20);
            this.CustomOfficeError.TabIndex = 26;
            this.CustomOfficeError.Text = "*";
            this.CustomOfficeError.Visible = false;
            // 
            // FlightNumberError
            // 
            this.FlightNumberError.AutoSize = true;
            this.FlightNumberError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightNumberError.ForeColor = System.Drawing.Color.Red;
            this.FlightNumberError.Location = new System.Drawing.Point(399, 36);
            this.FlightNumberError.Name = "FlightNumberError";
            this.FlightNumberError.Size = new System.Drawing.Size(16, 20);
            this.FlightNumberError.TabIndex = 28;
            this.FlightNumberError.Text = "*";
            this.FlightNumberError.Visible = false;
            // 
            // MasterWaybillError
            // 
            this.MasterWaybillError.AutoSize = true;
            this.MasterWaybillError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MasterWaybillError.ForeColor = System.Drawing.Color.Red;
            this.MasterWaybillError.Location = new System.Drawing.Point(12, 87);
            this.MasterWaybillError.Name = "MasterWaybillError";
            this.MasterWaybillError.Size = new System.Drawing.Size(16, 20);
            this.MasterWaybillError.TabIndex = 30;
            this.MasterWaybillError.Text = "*";
            this.MasterWaybillError.Visible = false;
            // 
            // VessleCodeError
            // 
            this.VessleCodeError.AutoSize = true;
            this.VessleCodeError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VessleCodeError.ForeColor = System.Drawing.Color.Red;
            this.VessleCodeError.Location = new System.Drawing.Point(131, 87);
            this.VessleCodeError.Name = "VessleCodeError";
            this.VessleCodeError.Size = new System.Drawing.Size(16, 20);
            this.VessleCodeError.TabIndex = 31;
            this.VessleCodeError.Text = "*";
            this.VessleCodeError.Visible = false;
            // 
            // DegroupageTypeCodeError
            // 
            this.DegroupageTypeCodeError.AutoSize = true;
            this.DegroupageTypeCodeError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DegroupageTypeCodeError.ForeColor = System.Drawing.Color.Red;
            this.DegroupageTypeCodeError.Location = new System.Drawing.Point(259, 37);
            this.DegroupageTypeCodeError.Name = "DegroupageTypeCodeError";
            this.DegroupageTypeCodeError.Size = new System.Drawing.Size(16, 20);
            this.DegroupageTypeCodeError.TabIndex = 37;
            this.DegroupageTypeCodeError.Text = "*";
            this.DegroupageTypeCodeError.Visible = false;
            // 
            // DegroupageTypeCodeTextBox
            // 
            this.DegroupageTypeCodeTextBox.Location = new System.Drawing.Point(278, 39);
            this.DegroupageTypeCodeTextBox.Name = "DegroupageTypeCodeTextBox";
            this.DegroupageTypeCodeTextBox.Size = new System.Drawing.Size(90, 20);
            this.DegroupageTypeCodeTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(275, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Degroupage Type Code";
            // 
            // LoadExcelDataButton
            // 
            this.LoadExcelDataButton.Location = new System.Drawing.Point(544, 89);
            this.LoadExcelDataButton.Name = "LoadExcelDataButton";
            this.LoadExcelDataButton.Size = new System.Drawing.Size(130, 23);
            this.LoadExcelDataButton.TabIndex = 9;
            this.LoadExcelDataButton.Text = "Load Excel Data";
            this.LoadExcelDataButton.UseVisualStyleBackColor = true;
            this.LoadExcelDataButton.Click += new System.EventHandler(this.LoadExcelDataButton_Click);
            // 
            // MainDataGridView
            // 
            this.MainDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MainDataGridView.Location = new System.Drawing.Point(30, 130);
            this.MainDataGridView.Name = "MainDataGridView";
            this.MainDataGridView.Size = new System.Drawing.Size(775, 493);
            this.MainDataGridView.TabIndex = 39;
            this.MainDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainDataGridView_CellClick);
            this.MainDataGridView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainDataGridView_CellMouseUp);
            // 
            // LoadedPackagesError
            // 
            this.LoadedPackagesError.AutoSize = true;
            this.LoadedPackagesError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadedPackagesError.ForeColor = System.Drawing.Color.Red;
            this.LoadedPackagesError.Location = new System.Drawing.Point(11, 130);
            this.LoadedPackagesError.Name = "LoadedPackagesError";
            this.LoadedPackagesError.Size = new System.Drawing.Size(16, 20);
            this.LoadedPackagesError.TabIndex = 40;
            this.LoadedPackagesError.Text = "*";
            this.LoadedPackagesError.Visible = false;
            // 
            // EDIButton
            // 
            this.EDIButton.Location = new System.Drawing.Point(219, 642);
            this.EDIButton.Name = "EDIButton";
            this.EDIButton.Size = new System.Drawing.Size(183, 23);
            this.EDIButton.TabIndex = 41;
            this.EDIButton.Text = "Generate EDI File";
            this.EDIButton.UseVisualStyleBackColor = true;
            this.EDIButton.Click += new System.EventHandler(this.EDIButton_Click);
            // 
            // frmASYCUDAXMLRegFlo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 677);
            this.Controls.Add(this.EDIButton);
            this.Controls.Add(this.LoadedPackagesError);
            this.Controls.Add(this.MainDataGridView);
            this.Controls.Add(this.LoadExcelDataButton);
            this.Controls.Add(this.DegroupageTypeCodeError);
            this.Controls.Add(this.DegroupageTypeCodeTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.VessleCodeError);
            this.Controls.Add(this.MasterWaybillError);
            this.Controls.Add(this.FlightNumberError);
            this.Controls.Add(this.CustomOfficeError);
            this.Controls.Add(this.ExcelDocumentError);
            this.Controls.Add(this.XMLButton);
            this.Controls.Add(this.ExcelDocumentButton);
            this.Controls.Add(this.ExcelDocumentTextBox);
            this.Controls.Add(this.ExcelDocumentLabel);
            this.Controls.Add(this.VessleCodeComboBox);
            this.Controls.Add(this.VessleCodeLabel);
            this.Controls.Add(this.MasterWayBillNumberTextBox);
            this.Controls.Add(this.MasterWayBillNumberLabel);
            this.Controls.Add(this.DepartureDateTimePicker);
            this.Controls.Add(this.DepartureDateLabel);
            this.Controls.Add(this.FlightNumberTextBox);
            this.Controls.Add(this.FlightNumberLabel);
            this.Controls.Add(this.CustomOfficeComboBox);
            this.Controls.Add(this.CustomOfficeLabel);
            this.MinimumSize = new System.Drawing.Size(426, 391);
            this.Name = "frmASYCUDAXMLRegFlo";
            this.Text = " Regflo ASYCUDA/PCS XML/EDI";
            this.Resize += new System.EventHandler(this.frmASYCUDAXMLRegFlo_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
