/*
 * Tests the Fix the Patches tab. Each action button should run a cscript command built from its
 * text box and then clear that box, while each Copy Command button should put the same command,
 * with the folder in quotes, on the clipboard and run nothing. Hint text or an empty box is
 * refused before any script runs. Uninstall input is checked in two stages around a warning box,
 * the reconcile and clean actions run only when confirmed, and the verbose logging buttons import
 * a .reg file from the tool's folder.
 */
using System.Windows.Forms;
using Xunit;

namespace OfficeSetupTroubleshooting.Tests
{
    /// <summary>The "Fix the Patches" tab: the script actions, their Copy Command buttons and the registry buttons.</summary>
    public class FixThePatchesTests : ToolTest
    {
        /// <summary>
        /// The space in this path shows the quoting difference: run commands append it bare, copied
        /// commands wrap it in double quotes.
        /// </summary>
        const string Location = "/srv/office installer";
        /// <summary>
        /// These texts, like an empty box, must be refused by the buttons that read the matching
        /// box.
        /// </summary>
        const string Hint = "Eg: \\\\server\\C$\\windows\\installer";
        const string CacheHint = "%userprofile%\\appdata\\Local\\Temp\\WIResiliency";
        const string PatchCode = "{11111111-2222-3333-4444-555555555555}";

        [Theory]
        [InlineData("btnRepairCache", "txtfilepath", "OPUtil.vbs /RepairCache /SRestoreLocation=", "Repari cache done")]
        [InlineData("btnApplyCache", "txtFilePathToApplyPatch", "OPUtil.vbs /ApplyPatch /SUpdateLocation=", "Apply cache done")]
        [InlineData("btninstallCachefromanotherserver", "txtFilePathToInstallFromCache", "WICollectFiles.vbs /RestoreLocation=", "Built installer cache")]
        public void ActionRunsItsScriptWithTheTypedFolder(string button, string box, string command, string done)
        {
            Field<TextBox>(box).Text = Location;

            // The button's completion message is expected to be its only message box.
            Assert.Equal(new[] { done }, Click(button));

            Assert.Equal(new[] { Folder + "/" + command + Location }, Log("cscript.log"));
            Assert.Equal("", Field<TextBox>(box).Text);
        }

        [Theory]
        [InlineData("btnRepairCache", "txtfilepath", Hint)]
        [InlineData("btnRepairCache", "txtfilepath", "")]
        [InlineData("btnApplyCache", "txtFilePathToApplyPatch", Hint)]
        [InlineData("btninstallCachefromanotherserver", "txtFilePathToInstallFromCache", CacheHint)]
        [InlineData("btnRepairCachecmd", "txtfilepath", Hint)]
        [InlineData("btnApplyPatchCmd", "txtFilePathToApplyPatch", Hint)]
        [InlineData("btnBuildInstallerCacheCmd", "txtFilePathToInstallFromCache", CacheHint)]
        public void ActionRefusesTheHintTextOrAnEmptyBox(string button, string box, string text)
        {
            Field<TextBox>(box).Text = text;

            // Only the start of the refusal message is fixed; either way cscript.log must stay
            // empty.
            Assert.StartsWith("Enter valid filepath", Assert.Single(Click(button)));

            Assert.Empty(Log("cscript.log"));
        }

        [Theory]
        [InlineData("btnRepairCachecmd", "txtfilepath", "OPUtil.vbs /RepairCache /SRestoreLocation=\"" + Location + "\"")]
        [InlineData("btnApplyPatchCmd", "txtFilePathToApplyPatch", "OPUtil.vbs /ApplyPatch /SUpdateLocation=\"" + Location + "\"")]
        [InlineData("btnBuildInstallerCacheCmd", "txtFilePathToInstallFromCache", "WICollectFiles.vbs /RestoreLocation=\"" + Location + "\"")]
        [InlineData("btnReConcilecmd", null, "OPUtil.vbs /ReconcileCache")]
        [InlineData("btnCleanCachecmd", null, "OPUtil.vbs /CleanCache")]
        public void CopyCommandPutsTheCommandOnTheClipboard(string button, string box, string command)
        {
            // Reconcile and Clean Cache copy fixed commands that read no box.
            if (box != null)
            {
                Field<TextBox>(box).Text = Location;
            }

            // The message box shows a fixed first line, a newline, then exactly the text put on
            // the clipboard.
            Assert.Equal(new[] { "Coped command to Clipboard\n" + command }, Click(button));

            Assert.Equal(command, Clipboard.GetText());
            Assert.Empty(Log("cscript.log"));
        }

