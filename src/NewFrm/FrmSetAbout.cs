/*
 * Shows an "about" panel with the logged-in account, the current version and the expiry date, and
 * runs an update check on demand. The load handler fills the labels from the shared CommonSysPara
 * login data. The button handler asks the update API for the latest client version, compares it
 * with the running one, and either starts an external process with the download data and exits, or
 * shows an info dialog.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using LanteNix.API;
using LanteNix.Common;
using LanteNix.Event;
using LanteNix.Http;

namespace LanteNix.NewFrm
{
    public class FrmSetAbout : Form
    {
        private System.ComponentModel.IContainer components;
        private Controls.VerLine verLine1;
        private Label label2;
        private Label lbDateLine;
        private Label lbCurVer;
        private Label lbCurAccount;
        private Label label7;
        private Label label8;
        private Label label9;
        private Button btnChkUpdate;

        public FrmSetAbout()
        {
            this.components = null;
            this.InitializeComponent();
            this.Load += new System.EventHandler(this.FrmSetAbout_Load);
        }

        /// <summary>
        /// expire_time must parse as a number, or double.Parse throws before the date label is set.
        /// </summary>
        private void FrmSetAbout_Load(object sender, System.EventArgs e)
        {
            CommonHelper.SetButton(this.btnChkUpdate);
            this.lbCurAccount.Text = CommonSysPara.userLoginData.mobile;
            this.lbCurVer.Text = CommonSysPara.current_version;
            this.lbDateLine.Text = CommonHelper.ConvertIntToDatetime(double.Parse(CommonSysPara.userLoginData.expire_time)).ToString(EncodedStrings.Get(12356));
        }

        /// <summary>
        /// A forced update launches right away, while an optional one asks first and appends the
        /// version to the launch argument.
        /// </summary>
        private void btnChkUpdate_Click(object sender, System.EventArgs e)
        {
            MultipartForm DataFormUpdate = API_DataProc.GetRequestPara(null, CommonSysPara.updateAPI);
            User_login_respond resultUpdate = API_DataProc.GetUpdateResult(DataFormUpdate);
            User_Update_Data chkUser = JsonConvert.DeserializeObject<User_Update_Data>(resultUpdate.Data.ToString());
            bool updated = CommonHelper.GetCompareVersion(chkUser.client_version);
            if (updated)
            {
                if (chkUser.client_force_update == EncodedStrings.Get(6950))
                {
                    bool boolcheck = CommonHelper.StartNewProcess(Environment.CurrentDirectory + EncodedStrings.Get(9942), chkUser.client_download);
                    if (boolcheck)
                    {
                        // The app exits only when StartNewProcess reports success, so a failed
                        // launch leaves it running.
                        Environment.Exit(0);
                    }
                }
                else
                {
                    if (MessageBox.Show(chkUser.client_intro + Environment.NewLine + EncodedStrings.Get(9974), EncodedStrings.Get(9988), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        bool boolcheck = CommonHelper.StartNewProcess(Environment.CurrentDirectory + EncodedStrings.Get(9942), chkUser.client_download + EncodedStrings.Get(936) + chkUser.client_version);
                        if (boolcheck)
                        {
                            Environment.Exit(0);
                        }
                    }
                }
            }
            else
            {
                FrmInfoWarn fiw = new FrmInfoWarn(EncodedStrings.Get(5242), EncodedStrings.Get(34376), 1);
                fiw.StartPosition = FormStartPosition.CenterParent;
                // The dialog closes itself through this handler when its button is clicked.
                fiw.EventClick += fiw_EventClick;
                fiw.ShowDialog();
            }
        }

        /// <summary>
        /// The sender must be the FrmInfoWarn that raised the event; any other sender makes the
        /// cast null and the Close call throws.
        /// </summary>
        void fiw_EventClick(object sender, EventBtnClick e)
        {
            (sender as FrmInfoWarn).Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Caption labels sit at x=21 and value labels at x=128, on rows 30 px apart (y = 92, 122,
        /// 152).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetAbout));
            this.verLine1 = new LanteNix.Controls.VerLine();
            this.label2 = new System.Windows.Forms.Label();
            this.lbDateLine = new System.Windows.Forms.Label();
            this.lbCurVer = new System.Windows.Forms.Label();
            this.lbCurAccount = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnChkUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // verLine1
            // 
            this.verLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine1.Location = new System.Drawing.Point(0, 50);
            this.verLine1.Margin = new System.Windows.Forms.Padding(0);
            this.verLine1.Name = EncodedStrings.Get(10460);
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new System.Drawing.Size(629, 1);
            this.verLine1.TabIndex = 165;
            this.verLine1.Text = EncodedStrings.Get(10460);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(21, 17);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = EncodedStrings.Get(9584);
            this.label2.Size = new System.Drawing.Size(42, 21);
            this.label2.TabIndex = 164;
            this.label2.Text = EncodedStrings.Get(34394);
            // 
            // lbDateLine
            // 
            this.lbDateLine.AutoSize = true;
            this.lbDateLine.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDateLine.ForeColor = System.Drawing.Color.Black;
            this.lbDateLine.Location = new System.Drawing.Point(128, 152);
            this.lbDateLine.Margin = new System.Windows.Forms.Padding(0);
            this.lbDateLine.Name = EncodedStrings.Get(34402);
            this.lbDateLine.Size = new System.Drawing.Size(85, 20);
            this.lbDateLine.TabIndex = 168;
            this.lbDateLine.Text = EncodedStrings.Get(34426);
            // 
            // lbCurVer
            // 
            this.lbCurVer.AutoSize = true;
            this.lbCurVer.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCurVer.ForeColor = System.Drawing.Color.Black;
            this.lbCurVer.Location = new System.Drawing.Point(128, 122);
            this.lbCurVer.Margin = new System.Windows.Forms.Padding(0);
            this.lbCurVer.Name = EncodedStrings.Get(34450);
            this.lbCurVer.Size = new System.Drawing.Size(50, 20);
            this.lbCurVer.TabIndex = 169;
            this.lbCurVer.Text = EncodedStrings.Get(34470);
            // 
            // lbCurAccount
            // 
            this.lbCurAccount.AutoSize = true;
            this.lbCurAccount.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCurAccount.ForeColor = System.Drawing.Color.Black;
            this.lbCurAccount.Location = new System.Drawing.Point(128, 92);
            this.lbCurAccount.Margin = new System.Windows.Forms.Padding(0);
            this.lbCurAccount.Name = EncodedStrings.Get(34488);
            this.lbCurAccount.Size = new System.Drawing.Size(97, 20);
            this.lbCurAccount.TabIndex = 170;
            this.lbCurAccount.Text = EncodedStrings.Get(34516);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(21, 152);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = EncodedStrings.Get(7364);
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 171;
            this.label7.Text = EncodedStrings.Get(34542);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(21, 122);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = EncodedStrings.Get(7380);
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 172;
            this.label8.Text = EncodedStrings.Get(34556);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(21, 92);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = EncodedStrings.Get(8260);
            this.label9.Size = new System.Drawing.Size(107, 20);
            this.label9.TabIndex = 173;
            this.label9.Text = EncodedStrings.Get(34570);
            // 
            // btnChkUpdate
            // 
            this.btnChkUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(133)))), ((int)(((byte)(248)))));
            this.btnChkUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(253)))));
            this.btnChkUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChkUpdate.Font = new System.Drawing.Font(EncodedStrings.Get(7024), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChkUpdate.ForeColor = System.Drawing.Color.White;
            this.btnChkUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChkUpdate.Location = new System.Drawing.Point(497, 102);
            this.btnChkUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.btnChkUpdate.Name = EncodedStrings.Get(34588);
            this.btnChkUpdate.Size = new System.Drawing.Size(100, 40);
            this.btnChkUpdate.TabIndex = 186;
            this.btnChkUpdate.TabStop = false;
            this.btnChkUpdate.Text = EncodedStrings.Get(34616);
            this.btnChkUpdate.UseVisualStyleBackColor = false;
            this.btnChkUpdate.Click += new System.EventHandler(this.btnChkUpdate_Click);
            // 
            // FrmSetAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(629, 549);
            this.Controls.Add(this.btnChkUpdate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbCurAccount);
            this.Controls.Add(this.lbCurVer);
            this.Controls.Add(this.lbDateLine);
            this.Controls.Add(this.verLine1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(EncodedStrings.Get(7252))));
            this.Name = EncodedStrings.Get(34628);
            this.Text = EncodedStrings.Get(34628);
            this.Load += new System.EventHandler(this.FrmSetAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
