/*
 * Builds the control data for one task of the empinsecomosecas1m screen. GetTaskData adds a ci
 * element under the supplied screen-info node and has each control listed for the requested task
 * write itself into that element. The steps run in a fixed order: fetch the session manager,
 * append ci, let ctrlState record the task-data state, choose the control list by task name, then
 * pass the filled element to the oCE and oDlink hooks when bCE or bLink is set. Only an empty tab
 * name is accepted. Any other tab name, and any exception on the way, is reported through
 * FillMessageObject and rethrown.
 */
namespace empincrtseco {
	using System;
	using System.Data.SqlClient;
	using System.Web;
	using System.Xml;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.EnterpriseServices;
	using Ramco.VW.RT.Web.Core;
	using Plf.Ui.Ramco.Utility;
	
	internal partial class empinsecomosecas1m : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext {
		/// <summary>
		/// Fills nodeScreenInfo with the data of the task named by sTaskName and returns nothing;
		/// the caller sees the result as a new ci child of the node it passed in. sTabName must be
		/// empty for any control to be rendered. sTaskName is compared after lower-casing, so its
		/// case does not matter. Side effects on nodeScreenInfo and ctrlState happen before the tab
		/// name is checked, so a rejected call can still leave a ci element behind.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo) {
			XmlDocument doc = new XmlDocument();
			try
			{
			    // The session manager is read from the ASP.NET session under the key
			    // "SessionManager". If that entry is absent, the cast yields null and the next
			    // line throws a NullReferenceException. The catch block below logs it and rethrows
			    // it like any other failure.
			    ISessionManager oSessionManager =(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
			    Ramco.VW.RT.Web.Core.IContext oContext = oSessionManager.GetContextObject();
			    // The ci element has to be created by the document that owns nodeScreenInfo.
			    // XmlNode.AppendChild refuses a node created by a different XmlDocument, so
			    // building it from a fresh document would make the append fail.
			    XmlDocument rootDoc = nodeScreenInfo.OwnerDocument;
				// Every control rendered below writes into this single element. For a given task,
				// the order of the RenderAsXML calls is the order in which the controls reach it.
				XmlElement elementRecordset = rootDoc.CreateElement("ci");
				// The element is attached before any rendering and before the tab check. A call
				// that later throws therefore still leaves an empty or partly filled ci child
				// under the caller's node.
				nodeScreenInfo.AppendChild(elementRecordset);
				 
			    // Records the task-data state for this component with the literal component name,
			    // the tab and task names, and the fixed value "USER". The node is passed by ref,
			    // so the callee may replace the reference. The ci element stays attached to the
			    // node that was held before this call. This runs before the tab name is validated,
			    // so it also runs for tab names that are rejected just below.
			    ctrlState.UpdateTaskDataState("empinsecomosecas1m",sTabName,sTaskName,"USER",ref nodeScreenInfo);
			    
			
				sTabName.ToLower();
			// Only the empty tab name reaches the switch. Any other value, including a tab name
			// that only differs by case or whitespace, goes to the else branch and throws "Invalid
			// TabName". The catch block turns that into a logged message plus a rethrown
			// exception. Task names are lower-cased before matching, so "EMPINCSECOTGET5" selects
			// the same case as "empincsecotget5".
			if(sTabName == string.Empty)  switch(sTaskName.ToLower()) {
			// An unrecognised task name is not an error. The switch exits with ci left empty, and
			// the bCE and bLink hooks below still run with that empty element.
			default: break;
			// This task renders 93 controls, the widest list in the switch. It includes several
			// controls that no other case touches, such as the four cluster headings,
			// m_concilboassignmentno, m_concilbomarkfordeletion, m_concilbocomments,
			// m_conhdntimestamp and m_conhdnhiershtdesc. Each control receives RenderType.All and
			// the shared ci element, so adding or removing a line here changes only this task's
			// output.
			case "empincsecosinf2": 

				// Within each case the controls are listed in the same alphabetical field order:
				// first the m_concilbo fields, then the m_conhdn fields, then the m_conitk fields.
				// Keeping a new control in that position keeps the output order consistent with
				// the other cases.
				m_concilboasseffromdate.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboasseftodate.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboassignmentno.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboasstyp.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboauthstatus.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbobusinessunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombograde.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombogradeset.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombounit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocomments.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocostcentercode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocostcenterdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodateformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodateofjoining.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodepartmentcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodepartmentdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodescription.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeeoclass.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeffromtime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeftotime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboempcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboemploymentunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboempname.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboflsa.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbofte.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbofullparttime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbogrdpysetmapgt.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbogroup.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohierarchychaincode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohierarchychaindesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohierarchyshortdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohrs.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobclassification.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdescription.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobfamilydesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobleveldesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbolabelflsa.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbolabelsiccode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomarkfordeletion.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomedchkrequired.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomobility.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbopositioncode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbopositiondesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboreasonchangeinassgn.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilborecruitedfor.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboregulatoryregion.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilborejreason.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosalariedhourly.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosiccode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprassgnno.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprdepartment.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprjob.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprname.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprposition.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotimeformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotimeofjoining.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotipped.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbounionaffl.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkerscompcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkexp.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkexpunitcombo.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkingcondition.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkplace.RenderAsXML(RenderType.All,elementRecordset);  
			
				// The five cluster-heading controls are rendered only for empincsecosinf2; none of
				// the other fifteen task cases includes them.
				m_conhdnclusterheadingbenrelinfo.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnclusterheadinghierarchypoint.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnclusterheadingjobattributes.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnclusterheadingorgnattributes.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnclusterheadingreportingto.RenderAsXML(RenderType.All,elementRecordset);  
			
				// m_conhdnhdnrt_stcontrol appears in twelve of the sixteen cases. It is absent
				// only from the four short cases empincsecohdep2, empincsecohpos2, empincsecohsup2
				// and empincsecohjo2.
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhiershtdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnouid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnposncode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnposnctrlid.RenderAsXML(RenderType.All,elementRecordset);  
			
				// m_conhdntextcontrol1 is rendered here and in empincsecotaffl only.
				m_conhdntextcontrol1.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdntimestamp.RenderAsXML(RenderType.All,elementRecordset);  
			
				// The block of fourteen m_conitk controls starts here: two dates, two datetimes,
				// one long text, four numerics and five texts. The same block closes every case
				// that also renders m_conhdnhdnrt_stcontrol, and it is absent from the same four
				// short cases.
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				// Each case ends with break. C# does not allow falling through from a case that
				// has statements, so removing a break is a compile error rather than a silent
				// merge of two lists.
				break;
			// Renders 20 controls: employment unit, group and union affiliation, three hidden
			// controls (m_conhdnhdnrt_stcontrol, m_conhdnouid, m_conhdntextcontrol1), then the
			// fourteen m_conitk controls.
			case "empincsecotaffl": 

				m_concilboemploymentunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbogroup.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbounionaffl.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnouid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdntextcontrol1.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// The smallest of the twelve long cases, with 15 controls. It has
			// m_conhdnhdnrt_stcontrol plus the fourteen m_conitk controls, and none of the
			// m_concilbo controls.
			case "empincsecotdel3": 

				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders 28 controls. Twelve m_concilbo controls, covering the assignment effective
			// dates and times, grade, business unit, formats, employment unit, hierarchy short
			// description and workplace, come before m_conhdnhdnrt_stcontrol, m_conhdnouid and the
			// fourteen m_conitk controls.
			case "empincsecotget5": 

				m_concilboasseffromdate.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboasseftodate.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbobusinessunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombograde.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombogradeset.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodateformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeffromtime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeftotime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboemploymentunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohierarchyshortdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotimeformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkplace.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnouid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders 63 controls, the second-largest list. It matches empincsecotgpsn except for
			// one extra line: m_concilboempcode, which makes 63 here against 62 there. A change to
			// one of these two lists usually needs checking against the other.
			case "empincsecotgetp5": 

				m_concilboasseffromdate.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbobusinessunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombograde.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombogradeset.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombounit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocostcentercode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocostcenterdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodateformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodepartmentcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodepartmentdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeeoclass.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeffromtime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboempcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboemploymentunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboflsa.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbofte.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbofullparttime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohierarchyshortdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohrs.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobclassification.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdescription.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobfamilydesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobleveldesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomedchkrequired.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomobility.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbopositioncode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbopositiondesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboregulatoryregion.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosalariedhourly.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosiccode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprassgnno.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprdepartment.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprjob.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprname.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotimeformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotipped.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkerscompcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkexp.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkexpunitcombo.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkingcondition.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkplace.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnouid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnposncode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnposnctrlid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders 62 controls. The list is the same as empincsecotgetp5 without
			// m_concilboempcode, and it includes the hidden position controls m_conhdnposncode and
			// m_conhdnposnctrlid.
			case "empincsecotgpsn": 

				m_concilboasseffromdate.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbobusinessunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombograde.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombogradeset.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombounit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocostcentercode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocostcenterdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodateformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodepartmentcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodepartmentdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeeoclass.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeffromtime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboemploymentunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboflsa.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbofte.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbofullparttime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohierarchyshortdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohrs.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobclassification.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdescription.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobfamilydesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobleveldesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomedchkrequired.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomobility.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbopositioncode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbopositiondesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboregulatoryregion.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosalariedhourly.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosiccode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprassgnno.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprdepartment.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprjob.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprname.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotimeformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotipped.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkerscompcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkexp.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkexpunitcombo.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkingcondition.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkplace.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnouid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnposncode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnposnctrlid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders 37 controls: 22 m_concilbo controls covering grade, unit, classification,
			// job, medical check, mobility, pay type and work experience, then
			// m_conhdnhdnrt_stcontrol and the fourteen m_conitk controls. This task does not
			// render m_conhdnouid.
			case "empincsecottejd": 

				m_concilbocombograde.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombogradeset.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombounit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeeoclass.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboflsa.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohrs.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobclassification.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdescription.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobfamilydesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobleveldesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomedchkrequired.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomobility.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosalariedhourly.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosiccode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotipped.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkerscompcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkexp.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkexpunitcombo.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkingcondition.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders 25 controls: the effective-from date and time, the date and time formats,
			// employment unit, and cost-centre and department code and description, followed by
			// m_conhdnhdnrt_stcontrol, m_conhdnouid and the fourteen m_conitk controls.
			case "empincsecotuidp": 

				m_concilboasseffromdate.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocostcentercode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocostcenterdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodateformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodepartmentcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodepartmentdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeffromtime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboemploymentunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotimeformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnouid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders 16 controls. The only m_concilbo control is m_concilbocombograde, followed
			// by m_conhdnhdnrt_stcontrol and the fourteen m_conitk controls.
			case "empincsecotuigr": 

				m_concilbocombograde.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders 43 controls. It takes the 22 job and grade controls of empincsecottejd and
			// adds the effective-from date and time, the date and time formats, employment unit
			// and m_conhdnouid. The sum is 22 + 5 + 1 (ouid) + 1 (hdnrt) + 14 (itk) = 43.
			case "empincsecotuijb": 

				m_concilboasseffromdate.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombograde.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombogradeset.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocombounit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodateformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeeoclass.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeffromtime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboemploymentunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboflsa.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbohrs.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobclassification.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdescription.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobfamilydesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobleveldesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomedchkrequired.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbomobility.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosalariedhourly.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosiccode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotimeformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotipped.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkerscompcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkexp.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkexpunitcombo.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboworkingcondition.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnouid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders 27 controls: four date and time controls, employment unit, six supervisor
			// controls, time format, two hidden controls and the fourteen m_conitk controls. The
			// list is line for line identical to empincsecotuisp below.
			case "empincsecotuisa": 

				m_concilboasseffromdate.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodateformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeffromtime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboemploymentunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprassgnno.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprdepartment.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprjob.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprname.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprposition.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotimeformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnouid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Same 27 controls in the same order as empincsecotuisa. An edit to one of these two
			// lists has to be repeated in the other if both tasks must keep producing the same ci
			// content.
			case "empincsecotuisp": 

				m_concilboasseffromdate.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodateformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboeffromtime.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilboemploymentunit.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprassgnno.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprdepartment.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprjob.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprname.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprposition.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbotimeformat.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conhdnouid.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_date_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_datetime_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_longtext_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_numeric_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_01.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_02.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_03.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_04.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_conitk_text_05.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// This case and the three after it render only a few m_concilbo controls each, with no
			// hidden or m_conitk controls. This one renders the four cost-centre and department
			// code/description controls.
			case "empincsecohdep2": 

				m_concilbocostcentercode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbocostcenterdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodepartmentcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbodepartmentdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders just the position code and description controls, two in all.
			case "empincsecohpos2": 

				m_concilbopositioncode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbopositiondesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders the six supervisor controls, which also appear in empincsecotuisa,
			// empincsecotuisp and empincsecosinf2.
			case "empincsecohsup2": 

				m_concilbosuprassgnno.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprdepartment.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprjob.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprname.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbosuprposition.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			// Renders the four job controls: code, description, family description and level
			// description.
			case "empincsecohjo2": 

				m_concilbojobcode.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobdesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobfamilydesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				m_concilbojobleveldesc.RenderAsXML(RenderType.All,elementRecordset);  
			
				break;
			} 
			else throw new Exception("Invalid TabName");
			 
			// The hooks run after the switch, so each one receives ci already holding whatever
			// this task rendered. They run only for the empty tab name, because any other tab name
			// has already thrown.
			if (bCE) {
				 // oCE gets this instance as well as the names and the element. Through it the
				 // hook can reach the same controls that were just rendered.
				 oCE.GetTaskData(this, sTabName, sTaskName, elementRecordset);
			}
			// Checked independently of bCE. When both flags are set, oCE runs first and oDlink
			// second, on the same ci element.
			if (bLink) {
				 oDlink.GetTaskData(this, sTabName, sTaskName, elementRecordset);
			}
			}
			catch(Exception e)
			{  
				// The message records the method name, both string arguments, the full outer XML
				// of the screen-info node as it stands at the moment of failure (including any
				// partly filled ci child), the code "ILBO0017" and the exception text. The
				// "Invalid TabName" exception thrown above is logged here too.
				FillMessageObject("empinsecomosecas1m : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017", e.Message);
				// The rethrown exception carries the same message, and the caught exception is
				// kept as InnerException so its stack trace survives. Callers always see the type
				// System.Exception, whatever was originally thrown.
				throw new Exception(e.Message, e); 
			}
		
		}
	}
}