        /// <summary>
        /// Worked cases: a trailing semicolon is dropped, so "KB123456;" becomes "=KB123456";
        /// lowercase "superseded" becomes " Superseded" after the equals sign. The copied command
        /// has two spaces after OPUtil.vbs, and the Superseded form also ends in a space.
        /// </summary>
        [Theory]
        [InlineData("KB123456;KB4018328", " /RemovePatch =KB123456;KB4018328", "OPUtil.vbs  /RemovePatch =KB123456;KB4018328")]
        [InlineData("KB123456;", " /RemovePatch =KB123456", "OPUtil.vbs  /RemovePatch =KB123456")]
        [InlineData(PatchCode, " /RemovePatch =" + PatchCode, "OPUtil.vbs  /RemovePatch =" + PatchCode)]
        [InlineData("superseded", " /RemovePatch = Superseded", "OPUtil.vbs  /RemovePatch = Superseded ")]
        public void UninstallPatchRunsOrCopiesTheRemovePatchSwitch(string patches, string switches, string command)
        {
            Field<TextBox>("txtuninstallpatch").Text = patches;

            // The warning box comes first, then the done box, both answered OK by Click.
            Assert.Equal(new[] { "You are about to uninstall patch", "Uninstalled Patch" }, Click("btnUninstallPatch"));
            Assert.Equal(new[] { Folder + "/OPUtil.vbs" + switches }, Log("cscript.log"));

            Click("btnUninstallPatchcmd");
            Assert.Equal(command, Clipboard.GetText());
        }

        /// <summary>
        /// False cases are refused at once with one message: the hint text, an empty box, and a KB
        /// mixed with a patch code. True cases (a five-digit KB, a dash, a file path) get past the
        /// first check, show the warning, then are refused by the second message.
        /// </summary>
        [Theory]
        [InlineData("Accepts KBxxxxxx;{PatchCode};<FullPath>;SUPERSEDED", false)]
        [InlineData("", false)]
        [InlineData("KB123456;" + PatchCode, false)]
        [InlineData("KB123456;KB12345", true)]
        [InlineData("KB-123456", true)]
        [InlineData("C:\\patches\\update.msp", true)]
        public void UninstallPatchRefusesWhatIsNotAKBListAPatchCodeOrSuperseded(string patches, bool warned)
        {
            Field<TextBox>("txtuninstallpatch").Text = patches;

            Assert.Equal(warned
                ? new[] { "You are about to uninstall patch", "Please enter the specified list of patches, separated by semicolons Accepts KBxxxxxx;{ PatchCode};< FullPath >; SUPERSEDED" }
                : new[] { "Please enter valid semicolon seperated KBxxxxxx; OR { PatchCode} OR SUPERSEDED" },
                Click("btnUninstallPatch"));

            Assert.Empty(Log("cscript.log"));
        }

        [Fact]
        public void UninstallPatchCancelledAtTheWarningRunsNothing()
        {
            Field<TextBox>("txtuninstallpatch").Text = "KB123456;";

            // The Cancel answer goes to the warning box, after which no further box and no script
            // run are expected.
            Assert.Equal(new[] { "You are about to uninstall patch" }, Click("btnUninstallPatch", null, DialogResult.Cancel));

            Assert.Empty(Log("cscript.log"));
        }

        [Theory]
        [InlineData("btnReconcile", "/ReconcileCache", "Unregistered missing patches")]
        [InlineData("btnCleancache", "/CleanCache", "Removed unreferenced patche files")]
        public void CacheActionRunsOnlyWhenConfirmed(string button, string switches, string done)
        {
            // Answered Cancel, the confirmation is the only box. Answered OK on the second click,
            // the second box carries the done text and the script runs once.
            Assert.Single(Click(button, null, DialogResult.Cancel));
            Assert.Empty(Log("cscript.log"));

            Assert.Equal(done, Click(button)[1]);
            Assert.Equal(new[] { Folder + "/OPUtil.vbs " + switches }, Log("cscript.log"));
        }

        [Theory]
        [InlineData("btnEnableVerboselogging", "verboseon.reg")]
        [InlineData("btnDiableVerboseLogging", "verboseoff.reg")]
        public void VerboseLoggingImportsItsRegFile(string button, string regFile)
        {
            Click(button);

            // The .reg file is passed to regedit as a path in the tool's folder.
            Assert.Equal(new[] { Folder + "/" + regFile }, Log("regedit.log"));
        }
    }
}
