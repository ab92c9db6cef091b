// Stand-in for the web runtime's session (namespace Ramco.VW.RT.Web.Core), which is not on these
// machines. The host creates one SessionManager for an activity and a data file; it puts an
// HttpContext with session state in HttpContext.Current when none is there and stores itself under
// Session["SessionManager"], where every screen looks for it. It hands out the session's context
// (a name -> value table), the message object, the data broker and launcher, a service executor
// and the authorisation object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;

namespace Ramco.VW.RT.Web.Core
{
	public class SessionManager : ISessionManager
	{
		internal IActivityEx m_oActivity;
		internal BackEnd m_oBackEnd;
		internal ContextObject m_oContext = new ContextObject();
		internal MessageObject m_oMessage = new MessageObject();
		internal DataBroker m_oDataBroker;

		public SessionManager(IActivityEx oActivity, string sDataFile)
		{
			m_oActivity = oActivity;
			m_oBackEnd = new BackEnd(sDataFile);
			m_oDataBroker = new DataBroker(this);
			foreach (KeyValuePair<string, string> oValue in m_oBackEnd.m_htContext)
				m_oContext.SetContextValue(oValue.Key, oValue.Value);
			if (HttpContext.Current == null)
				HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(new StringWriter()));
			if (HttpContext.Current.Session == null)
				SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer(Guid.NewGuid().ToString(),
					new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			HttpContext.Current.Session["SessionManager"] = this;
		}

		public IContext GetContextObject() { return m_oContext; }
		public IMessage GetMessageObject() { return m_oMessage; }
		public IDataBroker GetDataBroker() { return m_oDataBroker; }
		public IScreenObjectLauncher GetScreenObjectLauncher() { return m_oDataBroker; }
		public IServiceExecutor GetServiceExecutor() { return new ServiceExecutor(this); }
		public IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject() { return m_oBackEnd; }

		// The messages the screens added since the last call, one line each, for the host to show.
		public List<string> TakeMessages()
		{
			List<string> oMessages = new List<string>(m_oMessage.m_oLines);
			m_oMessage.m_oLines.Clear();
			return oMessages;
		}

		// The host comes back from a launched screen with values for some of the link's items.
		public void ReturnFromScreen(IDictionary<string, string> htValues)
		{
			m_oDataBroker.Return(htValues);
		}

		// The values the last launch pushes to its target screen, for the host to show.
		public IDictionary<string, string> GetLaunchedValues()
		{
			return m_oDataBroker.m_oLaunched == null ? new Dictionary<string, string>() : m_oDataBroker.m_oLaunched.htPushed;
		}

		internal static SessionManager Current
		{
			get { return (SessionManager)HttpContext.Current.Session["SessionManager"]; }
		}
	}

	internal class ContextObject : IContext, IReportManager
	{
		private Hashtable m_htValues = new Hashtable();

		public object GetContextValue(string sContextName) { return m_htValues[sContextName]; }
		public void SetContextValue(string sContextName, object oContextValue) { m_htValues[sContextName] = oContextValue; }
	}

	internal class MessageObject : IMessage
	{
		internal List<string> m_oLines = new List<string>();

		public void AddMessage(string sNumber, string sText, string sMethod, string sDetail, string sSeverity)
		{
			m_oLines.Add(sNumber + ": " + sText + " [" + sMethod + "]");
		}
	}
}
