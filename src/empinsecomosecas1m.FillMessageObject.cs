/*
 * Adds an error number, its text and the method name to the message object held by the session's
 * stored manager.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;

namespace empincrtseco
{
	partial class empinsecomosecas1m: Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext
	{
		private void FillMessageObject(String sMethod, String sErrNumber, String sErrMessage)
		{
			// Any exception here, including one from a missing session manager, is discarded so
			// the caller carries on.
			try
			{
				ISessionManager objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IMessage InfoMsg     = objSessionManager.GetMessageObject();
				InfoMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch(Exception)
			{
			}
		}
	}
}
