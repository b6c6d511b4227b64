using System;
using System.Windows.Forms;

namespace OfficeSetupTroubleshooting
{
    /// <summary>
    /// Lets the user pick a ROIScan log and an OPUtil log. Form1 reads the two fields after the
    /// dialog closes; a log not picked leaves its field empty.
    /// </summary>
    public partial class ReviewLogs : Form
    {
        public string strROIScanFileName = string.Empty;
        public string strOPUtilFileName = string.Empty;

        public ReviewLogs()
        {
            InitializeComponent();
        }

        private void btnBrowseROIScan_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                strROIScanFileName = openFileDialog1.FileName;
                txtROIScanFile.Text = strROIScanFileName;
            }
        }

        private void btnBrowseOPUtil_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                strOPUtilFileName = openFileDialog1.FileName;
                txtOPUtilFile.Text = strOPUtilFileName;
            }
        }
    }
}
