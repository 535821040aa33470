/*
 * Stores the state of one logged-in chat account: its session, the logged-in user, cached contact
 * and group lists, lookup dictionaries, feature switches, loaded rule lists and attached forms.
 * All collections are created when the object is built, so callers can add to them without null
 * checks. LoginUser, the session credentials and the form references stay null until assigned.
 * Dictionaries are keyed by plain strings, so Add with a key that already exists throws, while the
 * indexer overwrites. The boolean flags and the lists are separate fields, so code that fills a
 * list must set any related flag itself.
 */
using System.Collections.Generic;

namespace LanteNix.Common {
    /// <summary>
    /// 多账号登录
    /// </summary>
    public class MultiAccount {
        /// <summary>
        /// 会话
        /// </summary>
        SessionInfo _sessionInfo = new SessionInfo();

        /// <summary>
        /// Each account gets its own new SessionInfo with an empty pass ticket and every other
        /// credential still null, so login code must fill it before use; the setter replaces the
        /// whole object, not its fields.
        /// </summary>
        public SessionInfo SessionInfo {
            get { return _sessionInfo; }
            set { _sessionInfo = value; }
        }

        /// <summary>
        /// Stays null until login code assigns it, so readers must check it before dereferencing.
        /// </summary>
        private Objects.WXUser _loginUser;

        /// <summary>
        /// The getter returns the same WXUser reference it was given; changes made through it are
        /// visible to every holder of this account.
        /// </summary>
        public Objects.WXUser LoginUser {
            get { return _loginUser; }
            set { _loginUser = value; }
        }

        /// <summary>
        /// 所有成员，如果一键加成员则重新获取此次加的成员
        /// </summary>
        public List<object> allContacts = new List<object>();
        /// <summary>
        /// 使用初始化接口获取的朋友圈，初始化使用，维护好友删除使用
        /// </summary>
        public List<object> friendList = new List<object>();
        /// <summary>
        /// 使用微信通讯录接口获取的最近联系人，加群使用
        /// </summary>
        public List<object> recentList = new List<object>();
        /// <summary>
        /// 所有群
        /// </summary>
        public List<object> groupList = new List<object>();
        /// <summary>
        /// 所有公众号
        /// </summary>
        public List<object> ghList = new List<object>();
        /// <summary>
        /// 字典      key:     groupName + xx5;  void:     username
        /// </summary>
        public Dictionary<string, string> dicGroupUserName = new Dictionary<string, string>();
        /// <summary>
        /// 字典      key:      groupName + xx5  void:     totalcount
        /// </summary>
        public Dictionary<string, int> dicGroupCount = new Dictionary<string, int>();
        /// <summary>
        /// 字典      key:     groupname
        /// </summary>
        public Dictionary<string, List<Objects.WXUser>> dicWxGroupDetial = new Dictionary<string, List<Objects.WXUser>>();
        /// <summary>
        /// 字典      key:     groupname
        /// </summary>
        public Dictionary<string, List<string>> dicWxGroupUserName = new Dictionary<string, List<string>>();
        /// <summary>
        /// 字典   key:    nickname   void:     username
        /// </summary>
        public Dictionary<string, string> dicNameUser = new Dictionary<string, string>();
        /// <summary>
        /// 单个好友互动时读取cookie使用
        /// </summary>
        public bool wxUrlFlg = false;
        /// <summary>
        /// webwx网址
        /// </summary>
        public string wxUrl = "wx.qq.com";
        /// <summary>
        /// 加好友开关
        /// </summary>
        public bool delFlg = true;
        /// <summary>
        /// 自动任务详细信息
        /// </summary>
        public Dictionary<string, SQLHelper.Entry.DelEntry> dicDel = new Dictionary<string, SQLHelper.Entry.DelEntry>();
        /// <summary>
        /// 是否自检完成，循环任务标志
        /// </summary>
        public List<string> ApList = new List<string>();
        /// <summary>
        /// 加入群开关
        /// </summary>
        public bool autoInGFlg = true;
        /// <summary>
        /// 自动拉群列表
        /// </summary>
        public Dictionary<string, SQLHelper.Entry.StrateEntry> dicAtuoStrate = new Dictionary<string, SQLHelper.Entry.StrateEntry>();
        /// <summary>
        /// 自动拉群好友分组
        /// </summary>
        public List<string> listSelFriGrou = new List<string>();
        /// <summary>
        /// 白名单列表
        /// </summary>
        public List<string> whiteList = new List<string>();
        /// <summary>
        /// 入群欢迎开关
        /// </summary>
        public bool resGroFlg = true;
        /// <summary>
        /// 策略字典
        /// </summary>
        public Dictionary<string, SQLHelper.Entry.StrateEntry> dicStrate = new Dictionary<string, SQLHelper.Entry.StrateEntry>();
        /// <summary>
        /// 关键词回复好友开关
        /// </summary>
        public bool resFriFlg = true;
        /// <summary>
        /// 关键词回复群聊开关
        /// </summary>
        public bool resGrouFlg = true;
        /// <summary>
        /// 勾选好友列表
        /// </summary>
        public List<string> listResFris = new List<string>();
        /// <summary>
        /// 勾选好友列表
        /// </summary>
        public List<string> listResFriRule = new List<string>();
        /// <summary>
        /// 勾选群聊列表
        /// </summary>
        public List<string> listResGrous = new List<string>();
        /// <summary>
        /// 勾选群聊列表
        /// </summary>
        public List<string> listResGrouRule = new List<string>();

