/*
 * Runs one named backend service for the empinsecomosecas1m screen and returns whether it
 * succeeded. The lowercased service name selects one of eighteen fixed branches. Each branch
 * configures the session's service executor: first the execution context, then a series of
 * segments, each followed by the data items bound under it. It then executes the service. On
 * success, the executor's last output MTD, the service name, a state name and the current
 * hdnhdnrt_stcontrol value go to ctrlState.ProcessState. An unknown name and every exception are
 * reported through FillMessageObject and then rethrown with the original message.
 */
namespace empincrtseco
{
	using System;
	using  System.Web;
	using Ramco.VW.RT.Web.Core;
	internal partial class empinsecomosecas1m : IILBO, IContext
	{
		/// <summary>
		/// Returns the bool from the executor's run for the matched service, or throws. There is no
		/// default branch. Any name other than the eighteen tested below falls through to the
		/// "Invalid Service" throw, and that includes an empty string. A null name fails on the
		/// first ToLower call with a NullReferenceException, which the catch block reports and
		/// rethrows like any other failure. The caller therefore gets false only when a known
		/// service ran and reported failure, never for a lookup or setup error.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{
			// Holds the string from GetLastOutMTD after the run. It stays null until a branch
			// executes and is passed only to ProcessState.
			string sXMLOutputMTD = null;
			// Each branch assigns ExecuteService's result to this before returning, so the initial
			// true is never what a caller receives. Exception paths leave through the catch
			// instead of a return.
			bool bServiceExecuted = true;
			// Set at the top of each branch so that service and state name stay paired, for
			// example ei_cpra_srv_tgjws with empincsecotuijb. Most branches pass this to
			// ProcessState. The ei_esra_srv_fews and ei_esra_srv_inws branches pass the literal
			// "tskstdscreeninit" there instead.
			string sStateName = null;
	
			// The try covers the session lookup as well as every branch. Failures from a missing
			// session, from the executor's setup or run, from ProcessState, and from the final
			// "Invalid Service" throw all pass through the same catch and reach the caller as a
			// wrapped Exception.
			try
			{
				// Direct cast from the session bag. If no "SessionManager" entry exists, the cast
				// yields null and the next line throws a NullReferenceException. An entry of any
				// other type throws an InvalidCastException here. HttpContext.Current and its
				// Session must both be non-null, so this only works on a thread serving a request
				// with session state.
				ISessionManager oSessionManager = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);
				// One executor instance is obtained per call, and all the branch setup below is
				// applied to it in call order. Each branch begins with SetExecutionContext naming
				// its service before any segment or item is declared, so the order of the three
				// kinds of call matters.
				IServiceExecutor lServiceExecutor = oSessionManager.GetServiceExecutor();
				// Each test lowercases the caller's name again, and every literal is lowercase.
				// Matching is therefore case-insensitive under the current culture's casing rules:
				// "EI_CPRA_SRV_TGJWS" also lands here. The tests run in order and each matched
				// branch ends in a return, so at most one branch runs per call.
				if (sServiceName.ToLower() == "ei_cpra_srv_tgjws")
				{
					// State name for this service, later handed to ProcessState if the run
					// succeeds.
					sStateName = "empincsecotuijb";
					// Every branch opens with this four-argument pattern: the lowercase
					// "hrmsempin", the service name, "empincrtseco" and the screen name. Only the
					// second argument changes between branches. Copy it exactly when adding a
					// service, since the segments and items that follow are registered against the
					// context set here.
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_cpra_srv_tgjws", "empincrtseco","empinsecomosecas1m");

					// Each segment whose name ends in _cbsg is declared with "1", true,
					// FlowAttribute.Output, true and carries two items for one combo. The code
					// item maps to an h-prefixed fifth argument, the text item to the plain one.
					// Here hrgradecode1 maps to cilbocombograde/hcilbocombograde and
					// hrgradeshdesc2 to cilbocombograde/cilbocombograde.
					lServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "cilbocombograde");

					// Same combo shape as the previous segment, for the grade-set pair.
					// hrgradesetcode takes the h-prefixed hcilbocombogradeset name, and
					// hrgradesetshdesc2 takes the plain cilbocombogradeset name.
					lServiceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "cilbocombogradeset");

