// Stand-in for the web runtime's core contracts (namespace Ramco.VW.RT.Web.Core), which are not on
// these machines. It holds only what the screens call: the interfaces between the runtime and an
// activity, its screens (ILBOs) and the session, and the enums the screens pass to them.
using System;
using System.Xml;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
	public interface IContext
	{
		object GetContextValue(string sContextName);
		void SetContextValue(string sContextName, object oContextValue);
	}

	public interface IILBO
	{
		IControl GetControl(string sControlID);
		string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
		long GetDataItemInstances(string sLinkID, string sDataItemName);
		void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
		IGlobalVariable GetVariable(string sVariable);
		bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
		void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
		bool PreProcess1();
		bool PreProcess2();
		bool PreProcess3();
		void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
		void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
		string GetDisplayURL(string sTabName);
		void ResetControls();
	}

	public interface IActivityEx
	{
		IILBO GetILBO(string sILBOCode);
		void DisposeILBO(string sILBOCode);
		IILBO GetILBOEx(string sILBOCode, long lILBOIndex);
		void DisposeILBOEx(string sILBOCode, long lILBOIndex);
		object GetContextValue(string sContextName);
		void SetContextValue(string sContextName, object oContextValue);
	}

	public interface IMessage
	{
		void AddMessage(string sNumber, string sText, string sMethod, string sDetail, string sSeverity);
	}

	public interface IReportManager
	{
	}

	public interface IDataBroker
	{
		long SubscribeLink(string sSrcActivity, string sSrcILBO, string sTgtActivity, string sTgtILBO, string sLinkID);
		void SubscribeData(long lLink, string sDataItem, FlowAttribute eFlow, bool bMultiInstance, string sILBO, string sControlID, string sViewName);
		void Transfer(TransferDirection eDirection, string sActivity, string sILBO);
	}

	public interface IScreenObjectLauncher
	{
		string LaunchScreenObject(string sTgtActivity, string sTgtILBO, string sSrcActivity, string sSrcILBO, string sControlID);
	}

	public interface IServiceExecutor
	{
		void SetExecutionContext(string sComponent, string sService, string sActivity, string sILBO);
		void SetSegmentContext(string sSegment, string sSequence, bool bMultiInstance, FlowAttribute eFlow, bool bFlag);
		void SetServiceDataSource(string sDataItem, FlowAttribute eFlow, string sILBO, string sControlID, string sViewName, string sPrecisionKey = "");
		bool ExecuteService();
		string GetLastOutMTD();
	}

	public interface IAuthorizedActivitiesAndOULists
	{
		bool IsNavigationAuthorized(string sActivity, string sTarget);
	}

	public interface ISessionManager
	{
		IContext GetContextObject();
		IMessage GetMessageObject();
		IDataBroker GetDataBroker();
		IScreenObjectLauncher GetScreenObjectLauncher();
		IServiceExecutor GetServiceExecutor();
		IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject();
	}

	public enum TransferDirection { In }

	// The screens say several names for the same render; the stand-in renders every one into the node.
	public enum RenderType { All, ClientArea, Full, OuterXml, ctStandard }

	public enum ControlType { CalendarInput, Check, CheckBox, Combo, ComboBox, Embedded, Hidden, Multiline, ReadOnly, Standard, Static, TextArea, TextBox }

	// Each screen has its own words for a data item's direction; the synonyms share one value.
	// Input: to the other side only (the service, or the launched screen); Output: back from it only;
	// Both: both ways.
	[Flags]
	public enum FlowAttribute
	{
		Input = 1, NONE = Input, PUSH = Input, eNone = Input,
		Output = 2, Out = Output, OutputOnly = Output, PULL = Output, eOut = Output,
		Both = Input | Output, Retain = Both, SubmitChanges = Both, InputOutput = Both
	}
}
