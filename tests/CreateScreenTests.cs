/*
 * Drives the create screen through the example host's text commands. Opening it runs its
 * preprocessing and fills its combo lists, and saving sends the posted values to the service and
 * shows what comes back.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace tests
{
	public class CreateScreenTests
	{
		[Fact]
		public void OpenFillsEighteenComboLists()
		{
			string sAnswer = Session.Start().Run("open empinsecomosecas1a");
			Assert.StartsWith("preprocess: True True True", sAnswer);
			Assert.Equal(18, Regex.Matches(sAnswer, "<l n=\"hcilbo[a-z]*\"><i i=\"1\">").Count);
			Assert.Contains("<i i=\"2\">Part Time</i>", Session.Control(sAnswer, "cilbofullparttime"));
			Assert.EndsWith("url: empincrtseco_empinsecomosecas1a.htm", sAnswer);
		}

		[Fact]
		public void SaveStoresWhatWasPostedAndKeepsWhatWasLeftEmpty()
		{
			example.Host oHost = Session.Start();
			oHost.Run("open empinsecomosecas1a");
			oHost.Run("set cilbodescription cilbodescription Night shift lead");
			// A set with no value posts the control empty, and the saved FTE still reads 0.5.
			oHost.Run("set cilbofte cilbofte");
			string sAnswer = oHost.Run("task empincsecosinfo");
			Assert.StartsWith("task: True", sAnswer);
			Assert.Contains(Session.Value("cilbodescription", "Night shift lead"), sAnswer);
			Assert.Contains(Session.Value("cilbofte", "0.5"), sAnswer);
		}
	}
}