					// hsg is declared with "2", false, Both, false in most branches;
					// ei_esra_srv_clws and ei_esra_srv_inws declare it with FlowAttribute.Input.
					// SetServiceDataSource takes no segment name, so every item from here down to
					// the next SetSegmentContext call belongs to hsg. A new item must be placed
					// under the right segment call.
					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboeeoclass", "hcilboeeoclass");
					// The cilboasseffromdate pair is bound here under the item name
					// hrassgnefffrom. Several later branches bind the same pair as
					// hreffectivefrom. The screen names are shared across services while the
					// service-side item name varies.
					lServiceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Both, "empinsecomosecas1m", "cilboflsa", "hcilboflsa");
					// hrgradecode1 and hrgradesetcode were already bound under their combo
					// segments above with FlowAttribute.Output. They are bound again here under
					// hsg with Both, to the same name pairs. Each registration belongs to a
					// different segment, so both sets of lines are needed to keep this branch's
					// item lists as they are.
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					// hrhdnouid and, further down, hrouid1 both map to hdnouid/hdnouid. Two
					// service items therefore share one screen name in this branch.
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					// hrjobcd2 and hrjobcd3 both map to cilbojobcode/cilbojobcode, both with Both.
					// The branch binds one screen name under two item names, and ei_epra_srv_ejbws
					// keeps the same pair but flags hrjobcd3 Input.
					lServiceExecutor.SetServiceDataSource("hrjobcd2", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					lServiceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					lServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobclassification", "hcilbojobclassification");
					lServiceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdescription", "cilbojobdescription");
					lServiceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobfamilydesc", "cilbojobfamilydesc");
					lServiceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobleveldesc", "cilbojobleveldesc");
					lServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdesc", "cilbojobdesc");
					lServiceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements");
					lServiceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedchkrequired", "cilbomedchkrequired");
					lServiceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Both, "empinsecomosecas1m", "cilbomobility", "cilbomobility");
					lServiceExecutor.SetServiceDataSource("hrouid1", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Both, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					// hrposncd is the only Input item in this hsg list; every other item here is
					// Both. The same item is Input in ei_epra_srv_ejbws, ei_epra_srv_ueuws and
					// ei_epra_srv_ugsws, but Both in ei_epra_srv_epows and ei_epra_srv_gpdws.
					lServiceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Input, "empinsecomosecas1m", "cilbopositioncode", "cilbopositioncode");
					lServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Both, "empinsecomosecas1m", "cilbosalariedhourly", "hcilbosalariedhourly");
					// hrsetno takes the cilbocombounit/hcilbocombounit pair. Other branches bind
					// that same pair to hrratedfreqcd or hrstdhourscode, and ei_esra_srv_inws
					// splits it between hrcostcentercd1 and hrstdhourscode.
					lServiceExecutor.SetServiceDataSource("hrsetno", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombounit", "hcilbocombounit");
					// Only a few items take a sixth argument: hrshours "THREEDOTTW", hrfte
					// "TWODOTTWO", and itk_numeric_01 to itk_numeric_04 ITKPR_1 to ITKPR_4. The
					// value is passed unchanged to the executor. When copying one of these lines
					// into another branch, keep the sixth argument with it.
					lServiceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Both, "empinsecomosecas1m", "cilbohrs", "cilbohrs", "THREEDOTTW");
					lServiceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Both, "empinsecomosecas1m", "cilbosiccode", "cilbosiccode");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");
					lServiceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Both, "empinsecomosecas1m", "cilbotipped", "cilbotipped");
					lServiceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkerscompcode", "cilboworkerscompcode");
					lServiceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexp", "cilboworkexp");
					lServiceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkingcondition", "hcilboworkingcondition");
					lServiceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexpunitcombo", "hcilboworkexpunitcombo");

					// le__hdrseg is declared with "3", false, Both, false and carries the same
					// fourteen itk_ items in every one of the eighteen branches. These are two
					// dates, two date-times, one long text, four numerics and five texts, each
					// mapped to names equal to the item name. Adding or renaming one means editing
					// all eighteen copies.
					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					// The four numeric items differ from the other itk_ lines only by their sixth
					// argument, whose suffix follows the item number: itk_numeric_01 takes
					// ITKPR_1, up to itk_numeric_04 with ITKPR_4.
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					// plf_state_segment is declared with "1", false, Both, false and binds the
					// single item hdnrt_stcontrol to hdnhdnrt_stcontrol. That is the same screen
					// name whose current value ProcessState receives after the run. Every branch
					// except ei_esra_srv_inws declares this segment.
					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					// Runs the service with everything registered above, so all context, segment
					// and item calls must come before this line. The bool returned here becomes
					// the method's return value.
					bServiceExecuted = lServiceExecutor.ExecuteService();
					// Read whether or not the run succeeded, but used only in the success path
					// just below.
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					// On false, ProcessState is skipped and false goes back to the caller without
					// an exception or message.
					if (bServiceExecuted == true)
					{
						// Passes the uppercase "HRMSEMPIN" (the execution context above used
						// lowercase), the component and screen names, and the output MTD. It also
						// passes the caller's service name in its original case, not lowercased,
						// plus this branch's state name and the current value read through
						// m_conhdnhdnrt_stcontrol.
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					// The return sits inside the try. An exception from ProcessState prevents it
					// and goes to the catch, so a successful run can still surface to the caller
					// as an exception.
					return bServiceExecuted;
				}
				// ei_epra_srv_edews declares no combo segments, only hsg, le__hdrseg and
				// plf_state_segment. Every one of its ten hsg items is Both.
				if (sServiceName.ToLower() == "ei_epra_srv_edews")
				{
					// State name paired with ei_epra_srv_edews for ProcessState.
					sStateName = "empincsecotuidp";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_epra_srv_edews", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					// The hsg list covers the cost center and department code/description items,
					// effective-from date and time, date and time formats, hdnouid and the
					// employment unit. Each cost center and department item maps to identical
					// fourth and fifth names.
					lServiceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Both, "empinsecomosecas1m", "cilbocostcentercode", "cilbocostcentercode");
					lServiceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Both, "empinsecomosecas1m", "cilbocostcenterdesc", "cilbocostcenterdesc");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.Both, "empinsecomosecas1m", "cilbodepartmentcode", "cilbodepartmentcode");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbodepartmentdesc", "cilbodepartmentdesc");
					// Same cilboasseffromdate pair that the first branch binds as hrassgnefffrom,
					// here under the item name hreffectivefrom.
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					// hrouinstance1 uses the cilboemploymentunit/hcilboemploymentunit pair. The
					// h-prefixed fifth name matches the form combo code items use elsewhere.
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Both, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Binds the same grade and grade-set combos as ei_cpra_srv_tgjws and a similar hsg
				// list, but the flags differ. hrdateformat, hreffectivefrom, hrefffromtime,
				// hrhdnouid, hrjobcd3, hrouinstance1, hrposncd and hrtimefmt are Input here, where
				// the first branch makes all but hrposncd Both. The two lists are separate literal
				// copies, so a change to one is not reflected in the other.
				if (sServiceName.ToLower() == "ei_epra_srv_ejbws")
				{
					// State name paired with ei_epra_srv_ejbws.
					sStateName = "empincsecottejd";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_epra_srv_ejbws", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "cilbocombograde");

					lServiceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "cilbocombogradeset");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboeeoclass", "hcilboeeoclass");
					// First of the Input items in this list. Compare with the same item's Both
					// flag in ei_cpra_srv_tgjws before changing either flag.
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Input, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					// Effective-from date is named hreffectivefrom here, not hrassgnefffrom as in
					// the first branch, although both map to cilboasseffromdate.
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Input, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Input, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Both, "empinsecomosecas1m", "cilboflsa", "hcilboflsa");
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Input, "empinsecomosecas1m", "hdnouid", "hdnouid");
					// hrjobcd2 stays Both while hrjobcd3, bound just below to the same
					// cilbojobcode pair, is Input.
					lServiceExecutor.SetServiceDataSource("hrjobcd2", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					lServiceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Input, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					lServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobclassification", "hcilbojobclassification");
					lServiceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdescription", "cilbojobdescription");
					lServiceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobfamilydesc", "cilbojobfamilydesc");
					lServiceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobleveldesc", "cilbojobleveldesc");
					lServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdesc", "cilbojobdesc");
					lServiceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements");
					lServiceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedchkrequired", "cilbomedchkrequired");
					lServiceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Both, "empinsecomosecas1m", "cilbomobility", "cilbomobility");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Input, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Input, "empinsecomosecas1m", "cilbopositioncode", "cilbopositioncode");
					// hrratedfreqcd takes the cilbocombounit pair that the first branch gives to
					// hrsetno. Neither hrsetno nor hrouid1 is bound in this branch.
					lServiceExecutor.SetServiceDataSource("hrratedfreqcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombounit", "hcilbocombounit");
					lServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Both, "empinsecomosecas1m", "cilbosalariedhourly", "hcilbosalariedhourly");
					lServiceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Both, "empinsecomosecas1m", "cilbohrs", "cilbohrs", "THREEDOTTW");
					lServiceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Both, "empinsecomosecas1m", "cilbosiccode", "cilbosiccode");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Input, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");
					lServiceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Both, "empinsecomosecas1m", "cilbotipped", "cilbotipped");
					lServiceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkerscompcode", "cilboworkerscompcode");
					lServiceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexp", "cilboworkexp");
					lServiceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkingcondition", "hcilboworkingcondition");
					lServiceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexpunitcombo", "hcilboworkexpunitcombo");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// ei_epra_srv_epows declares five combo segments (cbbu, cbgd, cbgs, cbhs and cbwc)
				// before a long hsg list. ei_epra_srv_gpdws repeats the same structure, adding
				// hremployeecode and changing a few flags.
				if (sServiceName.ToLower() == "ei_epra_srv_epows")
				{
					// State name paired with ei_epra_srv_epows.
					sStateName = "empincsecotgpsn";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_epra_srv_epows", "empincrtseco","empinsecomosecas1m");

					// Business-unit combo: buid goes to hcilbobusinessunit and hrbusinessunitdesc
					// to cilbobusinessunit, both with the shared cilbobusinessunit fourth name.
					lServiceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("buid", FlowAttribute.Output, "empinsecomosecas1m", "cilbobusinessunit", "hcilbobusinessunit");
					lServiceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Output, "empinsecomosecas1m", "cilbobusinessunit", "cilbobusinessunit");

					lServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "cilbocombograde");

					lServiceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "cilbocombogradeset");

					// Hierarchy combo: hrhierarchycd takes the h-prefixed hcilbohierarchyshortdesc
					// name, and hrhierarchyshdesc takes the plain one.
					lServiceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.Output, "empinsecomosecas1m", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc");
					lServiceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Output, "empinsecomosecas1m", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc");

					// In this branch cbwc_cbsg carries the workplace pair. In ei_esra_srv_inws a
					// segment with this same name carries the working-condition items, and
					// workplace sits under cbwp_cbsg.
					lServiceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkplace", "cilboworkplace");
					lServiceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkplace", "hcilboworkplace");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					// buid is bound a second time under hsg with Both, in addition to its Output
					// binding in cbbu_cbsg.
					lServiceExecutor.SetServiceDataSource("buid", FlowAttribute.Both, "empinsecomosecas1m", "cilbobusinessunit", "hcilbobusinessunit");
					lServiceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboeeoclass", "hcilboeeoclass");
					// hrassgnno2, hrdeptshdesc3, hrjobtitle2, hrsupervisor2 and hrsupervisorname
					// map to the cilbosupr* names. The same group recurs in ei_epra_srv_esaws,
					// ei_epra_srv_espws and ei_epra_srv_gpdws.
					lServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprassgnno", "cilbosuprassgnno");
					lServiceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Both, "empinsecomosecas1m", "cilbocostcentercode", "cilbocostcentercode");
					lServiceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Both, "empinsecomosecas1m", "cilbocostcenterdesc", "cilbocostcenterdesc");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.Both, "empinsecomosecas1m", "cilbodepartmentcode", "cilbodepartmentcode");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbodepartmentdesc", "cilbodepartmentdesc");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprdepartment", "cilbosuprdepartment");
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					// hreffectiveto and hrefftotime are Input, while their from-date and from-time
					// counterparts in this list are Both.
					lServiceExecutor.SetServiceDataSource("hreffectiveto", FlowAttribute.Input, "empinsecomosecas1m", "cilboasseftodate", "cilboasseftodate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hrefftotime", FlowAttribute.Input, "empinsecomosecas1m", "cilboeftotime", "cilboeftotime");
					lServiceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Both, "empinsecomosecas1m", "cilboflsa", "hcilboflsa");
					// hrfte carries the sixth argument "TWODOTTWO". It appears with that value in
					// every branch that binds it.
					lServiceExecutor.SetServiceDataSource("hrfte", FlowAttribute.Both, "empinsecomosecas1m", "cilbofte", "cilbofte", "TWODOTTWO");
					lServiceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Both, "empinsecomosecas1m", "cilbofullparttime", "hcilbofullparttime");
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					lServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobclassification", "hcilbojobclassification");
					lServiceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdescription", "cilbojobdescription");
					lServiceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobfamilydesc", "cilbojobfamilydesc");
					lServiceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobleveldesc", "cilbojobleveldesc");
					lServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdesc", "cilbojobdesc");
					lServiceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprjob", "cilbosuprjob");
					lServiceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements");
					lServiceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedchkrequired", "cilbomedchkrequired");
					lServiceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Both, "empinsecomosecas1m", "cilbomobility", "cilbomobility");
					lServiceExecutor.SetServiceDataSource("hrouid1", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Both, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.Both, "empinsecomosecas1m", "cilbopositiondesc", "cilbopositiondesc");
					lServiceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Both, "empinsecomosecas1m", "cilbopositioncode", "cilbopositioncode");
					// hrposncode and hrposnid are Both here. The otherwise similar
					// ei_epra_srv_gpdws flags them Output.
					lServiceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.Both, "empinsecomosecas1m", "hdnposncode", "hdnposncode");
					lServiceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.Both, "empinsecomosecas1m", "hdnposnctrlid", "hdnposnctrlid");
					lServiceExecutor.SetServiceDataSource("hrratedfreqcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombounit", "hcilbocombounit");
					lServiceExecutor.SetServiceDataSource("hrregregioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboregulatoryregion", "hcilboregulatoryregion");
					lServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Both, "empinsecomosecas1m", "cilbosalariedhourly", "hcilbosalariedhourly");
					lServiceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Both, "empinsecomosecas1m", "cilbohrs", "cilbohrs", "THREEDOTTW");
					lServiceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Both, "empinsecomosecas1m", "cilbosiccode", "cilbosiccode");
					lServiceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprcode", "cilbosuprcode");
					lServiceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprname", "cilbosuprname");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");
					lServiceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Both, "empinsecomosecas1m", "cilbotipped", "cilbotipped");
					lServiceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkerscompcode", "cilboworkerscompcode");
					lServiceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexp", "cilboworkexp");
					lServiceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkingcondition", "hcilboworkingcondition");
					// hrworklocnlgdesc2 (Output) and hrworkplacecd (Both) both map to the
					// cilboworkplace names within this hsg segment, on top of their Output
					// bindings under cbwc_cbsg above.
					lServiceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkplace", "cilboworkplace");
					lServiceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkplace", "hcilboworkplace");
					lServiceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexpunitcombo", "hcilboworkexpunitcombo");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// ei_epra_srv_esaws and ei_epra_srv_espws register identical segments and items.
				// They differ only in the service name given to SetExecutionContext and in their
				// state names.
				if (sServiceName.ToLower() == "ei_epra_srv_esaws")
				{
					// State name paired with ei_epra_srv_esaws.
					sStateName = "empincsecotuisa";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_epra_srv_esaws", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					// hrassgnno and hrempcode are the only Input items in this list. The remaining
					// items, including the cilbosupr* group, are Both.
					lServiceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.Input, "empinsecomosecas1m", "cilboassignmentno", "cilboassignmentno");
					lServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprassgnno", "cilbosuprassgnno");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprdepartment", "cilbosuprdepartment");
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					// The item is named hrempcode here and in ei_epra_srv_espws, while other
					// branches bind the same cilboempcode pair as hremployeecode.
					lServiceExecutor.SetServiceDataSource("hrempcode", FlowAttribute.Input, "empinsecomosecas1m", "cilboempcode", "cilboempcode");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprjob", "cilbosuprjob");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Both, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					// hrpositiontitle2 maps to cilbosuprposition. ei_epra_srv_epows does not bind
					// this item, although it binds the rest of the cilbosupr* group.
					lServiceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprposition", "cilbosuprposition");
					lServiceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprcode", "cilbosuprcode");
					lServiceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprname", "cilbosuprname");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Same bindings as ei_epra_srv_esaws, under this service's name.
				if (sServiceName.ToLower() == "ei_epra_srv_espws")
				{
					// State name paired with ei_epra_srv_espws.
					sStateName = "empincsecotuisp";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_epra_srv_espws", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.Input, "empinsecomosecas1m", "cilboassignmentno", "cilboassignmentno");
					lServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprassgnno", "cilbosuprassgnno");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprdepartment", "cilbosuprdepartment");
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hrempcode", FlowAttribute.Input, "empinsecomosecas1m", "cilboempcode", "cilboempcode");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprjob", "cilbosuprjob");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Both, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprposition", "cilbosuprposition");
					lServiceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprcode", "cilbosuprcode");
					lServiceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprname", "cilbosuprname");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Same five combo segments and nearly the same hsg list as ei_epra_srv_epows. It
				// adds hremployeecode and makes hrposncode, hrposnid and hrsalariedhourlycd
				// Output, but it omits hrouid1.
				if (sServiceName.ToLower() == "ei_epra_srv_gpdws")
				{
					// State name paired with ei_epra_srv_gpdws.
					sStateName = "empincsecotgetp5";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_epra_srv_gpdws", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("buid", FlowAttribute.Output, "empinsecomosecas1m", "cilbobusinessunit", "hcilbobusinessunit");
					lServiceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Output, "empinsecomosecas1m", "cilbobusinessunit", "cilbobusinessunit");

					lServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "cilbocombograde");

					lServiceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "cilbocombogradeset");

					lServiceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.Output, "empinsecomosecas1m", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc");
					lServiceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Output, "empinsecomosecas1m", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc");

					lServiceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkplace", "cilboworkplace");
					lServiceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkplace", "hcilboworkplace");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("buid", FlowAttribute.Both, "empinsecomosecas1m", "cilbobusinessunit", "hcilbobusinessunit");
					lServiceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboeeoclass", "hcilboeeoclass");
					lServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprassgnno", "cilbosuprassgnno");
					lServiceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Both, "empinsecomosecas1m", "cilbocostcentercode", "cilbocostcentercode");
					lServiceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Both, "empinsecomosecas1m", "cilbocostcenterdesc", "cilbocostcenterdesc");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.Both, "empinsecomosecas1m", "cilbodepartmentcode", "cilbodepartmentcode");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbodepartmentdesc", "cilbodepartmentdesc");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprdepartment", "cilbosuprdepartment");
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hreffectiveto", FlowAttribute.Input, "empinsecomosecas1m", "cilboasseftodate", "cilboasseftodate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					// hremployeecode is Both on cilboempcode. ei_epra_srv_epows has no
					// employee-code item.
					lServiceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.Both, "empinsecomosecas1m", "cilboempcode", "cilboempcode");
					lServiceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Both, "empinsecomosecas1m", "cilboflsa", "hcilboflsa");
					lServiceExecutor.SetServiceDataSource("hrfte", FlowAttribute.Both, "empinsecomosecas1m", "cilbofte", "cilbofte", "TWODOTTWO");
					lServiceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Both, "empinsecomosecas1m", "cilbofullparttime", "hcilbofullparttime");
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					lServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobclassification", "hcilbojobclassification");
					lServiceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdescription", "cilbojobdescription");
					lServiceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobfamilydesc", "cilbojobfamilydesc");
					lServiceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobleveldesc", "cilbojobleveldesc");
					lServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdesc", "cilbojobdesc");
					lServiceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprjob", "cilbosuprjob");
					lServiceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements");
					lServiceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedchkrequired", "cilbomedchkrequired");
					lServiceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Both, "empinsecomosecas1m", "cilbomobility", "cilbomobility");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Both, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.Both, "empinsecomosecas1m", "cilbopositiondesc", "cilbopositiondesc");
					lServiceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Both, "empinsecomosecas1m", "cilbopositioncode", "cilbopositioncode");
					// hrposncode and hrposnid are Output here, mapped to hdnposncode and
					// hdnposnctrlid.
					lServiceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.Output, "empinsecomosecas1m", "hdnposncode", "hdnposncode");
					lServiceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.Output, "empinsecomosecas1m", "hdnposnctrlid", "hdnposnctrlid");
					lServiceExecutor.SetServiceDataSource("hrratedfreqcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombounit", "hcilbocombounit");
					lServiceExecutor.SetServiceDataSource("hrregregioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboregulatoryregion", "hcilboregulatoryregion");
					// hrsalariedhourlycd is Output in this hsg list; every other hsg list that
					// binds it uses Both.
					lServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Output, "empinsecomosecas1m", "cilbosalariedhourly", "hcilbosalariedhourly");
					lServiceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Both, "empinsecomosecas1m", "cilbohrs", "cilbohrs", "THREEDOTTW");
					lServiceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Both, "empinsecomosecas1m", "cilbosiccode", "cilbosiccode");
					lServiceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprcode", "cilbosuprcode");
					lServiceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprname", "cilbosuprname");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");
					lServiceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Both, "empinsecomosecas1m", "cilbotipped", "cilbotipped");
					lServiceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkerscompcode", "cilboworkerscompcode");
					lServiceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexp", "cilboworkexp");
					lServiceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkingcondition", "hcilboworkingcondition");
					lServiceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkplace", "cilboworkplace");
					lServiceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkplace", "hcilboworkplace");
					lServiceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexpunitcombo", "hcilboworkexpunitcombo");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Declares four combo segments (business unit, grade, grade set and hierarchy) and
				// a cbwp_cbsg workplace combo. It also declares two "2"-level segments: cbhsg,
				// with mostly Input items, and hsg, with mostly Both items.
				if (sServiceName.ToLower() == "ei_epra_srv_ueuws")
				{
					// State name paired with ei_epra_srv_ueuws.
					sStateName = "empincsecotget5";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_epra_srv_ueuws", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("buid", FlowAttribute.Output, "empinsecomosecas1m", "cilbobusinessunit", "hcilbobusinessunit");
					lServiceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Output, "empinsecomosecas1m", "cilbobusinessunit", "cilbobusinessunit");

					lServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "cilbocombograde");

					lServiceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "cilbocombogradeset");

					lServiceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.Output, "empinsecomosecas1m", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc");
					lServiceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Output, "empinsecomosecas1m", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc");

					// cbhsg takes the same arguments as hsg. Under it, buid, hrgradecode1,
					// hrgradesetcode and hrworkplacecd are Both. The date, time, format, hdnouid
					// and employment-unit items are Input.
					lServiceExecutor.SetSegmentContext("cbhsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("buid", FlowAttribute.Both, "empinsecomosecas1m", "cilbobusinessunit", "hcilbobusinessunit");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Input, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Input, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hreffectiveto", FlowAttribute.Input, "empinsecomosecas1m", "cilboasseftodate", "cilboasseftodate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Input, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hrefftotime", FlowAttribute.Input, "empinsecomosecas1m", "cilboeftotime", "cilboeftotime");
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Input, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Input, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Input, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");
					// hrworkplacecd is registered here under cbhsg (Both) and again just below
					// under cbwp_cbsg (Output), with the same names each time.
					lServiceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkplace", "hcilboworkplace");

					// The workplace combo here is cbwp_cbsg; ei_epra_srv_epows and
					// ei_epra_srv_gpdws use cbwc_cbsg for the same pair.
					lServiceExecutor.SetSegmentContext("cbwp_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkplace", "cilboworkplace");
					lServiceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkplace", "hcilboworkplace");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					// Effective-to date and time are Both under hsg, though the same items are
					// Input under cbhsg above.
					lServiceExecutor.SetServiceDataSource("hreffectiveto", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseftodate", "cilboasseftodate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hrefftotime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeftotime", "cilboeftotime");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					// hrouid1 maps to hdnouid with hemporgunitid as the fifth name, unlike the
					// hdnouid/hdnouid pair that ei_cpra_srv_tgjws and ei_epra_srv_epows use for
					// it.
					lServiceExecutor.SetServiceDataSource("hrouid1", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hemporgunitid");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Both, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					// hrposncd is the only Input item in this hsg list.
					lServiceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Input, "empinsecomosecas1m", "cilbopositioncode", "cilbopositioncode");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Declares only the grade combo plus cbhsg and hsg. The two "2"-level segments are
				// almost entirely Input and share the same date, time, format, job code,
				// employment unit and position items.
				if (sServiceName.ToLower() == "ei_epra_srv_ugsws")
				{
					// State name paired with ei_epra_srv_ugsws.
					sStateName = "empincsecotuigr";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_epra_srv_ugsws", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "cilbocombograde");

					lServiceExecutor.SetSegmentContext("cbhsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Input, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Input, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Input, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					// hrgradecode1 is the one Both item under cbhsg. The hsg list below has
					// hrgradesetcode in its place, flagged Input.
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Input, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Input, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Input, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Input, "empinsecomosecas1m", "cilbopositioncode", "cilbopositioncode");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Input, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");

					// Every item in this hsg list is Input, although the segment itself is
					// declared with Both.
					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Input, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Input, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Input, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Input, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Input, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Input, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Input, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Input, "empinsecomosecas1m", "cilbopositioncode", "cilbopositioncode");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Input, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Binds the group combo (cbgu_cbsg) and two small segments. cbhsg holds hrgroupcd
				// as Both and hrtext255 and hrunionaffiliationcd as Input; hsg holds four Both
				// items.
				if (sServiceName.ToLower() == "ei_epra_srv_uuaws")
				{
					// State name paired with ei_epra_srv_uuaws.
					sStateName = "empincsecotaffl";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_epra_srv_uuaws", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("cbgu_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgroup", FlowAttribute.Output, "empinsecomosecas1m", "cilbogroup", "cilbogroup");
					lServiceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.Output, "empinsecomosecas1m", "cilbogroup", "hcilbogroup");

					lServiceExecutor.SetSegmentContext("cbhsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbogroup", "hcilbogroup");
					// hrtext255 maps to hdntextcontrol1. That screen name is also used by
					// hrhdntext1 and hrempinfoouid in ei_esra_srv_fews.
					lServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.Input, "empinsecomosecas1m", "hdntextcontrol1", "hdntextcontrol1");
					lServiceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Input, "empinsecomosecas1m", "cilbounionaffl", "hcilbounionaffl");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Both, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					// hrtext255 and hrunionaffiliationcd are Both here, while the same items under
					// cbhsg above are Input.
					lServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.Both, "empinsecomosecas1m", "hdntextcontrol1", "hdntextcontrol1");
					lServiceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbounionaffl", "hcilbounionaffl");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// The hsg segment is declared Input and every item under it is Input. There are no
				// combo segments. The shared le__hdrseg and plf_state_segment blocks keep their
				// Both flags.
				if (sServiceName.ToLower() == "ei_esra_srv_clws")
				{
					// State name paired with ei_esra_srv_clws.
					sStateName = "empincsecotdel3";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_esra_srv_clws", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Input, false);
					lServiceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.Input, "empinsecomosecas1m", "cilboassignmentno", "cilboassignmentno");
					// hrchkreqfordellatest reads the cilbomarkfordeletion pair. ei_esra_srv_fews
					// and ei_esra_srv_suws bind that same pair as hrreqfordeln.
					lServiceExecutor.SetServiceDataSource("hrchkreqfordellatest", FlowAttribute.Input, "empinsecomosecas1m", "cilbomarkfordeletion", "cilbomarkfordeletion");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Input, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Input, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Input, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.Input, "empinsecomosecas1m", "cilboempcode", "cilboempcode");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Input, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Input, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Input, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Binds the largest hsg list in this method, 81 items under one segment, with no
				// combo segments. On success it calls ProcessState with the fixed state name
				// "tskstdscreeninit".
				if (sServiceName.ToLower() == "ei_esra_srv_fews")
				{
					// State name paired with ei_esra_srv_fews. The ProcessState call in this
					// branch uses a literal state name instead.
					sStateName = "empincsecofpage";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_esra_srv_fews", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("buid", FlowAttribute.Both, "empinsecomosecas1m", "cilbobusinessunit", "hcilbobusinessunit");
					lServiceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboeeoclass", "hcilboeeoclass");
					lServiceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hrassgneffto", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseftodate", "cilboasseftodate");
					lServiceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.Both, "empinsecomosecas1m", "cilboassignmentno", "cilboassignmentno");
					lServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprassgnno", "cilbosuprassgnno");
					lServiceExecutor.SetServiceDataSource("hrassgntypecd", FlowAttribute.Both, "empinsecomosecas1m", "cilboasstyp", "hcilboasstyp");
					// hrbenefitinfo, hrclsreportto, hrhierarchypoint1, hrjobattributes and
					// hrorgattributes map to the hdnclusterheading* names, each with identical
					// fourth and fifth names.
					lServiceExecutor.SetServiceDataSource("hrbenefitinfo", FlowAttribute.Both, "empinsecomosecas1m", "hdnclusterheadingbenrelinfo", "hdnclusterheadingbenrelinfo");
					lServiceExecutor.SetServiceDataSource("hrclsreportto", FlowAttribute.Both, "empinsecomosecas1m", "hdnclusterheadingreportingto", "hdnclusterheadingreportingto");
					lServiceExecutor.SetServiceDataSource("hrcomname", FlowAttribute.Both, "empinsecomosecas1m", "cilborecruitedfor", "cilborecruitedfor");
					lServiceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Both, "empinsecomosecas1m", "cilbocostcentercode", "cilbocostcentercode");
					lServiceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Both, "empinsecomosecas1m", "cilbocostcenterdesc", "cilbocostcenterdesc");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.Both, "empinsecomosecas1m", "cilbodepartmentcode", "cilbodepartmentcode");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbodepartmentdesc", "cilbodepartmentdesc");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc6", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprdepartment", "cilbosuprdepartment");
					lServiceExecutor.SetServiceDataSource("hrdesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbodescription", "cilbodescription");
					lServiceExecutor.SetServiceDataSource("hrdoj", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateofjoining", "cilbodateofjoining");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hrefftotime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeftotime", "cilboeftotime");
					// hrempinfoouid is Output, with hdntextcontrol1 as the fourth name and
					// hemporgunitid as the fifth. hrhdntext1 below is Both on
					// hdntextcontrol1/hdntextcontrol1, so that screen name appears under two
					// items. ei_esra_srv_suws makes hrempinfoouid Both.
					lServiceExecutor.SetServiceDataSource("hrempinfoouid", FlowAttribute.Output, "empinsecomosecas1m", "hdntextcontrol1", "hemporgunitid");
					lServiceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.Both, "empinsecomosecas1m", "cilboempcode", "cilboempcode");
					lServiceExecutor.SetServiceDataSource("hremployeename", FlowAttribute.Both, "empinsecomosecas1m", "cilboempname", "cilboempname");
					lServiceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Both, "empinsecomosecas1m", "cilboflsa", "hcilboflsa");
					lServiceExecutor.SetServiceDataSource("hrflsaexempt", FlowAttribute.Both, "empinsecomosecas1m", "cilbolabelflsa", "cilbolabelflsa");
					lServiceExecutor.SetServiceDataSource("hrfte", FlowAttribute.Both, "empinsecomosecas1m", "cilbofte", "cilbofte", "TWODOTTWO");
					lServiceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Both, "empinsecomosecas1m", "cilbofullparttime", "hcilbofullparttime");
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbogroup", "hcilbogroup");
					// hrguid maps to hdnguid and is bound only in this branch.
					lServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.Both, "empinsecomosecas1m", "hdnguid", "hdnguid");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					// hrhdntext1 and hrhdntext2 map to hdntextcontrol1 and hdntextcontrol2.
					// ei_esra_srv_suws binds neither item.
					lServiceExecutor.SetServiceDataSource("hrhdntext1", FlowAttribute.Both, "empinsecomosecas1m", "hdntextcontrol1", "hdntextcontrol1");
					lServiceExecutor.SetServiceDataSource("hrhdntext2", FlowAttribute.Both, "empinsecomosecas1m", "hdntextcontrol2", "hdntextcontrol2");
					lServiceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.Both, "empinsecomosecas1m", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc");
					lServiceExecutor.SetServiceDataSource("hrhierarchypoint1", FlowAttribute.Both, "empinsecomosecas1m", "hdnclusterheadinghierarchypoint", "hdnclusterheadinghierarchypoint");
					lServiceExecutor.SetServiceDataSource("hrhierarchyshdesc1", FlowAttribute.Both, "empinsecomosecas1m", "hdnhiershtdesc", "hdnhiershtdesc");
					lServiceExecutor.SetServiceDataSource("hrhierchain1", FlowAttribute.Both, "empinsecomosecas1m", "cilbohierarchychaincode", "cilbohierarchychaincode");
					lServiceExecutor.SetServiceDataSource("hrhierchaindesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbohierarchychaindesc", "cilbohierarchychaindesc");
					lServiceExecutor.SetServiceDataSource("hrjobattributes", FlowAttribute.Both, "empinsecomosecas1m", "hdnclusterheadingjobattributes", "hdnclusterheadingjobattributes");
					lServiceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					lServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobclassification", "hcilbojobclassification");
					lServiceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdescription", "cilbojobdescription");
					lServiceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobfamilydesc", "cilbojobfamilydesc");
					lServiceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobleveldesc", "cilbojobleveldesc");
					lServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdesc", "cilbojobdesc");
					lServiceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprjob", "cilbosuprjob");
					lServiceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements");
					lServiceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedchkrequired", "cilbomedchkrequired");
					lServiceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Both, "empinsecomosecas1m", "cilbomobility", "cilbomobility");
					lServiceExecutor.SetServiceDataSource("hrnotes", FlowAttribute.Both, "empinsecomosecas1m", "cilbocomments", "cilbocomments");
					lServiceExecutor.SetServiceDataSource("hrorgattributes", FlowAttribute.Both, "empinsecomosecas1m", "hdnclusterheadingorgnattributes", "hdnclusterheadingorgnattributes");
					// hrouid, Output to hdnuntou, appears only in this branch. It is distinct from
					// hrouid1 and hrhdnouid, which map to hdnouid.
					lServiceExecutor.SetServiceDataSource("hrouid", FlowAttribute.Output, "empinsecomosecas1m", "hdnuntou", "hdnuntou");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Both, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.Both, "empinsecomosecas1m", "cilbopositiondesc", "cilbopositiondesc");
					lServiceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprposition", "cilbosuprposition");
					lServiceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Both, "empinsecomosecas1m", "cilbopositioncode", "cilbopositioncode");
					lServiceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.Both, "empinsecomosecas1m", "hdnposncode", "hdnposncode");
					lServiceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.Both, "empinsecomosecas1m", "hdnposnctrlid", "hdnposnctrlid");
					lServiceExecutor.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.Both, "empinsecomosecas1m", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn");
					lServiceExecutor.SetServiceDataSource("hrregregioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboregulatoryregion", "hcilboregulatoryregion");
					lServiceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.Both, "empinsecomosecas1m", "cilborejreason", "cilborejreason");
					// hrreqfordeln is Both on cilbomarkfordeletion, the pair that ei_esra_srv_clws
					// sends as the Input item hrchkreqfordellatest.
					lServiceExecutor.SetServiceDataSource("hrreqfordeln", FlowAttribute.Both, "empinsecomosecas1m", "cilbomarkfordeletion", "cilbomarkfordeletion");
					lServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Both, "empinsecomosecas1m", "cilbosalariedhourly", "hcilbosalariedhourly");
					lServiceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Both, "empinsecomosecas1m", "cilbohrs", "cilbohrs", "THREEDOTTW");
					lServiceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Both, "empinsecomosecas1m", "cilbosiccode", "cilbosiccode");
					lServiceExecutor.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.Both, "empinsecomosecas1m", "cilbolabelsiccode", "cilbolabelsiccode");
					// hrstdhourscode takes the cilbocombounit/hcilbocombounit pair, as in
					// ei_esra_srv_suws.
					lServiceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombounit", "hcilbocombounit");
					lServiceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprcode", "cilbosuprcode");
					lServiceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprname", "cilbosuprname");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");
					lServiceExecutor.SetServiceDataSource("hrtimeofjoin", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeofjoining", "cilbotimeofjoining");
					// hrtimestamp maps to hdntimestamp and is Both. It is bound only here and in
					// ei_esra_srv_suws.
					lServiceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.Both, "empinsecomosecas1m", "hdntimestamp", "hdntimestamp");
					lServiceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Both, "empinsecomosecas1m", "cilbotipped", "cilbotipped");
					lServiceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.Both, "empinsecomosecas1m", "cilboauthstatus", "cilboauthstatus");
					lServiceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbounionaffl", "hcilbounionaffl");
					lServiceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkerscompcode", "cilboworkerscompcode");
					lServiceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexp", "cilboworkexp");
					lServiceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkingcondition", "hcilboworkingcondition");
					lServiceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkplace", "hcilboworkplace");
					lServiceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexpunitcombo", "hcilboworkexpunitcombo");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						// Passes "tskstdscreeninit" as the state name. Every other argument
						// follows the same pattern as the other branches.
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Declares nineteen combo segments, each pairing a code item on an h-prefixed name
				// with a text item on the plain name, followed by a short Input hsg. It does not
				// register hdnrt_stcontrol under plf_state_segment, but its ProcessState call
				// still reads the current hdnhdnrt_stcontrol value.
				if (sServiceName.ToLower() == "ei_esra_srv_inws")
				{
					// State name paired with ei_esra_srv_inws. The ProcessState call in this
					// branch uses a literal state name instead.
					sStateName = "empincsecoipcom";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_esra_srv_inws", "empincrtseco","empinsecomosecas1m");

					// Assignment-type combo: hrassgntype maps to cilboasstyp and hrassgntypecd to
					// hcilboasstyp. These are the same names ei_esra_srv_fews and ei_esra_srv_suws
					// bind hrassgntypecd to under hsg.
					lServiceExecutor.SetSegmentContext("cbat_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrassgntype", FlowAttribute.Output, "empinsecomosecas1m", "cilboasstyp", "cilboasstyp");
					lServiceExecutor.SetServiceDataSource("hrassgntypecd", FlowAttribute.Output, "empinsecomosecas1m", "cilboasstyp", "hcilboasstyp");

					lServiceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("buid", FlowAttribute.Output, "empinsecomosecas1m", "cilbobusinessunit", "hcilbobusinessunit");
					lServiceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Output, "empinsecomosecas1m", "cilbobusinessunit", "cilbobusinessunit");

					lServiceExecutor.SetSegmentContext("cbec_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Output, "empinsecomosecas1m", "cilboeeoclass", "hcilboeeoclass");
					lServiceExecutor.SetServiceDataSource("hreeoclassdesc", FlowAttribute.Output, "empinsecomosecas1m", "cilboeeoclass", "cilboeeoclass");

					// hrouinstance1 takes the cilboemploymentunit/hcilboemploymentunit pair here
					// as an Output combo code. Other branches bind the same item and pair under
					// hsg.
					lServiceExecutor.SetSegmentContext("cbeu_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.Output, "empinsecomosecas1m", "cilboemploymentunit", "cilboemploymentunit");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Output, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");

					lServiceExecutor.SetSegmentContext("cbfp_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Output, "empinsecomosecas1m", "cilbofullparttime", "hcilbofullparttime");
					lServiceExecutor.SetServiceDataSource("hrfullparttimedesc", FlowAttribute.Output, "empinsecomosecas1m", "cilbofullparttime", "cilbofullparttime");

					lServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombograde", "cilbocombograde");

					lServiceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombogradeset", "cilbocombogradeset");

					lServiceExecutor.SetSegmentContext("cbgu_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrgroup", FlowAttribute.Output, "empinsecomosecas1m", "cilbogroup", "cilbogroup");
					lServiceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.Output, "empinsecomosecas1m", "cilbogroup", "hcilbogroup");

					lServiceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.Output, "empinsecomosecas1m", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc");
					lServiceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Output, "empinsecomosecas1m", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc");

					lServiceExecutor.SetSegmentContext("cbjc_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrjobclassification", FlowAttribute.Output, "empinsecomosecas1m", "cilbojobclassification", "cilbojobclassification");
					lServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Output, "empinsecomosecas1m", "cilbojobclassification", "hcilbojobclassification");

					lServiceExecutor.SetSegmentContext("cbra_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrreasonassgnchange", FlowAttribute.Output, "empinsecomosecas1m", "cilboreasonchangeinassgn", "cilboreasonchangeinassgn");
					lServiceExecutor.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.Output, "empinsecomosecas1m", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn");

					lServiceExecutor.SetSegmentContext("cbrr_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrregregioncd", FlowAttribute.Output, "empinsecomosecas1m", "cilboregulatoryregion", "hcilboregulatoryregion");
					lServiceExecutor.SetServiceDataSource("hrregregiondesc", FlowAttribute.Output, "empinsecomosecas1m", "cilboregulatoryregion", "cilboregulatoryregion");

					lServiceExecutor.SetSegmentContext("cbsh_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrsalariedhourly", FlowAttribute.Output, "empinsecomosecas1m", "cilbosalariedhourly", "cilbosalariedhourly");
					lServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Output, "empinsecomosecas1m", "cilbosalariedhourly", "hcilbosalariedhourly");

					lServiceExecutor.SetSegmentContext("cbua_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrunionaffiliation", FlowAttribute.Output, "empinsecomosecas1m", "cilbounionaffl", "cilbounionaffl");
					lServiceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Output, "empinsecomosecas1m", "cilbounionaffl", "hcilbounionaffl");

					// cbun_cbsg binds hrcostcentercd1 to the plain cilbocombounit name and
					// hrstdhourscode to the h-prefixed one. The pair is the one other branches use
					// for hrsetno or hrratedfreqcd.
					lServiceExecutor.SetSegmentContext("cbun_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrcostcentercd1", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombounit", "cilbocombounit");
					lServiceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.Output, "empinsecomosecas1m", "cilbocombounit", "hcilbocombounit");

					// Here cbwc_cbsg carries working-condition items; the workplace pair is under
					// cbwp_cbsg below.
					lServiceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrworkingcondition", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkingcondition", "cilboworkingcondition");
					lServiceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkingcondition", "hcilboworkingcondition");

					// hrratedfreq1 and hryearcd share the cilboworkexpunitcombo pair, with
					// hryearcd on the h-prefixed name as in the hsg lists of other branches.
					lServiceExecutor.SetSegmentContext("cbwe_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrratedfreq1", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkexpunitcombo", "cilboworkexpunitcombo");
					lServiceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkexpunitcombo", "hcilboworkexpunitcombo");

					lServiceExecutor.SetSegmentContext("cbwp_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkplace", "cilboworkplace");
					lServiceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Output, "empinsecomosecas1m", "cilboworkplace", "hcilboworkplace");

					// The FLSA combo segment is named cfls_cbsg rather than following the
					// cb.._cbsg form. It still uses the same combo arguments.
					lServiceExecutor.SetSegmentContext("cfls_cbsg", "1", true, FlowAttribute.Output, true);
					lServiceExecutor.SetServiceDataSource("hrflsa", FlowAttribute.Output, "empinsecomosecas1m", "cilboflsa", "cilboflsa");
					lServiceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Output, "empinsecomosecas1m", "cilboflsa", "hcilboflsa");

					// hsg is declared with FlowAttribute.Input, as in ei_esra_srv_clws. It holds
					// five Input items: hrassgnno, hrdateformat, hremployeecode, hrhdnouid and
					// hrtimefmt.
					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Input, false);
					lServiceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.Input, "empinsecomosecas1m", "cilboassignmentno", "cilboassignmentno");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Input, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.Input, "empinsecomosecas1m", "cilboempcode", "cilboempcode");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Input, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Input, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					// Runs directly after the le__hdrseg block; no plf_state_segment is declared
					// in this branch.
					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						// Also passes the literal "tskstdscreeninit", as in ei_esra_srv_fews.
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Mirrors the hsg list of ei_esra_srv_fews, with 78 items. It makes hrempinfoouid
				// Both, adds hrpayrollerror1, and omits hrguid, hrhdntext1, hrhdntext2 and hrouid.
				// Unlike ei_esra_srv_fews, it passes its own state name to ProcessState.
				if (sServiceName.ToLower() == "ei_esra_srv_suws")
				{
					// State name paired with ei_esra_srv_suws.
					sStateName = "empincsecosinf2";
					lServiceExecutor.SetExecutionContext("hrmsempin","ei_esra_srv_suws", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("buid", FlowAttribute.Both, "empinsecomosecas1m", "cilbobusinessunit", "hcilbobusinessunit");
					lServiceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboeeoclass", "hcilboeeoclass");
					lServiceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseffromdate", "cilboasseffromdate");
					lServiceExecutor.SetServiceDataSource("hrassgneffto", FlowAttribute.Both, "empinsecomosecas1m", "cilboasseftodate", "cilboasseftodate");
					lServiceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.Both, "empinsecomosecas1m", "cilboassignmentno", "cilboassignmentno");
					lServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprassgnno", "cilbosuprassgnno");
					lServiceExecutor.SetServiceDataSource("hrassgntypecd", FlowAttribute.Both, "empinsecomosecas1m", "cilboasstyp", "hcilboasstyp");
					lServiceExecutor.SetServiceDataSource("hrbenefitinfo", FlowAttribute.Both, "empinsecomosecas1m", "hdnclusterheadingbenrelinfo", "hdnclusterheadingbenrelinfo");
					lServiceExecutor.SetServiceDataSource("hrclsreportto", FlowAttribute.Both, "empinsecomosecas1m", "hdnclusterheadingreportingto", "hdnclusterheadingreportingto");
					lServiceExecutor.SetServiceDataSource("hrcomname", FlowAttribute.Both, "empinsecomosecas1m", "cilborecruitedfor", "cilborecruitedfor");
					lServiceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Both, "empinsecomosecas1m", "cilbocostcentercode", "cilbocostcentercode");
					lServiceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Both, "empinsecomosecas1m", "cilbocostcenterdesc", "cilbocostcenterdesc");
					lServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
					lServiceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.Both, "empinsecomosecas1m", "cilbodepartmentcode", "cilbodepartmentcode");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbodepartmentdesc", "cilbodepartmentdesc");
					lServiceExecutor.SetServiceDataSource("hrdeptshdesc6", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprdepartment", "cilbosuprdepartment");
					lServiceExecutor.SetServiceDataSource("hrdesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbodescription", "cilbodescription");
					lServiceExecutor.SetServiceDataSource("hrdoj", FlowAttribute.Both, "empinsecomosecas1m", "cilbodateofjoining", "cilbodateofjoining");
					lServiceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeffromtime", "cilboeffromtime");
					lServiceExecutor.SetServiceDataSource("hrefftotime", FlowAttribute.Both, "empinsecomosecas1m", "cilboeftotime", "cilboeftotime");
					// hrempinfoouid is Both here, Output in ei_esra_srv_fews, with the same
					// hdntextcontrol1/hemporgunitid names.
					lServiceExecutor.SetServiceDataSource("hrempinfoouid", FlowAttribute.Both, "empinsecomosecas1m", "hdntextcontrol1", "hemporgunitid");
					lServiceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.Both, "empinsecomosecas1m", "cilboempcode", "cilboempcode");
					lServiceExecutor.SetServiceDataSource("hremployeename", FlowAttribute.Both, "empinsecomosecas1m", "cilboempname", "cilboempname");
					lServiceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.Both, "empinsecomosecas1m", "cilboflsa", "hcilboflsa");
					lServiceExecutor.SetServiceDataSource("hrflsaexempt", FlowAttribute.Both, "empinsecomosecas1m", "cilbolabelflsa", "cilbolabelflsa");
					lServiceExecutor.SetServiceDataSource("hrfte", FlowAttribute.Both, "empinsecomosecas1m", "cilbofte", "cilbofte", "TWODOTTWO");
					lServiceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Both, "empinsecomosecas1m", "cilbofullparttime", "hcilbofullparttime");
					lServiceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombograde", "hcilbocombograde");
					lServiceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombogradeset", "hcilbocombogradeset");
					lServiceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbogroup", "hcilbogroup");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Both, "empinsecomosecas1m", "hdnouid", "hdnouid");
					lServiceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.Both, "empinsecomosecas1m", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc");
					lServiceExecutor.SetServiceDataSource("hrhierarchypoint1", FlowAttribute.Both, "empinsecomosecas1m", "hdnclusterheadinghierarchypoint", "hdnclusterheadinghierarchypoint");
					lServiceExecutor.SetServiceDataSource("hrhierarchyshdesc1", FlowAttribute.Both, "empinsecomosecas1m", "hdnhiershtdesc", "hdnhiershtdesc");
					lServiceExecutor.SetServiceDataSource("hrhierchain1", FlowAttribute.Both, "empinsecomosecas1m", "cilbohierarchychaincode", "cilbohierarchychaincode");
					lServiceExecutor.SetServiceDataSource("hrhierchaindesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbohierarchychaindesc", "cilbohierarchychaindesc");
					lServiceExecutor.SetServiceDataSource("hrjobattributes", FlowAttribute.Both, "empinsecomosecas1m", "hdnclusterheadingjobattributes", "hdnclusterheadingjobattributes");
					lServiceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					lServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobclassification", "hcilbojobclassification");
					lServiceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdescription", "cilbojobdescription");
					lServiceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobfamilydesc", "cilbojobfamilydesc");
					lServiceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobleveldesc", "cilbojobleveldesc");
					lServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.Both, "empinsecomosecas1m", "cilbojobdesc", "cilbojobdesc");
					lServiceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprjob", "cilbosuprjob");
					lServiceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements");
					lServiceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Both, "empinsecomosecas1m", "cilbomedchkrequired", "cilbomedchkrequired");
					lServiceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.Both, "empinsecomosecas1m", "cilbomobility", "cilbomobility");
					lServiceExecutor.SetServiceDataSource("hrnotes", FlowAttribute.Both, "empinsecomosecas1m", "cilbocomments", "cilbocomments");
					lServiceExecutor.SetServiceDataSource("hrorgattributes", FlowAttribute.Both, "empinsecomosecas1m", "hdnclusterheadingorgnattributes", "hdnclusterheadingorgnattributes");
					lServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.Both, "empinsecomosecas1m", "cilboemploymentunit", "hcilboemploymentunit");
					// hrpayrollerror1 maps to cilbogrdpysetmapgt and is bound only in this branch.
					lServiceExecutor.SetServiceDataSource("hrpayrollerror1", FlowAttribute.Both, "empinsecomosecas1m", "cilbogrdpysetmapgt", "cilbogrdpysetmapgt");
					lServiceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.Both, "empinsecomosecas1m", "cilbopositiondesc", "cilbopositiondesc");
					lServiceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprposition", "cilbosuprposition");
					lServiceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.Both, "empinsecomosecas1m", "cilbopositioncode", "cilbopositioncode");
					lServiceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.Both, "empinsecomosecas1m", "hdnposncode", "hdnposncode");
					lServiceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.Both, "empinsecomosecas1m", "hdnposnctrlid", "hdnposnctrlid");
					lServiceExecutor.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.Both, "empinsecomosecas1m", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn");
					lServiceExecutor.SetServiceDataSource("hrregregioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboregulatoryregion", "hcilboregulatoryregion");
					lServiceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.Both, "empinsecomosecas1m", "cilborejreason", "cilborejreason");
					lServiceExecutor.SetServiceDataSource("hrreqfordeln", FlowAttribute.Both, "empinsecomosecas1m", "cilbomarkfordeletion", "cilbomarkfordeletion");
					lServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Both, "empinsecomosecas1m", "cilbosalariedhourly", "hcilbosalariedhourly");
					lServiceExecutor.SetServiceDataSource("hrshours", FlowAttribute.Both, "empinsecomosecas1m", "cilbohrs", "cilbohrs", "THREEDOTTW");
					lServiceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.Both, "empinsecomosecas1m", "cilbosiccode", "cilbosiccode");
					lServiceExecutor.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.Both, "empinsecomosecas1m", "cilbolabelsiccode", "cilbolabelsiccode");
					lServiceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.Both, "empinsecomosecas1m", "cilbocombounit", "hcilbocombounit");
					lServiceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprcode", "cilbosuprcode");
					lServiceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.Both, "empinsecomosecas1m", "cilbosuprname", "cilbosuprname");
					lServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");
					lServiceExecutor.SetServiceDataSource("hrtimeofjoin", FlowAttribute.Both, "empinsecomosecas1m", "cilbotimeofjoining", "cilbotimeofjoining");
					lServiceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.Both, "empinsecomosecas1m", "hdntimestamp", "hdntimestamp");
					lServiceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.Both, "empinsecomosecas1m", "cilbotipped", "cilbotipped");
					lServiceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.Both, "empinsecomosecas1m", "cilboauthstatus", "cilboauthstatus");
					lServiceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Both, "empinsecomosecas1m", "cilbounionaffl", "hcilbounionaffl");
					lServiceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkerscompcode", "cilboworkerscompcode");
					lServiceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexp", "cilboworkexp");
					lServiceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkingcondition", "hcilboworkingcondition");
					lServiceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkplace", "hcilboworkplace");
					lServiceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.Both, "empinsecomosecas1m", "cilboworkexpunitcombo", "hcilboworkexpunitcombo");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						// Passes sStateName, empincsecosinf2, unlike ei_esra_srv_fews.
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// The four *_ser services share one small pattern. Each declares a segment named
				// after its service with "_sseg", using "2", false, Both, false. Under it,
				// csouinstance is Output to txtcsou, followed by one or two Input items.
				if (sServiceName.ToLower() == "empincsecohdep2_ser")
				{
					// State name paired with empincsecohdep2_ser.
					sStateName = "empincsecohdep2";
					lServiceExecutor.SetExecutionContext("hrmsempin","empincsecohdep2_ser", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("empincsecohdep2_sseg", "2", false, FlowAttribute.Both, false);
					// All four *_ser branches bind csouinstance to txtcsou, so each of them writes
					// its result through the same screen name.
					lServiceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Output, "empinsecomosecas1m", "txtcsou", "txtcsou");
					// hdnouid is sent as the Input item hrhdnouid, as in empincsecohjo2_ser and
					// empincsecohpos2_ser.
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Input, "empinsecomosecas1m", "hdnouid", "hdnouid");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Same bindings as empincsecohdep2_ser apart from the service, segment and state
				// names.
				if (sServiceName.ToLower() == "empincsecohjo2_ser")
				{
					// State name paired with empincsecohjo2_ser.
					sStateName = "empincsecohjo2";
					lServiceExecutor.SetExecutionContext("hrmsempin","empincsecohjo2_ser", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("empincsecohjo2_sseg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Output, "empinsecomosecas1m", "txtcsou", "txtcsou");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Input, "empinsecomosecas1m", "hdnouid", "hdnouid");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Same bindings as empincsecohdep2_ser apart from the service, segment and state
				// names.
				if (sServiceName.ToLower() == "empincsecohpos2_ser")
				{
					// State name paired with empincsecohpos2_ser.
					sStateName = "empincsecohpos2";
					lServiceExecutor.SetExecutionContext("hrmsempin","empincsecohpos2_ser", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("empincsecohpos2_sseg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Output, "empinsecomosecas1m", "txtcsou", "txtcsou");
					lServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Input, "empinsecomosecas1m", "hdnouid", "hdnouid");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Differs from the other *_ser branches: it also sends hrjobcd3 from cilbojobcode.
				// It binds hdnouid under the item name hrouinstance rather than hrhdnouid.
				if (sServiceName.ToLower() == "empincsecoljove_ser")
				{
					// State name paired with empincsecoljove_ser.
					sStateName = "empincsecoljove";
					lServiceExecutor.SetExecutionContext("hrmsempin","empincsecoljove_ser", "empincrtseco","empinsecomosecas1m");

					lServiceExecutor.SetSegmentContext("empincsecoljove_sseg", "2", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Output, "empinsecomosecas1m", "txtcsou", "txtcsou");
					lServiceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.Input, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
					// hrouinstance, with no numeric suffix, appears only in this branch. Here it
					// maps to hdnouid, not to the employment-unit names that hrouinstance1 uses.
					lServiceExecutor.SetServiceDataSource("hrouinstance", FlowAttribute.Input, "empinsecomosecas1m", "hdnouid", "hdnouid");

					lServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_01", "itk_date_01");
					lServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_date_02", "itk_date_02");
					lServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_01", "itk_datetime_01");
					lServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_datetime_02", "itk_datetime_02");
					lServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_longtext_01", "itk_longtext_01");
					lServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					lServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					lServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					lServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					lServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_01", "itk_text_01");
					lServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_02", "itk_text_02");
					lServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_03", "itk_text_03");
					lServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_04", "itk_text_04");
					lServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Both, "empinsecomosecas1m", "itk_text_05", "itk_text_05");

					lServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					lServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Both, "empinsecomosecas1m", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");

					bServiceExecuted = lServiceExecutor.ExecuteService();
					sXMLOutputMTD = lServiceExecutor.GetLastOutMTD();
					if (bServiceExecuted == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sXMLOutputMTD, sServiceName, sStateName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bServiceExecuted;
				}
				// Reached only when no branch matched. The throw lands in the catch below like any
				// other failure, so the caller receives an Exception with the message "Invalid
				// Service" and this exception as InnerException.
				throw new Exception("Invalid Service");
			}
			catch (Exception oException)
			{
				// The first argument names the method and the caller's service name, for example
				// empinsecomosecas1m : ExecuteService(sServiceName = "abc") for an unknown name
				// "abc". A null name shows as empty quotes, because string concatenation treats
				// null as empty. "ILBO0019" and the caught message are passed unchanged.
				FillMessageObject("empinsecomosecas1m : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", oException.Message);
				// Throws a new plain Exception carrying the caught message, with the caught
				// exception, and its stack trace, as InnerException. Callers cannot tell the
				// failure kind from the outer type and must inspect InnerException.
				throw new Exception(oException.Message, oException);
			}
		}
	}
}
