/*
 * Sets up the server-side state of the "Create Secondary Assignment" screen in the "Record
 * Secondary Assignment" activity. The constructor loads dynamic link data and control extension
 * data for one component, activity and screen code triple. It then creates the control state and
 * report helpers, records six descriptive context values and passes the session's context through
 * the custom URL check. Last, it calls AddViewInfo and then InitializeControls, which gives each
 * control field its id and control type and sets the checkbox state values. Clear releases the
 * control state and link helpers and nulls them, so code that runs after Clear must expect nulls.
 */
#region Namespaces

using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
#endregion
namespace empincrtseco
{
[Serializable]
    partial class empinsecomosecas1a : IILBO, IContext
    {
    #region class instances
        /// <summary>
        /// Created near the start of the constructor's try block; if a later step throws,
        /// construction fails as a whole, so no instance exists with this helper half set up.
        /// </summary>
        private Plf.Ui.Ramco.Utility.EzReport oReportCtrl;
        
        /// <summary>
        /// Created in the constructor and released by Clear, which sets it to null, so any use
        /// after Clear has to check for null first.
        /// </summary>
        private Plf.Ui.Ramco.Utility.ControlState ctrlState;
        
        /// <summary>
        /// Created just before IsCustomised is called on the session's context; it is not released
        /// by Clear.
        /// </summary>
        private Plf.Ui.Ramco.Utility.CustomURL oCustomURL;
        
        /// <summary>
        /// Loaded with InitializeCETable outside the try block, so an exception from that call
        /// reaches the caller unwrapped rather than through the constructor's catch.
        /// </summary>
        private Plf.Ui.Ramco.Utility.ControlExtensions oCE;
        
        /// <summary>
        /// Holds the value returned by InitializeCETable for this screen's code triple, with
        /// string.Empty as the fourth argument.
        /// </summary>
        private bool bCE;
        /// <summary>
        /// Created first in the constructor and, along with ctrlState, released and nulled by
        /// Clear.
        /// </summary>
        private Plf.Ui.Ramco.Utility.DynamicLink oDlink;
        /// <summary>
        /// Holds the value returned by InitializeLinkData; like bCE, it is set before the try block
        /// starts.
        /// </summary>
        private bool bLink;
        #endregion
        #region Controls

        /// <summary>
        /// Every control field is created by its initializer, so all of them exist before the
        /// constructor body runs InitializeControls; each gets its id and type only when
        /// SetIdentity runs there.
        /// </summary>
        private Edit m_conrvwrt_cctxt_component = new Edit();

        private Edit m_conrvwrt_cctxt_ou = new Edit();

        private Edit m_conrvwrt_lctxt_ou = new Edit();

        /// <summary>
        /// The three report fields drop both the m_con and txt prefixes in their ids ("reportid",
        /// "reportparamvalue", "reportpath"), while m_contxtcsou keeps "txtcsou".
        /// </summary>
        private Edit m_contxtreportid = new Edit();

        private Edit m_contxtreportparamvalue = new Edit();

        private Edit m_contxtreportpath = new Edit();

        private Edit m_concilboasseffromdate = new Edit();

        private Edit m_concilboasseftodate = new Edit();

        private Edit m_concilboassignmentno = new Edit();

        /// <summary>
        /// Every Combo field is given ControlType.ComboBox in InitializeControls; a new Combo field
        /// needs its own SetIdentity line there too.
        /// </summary>
        private Combo m_concilboasstyp = new Combo();

        private Combo m_concilbobusinessunit = new Combo();

        private Combo m_concilbocombograde = new Combo();

        private Combo m_concilbocombogradeset = new Combo();

        private Combo m_concilbocombounit = new Combo();

        private Edit m_concilbocomments = new Edit();

        private Edit m_concilbocostcentercode = new Edit();

        private Edit m_concilbocostcenterdesc = new Edit();

        private Edit m_concilbodateformat = new Edit();

        private Edit m_concilbodateofjoining = new Edit();

        private Edit m_concilbodepartmentcode = new Edit();

        private Edit m_concilbodepartmentdesc = new Edit();

        private Edit m_concilbodescription = new Edit();

