// Stand-in for the web runtime's screen controls (namespace Ramco.VW.RT.Web.Controls), which are not
// on these machines. A control holds its identity, its display type and a value per view;
// a Combo also holds list items per view and a Multiline holds rows and a selected row. RenderAsXML
// writes a control as one element and UpdateControlData reads the same shape back:
//   <c n="cilboou" t="Combo"><v n="hcilboou">2</v><l n="hcilboou"><i i="1">1</i></l></c>
//   <c n="mlemployeedetails" t="Multiline" sel="1"><r i="1"><v n="1">E001</v></r></c>
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.Web.Controls
{
	public interface IControl
	{
	}

	public interface IGlobalVariable
	{
	}

	[Serializable]
	public abstract class ControlBase : IControl
	{
		internal string m_sIdentity;
		internal ControlType m_eType;
		internal Dictionary<string, string> m_htValues = new Dictionary<string, string>();

		public void SetIdentity(string sIdentity, ControlType eType)
		{
			m_sIdentity = sIdentity;
			m_eType = eType;
		}

		// A view's visibility, data type and precision only matter to a browser's display; nothing in
		// the stand-in reads them, so they are not kept.
		public void AddView(string sViewName, bool bVisible, string sDataType, string sFormat, object oPrecision)
		{
		}

		// Drops values and identity.
		public virtual void Clear()
		{
			m_htValues.Clear();
			m_sIdentity = null;
		}

		public void UpdateControlData(XmlNode nodeControl)
		{
			ReadControl(nodeControl);
		}

		internal virtual void ReadControl(XmlNode nodeControl)
		{
			foreach (XmlNode nodeChild in nodeControl.ChildNodes)
			{
				if (nodeChild is XmlElement)
					ReadNode((XmlElement)nodeChild);
			}
		}

		public void RenderAsXML(RenderType eRenderType, XmlNode nodeParent)
		{
			XmlElement nodeControl = nodeParent.OwnerDocument.CreateElement("c");
			nodeControl.SetAttribute("n", m_sIdentity);
			nodeControl.SetAttribute("t", m_eType.ToString());
			WriteValues(nodeControl, m_htValues);
			WriteNode(nodeControl);
			nodeParent.AppendChild(nodeControl);
		}

		internal static void WriteValues(XmlElement nodeParent, Dictionary<string, string> htValues)
		{
			foreach (KeyValuePair<string, string> oValue in htValues)
			{
				XmlElement nodeValue = nodeParent.OwnerDocument.CreateElement("v");
				nodeValue.SetAttribute("n", oValue.Key);
				nodeValue.InnerText = oValue.Value ?? string.Empty;
				nodeParent.AppendChild(nodeValue);
			}
		}

		internal virtual void ReadNode(XmlElement nodeChild)
		{
			if (nodeChild.Name == "v")
				SetValue(nodeChild.GetAttribute("n"), nodeChild.InnerText);
		}

		internal virtual void WriteNode(XmlElement nodeControl)
		{
		}

		internal virtual string GetValue(string sViewName)
		{
			string sValue;
			return m_htValues.TryGetValue(sViewName, out sValue) ? sValue : string.Empty;
		}

		internal virtual void SetValue(string sViewName, string sValue)
		{
			m_htValues[sViewName] = sValue;
		}

		// Multi-instance access: a plain control has no rows.
		internal virtual int RowCount { get { return 0; } }

		internal virtual string GetRowValue(int iRow, string sViewName)
		{
			return string.Empty;
		}

		internal virtual void SetRows(string sViewName, IList<string> oValues)
		{
		}
	}

	[Serializable]
	public class Edit : ControlBase
	{
		public string GetControlValue(string sViewName)
		{
			return GetValue(sViewName);
		}

		public void SetControlValue(string sViewName, string sValue, long lInstance = 0)
		{
			SetValue(sViewName, sValue);
		}
	}

	[Serializable]
	public class Check : ControlBase
	{
		// CCT_ON_STATE_VALUE and CCT_OFF_STATE_VALUE: the values the box stands for when ticked or not.
		// Nothing in the stand-in reads them, so they are not kept.
		public void SetContextValue(string sName, string sValue)
		{
		}
	}

	[Serializable]
	public class Combo : ControlBase
	{
		// view -> (item number -> text)
		internal Dictionary<string, SortedDictionary<int, string>> m_htLists = new Dictionary<string, SortedDictionary<int, string>>();

		public string GetControlValue(string sViewName)
		{
			return GetValue(sViewName);
		}

		public void AddListItem(string sViewName, int iIndex, string sText)
		{
			if (!m_htLists.ContainsKey(sViewName))
				m_htLists[sViewName] = new SortedDictionary<int, string>();
			m_htLists[sViewName][iIndex] = sText;
		}

		public override void Clear()
		{
			base.Clear();
			m_htLists.Clear();
		}

		// Choosing an item in one view chooses the item with the same number in the other views, so
		// the caption and the hidden code stay together.
		internal override void SetValue(string sViewName, string sValue)
		{
			base.SetValue(sViewName, sValue);
			SortedDictionary<int, string> oList;
			if (!m_htLists.TryGetValue(sViewName, out oList))
				return;
			foreach (KeyValuePair<int, string> oItem in oList)
			{
				if (oItem.Value != sValue)
					continue;
				foreach (KeyValuePair<string, SortedDictionary<int, string>> oOther in m_htLists)
				{
					if (oOther.Key != sViewName && oOther.Value.ContainsKey(oItem.Key))
						base.SetValue(oOther.Key, oOther.Value[oItem.Key]);
				}
				return;
			}
		}

		internal override void SetRows(string sViewName, IList<string> oValues)
		{
			m_htLists.Remove(sViewName);
			for (int i = 0; i < oValues.Count; i++)
				AddListItem(sViewName, i + 1, oValues[i]);
		}

		internal override void ReadNode(XmlElement nodeChild)
		{
			if (nodeChild.Name != "l")
			{
				base.ReadNode(nodeChild);
				return;
			}
			foreach (XmlElement nodeItem in nodeChild.SelectNodes("i"))
				AddListItem(nodeChild.GetAttribute("n"), int.Parse(nodeItem.GetAttribute("i")), nodeItem.InnerText);
		}

		internal override void WriteNode(XmlElement nodeControl)
		{
			foreach (KeyValuePair<string, SortedDictionary<int, string>> oList in m_htLists)
			{
				XmlElement nodeList = nodeControl.OwnerDocument.CreateElement("l");
				nodeList.SetAttribute("n", oList.Key);
				foreach (KeyValuePair<int, string> oItem in oList.Value)
				{
					XmlElement nodeItem = nodeControl.OwnerDocument.CreateElement("i");
					nodeItem.SetAttribute("i", oItem.Key.ToString());
					nodeItem.InnerText = oItem.Value;
					nodeList.AppendChild(nodeItem);
				}
				nodeControl.AppendChild(nodeList);
			}
		}
	}

	[Serializable]
	public class Multiline : ControlBase
	{
		// Row n (1-based) is m_oRows[n - 1]: a value per column view.
		internal List<Dictionary<string, string>> m_oRows = new List<Dictionary<string, string>>();
		internal int m_iSelectedRow;

		// Paging and column kinds only matter to a browser's display; the stand-in keeps every row.
		public void SetPageRowCount(int iRows)
		{
		}

		public void SetVisibleRowCount(int iRows)
		{
		}

		public void SetColumnProperties(string sColumn, string sKind, string sProperty)
		{
		}

		public override void Clear()
		{
			base.Clear();
			m_oRows.Clear();
			m_iSelectedRow = 0;
		}

		// A single value of a grid is the selected row's column.
		internal override string GetValue(string sViewName)
		{
			return m_iSelectedRow > 0 && m_iSelectedRow <= m_oRows.Count ? GetRowValue(m_iSelectedRow, sViewName) : string.Empty;
		}

		internal override void SetValue(string sViewName, string sValue)
		{
			if (m_iSelectedRow > 0 && m_iSelectedRow <= m_oRows.Count)
				m_oRows[m_iSelectedRow - 1][sViewName] = sValue;
		}

		internal override int RowCount { get { return m_oRows.Count; } }

		internal override string GetRowValue(int iRow, string sViewName)
		{
			string sValue;
			return m_oRows[iRow - 1].TryGetValue(sViewName, out sValue) ? sValue : string.Empty;
		}

		internal override void SetRows(string sViewName, IList<string> oValues)
		{
			while (m_oRows.Count < oValues.Count)
				m_oRows.Add(new Dictionary<string, string>());
			if (m_oRows.Count > oValues.Count)
				m_oRows.RemoveRange(oValues.Count, m_oRows.Count - oValues.Count);
			for (int i = 0; i < oValues.Count; i++)
				m_oRows[i][sViewName] = oValues[i];
		}

		internal override void ReadControl(XmlNode nodeControl)
		{
			XmlAttribute oSelected = nodeControl.Attributes["sel"];
			if (oSelected != null)
				m_iSelectedRow = int.Parse(oSelected.Value);
			base.ReadControl(nodeControl);
		}

		internal override void ReadNode(XmlElement nodeChild)
		{
			if (nodeChild.Name != "r")
				return;
			int iRow = int.Parse(nodeChild.GetAttribute("i"));
			while (m_oRows.Count < iRow)
				m_oRows.Add(new Dictionary<string, string>());
			foreach (XmlElement nodeValue in nodeChild.SelectNodes("v"))
				m_oRows[iRow - 1][nodeValue.GetAttribute("n")] = nodeValue.InnerText;
		}

		internal override void WriteNode(XmlElement nodeControl)
		{
			if (m_iSelectedRow > 0)
				nodeControl.SetAttribute("sel", m_iSelectedRow.ToString());
			for (int i = 0; i < m_oRows.Count; i++)
			{
				XmlElement nodeRow = nodeControl.OwnerDocument.CreateElement("r");
				nodeRow.SetAttribute("i", (i + 1).ToString());
				WriteValues(nodeRow, m_oRows[i]);
				nodeControl.AppendChild(nodeRow);
			}
		}
	}
}
