// Stand-in for the application server behind the screens' services, which is not here. It is one
// store per session, filled from a data file such as example/data.xml:
//   <data>
//     <context n="SCT_LOGINLANGID">1</context>            a session context value
//     <item n="hrdateformat">dd/MM/yyyy</item>             a single data item
//     <segment n="cbou_cbsg"><row><i n="hrouinstance1">1</i></row></segment>   rows of a multi-instance segment
//     <refuse service="ei_esra_srv_clws" id="E1">message</refuse>             a service that answers false
//     <deny target="UTSTRVewVJob"/>                       a navigation the user may not make
//   </data>
// A submitted value that is not empty replaces the stored one; an empty one leaves it. Every answer
// is the stored value. It also answers IsNavigationAuthorized: allowed unless the file denies it.
using System;
using System.Collections.Generic;
using System.Xml;

namespace Ramco.VW.RT.Web.Core
{
	internal class BackEnd : IAuthorizedActivitiesAndOULists
	{
		internal XmlDocument m_oData = new XmlDocument();
		internal Dictionary<string, string> m_htContext = new Dictionary<string, string>();
		private Dictionary<string, string> m_htItems = new Dictionary<string, string>();
		private Dictionary<string, List<Dictionary<string, string>>> m_htSegments = new Dictionary<string, List<Dictionary<string, string>>>();

		internal BackEnd(string sDataFile)
		{
			m_oData.Load(sDataFile);
			foreach (XmlElement nodeContext in m_oData.SelectNodes("/data/context"))
				m_htContext[nodeContext.GetAttribute("n")] = nodeContext.InnerText;
			foreach (XmlElement nodeItem in m_oData.SelectNodes("/data/item"))
				m_htItems[nodeItem.GetAttribute("n")] = nodeItem.InnerText;
			foreach (XmlElement nodeSegment in m_oData.SelectNodes("/data/segment"))
			{
				List<Dictionary<string, string>> oRows = new List<Dictionary<string, string>>();
				foreach (XmlElement nodeRow in nodeSegment.SelectNodes("row"))
				{
					Dictionary<string, string> htRow = new Dictionary<string, string>();
					foreach (XmlElement nodeItem in nodeRow.SelectNodes("i"))
						htRow[nodeItem.GetAttribute("n")] = nodeItem.InnerText;
					oRows.Add(htRow);
				}
				m_htSegments[nodeSegment.GetAttribute("n")] = oRows;
			}
		}

		// The refusal of a service as { id, message }, or null when the service is served.
		internal string[] GetRefusal(string sService)
		{
			foreach (XmlElement nodeRefuse in m_oData.SelectNodes("/data/refuse"))
			{
				if (string.Equals(nodeRefuse.GetAttribute("service"), sService, StringComparison.OrdinalIgnoreCase))
					return new string[] { nodeRefuse.GetAttribute("id"), nodeRefuse.InnerText };
			}
			return null;
		}

		internal void Submit(string sItem, string sValue)
		{
			if (!string.IsNullOrEmpty(sValue))
				m_htItems[sItem] = sValue;
		}

		internal string Answer(string sItem)
		{
			string sValue;
			return m_htItems.TryGetValue(sItem, out sValue) ? sValue : string.Empty;
		}

		internal void SubmitRows(string sSegment, List<Dictionary<string, string>> oRows)
		{
			if (oRows.Count > 0)
				m_htSegments[sSegment] = oRows;
		}

		internal List<Dictionary<string, string>> AnswerRows(string sSegment)
		{
			List<Dictionary<string, string>> oRows;
			return m_htSegments.TryGetValue(sSegment, out oRows) ? oRows : new List<Dictionary<string, string>>();
		}

		public bool IsNavigationAuthorized(string sActivity, string sTarget)
		{
			return m_oData.SelectSingleNode("/data/deny[@target='" + sTarget + "']") == null;
		}
	}
}
