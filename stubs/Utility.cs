// Stand-in for the runtime's screen utilities (namespace Plf.Ui.Ramco.Utility), which are not on these
// machines. ControlState remembers each screen's state per task. DynamicLink (quick links) and
// ControlExtensions read their links from the session's data file:
//   <quicklink ilbo="..." key="QL1" caption="..." activity="..." target="...">
//     <map item="employeecode" control="cilboempcode" view="cilboempcode"/></quicklink>
//   <extension ilbo="..." key="cilbojobcode" caption="..." activity="..." target="..."> maps as above </extension>
// where an extension's key is the control it belongs to. A link's data items are found by its key among
// the screen's links of either kind, its own kind first, since a screen with extensions reads its quick
// links' items through ControlExtensions. For its own task each renders the controls that the link it
// last opened maps. EzReport splits the event details into the report's parameters. CustomURL, DataDrivenTask, MLLaunchState and Glossary answer "nothing configured".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;

namespace Plf.Ui.Ramco.Utility
{
	[Serializable]
	public class ControlState
	{
		private Hashtable m_htStates = new Hashtable();

		public void ProcessState(string sComponent, string sActivity, string sILBO, string sOutMTD, string sService, string sTask, string sStateName)
		{
			m_htStates[sILBO + "/" + sTask] = sStateName;
		}

		public void UpdateTaskDataState(string sILBO, string sTabName, string sTask, string sMode, ref XmlNode nodeScreenInfo)
		{
			string sStateName = (string)m_htStates[sILBO + "/" + sTask];
			if (string.IsNullOrEmpty(sStateName))
				return;
			XmlElement nodeState = nodeScreenInfo.OwnerDocument.CreateElement("state");
			nodeState.SetAttribute("n", sStateName);
			nodeScreenInfo.AppendChild(nodeState);
		}

		public void Clear()
		{
			m_htStates.Clear();
		}
	}

	// The links of one kind (quicklink or extension) that the data file gives a screen.
	internal static class LinkTable
	{
		internal static XmlNodeList Entries(string sKind, string sILBO)
		{
			return SessionManager.Current.m_oBackEnd.m_oData.SelectNodes("/data/" + sKind + "[@ilbo='" + sILBO + "']");
		}

		private static XmlElement Find(string sKind, string sILBO, string sKey)
		{
			foreach (XmlElement nodeEntry in Entries(sKind, sILBO))
			{
				if (nodeEntry.GetAttribute("key") == sKey)
					return nodeEntry;
			}
			return null;
		}

		// The control and view that the link maps a data item to, or null.
		private static ControlBase Mapped(string sKind, IILBO oILBO, string sILBO, string sKey, string sItem, out string sViewName)
		{
			sViewName = null;
			XmlElement nodeEntry = Find(sKind, sILBO, sKey) ?? Find(sKind == "quicklink" ? "extension" : "quicklink", sILBO, sKey);
			XmlElement nodeMap = nodeEntry == null ? null : (XmlElement)nodeEntry.SelectSingleNode("map[@item='" + sItem + "']");
			if (nodeMap == null)
				return null;
			sViewName = nodeMap.GetAttribute("view");
			return (ControlBase)oILBO.GetControl(nodeMap.GetAttribute("control"));
		}

		internal static string GetDataItem(string sKind, IILBO oILBO, string sILBO, string sKey, string sItem)
		{
			string sViewName;
			ControlBase oControl = Mapped(sKind, oILBO, sILBO, sKey, sItem, out sViewName);
			return oControl == null ? string.Empty : oControl.GetValue(sViewName);
		}

		internal static long GetDataItemInstances(string sKind, IILBO oILBO, string sILBO, string sKey, string sItem)
		{
			string sViewName;
			ControlBase oControl = Mapped(sKind, oILBO, sILBO, sKey, sItem, out sViewName);
			return oControl == null ? 0 : Math.Max(1, oControl.RowCount);
		}

		internal static void SetDataItem(string sKind, IILBO oILBO, string sILBO, string sKey, string sItem, string sValue)
		{
			string sViewName;
			ControlBase oControl = Mapped(sKind, oILBO, sILBO, sKey, sItem, out sViewName);
			if (oControl != null)
				oControl.SetValue(sViewName, sValue);
		}

		// Opens the link through the data broker and launcher; false when the screen has no such link.
		internal static bool Open(string sKind, IILBO oILBO, string sILBO, string sKey, ref string sTargetURL)
		{
			XmlElement nodeEntry = Find(sKind, sILBO, sKey);
			if (nodeEntry == null)
				return false;
			List<string> oItems = new List<string>();
			foreach (XmlElement nodeMap in nodeEntry.SelectNodes("map"))
				oItems.Add(nodeMap.GetAttribute("item"));
			sTargetURL = SessionManager.Current.m_oDataBroker.LaunchByDataItem(oILBO, sILBO, nodeEntry.GetAttribute("activity"), nodeEntry.GetAttribute("target"), sKey, oItems);
			return true;
		}

		internal static void Render(string sKind, IILBO oILBO, string sILBO, string sKey, XmlNode nodeControlInfo)
		{
			XmlElement nodeEntry = Find(sKind, sILBO, sKey);
			if (nodeEntry == null)
				return;
			List<string> oRendered = new List<string>();
			foreach (XmlElement nodeMap in nodeEntry.SelectNodes("map"))
			{
				string sControlID = nodeMap.GetAttribute("control");
				if (oRendered.Contains(sControlID))
					continue;
				oRendered.Add(sControlID);
				((ControlBase)oILBO.GetControl(sControlID)).RenderAsXML(RenderType.ctStandard, nodeControlInfo);
			}
		}

