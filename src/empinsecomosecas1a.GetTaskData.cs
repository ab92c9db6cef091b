/*
 * Builds the XML screen data for one task of this screen. It adds a ci element under the supplied
 * screen-info node and lets ctrlState write task state into that node. It then has each control
 * that belongs to the named task render itself into ci in standard form. Two optional hooks, gated
 * by bCE and bLink, can then add to the same element. Any failure is recorded through
 * FillMessageObject and rethrown wrapped, so the caller always sees an exception and never a
 * partial result without one.
 */
using System;
using System.Data.SqlClient;
using System.Resources;
using Ramco.VW.RT.Web.Core;
using System.Xml;
using System.Web;
using Plf.Ui.Ramco.Utility;
namespace empincrtseco
{
	internal partial class empinsecomosecas1a :IILBO, IContext
    {
        /// <summary>
        /// The method returns nothing: its whole result is what gets appended under nodeScreenInfo.
        /// For example, tab "" with task "EmpIncSecoHDept" is lower-cased to empincsecohdept, and
        /// only the department code and department description controls are rendered into ci. A
        /// non-empty tab fails immediately.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			string sRetVal=string.Empty;
			XmlDocument domExtData = new XmlDocument();
			try
			{
				// The session manager is read from the ASP.NET session under the key
				// SessionManager. If that entry is missing, the cast gives null and the next call
				// throws, so control goes to the catch block with nothing rendered yet.
				ISessionManager objSM = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext objCntxt = objSM.GetContextObject();
				// The new element must be created by the document that owns nodeScreenInfo,
				// because XmlNode.AppendChild throws when the child comes from a different
				// document.
				XmlDocument xmldoc=nodeScreenInfo.OwnerDocument;			
				XmlElement root=xmldoc.CreateElement("ci");			
				// ci is attached before any state update or rendering takes place. If a later step
				// throws, the partly filled element stays in the caller's node, and the logged
				// OuterXml below includes it.
				nodeScreenInfo.AppendChild(root);
				// The state update runs first and gets the screen-info node by reference, together
				// with the screen name, tab, task and the literal USER. Renders therefore land
				// beside whatever this call writes into the node.
				ctrlState.UpdateTaskDataState("empinsecomosecas1a",sTabName,sTaskName,"USER",ref nodeScreenInfo);
				sTabName.ToLower();
				// Only the empty tab name has a branch here. Any other tab value goes to the
				// default and throws, and the catch logs and rethrows it.
				switch(sTabName)
				{
					case	"":
					// Task names are compared lower-cased, so callers may pass any casing. This
					// switch has no default: an unknown task renders nothing into ci and does not
					// throw, and the hooks below still run.
					switch (sTaskName.ToLower())
					{
						// This is the longest list, with 86 render calls. It is the only case that
						// renders the five m_conhdnclusterheading controls, m_conhdnhiershtdesc
						// and m_conhdntextcontrol1. It does not render m_contxthrhierchain1, which
						// only empincsecohhier renders.
						case "empincsecosinfo":
							{
								// Every call here passes RenderType.ctStandard and the same root,
								// so all controls for this task end up under the single ci element
								// created above. The list is in alphabetical order of field name.
								m_concilboasseffromdate.RenderAsXML(RenderType.ctStandard,root);
								m_concilboasseftodate.RenderAsXML(RenderType.ctStandard,root);
								m_concilboassignmentno.RenderAsXML(RenderType.ctStandard,root);
								// Assignment type, the effective-to date, employee code and name,
								// comments, the label controls and recruited-for are rendered by
								// this case only. The assignment number is shared with
								// empincsecotgpsd alone.
								m_concilboasstyp.RenderAsXML(RenderType.ctStandard,root);
								m_concilbobusinessunit.RenderAsXML(RenderType.ctStandard,root);
								m_concilbocombograde.RenderAsXML(RenderType.ctStandard,root);
								m_concilbocombogradeset.RenderAsXML(RenderType.ctStandard,root);
								m_concilbocombounit.RenderAsXML(RenderType.ctStandard,root);
								m_concilbocomments.RenderAsXML(RenderType.ctStandard,root);
								m_concilbocostcentercode.RenderAsXML(RenderType.ctStandard,root);
								m_concilbocostcenterdesc.RenderAsXML(RenderType.ctStandard,root);
								m_concilbodateformat.RenderAsXML(RenderType.ctStandard,root);
								// The joining date and time controls appear only here and in
								// empincsecotgett.
								m_concilbodateofjoining.RenderAsXML(RenderType.ctStandard,root);
								m_concilbodepartmentcode.RenderAsXML(RenderType.ctStandard,root);
								m_concilbodepartmentdesc.RenderAsXML(RenderType.ctStandard,root);
								m_concilbodescription.RenderAsXML(RenderType.ctStandard,root);
								m_concilboeeoclass.RenderAsXML(RenderType.ctStandard,root);
								m_concilboeffromtime.RenderAsXML(RenderType.ctStandard,root);
								m_concilboempcode.RenderAsXML(RenderType.ctStandard,root);
								m_concilboemploymentunit.RenderAsXML(RenderType.ctStandard,root);
								m_concilboempname.RenderAsXML(RenderType.ctStandard,root);
								m_concilboflsa.RenderAsXML(RenderType.ctStandard,root);
								m_concilbofte.RenderAsXML(RenderType.ctStandard,root);
								m_concilbofullparttime.RenderAsXML(RenderType.ctStandard,root);
								m_concilbogdpysetmapgt.RenderAsXML(RenderType.ctStandard,root);
								// The group and union affiliation controls appear only here and in
								// empincsecotuiun.
								m_concilbogroup.RenderAsXML(RenderType.ctStandard,root);
								m_concilbohierarchychaindesc.RenderAsXML(RenderType.ctStandard,root);
								m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ctStandard,root);
								m_concilbohrs.RenderAsXML(RenderType.ctStandard,root);
								m_concilbojobclassification.RenderAsXML(RenderType.ctStandard,root);
								m_concilbojobcode.RenderAsXML(RenderType.ctStandard,root);
								m_concilbojobdesc.RenderAsXML(RenderType.ctStandard,root);
								m_concilbojobdescription.RenderAsXML(RenderType.ctStandard,root);
								m_concilbojobfamilydesc.RenderAsXML(RenderType.ctStandard,root);
								m_concilbojobleveldesc.RenderAsXML(RenderType.ctStandard,root);
								m_concilbolabelflsa.RenderAsXML(RenderType.ctStandard,root);
								m_concilbolabelsiccode.RenderAsXML(RenderType.ctStandard,root);
								m_concilbomedchkrequired.RenderAsXML(RenderType.ctStandard,root);
								m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ctStandard,root);
								m_concilbomobility.RenderAsXML(RenderType.ctStandard,root);
								m_concilbopositioncode.RenderAsXML(RenderType.ctStandard,root);
								m_concilbopositiondesc.RenderAsXML(RenderType.ctStandard,root);
								m_concilborecruitedfor.RenderAsXML(RenderType.ctStandard,root);
								m_concilboregulatoryregion.RenderAsXML(RenderType.ctStandard,root);
								m_concilbosalariedhourly.RenderAsXML(RenderType.ctStandard,root);
								m_concilbosiccode.RenderAsXML(RenderType.ctStandard,root);
								m_concilbosuprassgnno.RenderAsXML(RenderType.ctStandard,root);
								m_concilbosuprcode.RenderAsXML(RenderType.ctStandard,root);
								m_concilbosuprdepartment.RenderAsXML(RenderType.ctStandard,root);
								m_concilbosuprjob.RenderAsXML(RenderType.ctStandard,root);
								m_concilbosuprname.RenderAsXML(RenderType.ctStandard,root);
								m_concilbosuprposition.RenderAsXML(RenderType.ctStandard,root);
								m_concilbotimeformat.RenderAsXML(RenderType.ctStandard,root);
								m_concilbotimeofjoining.RenderAsXML(RenderType.ctStandard,root);
								m_concilbotipped.RenderAsXML(RenderType.ctStandard,root);
								m_concilbounionaffl.RenderAsXML(RenderType.ctStandard,root);
								m_concilboworkerscompcode.RenderAsXML(RenderType.ctStandard,root);
								m_concilboworkexp.RenderAsXML(RenderType.ctStandard,root);
								m_concilboworkexpunitcombo.RenderAsXML(RenderType.ctStandard,root);
								m_concilboworkingcondition.RenderAsXML(RenderType.ctStandard,root);
								m_concilboworkplace.RenderAsXML(RenderType.ctStandard,root);
								// The cluster heading controls rendered below appear in no other
								// case of this switch.
								m_conhdnclusterheadingbenrelinfo.RenderAsXML(RenderType.ctStandard,root);
								m_conhdnclusterheadinghierarchypoint.RenderAsXML(RenderType.ctStandard,root);
								m_conhdnclusterheadingjobattributes.RenderAsXML(RenderType.ctStandard,root);
								m_conhdnclusterheadingorgnattributes.RenderAsXML(RenderType.ctStandard,root);
								m_conhdnclusterheadingreportingto.RenderAsXML(RenderType.ctStandard,root);
								// m_conhdnhdnrt_stcontrol is rendered by this case and by each
								// empincsecot case. None of the empincsecoh cases renders it.
								m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
								m_conhdnhiershtdesc.RenderAsXML(RenderType.ctStandard,root);
								m_conhdnouid.RenderAsXML(RenderType.ctStandard,root);
								m_conhdnposncode.RenderAsXML(RenderType.ctStandard,root);
								m_conhdnposnctrlid.RenderAsXML(RenderType.ctStandard,root);
								m_conhdntextcontrol1.RenderAsXML(RenderType.ctStandard,root);
								// The fourteen itk controls close this case and every empincsecot
								// case, in the same order. They are two dates, two date-times, one
								// long text, four numerics and five texts.
								m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
								m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);
							}break;
		// This control set equals that of empincsecotgpsd without m_concilboassignmentno and the
		// six supervisor controls. Like every empincsecot case except empincsecotuiun, it starts
		// with the effective-from date and renders the date format, effective-from time and time
		// format.
		case "empincsecotget2":
					  {
						m_concilboasseffromdate.RenderAsXML(RenderType.ctStandard,root);
						m_concilbobusinessunit.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombograde.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombogradeset.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombounit.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocostcentercode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocostcenterdesc.RenderAsXML(RenderType.ctStandard,root);
						// The date format and time format controls are rendered together with the
						// effective date and time controls in these cases.
						m_concilbodateformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodepartmentcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodepartmentdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeeoclass.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeffromtime.RenderAsXML(RenderType.ctStandard,root);
						m_concilboemploymentunit.RenderAsXML(RenderType.ctStandard,root);
						m_concilboflsa.RenderAsXML(RenderType.ctStandard,root);
						m_concilbofte.RenderAsXML(RenderType.ctStandard,root);
						m_concilbofullparttime.RenderAsXML(RenderType.ctStandard,root);
						m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbohrs.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobclassification.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobdescription.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobfamilydesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobleveldesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomedchkrequired.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomobility.RenderAsXML(RenderType.ctStandard,root);
						m_concilbopositioncode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbopositiondesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilboregulatoryregion.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosalariedhourly.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosiccode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotimeformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotipped.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkerscompcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkexp.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkexpunitcombo.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkingcondition.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkplace.RenderAsXML(RenderType.ctStandard,root);
						// The hidden ouid, position code and position control id are rendered
						// here, as in empincsecotgpsd and the main info task.
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnouid.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnposncode.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnposnctrlid.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This is the only empincsecot case that includes the joining date and joining time
		// controls. It adds the business unit, grade, grade set, employment unit and workplace
		// controls, but no job, position, department or cost center controls.
		case "empincsecotgett":
					  {
						m_concilboasseffromdate.RenderAsXML(RenderType.ctStandard,root);
						m_concilbobusinessunit.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombograde.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombogradeset.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodateformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodateofjoining.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeffromtime.RenderAsXML(RenderType.ctStandard,root);
						m_concilboemploymentunit.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotimeformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotimeofjoining.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkplace.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnouid.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This case renders the same controls as empincsecotget2, plus the assignment number and
		// the six supervisor controls from m_concilbosuprassgnno through m_concilbosuprposition.
		// It is the widest of the empincsecot lists.
		case "empincsecotgpsd":
					  {
						m_concilboasseffromdate.RenderAsXML(RenderType.ctStandard,root);
						m_concilboassignmentno.RenderAsXML(RenderType.ctStandard,root);
						m_concilbobusinessunit.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombograde.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombogradeset.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombounit.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocostcentercode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocostcenterdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodateformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodepartmentcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodepartmentdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeeoclass.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeffromtime.RenderAsXML(RenderType.ctStandard,root);
						m_concilboemploymentunit.RenderAsXML(RenderType.ctStandard,root);
						m_concilboflsa.RenderAsXML(RenderType.ctStandard,root);
						m_concilbofte.RenderAsXML(RenderType.ctStandard,root);
						m_concilbofullparttime.RenderAsXML(RenderType.ctStandard,root);
						m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbohrs.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobclassification.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobdescription.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobfamilydesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobleveldesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomedchkrequired.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomobility.RenderAsXML(RenderType.ctStandard,root);
						m_concilbopositioncode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbopositiondesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilboregulatoryregion.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosalariedhourly.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosiccode.RenderAsXML(RenderType.ctStandard,root);
						// The supervisor block here matches the one that empincsecohsupe renders
						// on its own.
						m_concilbosuprassgnno.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprdepartment.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprjob.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprname.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprposition.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotimeformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotipped.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkerscompcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkexp.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkexpunitcombo.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkingcondition.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkplace.RenderAsXML(RenderType.ctStandard,root);
						// The four hidden controls follow the visible ones, and the itk set
						// follows them.
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnouid.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnposncode.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnposnctrlid.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This list is the same as empincsecotuij1 with one extra control, m_conhdnposncode. It
		// covers grade, unit, job and classification controls, but no business unit, department,
		// cost center, position or supervisor controls.
		case "empincsecottcjd":
					  {
						m_concilboasseffromdate.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombograde.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombogradeset.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombounit.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodateformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeeoclass.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeffromtime.RenderAsXML(RenderType.ctStandard,root);
						m_concilboemploymentunit.RenderAsXML(RenderType.ctStandard,root);
						m_concilboflsa.RenderAsXML(RenderType.ctStandard,root);
						m_concilbohrs.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobclassification.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobdescription.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobfamilydesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobleveldesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomedchkrequired.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomobility.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosalariedhourly.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosiccode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotimeformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotipped.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkerscompcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkexp.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkexpunitcombo.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkingcondition.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnouid.RenderAsXML(RenderType.ctStandard,root);
						// m_conhdnposncode is the one control that this case renders and
						// empincsecotuij1 does not.
						m_conhdnposncode.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This case renders the cost center and department code and description pairs and the
		// employment unit. Around them come the common date and time controls, the hidden state
		// and ouid controls, and the itk set.
		case "empincsecotuid1":
					  {
						m_concilboasseffromdate.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocostcentercode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocostcenterdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodateformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodepartmentcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodepartmentdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeffromtime.RenderAsXML(RenderType.ctStandard,root);
						m_concilboemploymentunit.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotimeformat.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnouid.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This case renders grade, grade set, job code and position code. The job and position
		// descriptions are left out; they are rendered by empincsecohjob and empincsecohposn.
		case "empincsecotuig1":
					  {
						m_concilboasseffromdate.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombograde.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombogradeset.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodateformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeffromtime.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbopositioncode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotimeformat.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnouid.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This case renders the same controls as empincsecottcjd without m_conhdnposncode. Keep
		// the two lists in step when a job-related control is added to one of them.
		case "empincsecotuij1":
					  {
						m_concilboasseffromdate.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombograde.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombogradeset.RenderAsXML(RenderType.ctStandard,root);
						m_concilbocombounit.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodateformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeeoclass.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeffromtime.RenderAsXML(RenderType.ctStandard,root);
						m_concilboemploymentunit.RenderAsXML(RenderType.ctStandard,root);
						m_concilboflsa.RenderAsXML(RenderType.ctStandard,root);
						m_concilbohrs.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobclassification.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobdescription.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobfamilydesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobleveldesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomedchkrequired.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ctStandard,root);
						m_concilbomobility.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosalariedhourly.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosiccode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotimeformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotipped.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkerscompcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkexp.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkexpunitcombo.RenderAsXML(RenderType.ctStandard,root);
						m_concilboworkingcondition.RenderAsXML(RenderType.ctStandard,root);
						// The hidden ouid is rendered here, but the hidden position code is not.
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnouid.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This case renders the position description and five of the six supervisor controls,
		// without m_concilbosuprposition. It includes m_conhdnouid.
		case "empincsecotuis1":
					  {
						m_concilboasseffromdate.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodateformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeffromtime.RenderAsXML(RenderType.ctStandard,root);
						// Of the two supervisor task lists, only this one includes the position
						// description.
						m_concilbopositiondesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprassgnno.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprdepartment.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprjob.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprname.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotimeformat.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnouid.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This case differs from empincsecotuis1: it renders the employment unit and
		// m_concilbosuprposition in place of the position description. It also does not render
		// m_conhdnouid.
		case "empincsecotuis2":
					  {
						m_concilboasseffromdate.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodateformat.RenderAsXML(RenderType.ctStandard,root);
						m_concilboeffromtime.RenderAsXML(RenderType.ctStandard,root);
						m_concilboemploymentunit.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprassgnno.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprdepartment.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprjob.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprname.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprposition.RenderAsXML(RenderType.ctStandard,root);
						m_concilbotimeformat.RenderAsXML(RenderType.ctStandard,root);
						// The hidden state control is followed directly by the itk set here, with
						// no ouid render in between.
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This is the only empincsecot case without the effective-from date, the date format, the
		// effective time or the time format. Besides the hidden and itk controls, it renders just
		// the group and union affiliation.
		case "empincsecotuiun":
					  {
						m_concilbogroup.RenderAsXML(RenderType.ctStandard,root);
						m_concilbounionaffl.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ctStandard,root);
						m_conhdnouid.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_date_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_datetime_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_longtext_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_numeric_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_01.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_02.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_03.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_04.RenderAsXML(RenderType.ctStandard,root);
						m_conitk_text_05.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// Each empincsecoh case renders only a small group of visible controls, with no hidden or
		// itk controls. This one renders just the department code and department description.
		case "empincsecohdept":
					  {
						m_concilbodepartmentcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbodepartmentdesc.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This is the only case that renders m_contxthrhierchain1, together with the hierarchy
		// chain description.
		case "empincsecohhier":
					  {
						m_concilbohierarchychaindesc.RenderAsXML(RenderType.ctStandard,root);
						m_contxthrhierchain1.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// This case renders the job code and the job, family and level descriptions, but not the
		// job classification or the longer job description.
		case "empincsecohjob":
					  {
						m_concilbojobcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobdesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobfamilydesc.RenderAsXML(RenderType.ctStandard,root);
						m_concilbojobleveldesc.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// Only the position code and position description are rendered here.
		case "empincsecohposn":
					  {
						m_concilbopositioncode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbopositiondesc.RenderAsXML(RenderType.ctStandard,root);

					  }break;
		// All six supervisor controls are rendered here, including m_concilbosuprposition, which
		// empincsecotuis1 leaves out.
		case "empincsecohsupe":
					  {
						m_concilbosuprassgnno.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprcode.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprdepartment.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprjob.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprname.RenderAsXML(RenderType.ctStandard,root);
						m_concilbosuprposition.RenderAsXML(RenderType.ctStandard,root);

					  }break;
                        }
					// This break ends the empty-tab branch whether or not the task matched, so
					// control always reaches the hook checks.
					break;
                    default:
					// This message reaches the caller as the inner message of the exception
					// rethrown by the catch. It is logged first with code ILBO0017.
					throw new Exception("Invalid TabName");
				}

				// The hook runs only after the control renders for the matched task. It gets this
				// instance, the tab, the task and the same ci element, so it can add to or read
				// what was rendered.
				if(bCE)
				{	
							oCE.GetTaskData(this,sTabName,sTaskName,root);						
				}
				// This hook is checked separately from the one above. Either hook, both or neither
				// may run, and when both run, the bCE one goes first.
				if (bLink)
				{
								oDlink.GetTaskData(this,sTabName,sTaskName,root);	
				}	
			}
			catch(Exception e)
			{
                // The logged text records the screen name, both arguments and the full screen-info
                // XML. By this point that XML includes ci and anything rendered before the
                // failure, which shows how far the task got.
                FillMessageObject("empinsecomosecas1a" +" : " +  "GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message );
				// This wraps the error in a new Exception with the same message and the original
				// as InnerException. The caller gets a uniform exception type, and the original
				// stack trace is still reachable through the inner exception.
				throw new Exception(e.Message , e);
			}
		}
	}
}
