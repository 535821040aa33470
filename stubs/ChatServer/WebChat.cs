/*
 * Stand-in for the web chat service: a small working replacement of the endpoints under
 * /cgi-bin/mmwebwx-bin/ that the program and its page call. People, friendships and groups come
 * from the data file; every reply is computed from that state. What one account sends is queued
 * for the recipients (every other member for a group) and handed out by webwxsync.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace ChatServer
{
    public class Person
    {
        public string Uin, Ticket, UserName, NickName, Province, City, Alias, Signature;
        public int Sex, VerifyFlag;
        /// <summary>
        /// Friend's uin to the remark this person gave them.
        /// </summary>
        public Dictionary<string, string> Friends = new Dictionary<string, string>();
        public List<JObject> Queue = new List<JObject>();
        /// <summary>
        /// Messages received so far: the value of the sync key.
        /// </summary>
        public int Received;
    }

    public class Group
    {
        public string UserName, Topic, OwnerUin;
        public List<string> Members = new List<string>();
    }

    public class Session
    {
        public Person Person;
        public string Sid, Skey, PassTicket, DataTicket;
    }

    public class WebChat
    {
        private const string Prefix = "/cgi-bin/mmwebwx-bin/";
        private readonly object locker = new object();
        private readonly Dictionary<string, Person> people = new Dictionary<string, Person>();
        private readonly List<Group> groups = new List<Group>();
        private readonly List<Session> sessions = new List<Session>();
        private readonly Dictionary<string, byte[]> media = new Dictionary<string, byte[]>();
        /// <summary>
        /// Friend requests waiting for an answer: ticket to (applier uin, target uin, text).
        /// </summary>
        private readonly Dictionary<string, string[]> requests = new Dictionary<string, string[]>();
        private readonly Random random = new Random();
        private long lastId = 1000000;

        public WebChat(string dataJson)
        {
            JObject data = JObject.Parse(dataJson);
            foreach (JObject u in data["users"])
            {
                Person p = new Person
                {
                    Uin = (string)u["uin"],
                    Ticket = (string)u["ticket"],
                    NickName = (string)u["nickName"] ?? string.Empty,
                    Province = (string)u["province"] ?? string.Empty,
                    City = (string)u["city"] ?? string.Empty,
                    Alias = (string)u["alias"] ?? string.Empty,
                    Signature = (string)u["signature"] ?? string.Empty,
                    Sex = (int?)u["sex"] ?? 0,
                    VerifyFlag = (int?)u["verifyFlag"] ?? 0
                };
                p.UserName = "@" + Hash("user" + p.Uin);
                this.people.Add(p.Uin, p);
            }
            // Friendship goes both ways; each side keeps the remark it gave.
            foreach (JObject u in data["users"])
            {
                foreach (JObject f in u["friends"] ?? new JArray())
                {
                    string a = (string)u["uin"], b = (string)f["uin"];
                    this.people[a].Friends[b] = (string)f["remark"] ?? string.Empty;
                    if (!this.people[b].Friends.ContainsKey(a))
                    {
                        this.people[b].Friends[a] = string.Empty;
                    }
                }
            }
            foreach (JObject g in data["groups"] ?? new JArray())
            {
                Group group = new Group { Topic = (string)g["name"], OwnerUin = (string)g["owner"] };
                group.Members.AddRange(g["members"].Select(m => (string)m));
                group.UserName = "@@" + Hash("group" + this.groups.Count + group.Topic);
                this.groups.Add(group);
            }
        }

        public HttpResponse Handle(HttpRequest request)
        {
            if (!request.Path.StartsWith(Prefix, StringComparison.Ordinal))
            {
                return HttpResponse.NotFound();
            }
            string name = request.Path.Substring(Prefix.Length);
            lock (this.locker)
            {
                if (name == "webwxnewloginpage")
                {
                    return this.Login(request);
                }
                if (name == "webwxgeticon" || name == "webwxgetheadimg")
                {
                    return Picture(request.Query["username"] ?? string.Empty, ImageFormat.Png, "image/png");
                }
                JObject body = null;
                if (request.Body.Length > 0 && request.BodyText.TrimStart().StartsWith("{", StringComparison.Ordinal))
                {
                    body = JObject.Parse(request.BodyText);
                }
                Dictionary<string, byte[]> form = request.FormParts();
                if (name == "webwxuploadmedia" && form.ContainsKey("uploadmediarequest"))
                {
                    body = JObject.Parse(Encoding.UTF8.GetString(form["uploadmediarequest"]));
                }
                Session session = this.FindSession(request, body, form);
                if (name == "synccheck")
                {
                    string answer = session == null ? "retcode:\"1101\",selector:\"0\"" : "retcode:\"0\",selector:\"" + (session.Person.Queue.Count > 0 ? "2" : "0") + "\"";
                    return HttpResponse.Text("window.synccheck={" + answer + "}", "text/javascript");
                }
                if (session == null)
                {
                    return Reply(1101, "session unknown", null);
                }
                Person me = session.Person;
                switch (name)
                {
                    case "webwxinit":
                        return this.Init(session);
                    case "webwxgetcontact":
                        JArray list = new JArray(me.Friends.Keys.Select(f => this.ContactJson(me, this.people[f])));
                        foreach (Group g in this.groups.Where(g => g.Members.Contains(me.Uin)))
                        {
                            list.Add(this.GroupJson(me, g, false));
                        }
                        return Reply(0, string.Empty, new JObject { { "MemberCount", list.Count }, { "MemberList", list }, { "Seq", 0 } });
                    case "webwxbatchgetcontact":
                        return this.BatchGetContact(me, body);
                    case "webwxsync":
                        JArray messages = new JArray(me.Queue);
                        me.Queue.Clear();
                        return Reply(0, string.Empty, new JObject
                        {
                            { "AddMsgCount", messages.Count }, { "AddMsgList", messages },
                            { "ModContactCount", 0 }, { "ModContactList", new JArray() },
                            { "SyncKey", SyncKey(me) }, { "SyncCheckKey", SyncKey(me) }
                        });
                    case "webwxsendmsg":
                    case "webwxsendmsgimg":
                    case "webwxsendvideomsg":
                    case "webwxsendappmsg":
                        return this.Send(me, body);
                    case "webwxuploadmedia":
                        return this.Upload(me, form);
                    case "webwxcreatechatroom":
                        return this.CreateChatRoom(me, body);
                    case "webwxupdatechatroom":
                        return this.UpdateChatRoom(me, request.Query["fun"], body);
                    case "webwxverifyuser":
                        return this.VerifyUser(me, body);
                    case "webwxoplog":
                        Person friend = this.ByUserName((string)body["UserName"]);
                        if ((int?)body["CmdId"] != 2 || friend == null || !me.Friends.ContainsKey(friend.Uin))
                        {
                            return Reply(1, "contact unknown", null);
                        }
                        me.Friends[friend.Uin] = (string)body["RemarkName"] ?? string.Empty;
                        return Reply(0, string.Empty, null);
                    case "webwxgetmsgimg":
                        string jpeg = Convert.ToBase64String(Picture(me.UserName, ImageFormat.Jpeg, "image/jpeg").Body);
                        return HttpResponse.Text("data:image/jpeg;base64," + me.UserName + "," + jpeg, "text/plain");
                    case "webwxlogout":
                        this.sessions.Remove(session);
                        return Reply(0, string.Empty, null);
                }
            }
            return HttpResponse.NotFound();
        }

        /// <summary>
        /// The redirect after a scan: the ticket picks the account and opens a new session.
        /// </summary>
        private HttpResponse Login(HttpRequest request)
        {
            string ticket = request.Query["ticket"];
            Person me = this.people.Values.FirstOrDefault(p => !string.IsNullOrEmpty(p.Ticket) && p.Ticket == ticket);
            if (me == null)
            {
                return HttpResponse.Text("<error><ret>1</ret><message>ticket unknown</message></error>", "text/plain");
            }
            this.sessions.RemoveAll(s => s.Person == me);
            Session session = new Session
            {
                Person = me,
                Sid = this.Token(16),
                Skey = "@crypt_" + this.Token(8) + "_" + this.Token(32),
                PassTicket = this.Token(48),
                DataTicket = this.Token(40)
            };
            this.sessions.Add(session);
            HttpResponse response = HttpResponse.Text("<error><ret>0</ret><message></message><skey>" + session.Skey + "</skey><wxsid>" + session.Sid
                + "</wxsid><wxuin>" + me.Uin + "</wxuin><pass_ticket>" + session.PassTicket + "</pass_ticket><isgrayscale>1</isgrayscale></error>", "text/plain");
            string[][] cookies = { new[] { "wxuin", me.Uin }, new[] { "wxsid", session.Sid }, new[] { "webwx_data_ticket", session.DataTicket }, new[] { "mm_lang", "zh_CN" } };
            foreach (string[] cookie in cookies)
            {
                response.SetCookies.Add(cookie[0] + "=" + cookie[1] + "; Domain=" + request.Host + "; Path=/");
            }
            return response;
        }

        private HttpResponse Init(Session session)
        {
            Person me = session.Person;
            JObject user = this.ContactJson(me, me);
            user["Uin"] = long.Parse(me.Uin);
            JArray contacts = new JArray(this.groups.Where(g => g.Members.Contains(me.Uin)).Select(g => this.GroupJson(me, g, false)));
            foreach (string f in me.Friends.Keys.Where(f => this.people[f].Ticket != null))
            {
                contacts.Add(this.ContactJson(me, this.people[f]));
            }
            return Reply(0, string.Empty, new JObject
            {
                { "Count", contacts.Count }, { "ContactList", contacts }, { "User", user }, { "SyncKey", SyncKey(me) },
                { "SKey", session.Skey }, { "ChatSet", string.Join(",", contacts.Select(c => (string)c["UserName"])) }
            });
        }

        private HttpResponse BatchGetContact(Person me, JObject body)
        {
            JArray list = new JArray();
            foreach (JToken item in body["List"])
            {
                string userName = (string)item["UserName"];
                Group group = this.groups.FirstOrDefault(g => g.UserName == userName && g.Members.Contains(me.Uin));
                Person person = this.ByUserName(userName);
                if (group != null)
                {
                    list.Add(this.GroupJson(me, group, true));
                }
                else if (person != null)
                {
                    list.Add(this.ContactJson(me, person));
                }
            }
            return Reply(0, string.Empty, new JObject { { "Count", list.Count }, { "ContactList", list } });
        }

        /// <summary>
        /// Text (1), picture (3), video (43) and file (6) messages to a friend or a group.
        /// </summary>
        private HttpResponse Send(Person me, JObject body)
        {
            JObject msg = (JObject)body["Msg"];
            int type = (int)msg["Type"];
            string to = (string)msg["ToUserName"], content = (string)msg["Content"] ?? string.Empty, mediaId = (string)msg["MediaId"] ?? string.Empty;
            if ((string)msg["FromUserName"] != me.UserName)
            {
                return Reply(1, "sender is not this account", null);
            }
            if ((type == 3 || type == 43) && !this.media.ContainsKey(mediaId))
            {
                return Reply(1, "media unknown", null);
            }
            Group group = this.groups.FirstOrDefault(g => g.UserName == to && g.Members.Contains(me.Uin));
            Person friend = this.ByUserName(to);
            if (group == null && (friend == null || !me.Friends.ContainsKey(friend.Uin)))
            {
                return Reply(1, "receiver unknown", null);
            }
            long id = 0;
            if (group != null)
            {
                foreach (string uin in group.Members.Where(m => m != me.Uin))
                {
                    id = this.Deliver(this.people[uin], group.UserName, type, me.UserName + ":<br/>" + content, mediaId, null);
                }
            }
            else
            {
                id = this.Deliver(friend, me.UserName, type, content, mediaId, null);
            }
            return Reply(0, string.Empty, new JObject { { "MsgID", id.ToString() }, { "LocalID", (string)msg["LocalID"] } });
        }

        private HttpResponse Upload(Person me, Dictionary<string, byte[]> form)
        {
            if (!form.ContainsKey("filename"))
            {
                return Reply(1, "no file", null);
            }
            byte[] bytes = form["filename"];
            string mediaId = "@crypt_" + this.Token(8) + "_" + this.Token(48);
            this.media[mediaId] = bytes;
            int width = 0, height = 0;
            try
            {
                using (Image image = Image.FromStream(new MemoryStream(bytes)))
                {
                    width = image.Width;
                    height = image.Height;
                }
            }
            catch (Exception)
            {
            }
            return Reply(0, string.Empty, new JObject
            {
                { "MediaId", mediaId }, { "StartPos", bytes.Length }, { "CDNThumbImgHeight", height }, { "CDNThumbImgWidth", width }
            });
        }

        private HttpResponse CreateChatRoom(Person me, JObject body)
        {
            List<Person> members = body["MemberList"].Select(m => this.ByUserName((string)m["UserName"])).ToList();
            if (members.Count == 0 || members.Any(m => m == null || !me.Friends.ContainsKey(m.Uin)))
            {
                return Reply(1, "member unknown", null);
            }
            Group group = new Group { Topic = (string)body["Topic"] ?? string.Empty, OwnerUin = me.Uin };
            group.UserName = "@@" + Hash("group" + this.groups.Count + group.Topic + this.Token(8));
            group.Members.Add(me.Uin);
            group.Members.AddRange(members.Select(m => m.Uin).Distinct());
            this.groups.Add(group);
            foreach (Person member in members)
            {
                this.TellJoin(group, me, member);
            }
            JArray list = new JArray(group.Members.Select(uin => new JObject
            {
                { "UserName", this.people[uin].UserName }, { "NickName", this.people[uin].NickName }, { "DisplayName", string.Empty }, { "MemberStatus", 0 }
            }));
            return Reply(0, "Everything is OK", new JObject
            {
                { "Topic", group.Topic }, { "PYInitial", string.Empty }, { "QuanPin", string.Empty }, { "MemberCount", list.Count },
                { "MemberList", list }, { "ChatRoomName", group.UserName }, { "BlackList", string.Empty }
            });
        }

        /// <summary>
        /// fun=addmember and fun=invitemember add friends of the caller to a group the caller is in;
        /// fun=delmember lets the owner remove members. The members are told by system messages.
        /// </summary>
        private HttpResponse UpdateChatRoom(Person me, string fun, JObject body)
        {
            Group group = this.groups.FirstOrDefault(g => g.UserName == (string)body["ChatRoomName"] && g.Members.Contains(me.Uin));
            string field = fun == "addmember" ? "AddMemberList" : fun == "invitemember" ? "InviteMemberList" : fun == "delmember" ? "DelMemberList" : null;
            if (group == null || field == null)
            {
                return Reply(1, "group unknown", null);
            }
            List<Person> members = ((string)body[field] ?? string.Empty).Split(',').Select(this.ByUserName).ToList();
            if (fun == "delmember")
            {
                if (group.OwnerUin != me.Uin)
                {
                    return Reply(1, "only the owner removes members", null);
                }
                if (members.Any(m => m == null || !group.Members.Contains(m.Uin)))
                {
                    return Reply(1, "member unknown", null);
                }
                foreach (Person member in members)
                {
                    group.Members.Remove(member.Uin);
                    foreach (string uin in group.Members)
                    {
                        this.Deliver(this.people[uin], group.UserName, 10000, "\"" + member.NickName + "\"退出了群聊", string.Empty, null);
                    }
                }
                return Reply(0, string.Empty, new JObject { { "MemberCount", group.Members.Count } });
            }
            if (members.Any(m => m == null || !me.Friends.ContainsKey(m.Uin)))
            {
                return Reply(1, "member unknown", null);
            }
            foreach (Person member in members.Where(m => !group.Members.Contains(m.Uin)))
            {
                group.Members.Add(member.Uin);
                this.TellJoin(group, me, member);
            }
            return Reply(0, string.Empty, new JObject { { "MemberCount", group.Members.Count } });
        }

        /// <summary>
        /// Opcode 2 sends a friend request (a type 37 message from fmessage); opcode 3 accepts one
        /// by its ticket, making both sides friends.
        /// </summary>
        private HttpResponse VerifyUser(Person me, JObject body)
        {
            JToken item = body["VerifyUserList"][0];
            Person other = this.ByUserName((string)item["Value"]);
            int opcode = (int)body["Opcode"];
            if (other == null)
            {
                return Reply(1, "user unknown", null);
            }
            if (opcode == 2)
            {
                string ticket = this.Token(32);
                string text = (string)body["VerifyContent"] ?? string.Empty;
                this.requests[ticket] = new[] { me.Uin, other.Uin, text };
                JObject info = new JObject
                {
                    { "UserName", me.UserName }, { "NickName", me.NickName }, { "Ticket", ticket }, { "Sex", me.Sex }, { "Province", me.Province },
                    { "City", me.City }, { "Signature", me.Signature }, { "VerifyFlag", me.VerifyFlag }, { "Content", text }, { "Alias", me.Alias }
                };
                this.Deliver(other, "fmessage", 37, text.Length > 0 ? text : me.NickName + "请求添加你为朋友", string.Empty, info);
                return Reply(0, string.Empty, null);
            }
            string[] request;
            string given = (string)item["VerifyUserTicket"] ?? string.Empty;
            if (opcode != 3 || !this.requests.TryGetValue(given, out request) || request[0] != other.Uin || request[1] != me.Uin)
            {
                return Reply(1, "no such request", null);
            }
            this.requests.Remove(given);
            me.Friends[other.Uin] = string.Empty;
            other.Friends[me.Uin] = string.Empty;
            this.Deliver(other, me.UserName, 10000, "你已添加了" + me.NickName + "，现在可以开始聊天了。", string.Empty, null);
            return Reply(0, string.Empty, null);
        }

        /// <summary>
        /// Tells every member that newcomer joined, invited by inviter ("你" for the inviter).
        /// </summary>
        private void TellJoin(Group group, Person inviter, Person newcomer)
        {
            foreach (string uin in group.Members)
            {
                string by = uin == inviter.Uin ? "你" : inviter.NickName;
                this.Deliver(this.people[uin], group.UserName, 10000, by + ":<br/>\"" + newcomer.NickName + "\"加入了群聊", string.Empty, null);
            }
        }

        private long Deliver(Person to, string from, int type, string content, string mediaId, JObject recommend)
        {
            long id = ++this.lastId;
            to.Received++;
            to.Queue.Add(new JObject
            {
                { "MsgId", id.ToString() }, { "FromUserName", from }, { "ToUserName", to.UserName }, { "MsgType", type },
                { "Content", content }, { "MediaId", mediaId }, { "Status", 3 }, { "CreateTime", DateTimeOffset.UtcNow.ToUnixTimeSeconds() },
                { "RecommendInfo", recommend ?? new JObject
                    {
                        { "UserName", string.Empty }, { "NickName", string.Empty }, { "Ticket", string.Empty }, { "Sex", 0 }, { "Province", string.Empty },
                        { "City", string.Empty }, { "Signature", string.Empty }, { "VerifyFlag", 0 }, { "Content", string.Empty }
                    }
                }
            });
            return id;
        }

        private JObject ContactJson(Person viewer, Person p)
        {
            string remark;
            viewer.Friends.TryGetValue(p.Uin, out remark);
            return new JObject
            {
                { "Uin", 0 }, { "UserName", p.UserName }, { "NickName", p.NickName }, { "RemarkName", remark ?? string.Empty },
                { "HeadImgUrl", Prefix + "webwxgeticon?username=" + p.UserName }, { "Sex", p.Sex }, { "Signature", p.Signature },
                { "Province", p.Province }, { "City", p.City }, { "Alias", p.Alias }, { "VerifyFlag", p.VerifyFlag }, { "OwnerUin", 0 },
                { "Statues", 0 }, { "MemberCount", 0 }, { "MemberList", new JArray() }, { "ContactFlag", 3 }
            };
        }

        /// <summary>
        /// A group as viewer sees it; OwnerUin is 1 when viewer owns it.
        /// </summary>
        private JObject GroupJson(Person viewer, Group g, bool withMembers)
        {
            JArray members = new JArray();
            if (withMembers)
            {
                foreach (Person m in g.Members.Select(uin => this.people[uin]))
                {
                    string remark;
                    viewer.Friends.TryGetValue(m.Uin, out remark);
                    members.Add(new JObject
                    {
                        { "Uin", 0 }, { "UserName", m.UserName }, { "NickName", m.NickName }, { "RemarkName", remark ?? string.Empty },
                        { "DisplayName", string.Empty }, { "AttrStatus", 0 }, { "MemberStatus", 0 }
                    });
                }
            }
            return new JObject
            {
                { "Uin", 0 }, { "UserName", g.UserName }, { "NickName", g.Topic }, { "RemarkName", string.Empty },
                { "HeadImgUrl", Prefix + "webwxgetheadimg?username=" + g.UserName }, { "Sex", 0 }, { "Signature", string.Empty },
                { "Province", string.Empty }, { "City", string.Empty }, { "Alias", string.Empty }, { "VerifyFlag", 0 },
                { "OwnerUin", g.OwnerUin == viewer.Uin ? 1 : 0 }, { "Statues", 1 }, { "MemberCount", g.Members.Count },
                { "MemberList", members }, { "ContactFlag", 3 }, { "EncryChatRoomId", string.Empty }
            };
        }

        /// <summary>
        /// The session named by the body's BaseRequest, the query, the cookies or the form.
        /// </summary>
        private Session FindSession(HttpRequest request, JObject body, Dictionary<string, byte[]> form)
        {
            List<string> keys = new List<string>();
            if (body != null && body["BaseRequest"] is JObject)
            {
                keys.Add((string)body["BaseRequest"]["Sid"]);
            }
            keys.AddRange(new[] { request.Query["sid"], request.Query["skey"], request.Query["pass_ticket"] });
            foreach (string name in new[] { "webwx_data_ticket", "pass_ticket" })
            {
                if (form.ContainsKey(name))
                {
                    keys.Add(Encoding.UTF8.GetString(form[name]));
                }
            }
            if (request.BodyText.StartsWith("sid=", StringComparison.Ordinal))
            {
                keys.Add(HttpUtility.ParseQueryString(request.BodyText)["sid"]);
            }
            string cookie;
            if (request.Cookies.TryGetValue("wxsid", out cookie))
            {
                keys.Add(cookie);
            }
            keys.RemoveAll(string.IsNullOrEmpty);
            return this.sessions.FirstOrDefault(s => keys.Any(k => k == s.Sid || k == s.Skey || k == s.PassTicket || k == s.DataTicket));
        }

        private Person ByUserName(string userName)
        {
            return this.people.Values.FirstOrDefault(p => p.UserName == userName);
        }

        private static JObject SyncKey(Person p)
        {
            return new JObject { { "Count", 1 }, { "List", new JArray(new JObject { { "Key", 1 }, { "Val", p.Received } }) } };
        }

        private static HttpResponse Reply(int ret, string errMsg, JObject rest)
        {
            JObject answer = new JObject { { "BaseResponse", new JObject { { "Ret", ret }, { "ErrMsg", errMsg } } } };
            if (rest != null)
            {
                answer.Merge(rest);
            }
            return HttpResponse.Text(answer.ToString(), "application/json; charset=UTF-8");
        }

        /// <summary>
        /// A small picture in a colour of its own for each user name.
        /// </summary>
        private static HttpResponse Picture(string userName, ImageFormat format, string contentType)
        {
            byte[] h = Encoding.ASCII.GetBytes(Hash(userName));
            using (Bitmap bitmap = new Bitmap(24, 24))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (MemoryStream stream = new MemoryStream())
            {
                g.Clear(Color.FromArgb(h[0] * 2 % 256, h[1] * 3 % 256, h[2] * 5 % 256));
                g.FillRectangle(Brushes.White, 6, 6, 12, 12);
                bitmap.Save(stream, format);
                return new HttpResponse { Body = stream.ToArray(), ContentType = contentType };
            }
        }

        private string Token(int length)
        {
            StringBuilder token = new StringBuilder();
            while (token.Length < length)
            {
                token.Append("0123456789abcdef"[this.random.Next(16)]);
            }
            return token.ToString();
        }

        private static string Hash(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
