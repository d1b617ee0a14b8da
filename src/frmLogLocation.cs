using System;
using System.Diagnostics;

namespace BraleRix
{
	public partial class frmLogLocation
	{
		private void frmLogLocation_Load(object sender, EventArgs e)
		{
			lblServiceLog.Text = BraleRix.My.MyProject.Forms.frmCurrVer.FindFileLocation("ESService.log");
			lblUtilityLog.Text = BraleRix.My.MyProject.Forms.frmCurrVer.FindFileLocation("ESUtility.log");
			lblSysLog.Text = BraleRix.My.MyProject.Forms.frmCurrVer.msLogFileName;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void lblLog_Click(object sender, EventArgs e)
		{
			Process.Start(lblSysLog.Text);
		}

		private void lblSysLog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(lblSysLog.Text);
		}

		private void lblUtilityLog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(lblUtilityLog.Text);
		}

		private void lblServiceLog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(lblServiceLog.Text);
		}
	}
}
