/*
 * Hosting (托管) behind the login: the hosting button's dialog starts and stops it, and a hosted
 * account's FrmTemp.DealMsg answers what other accounts send through the web chat stand-in, by
 * the rules stored as the settings forms store them. The accounts come from hosting.json, one
 * small world of accounts and groups per test, so no test sees another's rules or groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using LanteNix.Browser;
using LanteNix.Common;
using LanteNix.NewFrm;
using LanteNix.SQLHelper.Entry;
using Newtonsoft.Json.Linq;
using WeChat.NET.BLL;
using Xunit;

namespace LanteNix.Tests
{
    public class HostingFixture : ChatServerFixture
    {
        public HostingFixture() : base("hosting.json")
        {
        }
    }

    public class HostingTests : IClassFixture<HostingFixture>, IDisposable
    {
        private readonly MainWindow main = new MainWindow();

        public void Dispose()
        {
            this.main.Dispose();
        }

        [Fact]
        public void HostingButtonStartsEveryAccountFromTheSummaryAndASecondClickStops()
        {
            // Without an account the button only warns.
            Control button = this.main.Find("btnTuoGuan");
            using (Dialogs dialogs = new Dialogs())
            {
                MainWindow.Click(button);
                Assert.Equal(new[] { "亲~请先添加微信再使用该功能。" }, dialogs.Texts);
            }
            Greeting("何一", "欢迎", "欢迎[成员]", "何家群");
            PagePlayer he2 = this.main.AddAccount("ticket-he2", 1);
            PagePlayer he1 = this.main.AddAccount("ticket-he1", 1);

            // The dialog shows the current account's summary and the detail of its greeting line,
            // then every account's, and starts hosting for all of them.
            string[] summary = null, detail = null, all = null;
            Dialogs.WhenShown<FrmOperateTuoguan>(dialog =>
            {
                DataGridView grid = (DataGridView)MainWindow.Find(dialog, "dgvData");
                summary = Cells(grid, 0);
                Dialogs.WhenShown<FrmOperateTuoguanPre>(pre =>
                {
                    detail = Cells((DataGridView)MainWindow.Find(pre, "dgvData"), 2);
                    pre.Close();
                });
                MainWindow.ClickCell(grid, 1, 5);
                MainWindow.Click(MainWindow.Find(dialog, "picAllAc"));
                all = Cells(grid, 0);
                MainWindow.Click(MainWindow.Find(dialog, "btnTuoguan"));
            });
            MainWindow.Click(button);

            Assert.Equal("账号:何一", summary[0]);
            Assert.Equal("1个欢迎词执行1条欢迎词轮发", summary[5]);
            Assert.Equal(new[] { "欢迎[成员]" }, detail);
            Assert.Equal(14, all.Length);
            Assert.True(CommonSysPara.dicMulAccount[he1.UserName].isTuoGuan);
            Assert.True(CommonSysPara.dicMulAccount[he2.UserName].isTuoGuan);

            // A second click stops the current account; the next one opens the dialog again.
            MainWindow.Click(button);
            Assert.False(CommonSysPara.dicMulAccount[he1.UserName].isTuoGuan);
            Assert.True(CommonSysPara.dicMulAccount[he2.UserName].isTuoGuan);

            Dialogs.WhenShown<FrmOperateTuoguan>(dialog => MainWindow.Click(MainWindow.Find(dialog, "btnTuoguan")));
            MainWindow.Click(button);
            Assert.True(CommonSysPara.dicMulAccount[he1.UserName].isTuoGuan);
        }

        [Fact]
        public void HostedAccountAnswersKeywordsWithTextAndPicture()
        {
            Reply("林托管", "价格", "价格|多少钱", "一百元", 0, 0);
            PagePlayer you = this.main.AddAccount("ticket-linyou", 0);
            PagePlayer lin = this.main.AddAccount("ticket-lin", 0);
            // A picture rule made in this session: FrmOperateRules uploads the picture and saves
            // the rule, FrmRespondFriKey switches it on.
            string picture = Picture("price.png");
            string mediaId = CommonHelper.GetMediaID(lin.UserName, "成功", "失败", picture);
            int id = SqliteBll.InsertRuleResp("图片", "图片", "links#" + picture + "#" + mediaId + "#林托管", 1);
            CommonSysPara.dicMulAccount[lin.UserName].listResFriRule.Add(id.ToString());
            this.Host();

            you.SendText(lin.UserName, "多少钱");
            you.SendText(lin.UserName, "发个图片看看");
            lin.Sync();

            JObject[] replies = Received(you, 2);
            Assert.Equal(new[] { "1:一百元", "3:" + mediaId }, replies.Select(m => m["MsgType"] + ":" + (m["MsgType"].ToString() == "1" ? m["Content"] : m["MediaId"])));
        }

        [Fact]
        public void ExactAndFuzzyRulesMatchFriendGroupAndInviteMessages()
        {
            Reply("马托管", "问候", "你好", "您好", 0, 0);
            Reply("马托管", "天气", "天气|下雨", "晴天", 1, 0);
            Reply("马托管", "签到", "签到", "已签到", 0, 1);
            // FrmGroupAutoIn stores 1 for 精确匹配 and 0 for 模糊匹配.
            Invite("马托管", "进群", "马二群", 1);
            Invite("马托管", "读书", "马三群", 0);
            PagePlayer you = this.main.AddAccount("ticket-mayou", 1);
            PagePlayer ma = this.main.AddAccount("ticket-ma", 3);
            this.Host();

            string group = CommonSysPara.dicMulAccount[ma.UserName].dicGroupUserName["马家群"];
            foreach (string text in new[] { "你好吗", "你好", "明天天气怎样", "我想进群", "进群", "想加读书会" })
            {
                you.SendText(ma.UserName, text);
            }
            you.SendText(group, "我签到了");
            you.SendText(group, "签到");
            ma.Sync();

            string joined = ":马托管:<br/>\"马友\"加入了群聊";
            Assert.Equal(new[] { "1:您好", "1:晴天", "马二群" + joined, "马三群" + joined, "马家群:" + ma.UserName + ":<br/>已签到" }, Received(you, 5).Select(m => Name(ma, m) + ":" + m["Content"]));
        }

        [Fact]
        public void UniversalReplyStopsAtItsCountPerSenderAndEachActionWaitsTheThrottle()
        {
            Reply("牛托管", "问候", "你好", "您好", 0, 0);
            PagePlayer you = this.main.AddAccount("ticket-niuyou", 0);
            PagePlayer guest = this.main.AddAccount("ticket-niuke", 0);
            PagePlayer niu = this.main.AddAccount("ticket-niu", 0);
            // As FrmRespondUni saves a limited universal reply.
            MultiAccount account = CommonSysPara.dicMulAccount[niu.UserName];
            account.uniType = ConstantUtil.OPEN;
            account.uniCount = 2;
            account.respondUin = "稍后回复";
            account.respondUinFlg = true;
            CommonSysPara.timeSpanType = ConstantUtil.OPEN;
            CommonSysPara.timeSpan = 2;
            this.Host();

            foreach (string text in new[] { "在吗", "你好", "有人吗", "喂" })
            {
                you.SendText(niu.UserName, text);
            }
            guest.SendText(niu.UserName, "在吗");
            niu.Sync();

            List<Tuple<string, DateTime>> replies = new List<Tuple<string, DateTime>>();
            PagePlayer.WaitFor(() =>
            {
                replies.AddRange(you.Sync()["AddMsgList"].Select(m => Tuple.Create((string)m["Content"], DateTime.Now)));
                return replies.Count >= 3;
            });
            Assert.Equal(new[] { "稍后回复", "您好", "稍后回复" }, replies.Select(r => r.Item1));
            Assert.Equal("稍后回复", (string)Received(guest, 1).Single()["Content"]);
            Assert.Empty(you.Sync()["AddMsgList"]);
            // The keyword reply acted, so the next message waited the throttle's 2 s.
            Assert.True(replies[2].Item2 - replies[1].Item2 > TimeSpan.FromSeconds(1.5));
        }

        [Fact]
        public void BannedWordRemovesTheSenderButSparesTheWhitelist()
        {
            // As FrmOperateDelRule saves a rule for 孙家群 with 孙乙 on the whitelist.
            int id = SqliteBll.InsertDel("广告", "广告|加微信");
            SqliteBll.InsertDelHelp(new DelHelper { User = "孙群主", Groups = "孙家群", Friends = "孙乙", Status = "1", Del = id.ToString() });
            PagePlayer jia = this.main.AddAccount("ticket-sunjia", 1);
            PagePlayer yi = this.main.AddAccount("ticket-sunyi", 1);
            PagePlayer sun = this.main.AddAccount("ticket-sun", 1);
            this.Host();

            string group = CommonSysPara.dicMulAccount[sun.UserName].dicGroupUserName["孙家群"];
            yi.SendText(group, "加微信领红包");
            jia.SendText(group, "大家好");
            jia.SendText(group, "看广告");
            sun.Sync();

            Assert.Equal(new[] { jia.UserName + ":<br/>大家好", jia.UserName + ":<br/>看广告", "\"孙甲\"退出了群聊" }, Received(yi, 3).Select(m => (string)m["Content"]));
            JObject members = yi.Post("webwxbatchgetcontact?type=ex&pass_ticket=" + yi.PassTicket, new JObject { { "Count", 1 }, { "List", new JArray(new JObject { { "UserName", group } }) } });
            Assert.Equal(2, (int)members["ContactList"][0]["MemberCount"]);
        }

        [Fact]
        public void JoinAndExitGreetingsFillTheirPlaceholders()
        {
            Greeting("杨托管", "欢迎", "欢迎[@成员]，由[邀请人]邀请", "杨家群");
            PagePlayer owner = this.main.AddAccount("ticket-yangzhu", 1);
            PagePlayer yang = this.main.AddAccount("ticket-yang", 1);
            this.Host();
            string group = CommonSysPara.dicMulAccount[yang.UserName].dicGroupUserName["杨家群"];
            string newcomer = CommonSysPara.dicMulAccount[owner.UserName].friendList.Cast<Objects.WXUser>().Single(f => f.NickName == "杨新人").UserName;

            owner.Post("webwxupdatechatroom?fun=addmember", new JObject { { "AddMemberList", newcomer }, { "ChatRoomName", group } });
            yang.Sync();
            JObject[] joined = Received(owner, 2);
            owner.Post("webwxupdatechatroom?fun=delmember", new JObject { { "DelMemberList", newcomer }, { "ChatRoomName", group } });
            yang.Sync();
            JObject[] left = Received(owner, 2);

            Assert.Equal(new[] { "你:<br/>\"杨新人\"加入了群聊", yang.UserName + ":<br/>欢迎@杨新人，由杨群主邀请", "\"杨新人\"退出了群聊", yang.UserName + ":<br/>欢迎@杨新人，由杨托管邀请" }, joined.Concat(left).Select(m => (string)m["Content"]));
        }

        [Fact]
        public void FriendRequestIsAcceptedWelcomedAndInvited()
        {
            PagePlayer guest = this.main.AddAccount("ticket-qianke", 0);
            PagePlayer qian = this.main.AddAccount("ticket-qian", 1);
            // As FrmRespondNewFri saves its settings.
            MultiAccount account = CommonSysPara.dicMulAccount[qian.UserName];
            account.isAPFlg = true;
            account.isResFlg = true;
            account.ResContent = "很高兴认识你";
            account.isInGroupFlg = true;
            account.InGroupName = "钱家群";
            this.Host();

            guest.Post("webwxverifyuser?r=1&lang=zh_CN", new JObject
            {
                { "Opcode", 2 }, { "VerifyUserListSize", 1 }, { "VerifyUserList", new JArray(new JObject { { "Value", qian.UserName }, { "VerifyUserTicket", "" } }) },
                { "VerifyContent", "我是钱客" }, { "SceneListCount", 1 }, { "SceneList", new JArray(33) }
            });
            qian.Sync();

            Assert.Equal(new[] { "你已添加了钱托管，现在可以开始聊天了。", "很高兴认识你", "钱托管:<br/>\"钱客\"加入了群聊" }, Received(guest, 3).Select(m => (string)m["Content"]));
            Assert.Contains("钱客", account.friendList.Cast<Objects.WXUser>().Select(f => f.NickName));
            Assert.Single(SqliteBll.GetAllApplyInfo("钱托管").Select("apply_applyer = '钱客'"));
        }

        [Fact]
        public void GroupKeywordSwitchStopsGroupRepliesAndTheGreetingSwitchDoesNot()
        {
            Reply("冯托管", "签到", "签到", "已签到", 0, 1);
            Reply("冯托管", "问候", "你好", "您好", 0, 0);
            PagePlayer you = this.main.AddAccount("ticket-fengyou", 1);
            PagePlayer feng = this.main.AddAccount("ticket-feng", 1);
            this.Host();
            MultiAccount account = CommonSysPara.dicMulAccount[feng.UserName];
            string group = account.dicGroupUserName["冯家群"];

            // The greeting switch of FrmRespondInGroup off: group keyword replies go on.
            account.resGroFlg = false;
            you.SendText(group, "签到");
            feng.Sync();
            Assert.Equal(new[] { feng.UserName + ":<br/>已签到" }, Received(you, 1).Select(m => (string)m["Content"]));

            // The group keyword switch of FrmRespondGroupKey off: no reply in the group, while the
            // friend's keyword after it is answered.
            account.resGroFlg = true;
            account.resGrouFlg = false;
            you.SendText(group, "签到");
            you.SendText(feng.UserName, "你好");
            feng.Sync();
            Assert.Equal(new[] { "您好" }, Received(you, 1).Select(m => (string)m["Content"]));
        }

        [Fact]
        public void CaptureConfirmReachesTheCaptureAndSendsNothingWithoutAPictureOrAScript()
        {
            PagePlayer you = this.main.AddAccount("ticket-chenyou", 0);
            PagePlayer chen = this.main.AddAccount("ticket-chen", 0);
            ChromiumWebBrowser browser = CommonSysPara.dicMulAccount[chen.UserName].frmWx.browser;
            bool captured = false;
            ((MyJSDialogHandle)browser.JsDialogHandler).EventCapture += (sender, e) => captured = e.IsCapture;
            OnStaThread(() => Clipboard.SetImage(new System.Drawing.Bitmap(16, 12)));

            // Any other confirm is answered too, without a capture.
            Assert.False(Confirm(browser, "确定离开此页？"));
            Assert.False(captured);
            Assert.False(Confirm(browser, "capture"));
            Assert.True(captured);

            // Mono's clipboard hands back no picture, so the account form saves nothing; picResult
            // would name no chat target either (no script engine): nothing is uploaded or sent.
            System.Threading.Thread.Sleep(1000);
            Assert.Empty(you.Sync()["AddMsgList"]);
        }

        /// <summary>
        /// A keyword auto-invite rule of the host, stored as FrmGroupAutoIn saves one.
        /// </summary>
        private static void Invite(string host, string keys, string groups, int matchType)
        {
            int id = SqliteBll.InsertStrate(keys, keys, 0);
            SqliteBll.InsertStrateHelp(new StrateHelper { User = host, Strate = id.ToString(), Group = groups, Type = "0", Status = "1", MatchType = matchType.ToString() });
        }

        /// <summary>
        /// A keyword reply rule of the host (flag 0 friends, 1 groups), stored as FrmOperateRules
        /// saves it and switched on as FrmRespondFriKey/FrmRespondGroupKey switch it on.
        /// </summary>
        private static void Reply(string host, string name, string keys, string reply, int matchType, int flag)
        {
            int id = SqliteBll.InsertRuleResp(name, keys, reply, matchType);
            SqliteBll.InsertResHelper(new ResHelper { User = host, Rules = id.ToString(), Type = flag.ToString(), Status = "1", SelectsFri = string.Empty });
        }

        /// <summary>
        /// Turns hosting on for the current account through the hosting button's dialog.
        /// </summary>
        private void Host()
        {
            Dialogs.WhenShown<FrmOperateTuoguan>(dialog => MainWindow.Click(MainWindow.Find(dialog, "btnTuoguan")));
            MainWindow.Click(this.main.Find("btnTuoGuan"));
        }

        /// <summary>
        /// Syncs the account's page until count messages have come in or 20 s have passed; the
        /// messages.
        /// </summary>
        private static JObject[] Received(PagePlayer player, int count)
        {
            JArray messages = new JArray();
            try
            {
                PagePlayer.WaitFor(() =>
                {
                    foreach (JToken message in player.Sync()["AddMsgList"])
                    {
                        messages.Add(message);
                    }
                    return messages.Count >= count;
                });
            }
            catch (TimeoutException)
            {
            }
            return messages.Cast<JObject>().ToArray();
        }

        /// <summary>
        /// The group a message came from, by the host's name for it, or its type for a friend's.
        /// </summary>
        private static string Name(PagePlayer host, JObject message)
        {
            string from = (string)message["FromUserName"];
            return CommonSysPara.dicMulAccount[host.UserName].dicGroupUserName.Where(g => g.Value == from).Select(g => g.Key).DefaultIfEmpty(message["MsgType"].ToString()).First();
        }

        private static string Picture(string name)
        {
            string path = System.IO.Path.Combine(Environment.CurrentDirectory, name);
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(8, 8))
            {
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// The page's confirm(text) as the browser hands it to the account form's dialog handler;
        /// the answer the page's confirm gets.
        /// </summary>
        private static bool Confirm(ChromiumWebBrowser browser, string text)
        {
            DialogCallback callback = new DialogCallback();
            bool suppress = false;
            Assert.True(browser.JsDialogHandler.OnJSDialog(browser, null, "https://wx.qq.com/", "zh_CN", CefJsDialogType.Confirm, text, string.Empty, callback, ref suppress));
            return callback.Answer.Value;
        }

        private static void OnStaThread(Action act)
        {
            System.Threading.Thread thread = new System.Threading.Thread(() => act());
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
        }

        private class DialogCallback : IJsDialogCallback
        {
            public bool? Answer { get; private set; }

            public void Continue(bool success, string userInput)
            {
                this.Answer = success;
            }

            public void Dispose()
            {
            }
        }

        /// <summary>
        /// A join and exit greeting of the host for its groups, stored as FrmRespondInGroup saves one.
        /// </summary>
        private static void Greeting(string host, string name, string text, string groups)
        {
            int id = SqliteBll.InsertStrate(name, text, 1);
            SqliteBll.InsertStrateHelp(new StrateHelper { User = host, Strate = id.ToString(), Group = groups, Type = "1", Status = "1", MatchType = "0" });
        }

        private static string[] Cells(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }
    }
}
