/*
 * Copies a client-side XML screen description into this page's controls, runs the pre-processing
 * steps that pull data in through the session's data broker and named services, and reads and
 * writes the page's context values. Each step that needs the framework takes the session manager
 * from the current HTTP session under the key "SessionManager". UpdateScreenData first stores
 * focus and scroll positions through SetContextValue. It then hands each child node to the control
 * whose name matches the node's "n" attribute. Context values use one shared rule: three
 * parent/launching names live in dedicated controls, and every other name lives in htContextItems.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Web;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;

using Plf.Ui.Ramco.Utility;

namespace empincrtseco
{
	partial class empinsecomosecas1m : IILBO, IContext
	{  
		/// <summary>
		/// Applies one screen snapshot. The node must carry "fc", "ihsp" and "ivsp" attributes and
		/// have a first child whose children are the per-control nodes. Any failure is recorded
		/// with code ILBO0010 and rethrown.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				XmlNode objNode, objScreenNode;
				ISessionManager objSessionManager;
				IContext objContext;
				// If the session has no "SessionManager" entry, the cast yields null and the next
				// call throws. That exception is caught below and reported like any other failure.
				objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				objContext = objSessionManager.GetContextObject();
				String strCurrentTask = (String)objContext.GetContextValue("SCT_CURRENT_TASK");
				sTabName.ToLower();
				// Only an empty tab name is accepted: a value such as "main" throws "Invalid
				// TabName" before any control is touched. A null tab name already fails on the
				// ToLower call above.
				if(sTabName == String.Empty)
				{
					// These three names are not among the specially routed ones, so
					// SetContextValue stores them in htContextItems. A missing attribute makes
					// Attributes[...] return null, and reading Value then throws.
					SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
					SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
					SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
				// Only the first child is read, and its children are the control nodes. Any
				// further children of nodeScreenInfo are ignored.
				objScreenNode = nodeScreenInfo.ChildNodes[0];
				for(int i=0;i<objScreenNode.ChildNodes.Count;i++)
				{
					objNode = objScreenNode.ChildNodes[i];
					// Dispatch is by exact, case-sensitive match on the "n" attribute. A node
					// without that attribute throws here. The loop stops at the first failure, and
					// controls updated before it keep their new data.
					switch(objNode.Attributes["n"].Value)
					{
						// Each case passes the whole node to the control, which reads its own
						// value from that node. Adding a control to the page means adding a case
						// with its exact client name.
						case "cilboasseffromdate":
						{ 
							m_concilboasseffromdate.UpdateControlData(objNode);
							break;
						}		
						case "cilboasseftodate":
						{ 
							m_concilboasseftodate.UpdateControlData(objNode);
							break;
						}		
						case "cilboassignmentno":
						{ 
							m_concilboassignmentno.UpdateControlData(objNode);
							break;
						}		
						case "cilboasstyp":
						{ 
							m_concilboasstyp.UpdateControlData(objNode);
							break;
						}		
						case "cilboauthstatus":
						{ 
							m_concilboauthstatus.UpdateControlData(objNode);
							break;
						}		
						case "cilbobusinessunit":
						{ 
							m_concilbobusinessunit.UpdateControlData(objNode);
							break;
						}		
						case "cilbocombograde":
						{ 
							m_concilbocombograde.UpdateControlData(objNode);
							break;
						}		
						case "cilbocombogradeset":
						{ 
							m_concilbocombogradeset.UpdateControlData(objNode);
							break;
						}		
						case "cilbocombounit":
						{ 
							m_concilbocombounit.UpdateControlData(objNode);
							break;
						}		
						case "cilbocomments":
						{ 
							m_concilbocomments.UpdateControlData(objNode);
							break;
						}		
						case "cilbocostcentercode":
						{ 
							m_concilbocostcentercode.UpdateControlData(objNode);
							break;
						}		
						case "cilbocostcenterdesc":
						{ 
							m_concilbocostcenterdesc.UpdateControlData(objNode);
							break;
						}		
						case "cilbodateformat":
						{ 
							m_concilbodateformat.UpdateControlData(objNode);
							break;
						}		
						case "cilbodateofjoining":
						{ 
							m_concilbodateofjoining.UpdateControlData(objNode);
							break;
						}		
						case "cilbodepartmentcode":
						{ 
							m_concilbodepartmentcode.UpdateControlData(objNode);
							break;
						}		
						case "cilbodepartmentdesc":
						{ 
							m_concilbodepartmentdesc.UpdateControlData(objNode);
							break;
						}		
						case "cilbodescription":
						{ 
							m_concilbodescription.UpdateControlData(objNode);
							break;
						}		
						case "cilboeeoclass":
						{ 
							m_concilboeeoclass.UpdateControlData(objNode);
							break;
						}		
						case "cilboeffromtime":
						{ 
							m_concilboeffromtime.UpdateControlData(objNode);
							break;
						}		
						case "cilboeftotime":
						{ 
							m_concilboeftotime.UpdateControlData(objNode);
							break;
						}		
						case "cilboempcode":
						{ 
							m_concilboempcode.UpdateControlData(objNode);
							break;
						}		
						case "cilboemploymentunit":
						{ 
							m_concilboemploymentunit.UpdateControlData(objNode);
							break;
						}		
						case "cilboempname":
						{ 
							m_concilboempname.UpdateControlData(objNode);
							break;
						}		
						case "cilboflsa":
						{ 
							m_concilboflsa.UpdateControlData(objNode);
							break;
						}		
						case "cilbofte":
						{ 
							m_concilbofte.UpdateControlData(objNode);
							break;
						}		
						case "cilbofullparttime":
						{ 
							m_concilbofullparttime.UpdateControlData(objNode);
							break;
						}		
						case "cilbogrdpysetmapgt":
						{ 
							m_concilbogrdpysetmapgt.UpdateControlData(objNode);
							break;
						}		
						case "cilbogroup":
						{ 
							m_concilbogroup.UpdateControlData(objNode);
							break;
						}		
						case "cilbohierarchychaincode":
						{ 
							m_concilbohierarchychaincode.UpdateControlData(objNode);
							break;
						}		
						case "cilbohierarchychaindesc":
						{ 
							m_concilbohierarchychaindesc.UpdateControlData(objNode);
							break;
						}		
						case "cilbohierarchyshortdesc":
						{ 
							m_concilbohierarchyshortdesc.UpdateControlData(objNode);
							break;
						}		
						case "cilbohrs":
						{ 
							m_concilbohrs.UpdateControlData(objNode);
							break;
						}		
						case "cilbojobclassification":
						{ 
							m_concilbojobclassification.UpdateControlData(objNode);
							break;
						}		
						case "cilbojobcode":
						{ 
							m_concilbojobcode.UpdateControlData(objNode);
							break;
						}		
						case "cilbojobdesc":
						{ 
							m_concilbojobdesc.UpdateControlData(objNode);
							break;
						}		
						case "cilbojobdescription":
						{ 
							m_concilbojobdescription.UpdateControlData(objNode);
							break;
						}		
						case "cilbojobfamilydesc":
						{ 
							m_concilbojobfamilydesc.UpdateControlData(objNode);
							break;
						}		
						case "cilbojobleveldesc":
						{ 
							m_concilbojobleveldesc.UpdateControlData(objNode);
							break;
						}		
						case "cilbolabelflsa":
						{ 
							m_concilbolabelflsa.UpdateControlData(objNode);
							break;
						}		
						case "cilbolabelsiccode":
						{ 
							m_concilbolabelsiccode.UpdateControlData(objNode);
							break;
						}		
						case "cilbomarkfordeletion":
						{ 
							m_concilbomarkfordeletion.UpdateControlData(objNode);
							break;
						}		
						case "cilbomedchkrequired":
						{ 
							m_concilbomedchkrequired.UpdateControlData(objNode);
							break;
						}		
						case "cilbomedicalcheckrequirements":
						{ 
							m_concilbomedicalcheckrequirements.UpdateControlData(objNode);
							break;
						}		
						case "cilbomobility":
						{ 
							m_concilbomobility.UpdateControlData(objNode);
							break;
						}		
						case "cilbopositioncode":
						{ 
							m_concilbopositioncode.UpdateControlData(objNode);
							break;
						}		
						case "cilbopositiondesc":
						{ 
							m_concilbopositiondesc.UpdateControlData(objNode);
							break;
						}		
						case "cilboreasonchangeinassgn":
						{ 
							m_concilboreasonchangeinassgn.UpdateControlData(objNode);
							break;
						}		
						case "cilborecruitedfor":
						{ 
							m_concilborecruitedfor.UpdateControlData(objNode);
							break;
						}		
						case "cilboregulatoryregion":
						{ 
							m_concilboregulatoryregion.UpdateControlData(objNode);
							break;
						}		
						case "cilborejreason":
						{ 
							m_concilborejreason.UpdateControlData(objNode);
							break;
						}		
						case "cilbosalariedhourly":
						{ 
							m_concilbosalariedhourly.UpdateControlData(objNode);
							break;
						}		
						case "cilbosiccode":
						{ 
							m_concilbosiccode.UpdateControlData(objNode);
							break;
						}		
						case "cilbosuprassgnno":
						{ 
							m_concilbosuprassgnno.UpdateControlData(objNode);
							break;
						}		
						case "cilbosuprcode":
						{ 
							m_concilbosuprcode.UpdateControlData(objNode);
							break;
						}		
						case "cilbosuprdepartment":
						{ 
							m_concilbosuprdepartment.UpdateControlData(objNode);
							break;
						}		
						case "cilbosuprjob":
						{ 
							m_concilbosuprjob.UpdateControlData(objNode);
							break;
						}		
						case "cilbosuprname":
						{ 
							m_concilbosuprname.UpdateControlData(objNode);
							break;
						}		
						case "cilbosuprposition":
						{ 
							m_concilbosuprposition.UpdateControlData(objNode);
							break;
						}		
						case "cilbotimeformat":
						{ 
							m_concilbotimeformat.UpdateControlData(objNode);
							break;
						}		
						case "cilbotimeofjoining":
						{ 
							m_concilbotimeofjoining.UpdateControlData(objNode);
							break;
						}		
						case "cilbotipped":
						{ 
							m_concilbotipped.UpdateControlData(objNode);
							break;
						}		
						case "cilbounionaffl":
						{ 
							m_concilbounionaffl.UpdateControlData(objNode);
							break;
						}		
						case "cilboworkerscompcode":
						{ 
							m_concilboworkerscompcode.UpdateControlData(objNode);
							break;
						}		
						case "cilboworkexp":
						{ 
							m_concilboworkexp.UpdateControlData(objNode);
							break;
						}		
						case "cilboworkexpunitcombo":
						{ 
							m_concilboworkexpunitcombo.UpdateControlData(objNode);
							break;
						}		
						case "cilboworkingcondition":
						{ 
							m_concilboworkingcondition.UpdateControlData(objNode);
							break;
						}		
						case "cilboworkplace":
						{ 
							m_concilboworkplace.UpdateControlData(objNode);
							break;
						}		
						// The hidden-field controls are updated through the same
						// one-node-per-control rule as the visible fields above.
						case "hdnclusterheadingbenrelinfo":
						{ 
							m_conhdnclusterheadingbenrelinfo.UpdateControlData(objNode);
							break;
						}		
						case "hdnclusterheadinghierarchypoint":
						{ 
							m_conhdnclusterheadinghierarchypoint.UpdateControlData(objNode);
							break;
						}		
						case "hdnclusterheadingjobattributes":
						{ 
							m_conhdnclusterheadingjobattributes.UpdateControlData(objNode);
							break;
						}		
						case "hdnclusterheadingorgnattributes":
						{ 
							m_conhdnclusterheadingorgnattributes.UpdateControlData(objNode);
							break;
						}		
						case "hdnclusterheadingreportingto":
						{ 
							m_conhdnclusterheadingreportingto.UpdateControlData(objNode);
							break;
						}		
						case "hdnguid":
						{ 
							m_conhdnguid.UpdateControlData(objNode);
							break;
						}		
						case "hdnhdnrt_stcontrol":
						{ 
							m_conhdnhdnrt_stcontrol.UpdateControlData(objNode);
							break;
						}		
						case "hdnhiershtdesc":
						{ 
							m_conhdnhiershtdesc.UpdateControlData(objNode);
							break;
						}		
						case "hdnlaunchcontext":
						{ 
							m_conhdnlaunchcontext.UpdateControlData(objNode);
							break;
						}		
						case "hdnouid":
						{ 
							m_conhdnouid.UpdateControlData(objNode);
							break;
						}		
						case "hdnposncode":
						{ 
							m_conhdnposncode.UpdateControlData(objNode);
							break;
						}		
						case "hdnposnctrlid":
						{ 
							m_conhdnposnctrlid.UpdateControlData(objNode);
							break;
						}		
						case "hdntextcontrol1":
						{ 
							m_conhdntextcontrol1.UpdateControlData(objNode);
							break;
						}		
						case "hdntextcontrol2":
						{ 
							m_conhdntextcontrol2.UpdateControlData(objNode);
							break;
						}		
						case "hdntimestamp":
						{ 
							m_conhdntimestamp.UpdateControlData(objNode);
							break;
						}		
						case "hdnuntou":
						{ 
							m_conhdnuntou.UpdateControlData(objNode);
							break;
						}		
						// These entries follow the same pattern. The numbered suffixes must match
						// the client names character for character, including the underscores and
						// zero padding.
						case "itk_date_01":
						{ 
							m_conitk_date_01.UpdateControlData(objNode);
							break;
						}		
						case "itk_date_02":
						{ 
							m_conitk_date_02.UpdateControlData(objNode);
							break;
						}		
						case "itk_datetime_01":
						{ 
							m_conitk_datetime_01.UpdateControlData(objNode);
							break;
						}		
						case "itk_datetime_02":
						{ 
							m_conitk_datetime_02.UpdateControlData(objNode);
							break;
						}		
						case "itk_longtext_01":
						{ 
							m_conitk_longtext_01.UpdateControlData(objNode);
							break;
						}		
						case "itk_numeric_01":
						{ 
							m_conitk_numeric_01.UpdateControlData(objNode);
							break;
						}		
						case "itk_numeric_02":
						{ 
							m_conitk_numeric_02.UpdateControlData(objNode);
							break;
						}		
						case "itk_numeric_03":
						{ 
							m_conitk_numeric_03.UpdateControlData(objNode);
							break;
						}		
						case "itk_numeric_04":
						{ 
							m_conitk_numeric_04.UpdateControlData(objNode);
							break;
						}		
						case "itk_select_link":
						{ 
							m_conitk_select_link.UpdateControlData(objNode);
							break;
						}		
						case "itk_text_01":
						{ 
							m_conitk_text_01.UpdateControlData(objNode);
							break;
						}		
						case "itk_text_02":
						{ 
							m_conitk_text_02.UpdateControlData(objNode);
							break;
						}		
						case "itk_text_03":
						{ 
							m_conitk_text_03.UpdateControlData(objNode);
							break;
						}		
						case "itk_text_04":
						{ 
							m_conitk_text_04.UpdateControlData(objNode);
							break;
						}		
						case "itk_text_05":
						{ 
							m_conitk_text_05.UpdateControlData(objNode);
							break;
						}		
						case "txtcsou":
						{ 
							m_contxtcsou.UpdateControlData(objNode);
							break;
						}		
						// Unlike the other cases, this control is referenced by a member without
						// the m_con prefix. Renaming it therefore has to be done here separately.
						case "plfrt_glv_ctrlpublish":
						{ 
							plfrt_glv_ctrlpublish.UpdateControlData(objNode);
							break;
						}		
						default:
						{
							// An unrecognised control name aborts the whole update, even if all
							// the other nodes are valid. The outer handler then reports it with
							// code ILBO0010.
							throw new Exception("Invalid ControlID");
						}
					}
				}
			}
			catch(Exception e)
			{
				// The full outer XML of the input goes into the message so the failing snapshot
				// can be inspected. The rethrown exception keeps the original message and carries
				// the original as its inner exception.
				FillMessageObject("empinsecomosecas1m : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
 				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// First pre-processing step. It resets per-request control state and loads the page's data
		/// through the data broker. It returns true whenever the first transfer succeeds, and
		/// failures are reported with code ILBO0011.
		/// </summary>
		public bool PreProcess1()
		{
			try{
				// ctrlState may not exist yet, so it is only cleared when present.
				if( ctrlState!=null )
				{
					ctrlState.Clear();
				}
				IDataBroker objDatabroker;
				ISessionManager objSessionManager;
				objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				objDatabroker = objSessionManager.GetDataBroker();

				// Transfers data inward for component "empincrtseco" and this ILBO, the same pair
				// used as namespace and class name here. An exception from this call propagates to
				// the handler below.
				objDatabroker.Transfer(TransferDirection.In, "empincrtseco", "empinsecomosecas1m");

				// The same transfer runs a second time, and any exception from this second call is
				// discarded. Because of that, it can never change the result or the flow.
				try
				{
					objDatabroker.Transfer(TransferDirection.In, "empincrtseco", "empinsecomosecas1m");
				}
				catch(Exception){}
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("empinsecomosecas1m : PreProcess1()", "ILBO0011", e.Message);
 				throw new Exception(e.Message, e);
			}
		}
		/// <summary>
		/// Runs the service "ei_esra_srv_inws" and then transfers data inward again. The return
		/// value is the service's status, and the transfer happens even when that status is false.
		/// Exceptions from either call are reported with code ILBO0012.
		/// </summary>
		public bool PreProcess2()
		{
			bool bStatus = false;
			try
			{
				IDataBroker objDatabroker;
				ISessionManager objSessionManager;
				objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				objDatabroker = objSessionManager.GetDataBroker();
				// ExecuteService's result becomes the method's result directly. For example, if
				// the service reports false, PreProcess2 still returns false after the transfer
				// completes.
				bStatus = ExecuteService("ei_esra_srv_inws");
				objDatabroker.Transfer(TransferDirection.In, "empincrtseco", "empinsecomosecas1m");

				return bStatus;
			}
			catch(Exception e)
			{
				FillMessageObject("empinsecomosecas1m : PreProcess2()", "ILBO0012", e.Message);
 				throw new Exception(e.Message, e);
			}
		}
		/// <summary>
		/// Runs the service "ei_esra_srv_fews" and returns its status unchanged. There is no
		/// data-broker transfer afterwards, unlike the earlier steps. Failures are reported with
		/// code ILBO0013.
		/// </summary>
		public bool PreProcess3()
		{
			bool bStatus = false;
			try
			{
				bStatus = ExecuteService("ei_esra_srv_fews");
				return bStatus;
			}
			catch(Exception e)
			{
				FillMessageObject("empinsecomosecas1m : PreProcess3()", "ILBO0013", e.Message);
 				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Reads a context value. "ICT_PARENTOU", "ICT_PARENTCOMPONENT" and "ICT_LAUNCHINGOU" are
		/// served from dedicated controls. Every other name is looked up in htContextItems, so
		/// values written by SetContextValue come back through the same split.
		/// </summary>
		public Object GetContextValue(String sContextName)
		{
			try
			{
				// The three routed names are excluded here, so only those reach the control
				// lookups below. For example, "ICT_FOCUSCONTROL" returns whatever UpdateScreenData
				// stored from the "fc" attribute.
				if( sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					return htContextItems[sContextName];
				}
				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					// The value comes from the control itself, so it reflects the latest screen
					// data rather than anything kept in htContextItems.
					return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				}
				if(sContextName == "ICT_PARENTOU")
				{
					return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				}
				if(sContextName == "ICT_LAUNCHINGOU")
				{
					return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				}
				return null;
			}
			catch(Exception e)
			{
				// The requested name is included in the report under code ILBO0014 before the
				// exception is rethrown with the original as its inner exception.
				FillMessageObject("empinsecomosecas1m : GetContextValue(sContextName = \"" +
				 sContextName + "\")", "ILBO0014",
				 e.Message);
 				throw new Exception(e.Message, e);
			}
		}
		/// <summary>
		/// Writes a context value using the same routing as GetContextValue. Ordinary names
		/// overwrite any earlier entry for the same name in htContextItems. The three routed names
		/// are written into their controls instead.
		/// </summary>
		public void SetContextValue(String sContextName, Object sContextValue)
		{
			try
			{
				if( sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					htContextItems[sContextName] = sContextValue;
				}
				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					// The routed values must be strings. Any other type fails this cast, and the
					// InvalidCastException is reported with code ILBO0015 and rethrown.
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (String) sContextValue);
				}
				if(sContextName == "ICT_PARENTOU")
				{
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (String) sContextValue);
				}
				if(sContextName == "ICT_LAUNCHINGOU")
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (String) sContextValue);
				}
			}
			catch(Exception e)
			{
				// The value is concatenated into the message as text. A null value contributes
				// nothing to that text, so the report still names the context entry.
				FillMessageObject("empinsecomosecas1m : SetContextValue(sContextName = \"" +
				 sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015",
				 e.Message);
 				throw new Exception(e.Message, e);
			}
		}

	}
}
