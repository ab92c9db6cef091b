/*
 * Hands out ILBO objects for three fixed code strings, creating each on first request and caching
 * it. Single instances live in one field per code. Indexed instances for the same codes live in
 * per-code Hashtables keyed by index minus one, so GetILBOEx and DisposeILBOEx must be given the
 * same index. A separate Hashtable holds named context values. Every public method reports a
 * failure through FillMessageObject, which writes to the message object of the session manager in
 * the current HTTP session, then rethrows a new exception wrapping the original.
 */
using System;
using System.Collections;
using Ramco.VW.RT.Web.Core;
using Plf.Ui.Ramco.Utility;
using System.Web;
namespace empincrtseco
{	[Serializable]
	public class activity: IActivityEx
	{
		/// <summary>
		/// Named context values, with string keys and any object as value, shared by
		/// GetContextValue and SetContextValue for the life of this activity.
		/// </summary>
		private Hashtable htContextItems= new Hashtable();
		private empinsecoepsecas1a m_oempinsecoepsecas1a;
		private empinsecomosecas1a m_oempinsecomosecas1a;
		private empinsecomosecas1m m_oempinsecomosecas1m;
		/// <summary>
		/// Indexed instances for one code, keyed by the boxed long lILBOIndex - 1, so index 1 is
		/// stored under key 0.
		/// </summary>
		private Hashtable	m_oempinsecoepsecas1a_Cyclic	= new Hashtable();
		private Hashtable	m_oempinsecomosecas1a_Cyclic	= new Hashtable();
		private Hashtable	m_oempinsecomosecas1m_Cyclic	= new Hashtable();
		
		
		// return Desired ILBO
		public IILBO GetILBO(string sILBOCode)
		{
				try
				{
			
					// The same instance is returned on every call until DisposeILBO clears it; an
					// unknown code throws, and the catch logs it as Act0001 and rethrows it
					// wrapped.
					switch( sILBOCode )
					{		
						case "empinsecoepsecas1a" : 
							if( m_oempinsecoepsecas1a == null )
								m_oempinsecoepsecas1a = new empinsecoepsecas1a();
	
							return m_oempinsecoepsecas1a;
		
						case "empinsecomosecas1a" : 
							if( m_oempinsecomosecas1a == null )
								m_oempinsecomosecas1a = new empinsecomosecas1a();
	
							return m_oempinsecomosecas1a;
		
						case "empinsecomosecas1m" : 
							if( m_oempinsecomosecas1m == null )
								m_oempinsecomosecas1m = new empinsecomosecas1m();
	
							return m_oempinsecomosecas1m;
		
						default: throw new Exception( "Invalid ILBOCode" );
					}
				}
				catch(Exception oexp)
				{
					FillMessageObject("activity : GetILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0001", oexp.Message);
					throw new Exception( oexp.Message,oexp );
				}
		}

		// dispose requested ILBO
		public void DisposeILBO(string sILBOCode)
		{
				try
				{
					switch( sILBOCode )
					{		
						case "empinsecoepsecas1a" : 
							if( m_oempinsecoepsecas1a != null)
							{
								// Clear is called before the reference is dropped, so the next
								// GetILBO builds a fresh object; disposing a code that was never
								// created does nothing, but an unknown code still throws.
								m_oempinsecoepsecas1a.Clear();
								m_oempinsecoepsecas1a = null;
							}
							break;
			
						case "empinsecomosecas1a" : 
							if( m_oempinsecomosecas1a != null)
							{
								m_oempinsecomosecas1a.Clear();
								m_oempinsecomosecas1a = null;
							}
							break;
			
						case "empinsecomosecas1m" : 
							if( m_oempinsecomosecas1m != null)
							{
								m_oempinsecomosecas1m.Clear();
								m_oempinsecomosecas1m = null;
							}
							break;
			
						default: throw new Exception( "Invalid ILBOCode" );
					}
				}
				catch(Exception oexp)
				{
					FillMessageObject("activity : DisposeILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0002", oexp.Message);
					throw new Exception( oexp.Message,oexp );
				}
		}


