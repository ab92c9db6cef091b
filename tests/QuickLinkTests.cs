/*
 * Checks quick links and control extensions as the data file defines them. Each test checks that a
 * screen lists its links on open, that launching a link pushes the mapped controls' values, or
 * that the return renders the mapped controls with the values handed back. The last test works on
 * the screen object directly, to show which kind of link a data item is read from and written to.
 */
using empincrtseco;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace tests
{
	public class QuickLinkTests
	{
		[Fact]
		public void AQuickLinkIsListedOnOpenAndOpensWithTheScreensValues()
		{
			example.Host oHost = Session.Start();
			string sAnswer = oHost.Run("open empinsecoepsecas1a");
			// The combo lists each quick link twice: its key in the hidden-value list and its
			// caption in the visible one.
			Assert.Contains("<l n=\"itk_select_link_hv\"><i i=\"1\">QLVIEW</i></l><l n=\"itk_select_link\"><i i=\"1\">View Employee</i></l>", Session.Control(sAnswer, "itk_select_link"));
			Assert.Contains("<dlink><quicklinks><quicklink ilbo=\"empinsecoepsecas1a\" key=\"QLVIEW\"", sAnswer);
			oHost.Run("task empincsecotsrch");
			oHost.Run("select mlemployeedetails 2");
			// The link is picked here by its caption, while the next test picks one by its key
			// through the hidden-value view.
			oHost.Run("set itk_select_link itk_select_link View Employee");
			Assert.Equal("task: True\nurl: empinviewemp_empinvempmain.htm\npush: employeecode=E002 searchname=Asha Rao", oHost.Run("task tskstdlink"));
			// the return renders the link's mapped controls with the values handed back
			Assert.Contains(Session.Value("cilboempname", "Berg"), oHost.Run("return searchname=Berg"));
		}

		// On a screen with both kinds, the quick link's items are read through the control extensions.
		[Fact]
		public void AQuickLinkWorksOnAScreenThatAlsoHasExtensions()
		{
			example.Host oHost = Session.Start("<extension ilbo=\"empinsecomosecas1m\" key=\"cilbopositioncode\" activity=\"a\" target=\"t\"><map item=\"posn\" control=\"cilbopositioncode\" view=\"cilbopositioncode\"/></extension>");
			oHost.Run("open empinsecomosecas1m");
			oHost.Run("set itk_select_link itk_select_link_hv QLHIST");
			// QLHIST is not an extension key, so the lookup through the extensions falls back to
			// the quick links and finds the link's items there.
			Assert.EndsWith("push: employeecode=E001 assignmentno=2", oHost.Run("task tskstdlink"));
			Assert.Contains(Session.Value("cilboassignmentno", "9"), oHost.Run("return assignmentno=9"));
		}

		[Fact]
		public void AControlExtensionIsListedOnOpenAndOpensWithTheScreensValues()
		{
			example.Host oHost = Session.Start();
			Assert.Contains("<controlextensions><extension ilbo=\"empinsecomosecas1a\" key=\"cilbojobcode\"", oHost.Run("open empinsecomosecas1a"));
			oHost.Run("set cilbojobcode cilbojobcode J40");
			// The part after @ names the control, which is the extension's key.
			Assert.Equal("task: True\nurl: utstrvewvjob_utstrvjobmoviewjob.htm\npush: jobcode=J40 jobtitle=Accountant", oHost.Run("task tskstdclink@cilbojobcode"));
			// The return answers with only the extension's mapped controls, each rendered once,
			// with the returned job title in the description.
			Assert.Equal("<screen><ci><c n=\"cilbojobcode\" t=\"Hidden\"><v n=\"cilbojobcode\">J40</v></c><c n=\"cilbojobdesc\" t=\"ReadOnly\"><v n=\"cilbojobdesc\">Auditor</v></c></ci></screen>", oHost.Run("return jobtitle=Auditor"));
		}

		[Fact]
		public void WithoutQuickLinksOrExtensionsTheTasksAnswerTrueWithoutURL()
		{
			example.Host oHost = Session.Start();
			string sAnswer = oHost.Run("open empinsecoepsecas1a");
			Assert.DoesNotContain("<controlextensions>", sAnswer);
			// With no extension for the control, the task still succeeds, but the answer has no
			// URL and holds the screen data.
			Assert.StartsWith("task: True\n<screen><ci", oHost.Run("task tskstdclink@cilboempcode"));
			sAnswer = oHost.Run("open empinsecomosecas1a");
			Assert.DoesNotContain("<dlink>", sAnswer);
			Assert.StartsWith("task: True\n<screen><ci", oHost.Run("task tskstdlink"));
		}

		// The screens read a link's data item from the control extensions when the screen has any,
		// and write it to both.
		[Fact]
		public void ExtensionsAreReadFirstAndBothAreWritten()
		{
			string sLink = "activity=\"a\" target=\"t\" key=\"cilboempcode\" ilbo=\"empinsecoepsecas1a\"";
			activity oActivity = new activity();
			new SessionManager(oActivity, Session.DataFile(
				"<extension " + sLink + "><map item=\"name\" control=\"cilboempcode\" view=\"cilboempcode\"/></extension>",
				"<quicklink " + sLink + "><map item=\"name\" control=\"cilboempname\" view=\"cilboempname\"/></quicklink>"));
			IILBO oScreen = oActivity.GetILBO("empinsecoepsecas1a");
			// Both links share the key and the item name but map the item to different controls,
			// so the write shows up in both controls.
			oScreen.SetDataItem("cilboempcode", "name", 0, "Mira");
			Assert.Equal("Mira", ((Edit)oScreen.GetControl("cilboempcode")).GetControlValue("cilboempcode"));
			Assert.Equal("Mira", ((Edit)oScreen.GetControl("cilboempname")).GetControlValue("cilboempname"));
			((Edit)oScreen.GetControl("cilboempcode")).SetControlValue("cilboempcode", "E001");
			// The read gives E001 from the extension's control, not the value last written to the
			// quick link's control.
			Assert.Equal("E001", oScreen.GetDataItem("cilboempcode", "name", 0));
		}
	}
}
