/*
 * Builds the XML that describes this screen's state under nodeScreenInfo. It takes the context and
 * authorization objects from the session manager held in the ASP.NET session. It adds an "ii"
 * element with generic screen settings and, on the initial empty-tab call, the help task type and
 * dynamic task links. Next come a "dti" element listing tabs the user may not open and a "ci"
 * element into which each control renders itself. Last come optional launch state, glossary,
 * control-extension and data-driven-task sections. Only an empty tab name is accepted; any other
 * name throws, and the failure is reported through FillMessageObject before being rethrown.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Xml;
using System.Web;
using Plf.Ui.Ramco.Utility;

namespace empincrtseco
{
internal partial class empinsecomosecas1m :
IILBO, IContext
{

#region User Methods

#region GetScreenData
/// <summary>
/// Appends children to nodeScreenInfo in a fixed order (ii, optional dlink, dti, ci, then the
/// optional sections), so the node must belong to a document, since its OwnerDocument creates every
/// new element.
/// </summary>
public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
	{
	try
		{
		XmlDocument xmldoc = nodeScreenInfo.OwnerDocument;
		XmlElement oControlDefinitionNode;
		XmlElement oIIAttribsNode;
		XmlElement oClusterInfo;
		XmlElement oCINode;
		XmlElement oACNode;

		// Get the objectcontext which holds the context values & user change object.
		IContext oContext;

		IAuthorizedActivitiesAndOULists oAuthorizeArea;

		// The session must already hold the session manager under this key; the context and
		// authorization objects both come from it.
		ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
		oContext = oSessionManager.GetContextObject();
		oAuthorizeArea = oSessionManager.GetAuthorizedInfoObject();

		oControlDefinitionNode = xmldoc.CreateElement("ii");
		nodeScreenInfo.AppendChild(oControlDefinitionNode);
		//display the generic properties of the screen
		oControlDefinitionNode.SetAttribute("dst","0");
		// Reset on every call, before any tab-specific work.
		oContext.SetContextValue("SCT_SETPAGE_STATUS","0");

		// update the screen information statewise
		if (sTabName == string.Empty )
			{
			// update the active tab information
			oControlDefinitionNode.SetAttribute("at",(string)GetContextValue("ICT_ACTIVE_TAB"));
			// When the last task recorded in the session context was HELP and this screen has a
			// parent, the help type is copied into this screen's own context, but only if it is
			// not already set. Later calls then keep the first value.
			if (((string)oContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP") && (GetContextValue("ICT_PARENTILBO") != null))
				{
				if (GetContextValue("ICT_HELPTASK_TYPE") == null )
					this.SetContextValue("ICT_HELPTASK_TYPE",oContext.GetContextValue("SCT_LASTTASK_TYPE"));
				}
			// Example: last task HELP, parent present, no help type yet, so it becomes HELP and
			// ttype is "HELP". In every other case the context is pinned to "NOTHELP".
			if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
				{
				oControlDefinitionNode.SetAttribute("ttype","HELP");
				// Clears the session-wide marker so the next screen launched does not inherit the
				// HELP state.
				oContext.SetContextValue("SCT_LASTTASK_TYPE","");
				}
			else
				{
				this.SetContextValue("ICT_HELPTASK_TYPE","NOTHELP") ;
				oControlDefinitionNode.SetAttribute("ttype","NOTHELP");
				}

			//Launch Staus and Dynamic Task

			if (oDlink != null) {
			// Looks up the launchable tasks for this component and screen in the user's login
			// language, as a hashtable of keys and display values.
			System.Collections.Hashtable htIlboTasks = oDlink.GetIlboTasks("HRMSEMPIN","empincrtseco","empinsecomosecas1m" ,((string)oContext.GetContextValue("SCT_LOGINLANGID")).ToString() ,"");
					if ((htIlboTasks != null) && (htIlboTasks.Count > 0))
					{
					// The array is one longer than the count and filled from index 1, leaving slot
					// 0 empty so list item indices start at 1. Example: 3 tasks give an array of
					// length 4, keys in slots 1 to 3, and the loop runs i = 1, 2, 3.
					var keyValues = new string[htIlboTasks.Count+1];
					htIlboTasks.Keys.CopyTo(keyValues,1);

					for(int n = keyValues.Length, i =1;i<n;i++)
					{
	// Each key goes into the hidden-value list and its hashtable value into the visible list at
	// the same index, keeping the two lists paired. Hashtable key order is not defined, so the
	// listing order can vary.
	m_conitk_select_link.AddListItem("itk_select_link_hv",i,keyValues[i].ToString());

	m_conitk_select_link.AddListItem("itk_select_link",i,htIlboTasks[keyValues[i]].ToString());					}
					}
// Fetched separately from the task list above; only added to the output when a node is returned.
XmlNode dlinkNode = oDlink.GetIlboTaskData("HRMSEMPIN","empincrtseco","empinsecomosecas1m" ,((string)oContext.GetContextValue("SCT_LOGINLANGID")).ToString() ,"");
if(dlinkNode != null){
XmlElement dlink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
// Copies the node's markup rather than the node itself, so the source node need not belong to this
// document.
dlink.InnerXml = dlinkNode.OuterXml;
nodeScreenInfo.AppendChild(dlink);
					}
					}
			//End of Laucn Status and Dynamic Task
			}

		//Display Cluster Information
		oClusterInfo = xmldoc.CreateElement("dti");
		nodeScreenInfo.AppendChild(oClusterInfo);

		// Remove the no access Tab from the XML
		if (!oAuthorizeArea.IsNavigationAuthorized("empincrtseco","UTSTRVewVJob"))
			{
			// Each tab the user is not authorized to navigate to gets a "t" entry named by its "n"
			// attribute under "dti".
			oACNode = xmldoc.CreateElement("t");
			oACNode.SetAttribute("n","EMPINCSecoLJoVe");
			oClusterInfo.AppendChild(oACNode);
			}
		// Container that the control RenderAsXML calls below write into.
		oCINode = xmldoc.CreateElement("ci");
		nodeScreenInfo.AppendChild(oCINode);
		//Update State - Data from Database
		ctrlState.UpdateTaskDataState("empinsecomosecas1m",sTabName, string.Empty, "USER", ref nodeScreenInfo);
		// Update the State Data for the screen
		switch(sTabName.ToLower())
			{
		case "":
			// Focus control and scroll positions are reported, then the scroll positions are reset
			// to "0" so they apply only to this render.
			oControlDefinitionNode.SetAttribute("fc",(string)GetContextValue("ICT_FOCUSCONTROL"));
			oControlDefinitionNode.SetAttribute("ihsp",(string)GetContextValue("ICT_ILBOHSP"));
			SetContextValue("ICT_ILBOHSP","0");
			oControlDefinitionNode.SetAttribute("ivsp",(string)GetContextValue("ICT_ILBOVSP"));
			SetContextValue("ICT_ILBOVSP","0");
			// Each control writes its full XML under "ci"; the call order sets the order of the
			// children.
			m_concilboasseffromdate.RenderAsXML(RenderType.Full,oCINode);
			m_concilboasseftodate.RenderAsXML(RenderType.Full,oCINode);
			m_concilboassignmentno.RenderAsXML(RenderType.Full,oCINode);
			m_concilboasstyp.RenderAsXML(RenderType.Full,oCINode);
			m_concilboauthstatus.RenderAsXML(RenderType.Full,oCINode);
			m_concilbobusinessunit.RenderAsXML(RenderType.Full,oCINode);
			m_concilbocombograde.RenderAsXML(RenderType.Full,oCINode);
			m_concilbocombogradeset.RenderAsXML(RenderType.Full,oCINode);
			m_concilbocombounit.RenderAsXML(RenderType.Full,oCINode);
			m_concilbocomments.RenderAsXML(RenderType.Full,oCINode);
			m_concilbocostcentercode.RenderAsXML(RenderType.Full,oCINode);
			m_concilbocostcenterdesc.RenderAsXML(RenderType.Full,oCINode);
			m_concilbodateformat.RenderAsXML(RenderType.Full,oCINode);
			m_concilbodateofjoining.RenderAsXML(RenderType.Full,oCINode);
			m_concilbodepartmentcode.RenderAsXML(RenderType.Full,oCINode);
			m_concilbodepartmentdesc.RenderAsXML(RenderType.Full,oCINode);
			m_concilbodescription.RenderAsXML(RenderType.Full,oCINode);
			m_concilboeeoclass.RenderAsXML(RenderType.Full,oCINode);
			m_concilboeffromtime.RenderAsXML(RenderType.Full,oCINode);
			m_concilboeftotime.RenderAsXML(RenderType.Full,oCINode);
			m_concilboempcode.RenderAsXML(RenderType.Full,oCINode);
			m_concilboemploymentunit.RenderAsXML(RenderType.Full,oCINode);
			m_concilboempname.RenderAsXML(RenderType.Full,oCINode);
			m_concilboflsa.RenderAsXML(RenderType.Full,oCINode);
			m_concilbofte.RenderAsXML(RenderType.Full,oCINode);
			m_concilbofullparttime.RenderAsXML(RenderType.Full,oCINode);
			m_concilbogrdpysetmapgt.RenderAsXML(RenderType.Full,oCINode);
			m_concilbogroup.RenderAsXML(RenderType.Full,oCINode);
			m_concilbohierarchychaincode.RenderAsXML(RenderType.Full,oCINode);
			m_concilbohierarchychaindesc.RenderAsXML(RenderType.Full,oCINode);
			m_concilbohierarchyshortdesc.RenderAsXML(RenderType.Full,oCINode);
			m_concilbohrs.RenderAsXML(RenderType.Full,oCINode);
			m_concilbojobclassification.RenderAsXML(RenderType.Full,oCINode);
			m_concilbojobcode.RenderAsXML(RenderType.Full,oCINode);
			m_concilbojobdesc.RenderAsXML(RenderType.Full,oCINode);
			m_concilbojobdescription.RenderAsXML(RenderType.Full,oCINode);
			m_concilbojobfamilydesc.RenderAsXML(RenderType.Full,oCINode);
			m_concilbojobleveldesc.RenderAsXML(RenderType.Full,oCINode);
			m_concilbolabelflsa.RenderAsXML(RenderType.Full,oCINode);
			m_concilbolabelsiccode.RenderAsXML(RenderType.Full,oCINode);
			m_concilbomarkfordeletion.RenderAsXML(RenderType.Full,oCINode);
			m_concilbomedchkrequired.RenderAsXML(RenderType.Full,oCINode);
			m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.Full,oCINode);
			m_concilbomobility.RenderAsXML(RenderType.Full,oCINode);
			m_concilbopositioncode.RenderAsXML(RenderType.Full,oCINode);
			m_concilbopositiondesc.RenderAsXML(RenderType.Full,oCINode);
			m_concilboreasonchangeinassgn.RenderAsXML(RenderType.Full,oCINode);
			m_concilborecruitedfor.RenderAsXML(RenderType.Full,oCINode);
			m_concilboregulatoryregion.RenderAsXML(RenderType.Full,oCINode);
			m_concilborejreason.RenderAsXML(RenderType.Full,oCINode);
			m_concilbosalariedhourly.RenderAsXML(RenderType.Full,oCINode);
			m_concilbosiccode.RenderAsXML(RenderType.Full,oCINode);
			m_concilbosuprassgnno.RenderAsXML(RenderType.Full,oCINode);
			m_concilbosuprcode.RenderAsXML(RenderType.Full,oCINode);
			m_concilbosuprdepartment.RenderAsXML(RenderType.Full,oCINode);
			m_concilbosuprjob.RenderAsXML(RenderType.Full,oCINode);
			m_concilbosuprname.RenderAsXML(RenderType.Full,oCINode);
			m_concilbosuprposition.RenderAsXML(RenderType.Full,oCINode);
			m_concilbotimeformat.RenderAsXML(RenderType.Full,oCINode);
			m_concilbotimeofjoining.RenderAsXML(RenderType.Full,oCINode);
			m_concilbotipped.RenderAsXML(RenderType.Full,oCINode);
			m_concilbounionaffl.RenderAsXML(RenderType.Full,oCINode);
			m_concilboworkerscompcode.RenderAsXML(RenderType.Full,oCINode);
			m_concilboworkexp.RenderAsXML(RenderType.Full,oCINode);
			m_concilboworkexpunitcombo.RenderAsXML(RenderType.Full,oCINode);
			m_concilboworkingcondition.RenderAsXML(RenderType.Full,oCINode);
			m_concilboworkplace.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnclusterheadingbenrelinfo.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnclusterheadinghierarchypoint.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnclusterheadingjobattributes.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnclusterheadingorgnattributes.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnclusterheadingreportingto.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnguid.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnhiershtdesc.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnlaunchcontext.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnouid.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnposncode.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnposnctrlid.RenderAsXML(RenderType.Full,oCINode);
			m_conhdntextcontrol1.RenderAsXML(RenderType.Full,oCINode);
			m_conhdntextcontrol2.RenderAsXML(RenderType.Full,oCINode);
			m_conhdntimestamp.RenderAsXML(RenderType.Full,oCINode);
			m_conhdnuntou.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_date_01.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_date_02.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_datetime_01.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_datetime_02.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_longtext_01.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_numeric_01.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_numeric_02.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_numeric_03.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_numeric_04.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_text_01.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_text_02.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_text_03.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_text_04.RenderAsXML(RenderType.Full,oCINode);
			m_conitk_text_05.RenderAsXML(RenderType.Full,oCINode);
			m_contxtcsou.RenderAsXML(RenderType.Full,oCINode);
	// Rendered last, after the task lists filled above, so its items are included.
	m_conitk_select_link.RenderAsXML(RenderType.Full,oCINode);

		// Failures in the optional sections below are swallowed so the screen data built so far is
		// still returned. Any sections after the failing step are then left out.
		try{

			string sStateValue = string.Empty;
			MLLaunchState oMLLaunchState = new MLLaunchState();
			// Null or empty launch content becomes "", so an "st" element is always appended, even
			// if it is empty.
			sStateValue = oMLLaunchState.GetLaunchContent("HRMSEMPIN","empincrtseco","empinsecomosecas1m",sTabName,null);
			oMLLaunchState.Clear();
			if (string.IsNullOrEmpty(sStateValue))
				{
				sStateValue = "";
				}
			XmlElement stateLaunch = nodeScreenInfo.OwnerDocument.CreateElement("st");
			stateLaunch.InnerXml = sStateValue;
			nodeScreenInfo.AppendChild(stateLaunch);
			//GlossaryStart
			string sGlossaryContent = string.Empty;
			Glossary oGlossary = new Glossary();
			// Glossary text depends on the tab and the login language and is appended only when
			// non-empty.
			sGlossaryContent = oGlossary.GetGlossaryContent("HRMSEMPIN","empincrtseco","empinsecomosecas1m",sTabName,(string)oContext.GetContextValue("SCT_LOGINLANGID"),null);
			oGlossary.Clear();
			if (!string.IsNullOrEmpty(sGlossaryContent))
				{
				XmlElement elGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
				elGlossary.InnerXml = sGlossaryContent;
				nodeScreenInfo.AppendChild(elGlossary);
				}
			//GlossaryEnd
//ControlExtensions
string sCEStatus = string.Empty;
// Control-extension details are appended as "controlextensions" only when the call returns text.
sCEStatus = oCE.GetCEIconDetails("1","HRMSEMPIN","empincrtseco","empinsecomosecas1m",string.Empty);
if (!string.IsNullOrEmpty(sCEStatus))
	{
	XmlElement elControlExtensions = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
	elControlExtensions.InnerXml = sCEStatus;
	nodeScreenInfo.AppendChild(elControlExtensions);
	}
//DataDrivenTasks
string sDDTContent = string.Empty;
// Data-driven task details are appended as "ddt" only when the call returns text.
sDDTContent = oDDTask.GetDDTDetails("1","HRMSEMPIN","empincrtseco","empinsecomosecas1m");
if (!string.IsNullOrEmpty(sDDTContent))
	{
	XmlElement elDDT = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
	elDDT.InnerXml = sDDTContent;
	nodeScreenInfo.AppendChild(elDDT);
	}
			}
				catch (Exception exp1)
			{
}
			break ;
		default:
			// Any non-empty tab name reaches here, because this screen has only the initial view.
			throw new Exception("Invalid TabName");
			}
		}
	catch(Exception exp)
		{
		// Records error code ILBO0016 with the tab name and the XML built so far. The exception is
		// then rethrown with the original as its inner exception.
		FillMessageObject("empinsecomosecas1m : GetScreenData(sTabName = \""+sTabName+"\", nodeScreenInfo = \""+nodeScreenInfo.OuterXml+"\")","ILBO0016",exp.Message);
		throw new Exception(exp.Message,exp);
		}
	}
#endregion

#endregion
}
}