        private Combo m_concilboeeoclass = new Combo();

        private Edit m_concilboeffromtime = new Edit();

        private Edit m_concilboempcode = new Edit();

        private Combo m_concilboemploymentunit = new Combo();

        private Edit m_concilboempname = new Edit();

        private Combo m_concilboflsa = new Combo();

        private Edit m_concilbofte = new Edit();

        private Combo m_concilbofullparttime = new Combo();

        private Edit m_concilbogdpysetmapgt = new Edit();

        private Combo m_concilbogroup = new Combo();

        private Edit m_concilbohierarchychaindesc = new Edit();

        private Combo m_concilbohierarchyshortdesc = new Combo();

        private Edit m_concilbohrs = new Edit();

        private Combo m_concilbojobclassification = new Combo();

        private Edit m_concilbojobcode = new Edit();

        private Edit m_concilbojobdesc = new Edit();

        private Edit m_concilbojobdescription = new Edit();

        private Edit m_concilbojobfamilydesc = new Edit();

        private Edit m_concilbojobleveldesc = new Edit();

        private Edit m_concilbolabelflsa = new Edit();

        private Edit m_concilbolabelsiccode = new Edit();

        /// <summary>
        /// One of three Check fields; InitializeControls gives each of them ControlType.CheckBox
        /// and the state values "1" (on) and "0" (off).
        /// </summary>
        private Check m_concilbomedchkrequired = new Check();

        private Edit m_concilbomedicalcheckrequirements = new Edit();

        /// <summary>
        /// Shares the "1"/"0" on/off values with the other two checkboxes, so code that reads this
        /// value compares it against those strings.
        /// </summary>
        private Check m_concilbomobility = new Check();

        private Edit m_concilbopositioncode = new Edit();

        private Edit m_concilbopositiondesc = new Edit();

        private Edit m_concilborecruitedfor = new Edit();

        private Combo m_concilboregulatoryregion = new Combo();

        private Combo m_concilbosalariedhourly = new Combo();

        private Edit m_concilbosiccode = new Edit();

        private Edit m_concilbosuprassgnno = new Edit();

        private Edit m_concilbosuprcode = new Edit();

        private Edit m_concilbosuprdepartment = new Edit();

        private Edit m_concilbosuprjob = new Edit();

        private Edit m_concilbosuprname = new Edit();

        private Edit m_concilbosuprposition = new Edit();

        private Edit m_concilbotimeformat = new Edit();

        private Edit m_concilbotimeofjoining = new Edit();

        /// <summary>
        /// The third Check field; it is set up the same way as m_concilbomedchkrequired and
        /// m_concilbomobility.
        /// </summary>
        private Check m_concilbotipped = new Check();

        private Combo m_concilbounionaffl = new Combo();

        private Edit m_concilboworkerscompcode = new Edit();

        private Edit m_concilboworkexp = new Edit();

        private Combo m_concilboworkexpunitcombo = new Combo();

        private Combo m_concilboworkingcondition = new Combo();

        private Combo m_concilboworkplace = new Combo();

        /// <summary>
        /// The hdn fields all get ControlType.Hidden, and each id is the field name without its
        /// m_con prefix.
        /// </summary>
        private Edit m_conhdnclusterheadingbenrelinfo = new Edit();

        private Edit m_conhdnclusterheadinghierarchypoint = new Edit();

        private Edit m_conhdnclusterheadingjobattributes = new Edit();

        private Edit m_conhdnclusterheadingorgnattributes = new Edit();

        private Edit m_conhdnclusterheadingreportingto = new Edit();

        private Edit m_conhdnguid = new Edit();

        private Edit m_conhdnhdnrt_stcontrol = new Edit();

        private Edit m_conhdnhiershtdesc = new Edit();

        private Edit m_conhdnlaunchcontext = new Edit();

        private Edit m_conhdnorgunitid = new Edit();

        private Edit m_conhdnouid = new Edit();

        private Edit m_conhdnposncode = new Edit();

        private Edit m_conhdnposnctrlid = new Edit();

        private Edit m_conhdntextcontrol1 = new Edit();

        private Edit m_conhdntextcontrol2 = new Edit();

        private Edit m_conhdntimestamp = new Edit();

