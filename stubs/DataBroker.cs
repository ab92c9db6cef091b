// Stand-in for the web runtime's data broker and screen launcher (namespace Ramco.VW.RT.Web.Core),
// which are not on these machines. SubscribeLink starts a link and SubscribeData maps its data items
// to screen controls. LaunchScreenObject takes, for each item that goes to the target, the source
// control's value (a grid gives the selected row's column), keeps the link as the pending one for the
// target screen and answers a URL naming it. Transfer hands the pending values to that screen through
// its SetDataItem, and leaves them pending. Return writes the values a launched screen hands back into
// the source screen's controls, or through its SetDataItem for a link opened by data item.
using System;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
	internal class DataBroker : IDataBroker, IScreenObjectLauncher
	{
		internal class Mapping
		{
			internal string sItem, sILBO, sControlID, sViewName;
			internal FlowAttribute eFlow;
		}

		internal class Link
		{
			internal string sSrcILBO, sTgtActivity, sTgtILBO, sLinkID;
			internal List<Mapping> oMappings = new List<Mapping>();
			internal Dictionary<string, string> htPushed = new Dictionary<string, string>();
			// Set for a link opened by data item (quick link, control extension): the source screen
			// hands its items over through GetDataItem and takes them back through SetDataItem.
			internal IILBO oByDataItem;
		}

		private SessionManager m_oSession;
		private List<Link> m_oLinks = new List<Link>();
		private Dictionary<string, Link> m_htPending = new Dictionary<string, Link>();
		internal Link m_oLaunched;

		internal DataBroker(SessionManager oSession)
		{
			m_oSession = oSession;
		}

		public long SubscribeLink(string sSrcActivity, string sSrcILBO, string sTgtActivity, string sTgtILBO, string sLinkID)
		{
			m_oLinks.Add(new Link { sSrcILBO = sSrcILBO, sTgtActivity = sTgtActivity, sTgtILBO = sTgtILBO, sLinkID = sLinkID });
			return m_oLinks.Count;
		}

		public void SubscribeData(long lLink, string sDataItem, FlowAttribute eFlow, bool bMultiInstance, string sILBO, string sControlID, string sViewName)
		{
			m_oLinks[(int)lLink - 1].oMappings.Add(new Mapping { sItem = sDataItem, eFlow = eFlow, sILBO = sILBO, sControlID = sControlID, sViewName = sViewName });
		}

		public string LaunchScreenObject(string sTgtActivity, string sTgtILBO, string sSrcActivity, string sSrcILBO, string sControlID)
		{
			Link oLink = m_oLinks.Count == 0 ? null : m_oLinks[m_oLinks.Count - 1];
			m_oLaunched = null;
			if (oLink != null && oLink.sTgtActivity == sTgtActivity && oLink.sTgtILBO == sTgtILBO && oLink.sSrcILBO == sSrcILBO)
			{
				foreach (Mapping oMapping in oLink.oMappings)
				{
					if ((oMapping.eFlow & FlowAttribute.Input) == 0)
						continue;
					oLink.htPushed[oMapping.sItem] = oLink.oByDataItem != null
						? oLink.oByDataItem.GetDataItem(oLink.sLinkID, oMapping.sItem, 0)
						: GetControl(oMapping).GetValue(oMapping.sViewName);
				}
				m_htPending[sTgtActivity + "/" + sTgtILBO] = oLink;
				m_oLaunched = oLink;
			}
			return sTgtActivity + "_" + sTgtILBO + ".htm";
		}

		public void Transfer(TransferDirection eDirection, string sActivity, string sILBO)
		{
			Link oLink;
			if (!m_htPending.TryGetValue(sActivity + "/" + sILBO, out oLink))
				return;
			IILBO oTarget = m_oSession.m_oActivity.GetILBO(sILBO);
			foreach (KeyValuePair<string, string> oValue in oLink.htPushed)
				oTarget.SetDataItem(oLink.sLinkID, oValue.Key, 0, oValue.Value);
		}

		// Opens a link whose items the source screen hands over by data item (its own GetDataItem).
		internal string LaunchByDataItem(IILBO oSource, string sSrcILBO, string sTgtActivity, string sTgtILBO, string sLinkID, IEnumerable<string> oItems)
		{
			long lLink = SubscribeLink(string.Empty, sSrcILBO, sTgtActivity, sTgtILBO, sLinkID);
			m_oLinks[(int)lLink - 1].oByDataItem = oSource;
			foreach (string sItem in oItems)
				SubscribeData(lLink, sItem, FlowAttribute.Both, false, sSrcILBO, null, null);
			return LaunchScreenObject(sTgtActivity, sTgtILBO, string.Empty, sSrcILBO, string.Empty);
		}

		// Coming back from the launched screen with values for some of the link's items.
		internal void Return(IDictionary<string, string> htValues)
		{
			if (m_oLaunched == null)
				return;
			foreach (Mapping oMapping in m_oLaunched.oMappings)
			{
				string sValue;
				if ((oMapping.eFlow & FlowAttribute.Output) == 0 || !htValues.TryGetValue(oMapping.sItem, out sValue))
					continue;
				if (m_oLaunched.oByDataItem != null)
					m_oLaunched.oByDataItem.SetDataItem(m_oLaunched.sLinkID, oMapping.sItem, 0, sValue);
				else
					GetControl(oMapping).SetValue(oMapping.sViewName, sValue);
			}
		}

		private ControlBase GetControl(Mapping oMapping)
		{
			return (ControlBase)m_oSession.m_oActivity.GetILBO(oMapping.sILBO).GetControl(oMapping.sControlID);
		}
	}
}
