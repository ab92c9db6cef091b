/*
 * Checks the links that leave a screen: the search screen handing its selected grid row to the
 * create and edit screens, lookups that bring a chosen value back, launches into other activities,
 * targets that the session's data denies, and the report link. Each answer from the host gives the
 * task's result, then the target URL built from two names joined by an underscore, then the pushed
 * values as name=value pairs split by spaces.
 */
using Xunit;

namespace tests
{
	public class LinkTests
	{
		// The selected grid row is what the link hands on, through the target screen's SetDataItem;
		// the values stay pending, so opening the screen again shows them again.
		[Theory]
		[InlineData("empincsecoledsc", "empinsecomosecas1m", "2", "E002", "Ravi Menon", "1")]
		[InlineData("empincsecolsele", "empinsecomosecas1a", "3", "E003", "Lena Fischer", "2")]
		public void TheSelectedEmployeeGoesOnToTheLinkedScreen(string sTask, string sTarget, string sRow, string sCode, string sName, string sAssignment)
		{
			example.Host oHost = Session.Start();
			oHost.Run("open empinsecoepsecas1a");
			oHost.Run("task empincsecotsrch");
			oHost.Run("select mlemployeedetails " + sRow);
			string sAnswer = oHost.Run("task " + sTask);
			Assert.Contains("url: empincrtseco_" + sTarget + ".htm", sAnswer);
			// The spaces around the pair keep a code from matching the start of a longer one.
			Assert.Contains(" employeecode=" + sCode + " ", sAnswer);
			oHost.Run("open " + sTarget);
			sAnswer = oHost.Run("open " + sTarget);
			Assert.Contains(Session.Value("cilboempcode", sCode), sAnswer);
			Assert.Contains(Session.Value("cilboempname", sName), sAnswer);
			Assert.Contains(Session.Value("cilboassignmentno", sAssignment), sAnswer);
		}

		[Fact]
		public void TheEditScreenFetchesTheAssignmentItWasHanded()
		{
			example.Host oHost = Session.Start();
			oHost.Run("open empinsecomosecas1a");
			oHost.Run("set cilboempcode cilboempcode E002");
			oHost.Run("set cilbodescription cilbodescription Plant cover");
			// The assignment saved here for employee E002 is what the edit screen should fetch
			// once the search row for E002, row 2, is handed to it.
			oHost.Run("task empincsecosinfo");
			oHost.Run("open empinsecoepsecas1a");
			oHost.Run("task empincsecotsrch");
			oHost.Run("select mlemployeedetails 2");
			oHost.Run("task empincsecoledsc");
			Assert.Contains(Session.Value("cilbodescription", "Plant cover"), oHost.Run("open empinsecomosecas1m"));
		}

		// A lookup hands its values over and, on return, only the items that come back are written.
		[Theory]
		[InlineData("empinsecomosecas1a", "empincsecohdept", "orgstcredphp_orgstdphpothlpdphr", "mldeptdesc", "cilbodepartmentdesc")]
		[InlineData("empinsecomosecas1a", "empincsecohhier", "hrchyhlphrcy_hrchyhrcyothlphrcy", "hrchychaindesc", "cilbohierarchychaindesc")]
		[InlineData("empinsecomosecas1a", "empincsecohjob", "utstrhlphjob_utstrhjobepselchlp", "jobtitle", "cilbojobdesc")]
		[InlineData("empinsecomosecas1a", "empincsecohposn", "utstrhlpposn_utstrposnephelppos", "positiondesc", "cilbopositiondesc")]
		[InlineData("empinsecomosecas1a", "empincsecohsupe", "empinhpempl_empinempothlpem1", "mlemployeename", "cilbosuprname")]
		[InlineData("empinsecomosecas1m", "empincsecohdep2", "orgstcredphp_orgstdphpothlpdphr", "mldeptdesc", "cilbodepartmentdesc")]
		[InlineData("empinsecomosecas1m", "empincsecohjo2", "utstrhlphjob_utstrhjobepselchlp", "jobtitle", "cilbojobdesc")]
		[InlineData("empinsecomosecas1m", "empincsecohpos2", "utstrhlpposn_utstrposnephelppos", "positiondesc", "cilbopositiondesc")]
		[InlineData("empinsecomosecas1m", "empincsecohsup2", "empinhpempl_empinempothlpem1", "mlemployeename", "cilbosuprname")]
		public void ALookupBringsItsChosenValueBack(string sILBO, string sTask, string sTarget, string sItem, string sControlID)
		{
			example.Host oHost = Session.Start();
			oHost.Run("open " + sILBO);
			string sAnswer = oHost.Run("task " + sTask);
			// A lookup's push begins with csou, so the answer starts with the task result, the
			// lookup's URL and that pair.
			Assert.StartsWith("task: True\nurl: " + sTarget + ".htm\npush: csou=", sAnswer);
			// The return hands back the chosen item and an hdnguid value. The chosen value must
			// land in the control the item maps to, and G9 must not appear in the rendered screen.
			sAnswer = oHost.Run("return " + sItem + "=Chosen hdnguid=G9");
			Assert.Contains(Session.Value(sControlID, "Chosen"), sAnswer);
			Assert.DoesNotContain("G9", sAnswer);
		}

