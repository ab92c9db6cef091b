/*
 * Checks that each refresh task fills one control with text the screen's open did not render. For
 * each row, Session.Start adds two refusal entries to the data file, for services named from a
 * per-screen prefix. The test then opens the screen, confirms the expected text is absent from the
 * control, runs the task and finds the text in that same control. The absence check must read the
 * open's answer, before the task runs, or it would prove nothing.
 */
using Xunit;

namespace tests
{
	public class RefreshTaskTests
	{
		// The screen opens without its combo lists and its defaults (its open services refuse), so
		// what a refresh task renders can only have come from its own service.
		[Theory]
		[InlineData("empinsecomosecas1a", "empincsecotuid1", "cilbodepartmentdesc", "<v n=\"cilbodepartmentdesc\">Finance</v>")]
		[InlineData("empinsecomosecas1a", "empincsecotuis2", "cilboasseffromdate", "<v n=\"cilboasseffromdate\">01/01/2026</v>")]
		[InlineData("empinsecomosecas1a", "empincsecotget2", "cilbobusinessunit", "<i i=\"1\">Retail</i>")]
		[InlineData("empinsecomosecas1a", "empincsecotuij1", "cilbojobdesc", "<v n=\"cilbojobdesc\">Accountant</v>")]
		[InlineData("empinsecomosecas1a", "empincsecotgpsd", "cilboassignmentno", "<v n=\"cilboassignmentno\">2</v>")]
		[InlineData("empinsecomosecas1a", "empincsecotuis1", "hdnouid", "<v n=\"hdnouid\">1</v>")]
		[InlineData("empinsecomosecas1a", "empincsecotgett", "cilboworkplace", "<i i=\"1\">Head Office</i>")]
		[InlineData("empinsecomosecas1a", "empincsecotuig1", "cilbopositioncode", "<v n=\"cilbopositioncode\">P30</v>")]
		[InlineData("empinsecomosecas1a", "empincsecotuiun", "cilbogroup", "<i i=\"1\">Operations</i>")]
		[InlineData("empinsecomosecas1a", "empincsecottcjd", "cilbocombogradeset", "<i i=\"1\">Staff</i>")]
		[InlineData("empinsecomosecas1m", "empincsecotuijb", "cilbocombograde", "<i i=\"1\">Grade 1</i>")]
		[InlineData("empinsecomosecas1m", "empincsecotuidp", "cilbodepartmentdesc", "<v n=\"cilbodepartmentdesc\">Finance</v>")]
		[InlineData("empinsecomosecas1m", "empincsecottejd", "cilbocombogradeset", "<i i=\"1\">Staff</i>")]
		[InlineData("empinsecomosecas1m", "empincsecotgpsn", "cilbobusinessunit", "<i i=\"1\">Retail</i>")]
		[InlineData("empinsecomosecas1m", "empincsecotuisa", "cilbosuprposition", "<v n=\"cilbosuprposition\">Analyst</v>")]
		[InlineData("empinsecomosecas1m", "empincsecotuisp", "cilboeffromtime", "<v n=\"cilboeffromtime\">09:00</v>")]
		[InlineData("empinsecomosecas1m", "empincsecotgetp5", "cilbohierarchyshortdesc", "<i i=\"1\">Line</i>")]
		[InlineData("empinsecomosecas1m", "empincsecotget5", "cilboworkplace", "<i i=\"1\">Head Office</i>")]
		[InlineData("empinsecomosecas1m", "empincsecotuigr", "cilbocombograde", "<i i=\"1\">Grade 1</i>")]
		[InlineData("empinsecomosecas1m", "empincsecotaffl", "cilbogroup", "<i i=\"1\">Operations</i>")]
		public void RefreshTasksRenderTheirServicesAnswers(string sILBO, string sTask, string sControlID, string sExpected)
		{
			// Only "empinsecomosecas1a" takes the "ei_csra_srv_" prefix, and every other ILBO in
			// the rows takes "ei_esra_srv_"; for "empinsecomosecas1m" the refused services are
			// ei_esra_srv_inws and ei_esra_srv_fews.
			string sScreen = sILBO == "empinsecomosecas1a" ? "ei_csra_srv_" : "ei_esra_srv_";
			// Each argument is parsed as XML and appended under the data file's root element, so
			// both refusals sit beside the original entries.
			example.Host oHost = Session.Start("<refuse service=\"" + sScreen + "inws\">down</refuse>", "<refuse service=\"" + sScreen + "fews\">down</refuse>");
			// Control returns an empty string when the control is not rendered, and this absence
			// check then passes as well.
			Assert.DoesNotContain(sExpected, Session.Control(oHost.Run("open " + sILBO), sControlID));
			string sAnswer = oHost.Run("task " + sTask);
			// A task that fails would still return an answer, so the leading status is checked
			// before the content.
			Assert.StartsWith("task: True", sAnswer);
			// The search is limited to this control's element, so the same text rendered in
			// another control does not satisfy it.
			Assert.Contains(sExpected, Session.Control(sAnswer, sControlID));
		}
	}
}
