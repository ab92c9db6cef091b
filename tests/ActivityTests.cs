/*
 * Checks the activity object on its own: how it hands out, caches and releases screens by code and
 * by code plus instance, how a screen empties its controls and takes the help type, how context
 * values are kept, and how it treats codes it does not know. Most tests build a fresh activity and
 * a SessionManager over data.xml first, because that constructor stores itself in the current HTTP
 * session, where the screens look it up.
 */
using System;
using System.Xml;
using empincrtseco;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace tests
{
	public class ActivityTests
	{
		[Fact]
		public void ScreensAreHandedOutReusedAndReleasedByCode()
		{
			activity oActivity = new activity();
			new SessionManager(oActivity, "data.xml");
			IILBO oSelect = oActivity.GetILBO("empinsecoepsecas1a");
			Assert.Same(oSelect, oActivity.GetILBO("empinsecoepsecas1a"));
			Assert.NotSame(oSelect, oActivity.GetILBO("empinsecomosecas1a"));
			// Disposing a code drops the cached screen, so the next GetILBO for that code builds a
			// new object.
			oActivity.DisposeILBO("empinsecoepsecas1a");
			Assert.NotSame(oSelect, oActivity.GetILBO("empinsecoepsecas1a"));

			IILBO oFirst = oActivity.GetILBOEx("empinsecomosecas1m", 1);
			Assert.Same(oFirst, oActivity.GetILBOEx("empinsecomosecas1m", 1));
			Assert.NotSame(oFirst, oActivity.GetILBOEx("empinsecomosecas1m", 2));
			oActivity.DisposeILBOEx("empinsecomosecas1m", 1);
			Assert.NotSame(oFirst, oActivity.GetILBOEx("empinsecomosecas1m", 1));
			IILBO oSecond = oActivity.GetILBOEx("empinsecomosecas1m", 2);
			// Instance 0 releases instance 2 as well, so 0 here acts on more than one instance of
			// the code.
			oActivity.DisposeILBOEx("empinsecomosecas1m", 0);
			Assert.NotSame(oSecond, oActivity.GetILBOEx("empinsecomosecas1m", 2));
		}

		[Fact]
		public void ResetControlsEmptiesTheValuesAndKeepsTheControls()
		{
			activity oActivity = new activity();
			new SessionManager(oActivity, "data.xml");
			IILBO oScreen = oActivity.GetILBO("empinsecoepsecas1a");
			string sTargetURL;
			// The search runs first, so the grid holds rows when the reset runs.
			oScreen.PerformTask(string.Empty, "empincsecotsrch", string.Empty, out sTargetURL);
			((Edit)oScreen.GetControl("cilboempcode")).SetControlValue("cilboempcode", "E003");
			oScreen.ResetControls();
			XmlDocument oDocument = new XmlDocument();
			oScreen.GetScreenData(string.Empty, oDocument.AppendChild(oDocument.CreateElement("screen")));
			// An emptied control renders as its bare element with no value children, and the grid
			// after it is checked the same way.
			Assert.Equal("<c n=\"cilboempcode\" t=\"Standard\" />", Session.Control(oDocument.OuterXml, "cilboempcode"));
			Assert.Equal("<c n=\"mlemployeedetails\" t=\"Multiline\" />", Session.Control(oDocument.OuterXml, "mlemployeedetails"));
		}

		// A child screen takes the HELP type of the launch that opens it once, on its first render,
		// and keeps the type it has after that.
		[Fact]
		public void AHelpLaunchSetsOnlyAChildScreenRenderedAfterIt()
		{
			activity oActivity = new activity();
			new SessionManager(oActivity, "data.xml");
			Func<string, string> Render = sILBO =>
			{
				IILBO oScreen = oActivity.GetILBO(sILBO);
				((IContext)oScreen).SetContextValue("ICT_PARENTILBO", "empinsecoepsecas1a");
				XmlDocument oDocument = new XmlDocument();
				oScreen.GetScreenData(string.Empty, oDocument.AppendChild(oDocument.CreateElement("screen")));
				return ((XmlElement)oDocument.SelectSingleNode("screen/ii")).GetAttribute("ttype");
			};
			Assert.Equal("NOTHELP", Render("empinsecomosecas1a"));
			Assert.Equal("NOTHELP", Render("empinsecoepsecas1a"));
			string sTargetURL;
			Assert.True(oActivity.GetILBO("empinsecomosecas1a").PerformTask(string.Empty, "empincsecohdept", string.Empty, out sTargetURL));
			// Both screens were rendered before the launch, so they keep NOTHELP.
			Assert.Equal("NOTHELP", Render("empinsecomosecas1a"));
			Assert.Equal("NOTHELP", Render("empinsecoepsecas1a"));
			oActivity.DisposeILBO("empinsecoepsecas1a");
			// The dispose gives a new selection screen whose first render comes after the launch,
			// so it takes HELP and keeps it on the next render.
			Assert.Equal("HELP", Render("empinsecoepsecas1a"));
			Assert.Equal("HELP", Render("empinsecoepsecas1a"));
		}

		[Fact]
		public void ContextValuesAreKeptByName()
		{
			activity oActivity = new activity();
			oActivity.SetContextValue("ICT_X", "1");
			oActivity.SetContextValue("ICT_X", "2");
			Assert.Equal("2", oActivity.GetContextValue("ICT_X"));
			// A name that was never set reads as null, and this test needs no SessionManager for
			// the activity's own context.
			Assert.Null(oActivity.GetContextValue("ICT_Y"));
		}

		[Fact]
		public void UnknownCodesAreRefusedAndRecorded()
		{
			activity oActivity = new activity();
			SessionManager oSession = new SessionManager(oActivity, "data.xml");
			Assert.Throws<Exception>(() => oActivity.GetILBO("nosuch"));
			Assert.Throws<Exception>(() => oActivity.GetILBOEx("nosuch", 1));
			// An instance the activity refuses for a known code gets its own message number,
			// Act0002, while the unknown codes get Act0001.
			Assert.Throws<Exception>(() => oActivity.DisposeILBOEx("empinsecoepsecas1a", 3));
			// Each refusal adds one line to the session's messages, in call order, written as
			// number, colon, text and then the method in brackets.
			Assert.Collection(oSession.TakeMessages(),
				sLine => Assert.StartsWith("Act0001: Invalid ILBOCode", sLine),
				sLine => Assert.StartsWith("Act0001: GetILBOEx : Invalid ILBOCode", sLine),
				sLine => Assert.StartsWith("Act0002:", sLine));
		}
	}
}
