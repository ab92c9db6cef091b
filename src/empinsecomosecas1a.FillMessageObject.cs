/*
 * Adds an error's number, text and method name to the message object held by the session's
 * manager; any exception along the way is swallowed, so reporting fails silently.
 */
using Ramco.VW.RT.Web.Core;
using System;
using System.Web;
namespace empincrtseco
{
	internal partial class empinsecomosecas1a : IILBO, IContext
	{
		#region IILBO Members
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				// A missing or wrongly typed "SessionManager" session entry throws here or on the
				// next line, and the empty catch absorbs it.
				ISessionManager sessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IMessage messageManager = sessionManager.GetMessageObject();
			    // Messages are added with severity "5" and no extra detail.
			    messageManager.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch (Exception)
		    {
			}
		}
		#endregion
	}
}
