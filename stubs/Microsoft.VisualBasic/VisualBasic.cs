// Stand-in for the Microsoft.VisualBasic runtime, which Debian's Mono lacks (it ships only reference
// assemblies). It holds just the members that BraleRix calls, written from those callers, with VB's
// rules where they call for them: Nothing compares and concatenates as an empty string.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	public enum MsgBoxStyle
	{
		OkOnly = 0
	}

	public enum MsgBoxResult
	{
		Ok = 1
	}

	public static class Interaction
	{
		// With no title, the caller's assembly names the box.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
		{
			string sTitle = CompilerServices.Conversions.ToString(Title) ?? Assembly.GetCallingAssembly().GetName().Name;
			return (MsgBoxResult)MessageBox.Show(CompilerServices.Conversions.ToString(Prompt), sTitle, (MessageBoxButtons)Buttons);
		}

		public static object CreateObject(string ProgId, string ServerName = "")
		{
			return Activator.CreateInstance(Type.GetTypeFromProgID(ProgId, ServerName == "" ? null : ServerName, true));
		}
	}

	public static class Strings
	{
		public static string Right(string str, int Length)
		{
			if (str == null)
				return "";
			return Length >= str.Length ? str : str.Substring(str.Length - Length);
		}
	}

	public static class DateAndTime
	{
		public static DateTime Now { get { return DateTime.Now; } }
		public static DateTime Today { get { return DateTime.Today; } }
		public static int Hour(DateTime TimeValue) { return TimeValue.Hour; }
		public static int Minute(DateTime TimeValue) { return TimeValue.Minute; }
		public static int Second(DateTime TimeValue) { return TimeValue.Second; }
		public static int Day(DateTime DateValue) { return DateValue.Day; }
		public static int Month(DateTime DateValue) { return DateValue.Month; }
		public static int Year(DateTime DateValue) { return DateValue.Year; }
	}
}

namespace Microsoft.VisualBasic.CompilerServices
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DesignerGeneratedAttribute : Attribute
	{
	}

	public static class ProjectData
	{
		[ThreadStatic]
		private static Exception m_oError;

		public static void SetProjectError(Exception ex) { m_oError = ex; }
		public static void ClearProjectError() { m_oError = null; }
	}

	public static class Conversions
	{
		// Nothing stays Nothing, DBNull is no string; a date alone shows as a short date, so that ToDate reads it back.
		public static string ToString(object Value)
		{
			if (Value == null)
				return null;
			if (Value is DBNull)
				throw new InvalidCastException("Conversion from type 'DBNull' to type 'String' is not valid.");
			if (Value is DateTime)
			{
				DateTime dValue = (DateTime)Value;
				return dValue.ToString(dValue.TimeOfDay.Ticks == 0 ? "d" : "G", CultureInfo.CurrentCulture);
			}
			return Convert.ToString(Value, CultureInfo.CurrentCulture);
		}

		public static DateTime ToDate(string Value)
		{
			return DateTime.Parse(Value, CultureInfo.CurrentCulture);
		}
	}

	public static class Operators
	{
		public static int CompareString(string Left, string Right, bool TextCompare)
		{
			int iResult = string.Compare(Left ?? "", Right ?? "", TextCompare ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal);
			return Math.Sign(iResult);
		}

		public static bool ConditionalCompareObjectNotEqual(object Left, object Right, bool TextCompare)
		{
			return CompareString(Conversions.ToString(Left), Conversions.ToString(Right), TextCompare) != 0;
		}

		// With a string, Nothing or DBNull on either side + joins; numbers add.
		public static object AddObject(object Left, object Right)
		{
			if (Left == null || Right == null || Left is string || Right is string || Left is DBNull || Right is DBNull)
				return ConcatenateObject(Left, Right);
			return Convert.ToDouble(Left) + Convert.ToDouble(Right);
		}

		public static object ConcatenateObject(object Left, object Right)
		{
			return (Left is DBNull ? "" : Conversions.ToString(Left)) + (Right is DBNull ? "" : Conversions.ToString(Right));
		}
	}
}

namespace Microsoft.VisualBasic.Devices
{
	public class Computer
	{
		public string Name { get { return Environment.MachineName; } }
		public MyServices.FileSystemProxy FileSystem { get { return new MyServices.FileSystemProxy(); } }
	}
}

namespace Microsoft.VisualBasic.MyServices
{
	public class FileSystemProxy
	{
		public string GetTempFileName() { return Path.GetTempFileName(); }
	}
}

namespace Microsoft.VisualBasic.ApplicationServices
{
	public class AssemblyInfo
	{
		private readonly Assembly m_oAssembly;

		public AssemblyInfo(Assembly oAssembly) { m_oAssembly = oAssembly; }

		public Version Version { get { return m_oAssembly.GetName().Version; } }
		public string AssemblyName { get { return m_oAssembly.GetName().Name; } }
		public string DirectoryPath { get { return Path.GetDirectoryName(m_oAssembly.Location); } }
	}

	public class WindowsFormsApplicationBase
	{
		// The program's own assembly: the one that derives its application from this class.
		public AssemblyInfo Info { get { return new AssemblyInfo(GetType().Assembly); } }

		protected Form MainForm { get; set; }

		protected virtual void OnCreateMainForm()
		{
		}

		public void Run(string[] commandLine)
		{
			OnCreateMainForm();
			Application.Run(MainForm);
		}
	}
}
