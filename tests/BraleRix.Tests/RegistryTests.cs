using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace BraleRix.Tests
{
	public class RegistryTests
	{
		private static void SetProducts(params string[][] sProducts)
		{
			Registry.LocalMachine.DeleteSubKeyTree("Software\\Ralrato", false);
			foreach (string[] sProduct in sProducts)
			{
				using (RegistryKey oKey = Registry.LocalMachine.CreateSubKey("Software\\Ralrato\\" + sProduct[0]))
				{
					for (int iValue = 1; iValue < sProduct.Length; iValue += 2)
						oKey.SetValue(sProduct[iValue], sProduct[iValue + 1]);
				}
			}
		}

		private static readonly string[] Service = { "Ralrato Service", "Version", "7.1", "RingCode", "Slow", "LKExpiry", "2027-01-31" };
		private static readonly string[] Reporting = { "Ralrato Reporting", "Version", "7.0", "RingCode", "Slow" };

		private static string[] Rows(frmCurrVer oForm)
		{
			return oForm.dtVersions.Rows.Cast<DataGridViewRow>().Where(oRow => !oRow.IsNewRow)
				.Select(oRow => string.Join("|", oRow.Cells.Cast<DataGridViewCell>().Select(oCell => oCell.Value))).OrderBy(s => s).ToArray();
		}

		[Fact]
		public void DisplayCurrentVersionsListsEachProductWithNaForAMissingValueAndOkHidesItToTheTray()
		{
			SetProducts(Service, Reporting);
			Ui.Start(oForm =>
			{
				oForm.mnuDisplayVersions.PerformClick();
				Assert.True(oForm.Visible);
				Assert.False(oForm.NotifyIcon1.Visible);
				Assert.Equal(new[] { "ralrato reporting|7.0|Slow|n/a", "ralrato service|7.1|Slow|2027-01-31" }, Rows(oForm));
				oForm.btnOK.PerformClick();
				Assert.True(Ui.WaitUntil(() => !oForm.Visible));
				Assert.True(oForm.NotifyIcon1.Visible);
			});
		}

		[Fact]
		public void DisplayCurrentVersionsWithNoRalratoKeySaysSoAndStaysHidden()
		{
			SetProducts();
			Registry.LocalMachine.DeleteSubKeyTree("Software\\Ralrato", false);
			Func<string> sMessage = null;
			Ui.Start(oForm =>
			{
				sMessage = Ui.CloseMessageBox();
				oForm.mnuDisplayVersions.PerformClick();
				Assert.False(oForm.Visible);
			});
			Assert.Equal("There are no Ralrato products currently installed", sMessage());
		}

		[Fact]
		public void RemoveFromRegistryDeletesTheCurrentRowsProductAndLogsABlankRowWithoutDeletingAnything()
		{
			SetProducts(Service, Reporting);
			File.Delete(Ui.LogFile);
			Ui.Start(oForm =>
			{
				oForm.mnuDisplayVersions.PerformClick();
				DataGridView oGrid = oForm.dtVersions;
				int iRow = oGrid.Rows.Cast<DataGridViewRow>().First(oRow => "ralrato reporting".Equals(oRow.Cells[0].Value)).Index;
				oGrid.CurrentCell = oGrid.Rows[iRow].Cells[0];
				typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oGrid,
					new object[] { new DataGridViewCellMouseEventArgs(0, iRow, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)) });
				Assert.Same(oForm.oRtClick, oGrid.ContextMenuStrip);
				oForm.mnuRemoveReg.PerformClick();
				Assert.Null(Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Ralrato Reporting"));
				Assert.Equal(new[] { "ralrato service|7.1|Slow|2027-01-31" }, Rows(oForm));

				((System.Data.DataTable)oGrid.DataSource).Rows.Add();
				oGrid.CurrentCell = oGrid.Rows[1].Cells[0];
				oForm.mnuRemoveReg.PerformClick();
			});
			Assert.NotNull(Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Ralrato Service"));
			Assert.Contains("<![LOG[Error in deleting from Registry: ", File.ReadAllText(Ui.LogFile));
		}

		[Fact]
		public void ChangeRingCodeOffersTheOtherCodeAndWritesItToTheProductsThatExist()
		{
			SetProducts(Service, Reporting);
			string[] sShown = null;
			Func<string> sMessage = null;
			Ui.Start(oForm =>
			{
				Ui.WhenShown("frmRingCode", oDialog =>
				{
					frmRingCode oRing = (frmRingCode)oDialog;
					sShown = new[] { oRing.txtCurr.Text }.Concat(oRing.cboRingCodes.Items.Cast<string>()).ToArray();
					oRing.cboRingCodes.SelectedIndex = 0;
					sMessage = Ui.CloseMessageBox();
					oRing.btnUpdate.PerformClick();
				});
				oForm.ChangeRingCodeToolStripMenuItem.PerformClick();
			});
			Assert.Equal(new[] { "Slow", "Fast" }, sShown);
			Assert.Equal("Ring Code has been successfully updated", sMessage());
			Assert.Equal("Fast", Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Ralrato Service").GetValue("RingCode"));
			Assert.Equal("Fast", Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Ralrato Reporting").GetValue("RingCode"));
			Assert.Null(Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Warranty Information Reporting"));
			Assert.Null(Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Ralrato Reporting v7"));
		}

		[Fact]
		public void ChangeRingCodeLogsAMissingServiceKeyAndUpdateWithNothingChosenWritesNothing()
		{
			SetProducts();
			File.Delete(Ui.LogFile);
			bool bOpenAfterUpdate = false;
			Ui.Start(oForm =>
			{
				Ui.WhenShown("frmRingCode", oDialog =>
				{
					frmRingCode oRing = (frmRingCode)oDialog;
					oRing.btnUpdate.PerformClick();
					bOpenAfterUpdate = oRing.Visible;
					oRing.btnCancel.PerformClick();
				});
				oForm.ChangeRingCodeToolStripMenuItem.PerformClick();
			});
			Assert.True(bOpenAfterUpdate);
			Assert.Null(Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\Ralrato Service"));
			Assert.Contains("<![LOG[Error in loading ring codes: ", File.ReadAllText(Ui.LogFile));
		}
	}
}
