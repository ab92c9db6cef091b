/*
 * Copies screen data posted from the client into this screen's control objects, keeps its context
 * values, and runs the pre-processing steps that load data through the session's data broker and
 * named services. UpdateScreenData first stores the focus and scroll attributes through
 * SetContextValue, then hands each child control node to the control field that matches its "n"
 * attribute. PreProcess1 clears control state and transfers data in, PreProcess2 runs one service
 * and then transfers data in, and PreProcess3 runs another service. GetContextValue and
 * SetContextValue keep most names in htContextItems but route three parent or launching names to
 * hidden controls. Every public method here logs a failure through FillMessageObject with its own
 * code, then rethrows it wrapped.
 */
using System;
using System.Web;
using System.Resources;
using System.Xml;
using System.Xml.XPath;
using System.Security.Principal;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;

namespace empincrtseco
{
internal partial class empinsecomosecas1a : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext
{
	/// <summary>
	/// Only an empty tab name is accepted. Any other value throws "Invalid TabName" before any
	/// control is touched, and that error is then logged and rethrown by the catch block below,
	/// like every other failure in this method.
	/// </summary>
	public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
	{
		try
		{

			XmlNode nCurControlNode, nodeControls;
			// The session manager is read from the ASP.NET session under "SessionManager". If that
			// entry is missing, the cast yields null and the following call throws, which ends up
			// in the catch block.
			ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
			IContext ctx = oSessionManager.GetContextObject();
            // Appending "" turns a null context value into an empty string, so the cast result
            // never stays null.
            string sCurrentTask = ((string)ctx.GetContextValue("SCT_CURRENT_TASK")) + "";

			sTabName.ToLower();
			// The attributes fc, ihsp and ivsp must all be present on nodeScreenInfo; if one is
			// missing, .Value throws. They go through SetContextValue, and since none of these
			// names is a special parent or launching name, they are stored in htContextItems.
			if (sTabName == string.Empty)
			{
				//Update Global Context Details
				SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value); 
				SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value); 
				SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value); 

			}
			else
			{
				throw(new Exception("Invalid TabName"));  
			}

			// Get "__controls" node 
			nodeControls = nodeScreenInfo.ChildNodes[0];

