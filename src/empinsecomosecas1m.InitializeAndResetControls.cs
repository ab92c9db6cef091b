/*
 * Gives each screen control of the partial class empinsecomosecas1m a string identity and a
 * ControlType, and can later wipe all of them and repeat that setup. InitializeControls first
 * calls SetIdentity on each control field, then stores on and off state values on the four
 * check-box controls. ResetControls calls Clear on the same controls and then calls
 * InitializeControls again, so a reset that completes ends with the identities and check values
 * applied once more. Both methods work on the control fields of the class, and each reports a
 * failure through FillMessageObject under its own code before rethrowing.
 */
namespace empincrtseco
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Ramco.VW.RT.Web;
    using Ramco.VW.RT.Web.Controls;
    using Ramco.VW.RT.Web.Core;
    using Plf.Ui.Ramco.Utility;
    
    internal partial class empinsecomosecas1m  : IILBO
    {
        #region InitializeControls()
        
        /// <summary>
        /// Binds each control field to its identity string and ControlType in a fixed order: first
        /// all the SetIdentity calls, then the check-box state values. The steps run one after
        /// another inside a single try, so a failure partway leaves the earlier controls set up and
        /// the rest untouched. For example, an exception at the cilbosiccode control leaves every
        /// control above it identified and none below it, and none of the check-box values are
        /// stored.
        /// </summary>
        private void InitializeControls()
        {
            try
            {                
                // Most identity strings are the field name with its m_con or m_contxt prefix
                // removed: m_concilboempcode becomes "cilboempcode" and m_contxtreportid becomes
                // "reportid". plfrt_glv_ctrlpublish uses its own field name unchanged. Nothing
                // links a field to its string except this call, so the two are kept paired by
                // hand.
                plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Static);
                m_contxtreportid.SetIdentity("reportid", ControlType.Static);
                m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.Static);
                m_contxtreportpath.SetIdentity("reportpath", ControlType.Static);
                // This file sets each control's kind only through the ControlType argument. Five
                // kinds occur: Static, CalendarInput, Combo, Check and Embedded. Changing a
                // control's kind means passing a different value here.
                m_concilboasseffromdate.SetIdentity("cilboasseffromdate", ControlType.CalendarInput);
                m_concilboasseftodate.SetIdentity("cilboasseftodate", ControlType.Static);
                m_concilboassignmentno.SetIdentity("cilboassignmentno", ControlType.CalendarInput);
                m_concilboasstyp.SetIdentity("cilboasstyp", ControlType.Combo);
                m_concilboauthstatus.SetIdentity("cilboauthstatus", ControlType.CalendarInput);
                m_concilbobusinessunit.SetIdentity("cilbobusinessunit", ControlType.Combo);
                m_concilbocombograde.SetIdentity("cilbocombograde", ControlType.Combo);
                m_concilbocombogradeset.SetIdentity("cilbocombogradeset", ControlType.Combo);
                m_concilbocombounit.SetIdentity("cilbocombounit", ControlType.Combo);
                m_concilbocomments.SetIdentity("cilbocomments", ControlType.Static);
                m_concilbocostcentercode.SetIdentity("cilbocostcentercode", ControlType.CalendarInput);
                m_concilbocostcenterdesc.SetIdentity("cilbocostcenterdesc", ControlType.CalendarInput);
                m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.CalendarInput);
                m_concilbodateofjoining.SetIdentity("cilbodateofjoining", ControlType.CalendarInput);
                m_concilbodepartmentcode.SetIdentity("cilbodepartmentcode", ControlType.Static);
                m_concilbodepartmentdesc.SetIdentity("cilbodepartmentdesc", ControlType.CalendarInput);
                m_concilbodescription.SetIdentity("cilbodescription", ControlType.Static);
                m_concilboeeoclass.SetIdentity("cilboeeoclass", ControlType.Combo);
                m_concilboeffromtime.SetIdentity("cilboeffromtime", ControlType.CalendarInput);
                m_concilboeftotime.SetIdentity("cilboeftotime", ControlType.CalendarInput);
                m_concilboempcode.SetIdentity("cilboempcode", ControlType.CalendarInput);
                m_concilboemploymentunit.SetIdentity("cilboemploymentunit", ControlType.Combo);
                m_concilboempname.SetIdentity("cilboempname", ControlType.CalendarInput);
                m_concilboflsa.SetIdentity("cilboflsa", ControlType.Combo);
                m_concilbofte.SetIdentity("cilbofte", ControlType.Static);
                m_concilbofullparttime.SetIdentity("cilbofullparttime", ControlType.Combo);
                m_concilbogrdpysetmapgt.SetIdentity("cilbogrdpysetmapgt", ControlType.CalendarInput);
                m_concilbogroup.SetIdentity("cilbogroup", ControlType.Combo);
                m_concilbohierarchychaincode.SetIdentity("cilbohierarchychaincode", ControlType.Static);
                m_concilbohierarchychaindesc.SetIdentity("cilbohierarchychaindesc", ControlType.CalendarInput);
                m_concilbohierarchyshortdesc.SetIdentity("cilbohierarchyshortdesc", ControlType.Combo);
                m_concilbohrs.SetIdentity("cilbohrs", ControlType.Static);
                m_concilbojobclassification.SetIdentity("cilbojobclassification", ControlType.Combo);
                m_concilbojobcode.SetIdentity("cilbojobcode", ControlType.Static);
                m_concilbojobdesc.SetIdentity("cilbojobdesc", ControlType.CalendarInput);
                m_concilbojobdescription.SetIdentity("cilbojobdescription", ControlType.CalendarInput);
                m_concilbojobfamilydesc.SetIdentity("cilbojobfamilydesc", ControlType.CalendarInput);
                m_concilbojobleveldesc.SetIdentity("cilbojobleveldesc", ControlType.CalendarInput);
                m_concilbolabelflsa.SetIdentity("cilbolabelflsa", ControlType.CalendarInput);
                m_concilbolabelsiccode.SetIdentity("cilbolabelsiccode", ControlType.CalendarInput);
                // This is one of the four controls registered as ControlType.Check. Each of the
                // four also receives an on value and an off value after the last identity call.
                m_concilbomarkfordeletion.SetIdentity("cilbomarkfordeletion", ControlType.Check);
                m_concilbomedchkrequired.SetIdentity("cilbomedchkrequired", ControlType.Check);
                m_concilbomedicalcheckrequirements.SetIdentity("cilbomedicalcheckrequirements", ControlType.Static);
                m_concilbomobility.SetIdentity("cilbomobility", ControlType.Check);
                m_concilbopositioncode.SetIdentity("cilbopositioncode", ControlType.Static);
                m_concilbopositiondesc.SetIdentity("cilbopositiondesc", ControlType.CalendarInput);
                m_concilboreasonchangeinassgn.SetIdentity("cilboreasonchangeinassgn", ControlType.Combo);
                m_concilborecruitedfor.SetIdentity("cilborecruitedfor", ControlType.CalendarInput);
                m_concilboregulatoryregion.SetIdentity("cilboregulatoryregion", ControlType.Combo);
                m_concilborejreason.SetIdentity("cilborejreason", ControlType.CalendarInput);
                m_concilbosalariedhourly.SetIdentity("cilbosalariedhourly", ControlType.Combo);
                m_concilbosiccode.SetIdentity("cilbosiccode", ControlType.Static);
                m_concilbosuprassgnno.SetIdentity("cilbosuprassgnno", ControlType.Static);
                m_concilbosuprcode.SetIdentity("cilbosuprcode", ControlType.Static);
                m_concilbosuprdepartment.SetIdentity("cilbosuprdepartment", ControlType.CalendarInput);
                m_concilbosuprjob.SetIdentity("cilbosuprjob", ControlType.CalendarInput);
                m_concilbosuprname.SetIdentity("cilbosuprname", ControlType.CalendarInput);
                m_concilbosuprposition.SetIdentity("cilbosuprposition", ControlType.CalendarInput);
                m_concilbotimeformat.SetIdentity("cilbotimeformat", ControlType.CalendarInput);
                m_concilbotimeofjoining.SetIdentity("cilbotimeofjoining", ControlType.CalendarInput);
                m_concilbotipped.SetIdentity("cilbotipped", ControlType.Check);
                m_concilbounionaffl.SetIdentity("cilbounionaffl", ControlType.Combo);
                m_concilboworkerscompcode.SetIdentity("cilboworkerscompcode", ControlType.Static);
                m_concilboworkexp.SetIdentity("cilboworkexp", ControlType.Static);
                m_concilboworkexpunitcombo.SetIdentity("cilboworkexpunitcombo", ControlType.Combo);
                m_concilboworkingcondition.SetIdentity("cilboworkingcondition", ControlType.Combo);
                m_concilboworkplace.SetIdentity("cilboworkplace", ControlType.Combo);
                m_conhdnclusterheadingbenrelinfo.SetIdentity("hdnclusterheadingbenrelinfo", ControlType.Static);
                m_conhdnclusterheadinghierarchypoint.SetIdentity("hdnclusterheadinghierarchypoint", ControlType.Static);
                m_conhdnclusterheadingjobattributes.SetIdentity("hdnclusterheadingjobattributes", ControlType.Static);
                m_conhdnclusterheadingorgnattributes.SetIdentity("hdnclusterheadingorgnattributes", ControlType.Static);
                m_conhdnclusterheadingreportingto.SetIdentity("hdnclusterheadingreportingto", ControlType.Static);
                m_conhdnguid.SetIdentity("hdnguid", ControlType.Static);
                m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Static);
                m_conhdnhiershtdesc.SetIdentity("hdnhiershtdesc", ControlType.Static);
                m_conhdnlaunchcontext.SetIdentity("hdnlaunchcontext", ControlType.Static);
                m_conhdnouid.SetIdentity("hdnouid", ControlType.Static);
                m_conhdnposncode.SetIdentity("hdnposncode", ControlType.Static);
                m_conhdnposnctrlid.SetIdentity("hdnposnctrlid", ControlType.Static);
                m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.Static);
                m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.Static);
                m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.Static);
                m_conhdnuntou.SetIdentity("hdnuntou", ControlType.Static);
                m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Static);
                m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Static);
                m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Static);
                m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Static);
                // itk_longtext_01 and itk_text_01 are the only controls registered as Embedded.
                // The other itk fields are Static, except itk_select_link, which is a Combo.
                m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.Embedded);
                m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Static);
                m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Static);
                m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Static);
                m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Static);
                m_conitk_select_link.SetIdentity("itk_select_link", ControlType.Combo);
                m_conitk_text_01.SetIdentity("itk_text_01", ControlType.Embedded);
                m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Static);
                m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Static);
                m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Static);
                m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Static);
                m_contxtcsou.SetIdentity("txtcsou", ControlType.Static);

                // Each check-box control gets "1" as its on value and "0" as its off value, under
                // the context keys CCT_ON_STATE_VALUE and CCT_OFF_STATE_VALUE. These pairs are set
                // only for the four controls registered as Check above. A Check control added to
                // the identity list would get no values unless a pair for it is also added here.
                m_concilbomarkfordeletion.SetContextValue("CCT_ON_STATE_VALUE", "1");
                m_concilbomarkfordeletion.SetContextValue("CCT_OFF_STATE_VALUE", "0");
                m_concilbomedchkrequired.SetContextValue("CCT_ON_STATE_VALUE", "1");
                m_concilbomedchkrequired.SetContextValue("CCT_OFF_STATE_VALUE", "0");
                m_concilbomobility.SetContextValue("CCT_ON_STATE_VALUE", "1");
                m_concilbomobility.SetContextValue("CCT_OFF_STATE_VALUE", "0");
                m_concilbotipped.SetContextValue("CCT_ON_STATE_VALUE", "1");
                m_concilbotipped.SetContextValue("CCT_OFF_STATE_VALUE", "0");
            }
            catch (Exception ex)
            {
                // Passes the method name, code ILBO0001 and the exception text to
                // FillMessageObject before the exception leaves this method. The failure is
                // therefore handed on even if the caller later catches and ignores the exception.
                FillMessageObject("empinsecomosecas1m : InitializeControls()", "ILBO0001", ex.Message);
                // Wraps the exception instead of rethrowing it. The new Exception has the same
                // message and keeps the original as InnerException, but its type is plain
                // Exception. A caller that catches a more specific exception type will therefore
                // not match it.
                throw new Exception(ex.Message,ex);
            }
        }
        #endregion

        #region ResetControls()
        
        /// <summary>
        /// Returns each control to its starting state by clearing it and then running
        /// InitializeControls again. InitializeControls is called inside this method's own try, so
        /// a failure there is reported twice: first by InitializeControls under ILBO0001, then here
        /// under ILBO0002. The caller then receives an Exception whose InnerException is the one
        /// thrown by InitializeControls, which in turn wraps the original.
        /// </summary>
        public void ResetControls()
        {
            try
            {
                // Clears the same controls that InitializeControls identifies, in the same order.
                // The one exception is plfrt_glv_ctrlpublish, which is identified first but
                // cleared last.
                m_contxtreportid.Clear();
                m_contxtreportparamvalue.Clear();
                m_contxtreportpath.Clear();
                m_concilboasseffromdate.Clear();
                m_concilboasseftodate.Clear();
                m_concilboassignmentno.Clear();
                m_concilboasstyp.Clear();
                m_concilboauthstatus.Clear();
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
                m_concilboeftotime.Clear();
                m_concilboempcode.Clear();
                m_concilboemploymentunit.Clear();
                m_concilboempname.Clear();
                m_concilboflsa.Clear();
                m_concilbofte.Clear();
                m_concilbofullparttime.Clear();
                m_concilbogrdpysetmapgt.Clear();
                m_concilbogroup.Clear();
                m_concilbohierarchychaincode.Clear();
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
                // The check-box controls are cleared along with the rest. Their "1" and "0" state
                // values are stored again by the InitializeControls call that follows the Clear
                // calls.
                m_concilbomarkfordeletion.Clear();
                m_concilbomedchkrequired.Clear();
                m_concilbomedicalcheckrequirements.Clear();
                m_concilbomobility.Clear();
                m_concilbopositioncode.Clear();
                m_concilbopositiondesc.Clear();
                m_concilboreasonchangeinassgn.Clear();
                m_concilborecruitedfor.Clear();
                m_concilboregulatoryregion.Clear();
                m_concilborejreason.Clear();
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
                m_conhdnouid.Clear();
                m_conhdnposncode.Clear();
                m_conhdnposnctrlid.Clear();
                m_conhdntextcontrol1.Clear();
                m_conhdntextcontrol2.Clear();
                m_conhdntimestamp.Clear();
                m_conhdnuntou.Clear();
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
                plfrt_glv_ctrlpublish.Clear();

                // Runs only after every Clear call, so the identities and the check-box on and off
                // values are applied again on top of the cleared controls. If a Clear call throws,
                // this call is skipped and the controls keep whatever state the earlier Clear
                // calls left.
                InitializeControls();
            }
            catch (Exception ex)
            {
                // Uses code ILBO0002, which differs from the ILBO0001 used by InitializeControls,
                // so a failed reset can be told apart from a failed initialization. If the failure
                // began in InitializeControls, this is the second message for the same exception.
                FillMessageObject("empinsecomosecas1m : ResetControls()", "ILBO0002", ex.Message);
                // Wraps the exception the same way InitializeControls does. When the failure came
                // from InitializeControls, the original exception ends up two InnerException
                // levels below the one the caller receives.
                throw new Exception(ex.Message,ex);
            }
        }
        #endregion
    }
}