        /// <summary>
        /// Most itk fields are Hidden; only itk_longtext_01 and itk_text_01 are TextBox, and
        /// itk_select_link is a ComboBox.
        /// </summary>
        private Edit m_conitk_date_01 = new Edit();

        private Edit m_conitk_date_02 = new Edit();

        private Edit m_conitk_datetime_01 = new Edit();

        private Edit m_conitk_datetime_02 = new Edit();

        private Edit m_conitk_longtext_01 = new Edit();

        private Edit m_conitk_numeric_01 = new Edit();

        private Edit m_conitk_numeric_02 = new Edit();

        private Edit m_conitk_numeric_03 = new Edit();

        private Edit m_conitk_numeric_04 = new Edit();

        private Combo m_conitk_select_link = new Combo();

        private Edit m_conitk_text_01 = new Edit();

        private Edit m_conitk_text_02 = new Edit();

        private Edit m_conitk_text_03 = new Edit();

        private Edit m_conitk_text_04 = new Edit();

        private Edit m_conitk_text_05 = new Edit();

        private Edit m_contxtcsou = new Edit();

        private Edit m_contxthrhierchain1 = new Edit();

        /// <summary>
        /// This HashTable will hold the temporary controls which are not declared on the UI 
        /// </summary>
        private Hashtable htContextItems = new Hashtable();

        /// <summary>
        /// Unlike the m_con fields, its id equals the full field name, and InitializeControls
        /// identifies it first, as a hidden control.
        /// </summary>
        private Edit plfrt_glv_ctrlpublish = new Edit();  

        #endregion

    /// <summary>
    /// Created by its field initializer before the constructor body runs; no step in the
    /// constructor or in Clear touches it.
    /// </summary>
    private Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();

        #region Constructor
        /// <summary>
        /// The order matters: link and extension data load first, then the helpers, the context
        /// values and the custom URL check, and only then view info and control setup.
        /// </summary>
        public empinsecomosecas1a()
        {
            //DynamicLink class initialization
            oDlink = new Plf.Ui.Ramco.Utility.DynamicLink();
            // The same three codes are passed to InitializeLinkData, InitializeCETable and
            // IsCustomised, and ICT_COMPONENTNAME, ICT_ACTIVITYNAME and ICT_ILBOCODE are set to
            // them as well; changing one occurrence without the others leaves the calls pointing
            // at different screens.
            bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a");
            //ControlExtensions class initialization
            oCE = new Plf.Ui.Ramco.Utility.ControlExtensions();
            // The fourth argument is string.Empty; the first three are the same code triple as the
            // link initialization.
            bCE = oCE.InitializeCETable("HRMSEMPIN", "empincrtseco", "empinsecomosecas1a", string.Empty);
            // Only the steps inside this block are wrapped by the catch below; the two
            // initializations above it throw straight to the caller.
            try
            {
                // Both helpers are created before any context value is set, so they exist even if
                // a SetContextValue call throws.
                ctrlState = new Plf.Ui.Ramco.Utility.ControlState();
                oReportCtrl = new Plf.Ui.Ramco.Utility.EzReport();
                //AddViewInfo and InitializeControls methods calling from the constructor
                SetContextValue("ICT_COMPONENTNAME", "HRMSEMPIN");
                // The description values are plain display text paired with the code values set on
                // the lines around them.
                SetContextValue("ICT_COMPONENTDESCRIPTION", "Employment Information");
                SetContextValue("ICT_ACTIVITYNAME", "empincrtseco");
                SetContextValue("ICT_ACTIVITYDESCRIPTION", "Record Secondary Assignment");
                SetContextValue("ICT_ILBOCODE", "empinsecomosecas1a");
                SetContextValue("ICT_ILBODESCRIPTION", "Create Secondary Assignment");
                // If HttpContext.Current or its Session is null, or the "SessionManager" item is
                // missing, this line throws a NullReferenceException. If the item is not an
                // ISessionManager, the cast throws an InvalidCastException. In either case the
                // catch below rewraps the error.
                Ramco.VW.RT.Web.Core.ISessionManager sessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
                // The local oContext is what IsCustomised receives by ref; it is not kept in a
                // field after the constructor ends.
                Ramco.VW.RT.Web.Core.IContext oContext = sessionManager.GetContextObject();
                oCustomURL = new Plf.Ui.Ramco.Utility.CustomURL();
                // The context is passed by ref, so IsCustomised may replace the reference held in
                // oContext. The three codes must be the same component, activity and screen codes
                // used for the link and extension tables above.
                oCustomURL.IsCustomised(ref oContext, "HRMSEMPIN", "empincrtseco", "empinsecomosecas1a");
                // AddViewInfo and InitializeControls run last, after the six context values are
                // set and the custom URL check has run.
                AddViewInfo();
                InitializeControls();
            }
            catch (Exception oException)
            {
                // Rethrows as a plain Exception with the same message and the original as
                // InnerException, so callers see only the Exception type and must inspect
                // InnerException for the specific one.
                throw new Exception(oException.Message, oException);
            }
        }
        #endregion
        #region Close object
        /// <summary>
        /// The null checks make a second call a no-op. Only ctrlState and oDlink are released; oCE,
        /// oReportCtrl, oCustomURL, oDDTask and htContextItems are left as they are.
        /// </summary>
        public void Clear()
        {
            //clear the "ctrlState" object
            if (ctrlState != null)
            {
                // Each helper's own Clear runs before the field is nulled, so the helper can
                // release its contents while it is still reachable.
                ctrlState.Clear();
                ctrlState = null;
            }
            //clear the "oDlink" object
            if (oDlink != null)
            {
                // Handled the same way as ctrlState: its Clear runs, then the field is nulled so
                // later calls skip it.
                oDlink.Clear();
                oDlink = null;
            }
        }
        #endregion
        #region IContext Specific Code