		internal static string Describe(string sKind, string sILBO)
		{
			string sXml = string.Empty;
			foreach (XmlElement nodeEntry in Entries(sKind, sILBO))
				sXml += nodeEntry.OuterXml;
			return sXml;
		}
	}

	[Serializable]
	public class DynamicLink
	{
		private const string QUICKLINK = "quicklink";
		private string m_sILBO, m_sKey;

		public bool InitializeLinkData(string sComponent, string sActivity, string sILBO)
		{
			return LinkTable.Entries(QUICKLINK, sILBO).Count > 0;
		}

		// Quick link key -> caption.
		public Hashtable GetIlboTasks(string sComponent, string sActivity, string sILBO, string sLanguage, string sTab)
		{
			Hashtable htTasks = new Hashtable();
			foreach (XmlElement nodeEntry in LinkTable.Entries(QUICKLINK, sILBO))
				htTasks[nodeEntry.GetAttribute("key")] = nodeEntry.GetAttribute("caption");
			return htTasks;
		}

		public XmlNode GetIlboTaskData(string sComponent, string sActivity, string sILBO, string sLanguage, string sTab)
		{
			string sXml = LinkTable.Describe(QUICKLINK, sILBO);
			if (sXml == string.Empty)
				return null;
			XmlDocument oDocument = new XmlDocument();
			oDocument.LoadXml("<quicklinks>" + sXml + "</quicklinks>");
			return oDocument.DocumentElement;
		}

		public bool ExecuteDynamicLinkTask(string sActivity, string sILBO, string sControlID, string sKey, string sDetails, ref string sTargetURL)
		{
			m_sILBO = sILBO;
			m_sKey = sKey;
			return LinkTable.Open(QUICKLINK, SessionManager.Current.m_oActivity.GetILBO(sILBO), sILBO, sKey, ref sTargetURL);
		}

		public string GetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance)
		{
			return LinkTable.GetDataItem(QUICKLINK, oILBO, sILBO, sLinkID, sDataItemName);
		}

		public long GetDynamicLinkDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName)
		{
			return LinkTable.GetDataItemInstances(QUICKLINK, oILBO, sILBO, sLinkID, sDataItemName);
		}

		public void SetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			LinkTable.SetDataItem(QUICKLINK, oILBO, sILBO, sLinkID, sDataItemName, sValue);
		}

		public void GetTaskData(IILBO oILBO, string sTabName, string sTaskName, XmlNode nodeControlInfo)
		{
			if (sTaskName == "tskstdlink")
				LinkTable.Render(QUICKLINK, oILBO, m_sILBO, m_sKey, nodeControlInfo);
		}

		public void Clear()
		{
		}
	}

	[Serializable]
	public class ControlExtensions
	{
		private const string EXTENSION = "extension";
		private string m_sILBO, m_sKey;

		public bool InitializeCETable(string sComponent, string sActivity, string sILBO, string sTab)
		{
			return LinkTable.Entries(EXTENSION, sILBO).Count > 0;
		}

		public bool ExecuteCETask(IILBO oILBO, string sActivity, string sILBO, string sControlID, string sDetails, ref string sTargetURL)
		{
			m_sILBO = sILBO;
			m_sKey = sControlID;
			return LinkTable.Open(EXTENSION, oILBO, sILBO, sControlID, ref sTargetURL);
		}

		public string GetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance)
		{
			return LinkTable.GetDataItem(EXTENSION, oILBO, sILBO, sLinkID, sDataItemName);
		}

		public long GetCEDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName)
		{
			return LinkTable.GetDataItemInstances(EXTENSION, oILBO, sILBO, sLinkID, sDataItemName);
		}

		public void SetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			LinkTable.SetDataItem(EXTENSION, oILBO, sILBO, sLinkID, sDataItemName, sValue);
		}

		public void GetTaskData(IILBO oILBO, string sTabName, string sTaskName, XmlNode nodeControlInfo)
		{
			if (sTaskName == "tskstdclink")
				LinkTable.Render(EXTENSION, oILBO, m_sILBO, m_sKey, nodeControlInfo);
		}

		public string GetCEIconDetails(string sVersion, string sComponent, string sActivity, string sILBO, string sTab)
		{
			return LinkTable.Describe(EXTENSION, sILBO);
		}
	}

	// Report engine stand-in: the event details are "report id|parameter value|report path".
	[Serializable]
	public class EzReport
	{
		public void PopulateReportParameter(IILBO oILBO, string sComponent, string sActivity, string sILBO, string sEventDetails, ref string sReportID, ref string sParamValue, ref string sReportPath)
		{
			string[] sParts = (sEventDetails ?? string.Empty).Split('|');
			sReportID = sParts[0];
			sParamValue = sParts.Length > 1 ? sParts[1] : string.Empty;
			sReportPath = sParts.Length > 2 ? sParts[2] : string.Empty;
		}
	}

	[Serializable]
	public class CustomURL
	{
		public bool IsCustomised(ref IContext oContext, string sComponent, string sActivity, string sILBO)
		{
			return false;
		}
	}

	[Serializable]
	public class DataDrivenTask
	{
		public string GetDDTDetails(string sVersion, string sComponent, string sActivity, string sILBO)
		{
			return string.Empty;
		}
	}

	[Serializable]
	public class MLLaunchState
	{
		public string GetLaunchContent(string sComponent, string sActivity, string sILBO, string sTabName, object oState)
		{
			return string.Empty;
		}

		public void Clear()
		{
		}
	}

	[Serializable]
	public class Glossary
	{
		public string GetGlossaryContent(string sComponent, string sActivity, string sILBO, string sTabName, string sLanguage, object oState)
		{
			return string.Empty;
		}

		public void Clear()
		{
		}
	}
}
