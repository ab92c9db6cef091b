/*
 * Builds and serves the control registry of the empinsecomosecas1a page object. AddViewInfo
 * attaches named, typed views to each control field, reading decimal precisions for numeric views
 * from the session's context object. ResetControls empties the controls and then calls
 * InitializeControls. GetControl maps a control ID, in any letter case, to its field, while
 * GetDataItem and GetDataItemInstances pass data-item queries to a CE helper or a dynamic-link
 * helper depending on the bCE and bLink flags. Each of the five methods reports a failure through
 * FillMessageObject with its own ILBO code and then rethrows a wrapped exception.
 */
namespace empincrtseco
{
	using System;
	using Ramco.VW.RT.Web.Core;
	using Ramco.VW.RT.Web.Controls;
	using System.Web;

	internal partial class empinsecomosecas1a : IILBO, IContext
	{
		/// <summary>
		/// This method is used to clear the values of all controls and initialize them again
		///	This method will be called by the framework
		/// </summary>
		public void ResetControls()
		{
			// The controls are cleared one at a time. If any Clear throws, the remaining controls
			// keep their values and InitializeControls is not reached, because the catch below
			// rethrows.
			try
			{
				// The clears follow the same control order as AddViewInfo and GetControl. A new
				// control needs an entry in all three places, or a reset will leave its old value
				// behind while it can still be looked up.
				m_contxtreportid.Clear();
				m_contxtreportparamvalue.Clear();
				m_contxtreportpath.Clear();
				m_concilboasseffromdate.Clear();
				m_concilboasseftodate.Clear();
				m_concilboassignmentno.Clear();
				m_concilboasstyp.Clear();
				m_concilbobusinessunit.Clear();
				m_concilbocombograde.Clear();
				m_concilbocombogradeset.Clear();
				m_concilbocombounit.Clear();
				m_concilbocomments.Clear();
				m_concilbocostcentercode.Clear();
				m_concilbocostcenterdesc.Clear();
				m_concilbodateformat.Clear();
				m_concilbodateofjoining.Clear();
				m_concilbodepartmentcode.Clear();
				m_concilbodepartmentdesc.Clear();
				m_concilbodescription.Clear();
				m_concilboeeoclass.Clear();
				m_concilboeffromtime.Clear();
				m_concilboempcode.Clear();
				m_concilboemploymentunit.Clear();
				m_concilboempname.Clear();
				m_concilboflsa.Clear();
				m_concilbofte.Clear();
				m_concilbofullparttime.Clear();
				m_concilbogdpysetmapgt.Clear();
				m_concilbogroup.Clear();
				m_concilbohierarchychaindesc.Clear();
				m_concilbohierarchyshortdesc.Clear();
				m_concilbohrs.Clear();
				m_concilbojobclassification.Clear();
				m_concilbojobcode.Clear();
				m_concilbojobdesc.Clear();
				m_concilbojobdescription.Clear();
				m_concilbojobfamilydesc.Clear();
				m_concilbojobleveldesc.Clear();
				m_concilbolabelflsa.Clear();
				m_concilbolabelsiccode.Clear();
				m_concilbomedchkrequired.Clear();
				m_concilbomedicalcheckrequirements.Clear();
				m_concilbomobility.Clear();
				m_concilbopositioncode.Clear();
				m_concilbopositiondesc.Clear();
				m_concilborecruitedfor.Clear();
				m_concilboregulatoryregion.Clear();
				m_concilbosalariedhourly.Clear();
				m_concilbosiccode.Clear();
				m_concilbosuprassgnno.Clear();
				m_concilbosuprcode.Clear();
				m_concilbosuprdepartment.Clear();
				m_concilbosuprjob.Clear();
				m_concilbosuprname.Clear();
				m_concilbosuprposition.Clear();
				m_concilbotimeformat.Clear();
				m_concilbotimeofjoining.Clear();
				m_concilbotipped.Clear();
				m_concilbounionaffl.Clear();
				m_concilboworkerscompcode.Clear();
				m_concilboworkexp.Clear();
				m_concilboworkexpunitcombo.Clear();
				m_concilboworkingcondition.Clear();
				m_concilboworkplace.Clear();
				m_conhdnclusterheadingbenrelinfo.Clear();
				m_conhdnclusterheadinghierarchypoint.Clear();
				m_conhdnclusterheadingjobattributes.Clear();
				m_conhdnclusterheadingorgnattributes.Clear();
				m_conhdnclusterheadingreportingto.Clear();
				m_conhdnguid.Clear();
				m_conhdnhdnrt_stcontrol.Clear();
				m_conhdnhiershtdesc.Clear();
				m_conhdnlaunchcontext.Clear();
				m_conhdnorgunitid.Clear();
				m_conhdnouid.Clear();
				m_conhdnposncode.Clear();
				m_conhdnposnctrlid.Clear();
				m_conhdntextcontrol1.Clear();
				m_conhdntextcontrol2.Clear();
				m_conhdntimestamp.Clear();
				m_conitk_date_01.Clear();
				m_conitk_date_02.Clear();
				m_conitk_datetime_01.Clear();
				m_conitk_datetime_02.Clear();
				m_conitk_longtext_01.Clear();
				m_conitk_numeric_01.Clear();
				m_conitk_numeric_02.Clear();
				m_conitk_numeric_03.Clear();
				m_conitk_numeric_04.Clear();
				m_conitk_select_link.Clear();
				m_conitk_text_01.Clear();
				m_conitk_text_02.Clear();
				m_conitk_text_03.Clear();
				m_conitk_text_04.Clear();
				m_conitk_text_05.Clear();
				m_contxtcsou.Clear();
				m_contxthrhierchain1.Clear();
				// plfrt_glv_ctrlpublish is cleared along with the page controls. The three rvwrt_
				// controls that AddViewInfo registers are not cleared here, so they keep their
				// values across a reset.
				plfrt_glv_ctrlpublish.Clear();
				// InitializeControls runs only after every Clear has succeeded. Whatever starting
				// values it sets therefore land on emptied controls and are not wiped by the
				// clears above.
				InitializeControls();
			}
			catch(Exception Ex)
			{
				// The first argument names the class and method, the second is this method's
				// message code, and the third copies the original message into the message object
				// before the exception leaves.
				FillMessageObject("empinsecomosecas1a : ResetControls()","ILBO0002", Ex.Message);
				// Wrapping keeps the message and stores the original as InnerException. The thrown
				// type becomes a plain Exception, so callers cannot catch the original exception
				// type directly.
				throw new Exception(Ex.Message, Ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// This method is used to Add Controls to the control collection
		///	This method will be called by the framework
		/// </summary>
		private void AddViewInfo() 
		{
			try
			{
				// If HttpContext.Current or its Session is null, a NullReferenceException is
				// thrown here. If the session entry is missing, the cast yields null and the next
				// line throws instead; an entry of another type throws InvalidCastException. All
				// of these end in the catch with code ILBO0003.
				ISessionManager oSession= (ISessionManager) HttpContext.Current.Session["SessionManager"];
				// The context object is fetched once. It is used only for the six precision
				// lookups on the numeric views further down.
				IContext oContext = oSession.GetContextObject();
				// Each AddView call takes a view name, a flag, a data type (char, date, time,
				// date-time, integer or numeric), and two strings. The last string is empty except
				// on numeric views. The report controls register their single view with the flag
				// false, while most page controls give their own-named view true.
				m_contxtreportid.AddView("txtreportid",false,"char",string.Empty, string.Empty);
				m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char",string.Empty, string.Empty);
				m_contxtreportpath.AddView("txtreportpath",false,"char",string.Empty, string.Empty);
				m_concilboasseffromdate.AddView("cilboasseffromdate",true,"date",string.Empty, string.Empty);
				m_concilboasseftodate.AddView("cilboasseftodate",true,"date",string.Empty, string.Empty);
				m_concilboassignmentno.AddView("cilboassignmentno",true,"integer",string.Empty, string.Empty);
				m_concilboasstyp.AddView("cilboasstyp",true,"char",string.Empty, string.Empty);
				// A control can carry several views. Here the combo keeps its own-named view
				// flagged true and adds two views flagged false: the h-prefixed name and
				// vemployeetype. GetControl knows only the control IDs, not these extra view
				// names.
				m_concilboasstyp.AddView("hcilboasstyp",false,"char",string.Empty, string.Empty);
				m_concilboasstyp.AddView("vemployeetype",false,"char",string.Empty, string.Empty);
				m_concilbobusinessunit.AddView("cilbobusinessunit",true,"char",string.Empty, string.Empty);
				m_concilbobusinessunit.AddView("hcilbobusinessunit",false,"char",string.Empty, string.Empty);
				m_concilbocombograde.AddView("cilbocombograde",true,"char",string.Empty, string.Empty);
				m_concilbocombograde.AddView("hcilbocombograde",false,"char",string.Empty, string.Empty);
				m_concilbocombogradeset.AddView("cilbocombogradeset",true,"char",string.Empty, string.Empty);
				m_concilbocombogradeset.AddView("hcilbocombogradeset",false,"char",string.Empty, string.Empty);
				m_concilbocombounit.AddView("cilbocombounit",true,"char",string.Empty, string.Empty);
				m_concilbocombounit.AddView("hcilbocombounit",false,"char",string.Empty, string.Empty);
				m_concilbocomments.AddView("cilbocomments",true,"char",string.Empty, string.Empty);
				m_concilbocostcentercode.AddView("cilbocostcentercode",true,"char",string.Empty, string.Empty);
				m_concilbocostcenterdesc.AddView("cilbocostcenterdesc",true,"char",string.Empty, string.Empty);
				m_concilbodateformat.AddView("cilbodateformat",true,"char",string.Empty, string.Empty);
				m_concilbodateofjoining.AddView("cilbodateofjoining",true,"date",string.Empty, string.Empty);
				m_concilbodepartmentcode.AddView("cilbodepartmentcode",true,"char",string.Empty, string.Empty);
				m_concilbodepartmentdesc.AddView("cilbodepartmentdesc",true,"char",string.Empty, string.Empty);
				m_concilbodescription.AddView("cilbodescription",true,"char",string.Empty, string.Empty);
				m_concilboeeoclass.AddView("cilboeeoclass",true,"char",string.Empty, string.Empty);
				m_concilboeeoclass.AddView("hcilboeeoclass",false,"char",string.Empty, string.Empty);
				m_concilboeffromtime.AddView("cilboeffromtime",true,"time",string.Empty, string.Empty);
				m_concilboempcode.AddView("cilboempcode",true,"char",string.Empty, string.Empty);
				m_concilboemploymentunit.AddView("cilboemploymentunit",true,"char",string.Empty, string.Empty);
				// An extra view's type can differ from the main one. This control's own view is
				// char, but its h-prefixed view is integer.
				m_concilboemploymentunit.AddView("hcilboemploymentunit",false,"integer",string.Empty, string.Empty);
				m_concilboempname.AddView("cilboempname",true,"char",string.Empty, string.Empty);
				m_concilboflsa.AddView("cilboflsa",true,"char",string.Empty, string.Empty);
				m_concilboflsa.AddView("hcilboflsa",false,"char",string.Empty, string.Empty);
				// The last argument is the precision string stored in the context under
				// SCT_TWODOTTWO_PRECISION. A null context value passes the string cast as null. A
				// non-string value throws InvalidCastException, which surfaces as ILBO0003 and
				// stops the remaining registrations.
				m_concilbofte.AddView("cilbofte",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_TWODOTTWO_PRECISION"));
				m_concilbofullparttime.AddView("cilbofullparttime",true,"char",string.Empty, string.Empty);
				m_concilbofullparttime.AddView("hcilbofullparttime",false,"char",string.Empty, string.Empty);
				m_concilbogdpysetmapgt.AddView("cilbogdpysetmapgt",true,"char",string.Empty, string.Empty);
				m_concilbogroup.AddView("cilbogroup",true,"char",string.Empty, string.Empty);
				m_concilbogroup.AddView("hcilbogroup",false,"char",string.Empty, string.Empty);
				m_concilbohierarchychaindesc.AddView("cilbohierarchychaindesc",true,"char",string.Empty, string.Empty);
				m_concilbohierarchyshortdesc.AddView("cilbohierarchyshortdesc",true,"char",string.Empty, string.Empty);
				m_concilbohierarchyshortdesc.AddView("hcilbohierarchyshortdesc",false,"char",string.Empty, string.Empty);
				// This uses the same pattern with a different context key, so cilbohrs and
				// cilbofte can carry different precisions.
				m_concilbohrs.AddView("cilbohrs",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_THREEDOTTW_PRECISION"));
				m_concilbojobclassification.AddView("cilbojobclassification",true,"char",string.Empty, string.Empty);
				m_concilbojobclassification.AddView("hcilbojobclassification",false,"char",string.Empty, string.Empty);
				m_concilbojobcode.AddView("cilbojobcode",true,"char",string.Empty, string.Empty);
				m_concilbojobdesc.AddView("cilbojobdesc",true,"char",string.Empty, string.Empty);
				m_concilbojobdescription.AddView("cilbojobdescription",true,"char",string.Empty, string.Empty);
				m_concilbojobfamilydesc.AddView("cilbojobfamilydesc",true,"char",string.Empty, string.Empty);
				m_concilbojobleveldesc.AddView("cilbojobleveldesc",true,"char",string.Empty, string.Empty);
				m_concilbolabelflsa.AddView("cilbolabelflsa",true,"char",string.Empty, string.Empty);
				m_concilbolabelsiccode.AddView("cilbolabelsiccode",true,"char",string.Empty, string.Empty);
				m_concilbomedchkrequired.AddView("cilbomedchkrequired",true,"integer",string.Empty, string.Empty);
				m_concilbomedicalcheckrequirements.AddView("cilbomedicalcheckrequirements",true,"char",string.Empty, string.Empty);
				m_concilbomobility.AddView("cilbomobility",true,"integer",string.Empty, string.Empty);
				m_concilbopositioncode.AddView("cilbopositioncode",true,"char",string.Empty, string.Empty);
				m_concilbopositiondesc.AddView("cilbopositiondesc",true,"char",string.Empty, string.Empty);
				m_concilborecruitedfor.AddView("cilborecruitedfor",true,"char",string.Empty, string.Empty);
				m_concilboregulatoryregion.AddView("cilboregulatoryregion",true,"char",string.Empty, string.Empty);
				m_concilboregulatoryregion.AddView("hcilboregulatoryregion",false,"char",string.Empty, string.Empty);
				m_concilbosalariedhourly.AddView("cilbosalariedhourly",true,"char",string.Empty, string.Empty);
				m_concilbosalariedhourly.AddView("hcilbosalariedhourly",false,"char",string.Empty, string.Empty);
				m_concilbosiccode.AddView("cilbosiccode",true,"char",string.Empty, string.Empty);
				m_concilbosuprassgnno.AddView("cilbosuprassgnno",true,"integer",string.Empty, string.Empty);
				m_concilbosuprcode.AddView("cilbosuprcode",true,"char",string.Empty, string.Empty);
				m_concilbosuprdepartment.AddView("cilbosuprdepartment",true,"char",string.Empty, string.Empty);
				m_concilbosuprjob.AddView("cilbosuprjob",true,"char",string.Empty, string.Empty);
				m_concilbosuprname.AddView("cilbosuprname",true,"char",string.Empty, string.Empty);
				m_concilbosuprposition.AddView("cilbosuprposition",true,"char",string.Empty, string.Empty);
				m_concilbotimeformat.AddView("cilbotimeformat",true,"char",string.Empty, string.Empty);
				m_concilbotimeofjoining.AddView("cilbotimeofjoining",true,"time",string.Empty, string.Empty);
				m_concilbotipped.AddView("cilbotipped",true,"integer",string.Empty, string.Empty);
				m_concilbounionaffl.AddView("cilbounionaffl",true,"char",string.Empty, string.Empty);
				m_concilbounionaffl.AddView("hcilbounionaffl",false,"char",string.Empty, string.Empty);
				m_concilboworkerscompcode.AddView("cilboworkerscompcode",true,"char",string.Empty, string.Empty);
				m_concilboworkexp.AddView("cilboworkexp",true,"integer",string.Empty, string.Empty);
				m_concilboworkexpunitcombo.AddView("cilboworkexpunitcombo",true,"char",string.Empty, string.Empty);
				m_concilboworkexpunitcombo.AddView("hcilboworkexpunitcombo",false,"char",string.Empty, string.Empty);
				m_concilboworkingcondition.AddView("cilboworkingcondition",true,"char",string.Empty, string.Empty);
				m_concilboworkingcondition.AddView("hcilboworkingcondition",false,"char",string.Empty, string.Empty);
				m_concilboworkplace.AddView("cilboworkplace",true,"char",string.Empty, string.Empty);
				m_concilboworkplace.AddView("hcilboworkplace",false,"char",string.Empty, string.Empty);
				m_conhdnclusterheadingbenrelinfo.AddView("hdnclusterheadingbenrelinfo",true,"char",string.Empty, string.Empty);
				m_conhdnclusterheadinghierarchypoint.AddView("hdnclusterheadinghierarchypoint",true,"char",string.Empty, string.Empty);
				// Each heading control pairs its own-named view, flagged true, with a short extra
				// view name flagged false, such as pos, job, dept or emptype.
				m_conhdnclusterheadinghierarchypoint.AddView("pos",false,"char",string.Empty, string.Empty);
				m_conhdnclusterheadingjobattributes.AddView("hdnclusterheadingjobattributes",true,"char",string.Empty, string.Empty);
				m_conhdnclusterheadingjobattributes.AddView("job",false,"char",string.Empty, string.Empty);
				// For this control and the reporting-to heading below, the false view is added
				// before the true one, which is the reverse of the order used for the other
				// controls.
				m_conhdnclusterheadingorgnattributes.AddView("dept",false,"char",string.Empty, string.Empty);
				m_conhdnclusterheadingorgnattributes.AddView("hdnclusterheadingorgnattributes",true,"char",string.Empty, string.Empty);
				m_conhdnclusterheadingreportingto.AddView("emptype",false,"char",string.Empty, string.Empty);
				m_conhdnclusterheadingreportingto.AddView("hdnclusterheadingreportingto",true,"char",string.Empty, string.Empty);
				m_conhdnguid.AddView("hdnguid",true,"char",string.Empty, string.Empty);
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char",string.Empty, string.Empty);
				m_conhdnhiershtdesc.AddView("hdnhiershtdesc",true,"char",string.Empty, string.Empty);
				m_conhdnlaunchcontext.AddView("hdnlaunchcontext",true,"integer",string.Empty, string.Empty);
				m_conhdnorgunitid.AddView("hdnorgunitid",true,"integer",string.Empty, string.Empty);
				m_conhdnouid.AddView("hdnouid",true,"integer",string.Empty, string.Empty);
				// The view name hemporgunitid is also registered on m_conhdntextcontrol1 below, so
				// the same view name is attached to two different controls.
				m_conhdnouid.AddView("hemporgunitid",false,"integer",string.Empty, string.Empty);
				m_conhdnposncode.AddView("hdnposncode",true,"char",string.Empty, string.Empty);
				m_conhdnposnctrlid.AddView("hdnposnctrlid",true,"char",string.Empty, string.Empty);
				m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char",string.Empty, string.Empty);
				// Here hemporgunitid is typed integer, even though this control's own view is
				// char.
				m_conhdntextcontrol1.AddView("hemporgunitid",false,"integer",string.Empty, string.Empty);
				m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char",string.Empty, string.Empty);
				m_conhdntimestamp.AddView("hdntimestamp",true,"integer",string.Empty, string.Empty);
				m_conitk_date_01.AddView("itk_date_01",true,"date",string.Empty, string.Empty);
				m_conitk_date_02.AddView("itk_date_02",true,"date",string.Empty, string.Empty);
				m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time",string.Empty, string.Empty);
				m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time",string.Empty, string.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01",true,"char",string.Empty, string.Empty);
				// Each of the four itk numeric fields reads its own precision key, numbered 1 to 4
				// to match the field. The same cast rules as for cilbofte apply to each one.
				m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
				m_conitk_select_link.AddView("itk_select_link",true,"char",string.Empty, string.Empty);
				// The extra view itk_select_link_hv is flagged false, like the other extra views.
				// Looking it up by that name in GetControl falls to the default branch.
				m_conitk_select_link.AddView("itk_select_link_hv",false,"char",string.Empty, string.Empty);
				m_conitk_text_01.AddView("itk_text_01",true,"char",string.Empty, string.Empty);
				m_conitk_text_02.AddView("itk_text_02",true,"char",string.Empty, string.Empty);
				m_conitk_text_03.AddView("itk_text_03",true,"char",string.Empty, string.Empty);
				m_conitk_text_04.AddView("itk_text_04",true,"char",string.Empty, string.Empty);
				m_conitk_text_05.AddView("itk_text_05",true,"char",string.Empty, string.Empty);
				m_contxtcsou.AddView("txtcsou",true,"integer",string.Empty, string.Empty);
				m_contxthrhierchain1.AddView("txthrhierchain1",true,"char",string.Empty, string.Empty);
				// The three rvwrt_ controls get only false-flagged views. They can be reached
				// through GetControl, but ResetControls does not clear them.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char",string.Empty, string.Empty);
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char",string.Empty, string.Empty);
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char",string.Empty, string.Empty);
				// This field lacks the m_con prefix, and the same name serves as the field name,
				// the view name and the GetControl key.
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char",string.Empty, string.Empty);
			}
			catch(Exception Ex)
			{
				// Any failure above, including a missing session or a bad precision value, is
				// reported here with code ILBO0003 before the wrapped rethrow.
				FillMessageObject("empinsecomosecas1a : AddViewInfo()","ILBO0003", Ex.Message);
				throw new Exception(Ex.Message, Ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// This method is used to get the references of web UI controls.
		///	This method will be called by the framework
		///	<param name="sControlID">Name of the control</param>
		/// </summary>
		public IControl GetControl(String sControlID)
		{
			try
			{
				// Lowering the ID makes lookup independent of case against the lowercase labels,
				// so TxtCsou and txtcsou return the same control. A null ID throws
				// NullReferenceException here, and the catch handles it like any other failure.
				switch(sControlID.ToLower())
				{
					// Each case returns the shared field itself rather than a new object. Changes
					// made through the returned IControl therefore act on the page's own control.
					case "txtreportid":
						return m_contxtreportid;
					case "txtreportparamvalue":
						return m_contxtreportparamvalue;
					case "txtreportpath":
						return m_contxtreportpath;
					case "cilboasseffromdate":
						return m_concilboasseffromdate;
					case "cilboasseftodate":
						return m_concilboasseftodate;
					case "cilboassignmentno":
						return m_concilboassignmentno;
					case "cilboasstyp":
						return m_concilboasstyp;
					case "cilbobusinessunit":
						return m_concilbobusinessunit;
					case "cilbocombograde":
						return m_concilbocombograde;
					case "cilbocombogradeset":
						return m_concilbocombogradeset;
					case "cilbocombounit":
						return m_concilbocombounit;
					case "cilbocomments":
						return m_concilbocomments;
					case "cilbocostcentercode":
						return m_concilbocostcentercode;
					case "cilbocostcenterdesc":
						return m_concilbocostcenterdesc;
					case "cilbodateformat":
						return m_concilbodateformat;
					case "cilbodateofjoining":
						return m_concilbodateofjoining;
					case "cilbodepartmentcode":
						return m_concilbodepartmentcode;
					case "cilbodepartmentdesc":
						return m_concilbodepartmentdesc;
					case "cilbodescription":
						return m_concilbodescription;
					case "cilboeeoclass":
						return m_concilboeeoclass;
					case "cilboeffromtime":
						return m_concilboeffromtime;
					case "cilboempcode":
						return m_concilboempcode;
					case "cilboemploymentunit":
						return m_concilboemploymentunit;
					case "cilboempname":
						return m_concilboempname;
					case "cilboflsa":
						return m_concilboflsa;
					case "cilbofte":
						return m_concilbofte;
					case "cilbofullparttime":
						return m_concilbofullparttime;
					case "cilbogdpysetmapgt":
						return m_concilbogdpysetmapgt;
					case "cilbogroup":
						return m_concilbogroup;
					case "cilbohierarchychaindesc":
						return m_concilbohierarchychaindesc;
					case "cilbohierarchyshortdesc":
						return m_concilbohierarchyshortdesc;
					case "cilbohrs":
						return m_concilbohrs;
					case "cilbojobclassification":
						return m_concilbojobclassification;
					case "cilbojobcode":
						return m_concilbojobcode;
					case "cilbojobdesc":
						return m_concilbojobdesc;
					case "cilbojobdescription":
						return m_concilbojobdescription;
					case "cilbojobfamilydesc":
						return m_concilbojobfamilydesc;
					case "cilbojobleveldesc":
						return m_concilbojobleveldesc;
					case "cilbolabelflsa":
						return m_concilbolabelflsa;
					case "cilbolabelsiccode":
						return m_concilbolabelsiccode;
					case "cilbomedchkrequired":
						return m_concilbomedchkrequired;
					case "cilbomedicalcheckrequirements":
						return m_concilbomedicalcheckrequirements;
					case "cilbomobility":
						return m_concilbomobility;
					case "cilbopositioncode":
						return m_concilbopositioncode;
					case "cilbopositiondesc":
						return m_concilbopositiondesc;
					case "cilborecruitedfor":
						return m_concilborecruitedfor;
					case "cilboregulatoryregion":
						return m_concilboregulatoryregion;
					case "cilbosalariedhourly":
						return m_concilbosalariedhourly;
					case "cilbosiccode":
						return m_concilbosiccode;
					case "cilbosuprassgnno":
						return m_concilbosuprassgnno;
					case "cilbosuprcode":
						return m_concilbosuprcode;
					case "cilbosuprdepartment":
						return m_concilbosuprdepartment;
					case "cilbosuprjob":
						return m_concilbosuprjob;
					case "cilbosuprname":
						return m_concilbosuprname;
					case "cilbosuprposition":
						return m_concilbosuprposition;
					case "cilbotimeformat":
						return m_concilbotimeformat;
					case "cilbotimeofjoining":
						return m_concilbotimeofjoining;
					case "cilbotipped":
						return m_concilbotipped;
					case "cilbounionaffl":
						return m_concilbounionaffl;
					case "cilboworkerscompcode":
						return m_concilboworkerscompcode;
					case "cilboworkexp":
						return m_concilboworkexp;
					case "cilboworkexpunitcombo":
						return m_concilboworkexpunitcombo;
					case "cilboworkingcondition":
						return m_concilboworkingcondition;
					case "cilboworkplace":
						return m_concilboworkplace;
					case "hdnclusterheadingbenrelinfo":
						return m_conhdnclusterheadingbenrelinfo;
					case "hdnclusterheadinghierarchypoint":
						return m_conhdnclusterheadinghierarchypoint;
					case "hdnclusterheadingjobattributes":
						return m_conhdnclusterheadingjobattributes;
					case "hdnclusterheadingorgnattributes":
						return m_conhdnclusterheadingorgnattributes;
					case "hdnclusterheadingreportingto":
						return m_conhdnclusterheadingreportingto;
					case "hdnguid":
						return m_conhdnguid;
					case "hdnhdnrt_stcontrol":
						return m_conhdnhdnrt_stcontrol;
					case "hdnhiershtdesc":
						return m_conhdnhiershtdesc;
					case "hdnlaunchcontext":
						return m_conhdnlaunchcontext;
					case "hdnorgunitid":
						return m_conhdnorgunitid;
					case "hdnouid":
						return m_conhdnouid;
					case "hdnposncode":
						return m_conhdnposncode;
					case "hdnposnctrlid":
						return m_conhdnposnctrlid;
					case "hdntextcontrol1":
						return m_conhdntextcontrol1;
					case "hdntextcontrol2":
						return m_conhdntextcontrol2;
					case "hdntimestamp":
						return m_conhdntimestamp;
					case "itk_date_01":
						return m_conitk_date_01;
					case "itk_date_02":
						return m_conitk_date_02;
					case "itk_datetime_01":
						return m_conitk_datetime_01;
					case "itk_datetime_02":
						return m_conitk_datetime_02;
					case "itk_longtext_01":
						return m_conitk_longtext_01;
					case "itk_numeric_01":
						return m_conitk_numeric_01;
					case "itk_numeric_02":
						return m_conitk_numeric_02;
					case "itk_numeric_03":
						return m_conitk_numeric_03;
					case "itk_numeric_04":
						return m_conitk_numeric_04;
					case "itk_select_link":
						return m_conitk_select_link;
					case "itk_text_01":
						return m_conitk_text_01;
					case "itk_text_02":
						return m_conitk_text_02;
					case "itk_text_03":
						return m_conitk_text_03;
					case "itk_text_04":
						return m_conitk_text_04;
					case "itk_text_05":
						return m_conitk_text_05;
					case "txtcsou":
						return m_contxtcsou;
					case "txthrhierchain1":
						return m_contxthrhierchain1;
					// Only control IDs are mapped. Extra view names from AddViewInfo, such as
					// hcilboasstyp, pos or itk_select_link_hv, are not case labels and reach the
					// default branch.
					case "plfrt_glv_ctrlpublish":
						return plfrt_glv_ctrlpublish;
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
						// An unknown ID throws inside the try, so the catch logs it with code
						// ILBO0004 and rethrows it wrapped. Callers get an exception, never a null
						// control.
						default:
						throw new Exception("Invalid ControlID");
				}
			}
			catch(Exception Ex)
			{
				// The requested ID is quoted in the location text. A null ID is concatenated as an
				// empty string, so the text reads sControlID = "".
				FillMessageObject("empinsecomosecas1a : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", Ex.Message);
				throw new Exception(Ex.Message, Ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// This method is used to get the DataItemValue in an ILBO or CE
		///	This method will be called by the framework
		///	<param name="sLinkID">DataLink id</param>
		///	<param name="sDataItemName">Name of the data element</param>
		///	<param name="nInstance">Instance number</param>
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, Int64 nInstance)
		{
			try
			{
				// bCE is tested before bLink. When both are true, the CE helper answers and the
				// dynamic-link helper is never asked.
				if(bCE==true)
				{
					// The cast to IILBO always succeeds because this class implements IILBO. The
					// two literal strings repeat this class's namespace and name, so they must
					// change together with either name.
					return oCE.GetCEDataItem((IILBO)this, "empincrtseco", "empinsecomosecas1a",sLinkID, sDataItemName, nInstance);
				}
				else if(bLink==true)
				{
					// This gets the same arguments as the CE call, in the same order, so both
					// helpers receive identical identifying strings and item coordinates.
					return oDlink.GetDynamicLinkDataItem((IILBO)this, "empincrtseco", "empinsecomosecas1a", sLinkID, sDataItemName, nInstance);
				}
				else
				{
					// With neither flag set, the method returns an empty string, not null and not
					// an exception. Callers cannot tell an unconfigured link from an empty value.
					return string.Empty;
				}
			}
			catch(Exception Ex)
			{
				// All three arguments are written into the location text with code ILBO0005. A
				// null link ID or item name appears as empty quotes, and nInstance appears as its
				// number.
				FillMessageObject("empinsecomosecas1a : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", Ex.Message);
				throw new Exception(Ex.Message, Ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// This method is used to get the DataItemInstances in an ILBO or CE
		///	This method will be called by the framework
		///	<param name="sLinkID">DataLink id</param>
		///	<param name="sDataItemName">Name of the data element</param>
		/// </summary>
		public Int64 GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				// The flags are checked in the same order as GetDataItem: CE first, then dynamic
				// link. Keep the two methods in step so counts and values come from the same
				// source.
				if(bCE==true)
				{
					// The Int64 count from the helper is returned unchanged, with no range check.
					return oCE.GetCEDataItemIntstances((IILBO)this, "empincrtseco", "empinsecomosecas1a", sLinkID, sDataItemName);
				}
				else if(bLink==true)
				{
					return oDlink.GetDynamicLinkDataItemIntstances((IILBO)this, "empincrtseco", "empinsecomosecas1a", sLinkID, sDataItemName);
				}
				// Zero is returned when neither flag is set, which matches the empty string
				// GetDataItem returns in the same case.
				return 0;
			}
			catch(Exception Ex)
			{
				// Failures are logged with code ILBO0006, with both name arguments quoted, before
				// the wrapped rethrow.
				FillMessageObject("empinsecomosecas1a : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", Ex.Message);
				throw new Exception(Ex.Message, Ex);
			}
			finally
			{
			}
		}
	}
}