        /// <summary>
        /// Runs once from the constructor. Each control's id is its field name with the m_con
        /// prefix removed, for example m_concilboassignmentno becomes "cilboassignmentno". Its type
        /// is one of Hidden, ReadOnly, ComboBox, CheckBox or TextBox.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                // The id given here must match the field name exactly, since this control does not
                // follow the m_con naming.
                plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Hidden);
                m_contxtreportid.SetIdentity("reportid", ControlType.Hidden);
                m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.Hidden);
                m_contxtreportpath.SetIdentity("reportpath", ControlType.Hidden);
                m_concilboasseffromdate.SetIdentity("cilboasseffromdate", ControlType.Hidden);
                m_concilboasseftodate.SetIdentity("cilboasseftodate", ControlType.Hidden);
                // ReadOnly controls such as the assignment number, employee code and name, and the
                // supervisor details are shown but not edited. Codes with separate description
                // fields, such as cilbojobcode and cilbopositioncode, are Hidden.
                m_concilboassignmentno.SetIdentity("cilboassignmentno", ControlType.ReadOnly);
                // The ComboBox ids match the Combo field types declared above; giving a Combo a
                // non-combo type here would mismatch its declaration.
                m_concilboasstyp.SetIdentity("cilboasstyp", ControlType.ComboBox);
                m_concilbobusinessunit.SetIdentity("cilbobusinessunit", ControlType.ComboBox);
                m_concilbocombograde.SetIdentity("cilbocombograde", ControlType.ComboBox);
                m_concilbocombogradeset.SetIdentity("cilbocombogradeset", ControlType.ComboBox);
                m_concilbocombounit.SetIdentity("cilbocombounit", ControlType.ComboBox);
                m_concilbocomments.SetIdentity("cilbocomments", ControlType.Hidden);
                m_concilbocostcentercode.SetIdentity("cilbocostcentercode", ControlType.ReadOnly);
                m_concilbocostcenterdesc.SetIdentity("cilbocostcenterdesc", ControlType.ReadOnly);
                m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.ReadOnly);
                m_concilbodateofjoining.SetIdentity("cilbodateofjoining", ControlType.ReadOnly);
                m_concilbodepartmentcode.SetIdentity("cilbodepartmentcode", ControlType.Hidden);
                m_concilbodepartmentdesc.SetIdentity("cilbodepartmentdesc", ControlType.ReadOnly);
                m_concilbodescription.SetIdentity("cilbodescription", ControlType.Hidden);
                m_concilboeeoclass.SetIdentity("cilboeeoclass", ControlType.ComboBox);
                m_concilboeffromtime.SetIdentity("cilboeffromtime", ControlType.ReadOnly);
                m_concilboempcode.SetIdentity("cilboempcode", ControlType.ReadOnly);
                m_concilboemploymentunit.SetIdentity("cilboemploymentunit", ControlType.ComboBox);
                m_concilboempname.SetIdentity("cilboempname", ControlType.ReadOnly);
                m_concilboflsa.SetIdentity("cilboflsa", ControlType.ComboBox);
                m_concilbofte.SetIdentity("cilbofte", ControlType.Hidden);
                m_concilbofullparttime.SetIdentity("cilbofullparttime", ControlType.ComboBox);
                m_concilbogdpysetmapgt.SetIdentity("cilbogdpysetmapgt", ControlType.ReadOnly);
                m_concilbogroup.SetIdentity("cilbogroup", ControlType.ComboBox);
                m_concilbohierarchychaindesc.SetIdentity("cilbohierarchychaindesc", ControlType.ReadOnly);
                m_concilbohierarchyshortdesc.SetIdentity("cilbohierarchyshortdesc", ControlType.ComboBox);
                m_concilbohrs.SetIdentity("cilbohrs", ControlType.Hidden);
                m_concilbojobclassification.SetIdentity("cilbojobclassification", ControlType.ComboBox);
                m_concilbojobcode.SetIdentity("cilbojobcode", ControlType.Hidden);
                m_concilbojobdesc.SetIdentity("cilbojobdesc", ControlType.ReadOnly);
                m_concilbojobdescription.SetIdentity("cilbojobdescription", ControlType.ReadOnly);
                m_concilbojobfamilydesc.SetIdentity("cilbojobfamilydesc", ControlType.ReadOnly);
                m_concilbojobleveldesc.SetIdentity("cilbojobleveldesc", ControlType.ReadOnly);
                m_concilbolabelflsa.SetIdentity("cilbolabelflsa", ControlType.ReadOnly);
                m_concilbolabelsiccode.SetIdentity("cilbolabelsiccode", ControlType.ReadOnly);
                // The three CheckBox identities here match the three Check fields that get on/off
                // values at the end of this method.
                m_concilbomedchkrequired.SetIdentity("cilbomedchkrequired", ControlType.CheckBox);
                m_concilbomedicalcheckrequirements.SetIdentity("cilbomedicalcheckrequirements", ControlType.Hidden);
                m_concilbomobility.SetIdentity("cilbomobility", ControlType.CheckBox);
                m_concilbopositioncode.SetIdentity("cilbopositioncode", ControlType.Hidden);
                m_concilbopositiondesc.SetIdentity("cilbopositiondesc", ControlType.ReadOnly);
                m_concilborecruitedfor.SetIdentity("cilborecruitedfor", ControlType.ReadOnly);
                m_concilboregulatoryregion.SetIdentity("cilboregulatoryregion", ControlType.ComboBox);
                m_concilbosalariedhourly.SetIdentity("cilbosalariedhourly", ControlType.ComboBox);
                m_concilbosiccode.SetIdentity("cilbosiccode", ControlType.Hidden);
                m_concilbosuprassgnno.SetIdentity("cilbosuprassgnno", ControlType.Hidden);
                m_concilbosuprcode.SetIdentity("cilbosuprcode", ControlType.Hidden);
                m_concilbosuprdepartment.SetIdentity("cilbosuprdepartment", ControlType.ReadOnly);
                m_concilbosuprjob.SetIdentity("cilbosuprjob", ControlType.ReadOnly);
                m_concilbosuprname.SetIdentity("cilbosuprname", ControlType.ReadOnly);
                m_concilbosuprposition.SetIdentity("cilbosuprposition", ControlType.ReadOnly);
                m_concilbotimeformat.SetIdentity("cilbotimeformat", ControlType.ReadOnly);
                m_concilbotimeofjoining.SetIdentity("cilbotimeofjoining", ControlType.ReadOnly);
                m_concilbotipped.SetIdentity("cilbotipped", ControlType.CheckBox);
                m_concilbounionaffl.SetIdentity("cilbounionaffl", ControlType.ComboBox);
                m_concilboworkerscompcode.SetIdentity("cilboworkerscompcode", ControlType.Hidden);
                m_concilboworkexp.SetIdentity("cilboworkexp", ControlType.Hidden);
                m_concilboworkexpunitcombo.SetIdentity("cilboworkexpunitcombo", ControlType.ComboBox);
                m_concilboworkingcondition.SetIdentity("cilboworkingcondition", ControlType.ComboBox);
                m_concilboworkplace.SetIdentity("cilboworkplace", ControlType.ComboBox);
                m_conhdnclusterheadingbenrelinfo.SetIdentity("hdnclusterheadingbenrelinfo", ControlType.Hidden);
                m_conhdnclusterheadinghierarchypoint.SetIdentity("hdnclusterheadinghierarchypoint", ControlType.Hidden);
                m_conhdnclusterheadingjobattributes.SetIdentity("hdnclusterheadingjobattributes", ControlType.Hidden);
                m_conhdnclusterheadingorgnattributes.SetIdentity("hdnclusterheadingorgnattributes", ControlType.Hidden);
                m_conhdnclusterheadingreportingto.SetIdentity("hdnclusterheadingreportingto", ControlType.Hidden);
                m_conhdnguid.SetIdentity("hdnguid", ControlType.Hidden);
                m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Hidden);
                m_conhdnhiershtdesc.SetIdentity("hdnhiershtdesc", ControlType.Hidden);
                m_conhdnlaunchcontext.SetIdentity("hdnlaunchcontext", ControlType.Hidden);
                m_conhdnorgunitid.SetIdentity("hdnorgunitid", ControlType.Hidden);
                m_conhdnouid.SetIdentity("hdnouid", ControlType.Hidden);
                m_conhdnposncode.SetIdentity("hdnposncode", ControlType.Hidden);
                m_conhdnposnctrlid.SetIdentity("hdnposnctrlid", ControlType.Hidden);
                m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.Hidden);
                m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.Hidden);
                m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.Hidden);
                m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Hidden);
                m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Hidden);
                m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Hidden);
                m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Hidden);
                // One of only two TextBox controls in this screen; the other is itk_text_01.
                m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.TextBox);
                m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Hidden);
                m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Hidden);
                m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Hidden);
                m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Hidden);
                m_conitk_select_link.SetIdentity("itk_select_link", ControlType.ComboBox);
                m_conitk_text_01.SetIdentity("itk_text_01", ControlType.TextBox);
                m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Hidden);
                m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Hidden);
                m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Hidden);
                m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Hidden);
                m_contxtcsou.SetIdentity("txtcsou", ControlType.Hidden);
                m_contxthrhierchain1.SetIdentity("txthrhierchain1", ControlType.Hidden);

                // The checkbox values are set after all identities, so each checkbox already has
                // its id when these values are stored. A checked box reads "1" and an unchecked
                // one "0".
                m_concilbomedchkrequired.SetContextValue("CCT_ON_STATE_VALUE", "1");
                m_concilbomedchkrequired.SetContextValue("CCT_OFF_STATE_VALUE", "0");
                m_concilbomobility.SetContextValue("CCT_ON_STATE_VALUE", "1");
                m_concilbomobility.SetContextValue("CCT_OFF_STATE_VALUE", "0");
                m_concilbotipped.SetContextValue("CCT_ON_STATE_VALUE", "1");
                m_concilbotipped.SetContextValue("CCT_OFF_STATE_VALUE", "0");
            }
            catch (Exception ex)
            {
                // Records the failure under the location text "empinsecomosecas1a :
                // InitializeControls()" with code "ILBO0001" before rethrowing. The constructor's
                // catch then wraps the error again, so the caller sees it nested two levels deep.
                FillMessageObject("empinsecomosecas1a : InitializeControls()", "ILBO0001", ex.Message);
                // Rethrowing after FillMessageObject stops construction, so no instance is left
                // with only some of its controls identified.
                throw new Exception(ex.Message, ex);
            }
        }
        #endregion

    }
}