		[Theory]
		[InlineData("empinsecomosecas1a", "empincsecolawrd", "empinrecawdt_empinawdtmoaddawd1", " employeecode=E001 ")]
		[InlineData("empinsecomosecas1a", "empincsecolcomy", "empinreccompy_empincompymocpm1p", " employeecode=E001 ")]
		[InlineData("empinsecomosecas1a", "empincsecolcpmn", "compnrececmp_compnecmpmmsetbsal", " employeecode=E001 ")]
		[InlineData("empinsecomosecas1a", "empincsecoljobv", "utstrvewvjob_utstrvjobmoviewjob", " dateformat=dd/MM/yyyy ")]
		[InlineData("empinsecomosecas1a", "empincsecolmemb", "empinrecofmb_empinmomdmonmd1c", " employeecode=E001 ")]
		[InlineData("empinsecomosecas1a", "empincsecolqual", "empinrecqual_empinqualmoah1p", " employeecode=E001 ")]
		[InlineData("empinsecomosecas1a", "empincsecolrwrd", "empinrecrwdt_empinrwdtmoaddr1w", " employeecode=E001 ")]
		[InlineData("empinsecomosecas1a", "empincsecoltrcn", "empinrectmcd_empinmntcmontmcn1", " employeecode=E001 ")]
		[InlineData("empinsecomosecas1m", "empincsecoljove", "utstrvewvjob_utstrvjobmoviewjob", " dateformat=dd/MM/yyyy ")]
		public void ALinkToAnotherActivityCarriesTheScreensValues(string sILBO, string sTask, string sTarget, string sPushed)
		{
			example.Host oHost = Session.Start();
			oHost.Run("open " + sILBO);
			oHost.Run("set cilboempcode cilboempcode E001");
			string sAnswer = oHost.Run("task " + sTask);
			Assert.StartsWith("task: True\nurl: " + sTarget + ".htm\npush:", sAnswer);
			// A space is added to the answer so that a pushed pair at its very end still matches
			// the pattern with its trailing space.
			Assert.Contains(sPushed, sAnswer + " ");
		}

		[Fact]
		public void TheHierarchyHelpLaunchesWithoutATargetOrValues()
		{
			example.Host oHost = Session.Start();
			oHost.Run("open empinsecomosecas1a");
			oHost.Run("task empincsecolawrd");
			// An empty activity and an empty target leave only the underscore in the URL, and
			// nothing is pushed.
			Assert.Equal("task: True\nurl: _.htm\npush:", oHost.Run("task epimain16hrhierhp"));
		}

		[Theory]
		[InlineData("empinsecomosecas1a", "EMPINCSecoLJobv")]
		[InlineData("empinsecomosecas1m", "EMPINCSecoLJoVe")]
		public void ADeniedTargetIsListedUnderDti(string sILBO, string sLink)
		{
			Assert.Contains("<dti />", Session.Start().Run("open " + sILBO));
			// Denying the target by its mixed-case name lists the link inside dti under its
			// mixed-case task name. With no deny rule, dti stays empty.
			Assert.Contains("<dti><t n=\"" + sLink + "\" /></dti>", Session.Start("<deny target=\"UTSTRVewVJob\"/>").Run("open " + sILBO));
		}

		[Theory]
		[InlineData("empinsecoepsecas1a")]
		[InlineData("empinsecomosecas1a")]
		[InlineData("empinsecomosecas1m")]
		public void TheReportLinkCarriesTheReportParameters(string sILBO)
		{
			example.Host oHost = Session.Start();
			oHost.Run("open " + sILBO);
			Assert.Equal("task: True\nurl: ezreports_ezreports.htm\npush: reportid=R100 reportparamvalue=E001 reportpath=/reports/assign",
				oHost.Run("task tskstdezreport R100|E001|/reports/assign"));
			// With only R7 given, the missing parameter value and path come out as empty strings.
			Assert.EndsWith("push: reportid=R7 reportparamvalue= reportpath=", oHost.Run("task tskstdezreport R7"));
		}
	}
}
