using CMUC.Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace CMUC.Form.Main
{
	public partial class FrmMain
	{
		/// <summary>
		/// Yields row elements lazily; the reader stays open until enumeration ends or the
		/// enumerator is disposed, which runs the finally block.
		/// </summary>
		private IEnumerable<XElement> StreamRootChildDoc(string uri)
		{
			XmlReader reader = null;
			try
			{
				reader = XmlReader.Create(uri);
				reader.MoveToContent();
				reader.Read();
				while (!reader.EOF)
				{
					// ReadFrom consumes the whole row and leaves the reader on the next node, so
					// no extra Read is needed here; reading again would skip a sibling row.
					if (reader.NodeType == XmlNodeType.Element && reader.Name == "row")
					{
						XElement element;
						if ((element = XNode.ReadFrom(reader) as XElement) != null)
						{
							yield return element;
						}
					}
					else
					{
						reader.Read();
					}
				}
			}
			finally
			{
				if (reader != null)
				{
					reader.Dispose();
				}
			}
		}

		private void SetUserAttribute(XDocument xDoc, User user)
		{
			// Matches a field named user_id whose text equals the user's id; the field's parent
			// record supplies the options.
			XAttribute xA = xDoc.Descendants("field").Attributes("name").AsParallel().FirstOrDefault((XAttribute XA) => XA != null && XA.Value == "user_id" && XA.Parent.Value == user.Id);
			if (xA != null)
			{
				user.SetOption(xA.Parent.Parent);
			}
		}

		private void OnNotifyWindowClicked(Action notifyWindowClickAction)
		{
			if (notifyWindowClickAction != null)
			{
				notifyWindowClickAction();
			}
		}
	

		/// <summary>
		/// Pops the notifier up when the user's notification option (section NOTI) of this kind
		/// is on; a click on it runs notifyWindowClickAction. A notice stays until it is closed.
		/// </summary>
		private void Notify(string notifyOptionName, string title, string message, Action notifyWindowClickAction, bool isNotice = false)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Action<string, string, string, Action, bool>(Notify), notifyOptionName, title, message, notifyWindowClickAction, isNotice);
				return;
			}

			if (DefineClass.INI.iniControl.get_userOptionString("NOTI", notifyOptionName, "true", userOptionINI_path) != "true")
				return;

			LibNCB_Notifier.Notifier notifier = new LibNCB_Notifier.Notifier(LibNCB_Notifier.CUBETYPE.s);
			notifier.EventNotifierWindowClick += (S, E) => OnNotifyWindowClicked(notifyWindowClickAction);
			notifier.show(DefineClass.INI.iniControl.get_userOptionString("NOTI", "chkNotiPopUpView", "false", userOptionINI_path), LibNCB_Notifier.MSGTYPE.nomal, title, message, isNotice);
		}

		/// <summary>
		/// A window opened for an incoming call or message stays minimized when it is first shown;
		/// the notifier tells of it.
		/// </summary>
		private void MinimizeFirstShowen(object sender, EventArgs e)
		{
			System.Windows.Forms.Form shownForm = (System.Windows.Forms.Form)sender;
			shownForm.Shown -= MinimizeFirstShowen;
			shownForm.WindowState = System.Windows.Forms.FormWindowState.Minimized;
		}
	}
}
