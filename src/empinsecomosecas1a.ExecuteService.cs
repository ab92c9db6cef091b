/*
 * Runs one named back-end service for the page empinsecomosecas1a and hands its output to the
 * page's state handler. ExecuteService lower-cases the requested name and walks a fixed else-if
 * chain of service names. The matching branch sets the executor's execution context, then a series
 * of segments, each followed by the data sources that bind service data items to page controls. It
 * then runs the service on the executor taken from the session's SessionManager, reads
 * GetLastOutMTD, and calls ctrlState.ProcessState only when the run returned true. An unmatched
 * name, or any exception, is recorded through FillMessageObject and rethrown wrapped in a new
 * Exception.
 */
namespace empincrtseco
{
    #region USING

    using System;
    using System.Web.UI.HtmlControls;
    using Ramco.VW.RT.Web;
    using Ramco.VW.RT.Web.Core;

    #endregion
    
    internal partial class empinsecomosecas1a : IILBO, IContext
    {

        /// <summary>
        /// Returns the executor's own success flag for the matched service. False means the service
        /// ran and reported failure without throwing; every other kind of failure reaches the
        /// caller as an exception. Inside each branch the order of steps is fixed:
        /// SetExecutionContext first, then the SetSegmentContext and SetServiceDataSource calls,
        /// then ExecuteService, then GetLastOutMTD and ProcessState. Each branch returns at its
        /// end, so one call runs at most one service. A name outside the chain always ends in the
        /// final else, so a new service cannot run through this method until it has its own branch.
        /// </summary>
        private bool ExecuteService(string sServiceName)
        {
			// Holds the out document read from the executor right after the run. Its initial null
			// is never used, because every branch assigns it before the test that decides whether
			// ProcessState sees it. Only a true result passes it on.
			string sOut =null;
			// Every branch overwrites this with the result of ExecuteService before it is tested
			// or returned, so the initial true never reaches the caller. A name that matches no
			// branch throws instead of returning this default.
			bool bRetvalue=true;
			// Set at the top of each branch to a task name for that service. Where it is used, it
			// goes only to ProcessState. On the throw path it stays null and is not read.
			string sCurrentTask=null;
			// The try covers the session lookup, the name matching, the service run and
			// ProcessState. An exception from any of these goes to the catch at the end, which
			// records it and rethrows it. That includes the Invalid Service exception thrown after
			// the last branch.
			try{
            // Reads the session manager straight from the current request's session and casts it.
            // If the entry is absent, the cast yields null and the next line throws a
            // NullReferenceException. If the entry holds an object of another type, the cast
            // throws InvalidCastException. With no current request or no session, this line itself
            // throws. In each case the catch records the failure and the caller sees a wrapped
            // Exception rather than a false return.
            ISessionManager sessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
            // Every branch below configures and then runs this one executor. All context, segment
            // and data-source setup for a service therefore happens between this line and that
            // branch's ExecuteService call, in the order the branch lists it.
            IServiceExecutor m_serviceExecutor = sessionManager.GetServiceExecutor();
			 // Each test lower-cases the caller's name and compares it with a lower-case literal,
			 // so matching ignores case: "EI_CPRA_SRV_EDEWS" selects this branch. ToLower follows
			 // the current culture's casing rules. A null name throws NullReferenceException at
			 // this first test, before any branch runs, and the catch records it with empty quotes
			 // where the name would be. A name with surrounding spaces matches nothing, because it
			 // is not trimmed, and ends at Invalid Service.
			 if( sServiceName.ToLower() == "ei_cpra_srv_edews")
			{
				// sCurrentTask is the task this branch passes to ProcessState after a
				// successful run. Each service has its own.
				sCurrentTask="empincsecotuid1";
				// The second argument is this branch's lower-case literal, while ProcessState
				// later receives sServiceName exactly as the caller wrote it. Traced with the
				// input "EI_CPRA_SRV_EDEWS": the executor is given "ei_cpra_srv_edews" here, and
				// ProcessState gets "EI_CPRA_SRV_EDEWS" unchanged. The other three arguments are
				// the same in every branch: hrmsempin, empincrtseco and empinsecomosecas1a.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_cpra_srv_edews","empincrtseco","empinsecomosecas1a");

// This branch sets only three segments, hsg, le__hdrseg and plf_state_segment, and none of the
// _cbsg ones. The data-source calls from here to the next SetSegmentContext are the ones listed
// under hsg, so moving a line past a SetSegmentContext call lists it under a different segment. In
// each data-source call, the first argument names the service data item, and the third to fifth
// arguments name the page and the control it is bound to.
m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              // In most bindings the fourth and fifth arguments are the same control name. Where
              // they differ, as on hrouinstance1 below, the fifth is the control name with an h in
              // front. In this branch every hsg item passes FlowAttribute.Retain and string.Empty
              // as the sixth argument.
              m_serviceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocostcentercode", "cilbocostcentercode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty);
              // In this branch the from-date control cilboasseffromdate is bound as
              // hreffectivefrom. Most other branches bind that control as hrassgnefffrom, and
              // ei_epra_srv_gjbws again uses hreffectivefrom. A change to that control therefore
              // means editing lines under both item names.
              m_serviceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              // hrhdnouid on the line above and hrouid1 here are both bound to hdnouid, so in this
              // service both items read that one control. In ei_csra_srv_fews and
              // ei_csra_srv_suws, hrouid1 is instead bound to hdntextcontrol1 with fifth argument
              // hemporgunitid. Which control the item uses therefore depends on the service being
              // run.
              m_serviceExecutor.SetServiceDataSource("hrouid1", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              // hrouinstance1 pairs the control cilboemploymentunit with the fifth argument
              // hcilboemploymentunit. The same binding recurs in many branches below. It is Retain
              // under hsg, NONE under cbhsg in ei_cpra_srv_ueuws, and Out under cbeu_cbsg in
              // ei_csra_srv_inws, so a change to this control's names means editing each
              // occurrence.
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Retain, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
// le__hdrseg carries the same fourteen itk_ items, with the same arguments, in every branch of the
// method. This block is therefore repeated line for line down the file, and a change to one copy
// has to be made in all of them to keep the services alike.
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              // Each itk_ item is bound to a control of the same name in both the fourth and fifth
              // arguments, and all of them pass FlowAttribute.Retain.
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              // itk_numeric_01 to itk_numeric_04 are the only itk_ items with a non-empty sixth
              // argument, ITKPR_1 to ITKPR_4 in matching order. The date, datetime, long-text and
              // text items pass string.Empty. These four values stay on these four items in every
              // branch.
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
// plf_state_segment lists a single item, hdnrt_stcontrol, bound to the control hdnhdnrt_stcontrol.
// After the run, that same control is read through m_conhdnhdnrt_stcontrol for the last argument
// of ProcessState, so this segment and that call refer to one control.
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              // The data item name hdnrt_stcontrol and the control name hdnhdnrt_stcontrol differ
              // by a leading hdn. The control name here and the one passed to GetControlValue
              // below are the same string, and they have to stay the same for both lines to name
              // one control.
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				// Runs the service set up above and keeps its boolean result. A false result
				// neither throws nor records anything here: it skips ProcessState and is returned
				// unchanged, so acting on that failure is left to the caller.
				bRetvalue=m_serviceExecutor.ExecuteService();
				// Read whether or not the run succeeded, but passed on only inside the true branch
				// below.
				sOut=m_serviceExecutor.GetLastOutMTD();
				// ProcessState runs only on success. On false, the out document read above is not
				// passed anywhere and page state processing is skipped for this call.
				if(bRetvalue==true ){
				// The first three arguments are the same literals in every branch; the output, the
				// caller's sServiceName, the task and the control value vary. The last argument is
				// evaluated after the run, so it is the value of hdnhdnrt_stcontrol at this point.
				// An exception thrown inside ProcessState goes to the catch and is rethrown even
				// though the service already ran and returned true.
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				// Returns straight after this service's run, so no later branch is tested and only
				// one service runs per call.
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_cpra_srv_espws")
			{
				sCurrentTask="empincsecotuis2";
				// Like ei_cpra_srv_edews above, ei_cpra_srv_espws sets only hsg, le__hdrseg and
				// plf_state_segment. Its hsg list is close to that of ei_cpra_srv_tsuws further
				// down. Three things differ: hrouinstance1 is present here only, hrhdnouid is
				// present there only, and hrpositiontitle is bound to a different control.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_cpra_srv_espws","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              // hrassgnno on cilboassignmentno and hrempcode on cilboempcode pass
              // FlowAttribute.NONE; every other hsg item in this branch passes Retain.
              // ei_cpra_srv_tpdws and ei_csra_srv_suws pass hrassgnno with Retain, so the flow
              // value is chosen per service, not fixed per item. When a line is copied between
              // branches, it has to carry the flow value of the branch it lands in.
              m_serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.NONE, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprdepartment", "cilbosuprdepartment", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrempcode", FlowAttribute.NONE, "empinsecomosecas1a", "cilboempcode", "cilboempcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprjob", "cilbosuprjob", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Retain, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
              // hrpositiontitle is bound to cilbosuprposition here, and also in ei_cpra_srv_tpdws
              // and ei_csra_srv_suws. In ei_cpra_srv_tsuws and ei_csra_srv_fews it is bound to
              // cilbopositiondesc. The data item name alone does not fix the control, so each
              // branch's binding has to be checked on its own.
              m_serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprposition", "cilbosuprposition", string.Empty);
              // hrsupervisor2 and hrsupervisorname, together with hrassgnno2, hrjobtitle2 and
              // hrdeptshdesc3 above, bind the cilbosupr* controls. The same five bindings, all
              // with Retain, also appear in ei_cpra_srv_tsuws, ei_cpra_srv_tpdws and
              // ei_csra_srv_suws, so they move together when these controls change.
              m_serviceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprcode", "cilbosuprcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprname", "cilbosuprname", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				// Runs ei_cpra_srv_espws with the bindings above. From here to the return, the
				// steps match the ei_cpra_srv_edews branch; only the task held in sCurrentTask
				// differs, empincsecotuis2 here.
				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_cpra_srv_tgpws")
			{
				sCurrentTask="empincsecotget2";
				// ei_cpra_srv_tgpws sets five segments ending in _cbsg before hsg: cbbu_cbsg,
				// cbgd_cbsg, cbgs_cbsg, cbhs_cbsg and cbwc_cbsg. Every _cbsg segment in this
				// method is set with the arguments "1", true, FlowAttribute.Out, true, and every
				// item listed under one passes Out.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_cpra_srv_tgpws","empincrtseco","empinsecomosecas1a");

// Each _cbsg segment binds two items to one control. One item's fifth argument is the control name
// with an h in front, and the other's is the plain control name. Here buid takes
// hcilbobusinessunit and hrbusinessunitdesc takes cilbobusinessunit, both on the control
// cilbobusinessunit.
m_serviceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("buid", FlowAttribute.Out, "empinsecomosecas1a", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Out, "empinsecomosecas1a", "cilbobusinessunit", "cilbobusinessunit", string.Empty);
// cbgd_cbsg appears in every branch that sets _cbsg segments except ei_cpra_srv_uuaws. It always
// holds hrgradecode1 and hrgradeshdesc2 on cilbocombograde, with the h-prefixed and plain fifth
// arguments respectively.
m_serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "cilbocombograde", string.Empty);
m_serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "cilbocombogradeset", string.Empty);
// cbhs_cbsg binds hrhierarchycd and hrhierarchyshdesc to cilbohierarchyshortdesc.
// ei_cpra_srv_tpdws and ei_csra_srv_inws set the same pair, while ei_csra_srv_suws lists
// hrhierarchycd under hsg only.
m_serviceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.Out, "empinsecomosecas1a", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Out, "empinsecomosecas1a", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc", string.Empty);
// Here cbwc_cbsg holds the pair on cilboworkplace. In ei_csra_srv_inws, the segment of the same
// name holds the pair on cilboworkingcondition, and the cilboworkplace pair sits under cbwp_cbsg,
// as it does in ei_cpra_srv_ueuws. A segment name therefore does not fix which control its items
// are bound to.
m_serviceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "cilboworkplace", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "hcilboworkplace", string.Empty);
m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              // buid appears twice in this branch: once under cbbu_cbsg with Out, and here under
              // hsg with Retain. Both times it names cilbobusinessunit with fifth argument
              // hcilbobusinessunit. Removing either line changes only that segment's list, and the
              // other listing stays as it is.
              m_serviceExecutor.SetServiceDataSource("buid", FlowAttribute.Retain, "empinsecomosecas1a", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
              // hractioncd binds cilboeeoclass with the fifth argument hcilboeeoclass. In
              // ei_csra_srv_inws the same item sits under cbcd_cbsg with Out, beside
              // hreeoclassdesc on the same control.
              m_serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeeoclass", "hcilboeeoclass", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocostcentercode", "cilbocostcentercode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              // hrflsacd on cilboflsa, with fifth argument hcilboflsa, recurs in several branches.
              // ei_csra_srv_inws lists it under cfls_cbsg with hrflsa. ei_csra_srv_fews and
              // ei_csra_srv_suws also bind the separate control cilbolabelflsa, as hrflsaexempt.
              m_serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboflsa", "hcilboflsa", string.Empty);
              // hrfreqcd carries cilbocombounit here. Other branches bind the same control under
              // other item names: hrstdhourscode in ei_cpra_srv_tjdws, ei_cpra_srv_tpdws and
              // ei_csra_srv_suws; hrratedfreqcd in ei_epra_srv_gjbws; and, under cbcc_cbsg in
              // ei_csra_srv_inws, hrcostcentercd1 and hrstdhourscode. Renaming the control touches
              // all of these lines.
              m_serviceExecutor.SetServiceDataSource("hrfreqcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombounit", "hcilbocombounit", string.Empty);
              // hrfte passes TWODOTTWO as its sixth argument, and hrshours below passes
              // THREEDOTTW. In this branch they are the only hsg items with a non-empty sixth
              // argument, and each keeps its own value in every branch that binds it.
              m_serviceExecutor.SetServiceDataSource("hrfte", FlowAttribute.Retain, "empinsecomosecas1a", "cilbofte", "cilbofte", "TWODOTTWO");
              m_serviceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbofullparttime", "hcilbofullparttime", string.Empty);
              // hrgradecode1 and hrgradesetcode under hsg repeat the items of cbgd_cbsg and
              // cbgs_cbsg above, now with Retain. Both listings of each item name the same control
              // and the same h-prefixed fifth argument; only the segment and the flow value
              // differ.
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobcode", "cilbojobcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobclassification", "hcilbojobclassification", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobdescription", "cilbojobdescription", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc", string.Empty);
              // hrmedcheckreqm, hrmedcheckrequired and hrmobilechk bind
              // cilbomedicalcheckrequirements, cilbomedchkrequired and cilbomobility. These three
              // appear together, with Retain, in ei_cpra_srv_tgpws, ei_cpra_srv_tjdws,
              // ei_cpra_srv_tpdws, ei_csra_srv_suws and ei_epra_srv_gjbws.
              m_serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomobility", "cilbomobility", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Retain, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbopositioncode", "cilbopositioncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.Retain, "empinsecomosecas1a", "hdnposncode", "hdnposncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnposnctrlid", "hdnposnctrlid", string.Empty);
              // hrreasonassgnchangecd is bound to cilboregulatoryregion, with fifth argument
              // hcilboregulatoryregion, here and in ei_cpra_srv_tpdws. ei_csra_srv_inws and
              // ei_csra_srv_suws bind the same control and fifth argument as hrregregioncd.
              m_serviceExecutor.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Retain, "empinsecomosecas1a", "cilbohrs", "cilbohrs", "THREEDOTTW");
              m_serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosiccode", "cilbosiccode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotipped", "cilbotipped", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkexp", "cilboworkexp", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
              // hrworklocnlgdesc2 is the one hsg item in this branch that passes Out rather than
              // Retain, matching its listing under cbwc_cbsg. hrworkplacecd on the next line stays
              // Retain under hsg, although it too is Out under cbwc_cbsg.
              m_serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "cilboworkplace", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkplace", "hcilboworkplace", string.Empty);
              // hryearcd on cilboworkexpunitcombo is the last hsg item. ei_csra_srv_inws lists the
              // same item under cbwe_cbsg, with Out, next to hrratedfreq1.
              m_serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				// On success ProcessState receives empincsecotget2. The task names of the ei_
				// services are not derived from their service names, so the pairing can only be
				// read from the assignment at the top of each branch.
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_cpra_srv_tjdws")
			{
				sCurrentTask="empincsecotuij1";
				// ei_cpra_srv_tjdws sets only the grade pair of _cbsg segments, cbgd_cbsg and
				// cbgs_cbsg. Its hsg list shares the job-related items of ei_cpra_srv_tgpws. It
				// leaves out, among others, buid, the hrcostcenter* and hrdept* items, hrfte and
				// the workplace items.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_cpra_srv_tjdws","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "cilbocombograde", string.Empty);
m_serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "cilbocombogradeset", string.Empty);
m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeeoclass", "hcilboeeoclass", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboflsa", "hcilboflsa", string.Empty);
              // hrgradecode1 and hrgradesetcode are each listed twice in this branch: under their
              // _cbsg segment with Out, and here under hsg with Retain. Every listing names the
              // same control with the h-prefixed fifth argument.
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobcode", "cilbojobcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobclassification", "hcilbojobclassification", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobdescription", "cilbojobdescription", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomobility", "cilbomobility", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Retain, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
              // hrposncd on cilbopositioncode passes NONE here and in ei_epra_srv_gjbws. It passes
              // Retain in ei_cpra_srv_tgpws, ei_cpra_srv_tpdws and ei_csra_srv_suws. In
              // ei_cpra_srv_ugrws it is listed twice, NONE under cbhsg and Retain under hsg.
              m_serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.NONE, "empinsecomosecas1a", "cilbopositioncode", "cilbopositioncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Retain, "empinsecomosecas1a", "cilbohrs", "cilbohrs", "THREEDOTTW");
              m_serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosiccode", "cilbosiccode", string.Empty);
              // hrstdhourscode takes the cilbocombounit binding that ei_cpra_srv_tgpws gives to
              // hrfreqcd, so for this service the same control is passed under a different item
              // name.
              m_serviceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombounit", "hcilbocombounit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotipped", "cilbotipped", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkexp", "cilboworkexp", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_cpra_srv_tpdws")
			{
				sCurrentTask="empincsecotgpsd";
				// ei_cpra_srv_tpdws sets the same five _cbsg segments as ei_cpra_srv_tgpws, with
				// identical items. Its hsg list combines much of the tgpws list with the
				// cilbosupr* bindings and hrassgnno from ei_cpra_srv_espws.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_cpra_srv_tpdws","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("buid", FlowAttribute.Out, "empinsecomosecas1a", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Out, "empinsecomosecas1a", "cilbobusinessunit", "cilbobusinessunit", string.Empty);
m_serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "cilbocombograde", string.Empty);
m_serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "cilbocombogradeset", string.Empty);
m_serviceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.Out, "empinsecomosecas1a", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Out, "empinsecomosecas1a", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc", string.Empty);
m_serviceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "cilboworkplace", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "hcilboworkplace", string.Empty);
m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("buid", FlowAttribute.Retain, "empinsecomosecas1a", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeeoclass", "hcilboeeoclass", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              // hrassgnno passes Retain here, where ei_cpra_srv_espws and ei_cpra_srv_tsuws pass
              // NONE for the same control. hrassgnno2 on the next line binds a different control,
              // cilbosuprassgnno.
              m_serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.Retain, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocostcentercode", "cilbocostcentercode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprdepartment", "cilbosuprdepartment", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboflsa", "hcilboflsa", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrfte", FlowAttribute.Retain, "empinsecomosecas1a", "cilbofte", "cilbofte", "TWODOTTWO");
              m_serviceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbofullparttime", "hcilbofullparttime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobcode", "cilbojobcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobclassification", "hcilbojobclassification", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobdescription", "cilbojobdescription", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprjob", "cilbosuprjob", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomobility", "cilbomobility", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Retain, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprposition", "cilbosuprposition", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbopositioncode", "cilbopositioncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.Retain, "empinsecomosecas1a", "hdnposncode", "hdnposncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnposnctrlid", "hdnposnctrlid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Retain, "empinsecomosecas1a", "cilbohrs", "cilbohrs", "THREEDOTTW");
              m_serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosiccode", "cilbosiccode", string.Empty);
              // hrstdhourscode carries cilbocombounit in this branch, as in ei_cpra_srv_tjdws,
              // where ei_cpra_srv_tgpws uses hrfreqcd.
              m_serviceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombounit", "hcilbocombounit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprcode", "cilbosuprcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprname", "cilbosuprname", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotipped", "cilbotipped", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkexp", "cilboworkexp", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
              // Both items on cilboworkplace pass Out under hsg here, whereas ei_cpra_srv_tgpws
              // keeps hrworkplacecd at Retain. Each also appears under cbwc_cbsg above with the
              // same control and fifth argument, so in this branch every listing of the pair is
              // Out.
              m_serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "cilboworkplace", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "hcilboworkplace", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_cpra_srv_tsuws")
			{
				sCurrentTask="empincsecotuis1";
				// ei_cpra_srv_tsuws sets only hsg, le__hdrseg and plf_state_segment. Its hsg list
				// is that of ei_cpra_srv_espws with three changes: hrhdnouid is added,
				// hrouinstance1 is left out, and hrpositiontitle is bound to cilbopositiondesc
				// instead of cilbosuprposition.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_cpra_srv_tsuws","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              // As in ei_cpra_srv_espws, hrassgnno and hrempcode (below) are the two hsg items
              // that pass NONE; every other hsg item passes Retain.
              m_serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.NONE, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprdepartment", "cilbosuprdepartment", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrempcode", FlowAttribute.NONE, "empinsecomosecas1a", "cilboempcode", "cilboempcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprjob", "cilbosuprjob", string.Empty);
              // hrpositiontitle is bound to cilbopositiondesc here. The hsg lines of this branch
              // and ei_cpra_srv_espws are otherwise close, so copying between them has to keep
              // this binding apart, since espws binds the same item to cilbosuprposition.
              m_serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.Retain, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprcode", "cilbosuprcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprname", "cilbosuprname", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				// Passes empincsecotuis1, where the ei_cpra_srv_espws branch passes
				// empincsecotuis2. Apart from the task and the service name, the two ProcessState
				// calls are the same.
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_cpra_srv_ueuws")
			{
				sCurrentTask="empincsecotgett";
				// ei_cpra_srv_ueuws sets three _cbsg segments, then cbhsg, then cbwp_cbsg, then
				// hsg. Two segments set with "2", false, FlowAttribute.Retain, false therefore
				// appear in one branch, and several items are listed under both against the same
				// controls.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_cpra_srv_ueuws","empincrtseco","empinsecomosecas1a");

// Each cbhsg item that passes Retain below also has an Out listing in a _cbsg segment of this
// branch. buid is in cbbu_cbsg, the two grade codes are in cbgd_cbsg and cbgs_cbsg, and
// hrworkplacecd is in cbwp_cbsg, which is set after cbhsg.
m_serviceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("buid", FlowAttribute.Out, "empinsecomosecas1a", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Out, "empinsecomosecas1a", "cilbobusinessunit", "cilbobusinessunit", string.Empty);
m_serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "cilbocombograde", string.Empty);
m_serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "cilbocombogradeset", string.Empty);
// cbhsg is set with the same arguments as hsg, but most of its items pass FlowAttribute.NONE. Only
// buid, hrgradecode1, hrgradesetcode and hrworkplacecd pass Retain here.
m_serviceExecutor.SetSegmentContext("cbhsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("buid", FlowAttribute.Retain, "empinsecomosecas1a", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
              // hrassgnefffrom, hrdateformat, hrdoj, hrefffromtime, hrhdnouid, hrouinstance1,
              // hrtimefmt and hrtimeofjoin pass NONE under cbhsg and Retain under hsg below. The
              // control arguments are identical in both listings, so in this branch the flow value
              // depends on the segment, not on the item.
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.NONE, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.NONE, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdoj", FlowAttribute.NONE, "empinsecomosecas1a", "cilbodateofjoining", "cilbodateofjoining", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.NONE, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.NONE, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.NONE, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.NONE, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimeofjoin", FlowAttribute.NONE, "empinsecomosecas1a", "cilbotimeofjoining", "cilbotimeofjoining", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkplace", "hcilboworkplace", string.Empty);
// In this branch and in ei_csra_srv_inws, the pair on cilboworkplace is under cbwp_cbsg. In
// ei_cpra_srv_tgpws and ei_cpra_srv_tpdws it is under cbwc_cbsg. Searching by segment name alone
// can therefore miss a binding of this control.
m_serviceExecutor.SetSegmentContext("cbwp_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "cilboworkplace", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "hcilboworkplace", string.Empty);
// hsg here lists exactly the eight items that cbhsg passes with NONE, now with Retain. buid,
// hrgradecode1, hrgradesetcode and hrworkplacecd appear only under cbhsg and their _cbsg segments.
m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdoj", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateofjoining", "cilbodateofjoining", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Retain, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimeofjoin", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeofjoining", "cilbotimeofjoining", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_cpra_srv_ugrws")
			{
				sCurrentTask="empincsecotuig1";
				// ei_cpra_srv_ugrws sets cbgd_cbsg as its only _cbsg segment, then cbhsg and hsg.
				// cbgs_cbsg is not set in this branch, although hrgradesetcode is listed under
				// both cbhsg and hsg.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_cpra_srv_ugrws","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "cilbocombograde", string.Empty);
m_serviceExecutor.SetSegmentContext("cbhsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.NONE, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.NONE, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.NONE, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              // hrgradecode1 is the only cbhsg item in this branch that passes Retain, and it is
              // also listed under cbgd_cbsg with Out. It has no listing under hsg below.
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.NONE, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.NONE, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.NONE, "empinsecomosecas1a", "cilbojobcode", "cilbojobcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.NONE, "empinsecomosecas1a", "cilbopositioncode", "cilbopositioncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.NONE, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
// hsg lists exactly the eight cbhsg items that passed NONE, now with Retain: the from-date and
// time items, hrgradesetcode, hrhdnouid, hrjobcd3 and hrposncd. The control arguments match the
// cbhsg lines one for one.
m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobcode", "cilbojobcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbopositioncode", "cilbopositioncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_cpra_srv_uuaws")
			{
				sCurrentTask="empincsecotuiun";
				// ei_cpra_srv_uuaws binds cilbogroup and cilbounionaffl. cbgu_cbsg carries hrgroup
				// and hrgroupcd on cilbogroup. hrunionaffiliationcd is listed under cbhsg with
				// NONE and under hsg with Retain. Of the three segments shared by all branches,
				// only le__hdrseg and plf_state_segment appear here unchanged.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_cpra_srv_uuaws","empincrtseco","empinsecomosecas1a");

// cbgu_cbsg binds hrgroup, with the plain fifth argument, and hrgroupcd, with fifth argument
// hcilbogroup, to cilbogroup. ei_csra_srv_inws sets the same pair under its own cbgu_cbsg.
m_serviceExecutor.SetSegmentContext("cbgu_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgroup", FlowAttribute.Out, "empinsecomosecas1a", "cilbogroup", "cilbogroup", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.Out, "empinsecomosecas1a", "cilbogroup", "hcilbogroup", string.Empty);
m_serviceExecutor.SetSegmentContext("cbhsg", "2", false, FlowAttribute.Retain, false) ;
              // hrgroupcd is listed under cbgu_cbsg with Out and here under cbhsg with Retain. hsg
              // below does not list it.
              m_serviceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbogroup", "hcilbogroup", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              // hrunionaffiliationcd on cilbounionaffl, with fifth argument hcilbounionaffl,
              // passes NONE here and Retain under hsg below. ei_csra_srv_inws lists it with Out
              // under cbua_cbsg, and ei_csra_srv_suws with Retain under hsg.
              m_serviceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.NONE, "empinsecomosecas1a", "cilbounionaffl", "hcilbounionaffl", string.Empty);
// hsg lists only hrhdnouid and hrunionaffiliationcd, both Retain. hrhdnouid also passes Retain
// under cbhsg above, so in this branch it is listed twice with the same flow value.
m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbounionaffl", "hcilbounionaffl", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_csra_srv_fews")
			{
				sCurrentTask="empincsecoflogi";
				// ei_csra_srv_fews sets no _cbsg segments, and its hsg list mixes Retain, Out and
				// NONE items. Its ProcessState call at the end of the branch passes a fixed task
				// name rather than sCurrentTask.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_csra_srv_fews","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.NONE, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno", string.Empty);
              // hrcomname is bound to cilborecruitedfor here and in ei_csra_srv_suws; no ei_cpra
              // branch binds that control.
              m_serviceExecutor.SetServiceDataSource("hrcomname", FlowAttribute.Retain, "empinsecomosecas1a", "cilborecruitedfor", "cilborecruitedfor", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              // The items that pass Out here are hrdeptshdesc2, hrempinfoouid, hrflsaexempt,
              // hrjobtitle, hrouid1, hrpositiontitle and hrsiccodecontrol. hrassgnno passes NONE,
              // and the rest pass Retain.
              m_serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdoj", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateofjoining", "cilbodateofjoining", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              // hrempinfoouid on hdnorgunitid is bound only in this branch, with Out.
              m_serviceExecutor.SetServiceDataSource("hrempinfoouid", FlowAttribute.Out, "empinsecomosecas1a", "hdnorgunitid", "hdnorgunitid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.Retain, "empinsecomosecas1a", "cilboempcode", "cilboempcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hremployeename", FlowAttribute.Retain, "empinsecomosecas1a", "cilboempname", "cilboempname", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrflsaexempt", FlowAttribute.Out, "empinsecomosecas1a", "cilbolabelflsa", "cilbolabelflsa", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Out, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc", string.Empty);
              // hrouid1 binds hdntextcontrol1 with fifth argument hemporgunitid. Only here and in
              // ei_csra_srv_suws is the fifth argument neither the control name nor the control
              // name with an h in front. Edits that rely on that naming pattern have to handle
              // these two lines separately.
              m_serviceExecutor.SetServiceDataSource("hrouid1", FlowAttribute.Out, "empinsecomosecas1a", "hdntextcontrol1", "hemporgunitid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Retain, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.Out, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc", string.Empty);
              // hrsiccodecontrol binds cilbolabelsiccode, a control separate from the cilbosiccode
              // used by hrsiccode in other branches. It passes Out here and Retain in
              // ei_csra_srv_suws.
              m_serviceExecutor.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.Out, "empinsecomosecas1a", "cilbolabelsiccode", "cilbolabelsiccode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimeofjoin", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeofjoining", "cilbotimeofjoining", string.Empty);
              // hrtimestamp on hdntimestamp is bound only in this branch.
              m_serviceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.Retain, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				// ProcessState receives the literal task tskstdscreeninit here instead of
				// sCurrentTask, so the empincsecoflogi assigned at the top of the branch does not
				// reach it. ei_csra_srv_inws passes the same literal.
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, "tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_csra_srv_inws")
			{
				sCurrentTask="empincsecoipval";
				// ei_csra_srv_inws sets eighteen _cbsg segments, cbat_cbsg through cfls_cbsg. Each
				// holds two Out items on one control: one with the plain control name as fifth
				// argument and one with the h-prefixed name. Only four items are passed under hsg.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_csra_srv_inws","empincrtseco","empinsecomosecas1a");

// cbat_cbsg binds hrassgntype and hrassgntypecd to cilboasstyp. ei_csra_srv_suws later passes
// hrassgntypecd on the same control and fifth argument under hsg.
m_serviceExecutor.SetSegmentContext("cbat_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrassgntype", FlowAttribute.Out, "empinsecomosecas1a", "cilboasstyp", "cilboasstyp", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgntypecd", FlowAttribute.Out, "empinsecomosecas1a", "cilboasstyp", "hcilboasstyp", string.Empty);
m_serviceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("buid", FlowAttribute.Out, "empinsecomosecas1a", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Out, "empinsecomosecas1a", "cilbobusinessunit", "cilbobusinessunit", string.Empty);
// cbcc_cbsg binds hrcostcentercd1, with the plain fifth argument, and hrstdhourscode, with the
// h-prefixed one, to cilbocombounit. hrcostcentercd1 appears nowhere else in the method.
m_serviceExecutor.SetSegmentContext("cbcc_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrcostcentercd1", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombounit", "cilbocombounit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombounit", "hcilbocombounit", string.Empty);
// cbcd_cbsg holds hractioncd and hreeoclassdesc on cilboeeoclass. Other branches pass hractioncd
// on the same control under hsg with Retain.
m_serviceExecutor.SetSegmentContext("cbcd_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Out, "empinsecomosecas1a", "cilboeeoclass", "hcilboeeoclass", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hreeoclassdesc", FlowAttribute.Out, "empinsecomosecas1a", "cilboeeoclass", "cilboeeoclass", string.Empty);
// cbeu_cbsg binds hrempunit with the plain control name and hrouinstance1 with
// hcilboemploymentunit. Other branches pass hrouinstance1 under hsg, and hrempunit is bound only
// here.
m_serviceExecutor.SetSegmentContext("cbeu_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.Out, "empinsecomosecas1a", "cilboemploymentunit", "cilboemploymentunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Out, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
m_serviceExecutor.SetSegmentContext("cbfp_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Out, "empinsecomosecas1a", "cilbofullparttime", "hcilbofullparttime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrfullparttimedesc", FlowAttribute.Out, "empinsecomosecas1a", "cilbofullparttime", "cilbofullparttime", string.Empty);
m_serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "cilbocombograde", string.Empty);
m_serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "cilbocombogradeset", string.Empty);
m_serviceExecutor.SetSegmentContext("cbgu_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgroup", FlowAttribute.Out, "empinsecomosecas1a", "cilbogroup", "cilbogroup", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.Out, "empinsecomosecas1a", "cilbogroup", "hcilbogroup", string.Empty);
m_serviceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.Out, "empinsecomosecas1a", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Out, "empinsecomosecas1a", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc", string.Empty);
m_serviceExecutor.SetSegmentContext("cbjc_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrjobclassification", FlowAttribute.Out, "empinsecomosecas1a", "cilbojobclassification", "cilbojobclassification", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Out, "empinsecomosecas1a", "cilbojobclassification", "hcilbojobclassification", string.Empty);
// cbrr_cbsg binds hrregregioncd and hrregregiondesc to cilboregulatoryregion. Elsewhere, that
// control's h-prefixed form is passed as hrregregioncd or hrreasonassgnchangecd.
m_serviceExecutor.SetSegmentContext("cbrr_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrregregioncd", FlowAttribute.Out, "empinsecomosecas1a", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrregregiondesc", FlowAttribute.Out, "empinsecomosecas1a", "cilboregulatoryregion", "cilboregulatoryregion", string.Empty);
m_serviceExecutor.SetSegmentContext("cbsh_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrsalariedhourly", FlowAttribute.Out, "empinsecomosecas1a", "cilbosalariedhourly", "cilbosalariedhourly", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Out, "empinsecomosecas1a", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);
m_serviceExecutor.SetSegmentContext("cbua_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrunionaffiliation", FlowAttribute.Out, "empinsecomosecas1a", "cilbounionaffl", "cilbounionaffl", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Out, "empinsecomosecas1a", "cilbounionaffl", "hcilbounionaffl", string.Empty);
m_serviceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrworkingcondition", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkingcondition", "cilboworkingcondition", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
// cbwe_cbsg binds hrratedfreq1 and hryearcd to cilboworkexpunitcombo. hryearcd, with the
// h-prefixed fifth argument, is the item other branches pass under hsg.
m_serviceExecutor.SetSegmentContext("cbwe_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrratedfreq1", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkexpunitcombo", "cilboworkexpunitcombo", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty);
m_serviceExecutor.SetSegmentContext("cbwp_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "cilboworkplace", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Out, "empinsecomosecas1a", "cilboworkplace", "hcilboworkplace", string.Empty);
// cfls_cbsg is the last _cbsg segment set here; it binds hrflsa with the plain fifth argument and
// hrflsacd with hcilboflsa.
m_serviceExecutor.SetSegmentContext("cfls_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrflsa", FlowAttribute.Out, "empinsecomosecas1a", "cilboflsa", "cilboflsa", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Out, "empinsecomosecas1a", "cilboflsa", "hcilboflsa", string.Empty);
// hsg is set with FlowAttribute.NONE here, and so are its four items. Every other branch that sets
// hsg passes Retain for the segment.
m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.NONE, false) ;
              // hrdateformat, hremployeecode, hrhdnouid and hrtimefmt are the only items listed
              // under hsg in this branch.
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.NONE, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.NONE, "empinsecomosecas1a", "cilboempcode", "cilboempcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.NONE, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.NONE, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
// This branch sets no plf_state_segment after le__hdrseg, yet ProcessState below still reads the
// hdnhdnrt_stcontrol control for its last argument.
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				// Like ei_csra_srv_fews, this branch hands ProcessState the literal
				// tskstdscreeninit rather than sCurrentTask, so the empincsecoipval assigned at
				// the top does not reach it.
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, "tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_csra_srv_suws")
			{
				sCurrentTask="empincsecosinfo";
				// ei_csra_srv_suws sets no _cbsg segments and puts its whole list under hsg, every
				// item with Retain; this is the longest segment list in the method. It includes
				// bindings that no other branch has: the hdnclusterheading* controls,
				// hrassgneffto, hrnotes, hrdesc, hrpayrollerror1, hrhierarchyshdesc1 and
				// hrhierchaindesc2. It also repeats many job, supervisor and unit bindings of the
				// ei_cpra branches.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_csra_srv_suws","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("buid", FlowAttribute.Retain, "empinsecomosecas1a", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeeoclass", "hcilboeeoclass", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              // hrassgneffto on cilboasseftodate appears only here. The other branches pass only
              // the from-date and from-time items.
              m_serviceExecutor.SetServiceDataSource("hrassgneffto", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseftodate", "cilboasseftodate", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.Retain, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrassgntypecd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasstyp", "hcilboasstyp", string.Empty);
              // The five hdnclusterheading* controls are bound as hrbenefitinfo, hrclsreportto,
              // hrhierarchypoint1, hrjobattributes and hrorgattributes, all with Retain and all in
              // this branch only.
              m_serviceExecutor.SetServiceDataSource("hrbenefitinfo", FlowAttribute.Retain, "empinsecomosecas1a", "hdnclusterheadingbenrelinfo", "hdnclusterheadingbenrelinfo", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrclsreportto", FlowAttribute.Retain, "empinsecomosecas1a", "hdnclusterheadingreportingto", "hdnclusterheadingreportingto", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrcomname", FlowAttribute.Retain, "empinsecomosecas1a", "cilborecruitedfor", "cilborecruitedfor", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocostcentercode", "cilbocostcentercode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprdepartment", "cilbosuprdepartment", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodescription", "cilbodescription", string.Empty);
              // hrdoj and hrtimeofjoin bind cilbodateofjoining and cilbotimeofjoining. Besides
              // this branch, they appear in ei_cpra_srv_ueuws and ei_csra_srv_fews.
              m_serviceExecutor.SetServiceDataSource("hrdoj", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateofjoining", "cilbodateofjoining", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.Retain, "empinsecomosecas1a", "cilboempcode", "cilboempcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hremployeename", FlowAttribute.Retain, "empinsecomosecas1a", "cilboempname", "cilboempname", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboflsa", "hcilboflsa", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrflsaexempt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbolabelflsa", "cilbolabelflsa", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrfte", FlowAttribute.Retain, "empinsecomosecas1a", "cilbofte", "cilbofte", "TWODOTTWO");
              m_serviceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbofullparttime", "hcilbofullparttime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              // hrgroupcd and, further down, hrunionaffiliationcd use the same controls and fifth
              // arguments as the cbgu_cbsg and cbua_cbsg items of ei_csra_srv_inws. Here they are
              // listed under hsg with Retain.
              m_serviceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbogroup", "hcilbogroup", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhierarchypoint1", FlowAttribute.Retain, "empinsecomosecas1a", "hdnclusterheadinghierarchypoint", "hdnclusterheadinghierarchypoint", string.Empty);
              // hrhierarchyshdesc1 on hdnhiershtdesc and hrhierchaindesc2 on
              // cilbohierarchychaindesc are bound only in this branch, next to hrhierarchycd on
              // cilbohierarchyshortdesc.
              m_serviceExecutor.SetServiceDataSource("hrhierarchyshdesc1", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhiershtdesc", "hdnhiershtdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhierchaindesc2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbohierarchychaindesc", "cilbohierarchychaindesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobattributes", FlowAttribute.Retain, "empinsecomosecas1a", "hdnclusterheadingjobattributes", "hdnclusterheadingjobattributes", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobcode", "cilbojobcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobclassification", "hcilbojobclassification", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobdescription", "cilbojobdescription", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprjob", "cilbosuprjob", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomobility", "cilbomobility", string.Empty);
              // hrnotes on cilbocomments, and hrdesc on cilbodescription above, appear in no other
              // branch.
              m_serviceExecutor.SetServiceDataSource("hrnotes", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocomments", "cilbocomments", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrorgattributes", FlowAttribute.Retain, "empinsecomosecas1a", "hdnclusterheadingorgnattributes", "hdnclusterheadingorgnattributes", string.Empty);
              // hrouid1 uses the hdntextcontrol1 and hemporgunitid pair, as in ei_csra_srv_fews,
              // but passes Retain here where fews passes Out.
              m_serviceExecutor.SetServiceDataSource("hrouid1", FlowAttribute.Retain, "empinsecomosecas1a", "hdntextcontrol1", "hemporgunitid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Retain, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrpayrollerror1", FlowAttribute.Retain, "empinsecomosecas1a", "cilbogdpysetmapgt", "cilbogdpysetmapgt", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprposition", "cilbosuprposition", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbopositioncode", "cilbopositioncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.Retain, "empinsecomosecas1a", "hdnposncode", "hdnposncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnposnctrlid", "hdnposnctrlid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrregregioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Retain, "empinsecomosecas1a", "cilbohrs", "cilbohrs", "THREEDOTTW");
              m_serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosiccode", "cilbosiccode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.Retain, "empinsecomosecas1a", "cilbolabelsiccode", "cilbolabelsiccode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombounit", "hcilbocombounit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprcode", "cilbosuprcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosuprname", "cilbosuprname", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimeofjoin", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeofjoining", "cilbotimeofjoining", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotipped", "cilbotipped", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbounionaffl", "hcilbounionaffl", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkexp", "cilboworkexp", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkplace", "hcilboworkplace", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				// Passes this branch's own task, empincsecosinfo, unlike the ei_csra_srv_fews and
				// ei_csra_srv_inws branches above, which pass a fixed task.
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "ei_epra_srv_gjbws")
			{
				sCurrentTask="empincsecottcjd";
				// ei_epra_srv_gjbws sets the same two grade _cbsg segments as ei_cpra_srv_tjdws
				// and a similar hsg list. Like ei_cpra_srv_edews, it binds the from date as
				// hreffectivefrom rather than hrassgnefffrom.
				m_serviceExecutor.SetExecutionContext("hrmsempin","ei_epra_srv_gjbws","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombograde", "cilbocombograde", string.Empty);
m_serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Out, true) ;
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Out, "empinsecomosecas1a", "cilbocombogradeset", "cilbocombogradeset", string.Empty);
m_serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeeoclass", "hcilboeeoclass", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Retain, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Retain, "empinsecomosecas1a", "cilboasseffromdate", "cilboasseffromdate", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Retain, "empinsecomosecas1a", "cilboeffromtime", "cilboeffromtime", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboflsa", "hcilboflsa", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombograde", "hcilbocombograde", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Retain, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobcode", "cilbojobcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobclassification", "hcilbojobclassification", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobdescription", "cilbojobdescription", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Retain, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Retain, "empinsecomosecas1a", "cilbomobility", "cilbomobility", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Retain, "empinsecomosecas1a", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
              // hrposncd passes NONE, and hrposncode on hdnposncode on the next line passes Out.
              // In ei_cpra_srv_tgpws and ei_cpra_srv_tpdws both items pass Retain. hrratedfreqcd
              // further down is the item that carries cilbocombounit in this branch.
              m_serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.NONE, "empinsecomosecas1a", "cilbopositioncode", "cilbopositioncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.Out, "empinsecomosecas1a", "hdnposncode", "hdnposncode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrratedfreqcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbocombounit", "hcilbocombounit", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Retain, "empinsecomosecas1a", "cilbohrs", "cilbohrs", "THREEDOTTW");
              m_serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Retain, "empinsecomosecas1a", "cilbosiccode", "cilbosiccode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Retain, "empinsecomosecas1a", "cilbotipped", "cilbotipped", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkexp", "cilboworkexp", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Retain, "empinsecomosecas1a", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "empincsecohdept_ser")
			{
				// The branches from here to empincsecolcpmn_ser share one layout. Each sets a
				// segment named after its task with _sseg appended, then csouinstance with Out on
				// txtcsou and hrhdnouid with NONE on hdnouid, then le__hdrseg and
				// plf_state_segment. In these branches the task name is the service name without
				// _ser, for example empincsecohdept_ser runs with task empincsecohdept.
				// empincsecoljobv_ser at the end keeps the layout but changes its items.
				sCurrentTask="empincsecohdept";
				m_serviceExecutor.SetExecutionContext("hrmsempin","empincsecohdept_ser","empincrtseco","empinsecomosecas1a");

// The segment name is the task name with _sseg appended, set with the same arguments that other
// branches pass for hsg.
m_serviceExecutor.SetSegmentContext("empincsecohdept_sseg", "2", false, FlowAttribute.Retain, false) ;
              // csouinstance binds txtcsou in both the fourth and fifth arguments and is the only
              // item in this segment that passes Out.
              m_serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Out, "empinsecomosecas1a", "txtcsou", "txtcsou", string.Empty);
              // hdnouid is passed as hrhdnouid with NONE. The five branches with this layout share
              // these two lines exactly, while empincsecoljobv_ser uses another item name for the
              // same control.
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.NONE, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "empincsecohhier_ser")
			{
				// Matches empincsecohdept_ser above item for item. Only the service, segment and
				// task names change, and all three are formed from the same stem.
				sCurrentTask="empincsecohhier";
				m_serviceExecutor.SetExecutionContext("hrmsempin","empincsecohhier_ser","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("empincsecohhier_sseg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Out, "empinsecomosecas1a", "txtcsou", "txtcsou", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.NONE, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "empincsecohjob_ser")
			{
				// Another branch with the _sseg layout: segment empincsecohjob_sseg, task
				// empincsecohjob, and the same csouinstance and hrhdnouid bindings as
				// empincsecohdept_ser.
				sCurrentTask="empincsecohjob";
				m_serviceExecutor.SetExecutionContext("hrmsempin","empincsecohjob_ser","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("empincsecohjob_sseg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Out, "empinsecomosecas1a", "txtcsou", "txtcsou", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.NONE, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "empincsecohposn_ser")
			{
				// empincsecohposn_ser follows the _sseg layout unchanged. Because these branches
				// differ only in names, a change to the bindings of one can be copied to the
				// others line for line.
				sCurrentTask="empincsecohposn";
				m_serviceExecutor.SetExecutionContext("hrmsempin","empincsecohposn_ser","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("empincsecohposn_sseg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Out, "empinsecomosecas1a", "txtcsou", "txtcsou", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.NONE, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "empincsecolcpmn_ser")
			{
				// empincsecolcpmn_ser is the last branch that matches empincsecohdept_ser exactly
				// apart from its names.
				sCurrentTask="empincsecolcpmn";
				m_serviceExecutor.SetExecutionContext("hrmsempin","empincsecolcpmn_ser","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("empincsecolcpmn_sseg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Out, "empinsecomosecas1a", "txtcsou", "txtcsou", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.NONE, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else if(sServiceName.ToLower() == "empincsecoljobv_ser")
			{
				// empincsecoljobv_ser departs from the other _ser branches. Besides csouinstance,
				// it passes hrjobcd3 on cilbojobcode. It binds hdnouid under the item name
				// hrouinstance rather than hrhdnouid. Both items pass NONE.
				sCurrentTask="empincsecoljobv";
				m_serviceExecutor.SetExecutionContext("hrmsempin","empincsecoljobv_ser","empincrtseco","empinsecomosecas1a");

m_serviceExecutor.SetSegmentContext("empincsecoljobv_sseg", "2", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Out, "empinsecomosecas1a", "txtcsou", "txtcsou", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.NONE, "empinsecomosecas1a", "cilbojobcode", "cilbojobcode", string.Empty);
              m_serviceExecutor.SetServiceDataSource("hrouinstance", FlowAttribute.NONE, "empinsecomosecas1a", "hdnouid", "hdnouid", string.Empty);
m_serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_01", "itk_date_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_date_02", "itk_date_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
              m_serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
              m_serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_01", "itk_text_01", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_02", "itk_text_02", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_03", "itk_text_03", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_04", "itk_text_04", string.Empty);
              m_serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Retain, "empinsecomosecas1a", "itk_text_05", "itk_text_05", string.Empty);
m_serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Retain, false) ;
              m_serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Retain, "empinsecomosecas1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				bRetvalue=m_serviceExecutor.ExecuteService();
				sOut=m_serviceExecutor.GetLastOutMTD();
				if(bRetvalue==true ){
				// Passes empincsecoljobv, the service name without its _ser suffix, as the other
				// _sseg branches do.
				ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a",sOut, sServiceName, sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bRetvalue;
			
			}else {
				// Any name that matched no branch ends here, before an executor context is set for
				// it. The catch just below receives this exception, so the caller gets it only
				// after FillMessageObject has recorded it, and wrapped in a second Exception.
				throw new Exception("Invalid Service");
			}
			}catch(Exception e){
				// Builds a location string that holds the requested name in quotes and records it
				// with the code ILBO0019 and the exception's message. For an unknown name foo, the
				// string is empinsecomosecas1a : ExecuteService(sServiceName = "foo"). With a null
				// name, the concatenation yields empty quotes.
				FillMessageObject("empinsecomosecas1a : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019", e.Message);
				// Rethrows as a plain Exception with the same message and the caught exception as
				// InnerException. Callers that test the exception type always see Exception, and
				// the original type and stack trace are reachable only through InnerException.
				throw new Exception(e.Message,e);
			}
        }
    }
}
