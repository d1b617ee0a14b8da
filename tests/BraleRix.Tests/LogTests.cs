using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace BraleRix.Tests
{
	public class LogTests
	{
		private const string SmsKey = "Software\\Microsoft\\SMS\\Client\\Configuration\\Client Properties";

		[Fact]
		public void LogPastTwoMillionBytesIsMovedToLo_AndANewLogBegun()
		{
			string sOld = Path.ChangeExtension(Ui.LogFile, ".lo_");
			File.Delete(sOld);
			File.WriteAllText(Ui.LogFile, new string('x', 2000000));
			Ui.Start(oForm => oForm.AddLine("after the move", 2));
			Assert.True(new FileInfo(sOld).Length > 2000000);
			string sLog = File.ReadAllText(Ui.LogFile);
			Assert.DoesNotContain("xxx", sLog);
			Assert.Contains("<![LOG[after the move]LOG]!><time=\"", sLog);
			Assert.Contains("type=\"2\"", sLog);
		}

		[Fact]
		public void LogLocationShowsFailForALogThatIsNowhereThenOneBesideTheSysTrayLogAndOneUnderTheSmsPath()
		{
			Assert.Equal(new[] { Ui.LogFile, "Fail", "Fail" }, ShowLogLocation());
			string sSms = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sms", "logs")).Parent.FullName + "/";
			string sService = Path.Combine(Path.GetTempPath(), "ESService.log");
			File.WriteAllText(sService, "");
			File.WriteAllText(sSms + "logs/ESUtility.log", "");
			using (RegistryKey oKey = Registry.LocalMachine.CreateSubKey(SmsKey))
				oKey.SetValue("Local SMS Path", sSms);
			try
			{
				Assert.Equal(new[] { Ui.LogFile, sService, sSms + "logs/ESUtility.log" }, ShowLogLocation());
			}
			finally
			{
				File.Delete(sService);
				File.Delete(sSms + "logs/ESUtility.log");
			}
		}

		[Fact]
		public void CollectLogFilesZipsTheLogsThatAreFoundAndLeavesOutAMissingOne()
		{
			File.Delete(Ui.LogFile);
			string sCymeRen = Path.Combine(Path.GetTempPath(), "CymeRen.log");
			File.WriteAllText(sCymeRen, "cymeren");
			File.WriteAllText(Path.Combine(Path.GetTempPath(), "PelviVan.log"), "pelvivan");
			string sZip = Path.Combine(Path.GetTempPath(), "collected");
			File.Delete(sZip + ".zip");
			System.Func<string> sMessage = null;
			Ui.Start(oForm =>
			{
				Ui.WhenShown("DialogForm", oDialog =>
				{
					BindingFlags iFlags = BindingFlags.NonPublic | BindingFlags.Instance;
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", iFlags).GetValue(oForm.SaveFileDialog1)).Text = sZip;
					((Button)typeof(FileDialog).GetField("openSaveButton", iFlags).GetValue(oForm.SaveFileDialog1)).PerformClick();
				});
				sMessage = Ui.CloseMessageBox();
				oForm.mnuCollectLogFiles.PerformClick();
			});
			File.Delete(sCymeRen);
			using (Ionic.Zip.ZipFile oZip = Ionic.Zip.ZipFile.Read(sZip + ".zip"))
				Assert.Equal(new[] { "CymeRen.log", "PelviVan.log" }, oZip.EntryFileNames.OrderBy(s => s).ToArray());
			Assert.Equal("Successfully collected the log files.", sMessage());
			Assert.Contains("Error in exporting Ralrato reg keys: Unmanaged activation is not supported", File.ReadAllText(Ui.LogFile));
		}

		private static string[] ShowLogLocation()
		{
			string[] sShown = null;
			Ui.Start(oForm =>
			{
				Ui.WhenShown("frmLogLocation", oDialog =>
				{
					frmLogLocation oLocation = (frmLogLocation)oDialog;
					sShown = new[] { oLocation.lblSysLog.Text, oLocation.lblServiceLog.Text, oLocation.lblUtilityLog.Text };
					oLocation.btnClose.PerformClick();
				});
				oForm.mnuLogLocation.PerformClick();
			});
			return sShown;
		}
	}
}
