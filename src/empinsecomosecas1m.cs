/*
 * Builds the "Edit / Delete Secondary Assignment" screen class: it declares the page's edit, combo
 * and check controls plus helper objects for links, control extensions, control state, reports and
 * URL customisation. The constructor fills these in a fixed order. First it loads link data and
 * the control-extension table. Inside a try block it then creates the control state and report
 * helpers, records six descriptive context values, looks up the session's context for a
 * customisation check, and finally calls AddViewInfo and InitializeControls. Clear later releases
 * the control state and link objects and sets both fields to null.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;

namespace empincrtseco
    {
    [System.SerializableAttribute()]

    internal partial class empinsecomosecas1m : IILBO, IContext
        {
        #region Variables/Controls - Declaration
        	/// <summary>
        	/// Every control field is created in its own initializer, and C# runs field
        	/// initializers before the constructor body. So all of these objects already exist when
        	/// the constructor reaches AddViewInfo and InitializeControls. The declared type (Edit,
        	/// Combo or Check) fixes which kind of control each name refers to.
        	/// </summary>
        	protected Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_contxtreportid = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_contxtreportparamvalue = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_contxtreportpath = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilboasseffromdate = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilboasseftodate = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilboassignmentno = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilboasstyp = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilboauthstatus = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilbobusinessunit = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Combo m_concilbocombograde = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Combo m_concilbocombogradeset = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Combo m_concilbocombounit = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbocomments = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbocostcentercode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbocostcenterdesc = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbodateformat = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbodateofjoining = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbodepartmentcode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbodepartmentdesc = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbodescription = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilboeeoclass = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilboeffromtime = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilboeftotime = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilboempcode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilboemploymentunit = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilboempname = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilboflsa = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbofte = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilbofullparttime = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbogrdpysetmapgt = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilbogroup = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbohierarchychaincode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbohierarchychaindesc = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilbohierarchyshortdesc = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbohrs = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilbojobclassification = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbojobcode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbojobdesc = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbojobdescription = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbojobfamilydesc = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbojobleveldesc = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbolabelflsa = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbolabelsiccode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Check m_concilbomarkfordeletion = new Ramco.VW.RT.Web.Controls.Check();
protected Ramco.VW.RT.Web.Controls.Check m_concilbomedchkrequired = new Ramco.VW.RT.Web.Controls.Check();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbomedicalcheckrequirements = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Check m_concilbomobility = new Ramco.VW.RT.Web.Controls.Check();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbopositioncode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbopositiondesc = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilboreasonchangeinassgn = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilborecruitedfor = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilboregulatoryregion = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilborejreason = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilbosalariedhourly = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbosiccode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbosuprassgnno = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbosuprcode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbosuprdepartment = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbosuprjob = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbosuprname = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbosuprposition = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbotimeformat = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilbotimeofjoining = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Check m_concilbotipped = new Ramco.VW.RT.Web.Controls.Check();
protected Ramco.VW.RT.Web.Controls.Combo m_concilbounionaffl = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_concilboworkerscompcode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_concilboworkexp = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_concilboworkexpunitcombo = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Combo m_concilboworkingcondition = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Combo m_concilboworkplace = new Ramco.VW.RT.Web.Controls.Combo();
/// <summary>
/// This group and the ones that follow are built the same way as the controls above. Each one is a
/// fresh, separate instance, so no two fields share a control object.
/// </summary>
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnclusterheadingbenrelinfo = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnclusterheadinghierarchypoint = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnclusterheadingjobattributes = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnclusterheadingorgnattributes = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnclusterheadingreportingto = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnhiershtdesc = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnlaunchcontext = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnouid = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnposncode = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnposnctrlid = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol1 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol2 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conhdnuntou = new Ramco.VW.RT.Web.Controls.Edit();
/// <summary>
/// These numbered fields are plain Edit controls, except m_conitk_select_link, which is a Combo.
/// Like the rest, they are created at declaration.
/// </summary>
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_date_01 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_date_02 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_01 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_02 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_longtext_01 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_01 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_02 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_03 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_04 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Combo m_conitk_select_link = new Ramco.VW.RT.Web.Controls.Combo();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_text_01 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_text_02 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_text_03 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_text_04 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_conitk_text_05 = new Ramco.VW.RT.Web.Controls.Edit();
protected Ramco.VW.RT.Web.Controls.Edit m_contxtcsou = new Ramco.VW.RT.Web.Controls.Edit();

        /// <summary>
        /// The context-item table is a non-generic Hashtable, so its keys and values are held as
        /// object and must be cast when read. It is created at declaration, so it exists before any
        /// constructor statement runs.
        /// </summary>
        System.Collections.Hashtable htContextItems = new System.Collections.Hashtable();
		/// <summary>
		/// This control is private, unlike the protected controls above, so only this class can
		/// reach it. It is also created eagerly at declaration.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish = new Ramco.VW.RT.Web.Controls.Edit();

		/// <summary>
		/// The report helper has no initializer; it stays null until the constructor's try block
		/// assigns it. If an exception is thrown before that assignment, it is never set.
		/// </summary>
		private EzReport oReportCtrl;
		/// <summary>
		/// The control state is assigned in the constructor and set back to null by Clear. Code
		/// that runs after Clear sees null here.
		/// </summary>
		private ControlState ctrlState;
		/// <summary>
		/// The URL customisation helper is created inside the try block, just before its
		/// IsCustomised call.
		/// </summary>
		private CustomURL oCustomURL;
		private ControlExtensions oCE;
		/// <summary>
		/// This flag holds the return value of InitializeCETable for the control-extension object
		/// in oCE.
		/// </summary>
		private bool bCE;
		private DynamicLink oDlink;
		/// <summary>
		/// This flag holds the return value of InitializeLinkData. The oDlink object it belongs to
		/// is nulled by Clear.
		/// </summary>
		private bool bLink;
		/// <summary>
		/// Unlike most helpers, the data-driven task object is created at declaration rather than
		/// in the constructor.
		/// </summary>
		private Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();
        #endregion
		
		#region Constructor
		
        /// <summary>
        /// Construction order matters because each stage builds on the earlier ones. Link and
        /// extension setup run outside the try block, so any exception they throw reaches the
        /// caller unwrapped. Everything after that point is covered by the catch block, which
        /// rewraps the exception.
        /// </summary>
        public empinsecomosecas1m()
        {

            oDlink = new DynamicLink();
            // The link data is keyed by the same three strings used throughout the constructor:
            // "HRMSEMPIN", "empincrtseco" and "empinsecomosecas1m". Changing one of these here
            // without changing the others would point this call at a different screen's data.
            bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m");



            oCE = new ControlExtensions();
            // The control-extension table takes the same three identifiers plus string.Empty as
            // its fourth argument.
            bCE = oCE.InitializeCETable("HRMSEMPIN", "empincrtseco", "empinsecomosecas1m", string.Empty);



            // From this point on, any exception is caught and rethrown as a plain
            // System.Exception. A failure at any step also skips every later step, including
            // AddViewInfo and InitializeControls.
            try
            {
                this.ctrlState = new ControlState();
                this.oReportCtrl = new EzReport();

                // These six values record the component, activity and screen codes and their
                // descriptions. They match the identifiers passed to the link, extension and
                // customisation calls.
                SetContextValue("ICT_COMPONENTNAME", "HRMSEMPIN");
                SetContextValue("ICT_COMPONENTDESCRIPTION", "Employment Information");
                SetContextValue("ICT_ACTIVITYNAME", "empincrtseco");
                SetContextValue("ICT_ACTIVITYDESCRIPTION", "Record Secondary Assignment");
                SetContextValue("ICT_ILBOCODE", "empinsecomosecas1m");
                SetContextValue("ICT_ILBODESCRIPTION", "Edit / Delete Secondary Assignment");

                // This cast expects a "SessionManager" entry in the current HTTP session. If there
                // is no current request, no session, or no such entry, the next line fails with a
                // NullReferenceException, which the catch block then rewraps.
                ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IContext oContext = oSessionManager.GetContextObject();
                oCustomURL = new CustomURL();
                // The context is passed by ref, so IsCustomised may replace the local oContext
                // reference. The same three screen identifiers are passed here as well.
                oCustomURL.IsCustomised(ref oContext, "HRMSEMPIN", "empincrtseco", "empinsecomosecas1m");

                // These two calls run last. They are reached only after all six context values are
                // set and the session lookup and customisation check have completed without an
                // exception.
                AddViewInfo();
                InitializeControls();
            }
            catch (System.Exception ex)
            {
                // The rethrow keeps the original message and attaches the original exception as
                // InnerException. The outer exception, however, is always of type
                // System.Exception. A caller catching a more specific type will not match it and
                // must inspect InnerException instead.
                throw new System.Exception(ex.Message, ex);
            }
        }
        #endregion
        #region clear

        /// <summary>
        /// Each object is released through its own Clear method and then the field is set to null.
        /// Because of the null checks, calling Clear a second time does nothing. Other fields, such
        /// as oCE, oCustomURL and the controls, are left as they are.
        /// </summary>
        public void Clear()
        {

            if (this.ctrlState != null)
            {
                // The control state's own Clear runs before the reference is dropped, so the
                // object can empty itself while it is still reachable.
                this.ctrlState.Clear();
                this.ctrlState = null;
            }
            if (oDlink != null)
            {
                // The link object is cleared in the same way. Any code that uses oDlink after this
                // call must be ready for it to be null.
                oDlink.Clear();
                oDlink = null;
            }
        }

        #endregion
        }
    }
