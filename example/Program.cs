// The host's part: what the browser and the runtime would do with the activity's screens. It reads
// commands from standard input, one per line, and prints each XML answer and the screens' messages.
//   open <ilbo>                        GetILBO, PreProcess1-3, GetScreenData("")
//   set <control> <view> <value...>    posted with the next task (UpdateScreenData)
//   row <control> <row> <view> <value...>
//   select <control> <row>
//   task <event>[@control] [details]   UpdateScreenData, PerformTask, then GetTaskData, or the URL it got
//                                      and the values pushed to the launched screen
//   return <item>=<value> ...          come back from the launched screen with these values
//   close <ilbo>                       DisposeILBO
using System;
using System.Collections.Generic;
using System.Xml;
using empincrtseco;
using Ramco.VW.RT.Web.Core;

namespace example
{
	public class Host
	{
		private activity m_oActivity = new activity();
		private SessionManager m_oSession;
		private string m_sILBO;
		private string m_sLastTask;
		private XmlDocument m_oPost;

		public Host(string sDataFile)
		{
			m_oSession = new SessionManager(m_oActivity, sDataFile);
		}

		public static void Main(string[] args)
		{
			Host oHost = new Host(args.Length > 0 ? args[0] : "example/data.xml");
			string sLine;
			while ((sLine = Console.ReadLine()) != null)
			{
				if (sLine.Trim().Length > 0 && !sLine.StartsWith("#"))
					Console.WriteLine(oHost.Run(sLine));
			}
		}

		// Runs one command and answers what it printed.
		public string Run(string sLine)
		{
			string[] sWords = sLine.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string sAnswer;
			try
			{
				switch (sWords[0])
				{
					case "open":
						m_sILBO = sWords[1];
						IILBO oILBO = m_oActivity.GetILBO(m_sILBO);
						sAnswer = "preprocess: " + oILBO.PreProcess1() + " " + oILBO.PreProcess2() + " " + oILBO.PreProcess3() + "\n";
						sAnswer += Render(oNode => oILBO.GetScreenData(string.Empty, oNode)) + "\nurl: " + oILBO.GetDisplayURL(string.Empty);
						break;
					case "set":
						Post(sWords[1]).AppendChild(Value(sWords[2], Rest(sWords, 3)));
						sAnswer = "ok";
						break;
					case "row":
						XmlElement nodeRow = m_oPost.CreateElement("r");
						nodeRow.SetAttribute("i", sWords[2]);
						nodeRow.AppendChild(Value(sWords[3], Rest(sWords, 4)));
						Post(sWords[1]).AppendChild(nodeRow);
						sAnswer = "ok";
						break;
					case "select":
						Post(sWords[1]).SetAttribute("sel", sWords[2]);
						sAnswer = "ok";
						break;
					case "task":
						sAnswer = Task(sWords[1], Rest(sWords, 2));
						break;
					case "return":
						Dictionary<string, string> htValues = new Dictionary<string, string>();
						for (int i = 1; i < sWords.Length; i++)
							htValues[sWords[i].Split('=')[0]] = sWords[i].Substring(sWords[i].IndexOf('=') + 1);
						m_oSession.ReturnFromScreen(htValues);
						sAnswer = Render(oNode => m_oActivity.GetILBO(m_sILBO).GetTaskData(string.Empty, m_sLastTask, oNode));
						break;
					case "close":
						m_oActivity.DisposeILBO(sWords[1]);
						sAnswer = "closed";
						break;
					default:
						sAnswer = "unknown command: " + sWords[0];
						break;
				}
			}
			catch (Exception oException)
			{
				sAnswer = "error: " + oException.Message;
			}
			foreach (string sMessage in m_oSession.TakeMessages())
				sAnswer += "\nmessage: " + sMessage;
			return sAnswer;
		}

		private string Task(string sEvent, string sDetails)
		{
			string sControlID = string.Empty;
			if (sEvent.Contains("@"))
			{
				sControlID = sEvent.Substring(sEvent.IndexOf('@') + 1);
				sEvent = sEvent.Substring(0, sEvent.IndexOf('@'));
			}
			IILBO oILBO = m_oActivity.GetILBO(m_sILBO);
			if (m_oPost != null)
			{
				XmlDocument oPost = m_oPost;
				m_oPost = null;
				oILBO.UpdateScreenData(string.Empty, oPost.DocumentElement);
			}
			string sTargetURL;
			bool bDone = oILBO.PerformTask(sControlID, sEvent, sDetails, out sTargetURL);
			m_sLastTask = sEvent;
			if (!string.IsNullOrEmpty(sTargetURL))
			{
				string sPushed = string.Empty;
				foreach (KeyValuePair<string, string> oValue in m_oSession.GetLaunchedValues())
					sPushed += " " + oValue.Key + "=" + oValue.Value;
				return "task: " + bDone + "\nurl: " + sTargetURL + "\npush:" + sPushed;
			}
			return "task: " + bDone + "\n" + Render(oNode => oILBO.GetTaskData(string.Empty, sEvent, oNode));
		}

		private static string Render(Action<XmlNode> oRender)
		{
			XmlDocument oDocument = new XmlDocument();
			oRender(oDocument.AppendChild(oDocument.CreateElement("screen")));
			return oDocument.OuterXml;
		}

		// The node of a control in the pending post, made on first use.
		private XmlElement Post(string sControlID)
		{
			if (m_oPost == null)
			{
				m_oPost = new XmlDocument();
				m_oPost.LoadXml("<screen fc=\"\" ihsp=\"0\" ivsp=\"0\"><controls/></screen>");
			}
			XmlElement nodeControl = (XmlElement)m_oPost.DocumentElement.FirstChild.SelectSingleNode("c[@n='" + sControlID + "']");
			if (nodeControl == null)
			{
				nodeControl = m_oPost.CreateElement("c");
				nodeControl.SetAttribute("n", sControlID);
				m_oPost.DocumentElement.FirstChild.AppendChild(nodeControl);
			}
			return nodeControl;
		}

		private XmlElement Value(string sView, string sValue)
		{
			XmlElement nodeValue = m_oPost.CreateElement("v");
			nodeValue.SetAttribute("n", sView);
			nodeValue.InnerText = sValue;
			return nodeValue;
		}

		private static string Rest(string[] sWords, int iFrom)
		{
			return iFrom < sWords.Length ? string.Join(" ", sWords, iFrom, sWords.Length - iFrom) : string.Empty;
		}
	}
}