			// The controls list is taken to be the first child of nodeScreenInfo. Its children are
			// processed in document order, and each one must carry an "n" attribute.
			for (int iControls=0; iControls<nodeControls.ChildNodes.Count; iControls++)
			{
				nCurControlNode = nodeControls.ChildNodes[iControls];

				// Matching is by exact, case-sensitive name. For example, a node with
				// n="cilboempcode" is passed to m_concilboempcode.UpdateControlData, while
				// n="CILBOEMPCODE" falls to the default case. A name that appears twice is applied
				// twice, in order.
				switch (nCurControlNode.Attributes["n"].Value)
				{
						
					case "cilboasseffromdate":
							m_concilboasseffromdate.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboasseftodate":
							m_concilboasseftodate.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboassignmentno":
							m_concilboassignmentno.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboasstyp":
							m_concilboasstyp.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbobusinessunit":
							m_concilbobusinessunit.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbocombograde":
							m_concilbocombograde.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbocombogradeset":
							m_concilbocombogradeset.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbocombounit":
							m_concilbocombounit.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbocomments":
							m_concilbocomments.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbocostcentercode":
							m_concilbocostcentercode.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbocostcenterdesc":
							m_concilbocostcenterdesc.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbodateformat":
							m_concilbodateformat.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbodateofjoining":
							m_concilbodateofjoining.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbodepartmentcode":
							m_concilbodepartmentcode.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbodepartmentdesc":
							m_concilbodepartmentdesc.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbodescription":
							m_concilbodescription.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboeeoclass":
							m_concilboeeoclass.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboeffromtime":
							m_concilboeffromtime.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboempcode":
							m_concilboempcode.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboemploymentunit":
							m_concilboemploymentunit.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboempname":
							m_concilboempname.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboflsa":
							m_concilboflsa.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbofte":
							m_concilbofte.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbofullparttime":
							m_concilbofullparttime.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbogdpysetmapgt":
							m_concilbogdpysetmapgt.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbogroup":
							m_concilbogroup.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbohierarchychaindesc":
							m_concilbohierarchychaindesc.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbohierarchyshortdesc":
							m_concilbohierarchyshortdesc.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbohrs":
							m_concilbohrs.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbojobclassification":
							m_concilbojobclassification.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbojobcode":
							m_concilbojobcode.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbojobdesc":
							m_concilbojobdesc.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbojobdescription":
							m_concilbojobdescription.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbojobfamilydesc":
							m_concilbojobfamilydesc.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbojobleveldesc":
							m_concilbojobleveldesc.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbolabelflsa":
							m_concilbolabelflsa.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbolabelsiccode":
							m_concilbolabelsiccode.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbomedchkrequired":
							m_concilbomedchkrequired.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbomedicalcheckrequirements":
							m_concilbomedicalcheckrequirements.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbomobility":
							m_concilbomobility.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbopositioncode":
							m_concilbopositioncode.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbopositiondesc":
							m_concilbopositiondesc.UpdateControlData(nCurControlNode);
							break;
						

					case "cilborecruitedfor":
							m_concilborecruitedfor.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboregulatoryregion":
							m_concilboregulatoryregion.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbosalariedhourly":
							m_concilbosalariedhourly.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbosiccode":
							m_concilbosiccode.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbosuprassgnno":
							m_concilbosuprassgnno.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbosuprcode":
							m_concilbosuprcode.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbosuprdepartment":
							m_concilbosuprdepartment.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbosuprjob":
							m_concilbosuprjob.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbosuprname":
							m_concilbosuprname.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbosuprposition":
							m_concilbosuprposition.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbotimeformat":
							m_concilbotimeformat.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbotimeofjoining":
							m_concilbotimeofjoining.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbotipped":
							m_concilbotipped.UpdateControlData(nCurControlNode);
							break;
						

					case "cilbounionaffl":
							m_concilbounionaffl.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboworkerscompcode":
							m_concilboworkerscompcode.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboworkexp":
							m_concilboworkexp.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboworkexpunitcombo":
							m_concilboworkexpunitcombo.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboworkingcondition":
							m_concilboworkingcondition.UpdateControlData(nCurControlNode);
							break;
						

					case "cilboworkplace":
							m_concilboworkplace.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnclusterheadingbenrelinfo":
							m_conhdnclusterheadingbenrelinfo.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnclusterheadinghierarchypoint":
							m_conhdnclusterheadinghierarchypoint.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnclusterheadingjobattributes":
							m_conhdnclusterheadingjobattributes.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnclusterheadingorgnattributes":
							m_conhdnclusterheadingorgnattributes.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnclusterheadingreportingto":
							m_conhdnclusterheadingreportingto.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnguid":
							m_conhdnguid.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnhiershtdesc":
							m_conhdnhiershtdesc.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnlaunchcontext":
							m_conhdnlaunchcontext.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnorgunitid":
							m_conhdnorgunitid.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnouid":
							m_conhdnouid.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnposncode":
							m_conhdnposncode.UpdateControlData(nCurControlNode);
							break;
						

					case "hdnposnctrlid":
							m_conhdnposnctrlid.UpdateControlData(nCurControlNode);
							break;
						

					case "hdntextcontrol1":
							m_conhdntextcontrol1.UpdateControlData(nCurControlNode);
							break;
						

					case "hdntextcontrol2":
							m_conhdntextcontrol2.UpdateControlData(nCurControlNode);
							break;
						

					case "hdntimestamp":
							m_conhdntimestamp.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_date_01":
							m_conitk_date_01.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_date_02":
							m_conitk_date_02.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_select_link":
							m_conitk_select_link.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_text_01":
							m_conitk_text_01.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_text_02":
							m_conitk_text_02.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_text_03":
							m_conitk_text_03.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_text_04":
							m_conitk_text_04.UpdateControlData(nCurControlNode);
							break;
						

					case "itk_text_05":
							m_conitk_text_05.UpdateControlData(nCurControlNode);
							break;
						

					case "txtcsou":
							m_contxtcsou.UpdateControlData(nCurControlNode);
							break;
						

					case "txthrhierchain1":
							m_contxthrhierchain1.UpdateControlData(nCurControlNode);
							break;
						

					// This control is held in a field named plfrt_glv_ctrlpublish, without the
					// m_con prefix used by the other cases.
					case "plfrt_glv_ctrlpublish":
							plfrt_glv_ctrlpublish.UpdateControlData(nCurControlNode);
							break;
						
					// An unrecognised name stops the loop. Controls earlier in the list keep their
					// updates, later ones are left unchanged, and the exception is logged below
					// under ILBO0010.
					default:
						throw(new Exception("Invalid ControlID"));
				}

			} // for controls
		
		}
		catch(Exception ex)
		{
			// The log entry includes the tab name and the full screen XML. The rethrown exception
			// keeps the same message and carries the original as InnerException, so the original
			// stack trace is not lost.
			FillMessageObject("empinsecomosecas1a : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010" , ex.Message);
			throw(new Exception(ex.Message, ex));
		}
	}

	/// <summary>
	/// Clears ctrlState when it exists, then transfers data in for component "empincrtseco" and
	/// screen "empinsecomosecas1a". It returns true whenever no exception escapes.
	/// </summary>
	public bool PreProcess1()
	{
		try
		{
			if(ctrlState != null)
			{
				ctrlState.Clear();
			}
			 
			IDataBroker oDBroker;
			ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
			oDBroker = oSessionManager.GetDataBroker();


			// A failure in this first transfer reaches the outer catch and is logged under
			// ILBO0011.
			oDBroker.Transfer(TransferDirection.In, "empincrtseco", "empinsecomosecas1a");
			
			// This repeats the same transfer, but any exception from it is swallowed. Whatever
			// this call does, the method still returns true.
			try  
			{
					oDBroker.Transfer(TransferDirection.In, "empincrtseco", "empinsecomosecas1a");
			}
			catch(Exception)
			{

			}

			return true;
		}
		catch(Exception ex)
		{
			FillMessageObject("empinsecomosecas1a : PreProcess1()", "ILBO0011" , ex.Message);
			throw(new Exception(ex.Message, ex));
		}
	} // PreProcess1


	/// <summary>
	/// Runs the service first, then transfers data in. The transfer happens whether the service
	/// returned true or false, and the service's result becomes the return value.
	/// </summary>
	public bool PreProcess2()
	{
		bool retValue = false;
		try
		{
			IDataBroker oDBroker;
			ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
			oDBroker = oSessionManager.GetDataBroker();
			
			// ExecuteService runs the named service "ei_csra_srv_inws", and its boolean result is
			// kept for the return.
			retValue = ExecuteService("ei_csra_srv_inws");

			// This transfer happens after the service call, so the data pulled in reflects
			// whatever the service produced. A failure here is logged under ILBO0012 even when the
			// service itself succeeded.
			oDBroker.Transfer(TransferDirection.In, "empincrtseco", "empinsecomosecas1a");
			
			return retValue;
		}
		catch(Exception ex)
		{
			FillMessageObject("empinsecomosecas1a : PreProcess2()", "ILBO0012" , ex.Message);
			throw(new Exception(ex.Message, ex));
		}
	}  // PreProcess2

	/// <summary>
	/// Runs only the service "ei_csra_srv_fews" and returns its result. No data broker transfer
	/// happens here, unlike in the other two steps.
	/// </summary>
	public bool PreProcess3()
	{
		bool retValue = false;
		try
		{
			retValue = ExecuteService("ei_csra_srv_fews");

			return retValue;
		}
		catch(Exception ex)
		{
			// Failures are logged under ILBO0013 and rethrown with the original kept as
			// InnerException.
			FillMessageObject("empinsecomosecas1a : PreProcess3()", "ILBO0013" , ex.Message);
			throw(new Exception(ex.Message, ex));
		}
	}  // PreProcess3

	/// <summary>
	/// Three names are served from hidden control values: ICT_PARENTCOMPONENT, ICT_PARENTOU and
	/// ICT_LAUNCHINGOU. Every other name is looked up in htContextItems. For example,
	/// "ICT_FOCUSCONTROL", stored by UpdateScreenData, comes back from htContextItems, while
	/// "ICT_PARENTOU" comes from m_conrvwrt_cctxt_ou.
	/// </summary>
	public object GetContextValue(string sContextName)
	{
		try
		{
			if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
			{
				return htContextItems[sContextName];
			}
			else
			{
				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					// Each of the three special names reads its hidden control by that control's
					// own identifier, so the value comes from the control rather than from
					// htContextItems.
					return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				}
				else
				{
					if(sContextName == "ICT_PARENTOU")
					{
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					}
					else
					{
						if(sContextName == "ICT_LAUNCHINGOU")
						{
							return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
						}	
					}
				}
			}

			return null;

		}
		catch(Exception ex)
		{
			// The requested name is included in the log under ILBO0014 before the exception is
			// rethrown.
			FillMessageObject("empinsecomosecas1a : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014" , ex.Message);
			throw(new Exception(ex.Message, ex));
		}
	} // GetContextValue

	/// <summary>
	/// This is the write side of GetContextValue, and it uses the same routing, so a value set
	/// under a name is read back from the same place.
	/// </summary>
	public void SetContextValue(string sContextName, object sContextValue)
	{
		try
		{
			if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
			{
				// Any other name is stored as an object under that name, with no type check.
				// GetContextValue later returns it from htContextItems under the same name.
				htContextItems[sContextName] = sContextValue;
			}
			else
			{
				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					// The three special names require a string value. Any other type fails the
					// cast with InvalidCastException, which is logged under ILBO0015, while null
					// passes the cast unchanged.
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
				}
				else
				{
					if(sContextName == "ICT_PARENTOU")
					{
						m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
					}
					else
					{
						if(sContextName == "ICT_LAUNCHINGOU")
						{
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
						}	
					}
				}
			}
		}
		catch(Exception ex)
		{
			// The value is concatenated into the log text, so a null value appears as an empty
			// string there.
			FillMessageObject("empinsecomosecas1a : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015" , ex.Message);
			throw(new Exception(ex.Message, ex));
		}
	} // SetContextValue
} // Class
} // Namespace
