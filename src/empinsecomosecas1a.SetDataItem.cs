/*
 * Copies incoming data-item values onto this screen's controls, chosen by link ID and data-item
 * name. For link "1297", each recognised name writes one control, always at instance 0. Any other
 * link ID is passed to oCE when bCE is set and to oDlink when bLink is set. Failures are recorded
 * through FillMessageObject and then rethrown. GetVariable returns null for every name.
 */
using System;
using System.Web;
using System.Web.UI;
using Ramco.VW.RT.Web.Controls;
using System.Web.Services;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Channels;
using Ramco.VW.RT.Web.Core;
using Plf.Ui.Ramco.Utility;

namespace empincrtseco
{
	internal partial class empinsecomosecas1a : IILBO, IContext
	{
		/// <summary>
		/// Called with a link ID, an item name, an instance and a value. The value is routed to a
		/// control or forwarded, and nothing is returned.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string  sValue)
		{
			try
			{
				switch (sLinkID)
				{
					case "1297":
						// Each name is tested in turn with a separate if, not else-if. A name that
						// matches none of them changes nothing, and nInstance is not used in this
						// branch.
						if (sDataItemName == "assgnno")
						{
							// The data-item name and the control ID can differ, so "assgnno" is
							// written to the control "cilboassignmentno".
							m_concilboassignmentno.SetControlValue("cilboassignmentno", sValue, 0L);
						}
						if (sDataItemName == "dateformat")
						{
							m_concilbodateformat.SetControlValue("cilbodateformat", sValue, 0L);
						}
						if (sDataItemName == "dateofjoining")
						{
							m_concilbodateofjoining.SetControlValue("cilbodateofjoining", sValue, 0L);
						}
						if (sDataItemName == "department")
						{
							m_concilbodepartmentdesc.SetControlValue("cilbodepartmentdesc", sValue, 0L);
						}
						if (sDataItemName == "employeecode")
						{
							m_concilboempcode.SetControlValue("cilboempcode", sValue, 0L);
						}
						if (sDataItemName == "employeename")
						{
							m_concilboempname.SetControlValue("cilboempname", sValue, 0L);
						}
						if (sDataItemName == "hdnguid")
						{
							m_conhdnguid.SetControlValue("hdnguid", sValue, 0L);
						}
						if (sDataItemName == "hdnouid")
						{
							m_conhdnouid.SetControlValue("hdnouid", sValue, 0L);
						}
						if (sDataItemName == "hdnpositioncode")
						{
							m_conhdnposncode.SetControlValue("hdnposncode", sValue, 0L);
						}
						if (sDataItemName == "hdnposncontrolid")
						{
							m_conhdnposnctrlid.SetControlValue("hdnposnctrlid", sValue, 0L);
						}
						if (sDataItemName == "hdntextcontrol1")
						{
							m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0L);
						}
						if (sDataItemName == "hdntextcontrol2")
						{
							m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0L);
						}
						if (sDataItemName == "hdntimestamp")
						{
							m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0L);
						}
						if (sDataItemName == "job")
						{
							m_concilbojobdesc.SetControlValue("cilbojobdesc", sValue, 0L);
						}
						if (sDataItemName == "position")
						{
							m_concilbopositiondesc.SetControlValue("cilbopositiondesc", sValue, 0L);
						}
						if (sDataItemName == "timeformat")
						{
							m_concilbotimeformat.SetControlValue("cilbotimeformat", sValue, 0L);
						}
						if (sDataItemName == "timeofjoining")
						{
							m_concilbotimeofjoining.SetControlValue("cilbotimeofjoining", sValue, 0L);
						}
						break;

					default:
						// Both forwards can run for the same call. If neither flag is set, the
						// value is dropped without any error.
						if (bCE) { oCE.SetCEDataItem(this, "empincrtseco", "empinsecomosecas1a", sLinkID, sDataItemName, nInstance, sValue); }
						if (bLink) { oDlink.SetDynamicLinkDataItem(this, "empincrtseco", "empinsecomosecas1a", sLinkID, sDataItemName, nInstance, sValue); }
						break;
				}
			}
			catch (Exception e)
			{
				// The message carries every argument and the code "ILBO0007", so the failing item
				// can be identified.
				FillMessageObject("empinsecomosecas1a : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				// The original exception becomes the inner exception, and its message is kept.
				throw new Exception(e.Message, e);
			}
		}

		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				// No variable name is mapped here, so callers always receive null.
				return null;
			}
			catch (Exception e)
			{
				FillMessageObject("empinsecomosecas1a : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new Exception(e.Message, e);
			}
		}
	}
}
