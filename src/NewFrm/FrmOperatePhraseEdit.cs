/*
 * Lets the user write a quick-reply phrase in a multiline box, insert bracketed emoticon codes
 * from a picture grid, and save it. The constructor fixes the mode from its flag and keeps the
 * phrase object. The Load handler copies that object's text into the box, and the Save handler
 * writes the box back into it. Save either inserts a new row or updates the existing one through
 * SqliteBll, then raises EventPhrase with the mode, ids and text. The text box marks its empty
 * state with a gray placeholder string, and the Click, Leave, Save and emoticon handlers all
 * compare against that exact string, so it must change everywhere at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeChat.NET.BLL;
using LanteNix.Common;
using LanteNix.Controls;
using LanteNix.Event;
using LanteNix.Properties;
using LanteNix.SQLHelper.Entry;

namespace LanteNix.NewFrm
{
    /// <summary>
    /// Dialog form built on BaseFrm whose whole state is the mode flag, the phrase object and two
    /// flags for the emoticon panel; nothing is written to storage until Save is clicked.
    /// </summary>
    public class FrmOperatePhraseEdit: BaseFrm
    {
        /// <summary>
        /// Also passed unchanged as the first argument of EventPhrase, so listeners can tell an
        /// insert from an update by the same value.
        /// </summary>
        private int addOrEdit = -1;  // -1: add, otherwise edit

        /// <summary>
        /// Handler shape for EventPhrase; the sender is always this form.
        /// </summary>
        public delegate void DelPhrase(object sender, EventPhrase e);
        /// <summary>
        /// Raised only from btnSave_Click, after the database call has returned, so a listener
        /// never sees a phrase that was not stored.
        /// </summary>
        public event DelPhrase EventPhrase;
        /// <summary>
        /// Guards LoadingEmotion so the grid of picture boxes is built on the first click of the
        /// smile button only; clearing it again would add a second set of boxes to panEmo.
        /// </summary>
        public bool firstClick = true;
        /// <summary>
        /// Mirrors panEmo.Visible; both the smile button and a grid pick flip it, so the two must
        /// stay in step.
        /// </summary>
        public bool emotionFlag = false;
        /// <summary>
        /// Holds the phrase being edited. It starts as a fresh PhraseEntry so that add mode with a
        /// null phrase still has an object whose key and group Save can read.
        /// </summary>
        PhraseEntry pe = new PhraseEntry();

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Panel panEmo;
        private Panel panel2;
        private VerLine verLine1;
        private HerLine herLine3;
        private HerLine herLine2;
        private PictureBox picEmotion;
        private TextBox txtContent;
        private Label label1;
        private Button btnCancle;
        private Button btnSave;

        /// <summary>
        /// flg is stored as the mode (-1 adds, any other value edits). phrase replaces the default
        /// entry only when non-null, so edit mode relies on the caller passing the row whose Id is
        /// to be updated.
        /// </summary>
        public FrmOperatePhraseEdit(int flg,PhraseEntry phrase):base()
        {
            // Controls must exist before Load runs, since the Load handler writes into txtContent.
            InitializeComponent();
            addOrEdit = flg;
            if (phrase != null)
            {
                pe = phrase;
            }
            // Filling the box is deferred to Load rather than done here, so it happens once the
            // form is being shown.
            this.Load += FrmOperatePhraseEdit_Load;
        }

        /// <summary>
        /// In edit mode it swaps the designer's gray placeholder for the stored phrase text in
        /// black. In add mode it leaves the placeholder as it is, which is how the other handlers
        /// detect an empty box.
        /// </summary>
        private void FrmOperatePhraseEdit_Load(object sender, EventArgs e)
        {

            CommonHelper.SetButton(this.btnCancle);
            CommonHelper.SetButton(this.btnSave);
            if (addOrEdit != -1)
            {
                this.txtContent.Text = pe.PhraseValue;
                this.txtContent.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Clears the box only while it still shows the placeholder. Text the user has typed is
        /// kept, and a second click changes nothing because the text no longer equals the
        /// placeholder.
        /// </summary>
        private void txtContent_Click(object sender, EventArgs e)
        {
            if (this.txtContent.Text == "请输入快捷短语")
            {
                // Focus is set before the text is cleared, so the caret lands in the now-empty box
                // ready for typing.
                this.txtContent.Focus();
                this.txtContent.Text = "";
                this.txtContent.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Puts the gray placeholder back when the user leaves an empty box, restoring the state
        /// that the Click and Save handlers test for.
        /// </summary>
        private void txtContent_Leave(object sender, EventArgs e)
        {        
            if (string.IsNullOrEmpty(this.txtContent.Text))
            {
                this.txtContent.Text = "请输入快捷短语";
                this.txtContent.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Shared hover handler keyed on the sender's Tag. Only a Tag of "Emotion" (the smile
        /// button) swaps in the pressed image; any other Tag leaves the image alone.
        /// </summary>
        private void picTxt_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            string str = pic.Tag.ToString();
            switch (str)
            {        
                case "Emotion":
                    pic.Image = Resources.btn_smile_pre_2x;
                    break;
            }
        }

        /// <summary>
        /// Counterpart of the MouseEnter handler that restores the normal smile image, so the
        /// button shows the pressed look only while the pointer is over it.
        /// </summary>
        private void picTxt_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            string str = pic.Tag.ToString();
            switch (str)
            {  
                case "Emotion":
                    pic.Image =Resources.btn_smile_2x;
                    break;
            }
        }

        /// <summary>
        /// Refuses to save when the box holds the placeholder or nothing, showing a warning.
        /// Otherwise it stores the trimmed text in pe, writes it to the database and notifies
        /// listeners. The dialog stays open afterwards; only Cancel closes it here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        { if (this.txtContent.Text == "请输入快捷短语"|| string.IsNullOrEmpty(this.txtContent.Text) )
            {
                CommonHelper.ShowWarnInfo("请输入快捷短语");
            }
            else
            {
             
                // Trimming happens only when the text is copied into pe; the box itself keeps its
                // leading and trailing spaces.
                pe.PhraseValue=this.txtContent.Text.Trim();
                if (addOrEdit == -1)
                {
                    // InsertPhrase's return value becomes pe.Id, so the event raised just below
                    // carries the new row's id rather than the default one.
                    pe.Id = SqliteBll.InsertPhrase(pe.PhraseKey, pe.PhraseValue, pe.GroupID);
                }
                else
                {
                    // An update sends only the id and the text; any key or group change on pe is
                    // not written in this branch.
                    SqliteBll.UpdatePhrase(pe.Id, pe.PhraseValue);
                }

                // With no subscriber the save still happens and simply goes unannounced.
                if (this.EventPhrase != null)
                {
                    // The arguments are the mode, the group, an empty string, then the id, key and
                    // text. In add mode the id is the one InsertPhrase just returned.
                    this.EventPhrase(this, new EventPhrase(addOrEdit, pe.GroupID, "", pe.Id, pe.PhraseKey, pe.PhraseValue));
                }
            }
            
        }

        /// <summary>
        /// Closes without touching pe or the database and without raising EventPhrase.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the emoticon grid lazily on the first click, then toggles the panel on each
        /// click: the first click builds and shows it, the second hides it, the third shows it
        /// again.
        /// </summary>
        private void picEmotion_Click(object sender, EventArgs e)
        {
            if (firstClick)//第1次点击时，先加载表情，只加载一次
            {
                LoadingEmotion();
                firstClick = false;
            }
            //设置表情的显示和隐藏
            emotionFlag = !emotionFlag;
            // Visibility follows the flag rather than the panel's current state, so a grid pick
            // that hid the panel (and reset the flag) leaves the next click reopening it.
            this.panEmo.Visible = emotionFlag;

        }

        /// <summary>
        /// 加载表情图片
        /// </summary>
        private void LoadingEmotion()
        {            
            // Creates a picture box per grid cell, loads res/Emojis/<n>.gif into it, places it at
            // 32-pixel steps and gives it a click handler that inserts "[n]" at the caret. For i =
            // 2, j = 3, n = 25, the box sits at Top 64, Left 96 and has Tag "[25]". Image.FromFile
            // resolves the relative path against the current working directory and throws if the
            // file is missing.
            PictureBox[,] p = new PictureBox[12, 18];
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 11; j++)
                {
                    int emojiIndex = i * 11 + j;
                    if (emojiIndex > 121)
                    {
                        break;
                    }
                    p[i, j] = new PictureBox();
                    p[i, j].Height = p[i, j].Width =  32;                
                    // The image is read from disk, not from Resources, so the res/Emojis folder
                    // has to be present at run time for the grid to build.
                    p[i, j].Image = Image.FromFile("res/Emojis/" + emojiIndex + ".gif");
                    p[i, j].Top = i * 32;
                    p[i, j].Left = j * 32;
                    p[i, j].Tag = "[" + emojiIndex + "]";
                    // A fresh string is declared inside the loop body so that each click handler
                    // captures its own value; the shared loop counters i and j would already hold
                    // their final values when a click happens.
                    string emjoy = emojiIndex.ToString();
                    // Setting Parent adds the box to panEmo's controls, so its Top and Left are
                    // measured inside the scrolling panel.
                    p[i, j].Parent = this.panEmo;               
                    // Each box's handler turns its captured index into a bracketed code, clears a
                    // showing placeholder, inserts the code at the caret, moves the caret past it
                    // and closes the panel.
                    p[i, j].Click += delegate
                    {

                        switch (emjoy)                    
                        {                        
                            case "بٹ":
                                emjoy = "1200";
                                break;
                            case "Emotion":
                                emjoy = "99";
                                break;
                            case "😃":
                                emjoy = "1205";
                                break;
                            case "😄":
                                emjoy = "14922";
                                break;
                            case " 😍" :
                                emjoy = "1215";
                                break;
                            case "😔":
                                emjoy = "14928";
                                break;
                            case "😎" :
                                emjoy = "14934";
                                break;
                            case "😱":
                                emjoy = "14940";
                                break;
                            case "😉" :
                                emjoy = "59475";
                                break;
                            case "😝":
                                emjoy = "59481";
                                break;
                            case "😂":
                                emjoy = "5101";
                                break;
                            case "💪" :
                                emjoy = "59489";
                                break;
                            case "🐶" :
                                emjoy = "59497";
                                break;
                            case "🐟":
                                emjoy = "59505";
                                break;
                            case "🐗" :
                                emjoy = "59513";
                                break;
                            case "🐺" :
                                emjoy = "59521";
                                break;
                            case "🐑" :
                                emjoy = "59529";
                                break;
                            case "🦆" :
                                emjoy = "59537";
                                break;
                            case "🙊" :
                                emjoy = "59545";
                                break;
                            case "🙉" :
                                emjoy = "59553";
                                break;
                            case "🙈":
                                emjoy = "59561";
                                break;
                            case "🐵":
                                emjoy = "59569";
                                break;
                            case "🐼" :
                                emjoy = "59577";
                                break;
                            case "🍿" :
                                emjoy = "59585";
                                break;
                            case "🍺" :
                                emjoy = "59593";
                                break;
                            case "🍉" :
                                emjoy = "59601";
                                break;
                            case "🍓" :
                                emjoy = "59609";
                                break;
                            case "🍩" :
                                emjoy = "59617";
                                break;
                            case "😭" :
                                emjoy = "59625";
                                break;
                            case "🅱":
                                emjoy = "14930";
                                break;
                            case "🅿" :
                                emjoy = "29803";
                                break;
                            case "🈲" :
                                emjoy = "59641";
                                break;
                            case "🌏" :
                                emjoy = "59649";
                                break;
                            case "🈂" :
                                emjoy = "59657";
                                break;
                            case "㊙" :
                                emjoy = "59665";
                                break;
                            case "🉐" :
                                emjoy = "59673";
                                break;
                            case "🈶" :
                                emjoy = "59681";
                                break;
                            case "🈴" :
                                emjoy = "59689";
                                break;
                            case "🃏" :
                                emjoy = "59705";
                                break;
                            case "🕐" :
                                emjoy = "59713";
                                break;
                            case "🕧":
                                emjoy = "59721";
                                break;
                            case "🌤" :
                                emjoy = "59729";
                                break;
                            case "⛅" :
                                emjoy = "59737";
                                break;
                            case "🌥":
                                emjoy = "59745";
                                break;
                            case "🌧":
                                emjoy = "59753";
                                break;
                            case "⛈":
                                emjoy = "59761";
                                break;
                            case "🌩":
                                emjoy = "59769";
                                break;
                            case "🌨":
                                emjoy = "59777";
                                break;
                            case "☁":
                                emjoy = "59785";
                                break;
                            case "🎷":
                                emjoy = "59793";
                                break;
                            case "🚗":
                                emjoy = "59801";
                                break;
                            case "🏇" :
                                emjoy = "59809";
                                break;
                            case "⚾" :
                                emjoy = "59817";
                                break;
                            case "🏀" :
                                emjoy = "59825";
                                break;
                            case "🏓" :
                                emjoy = "59833";
                                break;
                            case "🎾" :
                                emjoy = "59841";
                                break;
                            case "🎱" :
                                emjoy = "59849";
                                break;
                            case "🎯" :
                                emjoy = "59857";
                                break;
                            case "🎰" :
                                emjoy = "59865";
                                break;
                            case "🎲" :
                                emjoy = "59873";
                                break;
                            case "🎮" :
                                emjoy = "59881";
                                break;
                            case "🍸":
                                emjoy = "59889";
                                break;
                            case "🎺" :
                                emjoy = "59905";
                                break;
                            case "🎸" :
                                emjoy = "59913";
                                break;
                            case "🎻" :
                                emjoy = "59921";
                                break;
                            case "😆" :
                                emjoy = "59929";
                                break;
                            case "😅" :
                                emjoy = "59937";
                                break;
                            case "👿" :
                                emjoy = "59945";
                                break;
                            case "🐈" :
                                emjoy = "59953";
                                break;
                            case "👌" :
                                emjoy = "59961";
                                break;
                            case "🌚" :
                                emjoy = "59969";
                                break;
                            case "🌝" :
                                emjoy = "59977";
                                break;
                            case "🎅" :
                                emjoy = "59985";
                                break;
                            case "🙋" :
                                emjoy = "59993";
                                break;
                            case "🙅" :
                                emjoy = "60001";
                                break;
                            case "🌈" :
                                emjoy = "60009";
                                break;
                            case "🐷" :
                                emjoy = "60017";
                                break;
                            case "🐴" :
                                emjoy = "60025";
                                break;
                            case "🚍" :
                                emjoy = "60033";
                                break;
                            case "✈" :
                                emjoy = "60041";
                                break;
                            case "👣" :
                                emjoy = "60049";
                                break;
                            case "⏰" :
                                emjoy = "60057";
                                break;
                            case "🍏" :
                                emjoy = "60065";
                                break;
                            case "🌸" :
                                emjoy = "60073";
                                break;
                            case "🍚" :
                                emjoy = "60081";
                                break;
                            case "🍛" :
                                emjoy = "60089";
                                break;
                            case "🍦" :
                                emjoy = "60097";
                                break;
                            case "🍰" :
                                emjoy = "60105";
                                break;
                            case "☔" :
                                emjoy = "60113";
                                break;
                            case "⛄" :
                                emjoy = "60121";
                                break;
                            case "⚡" :
                                emjoy = "60129";
                                break;
                            case "🌀" :
                                emjoy = "60137";
                                break;
                            case "🌁" :
                                emjoy = "60145";
                                break;
                            case "🌊" :
                                emjoy = "60153";
                                break;
                            case "🎄" :
                                emjoy = "60161";
                                break;
                            case "🎁" :
                                emjoy = "60169";
                                break;
                            case "🎃" :
                                emjoy = "60177";
                                break;
                            case "👻" :
                                emjoy = "60187";
                                break;
                            case "💣" :
                                emjoy = "60197";
                                break;
                            case "📷" :
                                emjoy = "60207";
                                break;
                            case "📹" :
                                emjoy = "60217";
                                break;
                            case "🎥" :
                                emjoy = "60227";
                                break;
                            case "💻" :
                                emjoy = "60237";
                                break;
                            case "📺" :
                                emjoy = "60247";
                                break;
                            case "📱" :
                                emjoy = "60257";
                                break;
                            case "☎" :
                                emjoy = "1200";
                                break;
                            case "☏" :
                                emjoy = "1200";
                                break;
                            case "📞" :
                                emjoy = "1200";
                                break;
                            case "🌙" :
                                emjoy = "1200";
                                break;
                            case "💡" :
                                emjoy = "60307";
                                break;
                            case "⛳" :
                                emjoy = "60317";
                                break;
                            case "🔫" :
                                emjoy = "60327";
                                break;
                            case "🔪" :
                                emjoy = "38709";
                                break;
                            case "🚿" :
                                emjoy = "60337";
                                break;
                            case "🛀" :
                                emjoy = "60347";
                                break;
                            case "🚽" :
                                emjoy = "60357";
                                break;
                            case "❤" :
                                emjoy = "60367";
                                break;
                            case "💔" :
                                emjoy = "1200";
                                break;
                            case "💋" :
                                emjoy = "60387";
                                break;
                            case"[囧]":
                                emjoy = "22]";
                                break;
                            case "💰" :
                                emjoy = "60397";
                                break;
                            case "💎" :
                                emjoy = "60405";
                                break;
                        }

                        // Without this step the code would be inserted into the gray placeholder
                        // text and the result saved as part of the phrase.
                        if (this.txtContent.Text == "请输入快捷短语")
                        {
                            this.txtContent.Text = "";
                            this.txtContent.ForeColor = Color.Black;
                        }
                        //保留输入框的内容
                        string str = this.txtContent.Text;
                        string m = "[" + emjoy + "]";
                        // The caret position is saved first because assigning Text resets
                        // SelectionStart to the start of the box.
                        int selIndex = this.txtContent.SelectionStart;
                        // Inserts at the caret rather than appending. After the placeholder has
                        // been cleared, SelectionStart is 0, so the code becomes the whole text.
                        str = str.Insert(this.txtContent.SelectionStart, m);                       
                        // This assignment is what moves the caret back to 0; the next step
                        // restores it.
                        this.txtContent.Text = str;
                        //使光标移动动表情后面
                        this.txtContent.SelectionStart = selIndex + m.Length;
                        //设置表情的显示和隐藏
                        this.emotionFlag = false;
                        this.panEmo.Visible = this.emotionFlag;
                    };
                    this.panEmo.Controls.Add(p[i, j]);
                }

            }
        }

        private void picTxt_Click(object sender, EventArgs e)
        {
            this.panEmo.Visible = false;
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then lets the
        /// base form release its controls. On the finalizer path (disposing false) only the base
        /// call runs.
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
        /// Lays out the form. panel1 contains a 40-pixel gray toolbar (panel2) docked to its top,
        /// holding the smile button and 1-pixel border lines, and the multiline box docked to its
        /// bottom. panEmo is placed at y = 40 over the box and starts hidden. The box starts with
        /// the gray placeholder that the handlers test for, and the Click, Leave, hover and button
        /// events are wired here to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOperatePhraseEdit));
            this.panel1 = new Panel();
            this.panEmo = new Panel();
            this.panel2 = new Panel();
            this.verLine1 = new VerLine();
            this.herLine3 = new HerLine();
            this.herLine2 = new HerLine();
            this.picEmotion = new PictureBox();
            this.txtContent = new TextBox();
            this.label1 = new Label();
            this.btnCancle = new Button();
            this.btnSave = new Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEmotion)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panEmo);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.txtContent);
            this.panel1.Location = new Point(93, 72);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(501, 200);
            this.panel1.TabIndex = 96;
            // 
            // panEmo
            // 
            this.panEmo.AutoScroll = true;
            this.panEmo.BackColor = Color.Transparent;
            this.panEmo.BackgroundImageLayout = ImageLayout.None;
            this.panEmo.Cursor = Cursors.Hand;
            this.panEmo.Location = new Point(3, 40);
            this.panEmo.Margin = new Padding(0);
            this.panEmo.Name = "panEmo";
            this.panEmo.Size = new Size(496, 86);
            this.panEmo.TabIndex = 155;
            this.panEmo.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(238, 238, 238);
            this.panel2.Controls.Add(this.verLine1);
            this.panel2.Controls.Add(this.herLine3);
            this.panel2.Controls.Add(this.herLine2);
            this.panel2.Controls.Add(this.picEmotion);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(501, 40);
            this.panel2.TabIndex = 153;
            // 
            // verLine1
            // 
            this.verLine1.Dock = DockStyle.Top;
            this.verLine1.ForeColor = Color.FromArgb(219, 223, 230);
            this.verLine1.Location = new Point(1, 0);
            this.verLine1.Margin = new Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new Size(499, 1);
            this.verLine1.TabIndex = 63;
            this.verLine1.Text = "verLine1";
            // 
            // herLine3
            // 
            this.herLine3.Dock = DockStyle.Right;
            this.herLine3.ForeColor = Color.FromArgb(219, 223, 230);
            this.herLine3.Location = new Point(500, 0);
            this.herLine3.Margin = new Padding(0);
            this.herLine3.Name = "herLine3";
            this.herLine3.PenWidth = 1;
            this.herLine3.Size = new Size(1, 40);
            this.herLine3.TabIndex = 62;
            this.herLine3.Text = "herLine3";
            // 
            // herLine2
            // 
            this.herLine2.Dock = DockStyle.Left;
            this.herLine2.ForeColor = Color.FromArgb(219, 223, 230);
            this.herLine2.Location = new Point(0, 0);
            this.herLine2.Margin = new Padding(0);
            this.herLine2.Name = "herLine2";
            this.herLine2.PenWidth = 1;
            this.herLine2.Size = new Size(1, 40);
            this.herLine2.TabIndex = 61;
            this.herLine2.Text = "herLine2";
            // 
            // picEmotion
            // 
            this.picEmotion.Cursor = Cursors.Hand;
            this.picEmotion.Image = Resources.btn_smile_2x;
            this.picEmotion.Location = new Point(16, 9);
            this.picEmotion.Name = "picEmotion";
            this.picEmotion.Size = new Size(22, 22);
            this.picEmotion.SizeMode = PictureBoxSizeMode.Zoom;
            this.picEmotion.TabIndex = 57;
            this.picEmotion.TabStop = false;
            this.picEmotion.Tag = "Emotion";
            this.picEmotion.Click += new EventHandler(this.picEmotion_Click);
            this.picEmotion.MouseEnter += new EventHandler(this.picTxt_MouseEnter);
            this.picEmotion.MouseLeave += new EventHandler(this.picTxt_MouseLeave);
            // 
            // txtContent
            // 
            this.txtContent.Dock = DockStyle.Bottom;
            this.txtContent.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtContent.ForeColor = Color.FromArgb(153, 153, 153);
            this.txtContent.Location = new Point(0, 40);
            this.txtContent.Margin = new Padding(0);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new Size(501, 160);
            this.txtContent.TabIndex = 154;
            this.txtContent.TabStop = false;
            this.txtContent.Text = "请输入快捷短语";
            this.txtContent.Click += new EventHandler(this.txtContent_Click);
            this.txtContent.Leave += new EventHandler(this.txtContent_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.FromArgb(51, 51, 51);
            this.label1.Location = new Point(37, 72);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 17);
            this.label1.TabIndex = 203;
            this.label1.Text = "内容：";
            // 
            // btnCancle
            // 
            this.btnCancle.FlatAppearance.BorderColor = Color.FromArgb(5, 133, 248);
            this.btnCancle.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 246, 255);
            this.btnCancle.FlatStyle = FlatStyle.Flat;
            this.btnCancle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancle.ForeColor = Color.FromArgb(5, 133, 248);
            this.btnCancle.Location = new Point(329, 297);
            this.btnCancle.Margin = new Padding(0);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(100, 40);
            this.btnCancle.TabIndex = 206;
            this.btnCancle.TabStop = false;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(5, 133, 248);
            this.btnSave.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(494, 297);
            this.btnSave.Margin = new Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 40);
            this.btnSave.TabIndex = 207;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // FrmOperatePhraseEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(630, 358);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmOperatePhraseEdit";
            this.Text = "编辑快捷短语";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnCancle, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEmotion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
