/*
 * Turns a screen event into a task for the screen class empinsecomosecas1m. Each event either runs
 * one named service, or wires data to another screen and launches it, or hands off to the
 * control-extender or dynamic-link helpers. The session's ISessionManager supplies the data
 * broker, screen launcher, message object and context that all branches share. Most branches
 * record the task kind in SCT_LASTTASK_TYPE before working. Any exception is turned into a message
 * through FillMessageObject and reported as failure.
 */
using System;
using System.Web;
using System.Web.UI;
using Ramco.VW.RT.Web;
using System.Security;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;

namespace empincrtseco
{
	#region Class EMPINSECOMOSECAS1M

	internal partial class empinsecomosecas1m : IILBO, IContext
	{
    	/// <summary>
    	/// Returns false when a service fails, a helper reports failure or an exception is caught.
    	/// Returns true otherwise, including for event names no case matches. sTargetURL is the URL
    	/// of a launched screen, or empty when nothing is launched. It is assigned before anything
    	/// else because an out parameter must be set on every return path.
    	/// </summary>
    	public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = string.Empty;
			string	sReportID, sReportParamValue, sReportPath;
			sReportID	= string.Empty;
			sReportParamValue	= string.Empty;
			sReportPath = string.Empty;
			long lLinkID;
			bool bTaskSucceeded;
			IDataBroker iDataBroker;
			IScreenObjectLauncher iScreenObjLauncher;
			IMessage iMessageObject;
			IReportManager iReportManager;
			IContext iContext;

			try
			{

				// When the control extender is active, its link id in the context is blanked on
				// every call before dispatch. A value written while handling an earlier event is
				// therefore not left in place for this one.
				if (bCE)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				// The dynamic event name is cleared in the same way. Only the tskstdlink branch
				// below writes a new value into it.
				if (bLink)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}

