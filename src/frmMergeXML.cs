/*
 * Collects up to ten XML file paths and merges them into one document. All ten browse buttons
 * share one open-file dialog, and ButtonIndex records which button opened it so that FileOk can
 * put the chosen path in the matching text box. The merge loads the first file as the target and
 * appends to its /Awbolds root every Bol_segment from files two to ten. It then renumbers the
 * segments' line numbers and offers to save the result, with the first file's master reference
 * number as the default name.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.ComponentModel;

namespace TELRAREX
{
    public partial class frmMergeXML : Form
    {
        /// <summary>
        /// Rebuilt on every merge click; MergeXML appends into it, so it must be loaded from the
        /// first file before MergeXML runs.
        /// </summary>
        private XmlDocument TargetXML;
        /// <summary>
        /// Written just before the dialog opens and read by openFileDialog_FileOk, which links the
        /// two handlers.
        /// </summary>
        public string ButtonIndex;
        public frmMergeXML()
        {
            InitializeComponent();
            // All ten buttons share one handler; only the button's Name tells them apart.
            XMLButton1.Click += new System.EventHandler(this.XMLButton_Click);
            XMLButton2.Click += new System.EventHandler(this.XMLButton_Click);
            XMLButton3.Click += new System.EventHandler(this.XMLButton_Click);
            XMLButton4.Click += new System.EventHandler(this.XMLButton_Click);
            XMLButton5.Click += new System.EventHandler(this.XMLButton_Click);
            XMLButton6.Click += new System.EventHandler(this.XMLButton_Click);
            XMLButton7.Click += new System.EventHandler(this.XMLButton_Click);
            XMLButton8.Click += new System.EventHandler(this.XMLButton_Click);
            XMLButton9.Click += new System.EventHandler(this.XMLButton_Click);
            XMLButton10.Click += new System.EventHandler(this.XMLButton_Click);

            MergeXMLButton.Click += new System.EventHandler(this.MergeXMLButton_Click);

        }
        private void XMLButton_Click(object sender, EventArgs e)
        {
            Button targetButton = (Button)sender;
            // Removing the prefix leaves the slot number, e.g. "XMLButton7" becomes "7", which
            // matches a case in openFileDialog_FileOk.
            this.ButtonIndex = targetButton.Name.Replace("XMLButton", "");
            openFileDialog.ShowDialog();
        }
        private void openFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any index outside "1" to "10" matches no case and changes no text box.
            switch (ButtonIndex)
            {
                case "1":
                    this.XML1.Text = openFileDialog.FileName;
                    break;
                case "2":
                    this.XML2.Text = openFileDialog.FileName;
                    break;
                case "3":
                    this.XML3.Text = openFileDialog.FileName;
                    break;
                case "4":
                    this.XML4.Text = openFileDialog.FileName;
                    break;
                case "5":
                    this.XML5.Text = openFileDialog.FileName;
                    break;
                case "6":
                    this.XML6.Text = openFileDialog.FileName;
                    break;
                case "7":
                    this.XML7.Text = openFileDialog.FileName;
                    break;
                case "8":
                    this.XML8.Text = openFileDialog.FileName;
                    break;
                case "9":
                    this.XML9.Text = openFileDialog.FileName;
                    break;
                case "10":
                    this.XML10.Text = openFileDialog.FileName;
                    break;
                default:
                    break;
            }
        }
        protected void MergeXMLButton_Click(object sender, EventArgs e)
        {
            // Used as the save name only until the first file loads, when it is replaced by that
            // file's reference number.
            string fileSave = "106-X";
            this.TargetXML = new XmlDocument();
            if (System.IO.File.Exists(XML1.Text))
            {
                this.TargetXML.Load(XML1.Text);
                fileSave = this.TargetXML.SelectSingleNode("/Awbolds/Master_bol/Reference_number").InnerText;
                // Empty or missing paths are skipped inside MergeXML. Call order decides where
                // each file's segments land, and so their line numbers.
                this.MergeXML(this.XML2.Text);
                this.MergeXML(this.XML3.Text);
                this.MergeXML(this.XML4.Text);
                this.MergeXML(this.XML5.Text);
                this.MergeXML(this.XML6.Text);
                this.MergeXML(this.XML7.Text);
                this.MergeXML(this.XML8.Text);
                this.MergeXML(this.XML9.Text);
                this.MergeXML(this.XML10.Text);
                
	            // Renumbering comes after all merges so that numbers run on across files. For
	            // example, two segments in the first file and three from the second become 1 to 5
	            // in document order.
	            XmlNodeList xmlNodeList = TargetXML.SelectNodes("/Awbolds/Bol_segment");
	            int i = 1;
	            foreach (XmlNode xmlNode in xmlNodeList)
	            {
		            xmlNode.SelectSingleNode("Bol_id/Line_number").InnerText = i.ToString();
		            i++;
	            }
            }
            else
            {
                // Without the first file there is no master to merge into, so nothing is saved.
                MessageBox.Show("The 1st ASYCUDA/PCS XML File was not found!\n\nSelect it and try again.");
                return;
            }
	        SaveFileDialog saveFileDialog = new SaveFileDialog();
	        saveFileDialog.Filter = "XML Files|*.xml";
	        saveFileDialog.FilterIndex = 2;
	        saveFileDialog.RestoreDirectory = true;
	        // Trim strips whitespace around the reference text so it does not end up in the file
	        // name.
	        saveFileDialog.FileName = fileSave.Trim();
	        if(saveFileDialog.ShowDialog() == DialogResult.OK)
	        {
		        if(saveFileDialog.FileName != "")
		        {	
			        this.TargetXML.Save(saveFileDialog.FileName);
		        }
	        } 
        }
        private void MergeXML(string XMLFilePath)
		{
			if(System.IO.File.Exists(XMLFilePath))
			{
				XmlDocument sourceXML = new XmlDocument();
				sourceXML.Load(XMLFilePath);
				XmlNodeList xmlNodeList = sourceXML.SelectNodes("/Awbolds/Bol_segment");
				
				foreach(XmlNode xmlNode in xmlNodeList)
				{
					// A node from another XmlDocument must be imported before AppendChild accepts
					// it; the deep import also copies all descendants.
					XmlNode newNode = this.TargetXML.ImportNode(xmlNode, true);
					TargetXML.SelectSingleNode("/Awbolds").AppendChild(newNode);
				}
			}
		}
    }
}
