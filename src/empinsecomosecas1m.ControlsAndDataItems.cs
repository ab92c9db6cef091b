/*
 * Declares the data views of the screen's controls and gives the runtime two ways to reach them:
 * by control ID and by link data item. AddViewInfo attaches one or more named views to each
 * control field. Each view gets a type string and, for numeric views, a precision read from the
 * session's context object. GetControl turns a control ID into the matching field. GetDataItem,
 * GetDataItemInstances and SetDataItem send link traffic to oCE or oDlink according to the flags
 * bCE and bLink, except that SetDataItem writes link "1299" straight into controls. Every method
 * reports a failure through FillMessageObject with its own ILBO code and then rethrows it wrapped
 * in a new Exception.
 */
#region Using


using System;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using System.Web;

#endregion

namespace empincrtseco
{
      partial class empinsecomosecas1m : IILBO, IContext
      {
            #region AddViewInfo


            /// <summary>
            /// Registers every view this screen exposes by calling AddView on each control field.
            /// The arguments are the view name, a boolean, a type string ("char", "integer",
            /// "date", "time", "date-time" or "numeric"), an empty string and a last argument that
            /// is empty except on numeric views, where it carries a precision. A control's view
            /// named after the control itself takes true; secondary views, mostly named with a
            /// leading "h", take false. A few controls take only false views.
            /// </summary>
            private void AddViewInfo()
            {
                  // Any exception raised while reading the session or registering a view ends the
                  // whole registration at that point. Views after the failing call are not added,
                  // and the error goes to the catch below.
                  try
                  {
                        // The session manager is read from the ASP.NET session. If the session has
                        // no "SessionManager" entry, the cast yields null and the next line throws
                        // a NullReferenceException. Outside a request, HttpContext.Current is null
                        // and this line itself throws. Both cases end up in the catch below.
                        ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                        // The context object oContext is used only for the precision lookups of the
                        // numeric views further down.
                        IContext  oContext = oSessionManager.GetContextObject();
                        
                        // The three report controls get a single view each, and all three pass
                        // false rather than the true used by most primary views.
                        m_contxtreportid.AddView("txtreportid", false, "char", string.Empty, string.Empty);
                        m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", string.Empty, string.Empty);
                        m_contxtreportpath.AddView("txtreportpath", false, "char", string.Empty, string.Empty);
                        // Date views pass the type "date", with no precision.
                        m_concilboasseffromdate.AddView("cilboasseffromdate", true, "date", string.Empty, string.Empty);
                        m_concilboasseftodate.AddView("cilboasseftodate", true, "date", string.Empty, string.Empty);
                        // Integer views pass "integer" and, like the char views, leave the
                        // precision argument empty.
                        m_concilboassignmentno.AddView("cilboassignmentno", true, "integer", string.Empty, string.Empty);
                        m_concilboasstyp.AddView("cilboasstyp", true, "char", string.Empty, string.Empty);
                        // A control can carry two views. m_concilboasstyp is registered as
                        // "cilboasstyp" with true and as "hcilboasstyp" with false. GetControl
                        // maps only the first name, so asking it for "hcilboasstyp" falls to its
                        // default case.
                        m_concilboasstyp.AddView("hcilboasstyp", false, "char", string.Empty, string.Empty);
                        m_concilboauthstatus.AddView("cilboauthstatus", true, "char", string.Empty, string.Empty);
                        m_concilbobusinessunit.AddView("cilbobusinessunit", true, "char", string.Empty, string.Empty);
                        m_concilbobusinessunit.AddView("hcilbobusinessunit", false, "char", string.Empty, string.Empty);
                        m_concilbocombograde.AddView("cilbocombograde", true, "char", string.Empty, string.Empty);
                        m_concilbocombograde.AddView("hcilbocombograde", false, "char", string.Empty, string.Empty);
                        m_concilbocombogradeset.AddView("cilbocombogradeset", true, "char", string.Empty, string.Empty);
                        m_concilbocombogradeset.AddView("hcilbocombogradeset", false, "char", string.Empty, string.Empty);
                        m_concilbocombounit.AddView("cilbocombounit", true, "char", string.Empty, string.Empty);
                        m_concilbocombounit.AddView("hcilbocombounit", false, "char", string.Empty, string.Empty);
                        m_concilbocomments.AddView("cilbocomments", true, "char", string.Empty, string.Empty);
                        m_concilbocostcentercode.AddView("cilbocostcentercode", true, "char", string.Empty, string.Empty);
                        m_concilbocostcenterdesc.AddView("cilbocostcenterdesc", true, "char", string.Empty, string.Empty);
                        m_concilbodateformat.AddView("cilbodateformat", true, "char", string.Empty, string.Empty);
                        m_concilbodateofjoining.AddView("cilbodateofjoining", true, "date", string.Empty, string.Empty);
                        m_concilbodepartmentcode.AddView("cilbodepartmentcode", true, "char", string.Empty, string.Empty);
                        m_concilbodepartmentdesc.AddView("cilbodepartmentdesc", true, "char", string.Empty, string.Empty);
                        m_concilbodescription.AddView("cilbodescription", true, "char", string.Empty, string.Empty);
                        m_concilboeeoclass.AddView("cilboeeoclass", true, "char", string.Empty, string.Empty);
                        m_concilboeeoclass.AddView("hcilboeeoclass", false, "char", string.Empty, string.Empty);
                        // Time views pass the type "time".
                        m_concilboeffromtime.AddView("cilboeffromtime", true, "time", string.Empty, string.Empty);
                        m_concilboeftotime.AddView("cilboeftotime", true, "time", string.Empty, string.Empty);
                        m_concilboempcode.AddView("cilboempcode", true, "char", string.Empty, string.Empty);
                        m_concilboemploymentunit.AddView("cilboemploymentunit", true, "char", string.Empty, string.Empty);
                        // The two views of one control need not share a type. Here the primary
                        // view is "char" and the secondary "hcilboemploymentunit" is "integer".
                        m_concilboemploymentunit.AddView("hcilboemploymentunit", false, "integer", string.Empty, string.Empty);
                        m_concilboempname.AddView("cilboempname", true, "char", string.Empty, string.Empty);
                        m_concilboflsa.AddView("cilboflsa", true, "char", string.Empty, string.Empty);
                        m_concilboflsa.AddView("hcilboflsa", false, "char", string.Empty, string.Empty);
                        // Numeric views take their precision from the context object by key. The
                        // string returned for "SCT_TWODOTTWO_PRECISION" is passed through
                        // unchanged as the last AddView argument, so changing the key changes how
                        // this field's view is typed.
                        m_concilbofte.AddView("cilbofte", true, "numeric", string.Empty, oContext.GetContextValue("SCT_TWODOTTWO_PRECISION"));
                        m_concilbofullparttime.AddView("cilbofullparttime", true, "char", string.Empty, string.Empty);
                        m_concilbofullparttime.AddView("hcilbofullparttime", false, "char", string.Empty, string.Empty);
                        m_concilbogrdpysetmapgt.AddView("cilbogrdpysetmapgt", true, "char", string.Empty, string.Empty);
                        m_concilbogroup.AddView("cilbogroup", true, "char", string.Empty, string.Empty);
                        m_concilbogroup.AddView("hcilbogroup", false, "char", string.Empty, string.Empty);
                        m_concilbohierarchychaincode.AddView("cilbohierarchychaincode", true, "char", string.Empty, string.Empty);
                        m_concilbohierarchychaindesc.AddView("cilbohierarchychaindesc", true, "char", string.Empty, string.Empty);
                        m_concilbohierarchyshortdesc.AddView("cilbohierarchyshortdesc", true, "char", string.Empty, string.Empty);
                        m_concilbohierarchyshortdesc.AddView("hcilbohierarchyshortdesc", false, "char", string.Empty, string.Empty);
                        // The hours control has a numeric primary view with its own precision key,
                        // while its secondary view "hcilbohrs" is registered as plain "char".
                        m_concilbohrs.AddView("cilbohrs", true, "numeric", string.Empty, oContext.GetContextValue("SCT_THREEDOTTW_PRECISION"));
                        m_concilbohrs.AddView("hcilbohrs", false, "char", string.Empty, string.Empty);
                        m_concilbojobclassification.AddView("cilbojobclassification", true, "char", string.Empty, string.Empty);
                        m_concilbojobclassification.AddView("hcilbojobclassification", false, "char", string.Empty, string.Empty);
                        m_concilbojobcode.AddView("cilbojobcode", true, "char", string.Empty, string.Empty);
                        m_concilbojobdesc.AddView("cilbojobdesc", true, "char", string.Empty, string.Empty);
                        m_concilbojobdescription.AddView("cilbojobdescription", true, "char", string.Empty, string.Empty);
                        m_concilbojobfamilydesc.AddView("cilbojobfamilydesc", true, "char", string.Empty, string.Empty);
                        m_concilbojobleveldesc.AddView("cilbojobleveldesc", true, "char", string.Empty, string.Empty);
                        m_concilbolabelflsa.AddView("cilbolabelflsa", true, "char", string.Empty, string.Empty);
                        m_concilbolabelsiccode.AddView("cilbolabelsiccode", true, "char", string.Empty, string.Empty);
                        m_concilbomarkfordeletion.AddView("cilbomarkfordeletion", true, "integer", string.Empty, string.Empty);
                        m_concilbomedchkrequired.AddView("cilbomedchkrequired", true, "integer", string.Empty, string.Empty);
                        m_concilbomedicalcheckrequirements.AddView("cilbomedicalcheckrequirements", true, "char", string.Empty, string.Empty);
                        m_concilbomobility.AddView("cilbomobility", true, "integer", string.Empty, string.Empty);
                        m_concilbopositioncode.AddView("cilbopositioncode", true, "char", string.Empty, string.Empty);
                        m_concilbopositiondesc.AddView("cilbopositiondesc", true, "char", string.Empty, string.Empty);
                        m_concilboreasonchangeinassgn.AddView("cilboreasonchangeinassgn", true, "char", string.Empty, string.Empty);
                        m_concilboreasonchangeinassgn.AddView("hcilboreasonchangeinassgn", false, "char", string.Empty, string.Empty);
                        m_concilborecruitedfor.AddView("cilborecruitedfor", true, "char", string.Empty, string.Empty);
                        m_concilboregulatoryregion.AddView("cilboregulatoryregion", true, "char", string.Empty, string.Empty);
                        m_concilboregulatoryregion.AddView("hcilboregulatoryregion", false, "char", string.Empty, string.Empty);
                        m_concilborejreason.AddView("cilborejreason", true, "char", string.Empty, string.Empty);
                        m_concilbosalariedhourly.AddView("cilbosalariedhourly", true, "char", string.Empty, string.Empty);
                        m_concilbosalariedhourly.AddView("hcilbosalariedhourly", false, "char", string.Empty, string.Empty);
                        m_concilbosiccode.AddView("cilbosiccode", true, "char", string.Empty, string.Empty);
                        m_concilbosuprassgnno.AddView("cilbosuprassgnno", true, "integer", string.Empty, string.Empty);
                        m_concilbosuprcode.AddView("cilbosuprcode", true, "char", string.Empty, string.Empty);
                        m_concilbosuprdepartment.AddView("cilbosuprdepartment", true, "char", string.Empty, string.Empty);
                        m_concilbosuprjob.AddView("cilbosuprjob", true, "char", string.Empty, string.Empty);
                        m_concilbosuprname.AddView("cilbosuprname", true, "char", string.Empty, string.Empty);
                        m_concilbosuprposition.AddView("cilbosuprposition", true, "char", string.Empty, string.Empty);
                        m_concilbotimeformat.AddView("cilbotimeformat", true, "char", string.Empty, string.Empty);
                        m_concilbotimeofjoining.AddView("cilbotimeofjoining", true, "time", string.Empty, string.Empty);
                        m_concilbotipped.AddView("cilbotipped", true, "integer", string.Empty, string.Empty);
                        m_concilbounionaffl.AddView("cilbounionaffl", true, "char", string.Empty, string.Empty);
                        m_concilbounionaffl.AddView("hcilbounionaffl", false, "char", string.Empty, string.Empty);
                        m_concilboworkerscompcode.AddView("cilboworkerscompcode", true, "char", string.Empty, string.Empty);
                        m_concilboworkexp.AddView("cilboworkexp", true, "integer", string.Empty, string.Empty);
                        m_concilboworkexpunitcombo.AddView("cilboworkexpunitcombo", true, "char", string.Empty, string.Empty);
                        m_concilboworkexpunitcombo.AddView("hcilboworkexpunitcombo", false, "char", string.Empty, string.Empty);
                        m_concilboworkingcondition.AddView("cilboworkingcondition", true, "char", string.Empty, string.Empty);
                        m_concilboworkingcondition.AddView("hcilboworkingcondition", false, "char", string.Empty, string.Empty);
                        m_concilboworkplace.AddView("cilboworkplace", true, "char", string.Empty, string.Empty);
                        m_concilboworkplace.AddView("hcilboworkplace", false, "char", string.Empty, string.Empty);
                        // The hdnclusterheading views and the other hdn views below are primary
                        // views. They take true even though their names start with "h" like the
                        // secondary ones.
                        m_conhdnclusterheadingbenrelinfo.AddView("hdnclusterheadingbenrelinfo", true, "char", string.Empty, string.Empty);
                        m_conhdnclusterheadinghierarchypoint.AddView("hdnclusterheadinghierarchypoint", true, "char", string.Empty, string.Empty);
                        m_conhdnclusterheadingjobattributes.AddView("hdnclusterheadingjobattributes", true, "char", string.Empty, string.Empty);
                        m_conhdnclusterheadingorgnattributes.AddView("hdnclusterheadingorgnattributes", true, "char", string.Empty, string.Empty);
                        m_conhdnclusterheadingreportingto.AddView("hdnclusterheadingreportingto", true, "char", string.Empty, string.Empty);
                        m_conhdnguid.AddView("hdnguid", true, "char", string.Empty, string.Empty);
                        m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", string.Empty, string.Empty);
                        m_conhdnhiershtdesc.AddView("hdnhiershtdesc", true, "char", string.Empty, string.Empty);
                        // The launch context view is typed "integer".
                        m_conhdnlaunchcontext.AddView("hdnlaunchcontext", true, "integer", string.Empty, string.Empty);
                        m_conhdnouid.AddView("hdnouid", true, "integer", string.Empty, string.Empty);
                        // "hemporgunitid" is added here as a secondary integer view of
                        // m_conhdnouid. The same view name is added again below on
                        // m_conhdntextcontrol1, so two controls carry a view of that name.
                        m_conhdnouid.AddView("hemporgunitid", false, "integer", string.Empty, string.Empty);
                        m_conhdnposncode.AddView("hdnposncode", true, "char", string.Empty, string.Empty);
                        m_conhdnposnctrlid.AddView("hdnposnctrlid", true, "char", string.Empty, string.Empty);
                        m_conhdntextcontrol1.AddView("hdntextcontrol1", true, "char", string.Empty, string.Empty);
                        // Second registration of "hemporgunitid", this time on
                        // m_conhdntextcontrol1, whose primary view is "char" while this one is
                        // "integer".
                        m_conhdntextcontrol1.AddView("hemporgunitid", false, "integer", string.Empty, string.Empty);
                        m_conhdntextcontrol2.AddView("hdntextcontrol2", true, "char", string.Empty, string.Empty);
                        m_conhdntimestamp.AddView("hdntimestamp", true, "integer", string.Empty, string.Empty);
                        m_conhdnuntou.AddView("hdnuntou", true, "integer", string.Empty, string.Empty);
                        // The itk fields use the same pattern as the rest. The date fields use
                        // "date" and the datetime fields use the separate type string "date-time".
                        m_conitk_date_01.AddView("itk_date_01", true, "date", string.Empty, string.Empty);
                        m_conitk_date_02.AddView("itk_date_02", true, "date", string.Empty, string.Empty);
                        m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", string.Empty, string.Empty);
                        m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", string.Empty, string.Empty);
                        m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", string.Empty, string.Empty);
                        // Each of the four itk numeric views reads its own precision key
                        // (SCT_ITKPR_1 to SCT_ITKPR_4). Each field's precision can therefore
                        // differ and is looked up per session when this method runs.
                        m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", string.Empty, oContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
                        m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", string.Empty, oContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
                        m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", string.Empty, oContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
                        m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", string.Empty, oContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
                        m_conitk_select_link.AddView("itk_select_link", true, "char", string.Empty, string.Empty);
                        // The select link control also carries a secondary view
                        // "itk_select_link_hv" with false. As with the other secondary views,
                        // GetControl has no case for that name.
                        m_conitk_select_link.AddView("itk_select_link_hv", false, "char", string.Empty, string.Empty);
                        m_conitk_text_01.AddView("itk_text_01", true, "char", string.Empty, string.Empty);
                        m_conitk_text_02.AddView("itk_text_02", true, "char", string.Empty, string.Empty);
                        m_conitk_text_03.AddView("itk_text_03", true, "char", string.Empty, string.Empty);
                        m_conitk_text_04.AddView("itk_text_04", true, "char", string.Empty, string.Empty);
                        m_conitk_text_05.AddView("itk_text_05", true, "char", string.Empty, string.Empty);
                        // txtcsou is the last primary view registered here; it is typed "integer"
                        // and takes true like the other primary views.
                        m_contxtcsou.AddView("txtcsou", true, "integer", string.Empty, string.Empty);
                        // The rvwrt context views are registered with false and no primary view.
                        // GetControl still returns their controls by these exact names.
                        m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", string.Empty, string.Empty);
                        m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", string.Empty, string.Empty);
                        m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", string.Empty, string.Empty);
                        // This control field has no m_con prefix. GetControl returns it under the
                        // same name "plfrt_glv_ctrlpublish".
                        plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", string.Empty, string.Empty);
                  }
                  catch (Exception ex)
                  {
                        // The failure is recorded with the screen name, the method name and code
                        // ILBO0003 before rethrowing. The rethrow creates a plain Exception with
                        // the same message and keeps the original as InnerException. Callers
                        // catching a specific exception type will not match it directly.
                        FillMessageObject("empinsecomosecas1m" + " : " + "AddViewInfo()", "ILBO0003", ex.Message);
                        throw new Exception(ex.Message, ex);
                  }
            }


