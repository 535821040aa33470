/*
 * Carries a request URL, either a request body or a CookieContainer, and the response body to
 * event handlers. Each constructor fills only its own fields, and the fields it does not fill stay
 * null.
 */
using System;
using System.Net;

namespace LanteNix.Event
{
	public class EventPassValue : EventArgs
	{
		public EventPassValue(string url, string requBody, string respBody)
		{
			this.ReuestUrl = url;
			this.RequestBody = requBody;
			this.RespondBody = respBody;
		}

		/// <summary>
		/// Use this overload when cookies travel as a container; RequestBody and InitCookie stay
		/// null.
		/// </summary>
		public EventPassValue(string url, CookieContainer cc, string respBody)
		{
			this.ReuestUrl = url;
			this.CookieC = cc;
			this.RespondBody = respBody;
		}

		public EventPassValue(string url, string requBody, string respBody, string cookie)
		{
			this.ReuestUrl = url;
			this.RequestBody = requBody;
			this.RespondBody = respBody;
			// This overload adds the cookie as a raw string in InitCookie and leaves CookieC null.
			this.InitCookie = cookie;
		}

		public string ReuestUrl
		{
			get
			{
				return this._reuestUrl;
			}
			set
			{
				this._reuestUrl = value;
			}
		}

		public string RequestBody
		{
			get
			{
				return this._requestBody;
			}
			set
			{
				this._requestBody = value;
			}
		}

		public string RespondBody
		{
			get
			{
				return this._respondBody;
			}
			set
			{
				this._respondBody = value;
			}
		}

		public string InitCookie
		{
			get
			{
				return this._initCookie;
			}
			set
			{
				this._initCookie = value;
			}
		}

		public CookieContainer CookieC
		{
			get
			{
				return this._cookieC;
			}
			set
			{
				this._cookieC = value;
			}
		}

		private string _reuestUrl;

		private string _requestBody;

		private string _respondBody;

		private string _initCookie;

		private CookieContainer _cookieC;
	}
}
