/*
 * Holds the program's shared state as public static fields that forms and services read and write
 * directly. This state covers endpoint strings, file paths built from the working directory,
 * startup and exit flags, the logged-in software user, one slot per settings or tool form, and the
 * multi-account registries. Field initializers run once, in declaration order, when the class is
 * first touched. Paths therefore capture Environment.CurrentDirectory at that moment and do not
 * follow later directory changes. Accounts are keyed by user name in both dicMulAccount and
 * dicMulName, so the two dictionaries must be updated together. Nothing here is locked, so
 * concurrent writers must coordinate themselves.
 */
using LanteNix.API;
using LanteNix.Common;
using LanteNix.NewFrm;
using LanteNix.Objects;
using LanteNix.SQLHelper.Entry;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Management;
using System.Net;
using System.Windows.Forms;

namespace LanteNix.Common
{
    /// <summary>
    /// Every member is static, so there is one copy per process shared by every account, form and
    /// thread; data that differs per account belongs in the MultiAccount stored in dicMulAccount,
    /// not here.
    /// </summary>
    public class CommonSysPara
    {
        //登录api
        public static string loginAPI = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5436);
        //更新api
        public static string updateAPI = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5482);

        /// <summary>
        /// The connection string is a fixed prefix, the raw working directory and a fixed suffix;
        /// the directory is inserted as is, with no quoting added.
        /// </summary>
        public static string liteConnectStr = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5118)
                                            + Environment.CurrentDirectory
                                            + e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5510);
        /// <summary>
        /// Each path is the working directory plus a fixed suffix, and no separator is added
        /// between them, so the suffix itself must begin with one.
        /// </summary>
        public static string iniFilePath = Environment.CurrentDirectory + e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5534);
        /// <summary>
        /// Built exactly like iniFilePath, only with a different suffix.
        /// </summary>
        public static string iniApFilePath = Environment.CurrentDirectory + e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5560);
        /// <summary>
        /// Same construction as the paths above; the value is captured once at class
        /// initialization.
        /// </summary>
        public static string capturePath = Environment.CurrentDirectory + e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5578);
        public static string soundPath = Environment.CurrentDirectory + e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5598);

        /// <summary>
        /// Base folder for the three style files below; the combined paths at the end of this group
        /// depend on it.
        /// </summary>
        public static string stylePathDir = Environment.CurrentDirectory + e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5630);

        /// <summary>
        /// These three are bare file names; they only become usable paths once joined to
        /// stylePathDir below.
        /// </summary>
        public static string baseStyleFile = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5660);
        public static string tempStyleFile = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5696);
        public static string tempRecordStyleFile = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5718);

        /// <summary>
        /// These joins depend on static initializers running in declaration order; if a field used
        /// here were moved below this line, it would still be null and the concatenation would
        /// silently yield only the other part.
        /// </summary>
        public static string baseFullStyle = stylePathDir + baseStyleFile;
        public static string tempFullStyle = stylePathDir + tempStyleFile;
        public static string tempRecordFullStyle = stylePathDir + tempRecordStyleFile;

        //程序启动标志
        public static bool sysStartUp = false;
        //程序退出标志
        public static bool sysExit = false;
        //软件登录账号信息
        public static User_Login_Data userLoginData = new User_Login_Data();
        /// <summary>
        /// A shared fixed text read from the string table at class initialization; it is not
        /// changed anywhere in this class.
        /// </summary>
        public static string strWait = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5752);
        //启动标志
        public static bool startupFlag = false;
        //关闭标志
        public static bool closeFlag = false;
        /// <summary>
        /// 自动任务关闭类型【2线程，1时间】
        /// </summary>
        public static string timeSpanType = string.Empty;
        /// <summary>
        /// 定时抓取关闭间隔时间
        /// </summary>
        public static int timeSpan = 5;
        /// <summary>
        /// 是否加载定时关闭间隔时间
        /// </summary>
        public static bool loadTimeSpan = false;
        /// <summary>
        /// 用于存储常用短语的List
        /// </summary>
        public static List<PhraseGroup> phraseList = new List<PhraseGroup>();
        /// <summary>
        /// 设置个人资料
        /// </summary>
        public static FrmSetPersonal frmSPer = null;
        /// <summary>
        /// 设置规则
        /// </summary>
        public static FrmSetRules frmSRul = null;
        /// <summary>
        /// 设置全局计数
        /// </summary>
        public static FrmSetCount frmSCount = null;
        /// <summary>
        /// 设置删人
        /// </summary>
        public static FrmGroupDelete frmSDel = null;
        /// <summary>
        /// 设置系统
        /// </summary>
        public static FrmSetSys frmSSet = null;
        /// <summary>
        /// 设置关于
        /// </summary>
        public static FrmSetAbout frmSAbout = null;
        /// <summary>
        /// 成员管理
        /// </summary>
        public static FrmGroupManager frmGrouM = null;
        /// <summary>
        /// 快速拉人
        /// </summary>
        public static FrmGroupQuickCreate frmGrouC = null;
        /// <summary>
        /// 定时拉人
        /// </summary>
        public static FrmGroupAutoCreate frmGrouAC = null;
        /// <summary>
        /// 快速入群
        /// </summary>
        public static FrmGroupQuickIn frmGrouIQ = null;
        /// <summary>
        /// 自动入群
        /// </summary>
        public static FrmGroupAutoIn frmGrouIA = null;
        /// <summary>
        /// 踢人删人
        /// </summary>
        public static FrmGroupDelete frmGrouDel = null;
        /// <summary>
        /// 智能回复管理
        /// </summary>
        public static FrmRespondManage frmResM = null;
        /// <summary>
        /// 好友关键词回复
        /// </summary>
        public static FrmRespondFriKey frmResFk = null;
        /// <summary>
        /// 群聊关键词回复
        /// </summary>
        public static FrmRespondGroupKey frmResGk = null;
        /// <summary>
        /// 入群欢迎
        /// </summary>
        public static FrmRespondInGroup frmResIg = null;
        /// <summary>
        /// 好友欢迎
        /// </summary>
        public static FrmRespondNewFri frmResNf = null;
        /// <summary>
        /// 一键加好友置留言
        /// </summary>
        public static FrmAddGroupFriend frmAddGF = null;
        /// <summary>
        /// 好友维护
        /// </summary>
        public static FrmFriendManager frmFriMan = null;
        /// <summary>
        /// 采集群好友
        /// </summary>
        public static FrmFM frmFm = null;
        /// <summary>
        /// Like the other form slots above, these start null, so any code using them must first
        /// create the form or check the existing instance.
        /// </summary>
        public static FrmFMFlagGroup frmFg = null;
        /// <summary>
        /// Starts null like frmFg, while the message-manager form below is the only form created
        /// eagerly at class initialization.
        /// </summary>
        public static FrmFMRecord frmRecord = null;
        /// <summary>
        /// 信息管理窗体
        /// </summary>
        public static FrmMsgManager frmMm = new FrmMsgManager();
        /// <summary>
        /// 当前微信名称
        /// </summary>
        public static string mulCurrentName = string.Empty;
        /// <summary>
        /// 当前会话实体
        /// </summary>
        public static SessionInfo mulSessionInfo = new SessionInfo();
        /// <summary>
        /// 多账号字典（username/uin）
        /// </summary>
        public static Dictionary<string, MultiAccount> dicMulAccount = new Dictionary<string, MultiAccount>();
        /// <summary>
        /// 字典（username/nickname）
        /// </summary>
        public static Dictionary<string, string> dicMulName = new Dictionary<string, string>();
        /// <summary>
        /// 待登录账号列表
        /// </summary>
        public static List<string> mulLoginImg = new List<string>();
        //最新网址
        public static string loginURl = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5780);
        /// <summary>
        /// These endpoint strings are resolved once at class initialization and are never
        /// reassigned in this class.
        /// </summary>
        public static string regeditURL = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5878);
        public static string forgotPwdURL = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5978);
        public static string selfURL = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6078);
        public static string adjURL = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6174);
        /// <summary>
        /// An ordinary static string like its neighbours, fixed for the life of the process.
        /// </summary>
        public static string connectUSUrl = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(5250);
        /// <summary>
        /// 登录窗口Cookie
        /// </summary>
        public static CookieContainer loginCookie = new CookieContainer();
        /// <summary>
        /// 当前版本
        /// </summary>
        public static string current_version = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6262);
        /// <summary>
        /// 最新版本
        /// </summary>
        public static string new_Version = null;
        /// <summary>
        /// 所有人员
        /// </summary>
        public static List<object> allContacts = new List<object>();
    }
}
