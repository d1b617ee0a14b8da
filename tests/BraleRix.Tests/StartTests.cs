using System.IO;
using Xunit;

namespace BraleRix.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartLoadsTheMainFormAndWritesTheLogHeaderInCcmFormat()
		{
			File.Delete(Ui.LogFile);
			Ui.Start(oForm => Assert.False(oForm.Visible));
			string sLog = File.ReadAllText(Ui.LogFile);
			Assert.Contains("<![LOG[Ralrato SysTray]LOG]!><time=\"", sLog);
			Assert.Matches("<!\\[LOG\\[Version: 1\\.0\\.0\\.0\\]LOG\\]!><time=\"\\d\\d:\\d\\d:\\d\\d\\.000\\+360\" date=\"\\d{1,2}-\\d{1,2}-\\d{4}\" component=\"BraleRix\" context=\"\" type=\"1\" thread=\"0\" file=\"[^\"]+\">", sLog);
			Assert.Contains("<![LOG[Application closed]LOG]!>", sLog);
		}
	}
}
