using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace BraleRix.Tests
{
	public class ProgramTests
	{
		private static readonly string PelviVanLog = Path.Combine(Path.GetTempPath(), "PelviVan.log");

		// Started from a folder of its own, as the README starts the program, so that Application.StartupPath and the
		// current folder both hold PelviVan.exe: the test host's are elsewhere.
		private static void Main(string[] Args)
		{
			Ui.Start(oForm =>
			{
				oForm.mnuCheckNow.PerformClick();
				Ui.WaitUntil(() => File.Exists(PelviVanLog));
				oForm.mnuImportLK.PerformClick();
			});
		}

		[Fact]
		public void CheckNowAndImportNewLicenseStartPelviVanWithTheirArguments()
		{
			File.Delete(PelviVanLog);
			string sExe = typeof(ProgramTests).Assembly.Location;
			ProcessStartInfo oStartInfo = new ProcessStartInfo("mono", "\"" + sExe + "\"") { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(sExe) };
			Assert.True(Process.Start(oStartInfo).WaitForExit(60000));
			Assert.True(Ui.WaitUntil(() => File.Exists(PelviVanLog) && File.ReadAllLines(PelviVanLog).Length == 2));
			Assert.Equal(new[] { "/CheckNow", "/UpdateLK" }, File.ReadAllLines(PelviVanLog).OrderBy(s => s));
		}

		[Fact]
		public void AMissingPelviVanAndAnAddressWithNoOpenerAreLogged()
		{
			File.Delete(Ui.LogFile);
			string sCurrent = Environment.CurrentDirectory;
			Environment.CurrentDirectory = Path.GetTempPath();
			try
			{
				Ui.Start(oForm =>
				{
					oForm.mnuImportLK.PerformClick();
					oForm.SubmitFeedbackToolStripMenuItem.PerformClick();
				});
			}
			finally
			{
				Environment.CurrentDirectory = sCurrent;
			}
			string sLog = File.ReadAllText(Ui.LogFile);
			Assert.Contains("<![LOG[Error in Import LK: ", sLog);
			Assert.Contains("<![LOG[Error in launching the Ralrato ideas page: ", sLog);
		}
	}
}