        /// <summary>
        /// 关键词回复群聊开关
        /// </summary>
        public bool resNewFriFlg = true;


        /// <summary>
        /// 关键词回复加载标志
        /// </summary>
        public bool resIsLoad = false;
        /// <summary>
        /// 续费标志
        /// </summary>
        public bool isAPFlg = false;
        /// <summary>
        /// 关键词回复
        /// </summary>
        public bool isResFlg = false;
        /// <summary>
        /// 回复信息
        /// </summary>
        public string ResContent = string.Empty;
        /// <summary>
        /// 入群欢迎标志
        /// </summary>
        public bool isInGroupFlg = false;
        /// <summary>
        /// 群名称
        /// </summary>
        public string InGroupName = string.Empty;
        /// <summary>
        /// 临时窗口
        /// </summary>
        public FrmTemp frmWx = null;
        /// <summary>
        /// 脱管标志
        /// </summary>
        public bool isTuoGuan = false;
        /// <summary>
        /// Cookie标志
        /// </summary>
        public bool cookieFlg = false;
        /// <summary>
        /// 加载历史记录
        /// </summary>
        public bool isLoadHis = false;
        /// <summary>
        /// 加载自动任务
        /// </summary>
        public bool isLoadDel = false;
        /// <summary>
        /// 加载关键词
        /// </summary>
        public bool isLoadFriRes = false;
        /// <summary>
        /// 加载好友回复
        /// </summary>
        public List<SQLHelper.Entry.ResHelper> listResHelp = new List<SQLHelper.Entry.ResHelper>();
        /// <summary>
        /// 加载群回复
        /// </summary>
        public bool isLoadGroupRes = false;
        /// <summary>
        /// 加载入群欢迎自动拉人
        /// </summary>
        public bool isLoadInStrate = false;
        /// <summary>
        /// Starts empty for each account; nothing here links it to the load flags on either side,
        /// so code that fills or clears it must update those flags itself.
        /// </summary>
        public List<SQLHelper.Entry.StrateHelper> listStrateHelp = new List<SQLHelper.Entry.StrateHelper>();
        /// <summary>
        /// 加载群欢迎自动拉人
        /// </summary>
        public bool isLoadGroupStrate = false;
        /// <summary>
        /// 加载自动删人
        /// </summary>
        public bool isLoadDelStrate = false;
        /// <summary>
        /// Never null after construction, so an empty list only means nothing has been added yet;
        /// it says nothing about whether loading ran.
        /// </summary>
        public List<SQLHelper.Entry.DelHelper> listDelHelp = new List<SQLHelper.Entry.DelHelper>();
        /// <summary>
        /// 加载自动自检
        /// </summary>
        public bool isLoadApply = false;
        /// <summary>
        /// Independent of isLoadApply above; the list can be empty while the flag is true, or hold
        /// items while the flag is false.
        /// </summary>
        public List<SQLHelper.Entry.ApplyEntry> listApply = new List<SQLHelper.Entry.ApplyEntry>();
        /// <summary>
        /// 定时群发消息列表
        /// </summary>
        public List<SQLHelper.Entry.MassEntry> listTimeMass = new List<SQLHelper.Entry.MassEntry>();
        /// <summary>
        /// 自动回复Uin
        /// </summary>
        public string respondUin = string.Empty;
        /// <summary>
        /// 自动回复Uin标志
        /// </summary>
        public bool respondUinFlg = false;
        /// <summary>
        /// 极速群发管理
        /// </summary>
        public NewFrm.FrmMassManager frmMassM = null;
        /// <summary>
        /// 极速群发类型
        /// </summary>
        public string uniType = "TEXT";
        /// <summary>
        /// 极速群发基数
        /// </summary>
        public int uniCount = 5;
        /// <summary>
        /// 极速群发注册字典
        /// </summary>
        public Dictionary<string, int> dicUni = new Dictionary<string, int>();
    }
}
