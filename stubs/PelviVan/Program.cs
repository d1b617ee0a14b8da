// Plain stand-in for PelviVan.exe, another Ralrato program that BraleRix starts and that cannot be had here.
// It appends the arguments it was started with to PelviVan.log in the temp folder, where the real program
// keeps its log, and does nothing else: it makes or imports no licence.
using System;
using System.IO;

namespace PelviVan
{
	internal static class Program
	{
		private static void Main(string[] Args)
		{
			File.AppendAllText(Path.Combine(Path.GetTempPath(), "PelviVan.log"), string.Join(" ", Args) + Environment.NewLine);
		}
	}
}
