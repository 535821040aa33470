/*
 * Edits one keyword auto-reply rule in a modal form. The constructor chooses add mode (flag -1) or
 * edit mode, Load fills the fields from the rule being edited, and Save validates, serializes and
 * writes the rule through SqliteBll, then raises EventRule with the mode and the rule. Keywords
 * are label/delete-icon pairs in flpKeys, tracked by dicContent so that one delete click removes
 * both controls. The reply box also serves as a media slot: filePath and mediaID hold an uploaded
 * picture or video, and Save writes a '#'-separated "links" record while the box still holds
 * exactly that path. Grey placeholder texts are swapped in and out by the Click and Leave
 * handlers, and every check compares against those same literals.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using WeChat.NET.BLL;
using LanteNix.Common;
using LanteNix.Event;
using System.Drawing;
using System.Drawing.Imaging;


namespace LanteNix.NewFrm
{
    public partial class FrmOperateRules : BaseFrm
    {

        #region 构造函数
       
        /// <summary>
        /// -1 means add a new rule and any other value means edit editrule. The value is passed
        /// back unchanged in the EventRules that Save raises.
        /// </summary>
        private int addOrEdit = -1;
        /// <summary>
        /// Starts as an empty rule, so reads never hit null in add mode. It is replaced by the
        /// caller's rule only in edit mode.
        /// </summary>
        private SQLHelper.Entry.Rules editrule = new LanteNix.SQLHelper.Entry.Rules();

        /// <summary>
        /// Maps each keyword's delete icon to its label. Save requires at least one entry and joins
        /// the label texts of all entries into the stored key string.
        /// </summary>
        private Dictionary<PictureBox,Label> dicContent = new Dictionary<PictureBox,Label>();
        /// <summary>
        /// flg is stored as the mode. tempRule is kept only when flg is not -1, so in add mode it
        /// is ignored. Filling the fields is left to the Load handler.
        /// </summary>
        public FrmOperateRules(int flg,SQLHelper.Entry.Rules tempRule)
        {
            InitializeComponent();
            this.addOrEdit = flg;
            if (flg != -1)
            {
                editrule = tempRule;
            }
            this.Load += new EventHandler(FrmOperateRules_Load);
        }

        void FrmOperateRules_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnAdd);
            CommonHelper.SetButton(btnSave);
            // The current account's name is looked up once here and reused as the user for media
            // uploads in picPhoto_Click.
            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            if (addOrEdit != -1)
            {
                txtRule.Text = editrule.RuleName;
                txtRule.ForeColor = Color.Black;
                txtResContent.Text = editrule.RuleContent;
                // Media content is stored '#'-separated. With at least three parts, part 1
                // becomes both the shown text and filePath, and part 2 becomes mediaID. For
                // example, "links#C:\a.jpg#M1#A" shows C:\a.jpg with mediaID M1. Keeping filePath
                // equal to the shown text is what makes Save write the links form again if the box
                // is left untouched.
                if (editrule.RuleContent.Contains("links"))
                {
                    string[] arrRulesContent = editrule.RuleContent.Split(new char[] { '#' });
                    if (arrRulesContent.Length >= 3)
                    {
                        txtResContent.Text = arrRulesContent[1];
                        filePath = arrRulesContent[1];
                        mediaID = arrRulesContent[2];
                    }
                }
                txtResContent.ForeColor = Color.Black;
                // Keys are stored joined by '|', and each part becomes a label/delete pair. Split
                // always returns at least one element, so an empty key string produces one empty
                // keyword label.
                string[] arrKeys = editrule.RuleKey.Split(new char[] { '|' });
                if (arrKeys.Length > 0)
                {
                    for (int i = 0; i < arrKeys.Length; i++)
                    {
                        AddBtnToFlp(arrKeys[i]);
                    }
                }
                //编辑的时候 判断规则类型
                if (editrule.MatchType == 0)
                {
                    // MatchType 0 checks picCurrent and 1 checks picLike. The checked box always
                    // has Tag 1, and Save rebuilds MatchType from picCurrent.Tag. Any other value
                    // keeps the designer default, which checks picLike.
                    picCurrent.Image = Properties.Resources.Checked_2x;
                    picCurrent.Tag = 1;
                    picLike.Image = Properties.Resources.Unselected_2x;
                    picLike.Tag = 0;
                }
                else if (editrule.MatchType == 1)
                {
                    picLike.Image = Properties.Resources.Checked_2x;
                    picLike.Tag = 1;
                    picCurrent.Image = Properties.Resources.Unselected_2x;
                    picCurrent.Tag = 0;
                }
            }
        }
        /// <summary>
        /// Signature of EventRule. EventRules carries the add/edit flag and the saved rule.
        /// </summary>
        public delegate void DelAddRule(object sender, EventRules e);
       
        public event DelAddRule EventRule;

        #endregion

        #region 初始文本框事件


        /// <summary>
        /// The placeholder is cleared only when the box holds exactly the placeholder literal, so
        /// typed text is never wiped. Black text marks real input.
        /// </summary>
        private void panelRule_Click(object sender, EventArgs e)
        {
            if (txtRule.Text == "请输入规则名称。")
            {
                txtRule.Focus();
                txtRule.Text = "";
                txtRule.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Leaving an empty box restores the grey placeholder. Save treats that same literal as no
        /// input.
        /// </summary>
        private void panelRule_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRule.Text))
            {
                txtRule.Text = "请输入规则名称。";
                txtRule.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }
        /// <summary>
        /// Same placeholder handling as the rule-name box, using the keyword hint literal.
        /// </summary>
        private void panelKey_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "请添加关键词（5个以内）")
            {
                txtKey.Focus();
                txtKey.Text = "";
                txtKey.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// btnAdd_Click compares against this literal, so the placeholder is never added as a
        /// keyword.
        /// </summary>
        private void panelKey_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "请添加关键词（5个以内）";
                txtKey.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }
        /// <summary>
        /// Save rejects the reply if it equals this literal, so the restored placeholder counts as
        /// empty.
        /// </summary>
        private void txtResContent_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtResContent.Text))
            {
                txtResContent.Text = "请输入要回复的内容。";
                txtResContent.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// The emoji handler and picPhoto_Click also replace the placeholder, and TextChanged
        /// ignores it.
        /// </summary>
        private void txtResContent_Click(object sender, EventArgs e)
        {
            if (txtResContent.Text == "请输入要回复的内容。")
            {
                txtResContent.Focus();
                txtResContent.Text = "";
                txtResContent.ForeColor = Color.Black;
            }
        }
        #endregion

        #region Rules
        /// <summary>
        /// picLike and picCurrent act as a two-way radio pair. A click on either one flips both,
        /// even when the clicked one was already checked, so afterwards exactly one Tag is 1. The
        /// designer wires label10 to this handler as well.
        /// </summary>
        private void picLike_Click(object sender, EventArgs e)
        {
            if (picLike.Tag.ToString() == "0")
            {
                picLike.Tag = 1;
                picLike.Image = Properties.Resources.Checked_2x;
                picCurrent.Image = Properties.Resources.Unselected_2x;
                picCurrent.Tag = 0;
            }
            else
            {
                picLike.Image = Properties.Resources.Unselected_2x;
                picLike.Tag = 0;
                picCurrent.Tag = 1;
                picCurrent.Image = Properties.Resources.Checked_2x;
            }
        }

        /// <summary>
        /// Mirror of picLike_Click, and label4 is wired here too. Tags are compared through
        /// ToString because the designer sets the strings "0"/"1" while these handlers store ints.
        /// </summary>
        private void picCurrent_Click(object sender, EventArgs e)
        {
            if (picCurrent.Tag.ToString() == "0")
            {
                picCurrent.Tag = 1;
                picCurrent.Image = Properties.Resources.Checked_2x;
                picLike.Image = Properties.Resources.Unselected_2x;
                picLike.Tag = 0;
            }
            else
            {
                picCurrent.Image = Properties.Resources.Unselected_2x;
                picCurrent.Tag = 0;
                picLike.Tag = 1;
                picLike.Image = Properties.Resources.Checked_2x;
            }
        }

        /// <summary>
        /// Blank input and the placeholder are ignored. The text is trimmed before it becomes a
        /// label, and the box goes back to the grey placeholder afterwards.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtKey.Text.Trim()) && txtKey.Text != "请添加关键词（5个以内）")
            {
                AddBtnToFlp(txtKey.Text.Trim());
                txtKey.Text = "请添加关键词（5个以内）";
                txtKey.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }
        /// <summary>
        /// Adds a blue label and then a 10x10 delete icon to flpKeys, in that order, so the icon
        /// sits right after its label, and records the pair in dicContent. Each call creates a new
        /// icon key, so identical keywords become separate entries.
        /// </summary>
        private void AddBtnToFlp(string key)
        {
            Font ft = new Font("微软雅黑", 9);
            Label lb = new Label();
            lb.BackColor= Color.FromArgb(5, 133, 248);
            lb.Font = ft;
            lb.Text = key;
            lb.Margin = new Padding(3, 1, 0, 1);
            lb.TextAlign = ContentAlignment.MiddleCenter;
            // The label width is the measured text width, truncated, plus 5 pixels. For example, a
            // measured width of 38.6 gives 43.
            Graphics gp = lb.CreateGraphics();

            // 测量文本覆盖Size
            SizeF s2 = gp.MeasureString(lb.Text, ft);

            // 根据文本覆盖Size设定控件的宽度
            // 使用+5进行微调
            lb.Width = (int)s2.Width + 5;
            flpKeys.Controls.Add(lb);
            
            PictureBox pic = new PictureBox();
            pic.Width = 10;
            pic.Height = 10;
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.Image = Properties.Resources.deleteLable;
            pic.Click += new EventHandler(pic_Click);
            pic.Cursor = Cursors.Hand;
            pic.Margin = new Padding(0, 1, 1, 10);
            flpKeys.Controls.Add(pic);
            dicContent.Add(pic, lb);
        }
        /// <summary>
        /// Removes the clicked icon and then its label, and only then drops the map entry, because
        /// the label is found through that same icon key.
        /// </summary>
        void pic_Click(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            flpKeys.Controls.Remove(pic);
            flpKeys.Controls.Remove(dicContent[pic]);
            dicContent.Remove(pic);
        }

        /// <summary>
        /// Validation runs in the order name, reply, keywords. The first failure shows a warning
        /// and returns without saving or raising the event.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtRule.Text == "请输入规则名称。" || string.IsNullOrEmpty(txtRule.Text))
            {
                CommonHelper.ShowWarnInfo("请输入规则名称。");
                return;
            }
            if (txtResContent.Text == "请输入要回复的内容。" || string.IsNullOrEmpty(txtResContent.Text))
            {
                CommonHelper.ShowWarnInfo("请输入要回复的内容。");
                return;
            }
            if (dicContent.Count <= 0)
            {
                CommonHelper.ShowWarnInfo("请添加关键词（5个以内）。");
                return;
            }
            // If the trimmed reply equals the chosen file path, the content becomes
            // "links#path#mediaID#current account", the form hosting sends and the rule grids
            // show. For example, C:\v.mp4 with M7 and account A gives "links#C:\v.mp4#M7#A". Any
            // edit to the box makes the reply plain text, which is stored untrimmed.
            string ruleContent = string.Empty;
            if (filePath == txtResContent.Text.Trim())
            {
                ruleContent = "links#" + filePath + "#" + mediaID + "#"+CommonSysPara.mulCurrentName;
            }
            else
            {
                ruleContent = txtResContent.Text;
            }
            // A checked picCurrent maps to MatchType 0, and otherwise the value is 1. This matches
            // what Load reads back.
            int ifCur = 1;
            if (picCurrent.Tag.ToString() == "1")
            {
                ifCur = 0;
            }

            // Each label text is prepended with '|' and the leading separator is trimmed. For
            // example, a and b give "|a|b" and then "a|b". A keyword containing '|' comes back as
            // separate keywords when Load splits the string.
            string strkey = string.Empty;
            foreach (var var in dicContent.Keys)
            {
                strkey += "|" + dicContent[var].Text;
            }
            strkey = strkey.TrimStart(new char[] { '|' });
            SQLHelper.Entry.Rules tempRule = new LanteNix.SQLHelper.Entry.Rules();
            tempRule.MatchType = ifCur;
            tempRule.RuleName = txtRule.Text.Trim();
            tempRule.RuleKey = strkey;
            tempRule.RuleContent = ruleContent;
            // Add mode inserts the rule and stores the returned id on tempRule. Edit mode updates
            // by editrule.Id, which must parse as an int, and leaves tempRule.Id unset.
            int ruleId;
            if (addOrEdit == -1)
            {
                ruleId = SqliteBll.InsertRuleResp(txtRule.Text.Trim(), strkey, ruleContent, ifCur);
                tempRule.Id = ruleId.ToString();
            }
            else
            {
                SqliteBll.UpdateRuleResp(int.Parse(editrule.Id),tempRule.RuleName,tempRule.RuleKey,tempRule.RuleContent, tempRule.MatchType);
            }
            // Listeners receive the mode flag and the rule. This handler does not close the form.
            if (EventRule != null)
            {
                EventRule.Invoke(this, new EventRules(addOrEdit, tempRule));
            }
        }
        #endregion
        #region 添加表情
        /// <summary>
        /// Hover swaps a toolbar icon to its pressed image based on its Tag. "emotion" is the emoji
        /// button, and "0"/"1" are the picture and video tags that picPhoto_Click uses.
        /// </summary>
        private void picEmotion_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            string tag = pic.Tag.ToString();
            switch (tag)
            {
                case "emotion": pic.Image =Properties.Resources.btn_smile_pre_2x; break;
                case "0": pic.Image = Properties.Resources.btn_pic_pre_2x; break;
                case "1": pic.Image = Properties.Resources.btn_folder_pre_2x; break;
            }

        }

        /// <summary>
        /// Restores the normal image for the same tags.
        /// </summary>
        private void picEmotion_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            string tag = pic.Tag.ToString();
            switch (tag)
            {
                case "emotion": pic.Image =Properties.Resources.btn_smile_2x; break;
                case "0": pic.Image = Properties.Resources.btn_pic_2x; break;
                case "1": pic.Image = Properties.Resources.btn_folder_2x; break;
            }
        }
        /// <summary>
        /// firstClick ensures the emoji grid is built only once. emotionFlag tracks whether panEmo
        /// is shown.
        /// </summary>
        public bool firstClick = true;
        public bool emotionFlag = false;
        /// <summary>
        /// type, contentType and the local mediaType describe the last chosen media. filePath and
        /// mediaID are what Save packs into the links content, and Load refills them in edit mode.
        /// </summary>
        string type = string.Empty;
        int contentType = 0;
        string filePath = string.Empty;
        string mediaID = string.Empty;
        /// <summary>
        /// The first click builds the grid, and every click toggles the panel. panEmo sits at the
        /// same location as the reply box, so showing it covers the text.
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
        string userName = string.Empty;
        /// <summary>
        /// Picks a picture (Tag "0") or a video (Tag "1"), puts its path in the reply box, and
        /// uploads the file. Cancelling the file dialog shows a warning, resets contentType to 0
        /// and skips the upload, leaving the earlier filePath and mediaID as they were.
        /// </summary>
        private void picPhoto_Click(object sender, EventArgs e)
        {
            panEmo.Visible = false;
            PictureBox pic = sender as PictureBox;
            OpenFileDialog ofd = new OpenFileDialog();
            string mediaType = string.Empty;
            switch (pic.Tag.ToString())
            {
                case "0": ofd.Filter = "图片文件(*.jpg)|*.jpg;*.jpeg;*.png;*.bnp;"; mediaType = "image"; type = "图片"; contentType = 1; break;
                case "1": ofd.Filter = "MP4文件(*.mp4)|*.mp4 ;"; mediaType = "video"; type = "视频"; contentType = 2; break;
            }
            ofd.Multiselect = false;
            if (DialogResult.OK == ofd.ShowDialog())
            {
                filePath = ofd.FileName;
                // Both assignments raise TextChanged. An empty box and a box equal to filePath
                // both fail its length test, so the replace prompt does not appear.
                txtResContent.Text = string.Empty;
                txtResContent.Text=filePath;
                txtResContent.ForeColor = Color.Black;
                txtResContent.Focus();
                txtResContent.Select(txtResContent.Text.Length, 0);
                lbWarn.Visible = true;
                lbWarn.Text = string.Format("{0}会保存到信息传输助手", CommonSysPara.mulCurrentName);
            }
            else
            {
                CommonHelper.ShowWarnInfo("上传失败");
                contentType = 0;
                return;
            }
            // The upload runs as a delegate handed to the wait dialog, which is shown modally over
            // this form. mediaID is set from CommonHelper.GetMediaID when that delegate runs.
            CommonSysPara.strWait = "正在上传资源";
            FrmWaittingBoxtingBox frm = new FrmWaittingBoxtingBox(delegate(object obj, EventArgs args) {
                mediaID = CommonHelper.GetMediaID(userName, type, mediaType, filePath);
            });
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Creates 32-pixel cells for rows 0-11 and columns 0-10, placed at column*32 and row*32
        /// inside panEmo. Each cell loads Resources/Emoji64/id.gif with id = row*10 + column. For
        /// example, row 2, column 3 is id 23 at left 96, top 64. A missing file makes
        /// Image.FromFile throw.
        /// </summary>
        private void LoadingEmotion()
        {
            PictureBox[,] lstPicture = new PictureBox[12, 18];
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 11; j++)
                {
                    int emoId = i * 11 + j; 
                    if (emoId > 121)
                    {
                        break;
                    }
                    lstPicture[i, j] = new PictureBox();
                    lstPicture[i, j].Height = lstPicture[i, j].Width = 32;
                    lstPicture[i, j].Image = Image.FromFile("Resources/Emoji64/" + emoId + ".gif");
                    lstPicture[i, j].Top = i * 32;
                    lstPicture[i, j].Left = j * 32;
                    lstPicture[i, j].Tag = "[" + emoId + "]";
                    // The id is copied into a local declared inside the loop body, so each click
                    // handler keeps its own cell's id instead of a shared loop variable.
                    string emjoy = emoId.ToString();
                    lstPicture[i, j].Parent = this.panEmo;
                    lstPicture[i, j].Click += delegate(object sender, EventArgs e) {
                        string strTemp;
                        string temp;
                        // Each id maps to a display name, and the inserted token is that name in
                        // brackets. An id without a case inserts the number itself.
                        switch (emjoy)
                        {
                            case "0": strTemp = "微笑"; break;
                            case "1": strTemp = "撇嘴"; break;
                            case "2": strTemp = "色"; break;
                            case "3": strTemp = "发呆"; break;
                            case "4": strTemp = "得意"; break;
                            case "5": strTemp = "流泪"; break;
                            case "6": strTemp = "害羞"; break;
                            case "7": strTemp = "闭嘴"; break;
                            case "8": strTemp = "睡"; break;
                            case "9": strTemp = "大哭"; break;
                            case "10": strTemp = "尴尬"; break;
                            case "11": strTemp = "发怒"; break;
                            case "12": strTemp = "调皮"; break;
                            case "13": strTemp = "呲牙"; break;
                            case "14": strTemp = "惊讶"; break;
                            case "15": strTemp = "难过"; break;
                            case "16": strTemp = "酷"; break;
                            case "17": strTemp = "冷汗"; break;
                            case "18": strTemp = "抓狂"; break;
                            case "19": strTemp = "吐"; break;
                            case "20": strTemp = "偷笑"; break;
                            case "21": strTemp = "可爱"; break;
                            case "22": strTemp = "白眼"; break;
                            case "23": strTemp = "傲慢"; break;
                            case "24": strTemp = "饥饿"; break;
                            case "25": strTemp = "困"; break;
                            case "26": strTemp = "惊恐"; break;
                            case "27": strTemp = "流汗"; break;
                            case "28": strTemp = "憨笑"; break;
                            case "29": strTemp = "大兵"; break;
                            case "30": strTemp = "奋斗"; break;
                            case "31": strTemp = "咒骂"; break;
                            case "32": strTemp = "疑问"; break;
                            case "33": strTemp = "嘘"; break;
                            case "34": strTemp = "晕"; break;
                            case "35": strTemp = "折磨"; break;
                            case "36": strTemp = "衰"; break;
                            case "37": strTemp = "骷髅"; break;
                            case "38": strTemp = "敲打"; break;
                            case "39": strTemp = "再见"; break;
                            case "40": strTemp = "擦汗"; break;
                            case "41": strTemp = "抠鼻"; break;
                            case "42": strTemp = "鼓掌"; break;
                            case "43": strTemp = "糗大了"; break;
                            case "44": strTemp = "坏笑"; break;
                            case "45": strTemp = "左哼哼"; break;
                            case "46": strTemp = "右哼哼"; break;
                            case "47": strTemp = "哈欠"; break;
                            case "48": strTemp = "鄙视"; break;
                            case "49": strTemp = "委屈"; break;
                            case "50": strTemp = "快哭了"; break;
                            case "51": strTemp = "阴险"; break;
                            case "52": strTemp = "亲亲"; break;
                            case "53": strTemp = "吓"; break;
                            case "54": strTemp = "可怜"; break;
                            case "55": strTemp = "菜刀"; break;
                            case "56": strTemp = "西瓜"; break;
                            case "57": strTemp = "啤酒"; break;
                            case "58": strTemp = "篮球"; break;
                            case "59": strTemp = "乒乓"; break;
                            case "60": strTemp = "咖啡"; break;
                            case "61": strTemp = "饭"; break;
                            case "62": strTemp = "猪头"; break;
                            case "63": strTemp = "玫瑰"; break;
                            case "64": strTemp = "凋谢"; break;
                            case "65": strTemp = "嘴唇"; break;
                            case "66": strTemp = "爱心"; break;
                            case "67": strTemp = "心碎"; break;
                            case "68": strTemp = "蛋糕"; break;
                            case "69": strTemp = "闪电"; break;
                            case "70": strTemp = "炸弹"; break;
                            case "71": strTemp = "刀"; break;
                            case "72": strTemp = "足球"; break;
                            case "73": strTemp = "瓢虫"; break;
                            case "74": strTemp = "便便"; break;
                            case "75": strTemp = "月亮"; break;
                            case "76": strTemp = "太阳"; break;
                            case "77": strTemp = "礼物"; break;
                            case "78": strTemp = "拥抱"; break;
                            case "79": strTemp = "强"; break;
                            case "80": strTemp = "弱"; break;
                            case "81": strTemp = "握手"; break;
                            case "82": strTemp = "胜利"; break;
                            case "83": strTemp = "抱拳"; break;
                            case "84": strTemp = "勾引"; break;
                            case "85": strTemp = "拳头"; break;
                            case "86": strTemp = "差劲"; break;
                            case "87": strTemp = "爱你"; break;
                            case "88": strTemp = "NO"; break;
                            case "89": strTemp = "OK"; break;
                            case "90": strTemp = "爱情"; break;
                            case "91": strTemp = "飞吻"; break;
                            case "92": strTemp = "跳跳"; break;
                            case "93": strTemp = "发抖"; break;
                            case "94": strTemp = "怄火"; break;
                            case "95": strTemp = "转圈"; break;
                            case "96": strTemp = "磕头"; break;
                            case "97": strTemp = "回头"; break;
                            case "98": strTemp = "跳绳"; break;
                            case "99": strTemp = "挥手"; break;
                            case "100": strTemp = "激动"; break;
                            case "101": strTemp = "街舞"; break;
                            case "102": strTemp = "献吻"; break;
                            case "103": strTemp = "左太极"; break;
                            case "104": strTemp = "右太极"; break;
                            case "105": strTemp = "微笑"; break;
                            case "106": strTemp = "微笑"; break;
                            case "107": strTemp = "微笑"; break;
                            case "108": strTemp = "微笑"; break;
                            case "109": strTemp = "左哼哼"; break;
                            case "110": strTemp = "右哼哼"; break;
                            case "111": strTemp = "哈气"; break;
                            case "112": strTemp = "鄙视"; break;
                            case "113": strTemp = "委屈"; break;
                            case "114": strTemp = "快哭了"; break;
                            case "115": strTemp = "哈气"; break;
                            case "116": strTemp = "快哭了"; break;
                            case "117": strTemp = "微笑"; break;
                            default: strTemp = emjoy; break;
                        }
                        // The placeholder is cleared first so that the token is not inserted into
                        // it.
                        if (txtResContent.Text == "请输入要回复的内容。")
                        {
                            txtResContent.Text = string.Empty;
                            txtResContent.ForeColor = Color.Black;
                        }
                        temp = txtResContent.Text;
                        string tempEmoji = "[" + strTemp + "]";
                        // The caret is captured before Text is replaced, because setting Text
                        // resets it. The caret is then moved past the token: caret 4 with a
                        // four-character token leaves it at 8. Picking an emoji also closes the
                        // panel.
                        int index = txtResContent.SelectionStart;
                        temp = temp.Insert(txtResContent.SelectionStart, tempEmoji);//在字符串的任意位置进行插入
                        txtResContent.Text = temp;
                        txtResContent.SelectionStart = index + tempEmoji.Length;
                        emotionFlag = false;
                        panEmo.Visible = emotionFlag;
                    };
                    panEmo.Controls.Add(lstPicture[i, j]);
                }
            }
        }
        /// <summary>
        /// Prompts when the reply box contains the media path plus extra text, meaning the user
        /// typed around an uploaded file. A non-null frmInfoWarn blocks a second prompt while one
        /// is open, and warn blocks every later prompt once a prompt has been answered with result
        /// 2.
        /// </summary>
        private void txtResContent_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtResContent.Text) && txtResContent.Text != "请输入要回复的内容。")
            {
                if (!string.IsNullOrEmpty(filePath) && txtResContent.Text.Contains(filePath) && txtResContent.Text.Length > filePath.Length)
				{
                    if (frmInfoWarn == null && !warn)
                    {
                        frmInfoWarn = new FrmInfoWarn("提示", "是否立即更换图文消息资源", 2);
                        frmInfoWarn.StartPosition = FormStartPosition.CenterParent;
                        frmInfoWarn.EventClick += new FrmInfoWarn.DelBtnClick(frmInfoWarn_EventClick);
                        frmInfoWarn.ShowDialog();
                    }
                }
            }
        }
        FrmInfoWarn frmInfoWarn = null;
        bool warn = false;
        /// <summary>
        /// Any result other than 2 resets the box to just filePath through UpdateTxtInfo, and
        /// result 2 sets warn. The field is cleared before the dialog closes so that, unless warn
        /// is set, a later edit can prompt again.
        /// </summary>
        void frmInfoWarn_EventClick(object sender, Event.EventBtnClick e)
        {
            if (e.Result != 2)
			{
				UpdateTxtInfo(txtResContent,true,filePath);
			}
			else
			{
                warn = true;
			}
            frmInfoWarn = null;
            (sender as FrmInfoWarn).Close();
        }
        
        #region 更新信息
        /// <summary>
        /// When called off the UI thread it re-invokes itself there. Otherwise it sets visibility
        /// and text, focuses the box and moves the caret to the end.
        /// </summary>
        private void UpdateTxtInfo(TextBox lb, bool visi, string txt)
        {
            if (lb.InvokeRequired)
            {
                lb.Invoke(new updateTxtInfo(UpdateTxtInfo), lb, visi, txt);
            }
            else
            {
                lb.Visible = visi;
                lb.Text = txt;
                lb.Focus();
                lb.Select(lb.Text.Length, 0);
            }
        }
        /// <summary>
        /// Delegate type matching UpdateTxtInfo, used for the Invoke call.
        /// </summary>
        private delegate void updateTxtInfo(TextBox lb, bool visi, string txt);
        #endregion
        #endregion
    }
}
