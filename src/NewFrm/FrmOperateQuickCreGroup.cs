/*
 * Creates a group chat on load from the current account's selected contacts. The constructor
 * resolves the account key. The Load handler fills the grid with each contact's display name and
 * then sends one create request. Only a response whose Ret is "0" and whose ErrMsg matches the
 * exact success text reaches UpdateGroupInfo, which writes the new group, its member count and its
 * deduplicated members into the account's cached dictionaries and group list, then shows a notice
 * and closes. All of this runs synchronously inside Load, before the form is first shown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Objects;

namespace LanteNix.NewFrm
{
    public class FrmOperateQuickCreGroup : BaseFrm
    {
        /// <summary>
        /// Group title passed to the constructor and sent with the create request.
        /// </summary>
        private string topic = string.Empty;
        /// <summary>
        /// Account key for every dicMulAccount lookup, not a contact id.
        /// </summary>
        private string userName = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private Label lbAddInfo;
        private ProgressBar prog;
        private Label lbProg;
        private Button btnStopRun;
        private Button btnBackRun;
        private DataGridView dgvData;
        private DataGridViewTextBoxColumn UserName;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        public FrmOperateQuickCreGroup(string title)
        {
            InitializeComponent();
            // Maps the current name through dicMulName; a missing key throws from the constructor.
            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            topic = title;
            Load += FrmOperateQuickCreGroup_Load;
        }

        private void FrmOperateQuickCreGroup_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnBackRun);
            CommonHelper.SetButton(btnStopRun);
            AddFriToDgv();
            // The request goes out immediately on load, once, with no retry.
            CreateSingleGroup();
        }

        private void CreateSingleGroup()
        {
            // One instance is reused and only UserName is overwritten each pass, so each
            // serialized entry carries the current id.
            MemberList member = new MemberList();
            string jsonMem = string.Empty;
            int count = CommonSysPara.dicMulAccount[userName].listSelFriGrou.Count;
            for (int i = 0; i < count; i++)
            {
                member.UserName = CommonSysPara.dicMulAccount[userName].listSelFriGrou[i];
                // Each entry is followed by ',', trimmed after the loop, so ids a and b give the
                // serialized a object, ',', the serialized b object.
                jsonMem += JsonConvert.SerializeObject(member) + ",";
            }
            jsonMem = jsonMem.TrimEnd(',');
            // count is the number of selected ids, sent as text together with the joined string
            // and the title.
            JObject jobject = CommonHelper.CreateChatRoom(userName, count.ToString(), jsonMem, topic);
            // Any response other than ret "0" with the exact errMsg is dropped here without a
            // message.
            if ((string)jobject["BaseResponse"]["Ret"] == "0"
                && (string)jobject["BaseResponse"]["ErrMsg"] == "Everything is OK")
            {
                UpdateGroupInfo(CommonSysPara.mulCurrentName, jobject);
            }
        }

        private void AddFriToDgv()
        {
            int index;
            foreach (string i in CommonSysPara.dicMulAccount[userName].listSelFriGrou)
            {
                try
                {
                    // Rows.Add returns the new row's index; the tag keeps the raw id while the
                    // cell shows the display name.
                    index = dgvData.Rows.Add();
                    dgvData.Rows[index].Tag = i;
                    dgvData.Rows[index].Cells[0].Value = CommonSysPara.dicMulAccount[userName].dicNameUser[i];
                }
                catch (Exception)
                {
                    // With AllowUserToAddRows false, the last row is the one just added, so an id
                    // missing from dicNameUser leaves no empty row.
                    dgvData.Rows.RemoveAt(dgvData.Rows.Count - 1);
                }
            }
        }

        private void UpdateGroupInfo(string wxNickName, JObject createRes)
        {
            // Resolves to the same account key the constructor stores in userName.
            string name = CommonSysPara.dicMulName[wxNickName];
            try
            {
                if ((string)createRes["BaseResponse"]["Ret"] == "0")
                {
                    #region 初始化群 - 根据昵称找对应的联系人
                    string chatRoomName = (string)createRes["Topic"];
                    // A non-numeric MemberCount throws FormatException, which the catch only logs.
                    int memberCount = int.Parse((string)createRes["MemberCount"]);
                    string userNameEncode = (string)createRes["ChatRoomName"];

                    // Existing entries are kept, never overwritten.
                    if (!CommonSysPara.dicMulAccount[name].dicGroupUserName.ContainsKey(chatRoomName)
                        )
                    {
                        CommonSysPara.dicMulAccount[name].dicGroupUserName.Add(chatRoomName, userNameEncode);
                    }
                    if (!CommonSysPara.dicMulAccount[name].dicGroupCount.ContainsKey(chatRoomName)
                        )
                    {
                        CommonSysPara.dicMulAccount[name].dicGroupCount.Add(chatRoomName, memberCount);
                    }

                    List<string> GroupUserName = new List<string>();
                    List<WXUser> GroupUser = new List<WXUser>();
                    // Members are deduplicated by UserName and the first occurrence wins;
                    // DisplayName goes to RemarkName.
                    foreach (JObject item in createRes["MemberList"])
                    {
                        if (!GroupUserName.Contains((string)item["UserName"]))
                        {
                            WXUser user = new WXUser();
                            user.UserName = (string)item["UserName"];
                            user.NickName = (string)item["NickName"];
                            user.RemarkName = (string)item["DisplayName"];
                            user.WxUserName = name;
                            GroupUser.Add(user);
                            GroupUserName.Add((string)item["UserName"]);
                        }
                    }
                    // Both member dictionaries are written only when dicWxGroupUserName lacks this
                    // chat room.
                    if (!CommonSysPara.dicMulAccount[name].dicWxGroupUserName.ContainsKey
                        (chatRoomName))
                    {
                        CommonSysPara.dicMulAccount[name].dicWxGroupUserName.Add(chatRoomName, GroupUserName);
                        CommonSysPara.dicMulAccount[name].dicWxGroupDetial.Add(chatRoomName, GroupUser);
                    }

                    WXUser groupUser = new WXUser();
                    groupUser.UserName = userNameEncode;
                    groupUser.NickName = chatRoomName;
                    groupUser.IsOwer = 1;
                    // Appended without a duplicate check, as owned (IsOwer 1), with the group's
                    // user name (ChatRoomName) as UserName and its topic as NickName.
                    CommonSysPara.dicMulAccount[name].groupList.Add(groupUser);

                    #endregion
                    CommonHelper.ShowErrorInfo("创建群完成。");
                    // The form closes only on success; on failure or exception it stays open.
                    Close();
                }
                else
                {
                    CommonHelper.ShowErrorInfo("创建群失败。错误原因 : " +
                        (string)createRes["BaseResponse"]["ErrMsg"]);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, with no message to the user.
                LogUtil.WriteException(ex);
            }
        }

        private void btnBackRun_Click(object sender, EventArgs e)
        {
            // Hide keeps the form and its state alive; the designer makes this button invisible.
            Hide();
        }

        private void btnStopRun_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid disallows user-added rows, which the row removal in AddFriToDgv relies on.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOperateQuickCreGroup));
            this.lbAddInfo = new Label();
            this.prog = new ProgressBar();
            this.lbProg = new Label();
            this.btnStopRun = new Button();
            this.btnBackRun = new Button();
            this.dgvData = new DataGridView();
            this.UserName = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // lbAddInfo
            // 
            this.lbAddInfo.AutoSize = true;
            this.lbAddInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAddInfo.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbAddInfo.Location = new System.Drawing.Point(20, 82);
            this.lbAddInfo.Margin = new Padding(0);
            this.lbAddInfo.Name = "lbAddInfo";
            this.lbAddInfo.Size = new System.Drawing.Size(74, 20);
            this.lbAddInfo.TabIndex = 128;
            this.lbAddInfo.Text = "创建群成员";
            // 
            // prog
            // 
            this.prog.Location = new System.Drawing.Point(24, 123);
            this.prog.Margin = new Padding(0);
            this.prog.Name = "prog";
            this.prog.Size = new System.Drawing.Size(500, 20);
            this.prog.TabIndex = 129;
            this.prog.Value = 20;
            // 
            // lbProg
            // 
            this.lbProg.AutoSize = true;
            this.lbProg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbProg.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbProg.Location = new System.Drawing.Point(528, 123);
            this.lbProg.Margin = new Padding(0);
            this.lbProg.Name = "lbProg";
            this.lbProg.Size = new System.Drawing.Size(48, 17);
            this.lbProg.TabIndex = 131;
            this.lbProg.Text = "0/0";
            // 
            // btnStopRun
            // 
            this.btnStopRun.BackColor = System.Drawing.Color.FromArgb(255, 90, 90);
            this.btnStopRun.FlatAppearance.BorderSize = 0;
            this.btnStopRun.FlatStyle = FlatStyle.Flat;
            this.btnStopRun.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStopRun.ForeColor = System.Drawing.Color.White;
            this.btnStopRun.Location = new System.Drawing.Point(476, 433);
            this.btnStopRun.Margin = new Padding(0);
            this.btnStopRun.Name = "btnStopRun";
            this.btnStopRun.Size = new System.Drawing.Size(100, 40);
            this.btnStopRun.TabIndex = 132;
            this.btnStopRun.TabStop = false;
            this.btnStopRun.Text = "停止";
            this.btnStopRun.UseVisualStyleBackColor = false;
            this.btnStopRun.Click += new EventHandler(this.btnStopRun_Click);
            // 
            // btnBackRun
            // 
            this.btnBackRun.BackColor = System.Drawing.Color.FromArgb(5, 133, 248);
            this.btnBackRun.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(72, 139, 255);
            this.btnBackRun.FlatStyle = FlatStyle.Flat;
            this.btnBackRun.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBackRun.ForeColor = System.Drawing.Color.White;
            this.btnBackRun.Location = new System.Drawing.Point(346, 433);
            this.btnBackRun.Margin = new Padding(0);
            this.btnBackRun.Name = "btnBackRun";
            this.btnBackRun.Size = new System.Drawing.Size(100, 40);
            this.btnBackRun.TabIndex = 136;
            this.btnBackRun.TabStop = false;
            this.btnBackRun.Text = "后台运行";
            this.btnBackRun.UseVisualStyleBackColor = false;
            this.btnBackRun.Visible = false;
            this.btnBackRun.Click += new EventHandler(this.btnBackRun_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightBlue;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = BorderStyle.None;
            this.dgvData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.ColumnHeadersHeight = 39;
            this.dgvData.ColumnHeadersVisible = false;
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] {
            this.UserName,
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new System.Drawing.Point(24, 164);
            this.dgvData.Margin = new Padding(0);
            this.dgvData.Name = "dgvData";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvData.RowTemplate.Height = 39;
            this.dgvData.ScrollBars = ScrollBars.Vertical;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.ShowEditingIcon = false;
            this.dgvData.Size = new System.Drawing.Size(552, 255);
            this.dgvData.TabIndex = 137;
            // 
            // UserName
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.UserName.DefaultCellStyle = dataGridViewCellStyle6;
            this.UserName.HeaderText = "用户名";
            this.UserName.Name = "UserName";
            this.UserName.Resizable = DataGridViewTriState.True;
            this.UserName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.UserName.Width = 480;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn1.HeaderText = "状态";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // FrmOperateQuickCreGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.btnBackRun);
            this.Controls.Add(this.btnStopRun);
            this.Controls.Add(this.lbProg);
            this.Controls.Add(this.prog);
            this.Controls.Add(this.lbAddInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmOperateQuickCreGroup";
            this.Text = "快速建群";
            this.Controls.SetChildIndex(this.lbAddInfo, 0);
            this.Controls.SetChildIndex(this.prog, 0);
            this.Controls.SetChildIndex(this.lbProg, 0);
            this.Controls.SetChildIndex(this.btnStopRun, 0);
            this.Controls.SetChildIndex(this.btnBackRun, 0);
            this.Controls.SetChildIndex(this.dgvData, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
