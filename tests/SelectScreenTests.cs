/*
 * Drives the screen "empinsecoepsecas1a" through the example host on the unmodified data file. The
 * tests cover filling the combos on open, filling the grid by search and rendering it again,
 * posting values, and refusing unknown controls. Each test starts its own host, so no grid or
 * posted value carries between tests. The last test also drives the screen object directly and
 * checks that its rendered controls survive a post and render unchanged.
 */
using System.Text.RegularExpressions;
using System.Xml;
using empincrtseco;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace tests
{
	public class SelectScreenTests
	{
		[Fact]
		public void OpenFillsTheCombosAndDefaults()
		{
			string sAnswer = Session.Start().Run("open empinsecoepsecas1a");
			// The answer must begin with the preprocess line reporting True three times.
			Assert.StartsWith("preprocess: True True True", sAnswer);
			Assert.Contains("<l n=\"cilboou\"><i i=\"1\">North Unit</i><i i=\"2\">South Unit</i></l>", Session.Control(sAnswer, "cilboou"));
			Assert.Contains("<i i=\"2\">South Unit</i>", Session.Control(sAnswer, "cilbopriassnou"));
			// the stored code chooses the caption with the same item number
			Assert.Contains(Session.Value("cilborecstatus", "Active"), Session.Control(sAnswer, "cilborecstatus"));
			// The date format is matched anywhere in the answer, not inside one control.
			Assert.Contains(Session.Value("cilbodateformat", "dd/MM/yyyy"), sAnswer);
			// Fixes the order of the rendered sections: the ii element with ttype NOTHELP, then
			// dlink, an empty dti, ci, and st opening with the grid.
			Assert.Matches("<screen><ii [^>]*ttype=\"NOTHELP\"[^>]*/><dlink>.*</dlink><dti /><ci>.*</ci><st><mlemployeedetails>", sAnswer);
			Assert.EndsWith("url: empincrtseco_empinsecoepsecas1a.htm", sAnswer);
		}

		[Fact]
		public void SearchFillsTheGridAndGetByUnitRendersIt()
		{
			example.Host oHost = Session.Start();
			oHost.Run("open empinsecoepsecas1a");
			string sAnswer = oHost.Run("task empincsecotsrch");
			Assert.StartsWith("task: True", sAnswer);
			string sGrid = Session.Control(sAnswer, "mlemployeedetails");
			// Each "<r i=" marks one grid row, so the search must return exactly three rows.
			Assert.Equal(3, Regex.Matches(sGrid, "<r i=").Count);
			Assert.Contains("<r i=\"2\"><v n=\"1\">E002</v><v n=\"2\">Ravi Menon</v>", sGrid);
			// A second task renders row 2 unchanged, which shows that the grid filled by the
			// search is kept in the host between tasks.
			Assert.Contains("<r i=\"2\"><v n=\"1\">E002</v>", Session.Control(oHost.Run("task empincsecotgetp"), "mlemployeedetails"));
		}

		[Fact]
		public void PostedValuesReachTheServiceAndUnknownControlsAreRefused()
		{
			example.Host oHost = Session.Start();
			oHost.Run("open empinsecoepsecas1a");
			oHost.Run("set cilboempcode cilboempcode E003");
			Assert.Contains(Session.Value("cilboempcode", "E003"), oHost.Run("task empincsecotsrch"));
			// After a set on a control the screen does not have, the next task answers with an
			// error and the ILBO0010 message instead of a result.
			oHost.Run("set nosuchcontrol nosuchcontrol 1");
			string sAnswer = oHost.Run("task empincsecotsrch");
			Assert.StartsWith("error: Invalid ControlID", sAnswer);
			Assert.Contains("message: ILBO0010: Invalid ControlID", sAnswer);
		}
	
		[Fact]
		public void ARenderedScreenPostsBackUnchanged()
		{
			example.Host oHost = Session.Start();
			oHost.Run("open empinsecoepsecas1a");
			// Selecting row 2 makes the captured controls carry sel="2", so the round trip also
			// covers the grid selection.
			oHost.Run("select mlemployeedetails 2");
			string sShown = oHost.Run("task empincsecotsrch");
			string sControls = Regex.Match(sShown, "<ci>.*</ci>").Value;

			activity oActivity = new activity();
			// The SessionManager instance is not kept, and only oActivity is used after this line.
			new SessionManager(oActivity, "data.xml");
			IILBO oScreen = oActivity.GetILBO("empinsecoepsecas1a");
			XmlDocument oPost = new XmlDocument();
			// The captured ci section is wrapped in a screen element carrying fc, ihsp and ivsp as
			// the input to UpdateScreenData.
			oPost.LoadXml("<screen fc=\"\" ihsp=\"0\" ivsp=\"0\">" + sControls + "</screen>");
			oScreen.UpdateScreenData(string.Empty, oPost.DocumentElement);
			XmlDocument oShownAgain = new XmlDocument();
			oScreen.GetTaskData(string.Empty, "empincsecotsrch", oShownAgain.AppendChild(oShownAgain.CreateElement("screen")));
			Assert.Contains("sel=\"2\"", sControls);
			// Exact string equality requires every control value, and the selection, to render
			// back byte for byte.
			Assert.Equal(sControls, oShownAgain.DocumentElement.InnerXml);
		}
	}
}
