/*
 * Main window of a Windows Forms utility: an MDI container whose menu opens the customs, manifest
 * and XML tool forms, most as child windows inside it and About and Settings as modal dialogs. On
 * load it checks a license file, which must decrypt to JSON whose machine ID matches the registry
 * MachineGuid that GetMachineID reads. If that check fails, a license dialog is shown, and the
 * check runs again when it closes. A second failure makes the window close itself as soon as it is
 * shown. LicenseValid and GetMachineID never throw: any error gives false or an empty ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TELRAREX
{
    public class frmParent : Form
    {
        private MenuStrip ManinMenuStrip;
        private ToolStripMenuItem customsToolStripMenuItem;
        private ToolStripMenuItem CourierASYCUDAXMLToolStripMenuItem;
        private ToolStripMenuItem HouseAWBToolStripMenuItem;
        private ToolStripMenuItem dutyCalculatorToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem generateXMLManifestToolStripMenuItem;
        private ToolStripMenuItem mergeXMLToolStripMenuItem;
        private ToolStripMenuItem mergeManifestToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem1;
        private ToolStripMenuItem regfloXMLToolStripMenuItem;
        private ToolStripMenuItem flattenTariffCodesToolStripMenuItem;
        /// <summary>
        /// Holds designer components and stays null unless the designer adds some, which is why
        /// Dispose checks it.
        /// </summary>
        private IContainer components = null;

        public frmParent()
        {
            InitializeComponent();
        }

        private void ManinMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Runs before the window is first shown, and ShowDialog blocks here until the license
        /// dialog closes.
        /// </summary>
        private void frmParent_Load(object sender, EventArgs e)
        {
            // Show License Form
            if (LicenseValid() == false)
            {
                frmLicense frmLicense = new frmLicense();
                // Subscribed before ShowDialog so the recheck runs when the dialog closes, however
                // it is closed.
                frmLicense.FormClosed += License_FormClosed;
                frmLicense.ShowDialog();
            }            
        }
        
        /// <summary>
        /// Rechecks the license file, so a file that became valid while the dialog was open lets
        /// the window stay.
        /// </summary>
        private void License_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (LicenseValid() == false)
            {
                // Still no valid license after the dialog, so this window closes. It closes once
                // it is shown, because the dialog runs inside Load, before the window is ready.
                Shown += (s, args) => Close();
            }
        }
        /// <summary>
        /// Reads MachineGuid under HKLM SOFTWARE\Microsoft\Cryptography in both the 64-bit and
        /// 32-bit registry views and upper-cases it. Because LicenseValid compares with ordinal
        /// equality, a license MachineID in lower case never matches.
        /// </summary>
        internal static string GetMachineID()
        {
            string Id = "";
            try
            {
                string machineGuid = string.Empty;
                string key64bit = string.Empty;
                RegistryKey localMachineX64View = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                RegistryKey localMachineX86View = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                RegistryKey rk64 = localMachineX64View.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography", RegistryKeyPermissionCheck.ReadSubTree);
                RegistryKey rk32 = localMachineX86View.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography", RegistryKeyPermissionCheck.ReadSubTree);
                // "default" is the fallback for a missing value and is treated below as no value.
                var t64 = rk64.GetValue("MachineGuid", "default");
                var t32 = rk32.GetValue("MachineGuid", "default");
                rk64.Close();
                rk32.Close();
                localMachineX64View.Close();
                localMachineX86View.Close();
                rk64.Dispose();
                rk32.Dispose();
                localMachineX64View.Dispose();
                localMachineX86View.Dispose();
                rk64 = null;
                rk32 = null;
                localMachineX64View = null;
                localMachineX86View = null;

                if (t64 != null && t64.ToString() != "default")
                {
                    Id = t64.ToString().ToUpper();
                }
                // Checked after the 64-bit value, so when both views hold a GUID the 32-bit one
                // wins. If neither holds one, the ID stays empty.
                if (t32 != null && t32.ToString() != "default")
                {
                    Id = t32.ToString().ToUpper();
                }
                return Id;
            }
            catch (Exception)
            {                
                // Any failure, such as OpenSubKey returning null for a missing key and the next
                // GetValue throwing, lands here. Id is still empty at that point, because it is
                // only set after every read has finished.
                return Id;
            }        
        }
        /// <summary>
        /// Returns true only when the license folder and file exist, the file text decrypts with
        /// AES into JSON for a License, and its MachineID equals GetMachineID() exactly. An
        /// exception from reading, decrypting or parsing leaves the result false.
        /// </summary>
        private bool LicenseValid()
        {
            bool returnValue = false;
            try
            {
                string MachineID = GetMachineID();
                bool exists = System.IO.Directory.Exists(@"C:\Users\Public\Documents\system\lic");
                if (exists)
                {
                    if (File.Exists(@"C:\Users\Public\Documents\system\lic\LIC"))
                    {
                        AES aes = new AES();
                        string strKey = File.ReadAllText(@"C:\Users\Public\Documents\system\lic\LIC");
                        string decLic = aes.Decrypt(strKey, "<LICENSE_DECRYPTION_KEY>");
                        License lic = Newtonsoft.Json.JsonConvert.DeserializeObject<License>(decLic);
                        if (lic != null && lic.MachineID == MachineID)
                        {
                            returnValue = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return returnValue;

        }

        /// <summary>
        /// Each click creates a new child instance, so repeated clicks open several House AWB
        /// windows inside this container.
        /// </summary>
        private void HouseAWBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHouseAWB frm = new frmHouseAWB();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Modal and not an MDI child, so it blocks the main window until it is closed.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout frmAbout = new frmAbout();
            frmAbout.ShowDialog();
        }

        private void dutyCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDutyCalculator frm = new frmDutyCalculator();
            frm.MdiParent = this;
            frm.Show();
        }

        private void generateXMLManifestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmASYCUDAXMLManifest frmCourierAsycudaXML = new frmASYCUDAXMLManifest();
            frmCourierAsycudaXML.MdiParent = this;
            frmCourierAsycudaXML.Show();
        }

        private void mergeXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMergeXML frmMergeXML = new frmMergeXML();
            frmMergeXML.MdiParent = this;
            frmMergeXML.Show();
        }

        private void mergeManifestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMergeManifest frmMergeManifest = new frmMergeManifest();
            frmMergeManifest.MdiParent = this;
            frmMergeManifest.Show();
        }

        private void settingsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Modal like About, so settings are changed while the main window waits.
            frmSettings frmSettings = new frmSettings();
            frmSettings.ShowDialog();
        }

        private void regfloXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmASYCUDAXMLRegFlo frmRegFlo = new frmASYCUDAXMLRegFlo();
            frmRegFlo.MdiParent = this;
            frmRegFlo.Show();
        }

        private void flattenTariffCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFlattenTarrifCodes frmFlattenTarrifCodes = new frmFlattenTarrifCodes();
            frmFlattenTarrifCodes.MdiParent = this;
            frmFlattenTarrifCodes.Show();
        }

        /// <summary>
        /// Frees designer components only on an explicit Dispose, not on the finalizer path, then
        /// lets Form release its own resources.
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
        /// Builds the Customs menu (the ASYCUDA/PCS submenu, House AWB, Duty Calculator and the
        /// hidden Flatten Tariff Codes item) and the Help menu (About, Settings). IsMdiContainer
        /// must be true for the MdiParent assignments in the click handlers to work. Load is wired
        /// to frmParent_Load here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParent));
            this.ManinMenuStrip = new System.Windows.Forms.MenuStrip();
            this.customsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CourierASYCUDAXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateXMLManifestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeManifestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regfloXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HouseAWBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dutyCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flattenTariffCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ManinMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ManinMenuStrip
            // 
            this.ManinMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customsToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.ManinMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.ManinMenuStrip.Name = "ManinMenuStrip";
            this.ManinMenuStrip.Size = new System.Drawing.Size(959, 24);
            this.ManinMenuStrip.TabIndex = 1;
            this.ManinMenuStrip.Text = "menuStrip1";
            this.ManinMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ManinMenuStrip_ItemClicked);
            // 
            // customsToolStripMenuItem
            // 
            this.customsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CourierASYCUDAXMLToolStripMenuItem,
            this.HouseAWBToolStripMenuItem,
            this.dutyCalculatorToolStripMenuItem,
            this.flattenTariffCodesToolStripMenuItem});
            this.customsToolStripMenuItem.Name = "customsToolStripMenuItem";
            this.customsToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.customsToolStripMenuItem.Text = "Customs";
            // 
            // CourierASYCUDAXMLToolStripMenuItem
            // 
            this.CourierASYCUDAXMLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generateXMLManifestToolStripMenuItem,
            this.mergeXMLToolStripMenuItem,
            this.mergeManifestToolStripMenuItem,
            this.regfloXMLToolStripMenuItem});
            this.CourierASYCUDAXMLToolStripMenuItem.Name = "CourierASYCUDAXMLToolStripMenuItem";
            this.CourierASYCUDAXMLToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.CourierASYCUDAXMLToolStripMenuItem.Text = "ASYCUDA/PCS";
            // 
            // generateXMLManifestToolStripMenuItem
            // 
            this.generateXMLManifestToolStripMenuItem.Name = "generateXMLManifestToolStripMenuItem";
            this.generateXMLManifestToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.generateXMLManifestToolStripMenuItem.Text = "Generate XML/Manifest";
            this.generateXMLManifestToolStripMenuItem.Click += new System.EventHandler(this.generateXMLManifestToolStripMenuItem_Click);
            // 
            // mergeXMLToolStripMenuItem
            // 
            this.mergeXMLToolStripMenuItem.Name = "mergeXMLToolStripMenuItem";
            this.mergeXMLToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.mergeXMLToolStripMenuItem.Text = "Merge XML";
            this.mergeXMLToolStripMenuItem.Click += new System.EventHandler(this.mergeXMLToolStripMenuItem_Click);
            // 
            // mergeManifestToolStripMenuItem
            // 
            this.mergeManifestToolStripMenuItem.Name = "mergeManifestToolStripMenuItem";
            this.mergeManifestToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.mergeManifestToolStripMenuItem.Text = "Merge Manifest";
            this.mergeManifestToolStripMenuItem.Click += new System.EventHandler(this.mergeManifestToolStripMenuItem_Click);
            // 
            // regfloXMLToolStripMenuItem
            // 
            this.regfloXMLToolStripMenuItem.Name = "regfloXMLToolStripMenuItem";
            this.regfloXMLToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.regfloXMLToolStripMenuItem.Text = "Regflo XML";
            this.regfloXMLToolStripMenuItem.Click += new System.EventHandler(this.regfloXMLToolStripMenuItem_Click);
            // 
            // HouseAWBToolStripMenuItem
            // 
            this.HouseAWBToolStripMenuItem.Name = "HouseAWBToolStripMenuItem";
            this.HouseAWBToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.HouseAWBToolStripMenuItem.Text = "House AWB";
            this.HouseAWBToolStripMenuItem.Click += new System.EventHandler(this.HouseAWBToolStripMenuItem_Click);
            // 
            // dutyCalculatorToolStripMenuItem
            // 
            this.dutyCalculatorToolStripMenuItem.Name = "dutyCalculatorToolStripMenuItem";
            this.dutyCalculatorToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dutyCalculatorToolStripMenuItem.Text = "Duty Calculator";
            this.dutyCalculatorToolStripMenuItem.Click += new System.EventHandler(this.dutyCalculatorToolStripMenuItem_Click);
            // 
            // flattenTariffCodesToolStripMenuItem
            // 
            this.flattenTariffCodesToolStripMenuItem.Name = "flattenTariffCodesToolStripMenuItem";
            this.flattenTariffCodesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.flattenTariffCodesToolStripMenuItem.Text = "Flatten Tariff Codes";
            this.flattenTariffCodesToolStripMenuItem.Visible = false;
            this.flattenTariffCodesToolStripMenuItem.Click += new System.EventHandler(this.flattenTariffCodesToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(12, 20);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.settingsToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem1
            // 
            this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
            this.settingsToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.settingsToolStripMenuItem1.Text = "Settings";
            this.settingsToolStripMenuItem1.Click += new System.EventHandler(this.settingsToolStripMenuItem1_Click);
            // 
            // frmParent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 572);
            this.Controls.Add(this.ManinMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.ManinMenuStrip;
            this.Name = "frmParent";
            this.Text = "Ixdeno Courier Utility";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmParent_Load);
            this.ManinMenuStrip.ResumeLayout(false);
            this.ManinMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    
}
