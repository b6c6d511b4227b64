using System.IO;
using System.Windows.Forms;
using Xunit;

namespace OfficeSetupTroubleshooting.Tests
{
    /// <summary>The "Check Patch Status" tab: the Data and Operations menus and the list.</summary>
    public class CheckPatchStatusTests : ToolTest
    {
        const string Banner = "++++++++++++++++++++++++++++++++++++";

        static string WriteLog(string name, params string[] lines)
        {
            string path = Path.Combine(Temp, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void ReviewLogsListsTheMissingKBs()
        {
            string roiScan = WriteLog("X_ROIScan.log",
                "Baseline 'Office16' missing for patch '{11111111-2222-3333-4444-555555555555}'",
                "Local cached .msi appears to be missing: C:\\Windows\\Installer\\1a2b.msi");
            string opUtil = WriteLog("X_OPUtil.log",
                "{11111111-2222-3333-4444-555555555555} Security Update for Office (KB4018328)");

            Click("reviewLogsToolStripMenuItem", dialog =>
            {
                ((ReviewLogs)dialog).strROIScanFileName = roiScan;
                ((ReviewLogs)dialog).strOPUtilFileName = opUtil;
            });

            Assert.Equal(new[] { Banner, "++++++++++++Missing KBs+++++++++++++", Banner,
                "{11111111-2222-3333-4444-555555555555} Security Update for Office (KB4018328)\n",
                Banner, "++++++++++Missing MSIs++++++++++++++", Banner,
                "Local cached .msi appears to be missing: C:\\Windows\\Installer\\1a2b.msi" },
                Items(Field<ListBox>("listBox1")));
        }
    }
}
