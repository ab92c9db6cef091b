/*
 * Backs the screen for choosing an employee before recording a secondary assignment: it owns the
 * screen's controls, reads posted values from XML, runs the screen's four services and navigation
 * tasks, and writes controls back as XML. The constructor declares views and then identities on
 * every control. After that the public methods are independent entry points: PreProcess1 to 3
 * transfer data in and run the loading services, UpdateScreenData applies posted values,
 * PerformTask dispatches events, and GetScreenData or GetTaskData render the reply. Control values
 * are the shared state: ExecuteService binds service data items to control views, PerformTask
 * subscribes them to linked screens, and htContextItems holds the screen's own context.
 * Control-extension and dynamic-link helpers, switched on by flags set once in the constructor,
 * take part in data-item access, task data and the quick-link list.
 */
namespace empincrtseco {
  using System;
  using System.Collections;
  using Ramco.VW.RT.Web.Core;
  using Ramco.VW.RT.Web.Controls;
  using System.Xml;
  using System.Collections.Generic;
  using Plf.Ui.Ramco.Utility;

  /// <summary>
  /// One object serves as both the screen (IILBO) and its context store (IContext), so helpers
  /// receive this instance cast to IILBO and context lookups come back to GetContextValue below.
  /// Because of [Serializable], every field type must itself be serializable for an instance to
  /// serialize.
  /// </summary>
  [Serializable]
  class empinsecoepsecas1a : IILBO,IContext {
    /// <summary>
    /// Report helper used only by the tskstdezreport event, where it fills the report id, parameter
    /// value and path before the report screen is launched.
    /// </summary>
    private EzReport oReportCtrl;//EmpIn Custom
    /// <summary>
    /// Control-state tracker. PreProcess1 clears it, ExecuteService feeds it service output after
    /// each successful call, and GetScreenData and GetTaskData ask it to write task-data state into
    /// the outgoing XML. Clear() sets it to null, so those later calls must not run after Clear.
    /// </summary>
    private ControlState ctrlState;
    /// <summary>
    /// Used only in the constructor, where IsCustomised receives the session context by reference
    /// along with this screen's codes.
    /// </summary>
    private CustomURL oCustomURL;
    /// <summary>
    /// Control-extension helper. bCE records whether its table loaded for this screen and gates
    /// every use of oCE except the icon lookup in GetScreenData, which runs regardless.
    /// </summary>
    private ControlExtensions oCE;
    private bool bCE;
    /// <summary>
    /// Dynamic-link helper. bLink records whether its link data loaded; Clear() sets oDlink to
    /// null, and GetScreenData checks for null before building the quick-link list.
    /// </summary>
    private DynamicLink oDlink;
    private bool bLink;
    /// <summary>
    /// These three hidden controls hold the ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU
    /// context values; GetContextValue and SetContextValue route those names here instead of into
    /// htContextItems. ResetControls does not clear them, so these values survive a reset.
    /// </summary>
    private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
    /// <summary>
    /// Report controls written in the tskstdezreport event and subscribed InputOutput on the report
    /// link. They get views and identities but are neither rendered by GetScreenData nor accepted
    /// by UpdateScreenData, whose switch would reject their names.
    /// </summary>
    private Ramco.VW.RT.Web.Controls.Edit m_contxtreportid  = new Ramco.VW.RT.Web.Controls.Edit(); //EmpIn Custom
    private Ramco.VW.RT.Web.Controls.Edit m_contxtreportparamvalue  = new Ramco.VW.RT.Web.Controls.Edit(); //EmpIn Custom
    private Ramco.VW.RT.Web.Controls.Edit m_contxtreportpath  = new Ramco.VW.RT.Web.Controls.Edit(); //EmpIn Custom
    private Ramco.VW.RT.Web.Controls.Edit m_concilboassno = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_concilbodateformat = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_concilbodoj = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_concilbodojto = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_concilboempcode = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_concilboempname = new Ramco.VW.RT.Web.Controls.Edit();
    /// <summary>
    /// Each combo gets two views in AddViewInfo: a visible one named after the control and a hidden
    /// one prefixed with h. Services bind a description to the first and a code to the second; for
    /// example ei_ssra_srv_in fills cilboou from hrempunit and hcilboou from hrouinstance1.
    /// </summary>
    private Ramco.VW.RT.Web.Controls.Combo m_concilboou = new Ramco.VW.RT.Web.Controls.Combo();
    private Ramco.VW.RT.Web.Controls.Combo m_concilbopriassnou = new Ramco.VW.RT.Web.Controls.Combo();
    private Ramco.VW.RT.Web.Controls.Edit m_concilborecrfor = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Combo m_concilborecstatus = new Ramco.VW.RT.Web.Controls.Combo();
    private Ramco.VW.RT.Web.Controls.Edit m_concilbosearchdepartment = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_concilbosearchjob = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_concilbosearchposition = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_concilbotimeformat = new Ramco.VW.RT.Web.Controls.Edit();
    /// <summary>
    /// hdnguid, hdntextcontrol1, hdntextcontrol2 and hdntimestamp are not bound to any service in
    /// ExecuteService; they only travel to and from linked screens through the SubscribeData calls
    /// in PerformTask.
    /// </summary>
    private Ramco.VW.RT.Web.Controls.Edit m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit();
    /// <summary>
    /// Holds the state-control value. Services that include plf_state_segment submit it, and
    /// ExecuteService passes its current value to ctrlState.ProcessState after a successful call.
    /// </summary>
    private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conhdnmultilinename = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conhdnorgunitid = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conhdnsearchcriteria = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol1 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol2 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit();
    /// <summary>
    /// The date, date-time, long-text, numeric and text controls numbered 01 to 05 are submitted by
    /// all four services in the le__hdrseg segment and rendered by GetScreenData and both task
    /// branches of GetTaskData.
    /// </summary>
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_date_01 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_date_02 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_01 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_02 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_longtext_01 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_01 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_02 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_03 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_04 = new Ramco.VW.RT.Web.Controls.Edit();
    /// <summary>
    /// Quick-link combo. GetScreenData fills its hidden itk_select_link_hv view with dynamic-link
    /// task keys and its visible view with their captions, and the tskstdlink event reads the
    /// selected key back from the hidden view.
    /// </summary>
    private Ramco.VW.RT.Web.Controls.Combo m_conitk_select_link = new Ramco.VW.RT.Web.Controls.Combo();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_01 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_02 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_03 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_04 = new Ramco.VW.RT.Web.Controls.Edit();
    private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_05 = new Ramco.VW.RT.Web.Controls.Edit();
    /// <summary>
    /// Employee grid with sixteen columns named 1 to 16. The search services write columns 1 to 10,
    /// linked screens receive columns 1 to 8 through PerformTask subscriptions, and columns 11 to
    /// 16 are editable but hidden by the default launch content.
    /// </summary>
    private Ramco.VW.RT.Web.Controls.Multiline m_conmlemployeedetails = new Ramco.VW.RT.Web.Controls.Multiline();
    /// <summary>
    /// Stores every context name other than the three routed to hidden controls. A name that was
    /// never set reads back as null through the Hashtable indexer.
    /// </summary>
    private System.Collections.Hashtable htContextItems = new System.Collections.Hashtable();
    /// <summary>
    /// Cleared and re-identified with the other controls and accepted by UpdateScreenData, but
    /// neither rendered by GetScreenData nor bound in ExecuteService.
    /// </summary>
    private Ramco.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish = new Ramco.VW.RT.Web.Controls.Edit();
    /// <summary>
    /// Supplies the ddt section that GetScreenData appends when its details are non-empty.
    /// </summary>
    private DataDrivenTask oDDTask = new DataDrivenTask();
    /// <summary>
    /// The link data and the control-extension table load first, outside the try, so a failure
    /// there reaches the caller unwrapped. Next the identifying context values are stored;
    /// htContextItems already exists because field initializers run before the constructor body.
    /// Views and then identities are bound last. If the session holds no SessionManager,
    /// GetContextObject is called on null and fails; the catch rethrows that failure with the same
    /// message and the original as InnerException.
    /// </summary>
    public empinsecoepsecas1a() {
      oDlink = new DynamicLink();
      // bLink and bCE are set only here, so they stay fixed for the life of the instance. Every
      // later method reads them to decide whether the dynamic-link and control-extension paths
      // run.
      bLink = oDlink.InitializeLinkData("HRMSEMPIN","empincrtseco","empinsecoepsecas1a");
      oCE = new ControlExtensions();
      bCE = oCE.InitializeCETable("HRMSEMPIN","empincrtseco","empinsecoepsecas1a",string.Empty);
      try {
        ctrlState =new ControlState();
        //EmpInCustom Starts
        oReportCtrl = new Plf.Ui.Ramco.Utility.EzReport();
        //EmpInCustom Ends					
        SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
        // Like ICT_COMPONENTNAME above, these names fall to the default branch of SetContextValue,
        // so they are kept in htContextItems and read back through GetContextValue.
        SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
        SetContextValue("ICT_ACTIVITYNAME","empincrtseco");
        SetContextValue("ICT_ACTIVITYDESCRIPTION","Record Secondary Assignment");
        SetContextValue("ICT_ILBOCODE","empinsecoepsecas1a");
        SetContextValue("ICT_ILBODESCRIPTION","Select Employee to Record Secondary Assignment");
        // The session manager is fetched from the ASP.NET session under the key SessionManager;
        // every method here repeats this lookup instead of caching it in a field.
        Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
        Ramco.VW.RT.Web.Core.IContext oContext = oSessionManager.GetContextObject();
        oCustomURL = new Plf.Ui.Ramco.Utility.CustomURL();
        oCustomURL.IsCustomised(ref oContext,"HRMSEMPIN","empincrtseco","empinsecoepsecas1a");
        // AddViewInfo runs before InitializeControls, so each control has its views before
        // SetIdentity names it. ResetControls later repeats only the identity step.
        AddViewInfo();
        InitializeControls();
      }
      catch(System.Exception e) {
        // Every method here follows this pattern: a new System.Exception is thrown with the caught
        // message and the caught exception as InnerException, so callers see the base type rather
        // than the original one.
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Releases ctrlState and oDlink and sets both to null. Each step has its own null guard, so a
    /// second call does nothing. oCE, oReportCtrl and the controls are left untouched.
    /// </summary>
    public  void Clear() {
      if (ctrlState != null) 
      {
        ctrlState.Clear();
        ctrlState = null;
      }						
      if (oDlink != null)
      {
        oDlink.Clear();
        oDlink=null;
      }
    }
    /// <summary>
    /// Gives each control its identity and kind (Standard, Hidden, Combo, TextArea or Multiline).
    /// It is called from the constructor and again at the end of ResetControls.
    /// </summary>
    private void InitializeControls() {
      try {
        plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",ControlType.Standard);
        m_contxtreportid.SetIdentity("reportid",ControlType.Standard);
        m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.Standard);
        m_contxtreportpath.SetIdentity("reportpath",ControlType.Standard);
        m_concilboassno.SetIdentity("cilboassno",ControlType.Standard);
        // cilbodateformat, cilborecrfor and cilbotimeformat are the Hidden ones, yet services
        // still submit them in the hsg segment and links pass the two formats to launched screens.
        m_concilbodateformat.SetIdentity("cilbodateformat",ControlType.Hidden);
        m_concilbodoj.SetIdentity("cilbodoj",ControlType.Standard);
        m_concilbodojto.SetIdentity("cilbodojto",ControlType.Standard);
        m_concilboempcode.SetIdentity("cilboempcode",ControlType.Standard);
        m_concilboempname.SetIdentity("cilboempname",ControlType.Standard);
        m_concilboou.SetIdentity("cilboou",ControlType.Combo);
        m_concilbopriassnou.SetIdentity("cilbopriassnou",ControlType.Combo);
        m_concilborecrfor.SetIdentity("cilborecrfor",ControlType.Hidden);
        m_concilborecstatus.SetIdentity("cilborecstatus",ControlType.Combo);
        m_concilbosearchdepartment.SetIdentity("cilbosearchdepartment",ControlType.Standard);
        m_concilbosearchjob.SetIdentity("cilbosearchjob",ControlType.Standard);
        m_concilbosearchposition.SetIdentity("cilbosearchposition",ControlType.Standard);
        m_concilbotimeformat.SetIdentity("cilbotimeformat",ControlType.Hidden);
        m_conhdnguid.SetIdentity("hdnguid",ControlType.Standard);
        m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.Standard);
        m_conhdnmultilinename.SetIdentity("hdnmultilinename",ControlType.Standard);
        m_conhdnorgunitid.SetIdentity("hdnorgunitid",ControlType.Standard);
        m_conhdnsearchcriteria.SetIdentity("hdnsearchcriteria",ControlType.Standard);
        m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",ControlType.Standard);
        m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",ControlType.Standard);
        m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.Standard);
        m_conitk_date_01.SetIdentity("itk_date_01",ControlType.Standard);
        m_conitk_date_02.SetIdentity("itk_date_02",ControlType.Standard);
        m_conitk_datetime_01.SetIdentity("itk_datetime_01",ControlType.Standard);
        m_conitk_datetime_02.SetIdentity("itk_datetime_02",ControlType.Standard);
        m_conitk_longtext_01.SetIdentity("itk_longtext_01",ControlType.TextArea);
        m_conitk_numeric_01.SetIdentity("itk_numeric_01",ControlType.Standard);
        m_conitk_numeric_02.SetIdentity("itk_numeric_02",ControlType.Standard);
        m_conitk_numeric_03.SetIdentity("itk_numeric_03",ControlType.Standard);
        m_conitk_numeric_04.SetIdentity("itk_numeric_04",ControlType.Standard);
        m_conitk_select_link.SetIdentity("itk_select_link",ControlType.Combo);
        m_conitk_text_01.SetIdentity("itk_text_01",ControlType.TextArea);
        m_conitk_text_02.SetIdentity("itk_text_02",ControlType.Standard);
        m_conitk_text_03.SetIdentity("itk_text_03",ControlType.Standard);
        m_conitk_text_04.SetIdentity("itk_text_04",ControlType.Standard);
        m_conitk_text_05.SetIdentity("itk_text_05",ControlType.Standard);
        m_conmlemployeedetails.SetIdentity("mlemployeedetails",ControlType.Multiline);
      }
      catch(System.Exception e) {
        // The error is logged under ILBO0001 before it is rethrown. Each method here uses its own
        // ILBO code, from ILBO0001 to ILBO0019, so the code in a message identifies the failing
        // method.
        FillMessageObject("empinsecoepsecas1a : InitializeControls()","ILBO0001",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Calls Clear on each listed control and then calls InitializeControls to set identities
    /// again. Views from AddViewInfo are not declared again here. The three context-holder controls
    /// are not in the list, so parent and launching context values survive a reset.
    /// </summary>
    public  void ResetControls() {
      try {
        m_contxtreportid.Clear();
        m_contxtreportparamvalue.Clear();
        m_contxtreportpath.Clear();
        m_concilboassno.Clear();
        m_concilbodateformat.Clear();
        m_concilbodoj.Clear();
        m_concilbodojto.Clear();
        m_concilboempcode.Clear();
        m_concilboempname.Clear();
        m_concilboou.Clear();
        m_concilbopriassnou.Clear();
        m_concilborecrfor.Clear();
        m_concilborecstatus.Clear();
        m_concilbosearchdepartment.Clear();
        m_concilbosearchjob.Clear();
        m_concilbosearchposition.Clear();
        m_concilbotimeformat.Clear();
        m_conhdnguid.Clear();
        m_conhdnhdnrt_stcontrol.Clear();
        m_conhdnmultilinename.Clear();
        m_conhdnorgunitid.Clear();
        m_conhdnsearchcriteria.Clear();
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
        m_conmlemployeedetails.Clear();
        plfrt_glv_ctrlpublish.Clear();
        InitializeControls();
      }
      catch(System.Exception e) {
        // Logged as ILBO0002; a failure in any single Clear stops the sequence, so the controls
        // after it keep their values and InitializeControls is not reached.
        FillMessageObject("empinsecoepsecas1a : ResetControls()","ILBO0002",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Declares each control's views with a name, a flag, a data type and an optional precision.
    /// The flag is false for the h-prefixed code views, the quick-link value view, the report views
    /// and the context-holder views, and true for everything else.
    /// </summary>
    private void AddViewInfo()
    {
      try
      {
        Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
        // The context is read here only for numeric precisions. Each SCT_ITKPR_* value must be a
        // string or null in the session context, or the (string) casts below throw
        // InvalidCastException and the constructor fails.
        Ramco.VW.RT.Web.Core.IContext oContext = oSessionManager.GetContextObject();
        m_contxtreportid.AddView("txtreportid",false,"char",string.Empty,string.Empty);
        m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char",string.Empty,string.Empty);
        m_contxtreportpath.AddView("txtreportpath",false,"char",string.Empty,string.Empty);
        // cilboassno is declared integer while the two search dates cilbodoj and cilbodojto are
        // declared date; the runtime uses these types for the values passed through each view.
        m_concilboassno.AddView("cilboassno",true,"integer","",string.Empty);
        m_concilbodateformat.AddView("cilbodateformat",true,"char","",string.Empty);
        m_concilbodoj.AddView("cilbodoj",true,"date","",string.Empty);
        m_concilbodojto.AddView("cilbodojto",true,"date","",string.Empty);
        m_concilboempcode.AddView("cilboempcode",true,"char","",string.Empty);
        m_concilboempname.AddView("cilboempname",true,"char","",string.Empty);
        m_concilboou.AddView("cilboou",true,"char","",string.Empty);
        // Hidden integer view holding the code half of the cilboou combo; ei_ssra_srv_in fills it
        // and the other three services submit it as hrouinstance1.
        m_concilboou.AddView("hcilboou",false,"integer","",string.Empty);
        m_concilbopriassnou.AddView("cilbopriassnou",true,"char","",string.Empty);
        m_concilbopriassnou.AddView("hcilbopriassnou",false,"integer","",string.Empty);
        m_concilborecrfor.AddView("cilborecrfor",true,"char","",string.Empty);
        m_concilborecstatus.AddView("cilborecstatus",true,"char","",string.Empty);
        // Unlike the two OU combos, whose hidden code views are integer, the record-status code
        // view is char.
        m_concilborecstatus.AddView("hcilborecstatus",false,"char","",string.Empty);
        m_concilbosearchdepartment.AddView("cilbosearchdepartment",true,"char","",string.Empty);
        m_concilbosearchjob.AddView("cilbosearchjob",true,"char","",string.Empty);
        m_concilbosearchposition.AddView("cilbosearchposition",true,"char","",string.Empty);
        m_concilbotimeformat.AddView("cilbotimeformat",true,"char","",string.Empty);
        m_conhdnguid.AddView("hdnguid",true,"char","",string.Empty);
        m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char","",string.Empty);
        m_conhdnmultilinename.AddView("hdnmultilinename",true,"char","",string.Empty);
        m_conhdnorgunitid.AddView("hdnorgunitid",true,"integer","",string.Empty);
        m_conhdnsearchcriteria.AddView("hdnsearchcriteria",true,"char","",string.Empty);
        m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char","",string.Empty);
        m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char","",string.Empty);
        m_conhdntimestamp.AddView("hdntimestamp",true,"integer","",string.Empty);
        m_conitk_date_01.AddView("itk_date_01",true,"date","",string.Empty);
        m_conitk_date_02.AddView("itk_date_02",true,"date","",string.Empty);
        m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time","",string.Empty);
        m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time","",string.Empty);
        m_conitk_longtext_01.AddView("itk_longtext_01",true,"char","",string.Empty);
        // Numeric precision comes from context keys SCT_ITKPR_1_PRECISION to
        // SCT_ITKPR_4_PRECISION. The same suffixes, ITKPR_1 to ITKPR_4, appear as the last
        // argument of these controls' data sources in ExecuteService.
        m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
        m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
        m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
        m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
        m_conitk_select_link.AddView("itk_select_link",true,"char","",string.Empty);
        m_conitk_select_link.AddView("itk_select_link_hv",false,"char","",string.Empty);
        m_conitk_text_01.AddView("itk_text_01",true,"char","",string.Empty);
        m_conitk_text_02.AddView("itk_text_02",true,"char","",string.Empty);
        m_conitk_text_03.AddView("itk_text_03",true,"char","",string.Empty);
        m_conitk_text_04.AddView("itk_text_04",true,"char","",string.Empty);
        m_conitk_text_05.AddView("itk_text_05",true,"char","",string.Empty);
        // Each grid column's AddView is immediately followed by SetColumnProperties for the same
        // column name. Columns 1 to 10 are displayonly and columns 11 to 16 are editbox.
        m_conmlemployeedetails.AddView("1",true,"char","",string.Empty);
        // The grid is set to 15 rows per page with 5 rows visible. With these settings a 40-row
        // search result spans three pages of 15, 15 and 10 rows.
        m_conmlemployeedetails.SetPageRowCount(15);
        m_conmlemployeedetails.SetVisibleRowCount(5);
        m_conmlemployeedetails.SetColumnProperties("1","displayonly",string.Empty);
        // Columns 11 to 16 are the editable ones. The default launch content in GetScreenData
        // hides exactly these six, and no service in ExecuteService binds them.
        m_conmlemployeedetails.AddView("10",true,"char","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("10","displayonly",string.Empty);
        m_conmlemployeedetails.AddView("11",true,"char","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("11","editbox",string.Empty);
        m_conmlemployeedetails.AddView("12",true,"char","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("12","editbox",string.Empty);
        m_conmlemployeedetails.AddView("13",true,"char","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("13","editbox",string.Empty);
        m_conmlemployeedetails.AddView("14",true,"date","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("14","editbox",string.Empty);
        // Grid numeric columns 15 and 16 take their precision from SCT_ITKPR_G1_PRECISION and
        // SCT_ITKPR_G2_PRECISION, read from the same context as the field precisions above.
        m_conmlemployeedetails.AddView("15",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_G1_PRECISION"));
        m_conmlemployeedetails.SetColumnProperties("15","editbox",string.Empty);
        m_conmlemployeedetails.AddView("16",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_G2_PRECISION"));
        m_conmlemployeedetails.SetColumnProperties("16","editbox",string.Empty);
        m_conmlemployeedetails.AddView("2",true,"char","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("2","displayonly",string.Empty);
        m_conmlemployeedetails.AddView("3",true,"date","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("3","displayonly",string.Empty);
        // Column 4 is the only time-typed view; the links publish it as timeofjoining and the
        // search services fill it from hrtimeofjoin1.
        m_conmlemployeedetails.AddView("4",true,"time","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("4","displayonly",string.Empty);
        m_conmlemployeedetails.AddView("5",true,"integer","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("5","displayonly",string.Empty);
        m_conmlemployeedetails.AddView("6",true,"char","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("6","displayonly",string.Empty);
        m_conmlemployeedetails.AddView("7",true,"char","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("7","displayonly",string.Empty);
        m_conmlemployeedetails.AddView("8",true,"char","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("8","displayonly",string.Empty);
        m_conmlemployeedetails.AddView("9",true,"char","",string.Empty);
        m_conmlemployeedetails.SetColumnProperties("9","displayonly",string.Empty);
        // The context-holder controls get hidden char views here but no SetIdentity call in
        // InitializeControls.
        m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char","",string.Empty);
        m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char","",string.Empty);
        m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char","",string.Empty);
        plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char",string.Empty,string.Empty);
      }
      catch(System.Exception e)
      {
        FillMessageObject("empinsecoepsecas1a : AddViewInfo()","ILBO0003",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Maps a control ID to its field. The ID is lowercased first, so CILBOOU and cilboou both
    /// return m_concilboou. Unlike UpdateScreenData, this also reaches the report and
    /// context-holder controls. An unknown ID throws Invalid ControlID, and a null ID fails at
    /// ToLower; both are logged as ILBO0004 and rethrown.
    /// </summary>
    public Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID) {
      try {
        switch(sControlID.ToLower()) {
          case "txtreportid"://EmpInCustom 
            return m_contxtreportid;
          case "txtreportparamvalue"://EmpInCustom 
            return m_contxtreportparamvalue;
          case "txtreportpath"://EmpInCustom 
            return m_contxtreportpath;
          case "cilboassno":
            return m_concilboassno;
          case "cilbodateformat":
            return m_concilbodateformat;
          case "cilbodoj":
            return m_concilbodoj;
          case "cilbodojto":
            return m_concilbodojto;
          case "cilboempcode":
            return m_concilboempcode;
          case "cilboempname":
            return m_concilboempname;
          case "cilboou":
            return m_concilboou;
          case "cilbopriassnou":
            return m_concilbopriassnou;
          case "cilborecrfor":
            return m_concilborecrfor;
          case "cilborecstatus":
            return m_concilborecstatus;
          case "cilbosearchdepartment":
            return m_concilbosearchdepartment;
          case "cilbosearchjob":
            return m_concilbosearchjob;
          case "cilbosearchposition":
            return m_concilbosearchposition;
          case "cilbotimeformat":
            return m_concilbotimeformat;
          case "hdnguid":
            return m_conhdnguid;
          case "hdnhdnrt_stcontrol":
            return m_conhdnhdnrt_stcontrol;
          case "hdnmultilinename":
            return m_conhdnmultilinename;
          case "hdnorgunitid":
            return m_conhdnorgunitid;
          case "hdnsearchcriteria":
            return m_conhdnsearchcriteria;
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
          case "mlemployeedetails":
            return m_conmlemployeedetails;
          case "plfrt_glv_ctrlpublish":
            return plfrt_glv_ctrlpublish;
          case "rvwrt_cctxt_component":
            return m_conrvwrt_cctxt_component;
          case "rvwrt_cctxt_ou":
            return m_conrvwrt_cctxt_ou;
          case "rvwrt_lctxt_ou":
            return m_conrvwrt_lctxt_ou;
          default:
            throw new System.Exception("Invalid ControlID");
        }
      }
      catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// The control-extension lookup wins whenever bCE is set, even if dynamic links also loaded.
    /// With neither flag set, the result is an empty string, not null.
    /// </summary>
    public string GetDataItem(string sLinkID,string sDataItemName,long nInstance) {
      try
      {
        if(bCE)
        {
          return oCE.GetCEDataItem((IILBO)this,"empincrtseco","empinsecoepsecas1a",sLinkID,sDataItemName,nInstance);
        }
        else if(bLink)
        {
          return oDlink.GetDynamicLinkDataItem((IILBO)this,"empincrtseco","empinsecoepsecas1a",sLinkID,sDataItemName,nInstance);
        }
        else
        {
          return string.Empty;
        }

      }
      catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Uses the same precedence as GetDataItem; with neither helper loaded the instance count is 0.
    /// </summary>
    public long GetDataItemInstances(string sLinkID,string sDataItemName) {
      try
      {
        if(bCE)
        {
          return oCE.GetCEDataItemIntstances((IILBO)this,"empincrtseco","empinsecoepsecas1a",sLinkID,sDataItemName);
        }
        else if(bLink)
        {
          return oDlink.GetDynamicLinkDataItemIntstances((IILBO)this,"empincrtseco","empinsecoepsecas1a",sLinkID,sDataItemName);
        }
        else
        {
          return 0;
        }
        
      }
      catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Unlike the two getters, this writes to both helpers when both flags are set, because the
    /// second check is a separate if rather than else if. With neither flag set the call does
    /// nothing.
    /// </summary>
    public  void SetDataItem(string sLinkID,string sDataItemName,long nInstance,string sValue) {
      try 
      {
        if(bCE)
        {
          oCE.SetCEDataItem((IILBO)this,"empincrtseco","empinsecoepsecas1a",sLinkID,sDataItemName,nInstance,sValue);
        }
        if(bLink)
        {
          oDlink.SetDynamicLinkDataItem((IILBO)this,"empincrtseco","empinsecoepsecas1a",sLinkID,sDataItemName,nInstance,sValue);
        }
        
      }
      catch(System.Exception e) {
        // The logged text includes the value being written as well as the link, item and instance.
        FillMessageObject("empinsecoepsecas1a : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Returns null for every variable name.
    /// </summary>
    public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable) {
      try {
        return null;
      }
      catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",e.Message);
        throw new System.Exception(e.Message,e);
      }
	}
    /// <summary>
    /// Dispatches a UI event by exact, case-sensitive name and reports success. sTargetURL is set
    /// only by the report, link and extension cases; the service and default cases leave it empty.
    /// Unlike the other methods, exceptions here are logged as ILBO0009 and turned into a false
    /// result instead of being rethrown.
    /// </summary>
    public bool PerformTask(string sControlID,string sEventName,string sEventDetails,out string sTargetURL) {
      // An out parameter must be assigned before any return, so it is set first; the catch path
      // then returns with an empty target.
      sTargetURL = string.Empty;
      //EmpIn Custom Starts
      string sReportId			= string.Empty;
      // These three strings start empty and are filled by reference only in the report case.
      string sReportPath   			= string.Empty;//ref value , EmpIn Custom
      string sReportParamValue 	= string.Empty;
      //EmpIn Custom Ends
      bool bRtn = false;
      try {
        // Both link context values are blanked before dispatch so a value left by an earlier event
        // is not seen by this one. tskstdlink sets ICT_DYNAMIC_EVENTNAME again below.
        if(bCE)
        {
          SetContextValue("ICT_CONTROLEXT_LINKID",string.Empty);
        }
        if(bLink)
        {
          SetContextValue("ICT_DYNAMIC_EVENTNAME",string.Empty);
        }
        long lLinkID = 0;
        bool bCallService = false;
        Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
        IDataBroker oDBroker = oSessionManager.GetDataBroker();
        IScreenObjectLauncher objLauncher = oSessionManager.GetScreenObjectLauncher();
        Ramco.VW.RT.Web.Core.IMessage oMessageObject = oSessionManager.GetMessageObject();
        // Casts the same context object to the report-manager interface. If that object does not
        // implement it, the cast throws InvalidCastException before any case runs, and the event
        // returns false.
        Ramco.VW.RT.Web.Core.IReportManager oReportManager =(Ramco.VW.RT.Web.Core.IReportManager)oSessionManager.GetContextObject();
        Ramco.VW.RT.Web.Core.IContext oContext = oSessionManager.GetContextObject();
        switch(sEventName) {
          // Report event: marks the last task as LINK, subscribes a link to the ezreports screen,
          // fills the three report controls, subscribes them InputOutput on that link and then
          // launches. The controls receive their values before SubscribeData and the launch.
          case "tskstdezreport":    //EmpIn Custom
            // GetScreenData later reads SCT_LASTTASK_TYPE but acts only on the value HELP; the
            // cases here set LINK, TRANS or UI.
            oContext.SetContextValue("SCT_LASTTASK_TYPE" ,"LINK");
            lLinkID = oDBroker.SubscribeLink("empincrtseco","empinsecoepsecas1a", "ezreports","ezreports","12429");
            // PopulateReportParameter receives this screen as IILBO together with the raw
            // sEventDetails, and returns the report id, parameter value and path through the ref
            // strings.
            oReportCtrl.PopulateReportParameter((IILBO)this,"HRMSEMPIN","empincrtseco","empinsecoepsecas1a",sEventDetails, ref sReportId ,ref sReportParamValue ,ref sReportPath);
            m_contxtreportid.SetControlValue("txtreportid" ,sReportId);
            m_contxtreportparamvalue.SetControlValue("txtreportparamvalue" ,sReportParamValue);
            m_contxtreportpath.SetControlValue("txtreportpath" ,sReportPath);
            oDBroker.SubscribeData(lLinkID,"reportid",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","txtreportid","txtreportid");
            oDBroker.SubscribeData(lLinkID,"reportparamvalue",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","txtreportparamvalue","txtreportparamvalue");
            oDBroker.SubscribeData(lLinkID,"reportpath",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","txtreportpath","txtreportpath");
            // The launch comes after all subscriptions on lLinkID, and its return value becomes
            // the navigation target.
            sTargetURL = objLauncher.LaunchScreenObject("ezreports","ezreports","empincrtseco","empinsecoepsecas1a",sControlID);
            bRtn = true;
            break;						
          // Search event: runs ei_ssra_srv_sews, which submits the search fields and fills the
          // grid. A false service result gives false here; an exception from the service ends in
          // the catch below, also as false.
          case "empincsecotsrch" :            
            oContext.SetContextValue("SCT_LASTTASK_TYPE" ,"TRANS");
            bCallService = ExecuteService("ei_ssra_srv_sews");
            if(bCallService == false) {
              bRtn = false;
              break;
            }
            bRtn = true;
            break;
          // Runs ei_ssra_srv_ueuws, which submits the OU selections and refreshes the grid; its
          // result is returned the same way as the search.
          case "empincsecotgetp" :            
            oContext.SetContextValue("SCT_LASTTASK_TYPE" ,"UI");
            bCallService = ExecuteService("ei_ssra_srv_ueuws");
            if(bCallService == false) {
              bRtn = false;
              break;
            }
            bRtn = true;
            break;
          // Link to screen empinsecomosecas1m of the same activity. Each SubscribeData maps a data
          // item name to a control and view here. Grid columns are given by column name, so
          // employeecode comes from column 1 and timeofjoining from column 4. Column 5 is
          // published twice, as assgnno and as assignmentno.
          case "empincsecoledsc" :            
            oContext.SetContextValue("SCT_LASTTASK_TYPE" ,"LINK");
            lLinkID = oDBroker.SubscribeLink("empincrtseco","empinsecoepsecas1a", "empincrtseco","empinsecomosecas1m","1299");
            oDBroker.SubscribeData(lLinkID,"assgnno",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","5");
            oDBroker.SubscribeData(lLinkID,"assignmentno",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","5");
            // Single-value controls are subscribed through their own view names; the two format
            // values go with the link so the launched screen receives the same date and time
            // formats.
            oDBroker.SubscribeData(lLinkID,"dateformat",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","cilbodateformat","cilbodateformat");
            oDBroker.SubscribeData(lLinkID,"dateofjoining",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","3");
            oDBroker.SubscribeData(lLinkID,"department",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","7");
            oDBroker.SubscribeData(lLinkID,"employeecode",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","1");
            oDBroker.SubscribeData(lLinkID,"employeename",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","2");
            oDBroker.SubscribeData(lLinkID,"hdnguid",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","hdnguid","hdnguid");
            // The data item name can differ from the control name: hdnorgunitid is published as
            // hdnouid.
            oDBroker.SubscribeData(lLinkID,"hdnouid",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","hdnorgunitid","hdnorgunitid");
            oDBroker.SubscribeData(lLinkID,"hdntextcontrol1",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","hdntextcontrol1","hdntextcontrol1");
            oDBroker.SubscribeData(lLinkID,"hdntextcontrol2",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","hdntextcontrol2","hdntextcontrol2");
            oDBroker.SubscribeData(lLinkID,"hdntimestamp",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","hdntimestamp","hdntimestamp");
            oDBroker.SubscribeData(lLinkID,"job",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","8");
            oDBroker.SubscribeData(lLinkID,"position",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","6");
            oDBroker.SubscribeData(lLinkID,"timeformat",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","cilbotimeformat","cilbotimeformat");
            oDBroker.SubscribeData(lLinkID,"timeofjoining",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","4");
            // All subscriptions on lLinkID are made before LaunchScreenObject is called, and its
            // return value becomes sTargetURL.
            sTargetURL = objLauncher.LaunchScreenObject("empincrtseco","empinsecomosecas1m","empincrtseco","empinsecoepsecas1a",sControlID);					
            bRtn = true;
            break;
          // Same subscriptions as empincsecoledsc except assignmentno, but to screen
          // empinsecomosecas1a with its own link code.
          case "empincsecolsele" :            
            oContext.SetContextValue("SCT_LASTTASK_TYPE" ,"LINK");
            lLinkID = oDBroker.SubscribeLink("empincrtseco","empinsecoepsecas1a", "empincrtseco","empinsecomosecas1a","1297");
            oDBroker.SubscribeData(lLinkID,"assgnno",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","5");
            oDBroker.SubscribeData(lLinkID,"dateformat",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","cilbodateformat","cilbodateformat");
            oDBroker.SubscribeData(lLinkID,"dateofjoining",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","3");
            oDBroker.SubscribeData(lLinkID,"department",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","7");
            oDBroker.SubscribeData(lLinkID,"employeecode",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","1");
            oDBroker.SubscribeData(lLinkID,"employeename",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","2");
            oDBroker.SubscribeData(lLinkID,"hdnguid",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","hdnguid","hdnguid");
            oDBroker.SubscribeData(lLinkID,"hdnouid",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","hdnorgunitid","hdnorgunitid");
            oDBroker.SubscribeData(lLinkID,"hdntextcontrol1",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","hdntextcontrol1","hdntextcontrol1");
            oDBroker.SubscribeData(lLinkID,"hdntextcontrol2",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","hdntextcontrol2","hdntextcontrol2");
            oDBroker.SubscribeData(lLinkID,"hdntimestamp",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","hdntimestamp","hdntimestamp");
            oDBroker.SubscribeData(lLinkID,"job",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","8");
            oDBroker.SubscribeData(lLinkID,"position",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","6");
            oDBroker.SubscribeData(lLinkID,"timeformat",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","cilbotimeformat","cilbotimeformat");
            oDBroker.SubscribeData(lLinkID,"timeofjoining",FlowAttribute.InputOutput,false, "empinsecoepsecas1a","mlemployeedetails","4");
            sTargetURL = objLauncher.LaunchScreenObject("empincrtseco","empinsecomosecas1a","empincrtseco","empinsecoepsecas1a",sControlID);
            bRtn = true;
            break;
          // Control-extension event: with bCE set, ExecuteCETask decides success and may fill
          // sTargetURL through ref. Without bCE the event succeeds with an empty target.
          case "tskstdclink":
            sTargetURL = string.Empty;
            if(bCE)
            {
              bRtn = oCE.ExecuteCETask((IILBO)this,"empincrtseco","empinsecoepsecas1a",sControlID,sEventDetails,ref sTargetURL);
            }
            else
            {
              bRtn = true;
            }
            break;
          // Dynamic-link event: the selected quick link is read from the hidden itk_select_link_hv
          // view, which GetScreenData filled with task keys. The key is stored as
          // ICT_DYNAMIC_EVENTNAME and passed to ExecuteDynamicLinkTask. Without bLink the event
          // succeeds with an empty target.
          case "tskstdlink":
            sTargetURL = string.Empty;
            if(bLink)
            {
              SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
              bRtn = oDlink.ExecuteDynamicLinkTask("empincrtseco","empinsecoepsecas1a",sControlID,m_conitk_select_link.GetControlValue("itk_select_link_hv"),string.Empty,ref sTargetURL);
            }
            else
            {
              bRtn = true;
            }
            break;          
          // An event name not listed above returns true and does no work.
          default :
            bRtn = true;
            break;
        }
      }
      catch(System.Exception e) {
        // The message records the control, event and details. bRtn is forced to false even if a
        // case had already set it to true before the exception.
        FillMessageObject("empinsecoepsecas1a : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",e.Message);
        bRtn = false;
      }
      return bRtn;
    }
	/// <summary>
	/// Applies values posted from the page to the controls. Only the default tab, the empty string,
	/// is accepted. The fc, ihsp and ivsp attributes are stored in context so GetScreenData can
	/// echo them back. A missing attribute makes .Value fail on null; that failure is logged as
	/// ILBO0010 and rethrown.
	/// </summary>
	public void UpdateScreenData(string sTabName,System.Xml.XmlNode nodeScreenInfo) {
      try {
        System.Xml.XmlNode nodeControl;
        System.Xml.XmlNode nodeContext;
        System.Xml.XmlNode nodeDomain;
        Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
        Ramco.VW.RT.Web.Core.IContext oContext = oSessionManager.GetContextObject();
        string sCurrentTask = (string)oContext.GetContextValue("SCT_CURRENT_TASK");	
        switch(sTabName.ToLower()) {
          case "":
            SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
            SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
            SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);
            // Controls are the children of the first child of nodeScreenInfo. Each child's n
            // attribute picks the control, and UpdateControlData reads the rest of that node.
            for(int iControl = 0 ; iControl < nodeScreenInfo.ChildNodes[0].ChildNodes.Count ; iControl++) {
              nodeControl = nodeScreenInfo.ChildNodes[0].ChildNodes[iControl];
              // The match is exact and case-sensitive, unlike GetControl. A name not listed,
              // including the report and context-holder controls, throws Invalid ControlID and
              // stops the loop, while earlier controls keep their new values. For example, with
              // nodes cilboou, txtreportid and cilbodoj, only cilboou is applied.
              switch(nodeControl.Attributes["n"].Value) {
                case "cilboassno":
                  m_concilboassno.UpdateControlData(nodeControl);
                  break;
                case "cilbodateformat":
                  m_concilbodateformat.UpdateControlData(nodeControl);
                  break;
                case "cilbodoj":
                  m_concilbodoj.UpdateControlData(nodeControl);
                  break;
                case "cilbodojto":
                  m_concilbodojto.UpdateControlData(nodeControl);
                  break;
                case "cilboempcode":
                  m_concilboempcode.UpdateControlData(nodeControl);
                  break;
                case "cilboempname":
                  m_concilboempname.UpdateControlData(nodeControl);
                  break;
                case "cilboou":
                  m_concilboou.UpdateControlData(nodeControl);
                  break;
                case "cilbopriassnou":
                  m_concilbopriassnou.UpdateControlData(nodeControl);
                  break;
                case "cilborecrfor":
                  m_concilborecrfor.UpdateControlData(nodeControl);
                  break;
                case "cilborecstatus":
                  m_concilborecstatus.UpdateControlData(nodeControl);
                  break;
                case "cilbosearchdepartment":
                  m_concilbosearchdepartment.UpdateControlData(nodeControl);
                  break;
                case "cilbosearchjob":
                  m_concilbosearchjob.UpdateControlData(nodeControl);
                  break;
                case "cilbosearchposition":
                  m_concilbosearchposition.UpdateControlData(nodeControl);
                  break;
                case "cilbotimeformat":
                  m_concilbotimeformat.UpdateControlData(nodeControl);
                  break;
                case "hdnguid":
                  m_conhdnguid.UpdateControlData(nodeControl);
                  break;
                case "hdnhdnrt_stcontrol":
                  m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControl);
                  break;
                case "hdnmultilinename":
                  m_conhdnmultilinename.UpdateControlData(nodeControl);
                  break;
                case "hdnorgunitid":
                  m_conhdnorgunitid.UpdateControlData(nodeControl);
                  break;
                case "hdnsearchcriteria":
                  m_conhdnsearchcriteria.UpdateControlData(nodeControl);
                  break;
                case "hdntextcontrol1":
                  m_conhdntextcontrol1.UpdateControlData(nodeControl);
                  break;
                case "hdntextcontrol2":
                  m_conhdntextcontrol2.UpdateControlData(nodeControl);
                  break;
                case "hdntimestamp":
                  m_conhdntimestamp.UpdateControlData(nodeControl);
                  break;
                case "itk_date_01":
                  m_conitk_date_01.UpdateControlData(nodeControl);
                  break;
                case "itk_date_02":
                  m_conitk_date_02.UpdateControlData(nodeControl);
                  break;
                case "itk_datetime_01":
                  m_conitk_datetime_01.UpdateControlData(nodeControl);
                  break;
                case "itk_datetime_02":
                  m_conitk_datetime_02.UpdateControlData(nodeControl);
                  break;
                case "itk_longtext_01":
                  m_conitk_longtext_01.UpdateControlData(nodeControl);
                  break;
                case "itk_numeric_01":
                  m_conitk_numeric_01.UpdateControlData(nodeControl);
                  break;
                case "itk_numeric_02":
                  m_conitk_numeric_02.UpdateControlData(nodeControl);
                  break;
                case "itk_numeric_03":
                  m_conitk_numeric_03.UpdateControlData(nodeControl);
                  break;
                case "itk_numeric_04":
                  m_conitk_numeric_04.UpdateControlData(nodeControl);
                  break;
                case "itk_select_link":
                  m_conitk_select_link.UpdateControlData(nodeControl);
                  break;
                case "itk_text_01":
                  m_conitk_text_01.UpdateControlData(nodeControl);
                  break;
                case "itk_text_02":
                  m_conitk_text_02.UpdateControlData(nodeControl);
                  break;
                case "itk_text_03":
                  m_conitk_text_03.UpdateControlData(nodeControl);
                  break;
                case "itk_text_04":
                  m_conitk_text_04.UpdateControlData(nodeControl);
                  break;
                case "itk_text_05":
                  m_conitk_text_05.UpdateControlData(nodeControl);
                  break;
                case "mlemployeedetails":
                  m_conmlemployeedetails.UpdateControlData(nodeControl);
                  break;
                case "plfrt_glv_ctrlpublish":
                  plfrt_glv_ctrlpublish.UpdateControlData(nodeControl);
                  break;
                default:
                  throw new System.Exception("Invalid ControlID");
              }
            }
            break;
          default:
            // Any non-empty tab name is rejected before any control is touched, though the three
            // context values above are only set on the empty-tab path.
            throw new System.Exception("Invalid TabName");
        }
      }
	  catch(System.Exception e) {
        // The whole posted XML is included in the logged method description.
        FillMessageObject("empinsecoepsecas1a : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",e.Message);
        throw new System.Exception(e.Message,e);
      }
	}
    /// <summary>
    /// Clears the control state, then asks the data broker to transfer data in for this activity
    /// and screen. Any failure in the transfer, including a missing session manager, is swallowed,
    /// so the method returns true either way. Only a failure in ctrlState.Clear reaches the outer
    /// catch.
    /// </summary>
    public bool PreProcess1() {
      try {
        // ctrlState is cleared, not replaced. After Clear() it is null, this guard skips it, and
        // the method still returns true.
        if (ctrlState != null) 
        {
          ctrlState.Clear();
        }		
        try 
        {
          Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
          Ramco.VW.RT.Web.Core.IDataBroker oDBroker = oSessionManager.GetDataBroker();
          oDBroker.Transfer(TransferDirection.In,"empincrtseco","empinsecoepsecas1a");
        }
        catch(System.Exception)
        {
        }
        return true;
      }
	  catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : PreProcess1()","ILBO0011",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Runs ei_ssra_srv_in, which fills the cilboou, cilbopriassnou and cilborecstatus combos with
    /// descriptions and codes. The service flag is returned unchanged; an exception is logged as
    /// ILBO0012 and rethrown.
    /// </summary>
    public bool PreProcess2() {
      bool bSISuccessful = false;
      try {
        Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
        IDataBroker oDBroker = oSessionManager.GetDataBroker();
        bSISuccessful = ExecuteService("ei_ssra_srv_in");
        return bSISuccessful;
      }
      catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : PreProcess2()","ILBO0012",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Runs ei_ssra_srv_fe, which submits the combo codes held in hcilboou, hcilbopriassnou and
    /// hcilborecstatus. Those views are filled by ei_ssra_srv_in or by posted data, so running
    /// PreProcess2 first gives this service populated codes.
    /// </summary>
    public bool PreProcess3() {
      bool bSISuccessful = false;
      try {      
        bSISuccessful = ExecuteService("ei_ssra_srv_fe");
        return bSISuccessful;
      }
      catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : PreProcess3()","ILBO0013",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// The three parent and launching names are answered from the hidden controls' current values.
    /// Every other name is looked up in htContextItems, and an unknown name returns null rather
    /// than throwing.
    /// </summary>
    public object GetContextValue(string sContextName) {
      try {
        switch(sContextName)
        {
          case "ICT_PARENTOU":
            return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
          case "ICT_PARENTCOMPONENT":
            return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
          case "ICT_LAUNCHINGOU":
            return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
          default:
            return htContextItems[sContextName];
        }
      }
      catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Mirror of GetContextValue. The three control-backed names need a string value: a non-string
    /// throws InvalidCastException, while null passes the cast. Other names accept any object, and
    /// setting a name again overwrites the earlier value.
    /// </summary>
    public void SetContextValue(string sContextName,object sContextValue) {
      try {
        switch(sContextName)
        {
          case "ICT_PARENTOU":
            m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
            break;
          case "ICT_PARENTCOMPONENT":
            m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
            break;
          case "ICT_LAUNCHINGOU":
            m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
            break;
          default:
            htContextItems[sContextName] = sContextValue;
            break;
        }
        }
      catch(System.Exception e) {
        // sContextValue is concatenated into the message, so its ToString text appears in the log.
        FillMessageObject("empinsecoepsecas1a : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Builds the outgoing XML under nodeScreenInfo in this order: an ii info element, an optional
    /// dlink element, an empty dti element, a ci element with the rendered controls, task-data
    /// state from ctrlState, then st, glossary, controlextensions and ddt sections. Elements come
    /// from nodeScreenInfo's owner document so they can be appended to it. A non-empty tab name
    /// still appends ii, dti and ci, then throws Invalid TabName.
    /// </summary>
    public void GetScreenData(string sTabName,System.Xml.XmlNode nodeScreenInfo) {
      try {
        XmlDocument oDocument = nodeScreenInfo.OwnerDocument;
        XmlDocument oNewDocument = new XmlDocument();
        XmlElement nodeInfo;
        XmlElement nodeDataItemData;
        XmlElement nodeControlInfo;
        Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
        Ramco.VW.RT.Web.Core.IContext oContext = oSessionManager.GetContextObject();
        IAuthorizedActivitiesAndOULists oAuthorizedOUList = oSessionManager.GetAuthorizedInfoObject();
        nodeInfo = oDocument.CreateElement("ii");//EmpIn Custom
        nodeScreenInfo.AppendChild(nodeInfo);
        nodeInfo.SetAttribute("dst","0");//EmpIn Custom
        // Both the dst attribute on ii and SCT_SETPAGE_STATUS in the session context are reset to
        // 0 on every render.
        oContext.SetContextValue("SCT_SETPAGE_STATUS","0");//EmpIn Custom
        switch(sTabName) {
          case "":
            // The active tab is read from context key ICT_ACTIVE_TAB, which this class never sets
            // itself.
            nodeInfo.SetAttribute("at",(string)GetContextValue("ICT_ACTIVE_TAB"));
            // Help state latches once. If the last task was HELP, a parent ILBO is set and
            // ICT_HELPTASK_TYPE is still null, HELP is copied in. Once any value is stored it
            // never changes: a first render after a TRANS task stores NOTHELP, so a later HELP
            // task still renders ttype NOTHELP.
            if(((string)oContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP")&& (GetContextValue("ICT_PARENTILBO") != null)&& (GetContextValue("ICT_HELPTASK_TYPE") == null)) 
            {
              SetContextValue("ICT_HELPTASK_TYPE",oContext.GetContextValue("SCT_LASTTASK_TYPE"));
            }
            if((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP") 
            {
              // After HELP is reported, the session's SCT_LASTTASK_TYPE is blanked, so any later
              // render that reads it sees an empty string instead of HELP.
              nodeInfo.SetAttribute("ttype","HELP");
              oContext.SetContextValue("SCT_LASTTASK_TYPE","");
            }
            else {
              // Storing NOTHELP makes ICT_HELPTASK_TYPE non-null, which closes the latch above for
              // the rest of this instance's life.
              SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
              nodeInfo.SetAttribute("ttype","NOTHELP");
            }
            // Quick links are built only while oDlink exists, so after Clear() the combo stays
            // empty and no dlink element is written. SCT_LOGINLANGID must be set in the context,
            // because ToString is called on it.
            if(oDlink != null)
            {
              Hashtable htQuickLinks = oDlink.GetIlboTasks("HRMSEMPIN","empincrtseco","empinsecoepsecas1a",oContext.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
              if(htQuickLinks != null)
              {
                if(htQuickLinks.Count > 0)
                {
                  // Keys are copied starting at index 1, so list positions start at 1. With three
                  // tasks the array has four slots, slot 0 stays null, and items 1 to 3 are added.
                  // Each position gets the task key in the hidden view and its Hashtable value,
                  // the caption, in the visible view. Hashtable key order is not defined, so the
                  // list order can differ between renders.
                  string[] sKeysTaskExecution = new string[htQuickLinks.Count+1];
                  htQuickLinks.Keys.CopyTo(sKeysTaskExecution,1);
                  for(int iQuickLinks=1;iQuickLinks < sKeysTaskExecution.Length;iQuickLinks++)
                  {
                    m_conitk_select_link.AddListItem("itk_select_link_hv",iQuickLinks,sKeysTaskExecution[iQuickLinks].ToString());
                    m_conitk_select_link.AddListItem("itk_select_link",iQuickLinks,htQuickLinks[sKeysTaskExecution[iQuickLinks]].ToString());
                  }
                }

              }
              // The returned task-data node is placed, as its full OuterXml, inside a new dlink
              // element, so the client receives it one level deeper.
              XmlNode nodeQuickLinks = oDlink.GetIlboTaskData("HRMSEMPIN","empincrtseco","empinsecoepsecas1a",oContext.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
              if(nodeQuickLinks != null)
              {
                XmlElement nodeDynamicLink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
                nodeDynamicLink.InnerXml = nodeQuickLinks.OuterXml;
                nodeScreenInfo.AppendChild(nodeDynamicLink);
              }
            }
            break;
          default:
            break;
        }
        // dti is appended empty. ci receives the control renderings below, and UpdateTaskDataState
        // gets nodeScreenInfo by reference only after both elements exist.
        nodeDataItemData = oDocument.CreateElement("dti");
        nodeScreenInfo.AppendChild(nodeDataItemData);
        nodeControlInfo = oDocument.CreateElement("ci");
        nodeScreenInfo.AppendChild(nodeControlInfo);
        // ctrlState must be non-null here; after Clear() this call throws, and the render is
        // logged as ILBO0016 and rethrown.
        ctrlState.UpdateTaskDataState("empinsecoepsecas1a",sTabName,string.Empty,"USER",ref nodeScreenInfo);
        switch(sTabName.ToLower()) {
          case "":
            // fc, ihsp and ivsp echo the values UpdateScreenData stored. ihsp and ivsp are reset
            // to 0 right after being written, so a second render without a new post sends 0.
            nodeInfo.SetAttribute("fc",(string)GetContextValue("ICT_FOCUSCONTROL"));
            nodeInfo.SetAttribute("ihsp",(string)GetContextValue("ICT_ILBOHSP"));
            SetContextValue("ICT_ILBOHSP","0");
            nodeInfo.SetAttribute("ivsp",(string)GetContextValue("ICT_ILBOVSP"));
            SetContextValue("ICT_ILBOVSP","0");
            // The full render leaves out the report controls, the context holders and
            // plfrt_glv_ctrlpublish. The quick-link combo is rendered last, after the grid, once
            // its list has been filled above.
            m_concilboassno.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilbodateformat.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilbodoj.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilbodojto.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilboempcode.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilboempname.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilboou.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilbopriassnou.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilborecrfor.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilborecstatus.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilbosearchdepartment.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilbosearchjob.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilbosearchposition.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_concilbotimeformat.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conhdnguid.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conhdnmultilinename.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conhdnorgunitid.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conhdnsearchcriteria.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conhdntextcontrol1.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conhdntextcontrol2.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conhdntimestamp.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_date_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_date_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_datetime_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_datetime_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_longtext_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_numeric_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_numeric_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_numeric_03.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_numeric_04.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_text_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_text_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_text_03.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_text_04.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_text_05.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conmlemployeedetails.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            m_conitk_select_link.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
            // Errors in the launch-content, glossary, control-extension or data-driven sections
            // are swallowed. A failure in one section drops that section and all sections after
            // it, but keeps ci and any section already appended.
            try 
            {
              string sLaunchContent = string.Empty;
              MLLaunchState oMLLST   = new MLLaunchState();
              // When GetLaunchContent returns null or empty, the default built below hides grid
              // columns 11 to 16.
              sLaunchContent = oMLLST.GetLaunchContent("HRMSEMPIN","empincrtseco","empinsecoepsecas1a",sTabName,null);
              oMLLST.Clear();
              if(string.IsNullOrEmpty(sLaunchContent))
              {
                sLaunchContent = "<mlemployeedetails>" ;
                sLaunchContent = sLaunchContent + "<views>" ;
                sLaunchContent = sLaunchContent + "<vw n='11' visible='n'/>" ;
                sLaunchContent = sLaunchContent + "<vw n='12' visible='n'/>" ;
                sLaunchContent = sLaunchContent + "<vw n='13' visible='n'/>" ;
                sLaunchContent = sLaunchContent + "<vw n='14' visible='n'/>" ;
                sLaunchContent = sLaunchContent + "<vw n='15' visible='n'/>" ;
                sLaunchContent = sLaunchContent + "<vw n='16' visible='n'/>" ;
                sLaunchContent = sLaunchContent + "</views></mlemployeedetails>" ;
              }
              // The launch content becomes the inner XML of an st element, so it must be
              // well-formed. Malformed content throws before st is appended, and the catch above
              // leaves st and every later section out.
              XmlElement nodeLC = nodeScreenInfo.OwnerDocument.CreateElement("st");
              nodeLC.InnerXml = sLaunchContent;// server side name for launch content 
              nodeScreenInfo.AppendChild(nodeLC);					
              string sGlossary = string.Empty;
              Glossary oGloss = new Glossary();
              // Glossary content is fetched for the login language and appended only when it is
              // non-empty. The cast requires SCT_LOGINLANGID to be a string or null here.
              sGlossary = oGloss.GetGlossaryContent("HRMSEMPIN","empincrtseco","empinsecoepsecas1a",sTabName,(string)oContext.GetContextValue("SCT_LOGINLANGID"),null);
              oGloss.Clear();
              if(!string.IsNullOrEmpty(sGlossary))
              {
                XmlElement nodeGloss = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
                nodeGloss.InnerXml = sGlossary;
                nodeScreenInfo.AppendChild(nodeGloss);
              }
              string sCEIconDetails = string.Empty;
              // Icon details are fetched whether or not bCE is set; only a non-empty result adds a
              // controlextensions element.
              sCEIconDetails = oCE.GetCEIconDetails("1","HRMSEMPIN","empincrtseco","empinsecoepsecas1a", string.Empty);
              if(!string.IsNullOrEmpty(sCEIconDetails)) {
                XmlElement nodeCE = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
                nodeCE.InnerXml = sCEIconDetails;
                nodeScreenInfo.AppendChild(nodeCE);
              }
              string strDDT = string.Empty;
              // Data-driven task details follow the same rule under a ddt element, and this
              // section is the last one appended.
              strDDT =oDDTask.GetDDTDetails("1","HRMSEMPIN","empincrtseco","empinsecoepsecas1a");
              if(!string.IsNullOrEmpty(strDDT))
              {
                XmlElement nodeDDT = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                nodeDDT.InnerXml = strDDT;
                nodeScreenInfo.AppendChild(nodeDDT);
              }
            }
            catch(System.Exception)
            {
            }
            break;
          default:
            // Reached for any non-empty tab, after ii, dti and ci have already been added to
            // nodeScreenInfo.
            throw new System.Exception("Invalid TabName");
        }
      }
      catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Renders only the controls a task can change. It first appends a ci element and lets
    /// ctrlState write task-data state. For tasks other than the two listed, no controls of this
    /// screen are rendered, but the control-extension and dynamic-link helpers still add their task
    /// data when enabled.
    /// </summary>
    public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo) {
      string sCurrentTask = string.Empty;
      XmlDocument oNewDocument = new XmlDocument();
      try {
        Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
        Ramco.VW.RT.Web.Core.IContext oContext = oSessionManager.GetContextObject();
        XmlDocument oDocument = nodeScreenInfo.OwnerDocument;
        XmlElement nodeControlInfo = oDocument.CreateElement("ci");
        nodeScreenInfo.AppendChild(nodeControlInfo);
        ctrlState.UpdateTaskDataState("empinsecoepsecas1a",sTabName,sTaskName,"USER",ref nodeScreenInfo);
        switch(sTabName.ToLower()) {
          case "":
            // The task name is lowercased here, so it matches regardless of case, even though
            // PerformTask compares event names exactly.
            switch(sTaskName.ToLower()) {
              // These match the controls bound by ei_ssra_srv_ueuws: the hsg combos and hidden
              // values, the state control, the le__hdrseg fields and the grid that service writes.
              case "empincsecotgetp" :
                m_concilboou.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilbopriassnou.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilborecrfor.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conhdnorgunitid.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_date_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_date_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_datetime_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_datetime_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_longtext_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_numeric_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_numeric_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_numeric_03.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_numeric_04.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_text_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_text_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_text_03.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_text_04.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_text_05.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conmlemployeedetails.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                break;							
              // The list mirrors the controls bound by ei_ssra_srv_sews one for one. A data source
              // added to that service reaches the page after this task only if its control is also
              // added here.
              case "empincsecotsrch":
                m_concilboassno.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilbodateformat.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilbodoj.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilbodojto.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilboempcode.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilboempname.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilboou.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilbopriassnou.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilborecrfor.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilborecstatus.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilbosearchdepartment.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilbosearchjob.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilbosearchposition.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_concilbotimeformat.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conhdnmultilinename.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conhdnorgunitid.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conhdnsearchcriteria.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_date_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_date_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_datetime_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_datetime_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_longtext_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_numeric_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_numeric_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_numeric_03.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_numeric_04.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_text_01.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_text_02.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_text_03.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_text_04.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conitk_text_05.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                m_conmlemployeedetails.RenderAsXML(RenderType.OuterXml, nodeControlInfo);
                break;
              default:
                break;
            }//inner switch ends
            // The helpers append to the same ci element, after this screen's own controls.
            if(bCE)
            {
              oCE.GetTaskData((IILBO)this,sTabName,sTaskName,nodeControlInfo);
            }
            if(bLink)
            {
              oDlink.GetTaskData((IILBO)this,sTabName,sTaskName,nodeControlInfo);
            }
            break;
          default:
            throw new System.Exception("Invalid TabName");
        }
      }
	  catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Only the default tab has a page; any other name throws and is logged as ILBO0018.
    /// </summary>
    public string GetDisplayURL(string sTabName) {
      try {
        switch(sTabName.ToLower()) {
          case "":
            return "empincrtseco_empinsecoepsecas1a.htm";
          default:
            throw new System.Exception("Invalid TabName");
        }
      }
      catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Runs one named service. It sets the execution context, declares segments and binds each
    /// service data item to a control view with a flow direction, then executes. On success it
    /// passes the output (GetLastOutMTD) and the state-control value to ctrlState.ProcessState.
    /// Names are compared lowercased; an unknown name throws Invalid Service. A false result is
    /// returned as false, while exceptions are logged as ILBO0019 and rethrown.
    /// </summary>
    private bool ExecuteService(string sServiceName) {
        
    string sXMLOutputMTD = null;
    bool bReturn = true;
    string sCurrentTask = null;

      try {
        Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
        Ramco.VW.RT.Web.Core.IServiceExecutor oServiceExecutor = oSessionManager.GetServiceExecutor();

        // ei_ssra_srv_fe only submits, in the hsg, le__hdrseg and plf_state_segment segments, and
        // writes nothing back through bindings. Its state is processed under task
        // tskstdscreeninit, not sCurrentTask.
        if(sServiceName.ToLower() == "ei_ssra_srv_fe") {
          sCurrentTask = "empincsecoflogn";
        
          oServiceExecutor.SetExecutionContext("hrmsempin","ei_ssra_srv_fe","empincrtseco","empinsecoepsecas1a");
                    
          //General Section 
          oServiceExecutor.SetSegmentContext("hsg","2",false,FlowAttribute.SubmitChanges,false);
		  // Combos are bound by their hidden code views, so the service receives codes (hcilboou)
		  // rather than the visible descriptions.
		  oServiceExecutor.SetServiceDataSource("hrcomname",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilborecrfor","cilborecrfor","");
		  oServiceExecutor.SetServiceDataSource("hrdateformat",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbodateformat","cilbodateformat","");
		  oServiceExecutor.SetServiceDataSource("hrhdnouid",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","hdnorgunitid","hdnorgunitid","");
		  oServiceExecutor.SetServiceDataSource("hrouinstance1",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilboou","hcilboou","");
		  oServiceExecutor.SetServiceDataSource("hrouinstance3",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbopriassnou","hcilbopriassnou","");
		  oServiceExecutor.SetServiceDataSource("hrrecrdstatuscode1",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilborecstatus","hcilborecstatus","");
		  oServiceExecutor.SetServiceDataSource("hrtimefmt",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbotimeformat","cilbotimeformat","");
          // le__hdrseg carries the fourteen extra fields. The numeric ones pass ITKPR_1 to ITKPR_4
          // as their last argument, the same suffixes as the precision keys in AddViewInfo.
          oServiceExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.SubmitChanges,false);
		  //Open Section 
		  oServiceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_date_01","itk_date_01","");
		  oServiceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_date_02","itk_date_02","");
		  oServiceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_datetime_01","itk_datetime_01","");
		  oServiceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_datetime_02","itk_datetime_02","");
		  oServiceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_longtext_01","itk_longtext_01","");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
		  oServiceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_01","itk_text_01","");
		  oServiceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_02","itk_text_02","");
		  oServiceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_03","itk_text_03","");
		  oServiceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_04","itk_text_04","");
		  oServiceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_05","itk_text_05","");
          //State Maintenance Segment
          oServiceExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.SubmitChanges,false);
          // The state control travels in its own plf_state_segment, and its current value is
          // passed again to ProcessState after the call.
          oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol","");

          // Output is processed only when ExecuteService returns true. On false the control state
          // is left as it was and false goes back to the caller.
          bReturn = oServiceExecutor.ExecuteService();
          sXMLOutputMTD = oServiceExecutor.GetLastOutMTD();
          if(bReturn == true) {
             this.ctrlState.ProcessState("HRMSEMPIN","empincrtseco","empinsecoepsecas1a",sXMLOutputMTD,sServiceName,"tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
          }         
          return bReturn;
        }
        else if(sServiceName.ToLower() == "ei_ssra_srv_in") {
          sCurrentTask = "empincsecoipopc";
        
          // ei_ssra_srv_in declares three output-only combo segments, each filling the visible and
          // hidden views of one combo, followed by the submitted le__hdrseg fields. It sends no
          // state segment, yet its output is still processed under tskstdscreeninit.
          oServiceExecutor.SetExecutionContext("hrmsempin","ei_ssra_srv_in","empincrtseco","empinsecoepsecas1a");
                    
          //General Section 
		  oServiceExecutor.SetSegmentContext("cbou_cbsg","1",true,FlowAttribute.OutputOnly,true);
		  // The description goes to the visible view and the code to the h view. ei_ssra_srv_fe
		  // and the grid services later submit that h view under the same name, hrouinstance1.
		  oServiceExecutor.SetServiceDataSource("hrempunit",FlowAttribute.OutputOnly,"empinsecoepsecas1a","cilboou","cilboou","");
		  oServiceExecutor.SetServiceDataSource("hrouinstance1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","cilboou","hcilboou","");
		  //Segment2
		  oServiceExecutor.SetSegmentContext("cbpo_cbsg","1",true,FlowAttribute.OutputOnly,true);
		  oServiceExecutor.SetServiceDataSource("hrouinstance3",FlowAttribute.OutputOnly,"empinsecoepsecas1a","cilbopriassnou","hcilbopriassnou","");
		  oServiceExecutor.SetServiceDataSource("hrprimassgnou",FlowAttribute.OutputOnly,"empinsecoepsecas1a","cilbopriassnou","cilbopriassnou","");
		  //Segment3
		  oServiceExecutor.SetSegmentContext("cbst_cbsg","1",true,FlowAttribute.OutputOnly,true);
		  oServiceExecutor.SetServiceDataSource("hrrecrdstatus",FlowAttribute.OutputOnly,"empinsecoepsecas1a","cilborecstatus","cilborecstatus","");
		  oServiceExecutor.SetServiceDataSource("hrrecrdstatuscode1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","cilborecstatus","hcilborecstatus","");
   	      //General Section 
          oServiceExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.SubmitChanges,false);
		  //Open Section 
		  oServiceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_date_01","itk_date_01","");
		  oServiceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_date_02","itk_date_02","");
		  oServiceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_datetime_01","itk_datetime_01","");
		  oServiceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_datetime_02","itk_datetime_02","");
		  oServiceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_longtext_01","itk_longtext_01","");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
		  oServiceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_01","itk_text_01","");
		  oServiceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_02","itk_text_02","");
		  oServiceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_03","itk_text_03","");
		  oServiceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_04","itk_text_04","");
		  oServiceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_05","itk_text_05","");
          bReturn = oServiceExecutor.ExecuteService();
          sXMLOutputMTD = oServiceExecutor.GetLastOutMTD();
          if(bReturn == true) {
            this.ctrlState.ProcessState("HRMSEMPIN","empincrtseco","empinsecoepsecas1a",sXMLOutputMTD,sServiceName,"tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
          }
          
          return bReturn;
        }
        else if(sServiceName.ToLower() == "ei_ssra_srv_sews") {
          sCurrentTask = "empincsecotsrch";

          // Search service: grid1_msre writes ten grid columns from output items (employeecode to
          // column 1, hrtimeofjoin1 to column 4, hrrecrdstatus1 to column 10). hsg submits the
          // search filters and combo codes, followed by le__hdrseg and the state segment. State is
          // processed under task empincsecotsrch.
          oServiceExecutor.SetExecutionContext("hrmsempin","ei_ssra_srv_sews","empincrtseco","empinsecoepsecas1a");
                    
          //General Section 
		  oServiceExecutor.SetSegmentContext("grid1_msre","2",true,FlowAttribute.OutputOnly,false);
		  oServiceExecutor.SetServiceDataSource("employeecode",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","1","");
		  oServiceExecutor.SetServiceDataSource("employeename",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","2","");
		  oServiceExecutor.SetServiceDataSource("hrassgnno1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","5","");
		  oServiceExecutor.SetServiceDataSource("hrdeptshdesc3",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","7","");
		  oServiceExecutor.SetServiceDataSource("hrdoj1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","3","");
		  oServiceExecutor.SetServiceDataSource("hrjobtitle1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","8","");
		  oServiceExecutor.SetServiceDataSource("hrpositiontitle1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","6","");
		  oServiceExecutor.SetServiceDataSource("hrprimassgnou1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","9","");
		  oServiceExecutor.SetServiceDataSource("hrrecrdstatus1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","10","");
		  oServiceExecutor.SetServiceDataSource("hrtimeofjoin1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","4","");
		  //Segment2
		  oServiceExecutor.SetSegmentContext("hsg","2",false,FlowAttribute.SubmitChanges,false);
		  oServiceExecutor.SetServiceDataSource("hrassgnno2",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilboassno","cilboassno","");
		  oServiceExecutor.SetServiceDataSource("hrcomname",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilborecrfor","cilborecrfor","");
		  oServiceExecutor.SetServiceDataSource("hrdateformat",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbodateformat","cilbodateformat","");
		  oServiceExecutor.SetServiceDataSource("hrdeptshdesc4",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbosearchdepartment","cilbosearchdepartment","");
		  oServiceExecutor.SetServiceDataSource("hremployeecodec",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilboempcode","cilboempcode","");
		  oServiceExecutor.SetServiceDataSource("hremployeename",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilboempname","cilboempname","");
		  oServiceExecutor.SetServiceDataSource("hrhdnouid",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","hdnorgunitid","hdnorgunitid","");
		  oServiceExecutor.SetServiceDataSource("hrjobtitle",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbosearchjob","cilbosearchjob","");
		  oServiceExecutor.SetServiceDataSource("hrmhsearchresults",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","hdnmultilinename","hdnmultilinename","");
		  oServiceExecutor.SetServiceDataSource("hrouinstance1",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilboou","hcilboou","");
		  oServiceExecutor.SetServiceDataSource("hrouinstance3",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbopriassnou","hcilbopriassnou","");
		  oServiceExecutor.SetServiceDataSource("hrpositiontitle",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbosearchposition","cilbosearchposition","");
		  oServiceExecutor.SetServiceDataSource("hrrecrdstatuscode1",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilborecstatus","hcilborecstatus","");
		  oServiceExecutor.SetServiceDataSource("hrsearchcriteria",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","hdnsearchcriteria","hdnsearchcriteria","");
		  // The two search dates go out as hrsrchdojfrom and hrsrchdojto, taken from cilbodoj and
		  // cilbodojto respectively.
		  oServiceExecutor.SetServiceDataSource("hrsrchdojfrom",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbodoj","cilbodoj","");
		  oServiceExecutor.SetServiceDataSource("hrsrchdojto",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbodojto","cilbodojto","");
		  oServiceExecutor.SetServiceDataSource("hrtimefmt",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbotimeformat","cilbotimeformat","");
          oServiceExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.SubmitChanges,false);
		  //Open Section 
		  oServiceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_date_01","itk_date_01","");
		  oServiceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_date_02","itk_date_02","");
		  oServiceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_datetime_01","itk_datetime_01","");
		  oServiceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_datetime_02","itk_datetime_02","");
		  oServiceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_longtext_01","itk_longtext_01","");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
		  oServiceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_01","itk_text_01","");
		  oServiceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_02","itk_text_02","");
		  oServiceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_03","itk_text_03","");
		  oServiceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_04","itk_text_04","");
		  oServiceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_05","itk_text_05","");
          //State Maintenance Segment
          oServiceExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.SubmitChanges,false);
          oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol","");

          bReturn = oServiceExecutor.ExecuteService();
          sXMLOutputMTD = oServiceExecutor.GetLastOutMTD();
          if(bReturn == true) {
            this.ctrlState.ProcessState("HRMSEMPIN","empincrtseco","empinsecoepsecas1a",sXMLOutputMTD,sServiceName,sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
          }          
          return bReturn;
        }

        else if(sServiceName.ToLower() == "ei_ssra_srv_ueuws") {
          sCurrentTask = "empincsecotgetp";

        // Uses the same grid output as the search, but hsg submits only cilborecrfor, hdnorgunitid
        // and the two OU combo codes, with no search filters. State is processed under task
        // empincsecotgetp.
        oServiceExecutor.SetExecutionContext("hrmsempin","ei_ssra_srv_ueuws","empincrtseco","empinsecoepsecas1a");
                    
          //General Section 
		  oServiceExecutor.SetSegmentContext("grid1_msre","2",true,FlowAttribute.OutputOnly,false);
		  oServiceExecutor.SetServiceDataSource("employeecode",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","1","");
		  oServiceExecutor.SetServiceDataSource("employeename",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","2","");
		  oServiceExecutor.SetServiceDataSource("hrassgnno1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","5","");
		  oServiceExecutor.SetServiceDataSource("hrdeptshdesc3",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","7","");
		  oServiceExecutor.SetServiceDataSource("hrdoj1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","3","");
		  oServiceExecutor.SetServiceDataSource("hrjobtitle1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","8","");
		  oServiceExecutor.SetServiceDataSource("hrpositiontitle1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","6","");
		  oServiceExecutor.SetServiceDataSource("hrprimassgnou1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","9","");
		  oServiceExecutor.SetServiceDataSource("hrrecrdstatus1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","10","");
		  oServiceExecutor.SetServiceDataSource("hrtimeofjoin1",FlowAttribute.OutputOnly,"empinsecoepsecas1a","mlemployeedetails","4","");
		  //Segment2
		  oServiceExecutor.SetSegmentContext("hsg","2",false,FlowAttribute.SubmitChanges,false);
		  oServiceExecutor.SetServiceDataSource("hrcomname",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilborecrfor","cilborecrfor","");
		  oServiceExecutor.SetServiceDataSource("hrhdnouid",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","hdnorgunitid","hdnorgunitid","");
		  oServiceExecutor.SetServiceDataSource("hrouinstance1",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilboou","hcilboou","");
		  oServiceExecutor.SetServiceDataSource("hrouinstance3",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","cilbopriassnou","hcilbopriassnou","");
          oServiceExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.SubmitChanges,false);
		  //Open Section 
		  oServiceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_date_01","itk_date_01","");
		  oServiceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_date_02","itk_date_02","");
		  oServiceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_datetime_01","itk_datetime_01","");
		  oServiceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_datetime_02","itk_datetime_02","");
		  oServiceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_longtext_01","itk_longtext_01","");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
		  oServiceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
		  oServiceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_01","itk_text_01","");
		  oServiceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_02","itk_text_02","");
		  oServiceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_03","itk_text_03","");
		  oServiceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_04","itk_text_04","");
		  oServiceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","itk_text_05","itk_text_05","");
          //State Maintenance Segment
          oServiceExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.SubmitChanges,false);
          oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.SubmitChanges,"empinsecoepsecas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol","");

          bReturn = oServiceExecutor.ExecuteService();
          sXMLOutputMTD = oServiceExecutor.GetLastOutMTD();
          if(bReturn == true) {
            this.ctrlState.ProcessState("HRMSEMPIN","empincrtseco","empinsecoepsecas1a",sXMLOutputMTD,sServiceName,sCurrentTask,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
          }          
          return bReturn;
        }
        else {
          // Because names are lowercased before comparison, ei_ssra_srv_FE also matches above; any
          // other name ends here.
          throw new System.Exception("Invalid Service");
        }
      }
      catch(System.Exception e) {
        FillMessageObject("empinsecoepsecas1a : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",e.Message);
        throw new System.Exception(e.Message,e);
      }
    }
    /// <summary>
    /// Adds a message with the error code, text and method description to the session's message
    /// object. Any failure while logging, including a missing session manager, is ignored, so the
    /// caller's own rethrow still happens.
    /// </summary>
    private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage) {
      try {
        Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
        Ramco.VW.RT.Web.Core.IMessage oMessageObject = oSessionManager.GetMessageObject();
        oMessageObject.AddMessage(sErrNumber,sErrMessage,sMethod,string.Empty,"5");
      }
      catch(Exception) {
			
      }
          
    }
  }
}
