using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace OfficeSetupTroubleshooting
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.loadDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checTheMissingPatchesAndMsiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reviewLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnUninstallPatchcmd = new System.Windows.Forms.Button();
            this.btnUninstallPatch = new System.Windows.Forms.Button();
            this.txtuninstallpatch = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCleanCachecmd = new System.Windows.Forms.Button();
            this.btnCleancache = new System.Windows.Forms.Button();
            this.btnReConcilecmd = new System.Windows.Forms.Button();
            this.btnReconcile = new System.Windows.Forms.Button();
            this.btnBuildInstallerCacheCmd = new System.Windows.Forms.Button();
            this.btnApplyPatchCmd = new System.Windows.Forms.Button();
            this.btnRepairCachecmd = new System.Windows.Forms.Button();
            this.btnbrowseinstallcache = new System.Windows.Forms.Button();
            this.btnbrowseapplypatch = new System.Windows.Forms.Button();
            this.btnbrowsereparicache = new System.Windows.Forms.Button();
            this.txtfilepath = new System.Windows.Forms.TextBox();
            this.btnRepairCache = new System.Windows.Forms.Button();
            this.btnApplyCache = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btninstallCachefromanotherserver = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFilePathToInstallFromCache = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFilePathToApplyPatch = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnEnableVerboselogging = new System.Windows.Forms.Button();
            this.btnDiableVerboseLogging = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Highlight;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadDataToolStripMenuItem,
            this.operationsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(996, 25);
            this.menuStrip1.TabIndex = 7;
            // 
            // loadDataToolStripMenuItem
            // 
            this.loadDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checTheMissingPatchesAndMsiToolStripMenuItem,
            this.reviewLogsToolStripMenuItem,
            this.openLogsToolStripMenuItem,
            this.clearDataToolStripMenuItem});
            this.loadDataToolStripMenuItem.Name = "loadDataToolStripMenuItem";
            this.loadDataToolStripMenuItem.Size = new System.Drawing.Size(49, 21);
            this.loadDataToolStripMenuItem.Text = "&Data";
            // 
            // checTheMissingPatchesAndMsiToolStripMenuItem
            // 
            this.checTheMissingPatchesAndMsiToolStripMenuItem.Name = "checTheMissingPatchesAndMsiToolStripMenuItem";
            this.checTheMissingPatchesAndMsiToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.checTheMissingPatchesAndMsiToolStripMenuItem.Text = "Check the missing patches and msi";
            this.checTheMissingPatchesAndMsiToolStripMenuItem.Click += new System.EventHandler(this.checTheMissingPatchesAndMsiToolStripMenuItem_Click);
            // 
            // reviewLogsToolStripMenuItem
            // 
            this.reviewLogsToolStripMenuItem.Name = "reviewLogsToolStripMenuItem";
            this.reviewLogsToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.reviewLogsToolStripMenuItem.Text = "Review Logs";
            this.reviewLogsToolStripMenuItem.Click += new System.EventHandler(this.reviewLogsToolStripMenuItem_Click);
            // 
            // openLogsToolStripMenuItem
            // 
            this.openLogsToolStripMenuItem.Name = "openLogsToolStripMenuItem";
            this.openLogsToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.openLogsToolStripMenuItem.Text = "Open Logs";
            this.openLogsToolStripMenuItem.Click += new System.EventHandler(this.openLogsToolStripMenuItem_Click);
            // 
            // clearDataToolStripMenuItem
            // 
            this.clearDataToolStripMenuItem.Name = "clearDataToolStripMenuItem";
            this.clearDataToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.clearDataToolStripMenuItem.Text = "Clear Data";
            this.clearDataToolStripMenuItem.Click += new System.EventHandler(this.clearDataToolStripMenuItem_Click);
            // 
            // operationsToolStripMenuItem
            // 
            this.operationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.selectAllToolStripMenuItem});
            this.operationsToolStripMenuItem.Name = "operationsToolStripMenuItem";
            this.operationsToolStripMenuItem.Size = new System.Drawing.Size(88, 21);
            this.operationsToolStripMenuItem.Text = "&Operations";
            this.operationsToolStripMenuItem.Click += new System.EventHandler(this.operationsToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1486, 887);
            this.tabControl1.TabIndex = 26;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1478, 858);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Check Patch Status";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.ItemHeight = 16;
            this.listBox1.Location = new System.Drawing.Point(20, 7);
            this.listBox1.Margin = new System.Windows.Forms.Padding(4);
            this.listBox1.Name = "listBox1";
            this.listBox1.ScrollAlwaysVisible = true;
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1.Size = new System.Drawing.Size(1421, 788);
            this.listBox1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1478, 858);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Fix the Patches";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnUninstallPatchcmd);
            this.groupBox3.Controls.Add(this.btnUninstallPatch);
            this.groupBox3.Controls.Add(this.txtuninstallpatch);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.btnCleanCachecmd);
            this.groupBox3.Controls.Add(this.btnCleancache);
            this.groupBox3.Controls.Add(this.btnReConcilecmd);
            this.groupBox3.Controls.Add(this.btnReconcile);
            this.groupBox3.Controls.Add(this.btnBuildInstallerCacheCmd);
            this.groupBox3.Controls.Add(this.btnApplyPatchCmd);
            this.groupBox3.Controls.Add(this.btnRepairCachecmd);
            this.groupBox3.Controls.Add(this.btnbrowseinstallcache);
            this.groupBox3.Controls.Add(this.btnbrowseapplypatch);
            this.groupBox3.Controls.Add(this.btnbrowsereparicache);
            this.groupBox3.Controls.Add(this.txtfilepath);
            this.groupBox3.Controls.Add(this.btnRepairCache);
            this.groupBox3.Controls.Add(this.btnApplyCache);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btninstallCachefromanotherserver);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtFilePathToInstallFromCache);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtFilePathToApplyPatch);
            this.groupBox3.Location = new System.Drawing.Point(67, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1138, 271);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Repair/Apply Patch";
            // 
            // btnUninstallPatchcmd
            // 
            this.btnUninstallPatchcmd.Location = new System.Drawing.Point(964, 160);
            this.btnUninstallPatchcmd.Name = "btnUninstallPatchcmd";
            this.btnUninstallPatchcmd.Size = new System.Drawing.Size(133, 26);
            this.btnUninstallPatchcmd.TabIndex = 43;
            this.btnUninstallPatchcmd.Text = "Copy Command";
            this.btnUninstallPatchcmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUninstallPatchcmd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnUninstallPatchcmd.UseVisualStyleBackColor = true;
            this.btnUninstallPatchcmd.Click += new System.EventHandler(this.btnUninstallPatchcmd_Click);
            // 
            // btnUninstallPatch
            // 
            this.btnUninstallPatch.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnUninstallPatch.Location = new System.Drawing.Point(792, 156);
            this.btnUninstallPatch.Margin = new System.Windows.Forms.Padding(4);
            this.btnUninstallPatch.Name = "btnUninstallPatch";
            this.btnUninstallPatch.Size = new System.Drawing.Size(165, 28);
            this.btnUninstallPatch.TabIndex = 42;
            this.btnUninstallPatch.Text = "Uninstall Patch";
            this.btnUninstallPatch.UseVisualStyleBackColor = false;
            this.btnUninstallPatch.Click += new System.EventHandler(this.btnUninstallPatch_Click);
            // 
            // txtuninstallpatch
            // 
            this.txtuninstallpatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.txtuninstallpatch.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtuninstallpatch.Location = new System.Drawing.Point(399, 160);
            this.txtuninstallpatch.Margin = new System.Windows.Forms.Padding(4);
            this.txtuninstallpatch.Name = "txtuninstallpatch";
            this.txtuninstallpatch.Size = new System.Drawing.Size(354, 20);
            this.txtuninstallpatch.TabIndex = 39;
            this.txtuninstallpatch.Text = "Accepts KBxxxxxx;{PatchCode};<FullPath>;SUPERSEDED";
            this.txtuninstallpatch.Enter += new System.EventHandler(this.txtuninstallpatch_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(7, 160);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(387, 20);
            this.label4.TabIndex = 40;
            this.label4.Text = "WARNING: Need approval from TA or SEE to run this command";
            // 
            // btnCleanCachecmd
            // 
            this.btnCleanCachecmd.Location = new System.Drawing.Point(964, 241);
            this.btnCleanCachecmd.Name = "btnCleanCachecmd";
            this.btnCleanCachecmd.Size = new System.Drawing.Size(133, 26);
            this.btnCleanCachecmd.TabIndex = 38;
            this.btnCleanCachecmd.Text = "Copy Command";
            this.btnCleanCachecmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCleanCachecmd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCleanCachecmd.UseVisualStyleBackColor = true;
            this.btnCleanCachecmd.Click += new System.EventHandler(this.btnCleanCachecmd_Click);
            // 
            // btnCleancache
            // 
            this.btnCleancache.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnCleancache.Location = new System.Drawing.Point(792, 237);
            this.btnCleancache.Margin = new System.Windows.Forms.Padding(4);
            this.btnCleancache.Name = "btnCleancache";
            this.btnCleancache.Size = new System.Drawing.Size(165, 28);
            this.btnCleancache.TabIndex = 34;
            this.btnCleancache.Text = "Clean cache";
            this.btnCleancache.UseVisualStyleBackColor = false;
            this.btnCleancache.Click += new System.EventHandler(this.btnCleancache_Click);
            // 
            // btnReConcilecmd
            // 
            this.btnReConcilecmd.Location = new System.Drawing.Point(964, 205);
            this.btnReConcilecmd.Name = "btnReConcilecmd";
            this.btnReConcilecmd.Size = new System.Drawing.Size(133, 26);
            this.btnReConcilecmd.TabIndex = 33;
            this.btnReConcilecmd.Text = "Copy Command";
            this.btnReConcilecmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReConcilecmd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnReConcilecmd.UseVisualStyleBackColor = true;
            this.btnReConcilecmd.Click += new System.EventHandler(this.btnReConcilecmd_Click);
            // 
            // btnReconcile
            // 
            this.btnReconcile.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReconcile.Location = new System.Drawing.Point(792, 201);
            this.btnReconcile.Margin = new System.Windows.Forms.Padding(4);
            this.btnReconcile.Name = "btnReconcile";
            this.btnReconcile.Size = new System.Drawing.Size(165, 28);
            this.btnReconcile.TabIndex = 29;
            this.btnReconcile.Text = "Reconcile  Cache";
            this.btnReconcile.UseVisualStyleBackColor = false;
            this.btnReconcile.Click += new System.EventHandler(this.btnReconcile_Click);
            // 
            // btnBuildInstallerCacheCmd
            // 
            this.btnBuildInstallerCacheCmd.Location = new System.Drawing.Point(964, 106);
            this.btnBuildInstallerCacheCmd.Name = "btnBuildInstallerCacheCmd";
            this.btnBuildInstallerCacheCmd.Size = new System.Drawing.Size(133, 26);
            this.btnBuildInstallerCacheCmd.TabIndex = 28;
            this.btnBuildInstallerCacheCmd.Text = "Copy Command";
            this.btnBuildInstallerCacheCmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuildInstallerCacheCmd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnBuildInstallerCacheCmd.UseVisualStyleBackColor = true;
            this.btnBuildInstallerCacheCmd.Click += new System.EventHandler(this.btnBuildInstallerCacheCmd_Click);
            // 
            // btnApplyPatchCmd
            // 
            this.btnApplyPatchCmd.Location = new System.Drawing.Point(964, 68);
            this.btnApplyPatchCmd.Name = "btnApplyPatchCmd";
            this.btnApplyPatchCmd.Size = new System.Drawing.Size(133, 26);
            this.btnApplyPatchCmd.TabIndex = 27;
            this.btnApplyPatchCmd.Text = "Copy Command";
            this.btnApplyPatchCmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnApplyPatchCmd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnApplyPatchCmd.UseVisualStyleBackColor = true;
            this.btnApplyPatchCmd.Click += new System.EventHandler(this.btnApplyPatchCmd_Click);
            // 
            // btnRepairCachecmd
            // 
            this.btnRepairCachecmd.Location = new System.Drawing.Point(964, 29);
            this.btnRepairCachecmd.Name = "btnRepairCachecmd";
            this.btnRepairCachecmd.Size = new System.Drawing.Size(133, 26);
            this.btnRepairCachecmd.TabIndex = 26;
            this.btnRepairCachecmd.Text = "Copy Command";
            this.btnRepairCachecmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRepairCachecmd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnRepairCachecmd.UseVisualStyleBackColor = true;
            this.btnRepairCachecmd.Click += new System.EventHandler(this.btnRepairCachecmd_Click);
            // 
            // btnbrowseinstallcache
            // 
            this.btnbrowseinstallcache.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnbrowseinstallcache.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnbrowseinstallcache.Location = new System.Drawing.Point(625, 104);
            this.btnbrowseinstallcache.Name = "btnbrowseinstallcache";
            this.btnbrowseinstallcache.Size = new System.Drawing.Size(99, 23);
            this.btnbrowseinstallcache.TabIndex = 25;
            this.btnbrowseinstallcache.Text = "Browse";
            this.btnbrowseinstallcache.UseVisualStyleBackColor = false;
            this.btnbrowseinstallcache.Click += new System.EventHandler(this.btnbrowseinstallcache_Click);
            // 
            // btnbrowseapplypatch
            // 
            this.btnbrowseapplypatch.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnbrowseapplypatch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnbrowseapplypatch.Location = new System.Drawing.Point(625, 63);
            this.btnbrowseapplypatch.Name = "btnbrowseapplypatch";
            this.btnbrowseapplypatch.Size = new System.Drawing.Size(99, 23);
            this.btnbrowseapplypatch.TabIndex = 24;
            this.btnbrowseapplypatch.Text = "Browse";
            this.btnbrowseapplypatch.UseVisualStyleBackColor = false;
            this.btnbrowseapplypatch.Click += new System.EventHandler(this.btnbrowseapplypatch_Click);
            // 
            // btnbrowsereparicache
            // 
            this.btnbrowsereparicache.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnbrowsereparicache.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnbrowsereparicache.Location = new System.Drawing.Point(625, 33);
            this.btnbrowsereparicache.Name = "btnbrowsereparicache";
            this.btnbrowsereparicache.Size = new System.Drawing.Size(99, 23);
            this.btnbrowsereparicache.TabIndex = 23;
            this.btnbrowsereparicache.Text = "Browse";
            this.btnbrowsereparicache.UseVisualStyleBackColor = false;
            this.btnbrowsereparicache.Click += new System.EventHandler(this.btnbrowsereparicache_Click);
            // 
            // txtfilepath
            // 
            this.txtfilepath.BackColor = System.Drawing.SystemColors.Window;
            this.txtfilepath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtfilepath.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtfilepath.Location = new System.Drawing.Point(211, 35);
            this.txtfilepath.Margin = new System.Windows.Forms.Padding(4);
            this.txtfilepath.Name = "txtfilepath";
            this.txtfilepath.Size = new System.Drawing.Size(334, 20);
            this.txtfilepath.TabIndex = 17;
            this.txtfilepath.Text = "Eg: \\\\server\\C$\\windows\\installer";
            this.txtfilepath.Enter += new System.EventHandler(this.txtfilepath_Enter);
            // 
            // btnRepairCache
            // 
            this.btnRepairCache.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnRepairCache.Location = new System.Drawing.Point(792, 27);
            this.btnRepairCache.Margin = new System.Windows.Forms.Padding(4);
            this.btnRepairCache.Name = "btnRepairCache";
            this.btnRepairCache.Size = new System.Drawing.Size(142, 28);
            this.btnRepairCache.TabIndex = 8;
            this.btnRepairCache.Text = "Repair Cache";
            this.btnRepairCache.UseVisualStyleBackColor = false;
            this.btnRepairCache.Click += new System.EventHandler(this.btnRepairCache_Click);
            // 
            // btnApplyCache
            // 
            this.btnApplyCache.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnApplyCache.Location = new System.Drawing.Point(792, 63);
            this.btnApplyCache.Margin = new System.Windows.Forms.Padding(4);
            this.btnApplyCache.Name = "btnApplyCache";
            this.btnApplyCache.Size = new System.Drawing.Size(142, 28);
            this.btnApplyCache.TabIndex = 9;
            this.btnApplyCache.Text = "Apply Patch";
            this.btnApplyCache.UseVisualStyleBackColor = false;
            this.btnApplyCache.Click += new System.EventHandler(this.btnApplyCache_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(19, 31);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 20);
            this.label3.TabIndex = 22;
            this.label3.Text = "Enter Folder location";
            // 
            // btninstallCachefromanotherserver
            // 
            this.btninstallCachefromanotherserver.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btninstallCachefromanotherserver.Location = new System.Drawing.Point(792, 102);
            this.btninstallCachefromanotherserver.Margin = new System.Windows.Forms.Padding(4);
            this.btninstallCachefromanotherserver.Name = "btninstallCachefromanotherserver";
            this.btninstallCachefromanotherserver.Size = new System.Drawing.Size(165, 28);
            this.btninstallCachefromanotherserver.TabIndex = 10;
            this.btninstallCachefromanotherserver.Text = "Build installer cache";
            this.btninstallCachefromanotherserver.UseVisualStyleBackColor = false;
            this.btninstallCachefromanotherserver.Click += new System.EventHandler(this.btnBuildInstallerCache_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(19, 73);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 20);
            this.label2.TabIndex = 21;
            this.label2.Text = "Enter Folder Location";
            // 
            // txtFilePathToInstallFromCache
            // 
            this.txtFilePathToInstallFromCache.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.txtFilePathToInstallFromCache.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtFilePathToInstallFromCache.Location = new System.Drawing.Point(211, 107);
            this.txtFilePathToInstallFromCache.Margin = new System.Windows.Forms.Padding(4);
            this.txtFilePathToInstallFromCache.Name = "txtFilePathToInstallFromCache";
            this.txtFilePathToInstallFromCache.Size = new System.Drawing.Size(334, 20);
            this.txtFilePathToInstallFromCache.TabIndex = 18;
            this.txtFilePathToInstallFromCache.Text = "%userprofile%\\appdata\\Local\\Temp\\WIResiliency";
            this.txtFilePathToInstallFromCache.Enter += new System.EventHandler(this.txtFilePathToInstallFromCache_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(19, 109);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 20);
            this.label1.TabIndex = 20;
            this.label1.Text = "Enter Folder Location";
            // 
            // txtFilePathToApplyPatch
            // 
            this.txtFilePathToApplyPatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.txtFilePathToApplyPatch.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtFilePathToApplyPatch.Location = new System.Drawing.Point(211, 68);
            this.txtFilePathToApplyPatch.Margin = new System.Windows.Forms.Padding(4);
            this.txtFilePathToApplyPatch.Name = "txtFilePathToApplyPatch";
            this.txtFilePathToApplyPatch.Size = new System.Drawing.Size(334, 20);
            this.txtFilePathToApplyPatch.TabIndex = 19;
            this.txtFilePathToApplyPatch.Text = "Eg: \\\\server\\C$\\windows\\installer";
            this.txtFilePathToApplyPatch.Enter += new System.EventHandler(this.txtFilePathToApplyPatch_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnEnableVerboselogging);
            this.groupBox1.Controls.Add(this.btnDiableVerboseLogging);
            this.groupBox1.Location = new System.Drawing.Point(67, 320);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(300, 123);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Edit registry key";
            // 
            // btnEnableVerboselogging
            // 
            this.btnEnableVerboselogging.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnEnableVerboselogging.Location = new System.Drawing.Point(33, 34);
            this.btnEnableVerboselogging.Margin = new System.Windows.Forms.Padding(4);
            this.btnEnableVerboselogging.Name = "btnEnableVerboselogging";
            this.btnEnableVerboselogging.Size = new System.Drawing.Size(222, 28);
            this.btnEnableVerboselogging.TabIndex = 11;
            this.btnEnableVerboselogging.Text = "Enable Verbose Logging";
            this.btnEnableVerboselogging.UseVisualStyleBackColor = false;
            this.btnEnableVerboselogging.Click += new System.EventHandler(this.btnEnableVerboselogging_Click);
            // 
            // btnDiableVerboseLogging
            // 
            this.btnDiableVerboseLogging.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnDiableVerboseLogging.Location = new System.Drawing.Point(33, 66);
            this.btnDiableVerboseLogging.Margin = new System.Windows.Forms.Padding(4);
            this.btnDiableVerboseLogging.Name = "btnDiableVerboseLogging";
            this.btnDiableVerboseLogging.Size = new System.Drawing.Size(222, 28);
            this.btnDiableVerboseLogging.TabIndex = 12;
            this.btnDiableVerboseLogging.Text = "Disable Verbose logging";
            this.btnDiableVerboseLogging.UseVisualStyleBackColor = false;
            this.btnDiableVerboseLogging.Click += new System.EventHandler(this.btnDiableVerboseLogging_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(996, 848);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "Office Setup Troubleshooting";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem loadDataToolStripMenuItem;
        private ToolStripMenuItem operationsToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem checTheMissingPatchesAndMsiToolStripMenuItem;
        private ToolStripMenuItem reviewLogsToolStripMenuItem;
        private ToolStripMenuItem openLogsToolStripMenuItem;
        private ToolStripMenuItem clearDataToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ListBox listBox1;
        private TabPage tabPage2;
        private GroupBox groupBox3;
        private Button btnUninstallPatchcmd;
        private Button btnUninstallPatch;
        private TextBox txtuninstallpatch;
        private Label label4;
        private Button btnCleanCachecmd;
        private Button btnCleancache;
        private Button btnReConcilecmd;
        private Button btnReconcile;
        private Button btnBuildInstallerCacheCmd;
        private Button btnApplyPatchCmd;
        private Button btnRepairCachecmd;
        private Button btnbrowseinstallcache;
        private Button btnbrowseapplypatch;
        private Button btnbrowsereparicache;
        private TextBox txtfilepath;
        private Button btnRepairCache;
        private Button btnApplyCache;
        private Label label3;
        private Button btninstallCachefromanotherserver;
        private Label label2;
        private TextBox txtFilePathToInstallFromCache;
        private Label label1;
        private TextBox txtFilePathToApplyPatch;
        private GroupBox groupBox1;
        private Button btnEnableVerboselogging;
        private Button btnDiableVerboseLogging;
    }
}
