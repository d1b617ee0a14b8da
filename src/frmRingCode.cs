using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace BraleRix
{
	public partial class frmRingCode
	{
		private void frmRingCode_Load(object sender, EventArgs e)
		{
			try
			{
				cboRingCodes.Items.Clear();
				cboRingCodes.ResetText();
				txtCurr.Text = "";
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Ralrato Service", writable: false);
				string strRing = Conversions.ToString(key.GetValue("RingCode"));
				key.Close();
				txtCurr.Text = strRing;
				if (Operators.CompareString(strRing, "Slow", TextCompare: false) == 0)
				{
					cboRingCodes.Items.Add("Fast");
				}
				else
				{
					cboRingCodes.Items.Add("Slow");
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				My.MyProject.Forms.frmCurrVer.AddLine("Error in loading ring codes: " + ex.Message, 3);
				ProjectData.ClearProjectError();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			string strRingCode = "";
			try
			{
				if (Operators.ConditionalCompareObjectNotEqual(cboRingCodes.SelectedItem, "", TextCompare: false))
				{
					strRingCode = Conversions.ToString(cboRingCodes.SelectedItem);
				}
				else
				{
					if (Operators.CompareString(cboRingCodes.Text, "", TextCompare: false) == 0)
					{
						return;
					}
					strRingCode = cboRingCodes.Text;
				}
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software", writable: true);
				key.CreateSubKey("Ralrato\\Ralrato Service").Close();
				key.Close();
				key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Ralrato Service", writable: true);
				key.SetValue("RingCode", strRingCode);
				key.Close();
				try
				{
					key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Ralrato Reporting", writable: true);
					key.SetValue("RingCode", strRingCode);
					key.Close();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				try
				{
					key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Warranty Information Reporting", writable: true);
					key.SetValue("RingCode", strRingCode);
					key.Close();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				try
				{
					key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Ralrato Reporting v7", writable: true);
					key.SetValue("RingCode", strRingCode);
					key.Close();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				Microsoft.VisualBasic.Interaction.MsgBox("Ring Code has been successfully updated", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				Close();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				BraleRix.My.MyProject.Forms.frmCurrVer.AddLine("Error in Updating RingCode: " + ex.Message, 3);
				ProjectData.ClearProjectError();
			}
		}
	}
}
