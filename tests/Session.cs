/*
 * Copies data.xml with any extra entries into a new temporary file and starts the host on that
 * copy, so the data file itself is never changed. It also supplies helpers that cut one control's
 * element out of an answer and build a value element.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
	// Starts the example host on example/data.xml, with extra data-file entries when a test needs them.
	static class Session
	{
		public static example.Host Start(params string[] sExtraEntries)
		{
			return new example.Host(DataFile(sExtraEntries));
		}

		public static string DataFile(params string[] sExtraEntries)
		{
			XmlDocument oData = new XmlDocument();
			oData.Load("data.xml");
			foreach (string sEntry in sExtraEntries)
			{
				XmlDocumentFragment oFragment = oData.CreateDocumentFragment();
				oFragment.InnerXml = sEntry;
				oData.DocumentElement.AppendChild(oFragment);
			}
			string sFile = Path.GetTempFileName();
			oData.Save(sFile);
			return sFile;
		}

		// The rendered element of one control.
		public static string Control(string sAnswer, string sControlID)
		{
			// This matches either the self-closing form or the shortest text up to the first
			// "</c>", searching within one line only.
			return Regex.Match(sAnswer, "<c n=\"" + sControlID + "\"[^>]*/>|<c n=\"" + sControlID + "\".*?</c>").Value;
		}

		public static string Value(string sView, string sValue)
		{
			return "<v n=\"" + sView + "\">" + sValue + "</v>";
		}
	}
}
