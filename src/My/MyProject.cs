// The start that Visual Basic generates in its My namespace, written out for this C# build:
// the application that runs frmCurrVer, the forms' default instances and the computer.
using System;

namespace BraleRix.My
{
	internal static class MyProject
	{
		private static readonly MyApplication m_Application = new MyApplication();
		private static readonly Microsoft.VisualBasic.Devices.Computer m_Computer = new Microsoft.VisualBasic.Devices.Computer();
		private static readonly MyForms m_Forms = new MyForms();

		internal static MyApplication Application { get { return m_Application; } }
		internal static Microsoft.VisualBasic.Devices.Computer Computer { get { return m_Computer; } }
		internal static MyForms Forms { get { return m_Forms; } }

		internal sealed class MyForms
		{
			private frmCurrVer m_frmCurrVer;
			private frmLogLocation m_frmLogLocation;
			private frmRingCode m_frmRingCode;

			public frmCurrVer frmCurrVer { get { return Create__Instance__(ref m_frmCurrVer); } }
			public frmLogLocation frmLogLocation { get { return Create__Instance__(ref m_frmLogLocation); } }
			public frmRingCode frmRingCode { get { return Create__Instance__(ref m_frmRingCode); } }

			private static T Create__Instance__<T>(ref T Instance) where T : System.Windows.Forms.Form, new()
			{
				if (Instance == null || Instance.IsDisposed)
					Instance = new T();
				return Instance;
			}
		}
	}

	internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
	{
		[STAThread]
		internal static void Main(string[] Args)
		{
			MyProject.Application.Run(Args);
		}

		protected override void OnCreateMainForm()
		{
			frmCurrVer oForm = MyProject.Forms.frmCurrVer;
			// Mono's NotifyIcon does not join the container it is made with, so the form's Dispose leaves the
			// tray icon to the finalizer, which hangs on the closed display when the program ends.
			oForm.Disposed += (sender, e) => oForm.NotifyIcon1.Dispose();
			MainForm = oForm;
		}
	}
}
