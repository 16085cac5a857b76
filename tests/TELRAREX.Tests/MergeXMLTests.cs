/*
 * Merges up to four manifest files through the merge window and checks the result. Manifest builds
 * a minimal Awbolds document whose line numbers restart at 1, so the merged file shows whether
 * segments are renumbered. A slot naming a missing file and an empty first slot are the other
 * cases tested.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace TELRAREX.Tests
{
    public class MergeXMLTests
    {
        private static string Manifest(string reference, params string[] houses)
        {
            return "<Awbolds><Master_bol><Reference_number>" + reference + "</Reference_number></Master_bol>"
                + string.Concat(houses.Select((h, i) => "<Bol_segment><Bol_id><Bol_reference>" + h + "</Bol_reference><Line_number>" + (i + 1) + "</Line_number></Bol_id></Bol_segment>"))
                + "</Awbolds>";
        }

        [Fact]
        public void MergesSlotsInOrderWithContinuousLineNumbers()
        {
            string folder = TestFiles.NewFolder();
            string first = Path.Combine(folder, "first.xml");
            string second = Path.Combine(folder, "second.xml");
            string fourth = Path.Combine(folder, "fourth.xml");
            File.WriteAllText(first, Manifest("MAWB-1", "H1", "H2"));
            File.WriteAllText(second, Manifest("MAWB-2", "H3"));
            // The three files hold five houses in all: H1 and H2, then H3, then H4 and H5.
            File.WriteAllText(fourth, Manifest("MAWB-4", "H4", "H5"));
            string merged = Path.Combine(folder, "merged.xml");

            using (frmMergeXML form = new frmMergeXML())
            {
                form.Show();
                Dialogs.Find<TextBox>(form, "XML1").Text = first;
                Dialogs.Find<TextBox>(form, "XML2").Text = second;
                // Slot 3 names no file and is skipped.
                Dialogs.Find<TextBox>(form, "XML3").Text = Path.Combine(folder, "missing.xml");
                Dialogs.Find<TextBox>(form, "XML4").Text = fourth;
                Dialogs dialogs = Dialogs.Answer(merged, () => Dialogs.Find<Button>(form, "MergeXMLButton").PerformClick());
                // The suggested file name is the reference number of the first file's master.
                Assert.Equal(new[] { "MAWB-1" }, dialogs.SuggestedNames);
            }

            XmlDocument result = new XmlDocument();
            result.Load(merged);
            XmlNodeList segments = result.SelectNodes("/Awbolds/Bol_segment");
            Assert.Equal(new[] { "H1", "H2", "H3", "H4", "H5" }, segments.Cast<XmlNode>().Select(n => n.SelectSingleNode("Bol_id/Bol_reference").InnerText));
            // Numbering runs from 1 to 5 across the files, even though each input began again at
            // 1.
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, segments.Cast<XmlNode>().Select(n => n.SelectSingleNode("Bol_id/Line_number").InnerText));
            // The master reference comes from slot 1.
            Assert.Equal("MAWB-1", result.SelectSingleNode("/Awbolds/Master_bol/Reference_number").InnerText);
        }

        [Fact]
        public void WithoutTheFirstFileNothingIsSaved()
        {
            string folder = TestFiles.NewFolder();
            string second = Path.Combine(folder, "second.xml");
            File.WriteAllText(second, Manifest("MAWB-2", "H3"));
            string merged = Path.Combine(folder, "merged.xml");

            using (frmMergeXML form = new frmMergeXML())
            {
                form.Show();
                Dialogs.Find<TextBox>(form, "XML2").Text = second;
                // Slot 2 holds a valid file, but slot 1 is empty, and that alone stops the merge
                // before any save dialog.
                Dialogs dialogs = Dialogs.Answer(merged, () => Dialogs.Find<Button>(form, "MergeXMLButton").PerformClick());
                // The message must be the only modal window shown.
                Assert.StartsWith("The 1st ASYCUDA/PCS XML File was not found!", Assert.Single(dialogs.Messages));
                Assert.Empty(dialogs.SuggestedNames);
            }
            Assert.False(File.Exists(merged));
        }
    }
}
