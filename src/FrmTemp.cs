/*
 * Hosts one messaging account inside an embedded Chromium browser and turns the web client's own
 * traffic into local state and automated actions. The request handler passes every captured
 * request and response to requestHandle_EventPassValue. That method captures session cookies and
 * tokens and starts GetInit, GetFriend and GetGroup threads, which rebuild the account, contact
 * and group lists in mulAccount. It also logs sent messages to SQLite and queues incoming ones.
 * DealMsg drains that queue on one background thread, applying keyword replies, join and exit
 * greetings, group invitations, banned-word removal and friend-request acceptance, and pauses
 * after each action. GetFriend needs _meself from GetInit, so its thread waits until
 * GetInit signals it, then it calls GetHisData to load the stored rules once per account.
 */
using CefSharp;
using CefSharp.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using Cookie = System.Net.Cookie;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeChat.NET.BLL;
using LanteNix.Browser;
using LanteNix.Common;
using LanteNix.Event;
using LanteNix.Http;
using LanteNix.Objects;
using LanteNix.SQLHelper.Entry;
namespace LanteNix
{
	/// <summary>
	/// Each instance owns its own browser and mulAccount and registers that account in
	/// CommonSysPara.dicMulAccount once login succeeds. Owners subscribe to eventInit,
	/// eventLoginOut and eventMsgCount to learn of login, logout and each new unread message.
	/// </summary>
	public class FrmTemp : Form
	{
		/// <summary>
		/// Handler signatures for the three public events: init carries the logged-in account and
		/// its avatar, logout the account that left, and message count an increment of unread
		/// messages.
		/// </summary>
		public delegate void delInit(object sender, WebWxInit wxinit);
		public delegate void delLoginOut(object sender, WebUserLoginOutEvent e);
		public delegate void delMsgCount(object sender, WebReportUnReadMsgCount e);
		/// <summary>
		/// Avatar decoded from the first image response that carries a base64 JPEG. Once set it is
		/// never replaced, so later image responses are ignored.
		/// </summary>
		private Image userImg = null;
		/// <summary>
		/// The logged-in user. It stays null until an init response with Ret "0" is processed, and
		/// most handlers test it before using the account's names.
		/// </summary>
		private WXUser _meself;
		/// <summary>
		/// All per-account state: session tokens, contact and group lists, rule dictionaries and
		/// feature flags. The same object is shared with the rest of the program through
		/// CommonSysPara.dicMulAccount under the account's UserName.
		/// </summary>
		private MultiAccount mulAccount = new MultiAccount();
		/// <summary>
		/// Group UserNames listed here are skipped when GetFriend registers groups.
		/// </summary>
		private List<string> _groupNick = new List<string>();
		/// <summary>
		/// Incoming messages waiting for DealMsg. Only the sync branch of
		/// requestHandle_EventPassValue fills it, and only while hosting (isTuoGuan) is on.
		/// </summary>
		private Queue<WXMsg> queueMsg = new Queue<WXMsg>();
		/// <summary>
		/// Single consumer thread for queueMsg. It is created on the first synced message and runs
		/// as a background thread, so it does not keep the process alive.
		/// </summary>
		private Thread dealMsg = null;
		/// <summary>
		/// Init request and response snapshots consumed by DealWX's polling loop.
		/// </summary>
		private Queue<WxHelp> queueWX = new Queue<WxHelp>();
		private Thread dealWX = null;
		public event FrmTemp.delInit eventInit;
		public event FrmTemp.delLoginOut eventLoginOut;
		public event FrmTemp.delMsgCount eventMsgCount;
		/// <summary>
		/// Public so owners can drive the page. It stays null until the action queued by AddTab has
		/// run.
		/// </summary>
		public ChromiumWebBrowser browser;
		/// <summary>
		/// GetFriend's thread. When it starts before _meself exists it sets tFriendFlag and
		/// waits on meselfReady, and GetInit clears the flag and signals it once _meself is built.
		/// </summary>
		private Thread tFriend = null;
		private bool tFriendFlag;
		private ManualResetEvent meselfReady = new ManualResetEvent(false);
		private IContainer components = null;
		/// <summary>
		/// Only builds the layout. The browser is created later from the Load handler, so the URL
		/// choice can read configuration first.
		/// </summary>
		public FrmTemp()
		{
			this.InitializeComponent();
			base.Load += new EventHandler(this.FrmTemp_Load);
		}
		private void FrmTemp_Load(object sender, EventArgs e)
		{
			// Defaults to the production page and uses the test page only when the isTest setting
			// is exactly "1". A missing key makes ToString throw, which is logged and leaves the
			// default in place.
			string url = CefSharpUrl.Account_index;
			try
			{
				if (ConfigurationManager.AppSettings["isTest"].ToString() == "1")
				{
					url = CefSharpUrl.Test_index;
				}
			}
			catch (Exception ex)
			{
				LogUtil.WriteLog("|si_creatUser|捕捉是否为测试:" + ex.StackTrace);
			}
			this.AddTab(url);
		}
		private void AddTab(string url)
		{
			// BeginInvoke queues browser creation on the UI message loop after Load returns, so
			// the control is built and added on the UI thread.
			this.BeginInvoke(new Action(delegate
			{
				ChromiumWebBrowser webBrowser = new ChromiumWebBrowser(url)
				{
					Dock = DockStyle.Fill
				};
				this.browser = webBrowser;
				// Handlers are attached before the control joins the form, so the first page load
				// already passes through them. MyRequestHandle is the source of all the captured
				// traffic handled in requestHandle_EventPassValue.
				this.browser.RequestContext = new MyRequestContext();
				this.browser.MenuHandler = new MyContentHandle();
				MyRequestHandle myRequestHandle = new MyRequestHandle();
				this.browser.RequestHandler = myRequestHandle;
				myRequestHandle.EventPassValue += new MyRequestHandle.delPassValue(this.requestHandle_EventPassValue);
				myRequestHandle.eventLoginOut += new MyRequestHandle.delLoginOut(this.requestHandle_eventLoginOut);
				this.browser.DownloadHandler = new MyDownLoadHandle();
				MyJSDialogHandle myJSDialogHandle = new MyJSDialogHandle();
				myJSDialogHandle.EventCapture += new MyJSDialogHandle.DelCapture(this.jsDialogHandle_EventCapture);
				this.browser.JsDialogHandler = myJSDialogHandle;
				base.Controls.Add(this.browser);
			}));
		}
		/// <summary>
		/// Handles a screenshot signalled from the page. The clipboard bitmap is saved under
		/// capturePath, the page script picResult names the chat target, and the image is uploaded
		/// and sent there as a type 3 media message.
		/// </summary>
		private void jsDialogHandle_EventCapture(object sender, EventCapture e)
		{
			if (e.IsCapture)
			{
				// Only a bitmap on the clipboard is handled; any other clipboard content ends the
				// handler without action.
				IDataObject dataObject = Clipboard.GetDataObject();
				if (dataObject.GetDataPresent(DataFormats.Bitmap))
				{
					object data = dataObject.GetData(DataFormats.Bitmap);
					if (!Directory.Exists(CommonSysPara.capturePath))
					{
						Directory.CreateDirectory(CommonSysPara.capturePath);
					}
					// The file is named by the current time as converted by
					// CommonHelper.ConvertDateTimeToInt, with a .jpg extension.
					string filePath = string.Format("{0}\\{1}.jpg", CommonSysPara.capturePath, CommonHelper.ConvertDateTimeToInt(DateTime.Now));
					(data as Image).Save(filePath);
					string script = "picResult($(\"file-btn\"))";
					Task<JavascriptResponse> t = this.browser.EvaluateScriptAsync(script, null);
					t.ContinueWith(delegate(Task<JavascriptResponse> w)
					{
						if (!w.IsFaulted)
						{
							JavascriptResponse javascriptResponse = t.Result;
							// msgTo is the script's error message when it failed; otherwise it is
							// the result, or the text "null" when the result is null. Only a value
							// containing CefSharpUrl.gears is treated as a chat target.
							object msgTo = (!javascriptResponse.Success) ? javascriptResponse.Message : (javascriptResponse.Result ?? "null");
							if (msgTo != null && msgTo.ToString().Contains(CefSharpUrl.gears))
							{
								CommonSysPara.strWait = ConstantUtil.MSG_WAIT_UPLOAD;
								string mediaID = string.Empty;
								// The upload runs inside the modal wait box on the UI thread, and
								// mediaID is read only after ShowDialog returns. An empty mediaID
								// means nothing is sent.
								this.BeginInvoke(new Action(delegate
								{
									FrmWaittingBoxtingBox frmWaittingBoxtingBox = new FrmWaittingBoxtingBox(delegate(object obj, EventArgs args)
									{
										mediaID = CommonHelper.GetMediaID(this._meself.UserName, "成功", "失败", filePath);
									});
									frmWaittingBoxtingBox.ShowDialog(this);
									if (!string.IsNullOrEmpty(mediaID))
									{
										WXService wXService = new WXService(this._meself.UserName);
										wXService.SendMediaMsg(mediaID, this._meself.UserName, msgTo.ToString(), 3);
									}
								}));
							}
						}
					}, TaskScheduler.Default);
				}
			}
		}
		/// <summary>
		/// Forwards a logout only for notifications whose NickName contains the fixed marker string
		/// and whose UserName contains this account's Uin. It re-raises the event with this form's
		/// own NickName and UserName, and any exception, such as one from a null NickName, is
		/// logged.
		/// </summary>
		private void requestHandle_eventLoginOut(object sender, WebUserLoginOutEvent e)
		{
			try
			{
				if (e.NickName.Contains("微の助"))
				{
					string userName = e.UserName;
					if (!string.IsNullOrEmpty(userName) && userName.Contains(this.mulAccount.SessionInfo.Uin) && this.eventLoginOut != null)
					{
						this.eventLoginOut(this, new WebUserLoginOutEvent(this._meself.NickName, this._meself.UserName));
					}
				}
			}
			catch (Exception ex)
			{
				LogUtil.WriteLog("退出设备|si_index|" + ex.Message);
			}
		}
		/// <summary>
		/// Central dispatcher for traffic captured by MyRequestHandle. Each branch matches a
		/// fragment of epv.ReuestUrl and either captures the avatar, captures session cookies and
		/// tokens, starts a loader thread, logs a sent message or queues synced messages. Every
		/// test is a substring match, so more than one branch can act on the same URL.
		/// </summary>
		private void requestHandle_EventPassValue(object sender, EventPassValue epv)
		{
			if (epv.ReuestUrl.Contains(CefSharpUrl.webwxgetmsgimg))
			{
				// Runs only until an avatar has been captured; the first image body containing a
				// base64 JPEG data URI wins.
				if (this.userImg == null)
				{
					string respondBody = epv.RespondBody;
					if (!string.IsNullOrEmpty(respondBody) && respondBody.Contains("data:image/jpeg;base64"))
					{
						// Takes the text after the first "base64," and then the second
						// comma-separated field of that. For a body ending in "base64,AAA,BBB" the
						// result is "BBB". With fewer fields the indexer throws out of this
						// handler.
						string imageBase64 = respondBody.Split(new string[]
						{
							"base64,"
						}, StringSplitOptions.None)[1].Split(new char[]
						{
							','
						})[1];
						byte[] buffer = Convert.FromBase64String(imageBase64);
						// The stream wraps the decoded bytes; Write then moves the position to the
						// end before Image.FromStream reads it.
						MemoryStream memoryStream = new MemoryStream(buffer, 0, buffer.Length);
						memoryStream.Write(buffer, 0, buffer.Length);
						this.userImg = Image.FromStream(memoryStream);
						// Both the Image and the raw base64 text are stored; the duplicate-login
						// check below compares the text.
						this.mulAccount.SessionInfo.UserImg = this.userImg;
						this.mulAccount.SessionInfo.Base64Img = imageBase64;
						// If an already registered account has identical avatar text, the same
						// account is taken to be logged in twice. A warning is shown, the page
						// reloads, and the rest of this request is not processed.
						if (CommonSysPara.dicMulAccount.Count > 0)
						{
							foreach (string current in CommonSysPara.dicMulAccount.Keys)
							{
								if (CommonSysPara.dicMulAccount[current].SessionInfo.Base64Img == imageBase64)
								{
									CommonHelper.ShowWarnInfo("请用其他账号登录");
									this.browser.Reload();
									return;
								}
							}
						}
					}
				}
			}
			// Session capture runs only while Skey is still empty, so the first matching response
			// fixes this form's cookies and tokens.
			if (string.IsNullOrEmpty(this.mulAccount.SessionInfo.Skey) && epv.ReuestUrl.Contains(CefSharpUrl.ijinpass))
			{
				if (!string.IsNullOrEmpty(epv.InitCookie))
				{
					string initCookie = epv.InitCookie;
					string respondBody = epv.RespondBody;
					// InitCookie is a comma-separated list of cookie entries. Each entry is split
					// on ';' into name=value, a domain part and a path part, so "a=1; domain=x;
					// path=/" gives name a, value 1, domain x and path /.
					string[] cookieEntries = CommonHelper.SplitStr(initCookie, ',');
					CookieContainer cookieContainer = new CookieContainer();
					for (int i = 0; i < cookieEntries.Length; i++)
					{
						string cookieEntry = cookieEntries[i];
						string[] cookieParts = CommonHelper.SplitStr(cookieEntry, ';');
						// Any entry that fails to parse is dropped by the empty catch, and the
						// loop moves on to the next cookie.
						if (cookieParts.Length >= 2)
						{
							try
							{
								// TrimStart with an empty array removes leading white space, so
								// the space after each comma does not become part of the name.
								string name = cookieParts[0].Split(new char[]
								{
									'='
								})[0].TrimStart(new char[0]);
								string value = cookieParts[0].Split(new char[]
								{
									'='
								})[1];
								string path = cookieParts[2].Split(new char[]
								{
									'='
								})[1];
								string domain = cookieParts[1].Split(new char[]
								{
									'='
								})[1];
								Cookie cookie = new Cookie(name, value, path, domain);
								// The data-ticket cookie is also kept on its own in SessionInfo,
								// besides being added to the container.
								if (name == "webwx_data_ticket")
								{
									this.mulAccount.SessionInfo.Webwx_data_ticket = cookie;
								}
								cookieContainer.Add(cookie);
							}
							catch (Exception)
							{
							}
						}
					}
					// The container replaces any earlier one wholesale.
					this.mulAccount.SessionInfo.Login_CookieContainer = cookieContainer;
					if (!string.IsNullOrEmpty(respondBody))
					{
						// Each of the four tokens is read by splitting on its opening tag and
						// taking the text after it up to the next tag. A body missing a tag makes
						// the index throw out of the handler, leaving that token and the later
						// ones unset.
						this.mulAccount.SessionInfo.Passticket = respondBody.Split(new string[]
						{
							"<pass_ticket>"
						}, StringSplitOptions.None)[1].Split(new char[] { '<' })[0].TrimStart(new char[]
						{
							'>'
						}).TrimEnd(new char[]
						{
							'<',
							'/'
						});
						this.mulAccount.SessionInfo.Skey = respondBody.Split(new string[]
						{
							"<skey>"
						}, StringSplitOptions.None)[1].Split(new char[] { '<' })[0].TrimStart(new char[]
						{
							'>'
						}).TrimEnd(new char[]
						{
							'<',
							'/'
						});
						this.mulAccount.SessionInfo.Sid = respondBody.Split(new string[]
						{
							"<wxsid>"
						}, StringSplitOptions.None)[1].Split(new char[] { '<' })[0].TrimStart(new char[]
						{
							'>'
						}).TrimEnd(new char[]
						{
							'<',
							'/'
						});
						this.mulAccount.SessionInfo.Uin = respondBody.Split(new string[]
						{
							"<wxuin>"
						}, StringSplitOptions.None)[1].Split(new char[] { '<' })[0].TrimStart(new char[]
						{
							'>'
						}).TrimEnd(new char[]
						{
							'<',
							'/'
						});
					}
				}
			}
			JObject responseJson = null;
			// Only these API calls are examined further; all other captured traffic ends here.
			if (epv.ReuestUrl.Contains(CefSharpUrl.webwxinit) || epv.ReuestUrl.Contains(CefSharpUrl.webwxgetcontact) || epv.ReuestUrl.Contains(CefSharpUrl.webwxbatchgetcontact) || epv.ReuestUrl.Contains(CefSharpUrl.webwxsendmsg) || epv.ReuestUrl.Contains(CefSharpUrl.webwxsendappmsg) || epv.ReuestUrl.Contains(CefSharpUrl.webwxuploadmedia) || epv.ReuestUrl.Contains(CefSharpUrl.webwxsync))
			{
				// An init response is both queued on queueWX and handed to a new GetInit thread.
				// GetInit repeats the init request itself rather than reading the captured body.
				if (epv.ReuestUrl.Contains(CefSharpUrl.webwxinit))
				{
					WxHelp wxHelp = new WxHelp();
					wxHelp.Url = epv.ReuestUrl;
					wxHelp.Request = epv.RequestBody;
					wxHelp.Body = epv.RespondBody;
					this.queueWX.Enqueue(wxHelp);
					new Thread(new ParameterizedThreadStart(this.GetInit)).Start(wxHelp);
				}
				else
				{
					if (epv.ReuestUrl.Contains(CefSharpUrl.webwxgetcontact))
					{
						// The contact list is fetched only while friendList is still empty, so
						// later contact calls from the page are ignored. The thread is kept in
						// tFriend because GetFriend may wait in it until GetInit has built
						// _meself.
						if (this.mulAccount.friendList.Count <= 0)
						{
							WxHelp t = new WxHelp();
							t.Url = epv.ReuestUrl;
							t.Request = epv.RequestBody;
							this.tFriend = new Thread(new ParameterizedThreadStart(this.GetFriend));
							this.tFriend.Start(t);
						}
					}
					else
					{
						// Each batch contact call starts its own GetGroup thread; GetGroup does
						// nothing while _meself is still null.
						if (epv.ReuestUrl.Contains(CefSharpUrl.webwxbatchgetcontact))
						{
							WxHelp t = new WxHelp();
							t.Url = epv.ReuestUrl;
							t.Request = epv.RequestBody;
							new Thread(new ParameterizedThreadStart(this.GetGroup)).Start(t);
						}
					}
				}
				// A body that is not JSON leaves responseJson null, and every branch below then skips.
				try
				{
					responseJson = JObject.Parse(epv.RespondBody);
				}
				catch (Exception)
				{
				}
				// For a sent text, the response only confirms success (Ret "0"); the content,
				// sender and receiver come from the request body. The message is stored as type 0
				// under the account's NickName, but only once _meself has a NickName.
				if (epv.ReuestUrl.Contains(CefSharpUrl.webwxsendmsg))
				{
					string respondBody = epv.RequestBody;
					if (responseJson != null && responseJson["BaseResponse"]["Ret"].ToString() == "0")
					{
						WXMsg wXMsg = new WXMsg();
						JObject requestJson = JObject.Parse(respondBody);
						wXMsg.Time = DateTime.Now;
						wXMsg.Msg = requestJson["Msg"]["Content"].ToString();
						wXMsg.To = requestJson["Msg"]["ToUserName"].ToString();
						wXMsg.Type = 0;
						wXMsg.From = requestJson["Msg"]["FromUserName"].ToString();
						if (this._meself != null && !string.IsNullOrEmpty(this._meself.NickName))
						{
							SqliteBll.InsertWxMsg(this._meself.NickName, wXMsg);
						}
					}
				}
				// Sent app messages and uploads are logged with fixed text instead of their real
				// content: ConstantUtil.PATH_AF as type 1, and a fixed file note as type 2.
				if (epv.ReuestUrl.Contains(CefSharpUrl.webwxsendappmsg))
				{
					string respondBody = epv.RequestBody;
					if (responseJson != null && responseJson["BaseResponse"]["Ret"].ToString() == "0")
					{
						WXMsg wXMsg = new WXMsg();
						JObject requestJson = JObject.Parse(respondBody);
						wXMsg.Time = DateTime.Now;
						wXMsg.Msg = ConstantUtil.PATH_AF;
						wXMsg.Type = 1;
						wXMsg.From = requestJson["Msg"]["FromUserName"].ToString();
						wXMsg.To = requestJson["Msg"]["ToUserName"].ToString();
						SqliteBll.InsertWxMsg(this._meself.NickName, wXMsg);
					}
				}
				if (epv.ReuestUrl.Contains(CefSharpUrl.webwxuploadmedia))
				{
					string respondBody = epv.RequestBody;
					if (responseJson != null && responseJson["BaseResponse"]["Ret"].ToString() == "0")
					{
						WXMsg wXMsg = new WXMsg();
						JObject requestJson = JObject.Parse(respondBody);
						wXMsg.Time = DateTime.Now;
						wXMsg.Msg = "发送文件消息。";
						wXMsg.Type = 2;
						wXMsg.From = requestJson["Msg"]["FromUserName"].ToString();
						wXMsg.To = requestJson["Msg"]["ToUserName"].ToString();
						SqliteBll.InsertWxMsg(this._meself.NickName, wXMsg);
					}
				}
				if (epv.ReuestUrl.Contains(CefSharpUrl.webwxsync))
				{
					// Each new message with non-empty Content becomes a WXMsg. Messages from
					// senders in ghList are dropped here entirely; GetFriend fills ghList with
					// contacts whose VerifyFlag is not 0.
					if (responseJson != null && responseJson["AddMsgList"] != null && responseJson["AddMsgList"].ToString() != "0")
					{
						foreach (JToken current in responseJson["AddMsgList"])
						{
							JObject addedMsg = (JObject)current;
							string content = addedMsg["Content"].ToString();
							if (!string.IsNullOrEmpty(content))
							{
								WXMsg msg = new WXMsg();
								msg.From = addedMsg["FromUserName"].ToString();
								WXUser ghSender = (WXUser)this.mulAccount.ghList.Find((object w) => (w as WXUser).UserName == msg.From);
								if (ghSender == null)
								{
									msg.To = addedMsg["ToUserName"].ToString();
									msg.Msg = content;
									msg.Type = int.Parse(addedMsg["MsgType"].ToString());
									msg.Time = DateTime.Now;
									// Friend requests arrive as type 37 from the fmessage sender.
									// Their RecommendInfo JSON is kept so DealMsg can accept the
									// request.
									if (msg.Type == 37 && msg.From == CefSharpUrl.fmessage)
									{
										msg.RecommendInfo = addedMsg["RecommendInfo"].ToString();
									}
									// Messages whose MMActualContent mentions VerifyFlag are never
									// queued. A missing MMActualContent field throws, the error is
									// ignored, and flag stays false.
									bool flag = false;
									try
									{
										string actualContent = addedMsg["MMActualContent"].ToString();
										if (!string.IsNullOrEmpty(actualContent) && actualContent.Contains("VerifyFlag"))
										{
											flag = true;
										}
									}
									catch (Exception)
									{
									}
									// Messages are queued only while hosting is on; otherwise
									// DealMsg neither stores nor answers them.
									if (this.mulAccount.isTuoGuan && !flag)
									{
										lock (this.queueMsg)
										{
											this.queueMsg.Enqueue(msg);
										}
									}
									// The worker is created once, on the first synced message,
									// whether or not anything was queued.
									if (this.dealMsg == null)
									{
										this.dealMsg = new Thread(new ThreadStart(this.DealMsg))
										{
											IsBackground = true
										};
										this.dealMsg.Start();
									}
									// Each message not sent by this account counts as one unread
									// message for the owner. A group message counts only when the
									// group is known and its Statues equals ConstantUtil.OPEN.
									if (this.eventMsgCount != null && this._meself != null && msg.From != this._meself.UserName && this._meself.UserName != null)
									{
										if (msg.From.Contains(CefSharpUrl.g_PATH))
										{
											WXUser sourceGroup = (WXUser)this.mulAccount.groupList.Find((object w) => (w as WXUser).UserName == msg.From);
											if (sourceGroup != null)
											{
												if (sourceGroup.Statues == ConstantUtil.OPEN)
												{
													this.eventMsgCount(this, new WebReportUnReadMsgCount(this._meself.NickName, this._meself.UserName, 1));
												}
											}
										}
										else
										{
											this.eventMsgCount(this, new WebReportUnReadMsgCount(this._meself.NickName, this._meself.UserName, 1));
										}
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Builds _meself from an init response and registers the account globally. The init call
		/// is repeated through WXService.WxInit with the captured URL and request body, and
		/// everything is skipped once _meself exists, so only the first successful result is used.
		/// Any exception ends the thread silently.
		/// </summary>
		private void GetInit(object obj)
		{
			try
			{
				WxHelp wxHelp = obj as WxHelp;
				WXService wXService = new WXService("");
				JObject jObject = wXService.WxInit(wxHelp.Url, wxHelp.Request);
				if (this._meself == null && jObject != null && wxHelp.Url.Contains(CefSharpUrl.webwxinit))
				{
					// The first init URL without CefSharpUrl.PATH_AL switches the host fragment
					// that GetGroup uses to webpush2. wxUrlFlg stops it from being set again.
					if (!this.mulAccount.wxUrlFlg && !wxHelp.Url.Contains(CefSharpUrl.PATH_AL))
					{
						this.mulAccount.wxUrl = CefSharpUrl.webpush2;
						this.mulAccount.wxUrlFlg = true;
					}
					if (jObject["BaseResponse"]["Ret"].ToString() == "0")
					{
						try
						{
							this._meself = new WXUser();
							this._meself.UserName = jObject["User"]["UserName"].ToString();
							this._meself.City = "";
							this._meself.NickName = jObject["User"]["NickName"].ToString();
							this._meself.Province = "";
							this._meself.Sex = jObject["User"]["Sex"].ToString();
							this._meself.Signature = jObject["User"]["Signature"].ToString();
							// Releases the friend-loading thread if GetFriend is waiting for
							// _meself, and lets a later wait pass at once.
							if (this.tFriendFlag)
							{
								this.tFriendFlag = false;
							}
							this.meselfReady.Set();
							try
							{
								// DeviceID comes from the captured request body's BaseRequest. If
								// it cannot be read, the failure is only logged and the old value
								// stays.
								this.mulAccount.SessionInfo.DeviceID = JObject.Parse(wxHelp.Request)["BaseRequest"]["DeviceID"].ToString();
							}
							catch (Exception)
							{
								LogUtil.WriteLog("当前设备ID获取异常，已采用加密算法获取");
							}
						}
						catch (Exception exception)
						{
							LogUtil.WriteException(exception);
						}
					}
					// Registration happens once per UserName: the account goes into dicMulAccount
					// and its NickName into dicMulName. If the NickName is a duplicate, the second
					// Add throws and is logged, but eventInit is still raised. The event carries
					// the avatar if it has been captured, or null otherwise.
					if (this._meself != null && !CommonSysPara.dicMulAccount.ContainsKey(this._meself.UserName) && !string.IsNullOrEmpty(this._meself.UserName))
					{
						this.mulAccount.LoginUser = this._meself;
						try
						{
							CommonSysPara.dicMulAccount.Add(this._meself.UserName, this.mulAccount);
							CommonSysPara.dicMulName.Add(this._meself.NickName, this._meself.UserName);
						}
						catch (Exception ex)
						{
							LogUtil.WriteLog("添加账户|Form1.cs" + ex.Message);
						}
						if (this.eventInit != null)
						{
							this.eventInit(this, new WebWxInit(this._meself.UserName, this._meself.NickName, this.userImg));
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Re-sends a captured batch-contact request to the host in mulAccount.wxUrl, with the pass
		/// ticket appended, and turns each group in the answer into group and member records. It
		/// runs only after _meself exists, only when the captured request contains both the session
		/// Sid and Skey, and only when Ret is "0". Non-group contacts in the answer only reach
		/// dicNameUser.
		/// </summary>
		private void GetGroup(object obj)
		{
			WxHelp wxHelp = obj as WxHelp;
			if (this._meself != null)
			{
				BaseService baseService = new BaseService();
				byte[] array = baseService.SendPostRequest(string.Concat(new string[]
				{
					CefSharpUrl.url,
					this.mulAccount.wxUrl,
					CefSharpUrl.webwxbatchgetcontact,
					this.mulAccount.SessionInfo.Passticket
				}), wxHelp.Request, this._meself.UserName);
				if (array != null)
				{
					string json = Encoding.UTF8.GetString(array);
					JObject response = JObject.Parse(json);
					if (wxHelp.Url.Contains(CefSharpUrl.webwxbatchgetcontact))
					{
						string request = wxHelp.Request;
						if ((this.mulAccount.SessionInfo.Sid != null || this.mulAccount.SessionInfo.Skey != null) && request.Contains(this.mulAccount.SessionInfo.Sid) && request.Contains(this.mulAccount.SessionInfo.Skey) && response != null && response["BaseResponse"]["Ret"].ToString() == "0")
						{
							lock (this.mulAccount)
							foreach (JToken contactToken in response["ContactList"])
							{
								JObject contactJson = (JObject)contactToken;
								// Each contact has its own try, so one bad entry is logged and the
								// rest continue. A missing field leaves that user's later
								// properties unset.
								try
								{
									WXUser contact = new WXUser();
									try
									{
										contact.UserName = contactJson["UserName"].ToString();
										contact.NickName = contactJson["NickName"].ToString();
										contact.RemarkName = contactJson["RemarkName"].ToString();
										contact.IsOwer = int.Parse(contactJson["OwnerUin"].ToString());
										contact.MemberCount = contactJson["MemberCount"].ToString();
									}
									catch (Exception exception)
									{
										LogUtil.WriteException(exception);
									}
									// dicNameUser maps a UserName to its display name; here the
									// first name seen is kept.
									if (!this.mulAccount.dicNameUser.ContainsKey(contact.UserName))
									{
										this.mulAccount.dicNameUser.Add(contact.UserName, contact.ShowName);
									}
									bool flag = false;
									// A group with no display name is named after its members.
									// Each member's ShowName is appended to NickName with a comma,
									// and the trailing comma is cut after the loop, so members A
									// and B add "A,B".
									if (string.IsNullOrEmpty(contact.ShowName))
									{
										flag = true;
									}
									List<WXUser> members = new List<WXUser>();
									List<string> memberNames = new List<string>();
									if (contact.UserName.Contains(CefSharpUrl.g_PATH))
									{
										foreach (JToken memberToken in contactJson["MemberList"])
										{
											JObject memberJson = (JObject)memberToken;
											WXUser member = new WXUser();
											try
											{
												member.UserName = memberJson["UserName"].ToString();
												member.NickName = memberJson["NickName"].ToString();
												member.RemarkName = memberJson["RemarkName"].ToString();
												member.Province = "";
												member.City = "";
												// Member records reuse KeyWord for the group's
												// display name and HeadImgUrl for the group's
												// UserName, tying each member back to its group.
												member.KeyWord = contact.ShowName;
												member.HeadImgUrl = contact.UserName;
											}
											catch (Exception memberException)
											{
												LogUtil.WriteException(memberException);
											}
											if (flag)
											{
												contact.NickName = contact.NickName + member.ShowName + ",";
											}
											// members.Contains relies on WXUser equality. memberNames
											// removes duplicate display names, so two members with
											// the same name appear there once.
											if (!members.Contains(member))
											{
												members.Add(member);
											}
											if (!memberNames.Contains(member.ShowName))
											{
												memberNames.Add(member.ShowName);
											}
											if (!this.mulAccount.dicNameUser.ContainsKey(member.UserName))
											{
												this.mulAccount.dicNameUser.Add(member.UserName, member.ShowName);
											}
										}
										if (flag)
										{
											contact.NickName = contact.NickName.TrimEnd(new char[]
											{
												','
											});
										}
										// The member list, name list and member count are keyed by
										// the group's display name and overwritten on every
										// refresh. The count comes from MemberCount, not from the
										// length of the list.
										if (!this.mulAccount.dicWxGroupDetial.ContainsKey(contact.ShowName))
										{
											this.mulAccount.dicWxGroupDetial.Add(contact.ShowName, members);
										}
										else
										{
											this.mulAccount.dicWxGroupDetial[contact.ShowName] = members;
										}
										if (!this.mulAccount.dicWxGroupUserName.ContainsKey(contact.ShowName))
										{
											this.mulAccount.dicWxGroupUserName.Add(contact.ShowName, memberNames);
										}
										else
										{
											this.mulAccount.dicWxGroupUserName[contact.ShowName] = memberNames;
										}
										if (!this.mulAccount.dicGroupCount.ContainsKey(contact.ShowName))
										{
											this.mulAccount.dicGroupCount.Add(contact.ShowName, int.Parse(contactJson["MemberCount"].ToString()));
										}
										else
										{
											this.mulAccount.dicGroupCount[contact.ShowName] = int.Parse(contactJson["MemberCount"].ToString());
										}
										// The group joins groupList only if its UserName is not
										// already a value in dicGroupUserName. If its display name
										// is already a key, Add throws before Statues is read, but
										// the group is still appended.
										if (!this.mulAccount.dicGroupUserName.Values.Contains(contact.UserName))
										{
											try
											{
												this.mulAccount.dicGroupUserName.Add(contact.ShowName, contact.UserName);
												contact.Statues = contactJson["Statues"].ToString();
											}
											catch (Exception)
											{
											}
											this.mulAccount.groupList.Add(contact);
										}
									}
								}
								catch (Exception ex)
								{
									LogUtil.WriteLog("资料加载异常。" + ex.Message);
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Loads the full contact list through WXService.GetContact and sorts each entry into
		/// allContacts, friendList, ghList or groupList. It then loads the stored rules through
		/// GetHisData.
		/// </summary>
		private void GetFriend(object obj)
		{
			// If init has not produced _meself yet, the thread flags itself and waits until
			// GetInit signals it. Execution then continues at the null check below.
			if (this._meself == null)
			{
				this.tFriendFlag = true;
				this.meselfReady.WaitOne();
			}
			if (this._meself != null)
			{
				WxHelp wxHelp = obj as WxHelp;
				WXService wXService = new WXService("");
				JObject response = wXService.GetContact(wxHelp.Url, this._meself.UserName);
				if (response != null)
				{
					try
					{
						if (response["BaseResponse"]["Ret"].ToString() == "0")
						{
							lock (this.mulAccount)
							foreach (JToken current in response["MemberList"])
							{
								JObject contactJson = (JObject)current;
								WXUser user = new WXUser();
								// An entry missing any of these fields, or with a non-numeric
								// OwnerUin or VerifyFlag, is skipped entirely.
								try
								{
									user.UserName = contactJson["UserName"].ToString();
									user.City = contactJson["City"].ToString();
									user.NickName = contactJson["NickName"].ToString();
									user.Province = contactJson["Province"].ToString();
									user.RemarkName = contactJson["RemarkName"].ToString();
									user.Sex = contactJson["Sex"].ToString();
									user.Signature = contactJson["Signature"].ToString();
									user.KeyWord = contactJson["Alias"].ToString();
									user.IsOwer = int.Parse(contactJson["OwnerUin"].ToString());
									user.WxUserName = this._meself.UserName;
									user.VerifyFlag = int.Parse(contactJson["VerifyFlag"].ToString());
								}
								catch (Exception)
								{
									continue;
								}
								// Unlike GetGroup, this overwrites existing names, so names from
								// the contact list replace ones recorded earlier.
								if (!this.mulAccount.dicNameUser.ContainsKey(user.UserName))
								{
									this.mulAccount.dicNameUser.Add(user.UserName, user.ShowName);
								}
								else
								{
									this.mulAccount.dicNameUser[user.UserName] = user.ShowName;
								}
								if (this.mulAccount.allContacts.FindAll((object w) => (w as WXUser).UserName == user.UserName).Count <= 0)
								{
									this.mulAccount.allContacts.Add(user);
								}
								// Personal contacts with VerifyFlag 0 go to friendList, and those
								// with any other flag go to ghList. Group UserNames contain
								// CefSharpUrl.g_PATH and go to groupList.
								if (!user.UserName.Contains(CefSharpUrl.g_PATH))
								{
									if (user.VerifyFlag == 0)
									{
										WXUser existingFriend = (WXUser)this.mulAccount.friendList.Find((object s) => (s as WXUser).UserName == user.UserName);
										if (existingFriend == null)
										{
											this.mulAccount.friendList.Add(user);
										}
									}
									else
									{
										WXUser existingGh = (WXUser)this.mulAccount.ghList.Find((object s) => (s as WXUser).UserName == user.UserName);
										if (existingGh == null)
										{
											this.mulAccount.ghList.Add(user);
										}
									}
								}
								else
								{
									try
									{
										user.Statues = contactJson["Statues"].ToString();
									}
									catch (Exception)
									{
									}
									// A group is added only when its display name is not yet
									// registered, so the first group seen under a given name is
									// kept.
									if (!this._groupNick.Contains(user.UserName) && !this.mulAccount.dicGroupUserName.ContainsKey(user.ShowName))
									{
										this.mulAccount.dicGroupUserName.Add(user.ShowName, user.UserName);
										this.mulAccount.groupList.Add(user);
									}
								}
							}
							// The account is registered here too, in case GetInit has not done it
							// yet; dicMulName is not touched on this path.
							if (!CommonSysPara.dicMulAccount.ContainsKey(this._meself.UserName))
							{
								CommonSysPara.dicMulAccount.Add(this._meself.UserName, this.mulAccount);
							}
						}
						// GetHisData also runs after a parsing failure, provided _meself exists. Once
						// the contacts are in, the account's stored schedules are picked up.
						if (this._meself != null)
						{
							this.GetHisData();
							this.GetMassData();
						}
					}
					catch (Exception ex)
					{
						if (this._meself != null)
						{
							this.GetHisData();
						}
						LogUtil.WriteLog("好友资料加载失败，原因：" + ex.Message);
					}
				}
			}
		}
		/// <summary>
		/// Polling counterpart of GetInit. Every 300 ms it takes one queued init snapshot and,
		/// while _meself is still null, builds the user from the captured response body instead of
		/// repeating the request. It applies the same webpush2 switch and the same one-time
		/// registration.
		/// </summary>
		private void DealWX(object obj)
		{
			while (true)
			{
				WxHelp wxHelp = new WxHelp();
				if (this.queueWX.Count > 0)
				{
					wxHelp = this.queueWX.Dequeue();
					JObject jObject = null;
					try
					{
						jObject = JObject.Parse(wxHelp.Body);
					}
					catch (Exception ex)
					{
						LogUtil.WriteLog("DealWX异常。" + ex.Message);
					}
					if (this._meself == null)
					{
						if (wxHelp.Url.Contains(CefSharpUrl.webwxinit))
						{
							if (!this.mulAccount.wxUrlFlg && !wxHelp.Url.Contains(CefSharpUrl.PATH_AL))
							{
								this.mulAccount.wxUrl = CefSharpUrl.webpush2;
								this.mulAccount.wxUrlFlg = true;
							}
							if (jObject != null)
							{
								if (jObject["BaseResponse"]["Ret"].ToString() == "0")
								{
									this._meself = new WXUser();
									this._meself.UserName = jObject["User"]["UserName"].ToString();
									this._meself.City = "";
									this._meself.NickName = jObject["User"]["NickName"].ToString();
									this._meself.Province = "";
									this._meself.Sex = jObject["User"]["Sex"].ToString();
									this._meself.Signature = jObject["User"]["Signature"].ToString();
									this.mulAccount.SessionInfo.DeviceID = JObject.Parse(wxHelp.Request)["BaseRequest"]["DeviceID"].ToString();
								}
								if (this._meself != null && !CommonSysPara.dicMulAccount.ContainsKey(this._meself.UserName) && !string.IsNullOrEmpty(this._meself.UserName))
								{
									this.mulAccount.LoginUser = this._meself;
									CommonSysPara.dicMulAccount.Add(this._meself.UserName, this.mulAccount);
									CommonSysPara.dicMulName.Add(this._meself.NickName, this._meself.UserName);
									if (this.eventInit != null)
									{
										this.eventInit(this, new WebWxInit(this._meself.UserName, this._meself.NickName, this.userImg));
									}
								}
							}
						}
					}
				}
				Thread.Sleep(300);
			}
		}
		/// <summary>
		/// Loads this account's stored settings from SQLite and from the account's INI file into
		/// mulAccount. Each of the five sections runs once per account, guarded by an isLoad flag
		/// set at its end, so repeated calls add no duplicates. Nickname lookups use friendList and
		/// groupList, so this must run after GetFriend has filled them.
		/// </summary>
		public void GetHisData()
		{
			if (!this.mulAccount.isLoadDelStrate)
			{
				// Banned-word rules: column 3 of the first row lists whitelisted friends' display
				// names joined by ConstantUtil.JB. Each one found in friendList adds its UserName to
				// whiteList, and DealMsg never removes whitelisted members. Every row becomes a
				// DelHelper (groups in column 2, switch in 4, rule in 5), and rows with status OPEN
				// also enter dicDel keyed by their Del text with the rule's words from tb_del, the
				// first row winning on duplicates.
				DataTable delHelpByUser = SqliteBll.GetDelHelpByUser(this._meself.NickName);
				if (delHelpByUser.Rows.Count > 0)
				{
					for (int i = 0; i < delHelpByUser.Rows.Count; i++)
					{
						if (i == 0)
						{
							string[] selects = delHelpByUser.Rows[i][3].ToString().Split(new string[]
							{
								ConstantUtil.JB
							}, StringSplitOptions.None);
							if (selects.Length > 0)
							{
								for (int j = 0; j < selects.Length; j++)
								{
									WXUser wXUser = (WXUser)this.mulAccount.friendList.Find((object w) => (w as WXUser).ShowName == selects[j]);
									if (wXUser != null && !this.mulAccount.whiteList.Contains(wXUser.UserName))
									{
										this.mulAccount.whiteList.Add(wXUser.UserName);
									}
								}
							}
						}
						DelHelper delHelper = new DelHelper();
						delHelper.Id = delHelpByUser.Rows[i][0].ToString();
						delHelper.Del = delHelpByUser.Rows[i][5].ToString();
						delHelper.Groups = delHelpByUser.Rows[i][2].ToString();
						delHelper.Status = delHelpByUser.Rows[i][4].ToString();
						if (delHelpByUser.Rows[i][4].ToString() == ConstantUtil.OPEN)
						{
							if (!this.mulAccount.dicDel.ContainsKey(delHelper.Del))
							{
								this.mulAccount.dicDel.Add(delHelper.Del, new DelEntry
								{
									Groups = delHelper.Groups,
									DelSensiKey = SqliteBll.GetDelByID(int.Parse(delHelper.Del)).Rows[0][2].ToString(),
									Start = true
								});
							}
						}
						this.mulAccount.listDelHelp.Add(delHelper);
					}
				}
				this.mulAccount.isLoadDelStrate = true;
			}
			// Auto-invite strategies use bindings of type "0". A StrateEntry enters dicAtuoStrate
			// only when some binding points at it; it takes that binding's groups and match type
			// and is started when the binding's status equals OPEN. Entries without a binding are
			// dropped.
			if (!this.mulAccount.isLoadGroupStrate)
			{
				DataTable strateHelpByID = SqliteBll.GetStrateHelpByID(this._meself.NickName, "0");
				if (strateHelpByID.Rows.Count > 0)
				{
					for (int j = 0; j < strateHelpByID.Rows.Count; j++)
					{
						StrateHelper item = new StrateHelper
						{
							Id = strateHelpByID.Rows[j][0].ToString(),
							User = strateHelpByID.Rows[j][1].ToString(),
							Strate = strateHelpByID.Rows[j][2].ToString(),
							Group = strateHelpByID.Rows[j][3].ToString(),
							Type = strateHelpByID.Rows[j][4].ToString(),
							Status = strateHelpByID.Rows[j][5].ToString(),
							MatchType = strateHelpByID.Rows[j][6].ToString()
						};
						this.mulAccount.listStrateHelp.Add(item);
					}
				}
				DataTable allStrate = SqliteBll.GetAllStrate(0);
				if (allStrate.Rows.Count > 0)
				{
					for (int j = 0; j < allStrate.Rows.Count; j++)
					{
						StrateEntry se = new StrateEntry
						{
							Id = allStrate.Rows[j][0].ToString(),
							StrateName = allStrate.Rows[j][1].ToString(),
							StrateKey = allStrate.Rows[j][2].ToString()
						};
						if (this.mulAccount.listStrateHelp.Count > 0)
						{
							StrateHelper strateHelper = this.mulAccount.listStrateHelp.Find((StrateHelper w) => w.Strate == se.Id && w.Type == "0");
							if (strateHelper != null)
							{
								if (strateHelper.Status == ConstantUtil.OPEN)
								{
									se.IsStart = true;
								}
								se.Groups = strateHelper.Group;
								se.MatchType = int.Parse(strateHelper.MatchType);
								if (!this.mulAccount.dicAtuoStrate.ContainsKey(se.Id))
								{
									this.mulAccount.dicAtuoStrate.Add(se.Id, se);
								}
							}
						}
					}
				}
				this.mulAccount.isLoadGroupStrate = true;
			}
			// Friend keyword replies (flag 0): column 5 of the first row lists excluded friend
			// nicknames, which become UserNames in listResFris. The Rules text of every open row
			// is added once to listResFriRule, which DealMsg passes to GetRespondTxt.
			if (!this.mulAccount.isLoadFriRes)
			{
				DataTable resHelperByFlg = SqliteBll.GetResHelperByFlg(this._meself.NickName, 0);
				if (resHelperByFlg.Rows.Count > 0)
				{
					for (int i = 0; i < resHelperByFlg.Rows.Count; i++)
					{
						if (i == 0)
						{
							string[] selects = resHelperByFlg.Rows[i][5].ToString().Split(new string[]
							{
								ConstantUtil.JB
							}, StringSplitOptions.None);
							if (selects.Length > 0)
							{
								for (int j = 0; j < selects.Length; j++)
								{
									WXUser wXUser = (WXUser)this.mulAccount.friendList.Find((object w) => (w as WXUser).NickName == selects[j]);
									if (wXUser != null && !this.mulAccount.listResFris.Contains(wXUser.UserName))
									{
										this.mulAccount.listResFris.Add(wXUser.UserName);
									}
								}
							}
						}
						ResHelper resHelper = new ResHelper
						{
							Id = int.Parse(resHelperByFlg.Rows[i][0].ToString()),
							Rules = resHelperByFlg.Rows[i][2].ToString(),
							Type = resHelperByFlg.Rows[i][3].ToString()
						};
						if (resHelperByFlg.Rows[i][4].ToString() == ConstantUtil.OPEN && !this.mulAccount.listResFriRule.Contains(resHelper.Rules))
						{
							this.mulAccount.listResFriRule.Add(resHelper.Rules);
						}
						this.mulAccount.listResHelp.Add(resHelper);
					}
				}
				this.mulAccount.isLoadFriRes = true;
			}
			// Same as above for group replies (flag 1): excluded names are matched against
			// groupList into listResGrous, and listResGrouRule is filled. Both sections append to
			// the shared listResHelp.
			if (!this.mulAccount.isLoadGroupRes)
			{
				DataTable resHelperByFlg = SqliteBll.GetResHelperByFlg(this._meself.NickName, 1);
				if (resHelperByFlg.Rows.Count > 0)
				{
					for (int i = 0; i < resHelperByFlg.Rows.Count; i++)
					{
						if (i == 0)
						{
							string[] selects = resHelperByFlg.Rows[i][5].ToString().Split(new string[]
							{
								ConstantUtil.JB
							}, StringSplitOptions.None);
							if (selects.Length > 0)
							{
								for (int j = 0; j < selects.Length; j++)
								{
									WXUser wXUser = (WXUser)this.mulAccount.groupList.Find((object w) => (w as WXUser).NickName == selects[j]);
									if (wXUser != null && !this.mulAccount.listResGrous.Contains(wXUser.UserName))
									{
										this.mulAccount.listResGrous.Add(wXUser.UserName);
									}
								}
							}
						}
						ResHelper resHelper = new ResHelper
						{
							Id = int.Parse(resHelperByFlg.Rows[i][0].ToString()),
							Rules = resHelperByFlg.Rows[i][2].ToString(),
							Type = resHelperByFlg.Rows[i][3].ToString()
						};
						if (resHelperByFlg.Rows[i][4].ToString() == ConstantUtil.OPEN && !this.mulAccount.listResGrouRule.Contains(resHelper.Rules))
						{
							this.mulAccount.listResGrouRule.Add(resHelper.Rules);
						}
						this.mulAccount.listResHelp.Add(resHelper);
					}
				}
				this.mulAccount.isLoadGroupRes = true;
			}
			// Join and exit greeting strategies use bindings of type OPEN and go into dicStrate,
			// which DealMsg consults for system messages. These bindings join the same
			// listStrateHelp as the auto-invite ones, and the Type test keeps the two kinds apart.
			if (!this.mulAccount.isLoadInStrate)
			{
				DataTable strateHelpByID = SqliteBll.GetStrateHelpByID(this._meself.NickName, ConstantUtil.OPEN);
				if (strateHelpByID.Rows.Count > 0)
				{
					for (int i = 0; i < strateHelpByID.Rows.Count; i++)
					{
						StrateHelper item = new StrateHelper
						{
							Id = strateHelpByID.Rows[i][0].ToString(),
							User = strateHelpByID.Rows[i][1].ToString(),
							Strate = strateHelpByID.Rows[i][2].ToString(),
							Group = strateHelpByID.Rows[i][3].ToString(),
							Type = strateHelpByID.Rows[i][4].ToString(),
							Status = strateHelpByID.Rows[i][5].ToString()
						};
						this.mulAccount.listStrateHelp.Add(item);
					}
				}
				DataTable allStrate = SqliteBll.GetAllStrate(1);
				if (allStrate.Rows.Count > 0)
				{
					for (int i = 0; i < allStrate.Rows.Count; i++)
					{
						StrateEntry se = new StrateEntry
						{
							Id = allStrate.Rows[i][0].ToString(),
							StrateName = allStrate.Rows[i][1].ToString(),
							StrateKey = allStrate.Rows[i][2].ToString()
						};
						if (this.mulAccount.listStrateHelp.Count > 0)
						{
							StrateHelper strateHelper = this.mulAccount.listStrateHelp.Find((StrateHelper w) => w.Strate == se.Id && w.Type == ConstantUtil.OPEN);
							if (strateHelper != null)
							{
								if (strateHelper.Status == ConstantUtil.OPEN)
								{
									se.IsStart = true;
								}
								se.Groups = strateHelper.Group;
								if (!this.mulAccount.dicStrate.ContainsKey(se.Id))
								{
									this.mulAccount.dicStrate.Add(se.Id, se);
								}
							}
						}
					}
				}
				this.mulAccount.isLoadInStrate = true;
			}
			// The INI path is iniApFilePath plus NickName plus INI_SUFFIX; without that file none
			// of these settings change. The three switches are read only while resIsLoad is false,
			// but the welcome text and target group are read on every call. The keys are those
			// FrmRespondNewFri writes, and "(hhh)" in the stored text stands for a line break.
			string iniPath = CommonSysPara.iniApFilePath + this._meself.NickName + ConstantUtil.INI_SUFFIX;
			if (File.Exists(iniPath))
			{
				if (!this.mulAccount.resIsLoad)
				{
					this.mulAccount.isAPFlg = (IniFileHelper.INIGetStringValue(iniPath, "HuiFu", "启用匹配规则管理", "") == ConstantUtil.OPEN);
					this.mulAccount.isResFlg = (IniFileHelper.INIGetStringValue(iniPath, "HuiFu", "监控无匹配规则收到的消息", "") == ConstantUtil.OPEN);
					this.mulAccount.isInGroupFlg = (IniFileHelper.INIGetStringValue(iniPath, "HuiFu", "监控指定群", "") == ConstantUtil.OPEN);
				}
				string replyContent = IniFileHelper.INIGetStringValue(iniPath, "HuiFu", "回复内容", "");
				replyContent = replyContent.Replace("(hhh)", Environment.NewLine);
				this.mulAccount.ResContent = replyContent;
				this.mulAccount.InGroupName = IniFileHelper.INIGetStringValue(iniPath, "HuiFu", "指定群名称", "");
			}
		}
		/// <summary>
		/// Loads every scheduled broadcast into listTimeMass and starts a MassSend thread for each
		/// of this account's ones whose date range includes today. Inside the time window it sends
		/// at once, when the entry has no weekday filter or its TimeWeek contains today's token.
		/// Before the window, on such a day, it starts a thread that waits for TimeStart.
		/// </summary>
		public void GetMassData()
		{
			DataTable timeMassInfo = SqliteBll.GetTimeMassInfo();
			if (timeMassInfo != null && timeMassInfo.Rows.Count > 0)
			{
				for (int i = 0; i < timeMassInfo.Rows.Count; i++)
				{
					// The schedule query holds no dates, times or weekdays, so each task is read whole
					// by its Id (the last column).
					MassEntry massEntry = SqliteBll.GetMassInfoById(int.Parse(timeMassInfo.Rows[i][10].ToString()));
					this.mulAccount.listTimeMass.Add(massEntry);
					// Only this account's tasks are sent from it. Dates are compared in yyyy-MM-dd form
					// with mode 0 and times in HH:mm:ss form with mode 1, as both operands are
					// formatted that way.
					if (massEntry.User == this._meself.NickName && CommonHelper.GetCompare(massEntry.DateStart, DateTime.Now.ToString("yyyy-MM-dd"), 0) && CommonHelper.GetCompare(DateTime.Now.ToString("yyyy-MM-dd"), massEntry.DateEnd, 0))
					{
						string text = string.Empty;
						// Today's weekday maps to one ConstantUtil token (Monday to Sunday in
						// the order shown), and TimeWeek is matched against it by substring.
						switch (DateTime.Now.DayOfWeek)
						{
						case DayOfWeek.Monday:
							text = ConstantUtil.OPEN;
							break;
						case DayOfWeek.Tuesday:
							text = ConstantUtil.CLOSE;
							break;
						case DayOfWeek.Wednesday:
							text = ConstantUtil.MAYBE;
							break;
						case DayOfWeek.Thursday:
							text = ConstantUtil.PLATFORM_IOS;
							break;
						case DayOfWeek.Friday:
							text = ConstantUtil.PLATFORM_AN;
							break;
						case DayOfWeek.Saturday:
							text = ConstantUtil.PLATFORM_WX;
							break;
						case DayOfWeek.Sunday:
							text = ConstantUtil.PLATFORM_WB;
							break;
						}
						if (CommonHelper.GetCompare(massEntry.TimeStart, DateTime.Now.ToString("HH:mm:ss"), 1) && CommonHelper.GetCompare(DateTime.Now.ToString("HH:mm:ss"), massEntry.TimeEnd, 1))
						{
							if (string.IsNullOrEmpty(massEntry.TimeWeek))
							{
								massEntry.SendFlg = "0";
								new Thread(new ParameterizedThreadStart(this.MassSend)).Start(massEntry);
							}
							else if (massEntry.TimeWeek.Contains(text))
							{
								massEntry.SendFlg = "0";
								new Thread(new ParameterizedThreadStart(this.MassSend)).Start(massEntry);
							}
						}
						else if (CommonHelper.GetCompare(DateTime.Now.ToString("HH:mm:ss"), massEntry.TimeStart, 1) && (string.IsNullOrEmpty(massEntry.TimeWeek) || massEntry.TimeWeek.Contains(text)))
						{
							// A waiting thread starts only when the current time is still before
							// TimeStart, on a day the entry allows as above. SendFlg OPEN marks this
							// case and "0" marks an immediate send; once the window has passed,
							// nothing is started.
							massEntry.SendFlg = ConstantUtil.OPEN;
							new Thread(new ParameterizedThreadStart(this.MassSend)).Start(massEntry);
						}
					}
				}
			}
		}
		/// <summary>
		/// Sends one scheduled broadcast. Receivers are '|'-separated display names and the content
		/// is split on ','. It sends to each receiver in order, sleeping TimeSpan seconds
		/// between receivers.
		/// </summary>
		private void MassSend(object obj)
		{
			MassEntry massEntry = obj as MassEntry;
			try
			{
				string[] massUser = massEntry.Massreceivers.Split(new char[]
				{
					'|'
				});
				string[] array = massEntry.Masscontent.Split(new char[]
				{
					','
				});
				// This is the same start test GetMassData uses, so an immediate send passes at
				// once and a waiting one polls once a second.
				while (!CommonHelper.GetCompare(massEntry.TimeStart, DateTime.Now.ToString("HH:mm:ss"), 1))
				{
					Thread.Sleep(1000);
				}
				for (int i = 0; i < massUser.Length; i++)
				{
					List<object> list = new List<object>();
					// MassReType "0" looks receivers up in friendList and any other value in
					// groupList, matching on ShowName. A receiver with no match leaves wXUser null;
					// the exception ends the whole run, and the catch logs it.
					if (massEntry.MassReType == "0")
					{
						list = this.mulAccount.friendList;
					}
					else
					{
						list = this.mulAccount.groupList;
					}
					if (list.Count > 0)
					{
						WXUser wXUser = (WXUser)list.Find((object w) => (w as WXUser).ShowName == massUser[i]);
						WXMsg wXMsg = new WXMsg();
						wXMsg.From = this.mulAccount.LoginUser.UserName;
						wXMsg.Readed = false;
						wXMsg.Time = DateTime.Now;
						wXMsg.To = wXUser.UserName;
						// Only content without a comma is sent, as a type 1 text message. Content
						// with commas sends nothing, but the pause per receiver still happens.
						if (array.Length < 2)
						{
							wXMsg.Type = 1;
							wXMsg.Msg = array[0];
							wXUser.SendMsg(wXMsg, false);
						}
					}
					Thread.Sleep(int.Parse(massEntry.TimeSpan) * 1000);
				}
			}
			catch (Exception ex)
			{
				LogUtil.WriteLog("群发异常。" + ex.Message + ex.StackTrace);
			}
		}
		/// <summary>
		/// Endless consumer of queueMsg. Each message is stored in SQLite first. Then, while
		/// hosting is on and the message was not sent by this account, five features run in order:
		/// keyword replies with a universal fallback, join and exit greetings, auto-invite to
		/// groups, banned-word removal and friend-request acceptance. actionTaken records whether any of
		/// them acted, which sets the pause before the next message.
		/// </summary>
		private void DealMsg()
		{
			while (true)
			{
				WXMsg msg = new WXMsg();
				// A new Random is created on each pass and used only for the pause at the end.
				Random random = new Random();
				if (this.queueMsg.Count > 0)
				{
					lock (this.queueMsg)
					{
						msg = this.queueMsg.Dequeue();
					}
					try
					{
						// Storing needs _meself; an exception here is ignored and processing
						// continues.
						SqliteBll.InsertWxMsg(this._meself.NickName, msg);
					}
					catch (Exception)
					{
					}
				}
				else
				{
					Thread.Sleep(10);
					continue;
				}
				if (this.mulAccount.isTuoGuan && msg.From != this._meself.UserName)
				{
					bool actionTaken = false;
					try
					{
						try
						{
							if (this.mulAccount.resFriFlg || this.mulAccount.resGrouFlg)
							{
								KeyValue keyValue = new KeyValue();
								// Friend replies skip excluded senders, group senders and the
								// friend-request sender. Every rule in listResFriRule is tried and
								// each match sends its own reply, so one message can trigger
								// several replies. SendUniMsg sends the universal reply only when
								// no rule matches or none exist.
								if (this.mulAccount.resFriFlg && !this.mulAccount.listResFris.Contains(msg.From) && !msg.From.Contains(CefSharpUrl.g_PATH) && msg.From != CefSharpUrl.fmessage)
								{
									if (this.mulAccount.listResFriRule.Count > 0)
									{
										bool ruleMatched = false;
										foreach (string rule in this.mulAccount.listResFriRule)
										{
											keyValue = this.GetRespondTxt(msg.Msg, rule);
											WXUser replier = new WXUser();
											WXMsg wXMsg = new WXMsg();
											wXMsg.From = msg.To;
											wXMsg.Readed = false;
											wXMsg.Time = DateTime.Now;
											wXMsg.To = msg.From;
											if (!string.IsNullOrEmpty(keyValue.Value))
											{
												actionTaken = true;
												ruleMatched = true;
												// A reply containing ConstantUtil.PATH_AF is split
												// on '#'. With three or more parts, part 2 is sent
												// as a media id with type 3. With fewer, the whole
												// text is sent as a text message and then also
												// passed to SendMediaMsg as type 1.
												if (keyValue.Value.Contains(ConstantUtil.PATH_AF))
												{
													string[] replyParts = keyValue.Value.Split(new char[]
													{
														'#'
													});
													if (replyParts.Length >= 3)
													{
														wXMsg.Type = 3;
														wXMsg.Msg = replyParts[2];
													}
													else
													{
														wXMsg.Type = 1;
														wXMsg.Msg = keyValue.Value;
														replier.SendMsg(wXMsg, false);
													}
													WXService wXService = new WXService(wXMsg.From);
													wXService.SendMediaMsg(wXMsg.Msg, wXMsg.From, wXMsg.To, wXMsg.Type);
												}
												else
												{
													wXMsg.Type = 1;
													wXMsg.Msg = keyValue.Value;
													replier.SendMsg(wXMsg, false);
												}
											}
										}
										if (!ruleMatched)
										{
											this.SendUniMsg(msg);
										}
									}
									else
									{
										this.SendUniMsg(msg);
									}
								}
								// Group replies work the same way under their own switch, skipping
								// groups in listResGrous and sending no fallback.
								if (this.mulAccount.resGrouFlg && !this.mulAccount.listResGrous.Contains(msg.From) && msg.From.Contains(CefSharpUrl.g_PATH))
								{
									if (this.mulAccount.listResGrouRule.Count > 0)
									{
										foreach (string rule in this.mulAccount.listResGrouRule)
										{
											keyValue = this.GetRespondTxt(msg.Msg, rule);
											if (!string.IsNullOrEmpty(keyValue.Value))
											{
												actionTaken = true;
												WXUser replier = new WXUser();
												WXMsg wXMsg = new WXMsg();
												wXMsg.From = msg.To;
												wXMsg.Readed = false;
												wXMsg.Time = DateTime.Now;
												wXMsg.To = msg.From;
												if (keyValue.Value.Contains(ConstantUtil.PATH_AF))
												{
													string[] replyParts = keyValue.Value.Split(new char[]
													{
														'#'
													});
													if (replyParts.Length >= 3)
													{
														wXMsg.Type = 3;
														wXMsg.Msg = replyParts[2];
													}
													else
													{
														wXMsg.Type = 1;
														wXMsg.Msg = keyValue.Value;
														replier.SendMsg(wXMsg, false);
													}
													WXService wXService = new WXService(wXMsg.From);
													wXService.SendMediaMsg(wXMsg.Msg, wXMsg.From, wXMsg.To, wXMsg.Type);
												}
												else
												{
													wXMsg.Type = 1;
													wXMsg.Msg = keyValue.Value;
													replier.SendMsg(wXMsg, false);
												}
											}
										}
									}
								}
							}
						}
						catch (Exception ex)
						{
							// A failure anywhere in the reply stage is logged, and this message
							// then skips every later feature and the pause.
							LogUtil.WriteException(ex);
							continue;
						}
						// Greetings react only to group system messages (type 10000) whose text
						// contains the join or exit marker. The first started strategy whose
						// Groups text contains this group's NickName is used; if none qualifies,
						// First throws and the exception is logged.
						if (this.mulAccount.resGroFlg && (msg.Msg.Contains(ConstantUtil.JOIN) || msg.Msg.Contains(ConstantUtil.EXIT)) && msg.From.Contains(CefSharpUrl.g_PATH) && msg.Type == 10000)
						{
							try
							{
								if (this.mulAccount.dicStrate.Count > 0)
								{
									WXUser wXTemp = (WXUser)this.mulAccount.groupList.Find((object w) => (w as WXUser).UserName == msg.From);
									if (wXTemp != null)
									{
										StrateEntry strateEntry = this.mulAccount.dicStrate.Values.First((StrateEntry w) => w.Groups.Contains(wXTemp.NickName) && w.IsStart);
										if (!string.IsNullOrEmpty(strateEntry.StrateKey))
										{
											// For a join, the text before ConstantUtil.JOIN is the
											// inviter and the quoted name after it is the
											// newcomer. For A + JOIN + "\"B\" rest", joinParts[0] is A
											// and joinParts[1] becomes B. An inviter equal to
											// ConstantUtil.RES_ME is replaced by this account's
											// ShowName.
											string[] joinParts = msg.Msg.Split(new string[]
											{
												ConstantUtil.JOIN
											}, StringSplitOptions.None);
											if (joinParts.Length >= 2)
											{
												joinParts[1] = joinParts[1].TrimStart(new char[]
												{
													'"'
												});
												joinParts[1] = joinParts[1].Split(new char[]
												{
													'"'
												})[0];
												// Strategy placeholders are filled in this way:
												// PATH_AJ becomes the inviter and PATH_AD the
												// inviter prefixed with CefSharpUrl.gears. PATH_AK
												// becomes the newcomer and AM the newcomer prefixed
												// with gears. The result is sent to the group as
												// text.
												string greeting = strateEntry.StrateKey;
												if (greeting.Contains(ConstantUtil.PATH_AJ))
												{
													if (joinParts[0] == ConstantUtil.RES_ME)
													{
														joinParts[0] = this._meself.ShowName;
														greeting = greeting.Replace(ConstantUtil.PATH_AJ, joinParts[0]);
													}
													else
													{
														greeting = greeting.Replace(ConstantUtil.PATH_AJ, joinParts[0]);
													}
												}
												if (greeting.Contains(ConstantUtil.PATH_AD))
												{
													if (joinParts[0] == ConstantUtil.RES_ME)
													{
														joinParts[0] = this._meself.ShowName;
														greeting = greeting.Replace(ConstantUtil.PATH_AD, CefSharpUrl.gears + joinParts[0]);
													}
													else
													{
														greeting = greeting.Replace(ConstantUtil.PATH_AD, CefSharpUrl.gears + joinParts[0]);
													}
												}
												if (greeting.Contains(ConstantUtil.PATH_AK))
												{
													greeting = greeting.Replace(ConstantUtil.PATH_AK, joinParts[1]);
												}
												if (greeting.Contains(ConstantUtil.AM))
												{
													greeting = greeting.Replace(ConstantUtil.AM, CefSharpUrl.gears + joinParts[1]);
												}
												actionTaken = true;
												WXUser replier = new WXUser();
												WXMsg wXMsg = new WXMsg();
												wXMsg.To = msg.From;
												wXMsg.From = this._meself.UserName;
												wXMsg.Time = DateTime.Now;
												wXMsg.Readed = false;
												wXMsg.Type = 1;
												wXMsg.Msg = greeting;
												replier.SendMsg(wXMsg, false);
											}
											else
											{
												// Text without the join marker is treated as an
												// exit. The quoted text before ConstantUtil.EXIT is
												// the member who left, and the inviter placeholders
												// use this account's ShowName.
												string[] exitParts = msg.Msg.Split(new string[]
												{
													ConstantUtil.EXIT
												}, StringSplitOptions.None);
												if (exitParts.Length >= 2)
												{
													exitParts[0] = exitParts[0].TrimStart(new char[]
													{
														'"'
													});
													exitParts[0] = exitParts[0].TrimEnd(new char[]
													{
														'"'
													});
													string greeting = strateEntry.StrateKey;
													if (greeting.Contains(ConstantUtil.PATH_AJ))
													{
														greeting = greeting.Replace(ConstantUtil.PATH_AJ, this._meself.ShowName);
													}
													if (greeting.Contains(ConstantUtil.PATH_AD))
													{
														greeting = greeting.Replace(ConstantUtil.PATH_AD, CefSharpUrl.gears + this._meself.ShowName);
													}
													if (greeting.Contains(ConstantUtil.PATH_AK))
													{
														greeting = greeting.Replace(ConstantUtil.PATH_AK, exitParts[0]);
													}
													if (greeting.Contains(ConstantUtil.AM))
													{
														greeting = greeting.Replace(ConstantUtil.AM, CefSharpUrl.gears + exitParts[0]);
													}
													actionTaken = true;
													WXUser replier = new WXUser();
													WXMsg wXMsg = new WXMsg();
													wXMsg.To = msg.From;
													wXMsg.From = this._meself.UserName;
													wXMsg.Time = DateTime.Now;
													wXMsg.Readed = false;
													wXMsg.Type = 1;
													wXMsg.Msg = greeting;
													replier.SendMsg(wXMsg, false);
												}
											}
										}
									}
								}
							}
							catch (Exception ex)
							{
								LogUtil.WriteException(ex);
							}
						}
						// Auto-invite applies to private messages only, and the sender must be a
						// key of dicNameUser or the lookup throws and is logged. In each started
						// strategy, StrateKey is a '|' list of keywords: MatchType 1 (精确 on the
						// rule page) needs the whole message to equal one, 0 containing one.
						if (this.mulAccount.autoInGFlg && !msg.From.Contains(CefSharpUrl.g_PATH))
						{
							try
							{
								if (this.mulAccount.dicAtuoStrate.Count > 0)
								{
									string showName = this.mulAccount.dicNameUser[msg.From];
									foreach (string strateId in this.mulAccount.dicAtuoStrate.Keys)
									{
										if (this.mulAccount.dicAtuoStrate[strateId].IsStart)
										{
											StrateEntry strateEntry = this.mulAccount.dicAtuoStrate[strateId];
											if (!string.IsNullOrEmpty(strateEntry.StrateKey))
											{
												List<string> entries = new List<string>();
												entries.AddRange(strateEntry.StrateKey.Split(new char[]
												{
													'|'
												}));
												if (strateEntry.MatchType == 1)
												{
													entries = entries.FindAll((string s) => s == msg.Msg);
													if (entries.Count > 0)
													{
														entries.Clear();
														entries.AddRange(strateEntry.Groups.Split(new char[]
														{
															'|'
														}));
														foreach (string groupName in entries)
														{
															actionTaken = true;
															// On a match the sender is invited to each
															// '|'-separated group name in Groups, one second
															// apart. A name missing from dicGroupUserName
															// throws, and the catch stops the remaining invites.
															this.AutoInGroup(this._meself.UserName, msg.From, this.mulAccount.dicGroupUserName[groupName]);
															Thread.Sleep(1000);
														}
													}
												}
												else
												{
													entries = entries.FindAll((string s) => msg.Msg.Contains(s));
													if (entries.Count > 0)
													{
														entries.Clear();
														entries.AddRange(strateEntry.Groups.Split(new char[]
														{
															'|'
														}));
														foreach (string groupName in entries)
														{
															actionTaken = true;
															this.AutoInGroup(this._meself.UserName, msg.From, this.mulAccount.dicGroupUserName[groupName]);
															Thread.Sleep(1000);
														}
													}
												}
											}
										}
									}
								}
							}
							catch (Exception ex)
							{
								LogUtil.WriteException(ex);
							}
						}
						// Banned-word removal applies to messages from known groups, using every
						// started rule whose Groups text contains the group's NickName and that
						// has a DelSensiKey. A message containing any '|'-separated word is split
						// on ConstantUtil.JOIN, and the part before it is removed from the group
						// unless it is in whiteList. All errors here are ignored.
						if (this.mulAccount.delFlg && msg.From.Contains(CefSharpUrl.g_PATH))
						{
							try
							{
								WXUser sourceGroup = (WXUser)this.mulAccount.groupList.Find((object w) => (w as WXUser).UserName == msg.From);
								if (sourceGroup != null)
								{
									foreach (string delId in this.mulAccount.dicDel.Keys)
									{
										if (this.mulAccount.dicDel[delId].Groups.Contains(sourceGroup.NickName) && this.mulAccount.dicDel[delId].Start)
										{
											List<string> bannedWords = new List<string>();
											if (this.mulAccount.dicDel[delId].DelSensiKey != null)
											{
												bannedWords.AddRange(this.mulAccount.dicDel[delId].DelSensiKey.Split(new char[]
												{
													'|'
												}));
												if (bannedWords.FindAll((string s) => msg.Msg.Contains(s)).Count > 0)
												{
													string[] msgParts = msg.Msg.Split(new string[]
													{
														ConstantUtil.JOIN
													}, StringSplitOptions.None);
													if (msgParts.Length >= 2 && !this.mulAccount.whiteList.Contains(msgParts[0]))
													{
														actionTaken = true;
														CommonHelper.DeleteFriendFromGroup(this._meself.UserName, msgParts[0], msg.From);
													}
												}
											}
										}
									}
								}
							}
							catch (Exception)
							{
							}
						}
						// A friend request is accepted only when isAPFlg is on and AddApFriend
						// returns "0". The applier then joins friendList and is recorded once per
						// NickName in SQLite and listApply. The applier may also receive
						// ResContent, and may be invited to the InGroupName group when that name
						// is a key of dicGroupUserName.
						if (this.mulAccount.resNewFriFlg && msg.Type == 37 && msg.From == CefSharpUrl.fmessage)
						{
							try
							{
								JObject jObject = JsonConvert.DeserializeObject(msg.RecommendInfo) as JObject;
								WXUser useAp = new WXUser();
								useAp.UserName = jObject["UserName"].ToString();
								useAp.RemarkName = "";
								useAp.NickName = jObject["NickName"].ToString();
								useAp.City = jObject["City"].ToString();
								useAp.Province = jObject["Province"].ToString();
								useAp.Sex = jObject["Sex"].ToString();
								useAp.Signature = jObject["Signature"].ToString();
								useAp.WxUserName = this._meself.UserName;
								useAp.VerifyFlag = int.Parse(jObject["VerifyFlag"].ToString());
								useAp.Ticket = jObject["Ticket"].ToString();
								if (this.mulAccount.isAPFlg)
								{
									string acceptResult = this.AcceptUserAp(useAp);
									if (acceptResult == "0")
									{
										this.mulAccount.friendList.Add(useAp);
										if (this.mulAccount.listApply.FindAll((ApplyEntry w) => w.Applier == useAp.NickName).Count <= 0)
										{
											ApplyEntry applyEntry = new ApplyEntry();
											applyEntry.User = this.mulAccount.LoginUser.NickName;
											applyEntry.Applier = useAp.NickName;
											applyEntry.ApplierUserName = useAp.UserName;
											DateTime now = DateTime.Now;
											// AgreeTime is stored as "yyyy-MM-dd HH:mm", which
											// FrmFM's date filters match, and TimeStamp as the
											// ConvertDateTimeToInt value of the same moment.
											applyEntry.AgreeTime = now.ToString("yyyy-MM-dd HH:mm");
											applyEntry.Provence = useAp.Province;
											applyEntry.City = useAp.City;
											applyEntry.Sex = useAp.Sex;
											applyEntry.TimeStamp = CommonHelper.ConvertDateTimeToInt(now).ToString();
											SqliteBll.InsertApply(applyEntry);
											this.mulAccount.listApply.Add(applyEntry);
										}
										if (this.mulAccount.isResFlg && !string.IsNullOrEmpty(this.mulAccount.ResContent))
										{
											actionTaken = true;
											this.SendResContent(useAp);
										}
										if (this.mulAccount.isInGroupFlg && !string.IsNullOrEmpty(this.mulAccount.InGroupName) && Enumerable.Contains<string>(this.mulAccount.dicGroupUserName.Keys, this.mulAccount.InGroupName))
										{
											actionTaken = true;
											this.AutoInGroup(this._meself.UserName, useAp.UserName, this.mulAccount.dicGroupUserName[this.mulAccount.InGroupName]);
										}
									}
								}
							}
							catch (Exception ex)
							{
								LogUtil.WriteException(ex);
							}
						}
					}
					catch (Exception ex)
					{
						LogUtil.WriteLog("处理信息出现异常：" + ex.Message + ex.StackTrace);
					}
					// Without any action the pause is 10 ms. After an action, timeSpanType "0"
					// picks a random whole number of seconds below timeSpan and replaces 0 with 2,
					// so timeSpan 5 gives 1 to 4 s. timeSpanType OPEN uses timeSpan seconds
					// exactly. In both cases a timeSpan of 0 gives 1 s, and any other type keeps
					// the default of 2 s.
					int pauseSeconds = 2;
					if (actionTaken)
					{
						if (CommonSysPara.timeSpanType == "0")
						{
							if (CommonSysPara.timeSpan != 0)
							{
								pauseSeconds = random.Next(CommonSysPara.timeSpan);
							}
							else
							{
								pauseSeconds = 1;
							}
							if (pauseSeconds == 0)
							{
								pauseSeconds = 2;
							}
						}
						else
						{
							if (CommonSysPara.timeSpanType == ConstantUtil.OPEN)
							{
								if (CommonSysPara.timeSpan != 0)
								{
									pauseSeconds = CommonSysPara.timeSpan;
								}
								else
								{
									pauseSeconds = 1;
								}
							}
						}
						Thread.Sleep(pauseSeconds * 1000);
					}
					else
					{
						Thread.Sleep(10);
					}
				}
			}
		}
		/// <summary>
		/// Universal fallback reply, sent only when respondUinFlg is on and respondUin is not
		/// empty. uniType "0" answers every time. uniType OPEN counts messages per sender in dicUni
		/// and answers while the count is at most uniCount, so with uniCount 2 the third message
		/// gets no reply. Any other uniType sends nothing, and the counter is never reset here.
		/// </summary>
		private void SendUniMsg(WXMsg msg)
		{
			if (this.mulAccount.respondUinFlg && !string.IsNullOrEmpty(this.mulAccount.respondUin))
			{
				if (this.mulAccount.uniType == "0")
				{
					WXUser wXUser = new WXUser();
					WXMsg wXMsg = new WXMsg();
					wXMsg.From = msg.To;
					wXMsg.Readed = false;
					wXMsg.Time = DateTime.Now;
					wXMsg.To = msg.From;
					wXMsg.Type = 1;
					wXMsg.Msg = this.mulAccount.respondUin;
					wXUser.SendMsg(wXMsg, false);
					return;
				}
				if (this.mulAccount.uniType == ConstantUtil.OPEN)
				{
					if (!this.mulAccount.dicUni.ContainsKey(msg.From))
					{
						this.mulAccount.dicUni.Add(msg.From, 1);
					}
					else
					{
						this.mulAccount.dicUni[msg.From]++;
					}
					if (this.mulAccount.dicUni[msg.From] <= this.mulAccount.uniCount)
					{
						WXUser wXUser = new WXUser();
						WXMsg wXMsg = new WXMsg();
						wXMsg.From = msg.To;
						wXMsg.Readed = false;
						wXMsg.Time = DateTime.Now;
						wXMsg.To = msg.From;
						wXMsg.Type = 1;
						wXMsg.Msg = this.mulAccount.respondUin;
						wXUser.SendMsg(wXMsg, false);
					}
				}
			}
		}
		/// <summary>
		/// Welcome text for a newly accepted friend, sent through the applier's own WXUser record.
		/// </summary>
		private void SendResContent(WXUser useAp)
		{
			WXMsg wXMsg = new WXMsg();
			wXMsg.From = this._meself.UserName;
			wXMsg.Readed = false;
			wXMsg.Time = DateTime.Now;
			wXMsg.To = useAp.UserName;
			wXMsg.Type = 1;
			wXMsg.Msg = this.mulAccount.ResContent;
			useAp.SendMsg(wXMsg, false);
		}
		/// <summary>
		/// Returns CommonHelper.AddApFriend's result for the stored request ticket; callers treat
		/// "0" as accepted.
		/// </summary>
		private string AcceptUserAp(WXUser useAp)
		{
			return CommonHelper.AddApFriend(this._meself.UserName, useAp.UserName, useAp.Ticket);
		}
		/// <summary>
		/// Invites contact p2 into group p3 for account p1. If p3 is a key of that account's
		/// dicGroupCount and that group has at least 40 members, AddFriendInGroup is tried
		/// first. On "0", the count, member list and name list for p3 are updated from the contact
		/// found in CommonSysPara.allContacts; any other result falls back to
		/// UpdateChatRoomByAddUser. Every other case calls UpdateChatRoomByAddUser directly, and
		/// any exception is swallowed after a 100 ms pause.
		/// </summary>
		private void AutoInGroup(string p1, string p2, string p3)
		{
			try
			{
				if (CommonSysPara.dicMulAccount[p1].dicGroupCount.ContainsKey(p3))
				{
					if (CommonSysPara.dicMulAccount[p1].dicGroupCount[p3] >= 40)
					{
						string text = CommonHelper.AddFriendInGroup(this._meself.UserName, p2, p3);
						if (text == "0")
						{
							WXUser wXUser = (WXUser)CommonSysPara.allContacts.Find((object s) => (s as WXUser).UserName == p2);
							if (wXUser != null)
							{
								this.mulAccount.dicGroupCount[p3]++;
								if (!this.mulAccount.dicWxGroupDetial[p3].Contains(wXUser))
								{
									this.mulAccount.dicWxGroupDetial[p3].Add(wXUser);
								}
								if (!this.mulAccount.dicWxGroupUserName[p3].Contains(wXUser.ShowName))
								{
									this.mulAccount.dicWxGroupUserName[p3].Add(wXUser.ShowName);
								}
							}
						}
						else
						{
							CommonHelper.UpdateChatRoomByAddUser(this._meself.UserName, p2, p3);
						}
					}
					else
					{
						CommonHelper.UpdateChatRoomByAddUser(p1, p2, p3);
					}
				}
				else
				{
					CommonHelper.UpdateChatRoomByAddUser(this._meself.UserName, p2, p3);
				}
			}
			catch (Exception)
			{
				Thread.Sleep(100);
			}
		}
		/// <summary>
		/// Looks up one rule by numeric id: column 2 holds '|'-separated keywords, column 3 the
		/// reply and column 4 the match type. Type "0" needs an exact match, using the text after
		/// ConstantUtil.JOIN when present; any other type matches when the message contains a
		/// keyword. With keywords "hi|hello", "say hello" matches only the contains type, and Value
		/// is left unset when nothing matches.
		/// </summary>
		private KeyValue GetRespondTxt(string contentp, int ruleId)
		{
			DataTable ruleRespByID = SqliteBll.GetRuleRespByID(ruleId);
			KeyValue result;
			if (ruleRespByID.Rows.Count > 0)
			{
				result = new KeyValue
				{
					Key = ruleRespByID.Rows[0][2].ToString()
				};
				List<string> list = new List<string>();
				list.AddRange(result.Key.Split(new char[]
				{
					'|'
				}));
				if (ruleRespByID.Rows[0][4].ToString() == "0")
				{
					string[] array = contentp.Split(new string[]
					{
						ConstantUtil.JOIN
					}, StringSplitOptions.None);
					if (array.Length >= 2)
					{
						contentp = array[1];
					}
					if (list.FindAll((string w) => w == contentp).Count > 0)
					{
						result.Value = ruleRespByID.Rows[0][3].ToString();
					}
				}
				else
				{
					if (list.FindAll((string w) => contentp.Contains(w)).Count > 0)
					{
						result.Value = ruleRespByID.Rows[0][3].ToString();
					}
				}
			}
			else
			{
				result = new KeyValue();
			}
			return result;
		}
		/// <summary>
		/// String-id variant used by DealMsg. It checks each row returned for the id in order and
		/// stops at the first match, leaving Key as the keywords of the last row examined. Trimming
		/// contentp after JOIN carries over to later rows.
		/// </summary>
		private KeyValue GetRespondTxt(string contentp, string ruleId)
		{
			DataTable ruleRespByID = SqliteBll.GetRuleRespByID(ruleId);
			KeyValue result = new KeyValue();
			if (ruleRespByID.Rows.Count > 0)
			{
				for (int i = 0; i < ruleRespByID.Rows.Count; i++)
				{
					result.Key = ruleRespByID.Rows[i][2].ToString();
					List<string> list = new List<string>();
					list.AddRange(result.Key.Split(new char[]
					{
						'|'
					}));
					if (ruleRespByID.Rows[i][4].ToString() == "0")
					{
						string[] array = contentp.Split(new string[]
						{
							ConstantUtil.JOIN
						}, StringSplitOptions.None);
						if (array.Length >= 2)
						{
							contentp = array[1];
						}
						if (list.FindAll((string w) => w == contentp).Count > 0)
						{
							result.Value = ruleRespByID.Rows[i][3].ToString();
							break;
						}
					}
					else if (list.FindAll((string w) => contentp.Contains(w)).Count > 0)
					{
						result.Value = ruleRespByID.Rows[i][3].ToString();
						break;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Appends the text and a blank line to Wchat.txt in the current working directory,
		/// creating the file when it does not exist.
		/// </summary>
		private void WriteTxtToFile(string p)
		{
			string path = "Wchat.txt";
			using (StreamWriter streamWriter = (!File.Exists(path)) ? File.CreateText(path) : File.AppendText(path))
			{
				streamWriter.WriteLine(p);
				streamWriter.WriteLine("");
			}
		}
		/// <summary>
		/// Two-value variant: each text is written followed by a blank line.
		/// </summary>
		private void WriteTxtToFile(string p1, string p2)
		{
			string path = "Wchat.txt";
			using (StreamWriter streamWriter = (!File.Exists(path)) ? File.CreateText(path) : File.AppendText(path))
			{
				streamWriter.WriteLine(p1);
				streamWriter.WriteLine("");
				streamWriter.WriteLine(p2);
				streamWriter.WriteLine("");
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout: a borderless 850×668 form whose only content is the browser that AddTab
		/// docks into it.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmTemp));
			base.SuspendLayout();
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(850, 668);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FrmTemp";
			this.Text = "FrmTemp";
			base.ResumeLayout(false);
		}
	}
}
