/*
 * Holds one contact's nickname, user name and message count, all set by the constructor. Unlike
 * the other carriers it does not derive from EventArgs, so under .NET Framework 4.0 it cannot be
 * the type argument of EventHandler<T>.
 */
namespace LanteNix.Event
{
	public class WebReportUnReadMsgCount
	{
		public WebReportUnReadMsgCount(string nick, string name, int count)
		{
			this.NickName = nick;
			this.UserName = name;
			this.MsgCount = count;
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

		public int MsgCount
		{
			get
			{
				return this._msgCount;
			}
			set
			{
				this._msgCount = value;
			}
		}

		private string _nickName;

		private string _userName;

		private int _msgCount;
	}
}
