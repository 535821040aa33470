/*
 * Turns the contacts selected for the current account into numbered group chats of a fixed size,
 * one batch at a time, on a background thread. The Load handler finds the account key, fills the
 * grid with contact nicknames and starts CreateManyGroup with the contact count. CreateManyGroup
 * slices the selection list into batches, waits the set number of seconds between groups, and
 * reports progress through Invoke-based helpers. Each group that is created is passed to
 * UpdateGroupInfo, which sends a welcome note and records the group in the account's shared
 * dictionaries. ManyGroupFlag is shared between the Stop button and the worker thread.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using LanteNix;
using LanteNix.Common;
using LanteNix.Objects;

namespace LanteNix.NewFrm
{
	public class FrmOperateAutoCreGroup : BaseFrm
	{
		/// <summary>
		/// Batch size; it is replaced by the constructor value before the worker reads it.
		/// </summary>
		private decimal groupNum = new decimal(-1);

		private string groupTopic = string.Empty;

		/// <summary>
		/// Seconds to wait between groups; the first group never waits.
		/// </summary>
		private decimal creTimeSpan = new decimal(-1);

		private string userName = string.Empty;

		/// <summary>
		/// Cleared by the Stop button and checked by the worker while it builds each batch.
		/// </summary>
		private bool ManyGroupFlag = true;

		private IContainer components = null;

		private DataGridView dgvData;

		private Button btnBackRun;

		private Button btnStopRun;

		private Label lbProgCur;

		private ProgressBar progCurrent;

		private Label lbCurrent;

		private DataGridViewTextBoxColumn UserName;

		private DataGridViewTextBoxColumn Status;

		public FrmOperateAutoCreGroup(decimal num, string grouptxt, decimal time)
		{
			this.InitializeComponent();
			this.groupNum = num;
			this.groupTopic = grouptxt;
			this.creTimeSpan = time;
			this.Load += new EventHandler(this.FrmOperateAutoCreGroup_Load);
			this.FormClosed += (s, e) => this.ManyGroupFlag = false;
		}

		/// <summary>
		/// If the nickname lookup for a selected contact throws, the row just added is removed
		/// again, so the grid only shows contacts with known names.
		/// </summary>
		private void AddFriToDgv()
		{
			foreach (string listSelFriGrou in CommonSysPara.dicMulAccount[this.userName].listSelFriGrou)
			{
				try
				{
					int index = this.dgvData.Rows.Add();
					this.dgvData.Rows[index].Tag = listSelFriGrou;
					this.dgvData.Rows[index].Cells[0].Value = CommonSysPara.dicMulAccount[this.userName].dicNameUser[listSelFriGrou];
				}
				catch (Exception)
				{
					this.dgvData.Rows.RemoveAt(this.dgvData.Rows.Count - 1);
				}
			}
		}

		/// <summary>
		/// Only hides the window, so the worker thread keeps creating groups; the designer starts
		/// this button hidden.
		/// </summary>
		private void btnBackRun_Click(object sender, EventArgs e)
		{
			base.Hide();
		}

		private void btnStopRun_Click(object sender, EventArgs e)
		{
			this.ManyGroupFlag = false;
			base.Close();
		}

		/// <summary>
		/// obj is the boxed selection count and is read back through ToString. Example: 23 contacts
		/// with a batch size of 10 gives 23/10 = 2 plus 1 for the remainder, so 3 groups covering
		/// indexes 0–9, 10–19 and 20–22.
		/// </summary>
		private void CreateManyGroup(object obj)
		{
			Thread.Sleep(1000);
			int count = int.Parse(obj.ToString());
			if (this.ManyGroupFlag)
			{
				int groupCount = count / int.Parse(this.groupNum.ToString());
				if (count % this.groupNum != 0)
				{
					groupCount++;
				}
				this.UpdateProgMax(this.progCurrent, groupCount);
				for (int i = 0; i < groupCount; i++)
				{
					// Before every group after the first, the thread sleeps creTimeSpan seconds;
					// for example, 2 gives 2*1000 = 2000 ms.
					if (i != 0)
					{
						this.UpdateLbTxt(this.lbCurrent, string.Format("群全部完毕，开始新建下一个群：{0}", string.Concat(this.groupTopic, (i + 1).ToString())));
						Thread.Sleep(int.Parse(this.creTimeSpan.ToString()) * 1000);
					}
					MemberList memberList = new MemberList();
					this.UpdateLbTxt(this.lbProgCur, string.Format("群新建总完成度({0}/{1})", i + 1, groupCount));
					this.UpdateLbTxt(this.lbCurrent, string.Format("准备开始新建群：{0}", string.Concat(this.groupTopic, (i + 1).ToString())));
					string members = string.Empty;
					int memberCount = 0;
					int end = (i + 1) * int.Parse(this.groupNum.ToString());
					// The last batch ends at the total count instead of a full multiple, so it
					// holds the leftover contacts.
					if (i == groupCount - 1)
					{
						end = count;
					}
					for (int j = i * int.Parse(this.groupNum.ToString()); j < end; j++)
					{
						memberCount++;
						memberList.UserName = CommonSysPara.dicMulAccount[this.userName].listSelFriGrou[j];
						// Builds a comma-joined list of serialized MemberList objects; the
						// trailing comma is trimmed after the loop, and memberCount counts the members.
						members = string.Concat(members, JsonConvert.SerializeObject(memberList), ",");
						if (!this.ManyGroupFlag)
						{
							Thread.CurrentThread.Abort();
							this.Close();
						}
					}
					members = members.TrimEnd(new char[] { ',' });
					if (!this.ManyGroupFlag)
					{
						Thread.CurrentThread.Abort();
						this.Close();
					}
					// The progress bar moves before the create call, so it counts attempts,
					// including failed ones.
					this.UpdateProgValue(this.progCurrent, i + 1);
					// The group name is the topic followed by its one-based number, so a topic of
					// T gives T1, T2 and so on.
					JObject result = CommonHelper.CreateChatRoom(this.userName, memberCount.ToString(), members, string.Concat(this.groupTopic, (i + 1).ToString()));
					if (result["BaseResponse"]["Ret"].ToString() != "0")
					{
						CommonHelper.ShowErrorInfo(string.Format("群({0})新建失败！", string.Concat(this.groupTopic, (i + 1).ToString())));
					}
					else
					{
						this.UpdateGroupInfo(CommonSysPara.mulCurrentName, result);
					}
				}
			}
			// Reached after the loop, or straight away when the flag was already cleared, and the
			// completion message is always shown.
			this.ManyGroupFlag = false;
			this.UpdateLbTxt(this.lbCurrent, "所有群创建完毕");
			CommonHelper.ShowWarnInfo("所有群新建完毕,请关闭窗口");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void FrmOperateAutoCreGroup_Load(object sender, EventArgs e)
		{
			CommonHelper.SetButton(this.btnBackRun);
			CommonHelper.SetButton(this.btnStopRun);
			// userName must be resolved before AddFriToDgv and the worker run, since both index
			// dicMulAccount with it.
			this.userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
			this.AddFriToDgv();
			(new Thread(new ParameterizedThreadStart(this.CreateManyGroup)) { IsBackground = true }).Start(CommonSysPara.dicMulAccount[this.userName].listSelFriGrou.Count);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmOperateAutoCreGroup));
			this.dgvData = new DataGridView();
			this.UserName = new DataGridViewTextBoxColumn();
			this.Status = new DataGridViewTextBoxColumn();
			this.btnBackRun = new Button();
			this.btnStopRun = new Button();
			this.lbProgCur = new Label();
			this.progCurrent = new ProgressBar();
			this.lbCurrent = new Label();
			((ISupportInitialize)this.dgvData).BeginInit();
			base.SuspendLayout();
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToDeleteRows = false;
			this.dgvData.AllowUserToOrderColumns = true;
			dataGridViewCellStyle.BackColor = Color.LightBlue;
			this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgvData.BackgroundColor = Color.White;
			this.dgvData.BorderStyle = BorderStyle.None;
			this.dgvData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
			this.dgvData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(240, 246, 255);
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvData.ColumnHeadersHeight = 39;
			this.dgvData.ColumnHeadersVisible = false;
			this.dgvData.Columns.AddRange(new DataGridViewColumn[] { this.UserName, this.Status });
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.LightGray;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 238, 238);
			dataGridViewCellStyle2.SelectionForeColor = Color.Black;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvData.EnableHeadersVisualStyles = false;
			this.dgvData.Location = new System.Drawing.Point(27, 121);
			this.dgvData.Margin = new System.Windows.Forms.Padding(0);
			this.dgvData.Name = "dgvData";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = Color.FromArgb(240, 246, 255);
			dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvData.RowHeadersVisible = false;
			dataGridViewCellStyle4.BackColor = Color.FromArgb(240, 246, 255);
			this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvData.RowTemplate.DefaultCellStyle.BackColor = Color.White;
			this.dgvData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dgvData.RowTemplate.Height = 39;
			this.dgvData.ScrollBars = ScrollBars.Vertical;
			this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvData.ShowEditingIcon = false;
			this.dgvData.Size = new System.Drawing.Size(552, 291);
			this.dgvData.TabIndex = 143;
			dataGridViewCellStyle5.BackColor = Color.Transparent;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle5.ForeColor = Color.Black;
			dataGridViewCellStyle5.SelectionForeColor = Color.Black;
			this.UserName.DefaultCellStyle = dataGridViewCellStyle5;
			this.UserName.HeaderText = "昵称";
			this.UserName.Name = "UserName";
			this.UserName.Resizable = DataGridViewTriState.True;
			this.UserName.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.UserName.Width = 480;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.Status.DefaultCellStyle = dataGridViewCellStyle6;
			this.Status.HeaderText = "状态";
			this.Status.Name = "Status";
			this.Status.Resizable = DataGridViewTriState.True;
			this.Status.Width = 70;
			this.btnBackRun.BackColor = Color.FromArgb(5, 133, 248);
			this.btnBackRun.FlatAppearance.BorderColor = Color.FromArgb(72, 139, 255);
			this.btnBackRun.FlatStyle = FlatStyle.Flat;
			this.btnBackRun.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btnBackRun.ForeColor = Color.White;
			this.btnBackRun.Location = new System.Drawing.Point(346, 433);
			this.btnBackRun.Margin = new System.Windows.Forms.Padding(0);
			this.btnBackRun.Name = "btnBackRun";
			this.btnBackRun.Size = new System.Drawing.Size(100, 40);
			this.btnBackRun.TabIndex = 142;
			this.btnBackRun.TabStop = false;
			this.btnBackRun.Text = "后台运行";
			this.btnBackRun.UseVisualStyleBackColor = false;
			this.btnBackRun.Visible = false;
			this.btnBackRun.Click += new EventHandler(this.btnBackRun_Click);
			this.btnStopRun.BackColor = Color.FromArgb(255, 90, 90);
			this.btnStopRun.FlatAppearance.BorderSize = 0;
			this.btnStopRun.FlatStyle = FlatStyle.Flat;
			this.btnStopRun.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btnStopRun.ForeColor = Color.White;
			this.btnStopRun.Location = new System.Drawing.Point(476, 433);
			this.btnStopRun.Margin = new System.Windows.Forms.Padding(0);
			this.btnStopRun.Name = "btnStopRun";
			this.btnStopRun.Size = new System.Drawing.Size(100, 40);
			this.btnStopRun.TabIndex = 141;
			this.btnStopRun.TabStop = false;
			this.btnStopRun.Text = "停止运行";
			this.btnStopRun.UseVisualStyleBackColor = false;
			this.btnStopRun.Click += new EventHandler(this.btnStopRun_Click);
			this.lbProgCur.AutoSize = true;
			this.lbProgCur.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbProgCur.ForeColor = Color.FromArgb(51, 51, 51);
			this.lbProgCur.Location = new System.Drawing.Point(531, 83);
			this.lbProgCur.Margin = new System.Windows.Forms.Padding(0);
			this.lbProgCur.Name = "lbProgCur";
			this.lbProgCur.Size = new System.Drawing.Size(48, 17);
			this.lbProgCur.TabIndex = 146;
			this.lbProgCur.Text = "0/0";
			this.progCurrent.Location = new System.Drawing.Point(20, 80);
			this.progCurrent.Margin = new System.Windows.Forms.Padding(0);
			this.progCurrent.Name = "progCurrent";
			this.progCurrent.Size = new System.Drawing.Size(500, 20);
			this.progCurrent.TabIndex = 145;
			this.lbCurrent.AutoSize = true;
			this.lbCurrent.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbCurrent.ForeColor = Color.FromArgb(51, 51, 51);
			this.lbCurrent.Location = new System.Drawing.Point(16, 49);
			this.lbCurrent.Margin = new System.Windows.Forms.Padding(0);
			this.lbCurrent.Name = "lbCurrent";
			this.lbCurrent.Size = new System.Drawing.Size(74, 20);
			this.lbCurrent.TabIndex = 144;
			this.lbCurrent.Text = "预备操作:";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(600, 500);
			base.Controls.Add(this.lbProgCur);
			base.Controls.Add(this.progCurrent);
			base.Controls.Add(this.lbCurrent);
			base.Controls.Add(this.dgvData);
			base.Controls.Add(this.btnBackRun);
			base.Controls.Add(this.btnStopRun);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FrmOperateAutoCreGroup";
			this.Text = "自动批量建群";
			base.Controls.SetChildIndex(this.btnStopRun, 0);
			base.Controls.SetChildIndex(this.btnBackRun, 0);
			base.Controls.SetChildIndex(this.dgvData, 0);
			base.Controls.SetChildIndex(this.lbCurrent, 0);
			base.Controls.SetChildIndex(this.progCurrent, 0);
			base.Controls.SetChildIndex(this.lbProgCur, 0);
			((ISupportInitialize)this.dgvData).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// wxNickName is mapped to an account key through dicMulName; as it is called here, this is
		/// the same key as userName. Any exception, such as a missing field in the response, is
		/// logged and not rethrown.
		/// </summary>
		private void UpdateGroupInfo(string wxNickName, JObject createRes)
		{
			string account = CommonSysPara.dicMulName[wxNickName];
			try
			{
				if (createRes["BaseResponse"]["Ret"].ToString() == "0")
				{
					// The topic is used as the key in every dictionary, and ChatRoomName is the
					// group's id, which receives the welcome message.
					string topic = createRes["Topic"].ToString();
					int memberCount = int.Parse(createRes["MemberCount"].ToString());
					string chatRoomName = createRes["ChatRoomName"].ToString();
					WXUser sender = new WXUser();
					WXMsg welcome = new WXMsg()
					{
						From = this.userName,
						Readed = false,
						Time = DateTime.Now,
						To = chatRoomName,
						Type = 1,
						Msg = "您已添加了该群聊,以便于进行会话。"
					};
					sender.SendMsg(welcome, false);
					if (!CommonSysPara.dicMulAccount[account].dicGroupUserName.ContainsKey(topic))
					{
						CommonSysPara.dicMulAccount[account].dicGroupUserName.Add(topic, chatRoomName);
					}
					if (!CommonSysPara.dicMulAccount[account].dicGroupCount.ContainsKey(topic))
					{
						CommonSysPara.dicMulAccount[account].dicGroupCount.Add(topic, memberCount);
					}
					List<string> memberNames = new List<string>();
					List<WXUser> members = new List<WXUser>();
					// Members are deduplicated by UserName, so a repeated entry in MemberList is
					// recorded only once.
					foreach (JToken token in createRes["MemberList"])
					{
						JObject member = (JObject)token;
						if (memberNames.Contains(member["UserName"].ToString()))
						{
							continue;
						}
						WXUser user = new WXUser()
						{
							UserName = member["UserName"].ToString(),
							NickName = member["NickName"].ToString(),
							RemarkName = member["DisplayName"].ToString(),
							WxUserName = account
						};
						members.Add(user);
						memberNames.Add(member["UserName"].ToString());
					}
					// The name list and the detail list are added together only if the group is
					// not already known, which keeps the two dictionaries in step.
					if (!CommonSysPara.dicMulAccount[account].dicWxGroupUserName.ContainsKey(topic))
					{
						CommonSysPara.dicMulAccount[account].dicWxGroupUserName.Add(topic, memberNames);
						CommonSysPara.dicMulAccount[account].dicWxGroupDetial.Add(topic, members);
					}
					// The group is added to groupList without a duplicate check and is marked as
					// owned.
					WXUser group = new WXUser();
					group.UserName = chatRoomName;
					group.NickName = topic;
					group.IsOwer = 1;
					CommonSysPara.dicMulAccount[account].groupList.Add(group);
				}
				else
				{
					CommonHelper.ShowErrorInfo(string.Concat("添加群失败！结果码：", createRes["BaseResponse"]["Ret"].ToString()));
				}
			}
			catch (Exception exception)
			{
				LogUtil.WriteException(exception);
			}
		}

		/// <summary>
		/// When called off the UI thread, it re-invokes itself on the label's thread through Invoke
		/// and then takes the direct branch; the other Update helpers follow the same pattern. Once
		/// Stop has closed the form the label has no handle, and the text is set directly, as on
		/// Windows, while Mono's Invoke would throw.
		/// </summary>
		private void UpdateLbTxt(Label lb, string value)
		{
			if (lb.InvokeRequired && lb.IsHandleCreated)
			{
				lb.Invoke(new FrmOperateAutoCreGroup.upLableTxt(this.UpdateLbTxt), new object[] { lb, value });
			}
			else
			{
				lb.Text = value;
			}
		}

		private void UpdateLbVisi(Label lb, bool isShow)
		{
			if (lb.InvokeRequired)
			{
				lb.Invoke(new FrmOperateAutoCreGroup.upLbVisi(this.UpdateLbVisi), new object[] { lb, isShow });
			}
			else
			{
				lb.Visible = isShow;
			}
		}

		private void UpdateProgMax(ProgressBar progss, int maxValue)
		{
			if (progss.InvokeRequired)
			{
				progss.Invoke(new FrmOperateAutoCreGroup.upProgVisi(this.UpdateProgMax), new object[] { progss, maxValue });
			}
			else
			{
				progss.Maximum = maxValue;
			}
		}

		private void UpdateProgValue(ProgressBar progss, int value)
		{
			if (progss.InvokeRequired)
			{
				progss.Invoke(new FrmOperateAutoCreGroup.upProg(this.UpdateProgValue), new object[] { progss, value });
			}
			else
			{
				progss.Value = value;
			}
		}

		/// <summary>
		/// The delegate signatures match the Update helpers, so each helper can be passed to Invoke
		/// to call itself again.
		/// </summary>
		private delegate void upLableTxt(Label lb, string value);

		private delegate void upLbVisi(Label lb, bool isShow);

		private delegate void upProg(ProgressBar progss, int value);

		private delegate void upProgVisi(ProgressBar progss, int maxValue);
	}
}