            #endregion //AddViewInfo

            #region GetControl


            /// <summary>
            /// Looks up a control field by ID and returns it as IControl. The lookup ignores case
            /// because the ID is lowercased before the switch and every case label is lowercase.
            /// For example, "CILBOFTE" becomes "cilbofte" and returns m_concilbofte. Only view
            /// names that match a case label resolve, so the secondary "h" views registered in
            /// AddViewInfo are not found here.
            /// </summary>
            public IControl GetControl(string sControlID)
            {
                  // The try also covers the default case's own throw, so an unknown ID is logged
                  // here before it leaves the method.
                  try
                  {
                        // A null sControlID makes ToLower throw a NullReferenceException. The
                        // catch then logs it, and string concatenation turns the null ID into an
                        // empty string in the message.
                        switch (sControlID.ToLower())
                        {
                              // The cases follow the registration order of AddViewInfo. A control
                              // added there that should be reachable by ID needs a matching
                              // lowercase case here as well.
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
                              case "cilboauthstatus":
                                    return m_concilboauthstatus;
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
                              case "cilboeftotime":
                                    return m_concilboeftotime;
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
                              case "cilbogrdpysetmapgt":
                                    return m_concilbogrdpysetmapgt;
                              case "cilbogroup":
                                    return m_concilbogroup;
                              case "cilbohierarchychaincode":
                                    return m_concilbohierarchychaincode;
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
                              case "cilbomarkfordeletion":
                                    return m_concilbomarkfordeletion;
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
                              case "cilboreasonchangeinassgn":
                                    return m_concilboreasonchangeinassgn;
                              case "cilborecruitedfor":
                                    return m_concilborecruitedfor;
                              case "cilboregulatoryregion":
                                    return m_concilboregulatoryregion;
                              case "cilborejreason":
                                    return m_concilborejreason;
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
                              // The hidden and cluster-heading controls resolve by their primary
                              // view names exactly as registered.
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
                              case "hdnuntou":
                                    return m_conhdnuntou;
                              // The itk date, datetime, text and numeric controls resolve one to
                              // one by name.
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
                              // "itk_select_link" returns the select link control. Its secondary
                              // view "itk_select_link_hv" has no case and would reach the default.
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
                              // Returns the field without the m_con prefix. The name still has to
                              // be given in lowercase or any casing, because it goes through
                              // ToLower.
                              case "plfrt_glv_ctrlpublish":
                                    return plfrt_glv_ctrlpublish;
                              // The rvwrt cases appear in a different order than their
                              // registration. Order does not matter in a switch on strings.
                              case "rvwrt_cctxt_component":
                                    return m_conrvwrt_cctxt_component;
                              case "rvwrt_cctxt_ou":
                                    return m_conrvwrt_cctxt_ou;
                              case "rvwrt_lctxt_ou":
                                    return m_conrvwrt_lctxt_ou;
                              // Any other ID, including an empty string, throws here. The
                              // exception is caught by this method's own catch, logged with code
                              // ILBO0004 and rethrown wrapped. The caller sees an Exception whose
                              // message is "Invalid ControlID" and whose InnerException is the one
                              // thrown here.
                              default:
                                    throw new Exception("Invalid ControlID");
                        }
                  }
                  catch (Exception ex)
                  {
                        // The logged text includes the ID exactly as passed, before lowercasing,
                        // so the message shows the caller's casing.
                        FillMessageObject("empinsecomosecas1m" + " : " + "GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                        throw new Exception(ex.Message, ex);
                  }
            }


            #endregion //GetControl

            #region GetDataItem


            /// <summary>
            /// Reads one instance of a data item on a link. The screen itself holds no link values
            /// in this method; it only forwards the request. The fixed strings "empincrtseco" and
            /// "empinsecomosecas1m" (the namespace and class names) tell the handler which screen
            /// is asking, and nInstance is passed through unchanged.
            /// </summary>
            public string GetDataItem(string sLinkID,string sDataItemName,Int64 nInstance)
            {
                  // Any exception from either handler is caught below, logged with ILBO0005 and
                  // rethrown wrapped.
                  try
                  {
                        // bCE is tested before bLink. If both flags are true, only the CE handler
                        // is asked and the dynamic-link handler is never consulted for reads. This
                        // differs from SetDataItem, where both can be called.
                        if(bCE)
                        {
                              return oCE.GetCEDataItem((IILBO)this, "empincrtseco", "empinsecomosecas1m", sLinkID, sDataItemName, nInstance);
                        }
                        else if(bLink)
                        {
                              // Reached only when bCE is false and bLink is true.
                              return oDlink.GetDynamicLinkDataItem((IILBO)this, "empincrtseco", "empinsecomosecas1m", sLinkID, sDataItemName, nInstance);
                        }
                        else
                        {
                              // With neither flag set, every item on every link reads as an empty
                              // string. A caller cannot tell a missing item from one whose value
                              // is empty.
                              return string.Empty;
                        }
                  }
                  catch (Exception ex)
                  {
                        // The message includes the link ID, item name and instance number, so a
                        // failing lookup can be traced to the exact item requested.
                        FillMessageObject("empinsecomosecas1m" + " : " + "GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                        throw new Exception(ex.Message, ex);
                  }
            }


            #endregion //GetDataItem

            #region GetDataItemInstances


            /// <summary>
            /// Returns how many instances a data item has on a link, using the same routing as
            /// GetDataItem. CE wins when bCE is set, otherwise dynamic link when bLink is set. The
            /// method name passed to each handler is spelled "Intstances" as the handlers define
            /// it.
            /// </summary>
            public Int64 GetDataItemInstances(string sLinkID,string sDataItemName)
            {
                  // Handler failures are logged with ILBO0006 and rethrown wrapped.
                  try
                  {
                        if(bCE)
                        {
                              return oCE.GetCEDataItemIntstances((IILBO)this, "empincrtseco", "empinsecomosecas1m", sLinkID, sDataItemName);
                        }
                        else if(bLink)
                        {
                              // Reached only when bCE is false and bLink is true.
                              return oDlink.GetDynamicLinkDataItemIntstances((IILBO)this, "empincrtseco", "empinsecomosecas1m", sLinkID, sDataItemName);
                        }
                        else
                        {
                              // With neither flag set, the count is 0 for any link and item. A
                              // caller looping from 0 to the count therefore reads nothing.
                              return 0;
                        }
                  }
                  catch (Exception ex)
                  {
                        // The logged text carries the link ID and item name for tracing, but no
                        // instance number.
                        FillMessageObject("empinsecomosecas1m" + " : " + "GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                        throw new Exception(ex.Message, ex);
                  }
            }


            #endregion //GetDataItemInstances

            #region SetDataItem


            /// <summary>
            /// Writes a value into a data item on a link. Link "1299" is handled here by writing
            /// straight into this screen's controls. Every other link is forwarded to the CE and/or
            /// dynamic-link handler. Link IDs and item names are compared with ==, so the match is
            /// exact and case-sensitive, unlike the lowercasing done in GetControl.
            /// </summary>
            public void SetDataItem(string sLinkID,string sDataItemName,Int64 nInstance,string sValue)
            {
                  // Failures from a control write or a handler are logged with ILBO0007 and
                  // rethrown wrapped.
                  try
                  {
                        switch (sLinkID)
                        {
                              // For link "1299" the item name picks a single control and the value
                              // is written to instance 0 of that control's primary view. nInstance
                              // is not used on this link. An item name with no matching if is
                              // ignored, with no error, and the handlers are not called.
                              case "1299":
                                    // The ifs are independent rather than else-if. All of them are
                                    // tested, but since each compares against a different literal,
                                    // at most one matches a given name.
                                    if (sDataItemName == "assgnno")
                                    {
                                          m_concilboassignmentno.SetControlValue("cilboassignmentno", sValue, 0);
                                    }
                                    // "assignmentno" and "assgnno" above both write the assignment
                                    // number control, so either item name sets the same value.
                                    if (sDataItemName == "assignmentno")
                                    {
                                          m_concilboassignmentno.SetControlValue("cilboassignmentno", sValue, 0);
                                    }
                                    if (sDataItemName == "dateformat")
                                    {
                                          m_concilbodateformat.SetControlValue("cilbodateformat", sValue, 0);
                                    }
                                    if (sDataItemName == "dateofjoining")
                                    {
                                          m_concilbodateofjoining.SetControlValue("cilbodateofjoining", sValue, 0);
                                    }
                                    // Item names do not always match control names. "department"
                                    // writes the department description control, not the
                                    // department code.
                                    if (sDataItemName == "department")
                                    {
                                          m_concilbodepartmentdesc.SetControlValue("cilbodepartmentdesc", sValue, 0);
                                    }
                                    if (sDataItemName == "employeecode")
                                    {
                                          m_concilboempcode.SetControlValue("cilboempcode", sValue, 0);
                                    }
                                    if (sDataItemName == "employeename")
                                    {
                                          m_concilboempname.SetControlValue("cilboempname", sValue, 0);
                                    }
                                    // The hidden-field items below copy identifiers into the
                                    // matching hdn controls. "hdnpositioncode" maps to the control
                                    // named "hdnposncode".
                                    if (sDataItemName == "hdnguid")
                                    {
                                          m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
                                    }
                                    if (sDataItemName == "hdnouid")
                                    {
                                          m_conhdnouid.SetControlValue("hdnouid", sValue, 0);
                                    }
                                    if (sDataItemName == "hdnpositioncode")
                                    {
                                          m_conhdnposncode.SetControlValue("hdnposncode", sValue, 0);
                                    }
                                    // Maps the item "hdnposncontrolid" onto the control
                                    // "hdnposncontrolid" is not; the control is "hdnposnctrlid".
                                    if (sDataItemName == "hdnposncontrolid")
                                    {
                                          m_conhdnposnctrlid.SetControlValue("hdnposnctrlid", sValue, 0);
                                    }
                                    if (sDataItemName == "hdntextcontrol1")
                                    {
                                          m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0);
                                    }
                                    if (sDataItemName == "hdntextcontrol2")
                                    {
                                          m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0);
                                    }
                                    if (sDataItemName == "hdntimestamp")
                                    {
                                          m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
                                    }
                                    // "job" writes the job description control, not the job code
                                    // control.
                                    if (sDataItemName == "job")
                                    {
                                          m_concilbojobdesc.SetControlValue("cilbojobdesc", sValue, 0);
                                    }
                                    // "position" likewise writes the position description, not the
                                    // position code.
                                    if (sDataItemName == "position")
                                    {
                                          m_concilbopositiondesc.SetControlValue("cilbopositiondesc", sValue, 0);
                                    }
                                    if (sDataItemName == "timeformat")
                                    {
                                          m_concilbotimeformat.SetControlValue("cilbotimeformat", sValue, 0);
                                    }
                                    if (sDataItemName == "timeofjoining")
                                    {
                                          m_concilbotimeofjoining.SetControlValue("cilbotimeofjoining", sValue, 0);
                                    }
                        
                                    // Link "1299" ends here, so its values never reach oCE or
                                    // oDlink.
                                    break;
                              // For every other link, the flags are tested independently. If both
                              // bCE and bLink are true, the value is written through both
                              // handlers, CE first. If neither is true, the value is dropped with
                              // no error.
                              default:
                                    if (bCE)
                                    {
                                          oCE.SetCEDataItem((IILBO)this, "empincrtseco", "empinsecomosecas1m", sLinkID, sDataItemName, nInstance, sValue);
                                    }
                                    if(bLink)
                                    {
                                          // This runs even when the CE write above has already
                                          // succeeded. An exception here leaves the CE side
                                          // already updated before the catch runs.
                                          oDlink.SetDynamicLinkDataItem((IILBO)this, "empincrtseco", "empinsecomosecas1m", sLinkID, sDataItemName, nInstance, sValue);
                                    }
                  
                                    break;
                        }
                  }
                  catch (Exception ex)
                  {
                        // The logged text includes the value being written. A null sValue appears
                        // as an empty string, because string concatenation treats null as empty.
                        FillMessageObject("empinsecomosecas1m" + " : " + "SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                        throw new Exception(ex.Message, ex);
                  }
            }


            #endregion //SetDataItem

            #region GetVariable


            /// <summary>
            /// Looks up a global variable by name. The body returns null for every name, so a
            /// caller must handle null. The catch cannot be reached by the shown body.
            /// </summary>
            public IGlobalVariable GetVariable(string sVariable)
            {
                  try
                  {
                        return null;
                  }
                  catch (Exception ex)
                  {
                        // Uses the same logging pattern as the other methods, with code ILBO0008
                        // and the requested variable name.
                        FillMessageObject("empinsecomosecas1m" + " : " + "GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                        throw new Exception(ex.Message, ex);
                  }
            }


            #endregion //GetVariable


      }
}
