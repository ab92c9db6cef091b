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

		// The screen opens without its combo lists and its defaults (their services refuse), so what a refresh task
		// renders can only have come from its own service.
		[Theory]
		[InlineData("empincsecotuid1", "cilbodepartmentdesc", "<v n=\"cilbodepartmentdesc\">Finance</v>")]
		[InlineData("empincsecotuis2", "cilboasseffromdate", "<v n=\"cilboasseffromdate\">01/01/2026</v>")]
		[InlineData("empincsecotget2", "cilbobusinessunit", "<i i=\"1\">Retail</i>")]
		[InlineData("empincsecotuij1", "cilbojobdesc", "<v n=\"cilbojobdesc\">Accountant</v>")]
		[InlineData("empincsecotgpsd", "cilboassignmentno", "<v n=\"cilboassignmentno\">2</v>")]
		[InlineData("empincsecotuis1", "hdnouid", "<v n=\"hdnouid\">1</v>")]
		[InlineData("empincsecotgett", "cilboworkplace", "<i i=\"1\">Head Office</i>")]
		[InlineData("empincsecotuig1", "cilbopositioncode", "<v n=\"cilbopositioncode\">P30</v>")]
		[InlineData("empincsecotuiun", "cilbogroup", "<i i=\"1\">Operations</i>")]
		[InlineData("empincsecottcjd", "cilbocombogradeset", "<i i=\"1\">Staff</i>")]
		public void RefreshTasksRenderTheirServicesAnswers(string sTask, string sControlID, string sExpected)
		{
			example.Host oHost = Session.Start("<refuse service=\"ei_csra_srv_inws\">down</refuse>", "<refuse service=\"ei_csra_srv_fews\">down</refuse>");
			Assert.DoesNotContain(sExpected, Session.Control(oHost.Run("open empinsecomosecas1a"), sControlID));
			string sAnswer = oHost.Run("task " + sTask);
			Assert.StartsWith("task: True", sAnswer);
			Assert.Contains(sExpected, Session.Control(sAnswer, sControlID));
		}

		[Fact]
		public void SaveStoresWhatWasPostedAndKeepsWhatWasLeftEmpty()
		{
			example.Host oHost = Session.Start();
			oHost.Run("open empinsecomosecas1a");
			oHost.Run("set cilbodescription cilbodescription Night shift lead");
			oHost.Run("set cilbofte cilbofte");
			string sAnswer = oHost.Run("task empincsecosinfo");
			Assert.StartsWith("task: True", sAnswer);
			Assert.Contains(Session.Value("cilbodescription", "Night shift lead"), sAnswer);
			Assert.Contains(Session.Value("cilbofte", "0.5"), sAnswer);
		}
	}
}
