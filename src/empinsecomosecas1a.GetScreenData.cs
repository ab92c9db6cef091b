/*
 * Builds the XML that describes this screen by appending child elements to the given screen-info
 * node: an "ii" info element, a "dti" list of blocked navigation targets, a "ci" element holding
 * the controls' rendered XML, and, for the top level, optional launch-state, glossary,
 * control-extension and DDT fragments. It reads and writes page-level values through
 * GetContextValue/SetContextValue and session-level values through the context object taken from
 * the session manager stored in the HTTP session under "SessionManager". Only an empty tab name
 * completes. Any other tab name ends in an exception, raised after "ii", "dti" and "ci" are
 * appended and the task data state is updated. Every failure is recorded through FillMessageObject
 * and rethrown wrapped.
 */
using System;
using System.Xml;
using System.Collections;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;

namespace empincrtseco
{
	partial class empinsecomosecas1a:IILBO,IContext
{
        /// <summary>
        /// Fills nodeScreenInfo in place rather than returning a value, so callers see partial
        /// output in that node if an exception escapes midway.
        /// </summary>
        public void GetScreenData(String sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
			    // New elements must come from the node's owner document, or AppendChild would
			    // reject them as belonging to another document.
			    XmlDocument xmldoc = nodeScreenInfo.OwnerDocument;
			    XmlDocument  doctemp = new XmlDocument();
			    XmlElement nodeInfoItem;
			    XmlElement nodeTransItem;
			    XmlElement nodeClientItem;
			    XmlElement nodeChild;
                IContext oContext;
                IAuthorizedActivitiesAndOULists oAuthorizedOUList;
                // If the session has no "SessionManager" entry, the cast yields null and the next
                // line throws, which the outer catch reports and rethrows.
                ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                oContext = oSessionManager.GetContextObject();
                oAuthorizedOUList = oSessionManager.GetAuthorizedInfoObject();
 				// The "ii" element is appended first and later gains the active tab, task type,
 				// focus control and scroll positions.
 				nodeInfoItem=xmldoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(nodeInfoItem);
				nodeInfoItem.SetAttribute("dst","0");
                // The session page status is reset to "0" on every call, whatever the tab name.
                oContext.SetContextValue("SCT_SETPAGE_STATUS", "0");
                // An empty tab name marks the launch of the screen; only this case fills the task
                // type and the link list.
                if (sTabName == string.Empty) //Launch of ILBO
                {
                    nodeInfoItem.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
                    // The help task type is copied from the session's last task type only once:
                    // when this screen has a parent and no help type is stored yet.
                    if (((string)oContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP") && (GetContextValue("ICT_PARENTILBO") != null) && ((string)GetContextValue("ICT_HELPTASK_TYPE") == null))
                    {
                        SetContextValue("ICT_HELPTASK_TYPE", oContext.GetContextValue("SCT_LASTTASK_TYPE"));
                    }
                    // For a help launch, the session's last task type is cleared so a later launch
                    // does not inherit "HELP" from it.
                    if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                    {
                        nodeInfoItem.SetAttribute("ttype", "HELP");
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "");
                    }
                    else
                    {
                        // Storing "NOTHELP" makes the null check above fail on later calls, so the
                        // page keeps this type from then on.
                        SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                        nodeInfoItem.SetAttribute("ttype", "NOTHELP");
                    }
                    // Without oDlink, the link list stays empty and no "dlink" element is
                    // appended.
                    if (oDlink != null)
                    {
                        // The returned table maps task ids (keys) to the text shown for each task
                        // (values).
                        Hashtable htIlboTasks = oDlink.GetIlboTasks("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a", ((string)oContext.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty);
                        if (htIlboTasks != null)
                        {
                            if (htIlboTasks.Count > 0)
                            {
                                // The array is one longer than the table and keys are copied from
                                // index 1, so list indices start at 1; with 3 tasks the array has
                                // length 4, slot 0 stays null and the loop runs for 1, 2 and 3.
                                string[] strTaskId = new string[htIlboTasks.Count + 1];
                                htIlboTasks.Keys.CopyTo(strTaskId, 1);
                                int intLength = strTaskId.Length;
                                for (int l = 1; l < intLength; l++)
                                {
                                    // Two lists are filled in step with the same index: the hidden
                                    // one gets the task id, the visible one its text. Their order
                                    // follows the Hashtable's key enumeration, which is not
                                    // sorted.
                                    m_conitk_select_link.AddListItem("itk_select_link_hv", l, strTaskId[l].ToString());
                                    m_conitk_select_link.AddListItem("itk_select_link", l, htIlboTasks[strTaskId[l]].ToString());
                                }
                            }
                        }
                        // The task data node is nested whole, its own root included, inside a new
                        // "dlink" element by assigning its OuterXml as the wrapper's InnerXml.
                        XmlNode oIlboTask = oDlink.GetIlboTaskData("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a", ((string)oContext.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty);

                        if (oIlboTask != null)
                        {
                            XmlElement oIlboTasks = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
                            oIlboTasks.InnerXml = oIlboTask.OuterXml;
                            nodeScreenInfo.AppendChild(oIlboTasks);
                        }
                    }
                }
					// "dti" collects one "t" element for each navigation the user is not
					// authorized for. Each check pairs an activity name with the target name
					// written to "n".
					nodeTransItem=xmldoc.CreateElement("dti");
			                nodeScreenInfo.AppendChild(nodeTransItem); 
						if((!oAuthorizedOUList.IsNavigationAuthorized("empincrtseco","EMPINRecAwdt")) ){
							nodeClientItem=xmldoc.CreateElement("t");
							nodeClientItem.SetAttribute("n","EMPINCSecoLAwrd");
							nodeTransItem.AppendChild(nodeClientItem);	
						}
						if((!oAuthorizedOUList.IsNavigationAuthorized("empincrtseco","EMPINRecCompy")) ){
							nodeClientItem=xmldoc.CreateElement("t");
							nodeClientItem.SetAttribute("n","EMPINCSecoLComy");
							nodeTransItem.AppendChild(nodeClientItem);	
						}
						if((!oAuthorizedOUList.IsNavigationAuthorized("empincrtseco","COMPNRecECmp")) ){
							nodeClientItem=xmldoc.CreateElement("t");
							nodeClientItem.SetAttribute("n","EMPINCSecoLCpmn");
							nodeTransItem.AppendChild(nodeClientItem);	
						}
						if((!oAuthorizedOUList.IsNavigationAuthorized("empincrtseco","UTSTRVewVJob")) ){
							nodeClientItem=xmldoc.CreateElement("t");
							nodeClientItem.SetAttribute("n","EMPINCSecoLJobv");
							nodeTransItem.AppendChild(nodeClientItem);	
						}
						if((!oAuthorizedOUList.IsNavigationAuthorized("empincrtseco","EMPINRecOfMb")) ){
							nodeClientItem=xmldoc.CreateElement("t");
							nodeClientItem.SetAttribute("n","EMPINCSecoLMemb");
							nodeTransItem.AppendChild(nodeClientItem);	
						}
						if((!oAuthorizedOUList.IsNavigationAuthorized("empincrtseco","EMPINRecQual")) ){
							nodeClientItem=xmldoc.CreateElement("t");
							nodeClientItem.SetAttribute("n","EMPINCSecoLQual");
							nodeTransItem.AppendChild(nodeClientItem);	
						}
						if((!oAuthorizedOUList.IsNavigationAuthorized("empincrtseco","EMPINRecRwdt")) ){
							nodeClientItem=xmldoc.CreateElement("t");
							nodeClientItem.SetAttribute("n","EMPINCSecoLRwrd");
							nodeTransItem.AppendChild(nodeClientItem);	
						}
						if((!oAuthorizedOUList.IsNavigationAuthorized("empincrtseco","EMPINRecTmCd")) ){
							nodeClientItem=xmldoc.CreateElement("t");
							nodeClientItem.SetAttribute("n","EMPINCSecoLTrCn");
							nodeTransItem.AppendChild(nodeClientItem);	
						}
					// "ci" is the parent that every control below renders its client-area XML
					// into.
					nodeChild=xmldoc.CreateElement("ci");
					nodeScreenInfo.AppendChild(nodeChild); 
				// Runs for every tab name before the tab check, so task data state is updated even
				// when the call then fails as an invalid tab. nodeScreenInfo is passed by ref.
				ctrlState.UpdateTaskDataState("empinsecomosecas1a", sTabName, string.Empty, "USER", ref nodeScreenInfo);
                if (sTabName.ToLower() == string.Empty) // Top Most Level
                {
                    // Focus control and scroll positions are copied into "ii". Both scroll values
                    // are reset to "0" right after being read, so a stored position applies to one
                    // render only.
                    nodeInfoItem.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
                    nodeInfoItem.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
                    SetContextValue("ICT_ILBOHSP", "0");
                    nodeInfoItem.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
                    SetContextValue("ICT_ILBOVSP", "0");
							// The controls render one after another into "ci".
							m_concilboasseffromdate.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboasseftodate.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboassignmentno.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboasstyp.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbobusinessunit.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbocombograde.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbocombogradeset.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbocombounit.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbocomments.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbocostcentercode.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbocostcenterdesc.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbodateformat.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbodateofjoining.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbodepartmentcode.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbodepartmentdesc.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbodescription.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboeeoclass.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboeffromtime.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboempcode.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboemploymentunit.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboempname.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboflsa.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbofte.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbofullparttime.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbogdpysetmapgt.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbogroup.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbohierarchychaindesc.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbohrs.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbojobclassification.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbojobcode.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbojobdesc.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbojobdescription.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbojobfamilydesc.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbojobleveldesc.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbolabelflsa.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbolabelsiccode.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbomedchkrequired.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbomobility.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbopositioncode.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbopositiondesc.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilborecruitedfor.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboregulatoryregion.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbosalariedhourly.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbosiccode.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbosuprassgnno.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbosuprcode.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbosuprdepartment.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbosuprjob.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbosuprname.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbosuprposition.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbotimeformat.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbotimeofjoining.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbotipped.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilbounionaffl.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboworkerscompcode.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboworkexp.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboworkexpunitcombo.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboworkingcondition.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_concilboworkplace.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnclusterheadingbenrelinfo.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnclusterheadinghierarchypoint.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnclusterheadingjobattributes.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnclusterheadingorgnattributes.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnclusterheadingreportingto.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnguid.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnhiershtdesc.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnlaunchcontext.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnorgunitid.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnouid.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnposncode.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdnposnctrlid.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdntextcontrol1.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdntextcontrol2.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conhdntimestamp.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_date_01.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_date_02.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_datetime_01.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_datetime_02.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_longtext_01.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_numeric_01.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_numeric_02.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_numeric_03.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_numeric_04.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_text_01.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_text_02.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_text_03.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_text_04.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_conitk_text_05.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_contxtcsou.RenderAsXML(RenderType.ClientArea,nodeChild);
							m_contxthrhierchain1.RenderAsXML(RenderType.ClientArea,nodeChild);
							// The select-link control renders last. On a launch it holds the task
							// entries added above; otherwise only what it already held.
							m_conitk_select_link.RenderAsXML(RenderType.ClientArea, nodeChild);
                    // Failures while loading the extra fragments are swallowed so the screen still
                    // returns with its controls. Elements appended before the failure stay in the
                    // node.
                    try
                    {
                        String sContents = String.Empty;
                        MLLaunchState oMLLaunchState = new MLLaunchState();
                        // The launch content is read and the state object cleared right after; its
                        // text becomes the inner XML of an "st" element.
                        sContents = oMLLaunchState.GetLaunchContent("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a", sTabName, null);
                        oMLLaunchState.Clear();
                        // A null or empty result is replaced with "", so without an exception an
                        // "st" element is appended even when empty.
                        if (string.IsNullOrEmpty(sContents))
                        {
                            sContents = "";
                        }
                        XmlElement nodeContext =
                           nodeScreenInfo.OwnerDocument.CreateElement("st");
                        nodeContext.InnerXml = sContents;
                        nodeScreenInfo.AppendChild(nodeContext);
                        //---for getting glossary context
                        string sGlossaryContent = String.Empty;
                        Glossary oGlossary = new Glossary();
                        // The glossary is looked up with the session's login language. Its element
                        // is appended only when content comes back.
                        sGlossaryContent = oGlossary.GetGlossaryContent("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a", sTabName, (String)oContext.GetContextValue("SCT_LOGINLANGID"), null);
                        oGlossary.Clear();
                        if (!string.IsNullOrEmpty(sGlossaryContent))
                        {
                            XmlElement nodeGlossaryContent = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
                            nodeGlossaryContent.InnerXml = sGlossaryContent;
                            nodeScreenInfo.AppendChild(nodeGlossaryContent);
                        }
                        string sCEIconInfo = string.Empty;
                        // Control-extension icon details are appended under "controlextensions"
                        // only when non-empty.
                        sCEIconInfo = oCE.GetCEIconDetails("1", "HRMSEMPIN", "empincrtseco", "empinsecomosecas1a", string.Empty);
                        if (!string.IsNullOrEmpty(sCEIconInfo))
                        {
                            XmlElement nodeCEInfo = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
                            nodeCEInfo.InnerXml = sCEIconInfo;
                            nodeScreenInfo.AppendChild(nodeCEInfo);
                        }
                        // --- for getting DDT content
                        string sDDTContent = string.Empty;
                        // DDT details follow the same rule and are wrapped in a "ddt" element only
                        // when non-empty.
                        sDDTContent = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empincrtseco", "empinsecomosecas1a");
                        if (!string.IsNullOrEmpty(sDDTContent))
                        {
                            XmlElement nodeDDTContent = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                            nodeDDTContent.InnerXml = sDDTContent;
                            nodeScreenInfo.AppendChild(nodeDDTContent);
                        }
                    }
                    catch (Exception )
                    {
                    }
                }
                else
                {
					// Any non-empty tab name reaches here. The exception goes to the outer catch,
					// which records it like any other failure.
					throw new Exception("Invalid TabName");
                }
            }
            catch (Exception exc)
            {
                // The recorded text holds the tab name and the full outer XML of nodeScreenInfo at
                // the time of failure, including the elements already appended.
                FillMessageObject("empinsecomosecas1a : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016",exc.Message);
				// The new exception keeps the original message and carries the original exception
				// as InnerException, so its stack trace is preserved.
				throw new Exception(exc.Message,exc);
            }
        }
	}
}
