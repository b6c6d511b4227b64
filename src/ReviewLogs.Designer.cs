using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace OfficeSetupTroubleshooting
{
    partial class ReviewLogs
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
            this.lblROIScanFile = new System.Windows.Forms.Label();
            this.txtROIScanFile = new System.Windows.Forms.TextBox();
            this.btnBrowseROIScan = new System.Windows.Forms.Button();
            this.lblOPUtilFile = new System.Windows.Forms.Label();
            this.txtOPUtilFile = new System.Windows.Forms.TextBox();
            this.btnBrowseOPUtil = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblROIScanFile
            // 
            this.lblROIScanFile.AutoSize = true;
            this.lblROIScanFile.Location = new System.Drawing.Point(12, 15);
            this.lblROIScanFile.Name = "lblROIScanFile";
            this.lblROIScanFile.Size = new System.Drawing.Size(80, 13);
            this.lblROIScanFile.TabIndex = 0;
            this.lblROIScanFile.Text = "ROIScan log";
            // 
            // txtROIScanFile
            // 
            this.txtROIScanFile.Location = new System.Drawing.Point(110, 12);
            this.txtROIScanFile.Name = "txtROIScanFile";
            this.txtROIScanFile.ReadOnly = true;
            this.txtROIScanFile.Size = new System.Drawing.Size(360, 20);
            this.txtROIScanFile.TabIndex = 1;
            // 
            // btnBrowseROIScan
            // 
            this.btnBrowseROIScan.Location = new System.Drawing.Point(480, 10);
            this.btnBrowseROIScan.Name = "btnBrowseROIScan";
            this.btnBrowseROIScan.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseROIScan.TabIndex = 2;
            this.btnBrowseROIScan.Text = "Browse";
            this.btnBrowseROIScan.UseVisualStyleBackColor = true;
            this.btnBrowseROIScan.Click += new System.EventHandler(this.btnBrowseROIScan_Click);
            // 
            // lblOPUtilFile
            // 
            this.lblOPUtilFile.AutoSize = true;
            this.lblOPUtilFile.Location = new System.Drawing.Point(12, 50);
            this.lblOPUtilFile.Name = "lblOPUtilFile";
            this.lblOPUtilFile.Size = new System.Drawing.Size(80, 13);
            this.lblOPUtilFile.TabIndex = 3;
            this.lblOPUtilFile.Text = "OPUtil log";
            // 
            // txtOPUtilFile
            // 
            this.txtOPUtilFile.Location = new System.Drawing.Point(110, 47);
            this.txtOPUtilFile.Name = "txtOPUtilFile";
            this.txtOPUtilFile.ReadOnly = true;
            this.txtOPUtilFile.Size = new System.Drawing.Size(360, 20);
            this.txtOPUtilFile.TabIndex = 4;
            // 
            // btnBrowseOPUtil
            // 
            this.btnBrowseOPUtil.Location = new System.Drawing.Point(480, 45);
            this.btnBrowseOPUtil.Name = "btnBrowseOPUtil";
            this.btnBrowseOPUtil.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseOPUtil.TabIndex = 5;
            this.btnBrowseOPUtil.Text = "Browse";
            this.btnBrowseOPUtil.UseVisualStyleBackColor = true;
            this.btnBrowseOPUtil.Click += new System.EventHandler(this.btnBrowseOPUtil_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(480, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Log files (*.log)|*.log|All files (*.*)|*.*";
            // 
            // ReviewLogs
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 120);
            this.Controls.Add(this.lblROIScanFile);
            this.Controls.Add(this.txtROIScanFile);
            this.Controls.Add(this.btnBrowseROIScan);
            this.Controls.Add(this.lblOPUtilFile);
            this.Controls.Add(this.txtOPUtilFile);
            this.Controls.Add(this.btnBrowseOPUtil);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ReviewLogs";
            this.Text = "Review Logs";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblROIScanFile;
        private TextBox txtROIScanFile;
        private Button btnBrowseROIScan;
        private Label lblOPUtilFile;
        private TextBox txtOPUtilFile;
        private Button btnBrowseOPUtil;
        private Button btnOK;
        private OpenFileDialog openFileDialog1;
    }
}
