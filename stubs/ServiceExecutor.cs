// Stand-in for the web runtime's service executor (namespace Ramco.VW.RT.Web.Core), which is not on
// these machines. It records the execution context, the segments and each data item's (flow, screen,
// control, view). ExecuteService reads every item that goes to the service from the screen, hands
// the request to the session's back end, writes each answer that comes back into the screen (a value
// into a view, rows into a grid's rows or a combo's list items) and keeps the answer as an XML
// document for GetLastOutMTD.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
	internal class ServiceExecutor : IServiceExecutor
	{
		private class DataSource
		{
			internal string sItem, sILBO, sControlID, sViewName;
			internal FlowAttribute eFlow;
		}

		private class Segment
		{
			internal string sName;
			internal bool bMultiInstance;
			internal List<DataSource> oItems = new List<DataSource>();
		}

		private SessionManager m_oSession;
		private string m_sService;
		private List<Segment> m_oSegments = new List<Segment>();
		private string m_sLastOut = string.Empty;

		internal ServiceExecutor(SessionManager oSession)
		{
			m_oSession = oSession;
		}

		public void SetExecutionContext(string sComponent, string sService, string sActivity, string sILBO)
		{
			m_sService = sService;
			m_oSegments.Clear();
		}

		public void SetSegmentContext(string sSegment, string sSequence, bool bMultiInstance, FlowAttribute eFlow, bool bFlag)
		{
			m_oSegments.Add(new Segment { sName = sSegment, bMultiInstance = bMultiInstance });
		}

		public void SetServiceDataSource(string sDataItem, FlowAttribute eFlow, string sILBO, string sControlID, string sViewName, string sPrecisionKey = "")
		{
			m_oSegments[m_oSegments.Count - 1].oItems.Add(new DataSource { sItem = sDataItem, eFlow = eFlow, sILBO = sILBO, sControlID = sControlID, sViewName = sViewName });
		}

		public bool ExecuteService()
		{
			BackEnd oBackEnd = m_oSession.m_oBackEnd;
			string[] sRefusal = oBackEnd.GetRefusal(m_sService);
			if (sRefusal != null)
			{
				m_oSession.m_oMessage.AddMessage(sRefusal[0], sRefusal[1], m_sService, string.Empty, "5");
				return false;
			}
			foreach (Segment oSegment in m_oSegments)
				Submit(oBackEnd, oSegment);
			XmlDocument oOut = new XmlDocument();
			oOut.AppendChild(oOut.CreateElement("out"));
			oOut.DocumentElement.SetAttribute("s", m_sService);
			// Rows first, so that a combo has its list items before a single item chooses one of them.
			foreach (Segment oSegment in m_oSegments)
			{
				if (oSegment.bMultiInstance)
					AnswerRows(oBackEnd, oSegment, oOut.DocumentElement);
			}
			foreach (Segment oSegment in m_oSegments)
			{
				if (oSegment.bMultiInstance)
					continue;
				foreach (DataSource oItem in oSegment.oItems)
				{
					if ((oItem.eFlow & FlowAttribute.Output) == 0)
						continue;
					string sValue = oBackEnd.Answer(oItem.sItem);
					GetControl(oItem).SetValue(oItem.sViewName, sValue);
					AppendItem(oOut.DocumentElement, oItem.sItem, sValue);
				}
			}
			m_sLastOut = oOut.OuterXml;
			return true;
		}

		public string GetLastOutMTD()
		{
			return m_sLastOut;
		}

		private void Submit(BackEnd oBackEnd, Segment oSegment)
		{
			List<DataSource> oInputs = oSegment.oItems.FindAll(oItem => (oItem.eFlow & FlowAttribute.Input) != 0);
			if (!oSegment.bMultiInstance)
			{
				foreach (DataSource oItem in oInputs)
					oBackEnd.Submit(oItem.sItem, GetControl(oItem).GetValue(oItem.sViewName));
				return;
			}
			if (oInputs.Count == 0)
				return;
			List<Dictionary<string, string>> oRows = new List<Dictionary<string, string>>();
			for (int iRow = 1; iRow <= GetControl(oInputs[0]).RowCount; iRow++)
			{
				Dictionary<string, string> htRow = new Dictionary<string, string>();
				foreach (DataSource oItem in oInputs)
					htRow[oItem.sItem] = GetControl(oItem).GetRowValue(iRow, oItem.sViewName);
				oRows.Add(htRow);
			}
			oBackEnd.SubmitRows(oSegment.sName, oRows);
		}

		private void AnswerRows(BackEnd oBackEnd, Segment oSegment, XmlElement nodeOut)
		{
			List<Dictionary<string, string>> oRows = oBackEnd.AnswerRows(oSegment.sName);
			XmlElement nodeSegment = (XmlElement)nodeOut.AppendChild(nodeOut.OwnerDocument.CreateElement("seg"));
			nodeSegment.SetAttribute("n", oSegment.sName);
			foreach (Dictionary<string, string> htRow in oRows)
			{
				XmlElement nodeRow = (XmlElement)nodeSegment.AppendChild(nodeOut.OwnerDocument.CreateElement("row"));
				foreach (KeyValuePair<string, string> oValue in htRow)
					AppendItem(nodeRow, oValue.Key, oValue.Value);
			}
			foreach (DataSource oItem in oSegment.oItems)
			{
				if ((oItem.eFlow & FlowAttribute.Output) == 0)
					continue;
				List<string> oValues = oRows.ConvertAll(htRow => htRow.ContainsKey(oItem.sItem) ? htRow[oItem.sItem] : string.Empty);
				GetControl(oItem).SetRows(oItem.sViewName, oValues);
			}
		}

		private static void AppendItem(XmlElement nodeParent, string sItem, string sValue)
		{
			XmlElement nodeItem = (XmlElement)nodeParent.AppendChild(nodeParent.OwnerDocument.CreateElement("i"));
			nodeItem.SetAttribute("n", sItem);
			nodeItem.InnerText = sValue;
		}

		private ControlBase GetControl(DataSource oItem)
		{
			return (ControlBase)m_oSession.m_oActivity.GetILBO(oItem.sILBO).GetControl(oItem.sControlID);
		}
	}
}
