/*
 * Carries one account's nickname and user name to the handlers of this event. The constructor sets
 * both, and the setters can change them later.
 */
using System;

namespace LanteNix.Event
{
	public class WebUserLoginOutEvent : EventArgs
	{
		public WebUserLoginOutEvent(string nickname, string username)
		{
			this.NickName = nickname;
			this.UserName = username;
		}

		public string NickName
		{
			get
			{
				return this._nickName;
			}
			set
			{
				this._nickName = value;
			}
		}

		public string UserName
		{
			get
			{
				return this._userName;
			}
			set
			{
				this._userName = value;
			}
		}

		private string _nickName;

		private string _userName;
	}
}
