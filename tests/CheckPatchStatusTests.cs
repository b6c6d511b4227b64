/*
 * Drives the Check Patch Status menu items through ToolTest.Click and compares the list box rows
 * and message box texts with fixed expectations. Each test first writes ROIScan-style and
 * OPUtil-style logs into the temp folder under the X_ names that the ToolTest constructor deletes,
 * so a log is present only when that test writes it. The Review Logs tests skip the Browse buttons
 * and set the dialog's two public fields directly.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OfficeSetupTroubleshooting.Tests
{
    /// <summary>The "Check Patch Status" tab: the Data and Operations menus and the list.</summary>
    public class CheckPatchStatusTests : ToolTest
    {
        /// <summary>
        /// Each section heading is three rows, a banner line, a titled line and a banner line
        /// again, which the tests expect before the KB rows and before the MSI rows.
        /// </summary>
        const string Banner = "++++++++++++++++++++++++++++++++++++";
        const string PatchA = "Baseline 'ProPlus' missing for patch '{11111111-2222-3333-4444-555555555555}'";
        const string PatchB = "Baseline 'ProPlus' missing for patch '{66666666-7777-8888-9999-000000000000}'";
        const string PatchC = "Baseline 'Visio' missing for patch '{12121212-3434-5656-7878-909090909090}'";
        const string Msi = "Local cached .msi appears to be missing: C:\\Windows\\Installer\\1a2b.msi";
        /// <summary>
        /// OPUtilA and OPUtilB name the same KB, so only the first of them is expected in the list.
        /// OPUtilC matches PatchC's patch code.
        /// </summary>
        const string OPUtilA = "{11111111-2222-3333-4444-555555555555} Security Update for Office (KB4018328)";
        const string OPUtilB = "{66666666-7777-8888-9999-000000000000} Update for Office (KB4018328) 32-Bit";
        const string OPUtilC = "{12121212-3434-5656-7878-909090909090} Update for Visio KB123456_x86";
        static readonly string[] MissingKBs = { Banner, "++++++++++++Missing KBs+++++++++++++", Banner };
        static readonly string[] MissingMsis = { Banner, "++++++++++Missing MSIs++++++++++++++", Banner };

        /// <summary>
        /// Writes the lines into the temp folder, replacing any earlier file of that name, and
        /// returns the full path so Review Logs tests can hand it to the dialog.
        /// </summary>
        static string WriteLog(string name, params string[] lines)
        {
            string path = Path.Combine(Temp, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void CheckRunsTheDetectionScriptsAndListsEachMissingKBOnce()
        {
            WriteLog("X_ROIScan.log", PatchA, PatchB, PatchC, Msi);
            WriteLog("X_OPUtil.log", OPUtilA, OPUtilB, OPUtilC);

            Click("checTheMissingPatchesAndMsiToolStripMenuItem");

            // Sorted because the order of the two cscript runs is not asserted, only that each
            // script ran once with /Quiet from the tool's folder.
            Assert.Equal(new[] { Folder + "/OPUtil_DetectOnly.vbs /Quiet", Folder + "/ROIScan.vbs /Quiet" },
                Log("cscript.log").OrderBy(line => line));
            // Expected rows: KB heading, OPUtilA and OPUtilC each with a trailing newline, MSI
            // heading, then the ROIScan line for the missing .msi. OPUtilB is left out because its
            // KB repeats OPUtilA's.
            Assert.Equal(MissingKBs.Concat(new[] { OPUtilA + "\n", OPUtilC + "\n" }).Concat(MissingMsis).Concat(new[] { Msi }),
                Items(Field<ListBox>("listBox1")));
        }

        [Fact]
        public void CheckWithOnlyOneLogFoundSaysNoMissingPatches()
        {
            WriteLog("X_ROIScan.log", PatchA, Msi);

            // With the OPUtil log absent, the only output expected is this one message box.
            Assert.Equal(new[] { "No missing patches detected" }, Click("checTheMissingPatchesAndMsiToolStripMenuItem"));
        }

        /// <summary>
        /// Cases: a missing patch plus a missing .msi; only a missing .msi, giving an empty KB
        /// section; only a missing patch, where the MSI section holds a single no-missing-patches
        /// row instead.
        /// </summary>
        [Theory]
        [InlineData(new[] { PatchA, Msi }, new[] { OPUtilA + "\n" }, new[] { Msi })]
        [InlineData(new[] { Msi }, new string[0], new[] { Msi })]
        [InlineData(new[] { PatchA }, new[] { OPUtilA + "\n" }, new[] { "WOW! No Missing Patches" })]
        public void ReviewLogsListsTheComparisonOfThePickedLogs(string[] roiScanLines, string[] kbs, string[] msis)
        {
            string roiScan = WriteLog("X_ROIScan.log", roiScanLines);
            string opUtil = WriteLog("X_OPUtil.log", OPUtilA);

            // The fill callback runs while ReviewLogs is open; Click then closes it with OK, so
            // Form1 reads these paths.
            Click("reviewLogsToolStripMenuItem", dialog =>
            {
                ((ReviewLogs)dialog).strROIScanFileName = roiScan;
                ((ReviewLogs)dialog).strOPUtilFileName = opUtil;
            });

            Assert.Equal(MissingKBs.Concat(kbs).Concat(MissingMsis).Concat(msis), Items(Field<ListBox>("listBox1")));
        }

        [Fact]
        public void ReviewLogsClosedWithNothingPickedAsksForBothLogs()
        {
            // Closing the dialog without setting either field leaves both empty, which should give
            // only this request.
            Assert.Equal(new[] { "PLEASE SELECT THE ROI SCAN FILE AND OPUTIL FILE" }, Click("reviewLogsToolStripMenuItem"));
        }

        [Fact]
        public void ClearDataEmptiesTheList()
        {
            Field<ListBox>("listBox1").Items.AddRange(new object[] { "one", "two" });

            Click("clearDataToolStripMenuItem");

            Assert.Empty(Field<ListBox>("listBox1").Items);
        }

        [Fact]
        public void SelectAllThenCopyPutsEveryRowOnTheClipboard()
        {
            ListBox list = Field<ListBox>("listBox1");
            list.Items.AddRange(new object[] { "one", "two", "three" });

            Click("selectAllToolStripMenuItem");
            Assert.Equal(3, list.SelectedItems.Count);

            // The clipboard gets the selected rows joined by newlines, and the message box shows
            // that same text after its first line.
            Assert.Equal(new[] { "Coped command to Clipboard\none\ntwo\nthree" }, Click("copyToolStripMenuItem"));
            Assert.Equal("one\ntwo\nthree", Clipboard.GetText());
        }

        [Fact]
        public void CopyWithNothingSelectedReportsNoCopy()
        {
            // Seeding the clipboard shows that Copy with no selection still changes it: the text
            // read back afterwards is expected to be empty.
            Clipboard.SetText("before");
            Field<ListBox>("listBox1").Items.Add("one");

            string message = Assert.Single(Click("copyToolStripMenuItem"));

            Assert.DoesNotContain("Coped", message);
            Assert.Equal("", Clipboard.GetText());
        }
    }
}
