/*
 * Drives the edit screen through the example host. Opening it fills one combo list more than the
 * create screen and fetches an assignment, saves and deletes run their services, and a service
 * that the session's data refuses fails the task with its message.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace tests
{
	public class EditScreenTests
	{
		[Fact]
		public void OpenFillsNineteenComboListsAndFetchesTheAssignment()
		{
			string sAnswer = Session.Start().Run("open empinsecomosecas1m");
			Assert.StartsWith("preprocess: True True True", sAnswer);
			Assert.Equal(19, Regex.Matches(sAnswer, "<l n=\"hcilbo[a-z]*\"><i i=\"1\">").Count);
			Assert.Contains(Session.Value("cilbodescription", "Budget review"), sAnswer);
			Assert.Contains(Session.Value("cilboasstyp", "Secondary"), Session.Control(sAnswer, "cilboasstyp"));
			Assert.EndsWith("url: empincrtseco_empinsecomosecas1m.htm", sAnswer);
		}

		[Fact]
		public void OpenAfterASaveOnTheCreateScreenShowsThatAssignment()
		{
			example.Host oHost = Session.Start();
			oHost.Run("open empinsecomosecas1a");
			oHost.Run("set cilbodescription cilbodescription Night shift lead");
			oHost.Run("task empincsecosinfo");
			// Both screens run in one host session, so the assignment the create screen saved is
			// the one the edit screen fetches.
			Assert.Contains(Session.Value("cilbodescription", "Night shift lead"), oHost.Run("open empinsecomosecas1m"));
		}

		[Fact]
		public void SaveAndDeleteRunTheirServices()
		{
			example.Host oHost = Session.Start();
			oHost.Run("open empinsecomosecas1m");
			oHost.Run("set cilbodescription cilbodescription Quarterly review");
			string sAnswer = oHost.Run("task empincsecosinf2");
			Assert.StartsWith("task: True", sAnswer);
			Assert.Contains(Session.Value("cilbodescription", "Quarterly review"), sAnswer);
			Assert.StartsWith("task: True", oHost.Run("task empincsecotdel3"));
		}

		[Fact]
		public void ARefusedServiceFailsItsTaskWithItsMessage()
		{
			example.Host oHost = Session.Start("<refuse service=\"ei_esra_srv_suws\" id=\"HR101\">Assignment is locked</refuse>");
			oHost.Run("open empinsecomosecas1m");
			string sAnswer = oHost.Run("task empincsecosinf2");
			Assert.StartsWith("task: False", sAnswer);
			// The message line is the refusal's id and text, followed by the refused service's
			// name in brackets.
			Assert.Contains("message: HR101: Assignment is locked [ei_esra_srv_suws]", sAnswer);
		}
	}
}