				lLinkID = 0;
				bTaskSucceeded = false;
				// The session entry is cast without a check. If the session holds no
				// "SessionManager" entry, the cast yields null and the next line throws
				// NullReferenceException. The catch block turns that into a message and a false
				// result.
				ISessionManager iSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				iDataBroker = iSessionManager.GetDataBroker();
				iScreenObjLauncher = iSessionManager.GetScreenObjectLauncher();
				iMessageObject = iSessionManager.GetMessageObject();
				// The context object is cast to IReportManager. If it does not implement that
				// interface, the InvalidCastException is handled by the same catch block.
				iReportManager = (IReportManager)iSessionManager.GetContextObject();
				iContext = iSessionManager.GetContextObject();
				// Event names that match no case skip the switch entirely. bTaskSucceeded then
				// stays false, but execution reaches the final return true with an empty
				// sTargetURL.
				switch(sEventName)
				{
					// Report link: the link is subscribed first because every later SubscribeData
					// call needs its id. PopulateReportParameter fills the three ref strings from
					// sEventDetails. They are written into this screen's controls before the PUSH
					// subscriptions, so ezreports receives the values just computed. The
					// launcher's result becomes the URL handed back to the caller.
					case "tskstdezreport":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lLinkID = iDataBroker.SubscribeLink("empincrtseco", "empinsecomosecas1m", "ezreports", "ezreports", "12429");
						oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", sEventDetails, ref sReportID, ref sReportParamValue, ref sReportPath);
						m_contxtreportid.SetControlValue("txtreportid", sReportID);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParamValue);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);
						iDataBroker.SubscribeData(lLinkID, "reportid", FlowAttribute.PUSH, false, "empinsecomosecas1m", "txtreportid", "txtreportid");
						iDataBroker.SubscribeData(lLinkID, "reportparamvalue", FlowAttribute.PUSH, false, "empinsecomosecas1m", "txtreportparamvalue", "txtreportparamvalue");
						iDataBroker.SubscribeData(lLinkID, "reportpath", FlowAttribute.PUSH, false, "empinsecomosecas1m", "txtreportpath", "txtreportpath");
						sTargetURL = iScreenObjLauncher.LaunchScreenObject("ezreports", "ezreports", "empincrtseco", "empinsecomosecas1m", sControlID);
						bTaskSucceeded = true;
						break;
					}
					// Plain service tasks share one shape: record the task kind, run one service,
					// and return false at once if it fails. On success the case breaks, and the
					// method returns true with an empty sTargetURL because no screen is launched.
					case "empincsecotuijb":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bTaskSucceeded = ExecuteService("ei_cpra_srv_tgjws");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					case "empincsecotuidp":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bTaskSucceeded = ExecuteService("ei_epra_srv_edews");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					// Same shape as the UI cases, but the task kind is recorded as "TRANS".
					case "empincsecottejd":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bTaskSucceeded = ExecuteService("ei_epra_srv_ejbws");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					case "empincsecotgpsn":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bTaskSucceeded = ExecuteService("ei_epra_srv_epows");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					case "empincsecotuisa":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bTaskSucceeded = ExecuteService("ei_epra_srv_esaws");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					case "empincsecotuisp":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bTaskSucceeded = ExecuteService("ei_epra_srv_espws");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					case "empincsecotgetp5":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bTaskSucceeded = ExecuteService("ei_epra_srv_gpdws");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					case "empincsecotget5":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bTaskSucceeded = ExecuteService("ei_epra_srv_ueuws");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					case "empincsecotuigr":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bTaskSucceeded = ExecuteService("ei_epra_srv_ugsws");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					case "empincsecotaffl":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bTaskSucceeded = ExecuteService("ei_epra_srv_uuaws");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					// Also a "TRANS" task. A failed service ends the method with false before
					// anything else happens.
					case "empincsecotdel3":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bTaskSucceeded = ExecuteService("ei_esra_srv_clws");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					case "empincsecosinf2":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bTaskSucceeded = ExecuteService("ei_esra_srv_suws");
						if (!bTaskSucceeded)
						{
							return false;
						}
						break;
					}
					//Start Task Code 8.1: empincsecohdep2 
					case "empincsecohdep2":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						bTaskSucceeded = ExecuteService("empincsecohdep2_ser");
						if (!bTaskSucceeded)
						{
							return false;
						}
						lLinkID = iDataBroker.SubscribeLink("empincrtseco", "empinsecomosecas1m", "orgstcredphp", "orgstdphpothlpdphr", "1338");

						iDataBroker.SubscribeData(lLinkID, "csou", FlowAttribute.PUSH, false, "empinsecomosecas1m", "txtcsou", "txtcsou");
						iDataBroker.SubscribeData(lLinkID, "dateformat", FlowAttribute.PUSH, false, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
						iDataBroker.SubscribeData(lLinkID, "hdnguid", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdnguid", "hdnguid");
						// The data-item name here, "hdnorguntcd", differs from the control it is
						// bound to, "hdnouid". Each SubscribeData call lists the data-item name
						// separately from this screen's control name.
						iDataBroker.SubscribeData(lLinkID, "hdnorguntcd", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdnouid", "hdnouid");
						iDataBroker.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntextcontrol1", "hdntextcontrol1");
						iDataBroker.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntextcontrol2", "hdntextcontrol2");
						iDataBroker.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntimestamp", "hdntimestamp");
						iDataBroker.SubscribeData(lLinkID, "mlcostcentercode", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbocostcentercode", "cilbocostcentercode");
						iDataBroker.SubscribeData(lLinkID, "mlcostcenterdesc", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbocostcenterdesc", "cilbocostcenterdesc");
						iDataBroker.SubscribeData(lLinkID, "mldeptcode", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbodepartmentcode", "cilbodepartmentcode");
						iDataBroker.SubscribeData(lLinkID, "mldeptdesc", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbodepartmentdesc", "cilbodepartmentdesc");

						sTargetURL = iScreenObjLauncher.LaunchScreenObject("orgstcredphp", "orgstdphpothlpdphr", "empincrtseco", "empinsecomosecas1m", sControlID);
						break;
					}
					//End Task Code 8.1
					//Start Task Code 8.3: empincsecohjo2 
					case "empincsecohjo2":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						bTaskSucceeded = ExecuteService("empincsecohjo2_ser");
						if (!bTaskSucceeded)
						{
							return false;
						}
						lLinkID = iDataBroker.SubscribeLink("empincrtseco", "empinsecomosecas1m", "utstrhlphjob", "utstrhjobepselchlp", "1324");

						iDataBroker.SubscribeData(lLinkID, "csou", FlowAttribute.PUSH, false, "empinsecomosecas1m", "txtcsou", "txtcsou");
						iDataBroker.SubscribeData(lLinkID, "dateformat", FlowAttribute.PUSH, false, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
						iDataBroker.SubscribeData(lLinkID, "hdnguid", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdnguid", "hdnguid");
						// This link uses the item names "hdntextcntrl1" and "hdntextcntrl2", not
						// the "hdntextcontrol" names used by the department help. The controls on
						// this screen are the same ones.
						iDataBroker.SubscribeData(lLinkID, "hdntextcntrl1", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntextcontrol1", "hdntextcontrol1");
						iDataBroker.SubscribeData(lLinkID, "hdntextcntrl2", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntextcontrol2", "hdntextcontrol2");
						iDataBroker.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntimestamp", "hdntimestamp");
						iDataBroker.SubscribeData(lLinkID, "jobcode", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");
						iDataBroker.SubscribeData(lLinkID, "jobdescription", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbojobfamilydesc", "cilbojobfamilydesc");
						iDataBroker.SubscribeData(lLinkID, "jobleveldesc", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbojobleveldesc", "cilbojobleveldesc");
						iDataBroker.SubscribeData(lLinkID, "jobtitle", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbojobdesc", "cilbojobdesc");
						iDataBroker.SubscribeData(lLinkID, "launchcontext", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdnlaunchcontext", "hdnlaunchcontext");
						iDataBroker.SubscribeData(lLinkID, "oudesc", FlowAttribute.PUSH, false, "empinsecomosecas1m", "cilboemploymentunit", "cilboemploymentunit");
						iDataBroker.SubscribeData(lLinkID, "ouid", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdnouid", "hdnouid");

						sTargetURL = iScreenObjLauncher.LaunchScreenObject("utstrhlphjob", "utstrhjobepselchlp", "empincrtseco", "empinsecomosecas1m", sControlID);
						break;
					}
					//End Task Code 8.3
					//Start Task Code 8.5: empincsecohpos2 
					case "empincsecohpos2":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						bTaskSucceeded = ExecuteService("empincsecohpos2_ser");
						if (!bTaskSucceeded)
						{
							return false;
						}
						lLinkID = iDataBroker.SubscribeLink("empincrtseco", "empinsecomosecas1m", "utstrhlpposn", "utstrposnephelppos", "1914");

						iDataBroker.SubscribeData(lLinkID, "csou", FlowAttribute.PUSH, false, "empinsecomosecas1m", "txtcsou", "txtcsou");
						iDataBroker.SubscribeData(lLinkID, "hdnguid", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdnguid", "hdnguid");
						iDataBroker.SubscribeData(lLinkID, "hdntextcntrl1", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntextcontrol1", "hdntextcontrol1");
						iDataBroker.SubscribeData(lLinkID, "hdntextcntrl2", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntextcontrol2", "hdntextcontrol2");
						iDataBroker.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntimestamp", "hdntimestamp");
						iDataBroker.SubscribeData(lLinkID, "positioncode", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbopositioncode", "cilbopositioncode");
						iDataBroker.SubscribeData(lLinkID, "positiondesc", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbopositiondesc", "cilbopositiondesc");

						sTargetURL = iScreenObjLauncher.LaunchScreenObject("utstrhlpposn", "utstrposnephelppos", "empincrtseco", "empinsecomosecas1m", sControlID);
						break;
					}
					//End Task Code 8.5
					//Start Task Code 8.7: empincsecohsup2 
					case "empincsecohsup2":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						lLinkID = iDataBroker.SubscribeLink("empincrtseco", "empinsecomosecas1m", "empinhpempl", "empinempothlpem1", "1334");
									
						iDataBroker.SubscribeData(lLinkID, "csou", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdnouid", "hdnouid");
						iDataBroker.SubscribeData(lLinkID, "dateformat", FlowAttribute.PUSH, false, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
						iDataBroker.SubscribeData(lLinkID, "hdnguid", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdnguid", "hdnguid");
						iDataBroker.SubscribeData(lLinkID, "hdnouid", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdnouid", "hdnouid");
						iDataBroker.SubscribeData(lLinkID, "hdntextcontrol1", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntextcontrol1", "hdntextcontrol1");
						iDataBroker.SubscribeData(lLinkID, "hdntextcontrol2", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntextcontrol2", "hdntextcontrol2");
						iDataBroker.SubscribeData(lLinkID, "hdntimestamp", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdntimestamp", "hdntimestamp");
						iDataBroker.SubscribeData(lLinkID, "mlassignmentno", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbosuprassgnno", "cilbosuprassgnno");
						iDataBroker.SubscribeData(lLinkID, "mldepartment", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbosuprdepartment", "cilbosuprdepartment");
						iDataBroker.SubscribeData(lLinkID, "mlemployeecode", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbosuprcode", "cilbosuprcode");
						iDataBroker.SubscribeData(lLinkID, "mlemployeename", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbosuprname", "cilbosuprname");
						iDataBroker.SubscribeData(lLinkID, "mljob", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbosuprjob", "cilbosuprjob");
						iDataBroker.SubscribeData(lLinkID, "mlposition", FlowAttribute.PULL, false, "empinsecomosecas1m", "cilbosuprposition", "cilbosuprposition");
								
						// The time format is pushed after the PULL subscriptions. It is bound to
						// the same link id as the rest, so it belongs to the same link.
						iDataBroker.SubscribeData(lLinkID, "timeformat", FlowAttribute.PUSH, false, "empinsecomosecas1m", "cilbotimeformat", "cilbotimeformat");
									
						sTargetURL = iScreenObjLauncher.LaunchScreenObject("empinhpempl", "empinempothlpem1", "empincrtseco", "empinsecomosecas1m", sControlID);
						bTaskSucceeded = true;

						break;
					}
					//End Task Code 8.7
					//Start Task Code 8.9: empincsecoljove 
					case "empincsecoljove":
					{
						iContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						bTaskSucceeded = ExecuteService("empincsecoljove_ser");
						if (!bTaskSucceeded)
						{
							return false;
						}
						lLinkID = iDataBroker.SubscribeLink("empincrtseco", "empinsecomosecas1m", "utstrvewvjob", "utstrvjobmoviewjob", "1561");

						iDataBroker.SubscribeData(lLinkID, "csou", FlowAttribute.PUSH, false, "empinsecomosecas1m", "txtcsou", "txtcsou");
						iDataBroker.SubscribeData(lLinkID, "dateformat", FlowAttribute.PUSH, false, "empinsecomosecas1m", "cilbodateformat", "cilbodateformat");
						iDataBroker.SubscribeData(lLinkID, "hdnouid", FlowAttribute.PUSH, false, "empinsecomosecas1m", "hdnuntou", "hdnuntou");
						iDataBroker.SubscribeData(lLinkID, "jobcode", FlowAttribute.PUSH, false, "empinsecomosecas1m", "cilbojobcode", "cilbojobcode");

						sTargetURL = iScreenObjLauncher.LaunchScreenObject("utstrvewvjob", "utstrvjobmoviewjob", "empincrtseco", "empinsecomosecas1m", sControlID);
						break;
					}
					//End Task Code 8.9
					//Start Task Code 9.1 - Control Extender in a Task for Single Select Control Extender
					case "tskstdclink":
					{
						sTargetURL = string.Empty;
						if (bCE)
						{
							bTaskSucceeded = oCE.ExecuteCETask(this, "empincrtseco", "empinsecomosecas1m", sControlID, sEventDetails, ref sTargetURL);
							return bTaskSucceeded;
						}
						else
						{
							return true;
						}
					}
					//End Task Code 9.1
					//Start Task Code 9.2 - Dynamic Linking
					case "tskstdlink":
					{
						sTargetURL = string.Empty;
						if (bLink)
						{
							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							bTaskSucceeded = oDlink.ExecuteDynamicLinkTask("empincrtseco", "empinsecomosecas1m", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
							return bTaskSucceeded;
						}
						else
						{
							return true;
						}
					}
					//End Task Code 9.2
				}
			}
			catch(Exception exc)
			{
				FillMessageObject("empinsecomosecas1m : " + "PerformTask(sControlID = \"" + sControlID + "\",  " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
				return false;
			}
        
			// Reached after any case that breaks normally, or when the event name matched no case.
			return true;
		}
	}
	//End Of Class  EMPINSECOMOSECAS1M
	#endregion
}
