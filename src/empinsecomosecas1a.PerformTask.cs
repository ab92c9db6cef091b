/*
 * Routes one screen event, named by sEventName, to a matching task and reports whether it
 * succeeded, along with an optional navigation URL. Each branch first records a task type under
 * SCT_LASTTASK_TYPE in the context object. It then does one of three things: runs a named service
 * through ExecuteService; subscribes a link through the data broker, binds screen controls to it
 * and asks the launcher for the target screen's URL; or runs the service first and does the link
 * work only if the service succeeds. Report, control-extension and dynamic-link events are handed
 * to oReportCtrl, oCE and oDlink, and any exception becomes a message through FillMessageObject
 * plus a false result.
 */
namespace empincrtseco
{
	using System;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using Ramco.VW.RT.Web.Core;

	internal partial class empinsecomosecas1a : IILBO, IContext
	{
		/// <summary>
		/// Returns false when a gating service fails, when a delegated CE or dynamic-link task
		/// reports failure, or when an exception is caught; otherwise it returns true. sTargetURL
		/// holds the launcher's URL for link and help events and is empty for service-only events.
		/// An event name that matches no case skips the whole switch, so the call returns true with
		/// an empty URL.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// Starts as true so that unmatched events, and the CE and dynamic-link branches when
			// their flags are off, report success without touching it again.
			bool bReturnValue = true;
			// The out parameter is assigned before the try block, so every exit, including the
			// catch path, returns at least an empty string.
			sTargetURL = string.Empty;
			// These three are filled by reference only in the ezReports branch; in every other
			// branch they stay empty and are never read.
			string sReportID = string.Empty;
			string sReportParamValue = string.Empty;
			string sReportPath = string.Empty;
			// Holds the id returned by SubscribeLink; every SubscribeData call in a case must pass
			// the id from that same case so its bindings attach to the right link.
			long lLinkID = 0;
			// Status from the most recent ExecuteService call; the gated cases copy it into
			// bReturnValue only after the failure check has passed.
			bool bServiceSTS = false;
			try
			{
				// When control extensions are enabled, this clears the extension link id at the
				// start of every event, so the key does not carry a value from an earlier event
				// into this call.
				if (this.bCE)
				{
					this.SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				// Clears the dynamic event name in the same way when dynamic links are enabled;
				// the tskstdlink branch writes a new value later in this same call.
				if (this.bLink)
				{
					this.SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				lLinkID = 0L;
				bServiceSTS = false;
				// Every collaborator below comes from this session manager. If the session has no
				// SessionManager entry, the cast yields null and the next line throws. If the
				// entry is some other type, the cast itself throws. In both cases the catch turns
				// the failure into a false result.
				ISessionManager oSM = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IDataBroker oDB = oSM.GetDataBroker();
				IScreenObjectLauncher oLauncher = oSM.GetScreenObjectLauncher();
				IMessage oMsg = oSM.GetMessageObject();
				// The context object is fetched twice, once cast to IReportManager and once as
				// IContext. If the object does not implement IReportManager, this direct cast
				// throws and the whole event fails through the catch, even for events that never
				// use reports.
				IReportManager oRptMgr = (IReportManager)oSM.GetContextObject();
				IContext oContext = oSM.GetContextObject();
				// C# matches string case labels by exact, case-sensitive comparison, so the event
				// name must equal a label character for character to reach its branch.
				switch (sEventName)
				{
					#region ezReports
					// Runs the standard report link: subscribe the ezreports link, compute the
					// report parameters, push them into three controls, bind those controls to the
					// link, then launch.
					case "tskstdezreport":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "ezreports", "ezreports", "12429");

						// Fills sReportID, sReportParamValue and sReportPath by reference;
						// sEventDetails is the only event-specific input handed to the report
						// controller.
						oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empincrtseco", "empinsecomosecas1a", sEventDetails, ref sReportID, ref sReportParamValue, ref sReportPath);

						// The values are written into their controls before the bindings and the
						// launch below, so those controls hold this event's report values rather
						// than ones left from earlier.
						m_contxtreportid.SetControlValue("txtreportid", sReportID);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParamValue);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);

						// Binds the three report controls to the link items reportid,
						// reportparamvalue and reportpath, all with FlowAttribute.eNone, as every
						// LINK-type case in this switch does.
						oDB.SubscribeData(lLinkID, "reportid", FlowAttribute.eNone, false, "empinsecomosecas1a", "txtreportid", "txtreportid");						oDB.SubscribeData(lLinkID, "reportparamvalue", FlowAttribute.eNone, false, "empinsecomosecas1a", "txtreportparamvalue", "txtreportparamvalue");						oDB.SubscribeData(lLinkID, "reportpath", FlowAttribute.eNone, false, "empinsecomosecas1a", "txtreportpath", "txtreportpath");
						// The caller's sControlID is passed through unchanged, alongside this
						// component and screen, to the launcher that produces the returned URL.
						sTargetURL = oLauncher.LaunchScreenObject("ezreports", "ezreports", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = true;
						break;
					#endregion
					#region UI Service(s)
					// Each service-only case follows one pattern: record the task type, run one
					// named service and return its status, with no link and therefore an empty
					// sTargetURL. For example, empincsecotuid1 runs ei_cpra_srv_edews; a false
					// status leaves the switch with bReturnValue false, and a true status sets it
					// to true.
					case "empincsecotuid1":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bServiceSTS = ExecuteService("ei_cpra_srv_edews");
						// Inside a switch, this break ends the switch, not just the if block, so
						// nothing after it in the case runs.
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					case "empincsecotuis2":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bServiceSTS = ExecuteService("ei_cpra_srv_espws");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					case "empincsecotget2":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bServiceSTS = ExecuteService("ei_cpra_srv_tgpws");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					case "empincsecotuij1":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bServiceSTS = ExecuteService("ei_cpra_srv_tjdws");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					// This case records TRANS rather than UI, as do empincsecosinfo and
					// empincsecottcjd; apart from that tag, the gated service pattern is the same.
					case "empincsecotgpsd":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bServiceSTS = ExecuteService("ei_cpra_srv_tpdws");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					case "empincsecotuis1":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bServiceSTS = ExecuteService("ei_cpra_srv_tsuws");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					case "empincsecotgett":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bServiceSTS = ExecuteService("ei_cpra_srv_ueuws");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					case "empincsecotuig1":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bServiceSTS = ExecuteService("ei_cpra_srv_ugrws");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					case "empincsecotuiun":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bServiceSTS = ExecuteService("ei_cpra_srv_uuaws");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					// Records TRANS and runs ei_csra_srv_suws; the status is returned directly
					// with no link.
					case "empincsecosinfo":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bServiceSTS = ExecuteService("ei_csra_srv_suws");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					// Records TRANS and runs ei_epra_srv_gjbws under the same gated pattern,
					// leaving sTargetURL empty.
					case "empincsecottcjd":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bServiceSTS = ExecuteService("ei_epra_srv_gjbws");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						bReturnValue = true;
						break;
					// A help case with a gating service. Its service runs first, and the link is
					// subscribed and the help screen launched only on success. Worked example: if
					// empincsecohdept_ser returns false, the call returns false with an empty URL.
					// If it returns true, link 1338 is subscribed with eight bindings and the
					// launcher URL is returned with true.
					case "empincsecohdept":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						bServiceSTS = ExecuteService("empincsecohdept_ser");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "orgstcredphp", "orgstdphpothlpdphr", "1338");
						// Six bindings carry context controls with eNone; only mldeptcode and
						// mldeptdesc use FlowAttribute.eOut, tied to the department code and
						// description controls.
						oDB.SubscribeData(lLinkID, "csou", FlowAttribute.eNone, false, "empinsecomosecas1a", "txtcsou", "txtcsou");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdnorguntcd", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "mldeptcode", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbodepartmentcode", "cilbodepartmentcode");						oDB.SubscribeData(lLinkID, "mldeptdesc", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");
						sTargetURL = oLauncher.LaunchScreenObject("orgstcredphp", "orgstdphpothlpdphr", "empincrtseco", "empinsecomosecas1a", sControlID);
						// Reaching this line means the failure check passed, so bServiceSTS is
						// true and the result is true.
						bReturnValue = bServiceSTS;
						break;
					case "empincsecohhier":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						// Gates the hierarchy help on empincsecohhier_ser; on failure the inner
						// break skips the link, the launch and the assignment below.
						bServiceSTS = ExecuteService("empincsecohhier_ser");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "hrchyhlphrcy", "hrchyhrcyothlphrcy", "1864");
						// Of these eleven bindings, only hrchychaincode and hrchychaindesc use
						// eOut, targeting txthrhierchain1 and cilbohierarchychaindesc;
						// hrchyshortdesc is bound with eNone.
						oDB.SubscribeData(lLinkID, "csou", FlowAttribute.eNone, false, "empinsecomosecas1a", "txtcsou", "txtcsou");						oDB.SubscribeData(lLinkID, "employmentunit", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboemploymentunit", "cilboemploymentunit");						oDB.SubscribeData(lLinkID, "guid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdnhrchyshortdesc", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnhiershtdesc", "hdnhiershtdesc");						oDB.SubscribeData(lLinkID, "hrchychaincode", FlowAttribute.eOut, false, "empinsecomosecas1a", "txthrhierchain1", "txthrhierchain1");						oDB.SubscribeData(lLinkID, "hrchychaindesc", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbohierarchychaindesc", "cilbohierarchychaindesc");						oDB.SubscribeData(lLinkID, "hrchyshortdesc", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc");						oDB.SubscribeData(lLinkID, "ouid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "text1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "text2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "timestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");
						sTargetURL = oLauncher.LaunchScreenObject("hrchyhlphrcy", "hrchyhrcyothlphrcy", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = bServiceSTS;
						break;
					case "empincsecohjob":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						bServiceSTS = ExecuteService("empincsecohjob_ser");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "utstrhlphjob", "utstrhjobepselchlp", "1324");
						// Of these thirteen bindings, four use eOut: jobcode, jobdescription,
						// jobleveldesc and jobtitle. Link item names and control names do not line
						// up one to one here (jobdescription feeds cilbojobfamilydesc, jobtitle
						// feeds cilbojobdesc, oudesc feeds cilboemploymentunit), so any edit must
						// keep the pairs exactly as written.
						oDB.SubscribeData(lLinkID, "csou", FlowAttribute.eNone, false, "empinsecomosecas1a", "txtcsou", "txtcsou");						oDB.SubscribeData(lLinkID, "dateformat", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdntextcntrl1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcntrl2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "jobcode", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbojobcode", "cilbojobcode");						oDB.SubscribeData(lLinkID, "jobdescription", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbojobfamilydesc", "cilbojobfamilydesc");						oDB.SubscribeData(lLinkID, "jobleveldesc", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbojobleveldesc", "cilbojobleveldesc");						oDB.SubscribeData(lLinkID, "jobtitle", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc");						oDB.SubscribeData(lLinkID, "launchcontext", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnlaunchcontext", "hdnlaunchcontext");						oDB.SubscribeData(lLinkID, "oudesc", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboemploymentunit", "cilboemploymentunit");						oDB.SubscribeData(lLinkID, "ouid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");
						sTargetURL = oLauncher.LaunchScreenObject("utstrhlphjob", "utstrhjobepselchlp", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = bServiceSTS;
						break;
					case "empincsecohposn":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						// Gates the position help on empincsecohposn_ser with the same
						// break-on-failure pattern as the other help cases.
						bServiceSTS = ExecuteService("empincsecohposn_ser");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "utstrhlpposn", "utstrposnephelppos", "1914");
						// Seven bindings; positioncode and positiondesc are the eOut pair,
						// targeting cilbopositioncode and cilbopositiondesc.
						oDB.SubscribeData(lLinkID, "csou", FlowAttribute.eNone, false, "empinsecomosecas1a", "txtcsou", "txtcsou");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdntextcntrl1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcntrl2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "positioncode", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbopositioncode", "cilbopositioncode");						oDB.SubscribeData(lLinkID, "positiondesc", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc");
						sTargetURL = oLauncher.LaunchScreenObject("utstrhlpposn", "utstrposnephelppos", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = bServiceSTS;
						break;
					// This help case has no gating service. It subscribes link 1334 and launches
					// at once, so its result is true unless something throws.
					case "empincsecohsupe":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "empinhpempl", "empinempothlpem1", "1334");
						// Fourteen bindings; the six that use eOut are exactly those targeting the
						// cilbosupr controls, while the format, identity and hidden-field bindings
						// use eNone.
						oDB.SubscribeData(lLinkID, "csou", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "dateformat", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdnouid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "mlassignmentno", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbosuprassgnno", "cilbosuprassgnno");						oDB.SubscribeData(lLinkID, "mldepartment", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbosuprdepartment", "cilbosuprdepartment");						oDB.SubscribeData(lLinkID, "mlemployeecode", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbosuprcode", "cilbosuprcode");						oDB.SubscribeData(lLinkID, "mlemployeename", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbosuprname", "cilbosuprname");						oDB.SubscribeData(lLinkID, "mljob", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbosuprjob", "cilbosuprjob");						oDB.SubscribeData(lLinkID, "mlposition", FlowAttribute.eOut, false, "empinsecomosecas1a", "cilbosuprposition", "cilbosuprposition");						oDB.SubscribeData(lLinkID, "timeformat", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat");
						sTargetURL = oLauncher.LaunchScreenObject("empinhpempl", "empinempothlpem1", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = true;
						break;
					// Link cases without a service subscribe, bind and launch unconditionally and
					// always set true; every binding in them uses eNone.
					case "empincsecolawrd":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "empinrecawdt", "empinawdtmoaddawd1", "1273");
						oDB.SubscribeData(lLinkID, "assno", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno");						oDB.SubscribeData(lLinkID, "deptdes", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");						oDB.SubscribeData(lLinkID, "employeecode", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempcode", "cilboempcode");						oDB.SubscribeData(lLinkID, "employeename", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempname", "cilboempname");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdnorgunitid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "jobdes", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc");						oDB.SubscribeData(lLinkID, "posndes", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc");
						sTargetURL = oLauncher.LaunchScreenObject("empinrecawdt", "empinawdtmoaddawd1", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = true;
						break;
					case "empincsecolcomy":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "empinreccompy", "empincompymocpm1p", "1815");
						// Most bindings repeat the same name in their last two arguments, but four
						// do not: hdnclusterheadingreportingto with emptype,
						// hdnclusterheadingorgnattributes with dept,
						// hdnclusterheadingjobattributes with job, and
						// hdnclusterheadinghierarchypoint with pos. Keep both arguments when
						// editing these.
						oDB.SubscribeData(lLinkID, "assignmentno", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno");						oDB.SubscribeData(lLinkID, "dateformat", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat");						oDB.SubscribeData(lLinkID, "department", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");						oDB.SubscribeData(lLinkID, "employeecode", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempcode", "cilboempcode");						oDB.SubscribeData(lLinkID, "employeename", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempname", "cilboempname");						oDB.SubscribeData(lLinkID, "employeetype", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnclusterheadingreportingto", "emptype");						oDB.SubscribeData(lLinkID, "employmentunit", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboemploymentunit", "cilboemploymentunit");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdnorgunitid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "hrdeptcode", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnclusterheadingorgnattributes", "dept");						oDB.SubscribeData(lLinkID, "hrjobcd", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnclusterheadingjobattributes", "job");						oDB.SubscribeData(lLinkID, "hrposncode", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnclusterheadinghierarchypoint", "pos");						oDB.SubscribeData(lLinkID, "job", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc");						oDB.SubscribeData(lLinkID, "position", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc");
						sTargetURL = oLauncher.LaunchScreenObject("empinreccompy", "empincompymocpm1p", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = true;
						break;
					// This LINK case is gated by empincsecolcpmn_ser; a failed service returns
					// false with no link subscribed and an empty URL.
					case "empincsecolcpmn":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						bServiceSTS = ExecuteService("empincsecolcpmn_ser");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "compnrececmp", "compnecmpmmsetbsal", "1286");
						// hdncompnouid and hdnempinfoouid are both fed from the single hdnouid
						// control, so a change to that control reaches both link items.
						oDB.SubscribeData(lLinkID, "assignmentno", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno");						oDB.SubscribeData(lLinkID, "cilbotimeformat", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbotimeformat", "cilbotimeformat");						oDB.SubscribeData(lLinkID, "csou", FlowAttribute.eNone, false, "empinsecomosecas1a", "txtcsou", "txtcsou");						oDB.SubscribeData(lLinkID, "dataformat", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat");						oDB.SubscribeData(lLinkID, "employeecode", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempcode", "cilboempcode");						oDB.SubscribeData(lLinkID, "employeename", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempname", "cilboempname");						oDB.SubscribeData(lLinkID, "hdncompnouid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "hdnempinfoouid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "orgunitforemp", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboemploymentunit", "cilboemploymentunit");
						sTargetURL = oLauncher.LaunchScreenObject("compnrececmp", "compnecmpmmsetbsal", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = bServiceSTS;
						break;
					case "empincsecoljobv":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						// Gated by empincsecoljobv_ser; on success it binds only four items before
						// launching the job view.
						bServiceSTS = ExecuteService("empincsecoljobv_ser");
						if (!bServiceSTS)
						{
							bReturnValue = false;
							break;
						}
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "utstrvewvjob", "utstrvjobmoviewjob", "1561");
						oDB.SubscribeData(lLinkID, "csou", FlowAttribute.eNone, false, "empinsecomosecas1a", "txtcsou", "txtcsou");						oDB.SubscribeData(lLinkID, "dateformat", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat");						oDB.SubscribeData(lLinkID, "hdnouid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnorgunitid", "hdnorgunitid");						oDB.SubscribeData(lLinkID, "jobcode", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbojobcode", "cilbojobcode");
						sTargetURL = oLauncher.LaunchScreenObject("utstrvewvjob", "utstrvjobmoviewjob", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = bServiceSTS;
						break;
					case "empincsecolmemb":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						// Subscribes link 1373 without a service and binds thirteen context items,
						// all with eNone, before launching.
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "empinrecofmb", "empinmomdmonmd1c", "1373");
						oDB.SubscribeData(lLinkID, "assignmentnumber", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno");						oDB.SubscribeData(lLinkID, "dateformat", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat");						oDB.SubscribeData(lLinkID, "department", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");						oDB.SubscribeData(lLinkID, "employeecode", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempcode", "cilboempcode");						oDB.SubscribeData(lLinkID, "employeename", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempname", "cilboempname");						oDB.SubscribeData(lLinkID, "employmentunit", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboemploymentunit", "cilboemploymentunit");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdnouid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "jobtitle", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc");						oDB.SubscribeData(lLinkID, "positiontitle", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc");
						sTargetURL = oLauncher.LaunchScreenObject("empinrecofmb", "empinmomdmonmd1c", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = true;
						break;
					case "empincsecolqual":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "empinrecqual", "empinqualmoah1p", "1816");
						// Repeats the binding set of the empincsecolcomy case except for
						// hrdeptcode, hrjobcd and hrposncode, and includes the same emptype
						// pairing on hdnclusterheadingreportingto.
						oDB.SubscribeData(lLinkID, "assignmentno", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno");						oDB.SubscribeData(lLinkID, "dateformat", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodateformat", "cilbodateformat");						oDB.SubscribeData(lLinkID, "department", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");						oDB.SubscribeData(lLinkID, "employeecode", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempcode", "cilboempcode");						oDB.SubscribeData(lLinkID, "employeename", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempname", "cilboempname");						oDB.SubscribeData(lLinkID, "employeetype", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnclusterheadingreportingto", "emptype");						oDB.SubscribeData(lLinkID, "employmentunit", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboemploymentunit", "cilboemploymentunit");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdnorgunitid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "job", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc");						oDB.SubscribeData(lLinkID, "position", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc");
						sTargetURL = oLauncher.LaunchScreenObject("empinrecqual", "empinqualmoah1p", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = true;
						break;
					case "empincsecolrwrd":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						// Binds the same eleven items as the empincsecolawrd case, differing only
						// in the link targets and id 1252.
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "empinrecrwdt", "empinrwdtmoaddr1w", "1252");
						oDB.SubscribeData(lLinkID, "assno", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno");						oDB.SubscribeData(lLinkID, "deptdes", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");						oDB.SubscribeData(lLinkID, "employeecode", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempcode", "cilboempcode");						oDB.SubscribeData(lLinkID, "employeename", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempname", "cilboempname");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdnorgunitid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "jobdes", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc");						oDB.SubscribeData(lLinkID, "posndes", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc");
						sTargetURL = oLauncher.LaunchScreenObject("empinrecrwdt", "empinrwdtmoaddr1w", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = true;
						break;
					case "empincsecoltrcn":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						// Same eleven-item binding set as the award and reward links, here for
						// link id 1279.
						lLinkID = oDB.SubscribeLink("empincrtseco", "empinsecomosecas1a", "empinrectmcd", "empinmntcmontmcn1", "1279");
						oDB.SubscribeData(lLinkID, "assno", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboassignmentno", "cilboassignmentno");						oDB.SubscribeData(lLinkID, "deptdes", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");						oDB.SubscribeData(lLinkID, "employeecode", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempcode", "cilboempcode");						oDB.SubscribeData(lLinkID, "employeename", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilboempname", "cilboempname");						oDB.SubscribeData(lLinkID, "hdnguid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnguid", "hdnguid");						oDB.SubscribeData(lLinkID, "hdnorgunitid", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdnouid", "hdnouid");						oDB.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol1", "hdntextcontrol1");						oDB.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntextcontrol2", "hdntextcontrol2");						oDB.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.eNone, false, "empinsecomosecas1a", "hdntimestamp", "hdntimestamp");						oDB.SubscribeData(lLinkID, "jobdes", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbojobdesc", "cilbojobdesc");						oDB.SubscribeData(lLinkID, "posndes", FlowAttribute.eNone, false, "empinsecomosecas1a", "cilbopositiondesc", "cilbopositiondesc");
						sTargetURL = oLauncher.LaunchScreenObject("empinrectmcd", "empinmntcmontmcn1", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = true;
						break;
					#endregion
					#region EzCode
					// Records HELP and launches with empty first two arguments, without
					// subscribing a link or binding any data; the result is true unless the
					// launcher throws.
					case "epimain16hrhierhp":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						sTargetURL = oLauncher.LaunchScreenObject("", "", "empincrtseco", "empinsecomosecas1a", sControlID);
						bReturnValue = true;
						break;
					#endregion
					#region CE
					// Unlike the cases above, this branch does not set SCT_LASTTASK_TYPE. When
					// control extensions are off, it leaves with true and an empty URL. Otherwise
					// oCE sets both the result and, by reference, the URL.
					case "tskstdclink":
						sTargetURL = string.Empty;
						if (!this.bCE)
						{
							break;
						}
						// sTargetURL goes in empty and comes back with whatever oCE assigns; the
						// returned bool replaces the default true.
						bReturnValue = oCE.ExecuteCETask(this, "empincrtseco", "empinsecomosecas1a", sControlID, sEventDetails, ref sTargetURL);
						break;
					#endregion
					#region Dynamic Link
					// Like the CE branch, this does not set SCT_LASTTASK_TYPE. With dynamic links
					// off, it returns true and an empty URL.
					case "tskstdlink":
						sTargetURL = string.Empty;
						if (!this.bLink)
						{
							break;
						}
						// The selected link is read from the itk_select_link_hv value and stored
						// as ICT_DYNAMIC_EVENTNAME before the task runs, refilling the key cleared
						// at the top of the method.
						this.SetContextValue("ICT_DYNAMIC_EVENTNAME", this.m_conitk_select_link.GetControlValue("itk_select_link_hv"));
						// The same control value is read again and passed as the link to run,
						// together with an empty string and the URL by reference; oDlink's return
						// becomes the result.
						bReturnValue = oDlink.ExecuteDynamicLinkTask("empincrtseco", "empinsecomosecas1a", sControlID, this.m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
						break;
						#endregion
				}
			}
			catch (Exception oException)
			{
				// Builds a message that names the method, quotes all three inputs and attaches
				// code ILBO0009 with the exception's own text. The exception does not reach the
				// caller, who sees only false. sTargetURL keeps its last assigned value.
				FillMessageObject("empinsecomosecas1a : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", oException.Message);
				// Forces failure, even in branches that had already set true before the exception
				// was raised.
				bReturnValue = false;
			}
			// Single exit point: every branch, including the catch, sets or keeps bReturnValue and
			// ends here.
			return bReturnValue;
		}
	}
}
