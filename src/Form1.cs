/*
 * Reads Windows Installer diagnostic logs and runs repair scripts for Office patches through one
 * form. The Data menu runs the detection scripts from the current directory under the 32-bit
 * cscript host, finds their logs in the temp folder, and lists missing KBs and missing cached MSIs
 * in listBox1. On the fix tab, each action validates its text box and then either runs OPUtil.vbs
 * or WICollectFiles.vbs with switches, or copies the matching command line to the clipboard. Each
 * script or .reg run waits for its child process, so the UI thread is blocked until it exits. The
 * input boxes start with placeholder text, and the handlers reject input that still equals that
 * literal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Collections;
using System.Reflection;
namespace OfficeSetupTroubleshooting
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// InitializeComponent creates the controls and attaches every event handler, so it must
        /// run before any control is touched.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the folder holding the running assembly. The script and .reg lookups below use
        /// the process's current directory instead, which can be a different folder.
        /// </summary>
        public string MyDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
        /// <summary>
        /// Picks the ROIScan and OPUtil logs from the temp folder and passes both paths to
        /// CompareFilesForMissingPatches. Any exception is rethrown to the menu handler that called
        /// it.
        /// </summary>
        private void LoadLogsFromTempFolder()
        {
            string strROIScanFileName = string.Empty;
            string strOPUtilFileName = string.Empty;
            try
            {
                // Only the top level of the temp folder is searched. If several files match one
                // name, the one enumerated last wins.
                foreach (string strFileName in Directory.GetFiles(Path.GetTempPath()))
                {
                    // Both sides are upper-cased, so the match ignores case and also accepts names
                    // with a prefix or suffix around "ROIScan.log".
                    if (strFileName.ToUpper().Contains("ROIScan.log".ToUpper()))
                    {
                        strROIScanFileName = strFileName;
                    }
                    if (strFileName.ToUpper().Contains("OPUtil.log".ToUpper()))
                    {
                        strOPUtilFileName= strFileName;
                    }
                }
                // The comparison needs both logs. If either one is absent, the "No missing patches
                // detected" box below is shown, even though nothing was compared.
                if ((!string.IsNullOrEmpty(strROIScanFileName))&& (!string.IsNullOrEmpty(strOPUtilFileName)))
                {
                    CompareFilesForMissingPatches(strROIScanFileName, strOPUtilFileName);
                }
                else
                {
                    MessageBox.Show("No missing patches detected", "Information", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            { throw ex; }
        }
        /// <summary>
        /// Copies the selected list lines to the clipboard as text, one per line, and echoes the
        /// copied text in a message box.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                Clipboard.Clear();
                StringBuilder sb = new StringBuilder();
                 
                // SelectedItems yields items in list order, not in the order the user clicked
                // them.
                foreach (var item in listBox1.SelectedItems)
                {
                    sb.Append(item.ToString());
                    sb.AppendLine();
                }
                // Drops the last character of the trailing line break. With nothing selected the
                // builder is empty, so Remove(-1, 1) throws and the catch shows the exception
                // message instead.
                sb.Remove(sb.Length - 1, 1);
                Clipboard.SetData(DataFormats.Text, sb.ToString());
                MessageBox.Show("Coped command to Clipboard\n" + sb.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Clears the selection first and then selects every index. This works because listBox1
        /// uses MultiExtended selection, which allows many selected items.
        /// </summary>
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listBox1.SelectedItems.Clear();
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    listBox1.SetSelected(i, true);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

        }


        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
        }

        /// <summary>
        /// Runs each detection script found in the current directory, one after another, elevated
        /// and with /Quiet, so that their logs appear in the temp folder for
        /// LoadLogsFromTempFolder.
        /// </summary>
        private void RunVbsScriptTodetect(bool bCreateNoWindow)
        {
            string[] sArrayVbsFile = { "OPUtil_DetectOnly.vbs".ToUpper(), "ROIScan.vbs".ToUpper() };
            Process p = new Process();
            // The script host path is fixed to the SysWOW64 copy, so the scripts run under the
            // 32-bit cscript.
            string sPath = "C:\\Windows\\SysWOW64\\cscript.exe";
            var directory = new DirectoryInfo(Directory.GetCurrentDirectory());
            listBox1.Text = directory.ToString();
            // Only *.vbs files whose upper-cased name equals one of the two entries in
            // sArrayVbsFile are run. If neither script is present, nothing runs and no error is
            // raised here.
            FileInfo[] fileinDirectory = directory.GetFiles("*.vbs");
            for (int intFileCnt = 0; intFileCnt < fileinDirectory.Count(); intFileCnt++)
            {
                if (sArrayVbsFile.Contains(fileinDirectory[intFileCnt].Name.ToUpper()))
                {
                    // The script path is quoted so that folders with spaces still reach cscript as
                    // one argument.
                    string strFilePath = "\"" + fileinDirectory[intFileCnt].FullName + "\" /Quiet";
                    p.StartInfo.FileName = sPath;
                    p.StartInfo.Arguments = strFilePath;
                    // The "runas" verb takes effect only through the shell, which is why
                    // UseShellExecute is true. It requests elevation for every script.
                    p.StartInfo.Verb = "runas";
                    p.StartInfo.UseShellExecute = true;
                    p.StartInfo.LoadUserProfile = true;
                    try
                    {
                        p.StartInfo.CreateNoWindow = bCreateNoWindow;
                        p.Start();
                        // Waiting here keeps the scripts strictly sequential. Close then frees the
                        // process handle so that the same Process object can be started again for
                        // the next script.
                        p.WaitForExit();
                        p.Close();
                    }
                    catch (Exception ex)
                    { throw ex; }
                }
            }
            

            

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Finds vbsFilePath in the current directory, starts it elevated under the 32-bit cscript
        /// with the switches appended, and blocks until it exits. Every fix button and the
        /// uninstall flow go through here.
        /// </summary>
        private void RunVbsScriptToFix(string vbsFilePath, string[] switches, bool bCreateNoWindow)
        {
            var directory = new DirectoryInfo(Directory.GetCurrentDirectory());
            Process process = new Process();
            string sPath = "C:\\Windows\\SysWOW64\\cscript.exe";
            // The name is used as a search pattern and the first hit is taken. If no file matches,
            // indexing [0] throws outside the try block, so the exception reaches the button
            // handler.
            string strFileName = directory.GetFiles(vbsFilePath)[0].FullName;
            process.StartInfo.FileName = sPath;
            string strArgument = string.Empty;
            if (switches != null)
            {
                foreach (string argument in switches)
                {
                    // Switches are joined with no separator, so each one must carry its own
                    // leading space. Example: " /ReconcileCache" gives arguments
                    // "\"<dir>\OPUtil.vbs\" /ReconcileCache".
                    strArgument = strArgument + argument;
                }
            }
            process.StartInfo.Arguments = "\"" + strFileName + "\"" + strArgument;
            process.StartInfo.Verb = "runas";
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.LoadUserProfile = true;
            try
            {
                process.StartInfo.CreateNoWindow = bCreateNoWindow;
                process.Start();
                // The UI thread waits for the script to exit. HasExited is therefore true after
                // the wait, and Close then runs.
                process.WaitForExit();
                if (process.HasExited)
                {
                    process.Close();
                }
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// Replaces the list with a wait banner, runs detection, and then compares the fresh logs.
        /// The comparison clears the list again, so the banner is only temporary.
        /// </summary>
        private void checTheMissingPatchesAndMsiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            listBox1.Items.Add(" ***************************************************************************************************");
            listBox1.Items.Add(" *************************  Please wait as the tool detect missing patches *************************");
            // Detection must finish first, because LoadLogsFromTempFolder reads the logs that
            // these scripts write.
            RunVbsScriptTodetect(false);
            LoadLogsFromTempFolder();

            
        }

        /// <summary>
        /// Runs OPUtil /RepairCache with the folder from txtfilepath as the restore location, then
        /// resets the box. The box must be non-empty and not the placeholder.
        /// </summary>
        private void btnRepairCache_Click(object sender, EventArgs e)
        {
            
           

            string strFilePath = txtfilepath.Text;
            // The comparison ignores case, so the placeholder is refused in any casing. Any other
            // text, existing folder or not, is accepted.
            if ((!string.IsNullOrEmpty(strFilePath))&&(string.Compare(strFilePath,"Eg: \\\\server\\C$\\windows\\installer",true)!=0))
            {
               // Example: the folder \\srv\C$\windows\installer gives the switches " /RepairCache
               // /SRestoreLocation=\"\\srv\C$\windows\installer\"".
               RunVbsScriptToFix("OPUtil.vbs", new string[] { " /RepairCache", " /SRestoreLocation=\"" + strFilePath + "\"" }, false);
                MessageBox.Show("Repari cache done");
                txtfilepath.Clear();
                txtfilepath.ForeColor = SystemColors.InactiveCaption;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Enter valid filepath to extract the installer to repair cache Eg: \\server\\C$\\windows\\installer");
                txtfilepath.Focus();
                txtfilepath.ForeColor= SystemColors.WindowText;
            }

           
        }

        /// <summary>
        /// Same flow as repair cache, but with /ApplyPatch and /SUpdateLocation and the
        /// txtFilePathToApplyPatch box. The box is cleared before the completion message appears.
        /// </summary>
        private void btnApplyCache_Click(object sender, EventArgs e)
        {
           
            string strFilePath = txtFilePathToApplyPatch.Text;
            if ((!string.IsNullOrEmpty(strFilePath)) && (string.Compare(strFilePath, "Eg: \\\\server\\C$\\windows\\installer", true) != 0))
            {
                RunVbsScriptToFix("OPUtil.vbs", new string[] { " /ApplyPatch", " /SUpdateLocation=\"" + strFilePath + "\"" }, false);
                txtFilePathToApplyPatch.Clear();
                txtFilePathToApplyPatch.ForeColor = SystemColors.InactiveCaption;
                MessageBox.Show("Apply cache done");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Enter valid filepath to extract the installer to apply patch Eg: \\server\\C$\\windows\\installer");
                txtFilePathToApplyPatch.Focus();
                txtFilePathToApplyPatch.ForeColor = SystemColors.WindowText;
            }

          

        }



        /// <summary>
        /// Same check and WICollectFiles.vbs call as btnBuildInstallerCache_Click. This version
        /// passes true for bCreateNoWindow, leaves the path in the box and shows no completion
        /// message.
        /// </summary>
        private void btninstallCachefromanotherserver_Click(object sender, EventArgs e)
        {
          
           
            string strFilePath = txtFilePathToInstallFromCache.Text;
            if ((!string.IsNullOrEmpty(strFilePath))&& (string.Compare(strFilePath, "%userprofile%\\appdata\\Local\\Temp\\WIResiliency", true) != 0))
            {
                RunVbsScriptToFix("WICollectFiles.vbs", new string[] { " /RestoreLocation=\"" + strFilePath + "\"" }, true);
                txtFilePathToInstallFromCache.ForeColor = SystemColors.InactiveCaption;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Enter valid filepath to extract the installer cache files Eg:  % userprofile %\\\\appdata\\Local\\Temp\\WIResiliency");
                txtFilePathToInstallFromCache.Focus();
                txtFilePathToInstallFromCache.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Imports verboseon.reg from the current directory through ExecuteRegistryKeys. The
        /// disable button does the same with verboseoff.reg.
        /// </summary>
        private void btnEnableVerboselogging_Click(object sender, EventArgs e)
        {
            var directory = new DirectoryInfo(Directory.GetCurrentDirectory());
            ExecuteRegistryKeys(directory + "\\verboseon.reg");
        }

        private void btnUninstallOffice_Click(object sender, EventArgs e)
        {
           
           
        }

        private void operationsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the given .reg file with regedit.exe from the Windows folder and waits until
        /// regedit exits.
        /// </summary>
        private void ExecuteRegistryKeys(string regFile)
        {
            Process proc = new Process();
            string sPath = "C:\\Windows\\regedit.exe";
            proc.StartInfo.FileName = sPath;
            // The path is quoted so a current directory containing spaces stays one argument.
            proc.StartInfo.Arguments = "\"" + regFile + "\"";
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();
            proc.WaitForExit();
            proc.Close();
        }
        private void btnDiableVerboseLogging_Click(object sender, EventArgs e)
        {
            var directory = new DirectoryInfo(Directory.GetCurrentDirectory());
            ExecuteRegistryKeys(directory + "\\verboseoff.reg");
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Lets the user pick a folder and puts it in the apply-patch box. Cancel or an empty
        /// selection leaves the box unchanged.
        /// </summary>
        private void btnbrowseapplypatch_Click(object sender, EventArgs e)
        {
          

            using (var fbd = new FolderBrowserDialog())
            {
                DialogResult result = fbd.ShowDialog();
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    string[] files = Directory.GetFiles(fbd.SelectedPath);
                    // Replacing the placeholder text means the apply button's check will now
                    // accept the box. The colour change is for display only.
                    txtFilePathToApplyPatch.Text = fbd.SelectedPath;
                    txtFilePathToApplyPatch.ForeColor = SystemColors.WindowText;
                 }
            }
        }

        private void opndiaApplyCache_FileOk(object sender, CancelEventArgs e)
        {

        }
        private void btnbrowseinstallcache_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                DialogResult result = fbd.ShowDialog();
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    string[] files = Directory.GetFiles(fbd.SelectedPath);
                    txtFilePathToInstallFromCache.Text = fbd.SelectedPath;
                    txtFilePathToInstallFromCache.ForeColor = SystemColors.WindowText;
                }
            }
        }

        private void opndiaInstallcache_FileOk(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Hands the temp folder path to Process.Start, which opens it through the shell. That is
        /// the folder where LoadLogsFromTempFolder looks for the logs.
        /// </summary>
        private void openLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(Path.GetTempPath());
        }

        /// <summary>
        /// Lets the user choose the two logs by hand in a ReviewLogs dialog, then runs the same
        /// comparison as the automatic scan.
        /// </summary>
        private void reviewLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReviewLogs review = new ReviewLogs();
            // ShowDialog is modal, so the file names are read only after the dialog closes. Both
            // must be non-empty for the comparison to run.
            review.ShowDialog();
            string strROIFile = review.strROIScanFileName;
            string strOPUtilFile = review.strOPUtilFileName;
            if (!string.IsNullOrEmpty(strROIFile) && !string.IsNullOrEmpty(strOPUtilFile))
            {
                CompareFilesForMissingPatches(strROIFile, strOPUtilFile);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("PLEASE SELECT THE ROI SCAN FILE AND OPUTIL FILE");
            }
             
            
        }

        /// <summary>
        /// Lists missing KBs and missing cached MSIs. ROIScan lines name patch GUIDs with missing
        /// baselines, and the first OPUtil line containing each GUID supplies the KB number.
        /// </summary>
        private void CompareFilesForMissingPatches(string strROIPath, string strOPUtilFile)
        {
            ArrayList arrKBValuesListed = new ArrayList();
            string[] strROIScanArray = File.ReadAllLines(strROIPath);
            string[] strOPUtilArray = File.ReadAllLines(strOPUtilFile);
            // Every ROIScan line reporting a missing local cached .msi is kept as it is and listed
            // in the MSI section later.
            var strMissingMsi = strROIScanArray.Where(s => s.ToUpper().Contains("Local cached .msi appears to be missing".ToUpper())).ToArray();
            // These lines report a missing baseline and end with the patch GUID. The GUID starts
            // at the first "{".
            var strMissingBaselines = strROIScanArray.Where(s => s.ToUpper().Contains("' missing for patch '{".ToUpper())).ToArray();

            List<string> lstMissingPatches = new List<string>();
            foreach (var missedPatch in strMissingBaselines)
            {
                // Takes the text from the first "{" and drops its last character. Example:
                // "...missing for patch '{AB12...}'" gives "{AB12...}'" and then "{AB12...}".
                string strPatchID = missedPatch.Substring(missedPatch.IndexOf("{"));
                string patchGUID = strPatchID.Substring(0,strPatchID.Length-1);
                // The OPUtil line is upper-cased but the GUID is not, so a line matches only when
                // the GUID text from ROIScan is already upper case.
                string[] strOPUtilMatches = strOPUtilArray.Where(s => s.ToUpper().Contains(patchGUID)).ToArray();
                if ((strOPUtilMatches != null )&&(strOPUtilMatches.Length!= 0))
                {
                    // Only the first OPUtil match is used. A GUID with no OPUtil match is left out
                    // of the list entirely.
                    string strPatchLine = strOPUtilMatches[0];
                    // The last "KB" on the line is used, and lines without "KB" are skipped.
                    int intKBIndex = strPatchLine.LastIndexOf("KB");
                    if (intKBIndex > -1)
                    {
                        try
                        {
                            // First tries seven digits. Example: "...KB4011234 ..." parses 4011234
                            // and gives "KB4011234". Leading zeros are lost by parsing, so
                            // "KB0123456" becomes "KB123456".
                            int iNum = int.Parse(strPatchLine.Substring(intKBIndex + 2, 7));
                            string strKBValue = "KB" + iNum;
                            // Each KB is listed only once. When several GUIDs map to the same KB,
                            // the first line found is kept.
                            if (!arrKBValuesListed.Contains(strKBValue))
                            {
                                arrKBValuesListed.Add(strKBValue);
                                // The whole OPUtil line is listed, not just the KB. A newline is
                                // appended to each entry.
                                lstMissingPatches.Add(strPatchLine+"\n");
                            }
                        }
                        catch (Exception)
                        {
                            try
                            {
                                // Six-digit fallback. Example: "KB401123)" fails to parse as seven
                                // characters ("401123)"), then succeeds as six and gives
                                // "KB401123". If this also fails, or too few characters remain,
                                // the line is silently skipped.
                                int iNum1 = int.Parse(strPatchLine.Substring(intKBIndex + 2, 6));
                                string strKBValue1 = "KB" + iNum1;
                                if (!arrKBValuesListed.Contains(strKBValue1))
                                {
                                    arrKBValuesListed.Add(strKBValue1);
                                    lstMissingPatches.Add(strPatchLine + "\n");
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                }
             }
            // Clearing here removes any earlier output, including the wait banner, so the list
            // always shows only this comparison.
            listBox1.Items.Clear();
            // Suspends redrawing until EndUpdate, so the many adds repaint only once.
            listBox1.BeginUpdate();
            listBox1.Items.Add( "++++++++++++++++++++++++++++++++++++");
            listBox1.Items.Add("++++++++++++Missing KBs+++++++++++++");
            listBox1.Items.Add("++++++++++++++++++++++++++++++++++++");
            foreach (string strPatchFound in lstMissingPatches)
            {
                listBox1.Items.Add(strPatchFound);
            }
            listBox1.Items.Add("++++++++++++++++++++++++++++++++++++");
            listBox1.Items.Add("++++++++++Missing MSIs++++++++++++++");
            listBox1.Items.Add("++++++++++++++++++++++++++++++++++++");
            // The missing-MSI lines are listed when at least one was found. Otherwise the
            // placeholder message is shown in their place.
            if (strMissingMsi.Length != 0)
            {
                foreach (var missedMsi in strMissingMsi)
                {
                    listBox1.Items.Add(missedMsi);
                }
            }
            else
            { 
                listBox1.Items.Add("WOW! No Missing Patches");
            }
            listBox1.EndUpdate();
        }

        /// <summary>
        /// Empties the result list. Nothing else is reset, and the logs stay on disk.
        /// </summary>
        private void clearDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
        }

        /// <summary>
        /// This handler is the one wired to the "Build installer cache" button. An empty box or
        /// the WIResiliency placeholder is refused, as by the Copy Command.
        /// </summary>
        private void btnBuildInstallerCache_Click(object sender, EventArgs e)
        {
            string strFilePath = txtFilePathToInstallFromCache.Text;
            if ((!string.IsNullOrEmpty(strFilePath)) && (string.Compare(strFilePath, "%userprofile%\\appdata\\Local\\Temp\\WIResiliency", true) != 0))
            {
                RunVbsScriptToFix("WICollectFiles.vbs", new string[] { " /RestoreLocation=\"" + strFilePath + "\"" },false);
                txtFilePathToInstallFromCache.Clear();
                txtFilePathToInstallFromCache.ForeColor = SystemColors.InactiveCaption;
                MessageBox.Show("Built installer cache");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Enter valid filepath to extract the installer cache files Eg: %userprofile%\\appdata\\Local\\Temp\\WIResiliency");
                txtFilePathToInstallFromCache.Focus();
                txtFilePathToInstallFromCache.ForeColor = SystemColors.WindowText;
            }

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Runs OPUtil /ReconcileCache after an OK/Cancel confirmation. Cancel does nothing.
        /// </summary>
        private void btnReconcile_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = MessageBox.Show("Unregisters missing patches in the cache to unblock broken WI configurations", "Reconcile Cache", MessageBoxButtons.OKCancel);
            if (dlgResult == DialogResult.OK)
            {
                RunVbsScriptToFix("OPUtil.vbs", new string[] { " /ReconcileCache" }, false);
                MessageBox.Show("Unregistered missing patches");
            }
            

        }

        /// <summary>
        /// Runs OPUtil /CleanCache after an OK/Cancel confirmation. The message text describes what
        /// the switch does.
        /// </summary>
        private void btnCleancache_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = MessageBox.Show("Removes unreferenced (orphaned) patch files from the local WI cache", "Clean Cache", MessageBoxButtons.OKCancel);
            if (dlgResult == DialogResult.OK)
            {
                RunVbsScriptToFix("OPUtil.vbs", new string[] {" /CleanCache"}, false);
                MessageBox.Show("Removed unreferenced patche files");
            }
        }

        /// <summary>
        /// Validates the uninstall box, asks for confirmation, and then runs OPUtil /RemovePatch
        /// with a KB list, a patch GUID or Superseded.
        /// </summary>
        private void btnUninstallPatch_Click(object sender, EventArgs e)
        {
            string strSRemovePatch = txtuninstallpatch.Text;
            // Input is refused if it is empty, contains the placeholder, or mixes ";" with "-".
            // The mixed case is rejected because a KB list and a GUID cannot be combined.
            if ((string.IsNullOrEmpty(strSRemovePatch))|| ((strSRemovePatch.Contains(";") && strSRemovePatch.Contains("-")) ||(strSRemovePatch.Contains("Accepts KBxxxxxx;{PatchCode};<FullPath>;SUPERSEDED"))))
            {
                System.Windows.Forms.MessageBox.Show("Please enter valid semicolon seperated KBxxxxxx; OR { PatchCode} OR SUPERSEDED");

            }
            else
            {
                DialogResult dlgResult = MessageBox.Show("You are about to uninstall patch", "Uninstall Patch", MessageBoxButtons.OKCancel,MessageBoxIcon.Warning);
                if (dlgResult == DialogResult.OK)
                {
                    // The branch is chosen by content: ";" means a KB list, "-" means a GUID, and
                    // otherwise only the word SUPERSEDED is accepted.
                    if (strSRemovePatch.Contains(";"))
                    {

                        // Each item must match the KB pattern. One bad item aborts the whole run
                        // before OPUtil starts.
                        string[] Splitarray = strSRemovePatch.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        // Each item must be "KB" plus six or seven digits. Empty items, such as
                        // the one after a trailing ";", are dropped.
                        string pattern = @"^KB[0-9]{6,7}$";
                        var reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture);
                        string switchRemovepatch = " /RemovePatch =";
                        foreach (string strSplit in Splitarray)
                        {
                            if (reg.IsMatch(strSplit))
                            {
                                // Builds the switch item by item. Example: "KB123456;KB2345678;"
                                // gives " /RemovePatch =KB123456;KB2345678;" at this point.
                                switchRemovepatch = switchRemovepatch + strSplit + ";";

                            }
                            else
                            {
                                MessageBox.Show("Please enter the specified list of patches, separated by semicolons Accepts KBxxxxxx;{ PatchCode};< FullPath >; SUPERSEDED", "Uninstall Patch", MessageBoxButtons.OK);
                                return;
                            }
                        }
                        // Strips the final ";". In the example above, the switch passed to OPUtil
                        // ends with "KB2345678".
                        switchRemovepatch = switchRemovepatch.Substring(0, switchRemovepatch.Length - 1);
                        RunVbsScriptToFix("OPUtil.vbs", new string[] { switchRemovepatch }, false);
                        System.Windows.Forms.MessageBox.Show("Uninstalled Patch");
                    }
                    
                    
                        else if(strSRemovePatch.Contains("-"))
                    {
                        // Accepts one GUID of 32 hex digits in 8-4-4-4-12 groups, with optional
                        // hyphens and optional braces or parentheses, and no case requirement.
                        var patchRegex = new Regex(@"^[{(]?[0-9A-F]{8}[-]?([0-9A-F]{4}[-]?){3}[0-9A-F]{12}[)}]?$", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture);

                            string strPatchcode = " /RemovePatch =";
                        // The pattern is anchored at both ends, so extra text around the GUID
                        // fails the match and only the message is shown.
                        if (patchRegex.IsMatch(strSRemovePatch))
                        {
                            strPatchcode = strPatchcode + strSRemovePatch;
                            RunVbsScriptToFix("OPUtil.vbs", new string[] { strPatchcode }, false);
                            System.Windows.Forms.MessageBox.Show("Uninstalled Patch");


                        }
                        else
                        {
                            MessageBox.Show("Please enter the specified list of patches, separated by semicolons Accepts KBxxxxxx;{ PatchCode};< FullPath >; SUPERSEDED", "Uninstall Patch", MessageBoxButtons.OK);
                        }
                    }

                    else if (strSRemovePatch.ToUpper() == "SUPERSEDED")
                    {

                        // Matched without regard to case, so "superseded" also reaches here. The
                        // switch text itself is fixed.
                        RunVbsScriptToFix("OPUtil.vbs", new string[] { " /RemovePatch = Superseded" }, false);
                        System.Windows.Forms.MessageBox.Show("Uninstalled Patch");
                    }
                    else
                    {

                        // A single KB with no ";" and no "-" lands here and is refused. A lone KB
                        // must be entered with a trailing ";".
                        System.Windows.Forms.MessageBox.Show("Please enter the specified list of patches, separated by semicolons Accepts KBxxxxxx;{ PatchCode};< FullPath >; SUPERSEDED", "Uninstall Patch", MessageBoxButtons.OK);
                    }
                }

            }
            
        }

        /// <summary>
        /// Fills the repair-cache box with the chosen folder, so that both the Repair Cache button
        /// and its Copy Command accept it.
        /// </summary>
        private void btnbrowsereparicache_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                DialogResult result = fbd.ShowDialog();
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    string[] files = Directory.GetFiles(fbd.SelectedPath);
                    txtfilepath.Text = fbd.SelectedPath;
                    txtfilepath.ForeColor = SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// Copies the OPUtil /RepairCache command line built from txtfilepath. The same placeholder
        /// check as btnRepairCache_Click applies.
        /// </summary>
        private void btnRepairCachecmd_Click(object sender, EventArgs e)
        {

                
            Clipboard.Clear();
            string strFilePath = txtfilepath.Text;
            
            if ((!string.IsNullOrEmpty(strFilePath)) && (string.Compare(strFilePath, "Eg: \\\\server\\C$\\windows\\installer", true) != 0))
            {
                // The script name is written without a path, so the copied command expects to be
                // run from the folder holding OPUtil.vbs.
                String sTxt = "OPUtil.vbs /RepairCache /SRestoreLocation=\"" + strFilePath + "\"";
                Clipboard.SetData(DataFormats.Text, sTxt);
                MessageBox.Show("Coped command to Clipboard\n" + sTxt);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Enter valid filepath to extract the installer to repair cache Eg: \\server\\C$\\windows\\installer");
                txtfilepath.Focus();
                txtfilepath.ForeColor = SystemColors.WindowText;
            }
        }

        private void btnApplyPatchCmd_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            string strFilePath = txtFilePathToApplyPatch.Text;
            if ((!string.IsNullOrEmpty(strFilePath)) && (string.Compare(strFilePath, "Eg: \\\\server\\C$\\windows\\installer", true) != 0))
            {
                String sTxt = "OPUtil.vbs /ApplyPatch /SUpdateLocation=\"" + strFilePath + "\"";
                Clipboard.SetData(DataFormats.Text, sTxt);
                MessageBox.Show("Coped command to Clipboard\n" + sTxt);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Enter valid filepath to extract the installer to apply patch Eg: \\server\\C$\\windows\\installer");
                txtFilePathToApplyPatch.Focus();
                txtFilePathToApplyPatch.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Copies the WICollectFiles.vbs command line for the install-from-cache box, refusing
        /// empty text or the WIResiliency placeholder.
        /// </summary>
        private void btnBuildInstallerCacheCmd_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            string strFilePath = txtFilePathToInstallFromCache.Text;
            if ((!string.IsNullOrEmpty(strFilePath)) && (string.Compare(strFilePath, "%userprofile%\\appdata\\Local\\Temp\\WIResiliency", true) != 0))
            {
                String sTxt = "WICollectFiles.vbs /RestoreLocation=\"" + strFilePath + "\"";
                Clipboard.SetData(DataFormats.Text, sTxt);
                MessageBox.Show("Coped command to Clipboard\n" + sTxt);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Enter valid filepath to extract the installer cache files Eg: %userprofile%\\appdata\\Local\\Temp\\WIResiliency");
                txtFilePathToInstallFromCache.Focus();
                txtFilePathToInstallFromCache.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Clears the placeholder and switches to dark, regular text when the box is entered.
        /// </summary>
        private void txtuninstallpatch_Enter(object sender, EventArgs e)
        {
            txtuninstallpatch.Focus();
            txtuninstallpatch.ForeColor = SystemColors.WindowText;
            // The text is wiped every time the box gains focus, including a value typed earlier.
            txtuninstallpatch.Text = "";
            txtuninstallpatch.Font = new Font(FontFamily.GenericSansSerif,8.25f, FontStyle.Regular); 
        }

        /// <summary>
        /// Applies the same validation and branches as btnUninstallPatch_Click, but copies the
        /// command text instead of running it, and asks for no confirmation.
        /// </summary>
        private void btnUninstallPatchcmd_Click(object sender, EventArgs e)
        {
            string strSRemovePatch = txtuninstallpatch.Text;
           
            if ((string.IsNullOrEmpty(strSRemovePatch)) || ((strSRemovePatch.Contains(";") && strSRemovePatch.Contains("-")) || (strSRemovePatch.Contains("Accepts KBxxxxxx;{PatchCode};<FullPath>;SUPERSEDED"))))
            {
                System.Windows.Forms.MessageBox.Show("Please enter valid semicolon seperated KBxxxxxx; OR { PatchCode} OR SUPERSEDED");

            }
            else
            {
               
                    if (strSRemovePatch.Contains(";"))
                    {

                        string[] Splitarray = strSRemovePatch.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        string pattern = @"^KB[0-9]{6,7}$";
                        var reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture);
                        string switchRemovepatch = " /RemovePatch =";
                        foreach (string strSplit in Splitarray)
                        {
                            if (reg.IsMatch(strSplit))
                            {
                                switchRemovepatch = switchRemovepatch + strSplit + ";";

                            }
                            else
                            {
                                MessageBox.Show("Please enter the specified list of patches, separated by semicolons Accepts KBxxxxxx;{ PatchCode};< FullPath >; SUPERSEDED", "Uninstall Patch", MessageBoxButtons.OK);
                                return;
                            }
                        }
                          switchRemovepatch = switchRemovepatch.Substring(0, switchRemovepatch.Length - 1);
                          // Example: "KB123456;" gives "OPUtil.vbs  /RemovePatch =KB123456" on the
                          // clipboard. The double space comes from the switch's own leading space.
                          string sTxt = "OPUtil.vbs " + switchRemovepatch;
                           Clipboard.SetData(DataFormats.Text, sTxt);
                          MessageBox.Show("Coped command to Clipboard\n" + sTxt);
 
                }
                else if (strSRemovePatch.Contains("-"))
                {
                        var patchRegex = new Regex(@"^[{(]?[0-9A-F]{8}[-]?([0-9A-F]{4}[-]?){3}[0-9A-F]{12}[)}]?$", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture);

                        string strPatchcode = " /RemovePatch =";
                        if (patchRegex.IsMatch(strSRemovePatch))
                        {
                            strPatchcode = strPatchcode + strSRemovePatch;
                            string sTxt = "OPUtil.vbs " + strPatchcode;
                            Clipboard.SetData(DataFormats.Text, sTxt);
                            MessageBox.Show("Coped command to Clipboard\n" + sTxt);


                        }
                        else
                        {
                            MessageBox.Show("Please enter the specified list of patches, separated by semicolons Accepts KBxxxxxx;{ PatchCode};< FullPath >; SUPERSEDED", "Uninstall Patch", MessageBoxButtons.OK);
                        }
                }


                else if (strSRemovePatch.ToUpper() == "SUPERSEDED")
                {

                    // A fixed string is copied, so the casing the user typed for SUPERSEDED does
                    // not carry into the command.
                    string sTxt = "OPUtil.vbs  /RemovePatch = Superseded ";
                    Clipboard.SetData(DataFormats.Text, sTxt);
                    MessageBox.Show("Coped command to Clipboard\n" + sTxt);
                }
                else
                    {

                        System.Windows.Forms.MessageBox.Show("Please enter the specified list of patches, separated by semicolons Accepts KBxxxxxx;{ PatchCode};< FullPath >; SUPERSEDED", "Uninstall Patch", MessageBoxButtons.OK);
                    }
                }

            }
            

        /// <summary>
        /// Copies the fixed reconcile command. No confirmation is asked, since nothing runs here.
        /// </summary>
        private void btnReConcilecmd_Click(object sender, EventArgs e)
        {
            string sTxt = "OPUtil.vbs /ReconcileCache";
            Clipboard.SetData(DataFormats.Text, sTxt);
            MessageBox.Show("Coped command to Clipboard\n" + sTxt);
        }

        private void btnCleanCachecmd_Click(object sender, EventArgs e)
        {
           string sTxt = "OPUtil.vbs /CleanCache";
           Clipboard.SetData(DataFormats.Text, sTxt);
           MessageBox.Show("Coped command to Clipboard\n" + sTxt);
        }

        /// <summary>
        /// Each time the box is entered, its placeholder or earlier text is wiped, including a
        /// folder filled in by Browse. Reset to dark regular text is also applied on every entry.
        /// </summary>
        private void txtFilePathToApplyPatch_Enter(object sender, EventArgs e)
        {
            txtFilePathToApplyPatch.Focus();
            txtFilePathToApplyPatch.ForeColor = SystemColors.WindowText;
            txtFilePathToApplyPatch.Text = "";
            txtFilePathToApplyPatch.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular);

        }

        private void txtFilePathToInstallFromCache_Enter(object sender, EventArgs e)
        {
            txtFilePathToInstallFromCache.Focus();
            txtFilePathToInstallFromCache.ForeColor = SystemColors.WindowText;
            txtFilePathToInstallFromCache.Text = "";
            txtFilePathToInstallFromCache.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular);
        }

        private void txtfilepath_Enter(object sender, EventArgs e)
        {
            txtfilepath.Focus();
            txtfilepath.ForeColor = SystemColors.WindowText;
            txtfilepath.Text = "";
            txtfilepath.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular);
        }
    }
}
