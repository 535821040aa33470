/*
 * Shows and saves one chat account's automatic reply to incoming friend requests, and draws a
 * borderless window with a DWM frame and drag-to-move. On load, the reply text, the reply mode and
 * the reply count come from the account's entry in CommonSysPara.dicMulAccount; if that entry has
 * no text yet, they come from the account's Respond.ini. The user edits the text, can insert
 * bracketed emoticon names from a picker built on first use, and picks unlimited or limited
 * replies with two image check boxes whose Tag holds the state. Saving validates the input,
 * updates the shared account entry, writes the INI file and raises EventTuoguan with true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using LanteNix.Common;
using LanteNix.Controls;

namespace LanteNix.NewFrm
{
    public class FrmRespondUni : Form
    {
        #region form窗口拖动

        /// <summary>
        /// Used by panelHead_MouseDown together with SC_MOVE to hand a drag on the header to the
        /// system move loop.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;

        #region DLL原生api

        /// <summary>
        /// Native imports for window shape, DWM frame control, composition detection and the header
        /// drag; they are called with this form's Handle.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
            (
              int nLeftRect,     // x-coordinate of upper-left corner
              int nTopRect,      // y-coordinate of upper-left corner
              int nRightRect,    // x-coordinate of lower-right corner
              int nBottomRect,   // y-coordinate of lower-right corner
              int nWidthEllipse, // width of ellipse
              int nHeightEllipse // height of ellipse
            );

        [DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);
        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        public static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);
        [DllImport("dwmapi.dll")]
        public static extern int DwmIsCompositionEnabled(ref int pfEnabled);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        #endregion

        /// <summary>
        /// Signature of EventTuoguan; the form raises it with result true only after a successful
        /// save.
        /// </summary>
        public delegate void DelTuoGuan(object sender, bool result);

        /// <summary>
        /// Margins passed to DwmExtendFrameIntoClientArea; WndProc sets all four to 1.
        /// </summary>
        public struct MARGINS
        {
            public int leftWidth;
            public int rightWidth;
            public int topHeight;
            public int bottomHeight;
        }

        private bool m_aeroEnabled;//变量，标记是否开启。
        //接管创建窗口参数。
        protected override CreateParams CreateParams
        {
            get
            {
                //判断是否支持特效。
                m_aeroEnabled = CheckAeroEnabled();

                // CheckAeroEnabled runs above on every read of CreateParams, so m_aeroEnabled is
                // refreshed whenever the window handle is created, before WndProc uses it.
                CreateParams cp = base.CreateParams;
                //不支持Aero时使用窗口阴影
                if (!m_aeroEnabled)
                    cp.ClassStyle |= 0X00020000;//窗口阴影。0x00020000;
                cp.Style |= 0x00020000;//最小化按钮。0x00020000;
                return cp;
            }
        }

        //判断是否支持特效。
        bool CheckAeroEnabled()
        {
            // DWM composition is only queried on Windows major version 6 or later; older systems
            // always count as disabled and get the class-style shadow instead.
            if (Environment.OSVersion.Version.Major >= 6)//如果操作系统为 Windows Vista 或更高版本
            {
                int enabled = 0;
                DwmIsCompositionEnabled(ref enabled);
                // Any value other than exactly 1 from the query counts as disabled, including the
                // initial 0 if the call does not write it.
                return enabled == 1;
            }
            return false;
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // The 0x85 case and the default case run the same DWM calls, so while composition
                // is on, every message sets attribute 2 to 2 and extends a one-pixel frame on each
                // side into the client area.
                case 0x85:
                    if (m_aeroEnabled)
                    {
                        var v = 2;
                        DwmSetWindowAttribute(this.Handle, 2, ref v, 4);
                        MARGINS margins = new MARGINS()
                        {
                            bottomHeight = 1,
                            leftWidth = 1,
                            rightWidth = 1,
                            topHeight = 1
                        };
                        DwmExtendFrameIntoClientArea(this.Handle, ref margins);
                    }
                    break;
                default:

                    if (m_aeroEnabled)
                    {
                        var v = 2;
                        DwmSetWindowAttribute(this.Handle, 2, ref v, 4);
                        MARGINS margins = new MARGINS()
                        {
                            bottomHeight = 1,
                            leftWidth = 1,
                            rightWidth = 1,
                            topHeight = 1
                        };
                        DwmExtendFrameIntoClientArea(this.Handle, ref margins);
                    }

                    break;
            }
            // Each message still reaches the base handler after the DWM calls, so normal
            // processing is never skipped.
            base.WndProc(ref m);
        }
        #endregion

        public FrmRespondUni()
        {
            InitializeComponent();

            // Loading is deferred to the Load event so the designer controls exist and the current
            // account is read when the form is shown, not when it is constructed.
            this.Load += new EventHandler(FrmRespondUni_Load);
        }

        #region 变量
        /// <summary>
        /// Key into CommonSysPara.dicMulAccount for the current account; set in FrmRespondUni_Load
        /// and used by every later read and write.
        /// </summary>
        private string userName = string.Empty;

        #endregion

        #region 属性
        /// <summary>
        /// 是否初始加载表情
        /// </summary>
        public Boolean firstClick = true;

        /// <summary>
        /// 初始标记为关闭
        /// </summary>
        public Boolean emotionFlag = false;

        /// <summary>
        /// Full path of the current account's Respond.ini, built on load and shared by the load and
        /// save paths.
        /// </summary>
        private string iniPath = string.Empty;

        /// <summary>
        /// Backing delegate for EventTuoguan; null while nobody is subscribed, which is why
        /// btnSave_Click checks it before invoking.
        /// </summary>
        private DelTuoGuan ho;
        public event DelTuoGuan EventTuoguan
        {
            // Lock-free subscribe: build the combined delegate from a snapshot, and swap it in
            // only if the field still holds that snapshot; otherwise retry with the newer value,
            // so concurrent subscribers are not lost.
            add
            {
                DelTuoGuan ho2;
                DelTuoGuan hO = this.ho;
                do
                {
                    ho2 = hO;
                    DelTuoGuan value2 = (DelTuoGuan)Delegate.Combine(ho2, value);
                    hO = System.Threading.Interlocked.CompareExchange(ref this.ho, value2, ho2);
                }
                while ((object)hO != ho2);
            }
            // Same compare-and-swap retry loop as add, with Delegate.Remove; removing a handler
            // that is not subscribed leaves the list unchanged.
            remove
            {
                DelTuoGuan ho2;
                DelTuoGuan hO = this.ho;
                do
                {
                    ho2 = hO;
                    DelTuoGuan value2 = (DelTuoGuan)Delegate.Remove(ho2, value);
                    hO = System.Threading.Interlocked.CompareExchange(ref this.ho, value2, ho2);
                }
                while ((object)hO != ho2);
            }
        }
        #endregion

        private IContainer components = null;
        private Panel panelMain;
        private Button btnModify;
        private Button btnCancle;
        private Panel panelHead;
        private PictureBox picClose;
        private Label lbTitle;
        private Panel panEmo;
        private Panel panel2;
        private VerLine verLine1;
        private HerLine herLine4;
        private HerLine herLine6;
        private PictureBox picEmotion;
        private TextBox txtResContent;
        private PictureBox picLimit;
        private Label label1;
        private PictureBox picInifi;
        private Label label10;
        private Label lbNum;
        private TextBox txtNum;

        /// <summary>
        /// Fills the dialog from memory when the account already has reply text, or else from
        /// Respond.ini when that file exists; with neither, the designer defaults stay (placeholder
        /// text, unlimited mode, count "5").
        /// </summary>
        void FrmRespondUni_Load(object sender, EventArgs e)
        {
            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            // Each account has its own folder under iniApFilePath, named by mulCurrentName, so
            // accounts never share a reply file.
            iniPath = CommonSysPara.iniApFilePath + CommonSysPara.mulCurrentName + "\\Respond.ini";
            if (string.IsNullOrEmpty(CommonSysPara.dicMulAccount[userName].respondUin))
            {
                if (File.Exists(iniPath))
                {
                    if (string.IsNullOrEmpty(CommonSysPara.dicMulAccount[userName].respondUin))
                    {
                        string content = IniFileHelper.INIGetStringValue(iniPath, "Respond", "Content", "");
                        // The INI value is one line, so saved text stores line breaks as the
                        // marker "#@%", and it is turned back into Environment.NewLine here;
                        // btnSave_Click does the reverse.
                        content = content.Replace("#@%", Environment.NewLine);
                        // Caches the file content into the shared account entry, so later openings
                        // take the in-memory branch below.
                        CommonSysPara.dicMulAccount[userName].respondUin = content;
                        txtResContent.Text = content;
                        txtResContent.ForeColor = Color.Black;
                        string ResType = IniFileHelper.INIGetStringValue(iniPath, "RespNum", "Type", "");
                        string ResNum = IniFileHelper.INIGetStringValue(iniPath, "RespNum", "Count", "");
                        // The count is only read when a type is stored; with an empty type,
                        // uniType and uniCount in memory stay as they were.
                        if (!string.IsNullOrEmpty(ResType))
                        {
                            CommonSysPara.dicMulAccount[userName].uniType = ResType;
                            if (!string.IsNullOrEmpty(ResNum))
                            {
                                try
                                {
                                    CommonSysPara.dicMulAccount[userName].uniCount = Int32.Parse(ResNum);
                                }
                                catch (Exception)
                                {
                                    // An unparsable count falls back to 5, the same value the
                                    // designer puts in txtNum.
                                    CommonSysPara.dicMulAccount[userName].uniCount = 5;
                                }
                            }
                            // Type "1" means limited replies: SetRespNum(0) checks the limited box
                            // and shows the count box, which then shows the stored count; any
                            // other type leaves unlimited checked.
                            if (ResType == "1")
                            {
                                SetRespNum(0);
                                txtNum.Text = CommonSysPara.dicMulAccount[userName].uniCount.ToString();
                            }
                        }
                    }
                }
            }
            else
            {
                // In-memory text wins over the file; mode and count are taken from the same
                // account entry.
                txtResContent.Text = CommonSysPara.dicMulAccount[userName].respondUin;
                txtResContent.ForeColor = Color.Black;
                if (CommonSysPara.dicMulAccount[userName].uniType == "1")
                {
                    SetRespNum(0);
                    txtNum.Text = CommonSysPara.dicMulAccount[userName].uniCount.ToString();
                }
            }
        }

        /// <summary>
        /// While the gray placeholder is shown, a click clears it and switches to black so typing
        /// starts on an empty box.
        /// </summary>
        private void txtResContent_Click(object sender, EventArgs e)
        {
            if (txtResContent.Text == "**请输入你要加好友时的验证信息(限制300字以内)**")
            {
                txtResContent.Focus();
                txtResContent.Text = String.Empty;
                txtResContent.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Restores the placeholder in gray when the box is left empty, so btnSave_Click and the
        /// emoticon handler must treat that exact text as empty.
        /// </summary>
        private void txtResContent_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtResContent.Text))
            {
                txtResContent.Text = "**请输入你要加好友时的验证信息(限制300字以内)**";
                txtResContent.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// The picker grid is built only on the first click; later clicks just toggle panEmo's
        /// visibility through emotionFlag.
        /// </summary>
        private void picEmotion_Click(object sender, EventArgs e)
        {
            if (firstClick)
            {
                LoadingEmotion();
                firstClick = false;
            }
            emotionFlag = !emotionFlag;
            panEmo.Visible = emotionFlag;
        }

        /// <summary>
        /// 加载表情
        /// </summary>
        void LoadingEmotion()
        {
            // Builds the emoticon grid in panEmo: each cell is a 32×32 PictureBox loaded from
            // WeChatImgs\<k>.png, whose click inserts a bracketed name at the caret.
            PictureBox[,] pbArr = new PictureBox[12, 18];
            for (int i = 0; i < 12; i++)
            {
                // Cell index k = i * 11 + j, so for example i = 2, j = 3 gives k = 25, which loads
                // 25.png, is placed at Left 96, Top 64, and gets Tag "[25]".
                for (int j = 0; j < 11; j++)
                {
                    int k = i * 11 + j;
                    if (k > 121)
                    {
                        break;
                    }
                    pbArr[i, j] = new PictureBox();
                    pbArr[i, j].Height = pbArr[i, j].Width = 32;
                    // The path is relative to the process working directory, and Image.FromFile
                    // throws if the file is missing, which would stop building the rest of the
                    // grid.
                    pbArr[i, j].Image = Image.FromFile("./WeChatImgs/" + k.ToString() + ".png");
                    // Cells are positioned by pixel offsets; panEmo has AutoScroll on, so rows
                    // beyond its 95-pixel height are reached by scrolling.
                    pbArr[i, j].Top = i * 32;
                    pbArr[i, j].Left = j * 32;
                    pbArr[i, j].Tag = "[" + k.ToString() + "]";
                    // Declared inside the loop, so each cell's click handler captures its own copy
                    // of the index string.
                    string emojiStr = k.ToString();
                    pbArr[i, j].Parent = panEmo;

                    pbArr[i, j].Click += new EventHandler(delegate(Object sender, EventArgs e)
                    {
                        // The first click replaces the captured index with its text name; on later
                        // clicks the name matches no case and falls to default, so the same name
                        // is reused.
                        switch (emojiStr)
                        {
                            case "0":
                                emojiStr = "微笑";
                                break;
                            case "1":
                                emojiStr = "撇嘴";
                                break;
                            case "2":
                                emojiStr = "色";
                                break;
                            case "3":
                                emojiStr = "发呆";
                                break;
                            case "4":
                                emojiStr = "得意";
                                break;
                            case "5":
                                emojiStr = "流泪";
                                break;
                            case "6":
                                emojiStr = "害羞";
                                break;
                            case "7":
                                emojiStr = "闭嘴";
                                break;
                            case "8":
                                emojiStr = "睡";
                                break;
                            case "9":
                                emojiStr = "大哭";
                                break;
                            case "10":
                                emojiStr = "尴尬";
                                break;
                            case "11":
                                emojiStr = "发怒";
                                break;
                            case "12":
                                emojiStr = "调皮";
                                break;
                            case "13":
                                emojiStr = "呲牙";
                                break;
                            case "14":
                                emojiStr = "惊讶";
                                break;
                            case "15":
                                emojiStr = "难过";
                                break;
                            case "16":
                                emojiStr = "酷";
                                break;
                            case "17":
                                emojiStr = "冷汗";
                                break;
                            case "18":
                                emojiStr = "抓狂";
                                break;
                            case "19":
                                emojiStr = "吐";
                                break;
                            case "20":
                                emojiStr = "偷笑";
                                break;
                            case "21":
                                emojiStr = "可爱";
                                break;
                            case "22":
                                emojiStr = "白眼";
                                break;
                            case "23":
                                emojiStr = "傲慢";
                                break;
                            case "24":
                                emojiStr = "饥饿";
                                break;
                            case "25":
                                emojiStr = "困";
                                break;
                            case "26":
                                emojiStr = "惊恐";
                                break;
                            case "27":
                                emojiStr = "流汗";
                                break;
                            case "28":
                                emojiStr = "憨笑";
                                break;
                            case "29":
                                emojiStr = "悠闲";
                                break;
                            case "30":
                                emojiStr = "奋斗";
                                break;
                            case "31":
                                emojiStr = "咒骂";
                                break;
                            case "32":
                                emojiStr = "疑问";
                                break;
                            case "33":
                                emojiStr = "嘘";
                                break;
                            case "34":
                                emojiStr = "晕";
                                break;
                            case "35":
                                emojiStr = "折磨";
                                break;
                            case "36":
                                emojiStr = "衰";
                                break;
                            case "37":
                                emojiStr = "骷髅";
                                break;
                            case "38":
                                emojiStr = "敲打";
                                break;
                            case "39":
                                emojiStr = "再见";
                                break;
                            case "40":
                                emojiStr = "擦汗";
                                break;
                            case "41":
                                emojiStr = "抠鼻";
                                break;
                            case "42":
                                emojiStr = "鼓掌";
                                break;
                            case "43":
                                emojiStr = "糗大了";
                                break;
                            case "44":
                                emojiStr = "坏笑";
                                break;
                            case "45":
                                emojiStr = "左哼哼";
                                break;
                            case "46":
                                emojiStr = "右哼哼";
                                break;
                            case "47":
                                emojiStr = "哈欠";
                                break;
                            case "48":
                                emojiStr = "鄙视";
                                break;
                            case "49":
                                emojiStr = "委屈";
                                break;
                            case "50":
                                emojiStr = "快哭了";
                                break;
                            case "51":
                                emojiStr = "阴险";
                                break;
                            case "52":
                                emojiStr = "亲亲";
                                break;
                            case "53":
                                emojiStr = "吓";
                                break;
                            case "54":
                                emojiStr = "可怜";
                                break;
                            case "55":
                                emojiStr = "菜刀";
                                break;
                            case "56":
                                emojiStr = "西瓜";
                                break;
                            case "57":
                                emojiStr = "啤酒";
                                break;
                            case "58":
                                emojiStr = "篮球";
                                break;
                            case "59":
                                emojiStr = "乒乓";
                                break;
                            case "60":
                                emojiStr = "咖啡";
                                break;
                            case "61":
                                emojiStr = "饭";
                                break;
                            case "62":
                                emojiStr = "猪头";
                                break;
                            case "63":
                                emojiStr = "玫瑰";
                                break;
                            case "64":
                                emojiStr = "凋谢";
                                break;
                            case "65":
                                emojiStr = "嘴唇";
                                break;
                            case "66":
                                emojiStr = "爱心";
                                break;
                            case "67":
                                emojiStr = "心碎";
                                break;
                            case "68":
                                emojiStr = "蛋糕";
                                break;
                            case "69":
                                emojiStr = "闪电";
                                break;
                            case "70":
                                emojiStr = "炸弹";
                                break;
                            case "71":
                                emojiStr = "刀";
                                break;
                            case "72":
                                emojiStr = "足球";
                                break;
                            case "73":
                                emojiStr = "瓢虫";
                                break;
                            case "74":
                                emojiStr = "便便";
                                break;
                            case "75":
                                emojiStr = "月亮";
                                break;
                            case "76":
                                emojiStr = "太阳";
                                break;
                            case "77":
                                emojiStr = "礼物";
                                break;
                            case "78":
                                emojiStr = "拥抱";
                                break;
                            case "79":
                                emojiStr = "强";
                                break;
                            case "80":
                                emojiStr = "弱";
                                break;
                            case "81":
                                emojiStr = "握手";
                                break;
                            case "82":
                                emojiStr = "胜利";
                                break;
                            case "83":
                                emojiStr = "抱拳";
                                break;
                            case "84":
                                emojiStr = "勾引";
                                break;
                            case "85":
                                emojiStr = "拳头";
                                break;
                            case "86":
                                emojiStr = "差劲";
                                break;
                            case "87":
                                emojiStr = "爱你";
                                break;
                            case "88":
                                emojiStr = "NO";
                                break;
                            case "89":
                                emojiStr = "OK";
                                break;
                            case "90":
                                emojiStr = "爱情";
                                break;
                            case "91":
                                emojiStr = "飞吻";
                                break;
                            case "92":
                                emojiStr = "跳跳";
                                break;
                            case "93":
                                emojiStr = "发抖";
                                break;
                            case "94":
                                emojiStr = "怄火";
                                break;
                            case "95":
                                emojiStr = "转圈";
                                break;
                            case "96":
                                emojiStr = "磕头";
                                break;
                            case "97":
                                emojiStr = "回头";
                                break;
                            case "98":
                                emojiStr = "跳绳";
                                break;
                            case "99":
                                emojiStr = "挥手";
                                break;
                            case "100":
                                emojiStr = "激动";
                                break;
                            case "101":
                                emojiStr = "街舞";
                                break;
                            case "102":
                                emojiStr = "献吻";
                                break;
                            case "103":
                                emojiStr = "左太极";
                                break;
                            case "104":
                                emojiStr = "右太极";
                                break;
                            case "105":
                                emojiStr = "微笑";
                                break;
                            case "106":
                                emojiStr = "微笑";
                                break;
                            case "107":
                                emojiStr = "微笑";
                                break;
                            case "108":
                                emojiStr = "微笑";
                                break;
                            case "109":
                                emojiStr = "左亲亲";
                                break;
                            case "110":
                                emojiStr = "右亲亲";
                                break;
                            case "111":
                                emojiStr = "囧";
                                break;
                            case "112":
                                emojiStr = "喜";
                                break;
                            case "113":
                                emojiStr = "浮云";
                                break;
                            case "114":
                                emojiStr = "给力";
                                break;
                            case "115":
                                emojiStr = "围观";
                                break;
                            case "116":
                                emojiStr = "威武";
                                break;
                            case "117":
                                emojiStr = "微笑";
                                break;
                            case "118":
                                emojiStr = "礼花";
                                break;
                            case "119":
                                emojiStr = "钟";
                                break;
                            case "120":
                                emojiStr = "话筒";
                                break;
                            case "121":
                                emojiStr = "蜡烛";
                                break;   
                            default:
                                break;
                        }
                        // Clears the placeholder first, so the tag is not inserted into the prompt
                        // text.
                        if (txtResContent.Text == "**请输入你要加好友时的验证信息(限制300字以内)**")
                        {
                            txtResContent.Text = string.Empty;
                            txtResContent.ForeColor = Color.Black;
                        }
                        var str = txtResContent.Text;
                        var str1 = "[" + emojiStr + "]";
                        // Inserts at the caret and moves the caret past the tag; for example, text
                        // "ab" with caret 1 and tag "[x]" becomes "a[x]b" with caret 4.
                        var curpos = txtResContent.SelectionStart;
                        str = str.Insert(txtResContent.SelectionStart, str1);
                        txtResContent.Text = str;
                        txtResContent.SelectionStart = curpos + str1.Length;
                        // Picking an emoticon closes the picker and resets emotionFlag, so the
                        // next click on picEmotion opens it again.
                        emotionFlag = false;
                        panEmo.Visible = emotionFlag;
                    });
                    panEmo.Controls.Add(pbArr[i, j]);
                }
            }
        }

        #region 表情框简单的鼠标经过变色
        /// <summary>
        /// Hover images are chosen by the sender's Tag; in this form only picEmotion is wired, and
        /// the designer sets its Tag to "4", which selects the smile images.
        /// </summary>
        private void picEmotion_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            switch (pb.Tag.ToString())
            {
                case "4":
                    pb.Image = Properties.Resources.btn_smile_pre_2x;
                    break;
                case "0":
                    pb.Image = Properties.Resources.btn_pic_pre_2x;
                    break;
                case "1":
                    pb.Image = Properties.Resources.btn_folder_pre_2x;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Mirrors the MouseEnter handler, restoring the normal image for the same Tag values.
        /// </summary>
        private void picEmotion_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            switch (pb.Tag.ToString())
            {
                case "4":
                    pb.Image = Properties.Resources.btn_smile_2x;
                    break;
                case "0":
                    pb.Image = Properties.Resources.btn_pic_2x;
                    break;
                case "1":
                    pb.Image = Properties.Resources.btn_folder_2x;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 确认与关闭按钮
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Save steps: validate, store the mode and count, make sure the folder and the INI file
        /// exist, store the text in memory, write all three INI keys, then notify subscribers.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Empty text and the placeholder text both count as no reply, and saving is refused
            // with a warning.
            string respContent = !(string.IsNullOrEmpty(txtResContent.Text) ||
                (txtResContent.Text == "**请输入你要加好友时的验证信息(限制300字以内)**")) ? txtResContent.Text : string.Empty;
            if (string.IsNullOrEmpty(respContent))
            {
                CommonHelper.ShowWarnInfo("**请输入你要加好友时的验证信息(限制300字以内)**");
                return;
            }

            // The count is only required in limited mode, where txtNum is visible; an empty box or
            // one that is no int is refused.
            int count = 0;
            if (picLimit.Tag.ToString() == "1")
            {
                if (!Int32.TryParse(txtNum.Text.Trim(), out count))
                {
                    CommonHelper.ShowErrorInfo("请输入应答次数");
                    return;
                }
            }

            // Tag is compared through ToString because the designer stores the strings "1"/"0" and
            // SetRespNum stores the ints 1/0; both give the same text.
            if (picInifi.Tag.ToString() == "1")
            {
                CommonSysPara.dicMulAccount[userName].uniType = "0";
            }
            else if (picLimit.Tag.ToString() == "1")
            {
                // For example, limited mode with "12" in txtNum sets uniType "1" and uniCount 12;
                // in unlimited mode uniType becomes "0" and uniCount keeps its previous value,
                // which is still written to Count below.
                CommonSysPara.dicMulAccount[userName].uniType = "1";
                CommonSysPara.dicMulAccount[userName].uniCount = count;
            }

            try
            {
                // The account's folder that holds the INI file is created, and a missing INI file
                // is created before any values are written to it.
                if (!Directory.Exists(CommonSysPara.iniApFilePath + CommonSysPara.mulCurrentName))
                {
                    Directory.CreateDirectory(CommonSysPara.iniApFilePath + CommonSysPara.mulCurrentName);
                }

                if (!File.Exists(iniPath))
                {
                    IniFileHelper.CreateNewApFeile(iniPath);
                }
            }
            catch (Exception)
            {
                // At this point uniType and uniCount are already updated in memory, but the reply
                // text, the flag and the file are not.
                CommonHelper.ShowErrorInfo("创建文件夹失败,请以管理员身份运行！");
                return;
            }

            CommonSysPara.dicMulAccount[userName].respondUin = respContent;
            // respondUinFlg is set on every successful save.
            CommonSysPara.dicMulAccount[userName].respondUinFlg = true;

            // Line breaks become "#@%" so the multi-line reply fits one INI value;
            // FrmRespondUni_Load turns them back.
            respContent = respContent.Replace(Environment.NewLine, "#@%");
            IniFileHelper.INIWriteValue(iniPath, "Respond", "Content", respContent);
            IniFileHelper.INIWriteValue(iniPath, "RespNum", "Type", CommonSysPara.dicMulAccount[userName].uniType);
            IniFileHelper.INIWriteValue(iniPath, "RespNum", "Count", CommonSysPara.dicMulAccount[userName].uniCount.ToString());

            // Subscribers get result true; the dialog stays open after saving, and only Cancel or
            // the close image close it.
            if (ho != null)
            {
                ho(this, true);
            }
        }

        #endregion

        #region 窗口关闭
        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 窗口拖动
        /// <summary>
        /// The header stands in for a title bar on this borderless form: capture is released and
        /// WM_SYSCOMMAND with SC_MOVE + 0x002 is sent, so the system move loop follows the mouse.
        /// </summary>
        private void panelHead_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + 0x002, 0);
        }
        #endregion

        /// <summary>
        /// Clicking the unlimited box while it is checked switches to limited, and clicking it
        /// while unchecked selects unlimited, so each click flips the pair.
        /// </summary>
        private void picInifi_Click(object sender, EventArgs e)
        {
            if (picInifi.Tag.ToString() == "1")
            {
                SetRespNum(0);
            }
            else
            {
                SetRespNum(1);
            }
        }

        /// <summary>
        /// Same flip logic from the limited box: checked switches to unlimited, unchecked selects
        /// limited.
        /// </summary>
        private void picLimit_Click(object sender, EventArgs e)
        {
            if (picLimit.Tag.ToString() == "1")
            {
                SetRespNum(1);
            }
            else
            {
                SetRespNum(0);
            }
        }

        /// <summary>
        /// Keeps the two boxes mutually exclusive: 0 selects limited and shows the count box and
        /// its label, 1 selects unlimited and hides them; other values change nothing.
        /// </summary>
        void SetRespNum(int kind)
        {
            switch (kind)
            {
                case 0:
                    picInifi.Tag = 0;
                    picInifi.Image = Properties.Resources.Unselected_2x;
                    picLimit.Tag = 1;
                    picLimit.Image = Properties.Resources.Checked_2x;
                    lbNum.Visible = true;
                    txtNum.Visible = true;
                    break;
                case 1:
                    picInifi.Tag = 1;
                    picInifi.Image = Properties.Resources.Checked_2x;
                    picLimit.Tag = 0;
                    picLimit.Image = Properties.Resources.Unselected_2x;
                    lbNum.Visible = false;
                    txtNum.Visible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Blocks every typed character except digits and character code 8 (backspace), so keyboard
        /// input to the count box stays numeric.
        /// </summary>
        private void txtNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disposes the designer component container when the form is disposed explicitly, then
        /// lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: unlimited checked (Tag "1") and limited unchecked (Tag "0"), count
        /// box hidden with "5", placeholder text in gray, emoticon panel hidden over the text box,
        /// borderless form with 5-pixel padding, and the header wired for dragging.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRespondUni));
            panelMain = new Panel();
            lbNum = new Label();
            txtNum = new TextBox();
            picLimit = new PictureBox();
            label1 = new Label();
            picInifi = new PictureBox();
            label10 = new Label();
            panEmo = new Panel();
            panel2 = new Panel();
            picEmotion = new PictureBox();
            txtResContent = new TextBox();
            btnModify = new Button();
            btnCancle = new Button();
            panelHead = new Panel();
            picClose = new PictureBox();
            lbTitle = new Label();
            verLine1 = new VerLine();
            herLine4 = new HerLine();
            herLine6 = new HerLine();
            panelMain.SuspendLayout();
            ((ISupportInitialize)picLimit).BeginInit();
            ((ISupportInitialize)picInifi).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)picEmotion).BeginInit();
            panelHead.SuspendLayout();
            ((ISupportInitialize)picClose).BeginInit();
            SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.Controls.Add(lbNum);
            panelMain.Controls.Add(txtNum);
            panelMain.Controls.Add(picLimit);
            panelMain.Controls.Add(label1);
            panelMain.Controls.Add(picInifi);
            panelMain.Controls.Add(label10);
            panelMain.Controls.Add(panEmo);
            panelMain.Controls.Add(panel2);
            panelMain.Controls.Add(txtResContent);
            panelMain.Controls.Add(btnModify);
            panelMain.Controls.Add(btnCancle);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(5, 0);
            panelMain.Margin = new Padding(0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(332, 288);
            panelMain.TabIndex = 0;
            // 
            // lbNum
            // 
            lbNum.AutoSize = true;
            lbNum.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lbNum.Location = new Point(283, 201);
            lbNum.Name = "lbNum";
            lbNum.Size = new Size(20, 17);
            lbNum.TabIndex = 234;
            lbNum.Text = "次";
            lbNum.Visible = false;
            // 
            // txtNum
            // 
            txtNum.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtNum.Location = new Point(246, 196);
            txtNum.Margin = new Padding(0);
            txtNum.Name = "txtNum";
            txtNum.Size = new Size(34, 26);
            txtNum.TabIndex = 233;
            txtNum.Text = "5";
            txtNum.TextAlign = HorizontalAlignment.Center;
            txtNum.Visible = false;
            txtNum.KeyPress += txtNum_KeyPress;
            // 
            // picLimit
            // 
            picLimit.Image = Properties.Resources.Unselected_2x;
            picLimit.Location = new Point(146, 203);
            picLimit.Margin = new Padding(0);
            picLimit.Name = "picLimit";
            picLimit.Size = new Size(15, 15);
            picLimit.SizeMode = PictureBoxSizeMode.Zoom;
            picLimit.TabIndex = 232;
            picLimit.TabStop = false;
            picLimit.Tag = "0";
            picLimit.Click += picLimit_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label1.ForeColor = Color.FromArgb(51, 51, 51);
            label1.Location = new Point(179, 202);
            label1.Margin = new Padding(0);
            label1.Name = "label1";
            label1.Size = new Size(56, 17);
            label1.TabIndex = 231;
            label1.Text = "指定次数";
            // 
            // picInifi
            // 
            picInifi.Image = Properties.Resources.Checked_2x;
            picInifi.Location = new Point(29, 203);
            picInifi.Margin = new Padding(0);
            picInifi.Name = "picInifi";
            picInifi.Size = new Size(15, 15);
            picInifi.SizeMode = PictureBoxSizeMode.Zoom;
            picInifi.TabIndex = 230;
            picInifi.TabStop = false;
            picInifi.Tag = "1";
            picInifi.Click += picInifi_Click;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label10.ForeColor = Color.FromArgb(51, 51, 51);
            label10.Location = new Point(62, 202);
            label10.Margin = new Padding(0);
            label10.Name = "label10";
            label10.Size = new Size(56, 17);
            label10.TabIndex = 229;
            label10.Text = "不限次数";
            // 
            // panEmo
            // 
            panEmo.AutoScroll = true;
            panEmo.BackColor = Color.White;
            panEmo.BackgroundImageLayout = ImageLayout.None;
            panEmo.Cursor = Cursors.Hand;
            panEmo.Location = new Point(11, 80);
            panEmo.Margin = new Padding(0);
            panEmo.Name = "panEmo";
            panEmo.Size = new Size(311, 95);
            panEmo.TabIndex = 228;
            panEmo.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(240, 246, 255);
            panel2.Controls.Add(verLine1);
            panel2.Controls.Add(herLine4);
            panel2.Controls.Add(herLine6);
            panel2.Controls.Add(picEmotion);
            panel2.Location = new Point(9, 45);
            panel2.Margin = new Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new Size(315, 34);
            panel2.TabIndex = 227;
            // 
            // picEmotion
            // 
            picEmotion.Cursor = Cursors.Hand;
            picEmotion.Image = Properties.Resources.btn_smile_2x;
            picEmotion.Location = new Point(13, 6);
            picEmotion.Name = "picEmotion";
            picEmotion.Size = new Size(22, 22);
            picEmotion.SizeMode = PictureBoxSizeMode.Zoom;
            picEmotion.TabIndex = 57;
            picEmotion.TabStop = false;
            picEmotion.Tag = "4";
            picEmotion.Click += picEmotion_Click;
            picEmotion.MouseEnter += picEmotion_MouseEnter;
            picEmotion.MouseLeave += picEmotion_MouseLeave;
            // 
            // txtResContent
            // 
            txtResContent.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtResContent.ForeColor = Color.FromArgb(153, 153, 153);
            txtResContent.Location = new Point(9, 79);
            txtResContent.Margin = new Padding(0);
            txtResContent.Multiline = true;
            txtResContent.Name = "txtResContent";
            txtResContent.ScrollBars = ScrollBars.Both;
            txtResContent.Size = new Size(315, 110);
            txtResContent.TabIndex = 226;
            txtResContent.TabStop = false;
            txtResContent.Text = "**请输入你要加好友时的验证信息(限制300字以内)**";
            txtResContent.Click += txtResContent_Click;
            txtResContent.Leave += txtResContent_Leave;
            // 
            // btnModify
            // 
            btnModify.BackColor = Color.FromArgb(5, 133, 248);
            btnModify.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
            btnModify.FlatStyle = FlatStyle.Flat;
            btnModify.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnModify.ForeColor = Color.White;
            btnModify.Location = new Point(199, 234);
            btnModify.Margin = new Padding(0);
            btnModify.Name = "btnModify";
            btnModify.Size = new Size(100, 40);
            btnModify.TabIndex = 225;
            btnModify.TabStop = false;
            btnModify.Text = "保存";
            btnModify.UseVisualStyleBackColor = false;
            btnModify.Click += btnSave_Click;
            // 
            // btnCancle
            // 
            btnCancle.FlatAppearance.BorderColor = Color.FromArgb(5, 133, 248);
            btnCancle.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 246, 255);
            btnCancle.FlatStyle = FlatStyle.Flat;
            btnCancle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnCancle.ForeColor = Color.FromArgb(5, 133, 248);
            btnCancle.Location = new Point(33, 234);
            btnCancle.Margin = new Padding(0);
            btnCancle.Name = "btnCancle";
            btnCancle.Size = new Size(100, 40);
            btnCancle.TabIndex = 224;
            btnCancle.TabStop = false;
            btnCancle.Text = "取消";
            btnCancle.UseVisualStyleBackColor = false;
            btnCancle.Click += btnCancle_Click;
            // 
            // panelHead
            // 
            panelHead.BackColor = Color.Transparent;
            panelHead.Controls.Add(picClose);
            panelHead.Controls.Add(lbTitle);
            panelHead.Dock = DockStyle.Top;
            panelHead.Location = new Point(5, 0);
            panelHead.Margin = new Padding(0);
            panelHead.Name = "panelHead";
            panelHead.Size = new Size(332, 40);
            panelHead.TabIndex = 1;
            panelHead.MouseDown += panelHead_MouseDown;
            // 
            // picClose
            // 
            picClose.BackColor = Color.Transparent;
            picClose.Image = Properties.Resources.btn_top_close_pre_2x;
            picClose.Location = new Point(304, 9);
            picClose.Margin = new Padding(0);
            picClose.Name = "picClose";
            picClose.Size = new Size(18, 18);
            picClose.SizeMode = PictureBoxSizeMode.Zoom;
            picClose.TabIndex = 5;
            picClose.TabStop = false;
            picClose.Click += picClose_Click;
            // 
            // lbTitle
            // 
            lbTitle.AutoSize = true;
            lbTitle.BackColor = Color.Transparent;
            lbTitle.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            lbTitle.ForeColor = Color.White;
            lbTitle.Location = new Point(93, 9);
            lbTitle.Name = "lbTitle";
            lbTitle.Size = new Size(146, 22);
            lbTitle.TabIndex = 4;
            lbTitle.Text = "申请好友应答设置";
            lbTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // verLine1
            // 
            verLine1.Dock = DockStyle.Top;
            verLine1.ForeColor = Color.FromArgb(219, 223, 230);
            verLine1.Location = new Point(1, 0);
            verLine1.Margin = new Padding(0);
            verLine1.Name = "verLine1";
            verLine1.PenWidth = 1;
            verLine1.Size = new Size(313, 1);
            verLine1.TabIndex = 63;
            verLine1.Text = "verLine1";
            // 
            // herLine4
            // 
            herLine4.Dock = DockStyle.Right;
            herLine4.ForeColor = Color.FromArgb(219, 223, 230);
            herLine4.Location = new Point(314, 0);
            herLine4.Margin = new Padding(0);
            herLine4.Name = "herLine4";
            herLine4.PenWidth = 1;
            herLine4.Size = new Size(1, 34);
            herLine4.TabIndex = 62;
            herLine4.Text = "herLine4";
            // 
            // herLine6
            // 
            herLine6.Dock = DockStyle.Left;
            herLine6.ForeColor = Color.FromArgb(219, 223, 230);
            herLine6.Location = new Point(0, 0);
            herLine6.Margin = new Padding(0);
            herLine6.Name = "herLine6";
            herLine6.PenWidth = 1;
            herLine6.Size = new Size(1, 34);
            herLine6.TabIndex = 61;
            herLine6.Text = "herLine6";
            // 
            // FrmRespondUni
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BackgroundImage = Properties.Resources.pic_pop_bg1;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(342, 293);
            Controls.Add(panelHead);
            Controls.Add(panelMain);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmRespondUni";
            Padding = new Padding(5, 0, 5, 5);
            Text = "申请好友好友设置控件";
            panelMain.ResumeLayout(false);
            panelMain.PerformLayout();
            ((ISupportInitialize)picLimit).EndInit();
            ((ISupportInitialize)picInifi).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)picEmotion).EndInit();
            panelHead.ResumeLayout(false);
            panelHead.PerformLayout();
            ((ISupportInitialize)picClose).EndInit();
            ResumeLayout(false);
        }
    }
}