		public IILBO GetILBOEx(string sILBOCode, long lILBOIndex)
		{
			
				try
				{
					switch( sILBOCode )
					{		
						case "empinsecoepsecas1a" : 
							// Example: lILBOIndex 3 stores and looks up key 2, and a second call
							// with 3 returns the same object; the key is a long, so it only
							// matches lookups that also use a long.
							if(!m_oempinsecoepsecas1a_Cyclic.Contains(lILBOIndex -1))
								m_oempinsecoepsecas1a_Cyclic[lILBOIndex -1] = new empinsecoepsecas1a();

							return (IILBO)m_oempinsecoepsecas1a_Cyclic[lILBOIndex -1];
		
						case "empinsecomosecas1a" : 
							if(!m_oempinsecomosecas1a_Cyclic.Contains(lILBOIndex -1))
								m_oempinsecomosecas1a_Cyclic[lILBOIndex -1] = new empinsecomosecas1a();
							
							return (IILBO)m_oempinsecomosecas1a_Cyclic[lILBOIndex -1];
		
						case "empinsecomosecas1m" : 
							if(!m_oempinsecomosecas1m_Cyclic.Contains(lILBOIndex -1))
								m_oempinsecomosecas1m_Cyclic[lILBOIndex -1] = new empinsecomosecas1m();
	
							return (IILBO)m_oempinsecomosecas1m_Cyclic[lILBOIndex -1];
		
						default: throw new Exception( "GetILBOEx : Invalid ILBOCode" );
					}
				}
				catch(Exception oexp)
				{
					FillMessageObject("activity : GetILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0001", oexp.Message);
					throw new Exception( oexp.Message,oexp );
				}
		}

		public void DisposeILBOEx(string sILBOCode, long lILBOIndex)
		{
				try
				{
					switch( sILBOCode )
					{		
						case "empinsecoepsecas1a" : 
							// An index of 0 or less empties the whole table for this code without
							// calling Clear on each instance; a positive index that is not in the
							// table makes the lookup return null, so Clear throws and the catch
							// logs Act0002.
							if(lILBOIndex > 0)
							{
								((empinsecoepsecas1a)m_oempinsecoepsecas1a_Cyclic[lILBOIndex -1]).Clear();
								m_oempinsecoepsecas1a_Cyclic.Remove(lILBOIndex -1);
							}
							else
								m_oempinsecoepsecas1a_Cyclic.Clear();
								
							break;
			
						case "empinsecomosecas1a" : 
							if(lILBOIndex > 0)
							{
								((empinsecomosecas1a)m_oempinsecomosecas1a_Cyclic[lILBOIndex -1]).Clear();
								m_oempinsecomosecas1a_Cyclic.Remove(lILBOIndex -1);
							}
							else
								m_oempinsecomosecas1a_Cyclic.Clear();
								
							break;
			
						case "empinsecomosecas1m" : 
							if(lILBOIndex > 0)
							{
								((empinsecomosecas1m)m_oempinsecomosecas1m_Cyclic[lILBOIndex -1]).Clear();
								m_oempinsecomosecas1m_Cyclic.Remove(lILBOIndex -1);
							}
							else
								m_oempinsecomosecas1m_Cyclic.Clear();
								
							break;
			
						default: throw new Exception( "DisposeILBOEx : Invalid ILBOCode" );
					}
				}
				catch(Exception oexp)
				{
					FillMessageObject("activity : DisposeILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0002", oexp.Message);
					throw new Exception( oexp.Message,oexp );
				}
		}


		public Object GetContextValue(string sContextName)
		{
			try 
			{
				// A name that was never set returns null rather than throwing; a null name makes
				// Hashtable throw ArgumentNullException, which is logged as Act0003.
				return htContextItems[sContextName];
			}
			catch (Exception oexp)
			{
				FillMessageObject("activity : GetContextValue(sContextName = \"" + sContextName + "\")", "Act0003", oexp.Message);
				throw new Exception(oexp.Message,oexp);
			}
		}

		public void SetContextValue(string sContextName, Object sContextValue)
		{
			try 
			{
				// Assigning through the indexer replaces any value already stored under the same
				// name instead of failing on a duplicate.
				htContextItems[sContextName] = sContextValue;
			}
			catch (Exception oexp)
			{
				FillMessageObject("activity : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "Act0004", oexp.Message);
				throw new Exception(oexp.Message,oexp);
			}
		}


		#region FillMessageObject

		private void FillMessageObject(string sMethod , string sErrNumber, string sErrMessage)
		{
			try 
			{
				// Any failure here, such as no current HTTP context or no session manager in the
				// session, is swallowed, so logging never replaces the exception the caller is
				// about to rethrow.
				IMessage oMessage = ((ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"]).GetMessageObject();
				oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty ,"5");
			}
			catch(Exception)
			{ /* this exception is not handled here.*/}
		}

		#endregion
	}
}
