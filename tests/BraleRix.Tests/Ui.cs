using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraleRix.Tests
{
	// Runs the program from its start on a thread of its own, does a job once it is up, then exits
	// through the tray menu, as a user would.
	internal static class Ui
	{
		public static string LogFile { get { return Path.Combine(Path.GetTempPath(), "ESSysTray.log"); } }

		public static void Start(Action<frmCurrVer> oJob)
		{
			Exception oError = null;
			Thread oThread = new Thread(() =>
			{
				Timer oTimer = new Timer { Interval = 100 };
				oTimer.Tick += (sender, e) =>
				{
					oTimer.Dispose();
					frmCurrVer oForm = My.MyProject.Forms.frmCurrVer;
					try
					{
						oJob(oForm);
					}
					catch (Exception ex)
					{
						oError = ex;
					}
					oForm.mnuExit.PerformClick();
				};
				oTimer.Start();
				My.MyApplication.Main(new string[0]);
			});
			oThread.SetApartmentState(ApartmentState.STA);
			oThread.IsBackground = true;
			oThread.Start();
			Assert.True(oThread.Join(60000), "the program did not end");
			if (oError != null)
				throw new Exception(oError.Message, oError);
		}

		// Acts on the first form of that type that shows while the job runs: a dialog or a message box.
		public static void WhenShown(string sTypeName, Action<Form> oAct)
		{
			Timer oTimer = new Timer { Interval = 100 };
			oTimer.Tick += (sender, e) =>
			{
				Form oForm = Shown(sTypeName);
				if (oForm != null)
				{
					oTimer.Dispose();
					oAct(oForm);
				}
			};
			oTimer.Start();
		}

		// The form of that type that is showing, if any.
		private static Form Shown(string sTypeName)
		{
			foreach (Form oForm in Application.OpenForms)
			{
				if (oForm.Visible && oForm.GetType().Name == sTypeName)
					return oForm;
			}
			return null;
		}

		// Lets the program handle its messages (the window manager's answer, a started program's work) until the condition holds.
		public static bool WaitUntil(Func<bool> bCondition)
		{
			for (int iTry = 0; iTry < 100 && !bCondition(); iTry++)
			{
				Application.DoEvents();
				Thread.Sleep(100);
			}
			return bCondition();
		}

		// Closes the next message box, again until it is gone (a box closed while Mono is still showing
		// it stays open), and hands back its text.
		public static Func<string> CloseMessageBox()
		{
			string sText = null;
			Timer oTimer = new Timer { Interval = 100 };
			oTimer.Tick += (sender, e) =>
			{
				Form oBox = Shown("MessageBoxForm");
				if (oBox != null)
				{
					sText = (string)oBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oBox);
					oBox.Close();
				}
				else if (sText != null)
					oTimer.Dispose();
			};
			oTimer.Start();
			return () => sText;
		}
	}
}
