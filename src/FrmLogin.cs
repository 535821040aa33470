/*
 * Shows a borderless login window that prepares the local SQLite store and checks for a client
 * update when it loads, then signs the user in through the HTTP API and opens the main window. On
 * load it calls SqliteBll to add a table or column depending on what it finds. It asks the update
 * API for the newest version and may start an updater and exit. It then fills the name, password
 * and option flags from the ini file at CommonSysPara.iniFilePath. Login posts the credentials,
 * stores the reply in CommonSysPara.userLoginData, writes the remember choice back to the same ini
 * keys, and shows FrmMain.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using WeChat.NET.BLL;
using LanteNix.API;
using LanteNix.Common;
using LanteNix.Controls;
using LanteNix.Http;
using LanteNix.Properties;

namespace LanteNix
{
    public class FrmLogin : Form
    {
        /// <summary>
        /// Inset widths passed to DwmExtendFrameIntoClientArea; WndProc sets each side to 1 pixel
        /// so the system frame, and its shadow, reaches just inside the borderless client area.
        /// </summary>
        public struct MARGINS
        {
            public int leftWidth;

            public int rightWidth;

            public int topHeight;

            public int bottomHeight;
        }

        /// <summary>
        /// panel1_MouseDown sends the literal 274 and SC_MOVE plus 2 rather than these constants.
        /// </summary>
        public const int WM_SYSCOMMAND = 274;

        public const int SC_MOVE = 61456;

        /// <summary>
        /// Set each time CreateParams is read and consulted by WndProc, so the DWM calls only run
        /// when composition was on at window creation.
        /// </summary>
        private bool m_aeroEnabled;

        private IContainer components;

        private Button btnLogin;

        private Label label2;

        private TextBox txtUserName;

        private VerLine verLine1;

        private VerLine verLine2;

        private TextBox txtUserPwd;

        private Label label3;

        private Panel panel1;

        private PictureBox pictureBox1;

        private PictureBox picClose;

        private Label label1;

        private PictureBox picRemPwd;

        private LinkLabel linkRegdit;

        private LinkLabel linkForgetPwd;

        private LinkLabel linkLabel1;

        /// <summary>
        /// Read by WinForms when the native window is created, so the Aero check happens once per
        /// handle, before any message reaches WndProc.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                m_aeroEnabled = CheckAeroEnabled();
                CreateParams createParams = base.CreateParams;
                if (!m_aeroEnabled)
                {
                    // Without composition there is no DWM shadow, so the CS_DROPSHADOW class style
                    // (0x20000) draws one instead.
                    createParams.ClassStyle |= 131072;
                }
                return createParams;
            }
        }

        /// <summary>
        /// DWM only exists from Windows major version 6; earlier versions report false without
        /// calling dwmapi.dll, which they lack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckAeroEnabled()
        {
            if (Environment.OSVersion.Version.Major >= 6)
            {
                int num = 0;
                DwmIsCompositionEnabled(ref num);
                return num == 1;
            }
            return false;
        }

        /// <summary>
        /// While composition is on, both branches do the same thing for every message: turn on
        /// non-client rendering (attribute 2, value 2) and extend the frame by 1 pixel per side.
        /// The message then always goes on to the base handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // 133 is WM_NCPAINT, sent when the non-client area must be repainted.
                case 133:
                    if (m_aeroEnabled)
                    {
                        int attrValue = 2;
                        DwmSetWindowAttribute(base.Handle, 2, ref attrValue, 4);
                        MARGINS pMarInset = new MARGINS
                        {
                            bottomHeight = 1,
                            leftWidth = 1,
                            rightWidth = 1,
                            topHeight = 1
                        };
                        DwmExtendFrameIntoClientArea(base.Handle, ref pMarInset);
                    }
                    break;
                default:
                    if (m_aeroEnabled)
                    {
                        int attrValue2 = 2;
                        DwmSetWindowAttribute(base.Handle, 2, ref attrValue2, 4);
                        MARGINS pMarInset2 = new MARGINS
                        {
                            bottomHeight = 1,
                            leftWidth = 1,
                            rightWidth = 1,
                            topHeight = 1
                        };
                        DwmExtendFrameIntoClientArea(base.Handle, ref pMarInset2);
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);

        [DllImport("dwmapi.dll")]
        public static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);

        [DllImport("dwmapi.dll")]
        public static extern int DwmIsCompositionEnabled(ref int pfEnabled);

        /// <summary>
        /// panel1_MouseDown needs ReleaseCapture before SendMessage; otherwise the panel keeps the
        /// mouse capture and the system move loop does not start.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// components is null first so Dispose skips it unless InitializeComponent assigned a
        /// container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmLogin()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, before the form is first shown; the order is schema checks, update check,
        /// then restoring saved input, so an update exit happens before any credentials are loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // With exactly three tables present CreateTbApply is called; other counts leave the
            // schema as it is.
            DataTable allTables = SqliteBll.GetAllTables();
            if (allTables.Rows.Count > 0)
            {
                int num = allTables.Rows.Count;
                if (num <= 0)
                {
                    SqliteBll.Create2Tb();
                }
                else if (num == 3)
                {
                    SqliteBll.CreateTbApply();
                }
            }
            try
            {
                // The query acts as a probe: if it throws with the expected text in the message,
                // the column is added; any other exception is swallowed and loading continues.
                SqliteBll.GetMassTimeInfoById();
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains(EncodedStrings.Get(9910)))
                {
                    SqliteBll.AddColumnMass();
                }
            }
            // The update request carries no payload. Data is turned back into text with ToString
            // and parsed again as User_Update_Data.
            MultipartForm requestPara = API_DataProc.GetRequestPara(null, CommonSysPara.updateAPI);
            User_login_respond updateResult = API_DataProc.GetUpdateResult(requestPara);
            User_Update_Data user_Update_Data = JsonConvert.DeserializeObject<User_Update_Data>(updateResult.Data.ToString());
            // Stored before the comparison, so the server's version is kept even when no update is
            // offered.
            CommonSysPara.new_Version = user_Update_Data.client_version;
            if (CommonHelper.GetCompareVersion(user_Update_Data.client_version))
            {
                // A forced update starts the updater from the working directory with the download
                // address. Environment.Exit ends the process at once if it started; otherwise
                // Application.Exit only asks the message loop to close.
                if (user_Update_Data.client_force_update == EncodedStrings.Get(6950))
                {
                    bool flag2 = CommonHelper.StartNewProcess(Environment.CurrentDirectory + EncodedStrings.Get(9942), user_Update_Data.client_download);
                    if (flag2)
                    {
                        Environment.Exit(0);
                    }
                    else
                    {
                        Application.Exit();
                    }
                }
                else if (MessageBox.Show(user_Update_Data.client_intro + Environment.NewLine + EncodedStrings.Get(9974), EncodedStrings.Get(9988), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Unlike the forced path, the optional one appends a separator string and the
                    // version to the download address.
                    bool flag2 = CommonHelper.StartNewProcess(Environment.CurrentDirectory + EncodedStrings.Get(9942), user_Update_Data.client_download + EncodedStrings.Get(936) + user_Update_Data.client_version);
                    if (flag2)
                    {
                        // Under Mono the prompt stays owned by this form, and its finalizer at exit
                        // lays this form out again with fonts already freed; disposing it first
                        // lets the process end with 0.
                        base.Dispose();
                        Environment.Exit(0);
                    }
                    else
                    {
                        Application.Exit();
                    }
                }
            }
            if (File.Exists(CommonSysPara.iniFilePath))
            {
                // These section and key pairs are the ones btnLogin_Click writes after a
                // successful sign-in.
                string value = IniFileHelper.INIGetStringValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10006), EncodedStrings.Get(10022), "");
                if (!string.IsNullOrEmpty(value))
                {
                    txtUserName.Text = value;
                    txtUserName.ForeColor = Color.Black;
                }
                string value2 = IniFileHelper.INIGetStringValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10042), EncodedStrings.Get(10052), "");
                // Only the marker value restores the password. Any other value, including the
                // empty default for a missing key, unticks the remember box by setting Tag to 0
                // and showing the disabled image.
                if (value2 == EncodedStrings.Get(6950))
                {
                    string value3 = IniFileHelper.INIGetStringValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10006), EncodedStrings.Get(10068), "");
                    if (!string.IsNullOrEmpty(value3))
                    {
                        // Masking is switched on before the text is set, so the restored password
                        // never shows in clear; undecodable stored text comes back unchanged.
                        value3 = UnprotectPassword(value3);
                        txtUserPwd.UseSystemPasswordChar = true;
                        txtUserPwd.ForeColor = Color.Black;
                        txtUserPwd.Text = value3;
                        txtUserPwd.Focus();
                    }
                }
                else
                {
                    picRemPwd.Tag = 0;
                    picRemPwd.Image = Resources.selector_disable_;
                }
                string value4 = IniFileHelper.INIGetStringValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10042), EncodedStrings.Get(10086), "");
                // closeFlag is true only when the key holds the marker value; a missing key gives
                // false.
                CommonSysPara.closeFlag = (value4 == EncodedStrings.Get(6950));
            }
            else
            {
                // Without an ini file the designer defaults stay: placeholder texts and the
                // remember box ticked.
                IniFileHelper.CreatIniFile();
            }
        }

        /// <summary>
        /// Puts the grey placeholder back when the box is left empty or holds only whitespace,
        /// which btnLogin_Click later treats as no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtUserName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUserName.Text.Trim()))
            {
                txtUserName.ForeColor = Color.Silver;
                txtUserName.Text = EncodedStrings.Get(10100);
            }
        }

        /// <summary>
        /// Clears the placeholder on the first click so typing starts from an empty black box; real
        /// text is left alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtUserName_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text == EncodedStrings.Get(10100))
            {
                txtUserName.ForeColor = Color.Black;
                txtUserName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Masking is turned off along with restoring the placeholder, so the hint text stays
        /// readable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtUserPwd_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUserPwd.Text.Trim()))
            {
                txtUserPwd.ForeColor = Color.Silver;
                txtUserPwd.UseSystemPasswordChar = false;
                txtUserPwd.Text = EncodedStrings.Get(10116);
            }
        }

        /// <summary>
        /// Clears the password placeholder and turns masking back on before the user types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtUserPwd_Click(object sender, EventArgs e)
        {
            if (txtUserPwd.Text == EncodedStrings.Get(10116))
            {
                txtUserPwd.ForeColor = Color.Black;
                txtUserPwd.Text = string.Empty;
                txtUserPwd.UseSystemPasswordChar = true;
            }
        }

        /// <summary>
        /// Example: name "abc" and password still the placeholder; the first branch empties and
        /// focuses the password box, and no request is sent. The reverse case focuses the name box
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // A box counts as unfilled when it is empty or still holds its placeholder.
            if (!string.IsNullOrEmpty(txtUserName.Text) && txtUserName.Text != EncodedStrings.Get(10100) && (string.IsNullOrEmpty(txtUserPwd.Text) || txtUserPwd.Text == EncodedStrings.Get(10116)))
            {
                txtUserPwd.Focus();
                txtUserPwd.Text = string.Empty;
                txtUserPwd.ForeColor = Color.Black;
                txtUserPwd.UseSystemPasswordChar = true;
            }
            else if (!string.IsNullOrEmpty(txtUserPwd.Text) && txtUserPwd.Text != EncodedStrings.Get(10116) && (string.IsNullOrEmpty(txtUserName.Text) || txtUserName.Text == EncodedStrings.Get(10100)))
            {
                txtUserName.Focus();
                txtUserName.Text = string.Empty;
                txtUserName.ForeColor = Color.Black;
            }
            else
            {
                // Reached when both boxes are filled or both hold placeholders; with two
                // placeholders only the name warning is shown.
                if (txtUserName.Text == EncodedStrings.Get(10100))
                {
                    CommonHelper.ShowWarnInfo(EncodedStrings.Get(10100));
                }
                else if (txtUserPwd.Text == EncodedStrings.Get(10116))
                {
                    CommonHelper.ShowWarnInfo(EncodedStrings.Get(10116));
                }
                else
                {
                    User_login_request user_login_request = new User_login_request();
                    user_login_request.mobile = txtUserName.Text.Trim();
                    user_login_request.passwd = txtUserPwd.Text.Trim();
                    MultipartForm requestPara = API_DataProc.GetRequestPara(user_login_request, CommonSysPara.loginAPI);
                    User_login_respond loginResult = API_DataProc.GetLoginResult(requestPara);
                    // A null error code ends the click without any message.
                    if (object.Equals(loginResult.error, null))
                    {
                        return;
                    }
                    // Any code other than the success value falls to the error branch below, which
                    // shows the code and message.
                    if (loginResult.error == EncodedStrings.Get(1210))
                    {
                        User_Login_Data user_Login_Data = JsonConvert.DeserializeObject<User_Login_Data>(loginResult.Data.ToString());
                        CommonSysPara.userLoginData = user_Login_Data;
                        Hide();
                        // Tag is compared through ToString because it holds either the designer's
                        // string or the int set by picRemPwd_Click.
                        if (picRemPwd.Tag.ToString() == EncodedStrings.Get(6950))
                        {
                            IniFileHelper.INIWriteValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10006), EncodedStrings.Get(10022), txtUserName.Text.Trim());
                            IniFileHelper.INIWriteValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10006), EncodedStrings.Get(10068), ProtectPassword(txtUserPwd.Text.Trim()));
                            IniFileHelper.INIWriteValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10042), EncodedStrings.Get(10052), EncodedStrings.Get(6950));
                        }
                        else
                        {
                            // Unticked clears only the stored password; a user name saved by an
                            // earlier login stays in the file.
                            IniFileHelper.INIWriteValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10006), EncodedStrings.Get(10068), "");
                            IniFileHelper.INIWriteValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10042), EncodedStrings.Get(10052), EncodedStrings.Get(1210));
                        }
                        try
                        {
                            string timeSpanType = string.Empty;
                            string value = string.Empty;
                            // Read once per process. If int.Parse throws on a missing or
                            // non-numeric value, loadTimeSpan stays false, so the next login tries
                            // again, though timeSpanType was already assigned.
                            if (!CommonSysPara.loadTimeSpan)
                            {
                                timeSpanType = IniFileHelper.INIGetStringValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10130), EncodedStrings.Get(1016), "");
                                value = IniFileHelper.INIGetStringValue(CommonSysPara.iniFilePath, EncodedStrings.Get(10130), EncodedStrings.Get(10150), "");
                                CommonSysPara.timeSpanType = timeSpanType;
                                CommonSysPara.timeSpan = int.Parse(value);
                                CommonSysPara.loadTimeSpan = true;
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // This form is only hidden, so the instance stays alive while FrmMain is
                        // shown.
                        new FrmMain().Show();
                    }
                    else
                    {
                        CommonHelper.ShowErrorInfo(string.Format(EncodedStrings.Get(10164), loginResult.error, loginResult.message));
                        Uri redirectUri;
                        // Only an absolute http or https address is opened; any other value, or
                        // one that fails to parse, is ignored.
                        if (!string.IsNullOrEmpty(loginResult.Redirecturl) && Uri.TryCreate(loginResult.Redirecturl, UriKind.Absolute, out redirectUri) && (redirectUri.Scheme == Uri.UriSchemeHttp || redirectUri.Scheme == Uri.UriSchemeHttps))
                        {
                            Process.Start(redirectUri.AbsoluteUri);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Encrypts with DPAPI under the current Windows user, so only the same user on the same
        /// machine can decrypt, then Base64-encodes the bytes for the ini file.
        /// </summary>
        private static string ProtectPassword(string plain)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(plain), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Reverses ProtectPassword. If the text is not Base64 (FormatException) or cannot be
        /// decrypted (CryptographicException), the stored string is returned unchanged and fills
        /// the box as is.
        /// </summary>
        private static string UnprotectPassword(string stored)
        {
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }

        /// <summary>
        /// Toggles between Tag 1 with the enabled image and Tag 0 with the disabled one; label1 is
        /// wired to this handler too, so clicking its text toggles as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picRemPwd_Click(object sender, EventArgs e)
        {
            if (picRemPwd.Tag.ToString() == EncodedStrings.Get(6950))
            {
                picRemPwd.Tag = 0;
                picRemPwd.Image = Resources.selector_disable_;
            }
            else
            {
                picRemPwd.Tag = 1;
                picRemPwd.Image = Resources.selector_enable;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picClose_Click(object sender, EventArgs e)
        {
            // With no title bar, this picture is how the window is closed; it ends the whole
            // application, not only this form.
            Application.Exit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkForgetPwd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shell-opens an address held in CommonSysPara with the default handler.
            Process.Start(CommonSysPara.forgotPwdURL);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkRegdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(CommonSysPara.regeditURL);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(CommonSysPara.connectUSUrl);
        }

        /// <summary>
        /// Stands in for the missing title bar. SC_MOVE plus 2, the caption hit-test code, makes
        /// the system drag the window as if its caption were held.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(base.Handle, 274, 61458, 0);
        }

        /// <summary>
        /// Frees the designer container, then lets the base form release its controls and handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size 316 by 333 borderless layout. AcceptButton makes Enter run
        /// btnLogin_Click; the remember box starts ticked with the marker string in Tag; Load is
        /// hooked last to FrmLogin_Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanteNix.FrmLogin));
            btnLogin = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            txtUserName = new System.Windows.Forms.TextBox();
            txtUserPwd = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            picClose = new System.Windows.Forms.PictureBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            linkRegdit = new System.Windows.Forms.LinkLabel();
            linkForgetPwd = new System.Windows.Forms.LinkLabel();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            picRemPwd = new System.Windows.Forms.PictureBox();
            verLine2 = new LanteNix.Controls.VerLine();
            verLine1 = new LanteNix.Controls.VerLine();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picRemPwd).BeginInit();
            SuspendLayout();
            btnLogin.BackColor = System.Drawing.Color.FromArgb(5, 133, 248);
            btnLogin.FlatAppearance.BorderSize = 0;
            btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLogin.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnLogin.ForeColor = System.Drawing.Color.White;
            btnLogin.Location = new System.Drawing.Point(48, 219);
            btnLogin.Name = EncodedStrings.Get(10182);
            btnLogin.Size = new System.Drawing.Size(220, 40);
            btnLogin.TabIndex = 0;
            btnLogin.Text = EncodedStrings.Get(10202);
            btnLogin.UseVisualStyleBackColor = false;
            btnLogin.Click += new System.EventHandler(btnLogin_Click);
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label2.Location = new System.Drawing.Point(44, 118);
            label2.Name = EncodedStrings.Get(9584);
            label2.Size = new System.Drawing.Size(59, 20);
            label2.TabIndex = 9;
            label2.Text = EncodedStrings.Get(10210);
            txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtUserName.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtUserName.ForeColor = System.Drawing.Color.Silver;
            txtUserName.Location = new System.Drawing.Point(106, 119);
            txtUserName.Margin = new System.Windows.Forms.Padding(0);
            txtUserName.Name = EncodedStrings.Get(10224);
            txtUserName.Size = new System.Drawing.Size(145, 19);
            txtUserName.TabIndex = 10;
            txtUserName.TabStop = false;
            txtUserName.Text = EncodedStrings.Get(10100);
            txtUserName.Click += new System.EventHandler(txtUserName_Click);
            txtUserName.Leave += new System.EventHandler(txtUserName_Leave);
            txtUserPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtUserPwd.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtUserPwd.ForeColor = System.Drawing.Color.Silver;
            txtUserPwd.Location = new System.Drawing.Point(106, 171);
            txtUserPwd.Margin = new System.Windows.Forms.Padding(0);
            txtUserPwd.Name = EncodedStrings.Get(10250);
            txtUserPwd.Size = new System.Drawing.Size(145, 19);
            txtUserPwd.TabIndex = 13;
            txtUserPwd.TabStop = false;
            txtUserPwd.Text = EncodedStrings.Get(10116);
            txtUserPwd.Click += new System.EventHandler(txtUserPwd_Click);
            txtUserPwd.Leave += new System.EventHandler(txtUserPwd_Leave);
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label3.Location = new System.Drawing.Point(44, 171);
            label3.Name = EncodedStrings.Get(7854);
            label3.Size = new System.Drawing.Size(59, 20);
            label3.TabIndex = 12;
            label3.Text = EncodedStrings.Get(10274);
            panel1.BackColor = System.Drawing.Color.FromArgb(5, 133, 248);
            panel1.BackgroundImage = LanteNix.Properties.Resources.bg_top1;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(picClose);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = EncodedStrings.Get(7332);
            panel1.Size = new System.Drawing.Size(316, 70);
            panel1.TabIndex = 15;
            panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(panel1_MouseDown);
            picClose.BackColor = System.Drawing.Color.Transparent;
            picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            picClose.Image = LanteNix.Properties.Resources.btn_top_close_pre_2x;
            picClose.Location = new System.Drawing.Point(288, 8);
            picClose.Name = EncodedStrings.Get(9832);
            picClose.Size = new System.Drawing.Size(16, 16);
            picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picClose.TabIndex = 1;
            picClose.TabStop = false;
            picClose.Click += new System.EventHandler(picClose_Click);
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = LanteNix.Properties.Resources.logo_2x;
            pictureBox1.Location = new System.Drawing.Point(98, 16);
            pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            pictureBox1.Name = EncodedStrings.Get(7178);
            pictureBox1.Size = new System.Drawing.Size(120, 40);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            label1.AutoSize = true;
            label1.Cursor = System.Windows.Forms.Cursors.Hand;
            label1.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label1.Location = new System.Drawing.Point(71, 273);
            label1.Name = EncodedStrings.Get(7224);
            label1.Size = new System.Drawing.Size(56, 17);
            label1.TabIndex = 16;
            label1.Text = EncodedStrings.Get(10288);
            label1.Click += new System.EventHandler(picRemPwd_Click);
            linkRegdit.AutoSize = true;
            linkRegdit.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            linkRegdit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            linkRegdit.LinkColor = System.Drawing.Color.FromArgb(5, 133, 248);
            linkRegdit.Location = new System.Drawing.Point(46, 304);
            linkRegdit.Name = EncodedStrings.Get(10300);
            linkRegdit.Size = new System.Drawing.Size(68, 17);
            linkRegdit.TabIndex = 20;
            linkRegdit.TabStop = true;
            linkRegdit.Text = EncodedStrings.Get(10324);
            linkRegdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkRegdit_LinkClicked);
            linkForgetPwd.AutoSize = true;
            linkForgetPwd.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            linkForgetPwd.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            linkForgetPwd.LinkColor = System.Drawing.Color.Black;
            linkForgetPwd.Location = new System.Drawing.Point(202, 272);
            linkForgetPwd.Name = EncodedStrings.Get(10338);
            linkForgetPwd.Size = new System.Drawing.Size(68, 17);
            linkForgetPwd.TabIndex = 21;
            linkForgetPwd.TabStop = true;
            linkForgetPwd.Text = EncodedStrings.Get(10368);
            linkForgetPwd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkForgetPwd_LinkClicked);
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            linkLabel1.LinkColor = System.Drawing.Color.FromArgb(5, 133, 248);
            linkLabel1.Location = new System.Drawing.Point(202, 304);
            linkLabel1.Name = EncodedStrings.Get(10382);
            linkLabel1.Size = new System.Drawing.Size(56, 17);
            linkLabel1.TabIndex = 22;
            linkLabel1.TabStop = true;
            linkLabel1.Text = EncodedStrings.Get(10406);
            linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            picRemPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            picRemPwd.Image = LanteNix.Properties.Resources.selector_enable;
            picRemPwd.Location = new System.Drawing.Point(49, 273);
            picRemPwd.Name = EncodedStrings.Get(10418);
            picRemPwd.Size = new System.Drawing.Size(16, 16);
            picRemPwd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picRemPwd.TabIndex = 19;
            picRemPwd.TabStop = false;
            picRemPwd.Tag = EncodedStrings.Get(6950);
            picRemPwd.Click += new System.EventHandler(picRemPwd_Click);
            verLine2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            verLine2.Location = new System.Drawing.Point(48, 194);
            verLine2.Name = EncodedStrings.Get(10440);
            verLine2.PenWidth = 1;
            verLine2.Size = new System.Drawing.Size(220, 3);
            verLine2.TabIndex = 14;
            verLine2.Text = EncodedStrings.Get(10440);
            verLine1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            verLine1.Location = new System.Drawing.Point(48, 141);
            verLine1.Name = EncodedStrings.Get(10460);
            verLine1.PenWidth = 1;
            verLine1.Size = new System.Drawing.Size(220, 3);
            verLine1.TabIndex = 11;
            verLine1.Text = EncodedStrings.Get(10460);
            AcceptButton = btnLogin;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            BackColor = System.Drawing.Color.White;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            base.ClientSize = new System.Drawing.Size(316, 333);
            base.Controls.Add(linkLabel1);
            base.Controls.Add(linkForgetPwd);
            base.Controls.Add(linkRegdit);
            base.Controls.Add(picRemPwd);
            base.Controls.Add(label1);
            base.Controls.Add(panel1);
            base.Controls.Add(verLine2);
            base.Controls.Add(txtUserPwd);
            base.Controls.Add(label3);
            base.Controls.Add(verLine1);
            base.Controls.Add(txtUserName);
            base.Controls.Add(label2);
            base.Controls.Add(btnLogin);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Icon = ((System.Drawing.Icon)(resources.GetObject(EncodedStrings.Get(7252))));
            base.Name = EncodedStrings.Get(10480);
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = EncodedStrings.Get(7322);
            base.Load += new System.EventHandler(FrmLogin_Load);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)picRemPwd).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
