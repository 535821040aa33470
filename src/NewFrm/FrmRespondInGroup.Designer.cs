using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using LanteNix.Common;
using LanteNix.Controls;
using LanteNix.Objects;

namespace LanteNix.NewFrm
{
    public class FrmRespondInGroup : Form
    {
        #region 成员变量

        public bool firstClick = true;
        public bool emotionFlag = false;
        private string userName = string.Empty;
        private List<string> selectStrates = new List<string>();  //已选关键字
        private List<string> selectGrous = new List<string>();    //已选群组
        private int addOrEdit = -1;
        #endregion

        #region windows构造器生成代码

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label9;
        private Label label2;
        private Label label8;
        private Button btnSaveGroupKey;
        private Label label7;
        private Panel panelStrate;
        private HerLine herLine3;
        private VerLine verLine3;
        private VerLine verLine4;
        private HerLine herLine5;
        private TextBox txtStrate;
        private Panel panelGroup;
        private HerLine herLine6;
        private VerLine verLine9;
        private VerLine verLine10;
        private HerLine herLine11;
        private TextBox txtResp;
        private Label label22;
        private Label label15;
        private PictureBox picSelects;
        private Panel panelSelectGroup;
        private HerLine herLine1;
        private DataGridView dgvGroups;
        private VerLine verLine5;
        private VerLine verLine2;
        private VerLine verLine1;
        private HerLine herLine2;
        private Label label1;
        private PictureBox picGroupSelectMode;
        private Panel panelGroupSearch;
        private TextBox txtGroupSearch;
        private PictureBox picGroupSeach;
        private HerLine herLine14;
        private VerLine verLine14;
        private VerLine verLine15;
        private HerLine herLine15;
        private Label lbSelGroup;
        private Label lbNoGDataFlg;
        private Panel panEmo;
        private Panel panel2;
        private VerLine verLine6;
        private HerLine herLine7;
        private HerLine herLine8;
        private PictureBox picEmotion;
        private DataGridView dgvData;
        private Label lbNoDataFlg;
        private Label lbStopFunc;
        private PictureBox picStopFunc;
        private VerLine verLineTop;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn StrateName;
        private DataGridViewTextBoxColumn Resp;
        private DataGridViewTextBoxColumn Groups;
        private DataGridViewTextBoxColumn Edit;
        private DataGridViewTextBoxColumn Del;
        private Label lbSelAll;
        private PictureBox picOpAll;
        private Label lbSelNo;
        private DataGridViewImageColumn State;


        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRespondInGroup()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmRespondInGroup_Load);
        }

        #endregion

        #region 窗体加载

        //窗体加载
        private void FrmRespondInGroup_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnSaveGroupKey);

            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];

            if (!CommonSysPara.dicMulAccount[userName].resGroFlg)
            {
                lbStopFunc.Text = "已关闭";
                picStopFunc.Tag = 0;
                picStopFunc.Image = Properties.Resources.iconF_Close;

            }

            #region 本地查询策略回复内容

            if (!CommonSysPara.dicMulAccount[userName].isLoadInStrate)
            {
                System.Data.DataTable dtHelp = WeChat.NET.BLL.SqliteBll.GetStrateHelpByID(CommonSysPara.mulCurrentName,"1");
                SQLHelper.Entry.StrateHelper strateHelp;
                if (dtHelp.Rows.Count > 0)
                {
                    for (int i = 0; i < dtHelp.Rows.Count; i++)
                    {
                        strateHelp = new SQLHelper.Entry.StrateHelper();
                        strateHelp.Id = dtHelp.Rows[i][0].ToString();
                        strateHelp.User = dtHelp.Rows[i][1].ToString();
                        strateHelp.Strate = dtHelp.Rows[i][2].ToString();
                        strateHelp.Group = dtHelp.Rows[i][3].ToString();
                        strateHelp.Type = dtHelp.Rows[i][4].ToString();
                        strateHelp.Status = dtHelp.Rows[i][5].ToString();
                        CommonSysPara.dicMulAccount[userName].listStrateHelp.Add(strateHelp);
                    }
                }
                CommonSysPara.dicMulAccount[userName].isLoadInStrate = true;
            }
            //加载策略类型信息
            System.Data.DataTable dt = WeChat.NET.BLL.SqliteBll.GetAllStrate(1);
            
            if (dt.Rows.Count > 0)
            {
                lbNoDataFlg.Visible = false;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    SQLHelper.Entry.StrateEntry se = new SQLHelper.Entry.StrateEntry();
                    se.Id = dt.Rows[i][0].ToString();
                    se.StrateName = dt.Rows[i][1].ToString();
                    se.StrateKey = dt.Rows[i][2].ToString();
                    if (CommonSysPara.dicMulAccount[userName].listStrateHelp.Count > 0)
                    {
                        SQLHelper.Entry.StrateHelper tempHelp = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == se.Id && w.Type == "1");
                        if (tempHelp != null)
                        {
                            if (tempHelp.Status == "1")
                            {
                                se.IsStart = true;
                            }
                            se.Groups = tempHelp.Group;
                            if (!CommonSysPara.dicMulAccount[userName].dicStrate.ContainsKey(se.Id))
                            {
                                CommonSysPara.dicMulAccount[userName].dicStrate.Add(se.Id, se);
                            }
                        }
                    }
                    AddStrateToDgv(se, false); 
                    
                }
                dgvData.CurrentCell = null;

            }
            #endregion

            #region 加载群组列表

            List<object> groups = CommonSysPara.dicMulAccount[userName].groupList;
            WXUser user;
            if (groups.Count > 0)
            {
                lbNoGDataFlg.Visible = false;
                foreach (var item in groups)
                {
                    user = item as WXUser;
                    AddGroupToDgv(user, false);
                    
                }

                dgvGroups.CurrentCell = null;
            }

            #endregion

        }

        #endregion

        private void AddStrateToDgv(SQLHelper.Entry.StrateEntry se,bool chked)
        {
            int rowIndex = dgvData.Rows.Add();
            dgvData.Rows[rowIndex].Tag = se.Id;
            dgvData.Rows[rowIndex].Cells["ID"].Value = rowIndex + 1;
            dgvData.Rows[rowIndex].Cells["StrateName"].Value =se.StrateName;
            dgvData.Rows[rowIndex].Cells["Resp"].Value = se.StrateKey;
            if (CommonSysPara.dicMulAccount[userName].dicStrate.ContainsKey(se.Id))
            {
                dgvData.Rows[rowIndex].Cells["Groups"].Value = CommonSysPara.dicMulAccount[userName].dicStrate[se.Id].Groups;
                
                if (CommonSysPara.dicMulAccount[userName].dicStrate[se.Id].IsStart)
                {
                    dgvData.Rows[rowIndex].Cells["State"].Tag = 1;
                    dgvData.Rows[rowIndex].Cells["State"].Value = Properties.Resources.iconS_S_on;
                }
                else
                {
                    dgvData.Rows[rowIndex].Cells["State"].Tag = 0;
                    dgvData.Rows[rowIndex].Cells["State"].Value = Properties.Resources.iconS_S__Close;

                }
            }
            else
            {
                dgvData.Rows[rowIndex].Cells["Groups"].Value = se.Groups;
                dgvData.Rows[rowIndex].Cells["State"].Tag = 0;
                dgvData.Rows[rowIndex].Cells["State"].Value = Properties.Resources.iconS_S__Close;
                
            }

            if (chked)
            {
                dgvData.Rows[rowIndex].Cells["State"].Tag = 1;
                dgvData.Rows[rowIndex].Cells["State"].Value = Properties.Resources.iconS_S_on;
            }
            dgvData.Rows[rowIndex].Cells["Edit"].Value = "编辑";
            dgvData.Rows[rowIndex].Cells["Del"].Value = "删除";
        }


        private void AddGroupToDgv(WXUser userTemp,bool chked)
        {
            int rowIndex = dgvGroups.Rows.Add();
            dgvGroups.Rows[rowIndex].Tag = userTemp.UserName;
            //如果是编辑状态
            if (chked)
            {
                dgvGroups.Rows[rowIndex].Cells[0].Tag = 1;
                dgvGroups.Rows[rowIndex].Cells[0].Value = Properties.Resources.chk_selected;
            }
            else
            {
                dgvGroups.Rows[rowIndex].Cells[0].Tag = 0;
                dgvGroups.Rows[rowIndex].Cells[0].Value = Properties.Resources.chk_unselect;
            }
            dgvGroups.Rows[rowIndex].Cells["Status"].Value = userTemp.ShowName;
        }
        private void panelStrate_Click(object sender, EventArgs e)
        {
            if (txtStrate.Text == "设置关键字词")
            {
                txtStrate.Focus();
                txtStrate.Text = string.Empty;
                txtStrate.ForeColor = Color.Black;

            }
        }

        private void panelStrate_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStrate.Text))
            {

                txtStrate.Text = "设置关键字词";
                txtStrate.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        private void txtResp_Click(object sender, EventArgs e)
        {
            if (txtResp.Text == "输入回复内容，当群组中有人发送包含设置的关键字的内容时，路亚会自动回复。\r\n例如：你在群组中问有关于包包的一些信息，<微信机器人>会自动回答你设置的包包相关信息。")
            {
                txtResp.Focus();
                txtResp.Text = string.Empty;
                txtResp.ForeColor = Color.Black;

            }
        }

        private void txtResp_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtResp.Text))
            {

                txtResp.Text = "输入回复内容，当群组中有人发送包含设置的关键字的内容时，路亚会自动回复。\r\n例如：你在群组中问有关于包包的一些信息，<微信机器人>会自动回答你设置的包包相关信息。";
                txtResp.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        private void panelGroupSearch_Click(object sender, EventArgs e)
        {
            if (txtGroupSearch.Text == "搜索群聊")
            {
                txtGroupSearch.Focus();
                txtGroupSearch.Text = string.Empty;
                txtGroupSearch.ForeColor = Color.Black;

            }
        }

        private void panelGroupSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtGroupSearch.Text))
            {

                txtGroupSearch.Text = "搜索群聊";
                txtGroupSearch.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        private void picSelects_Click(object sender, EventArgs e)
        {
            if (picSelects.Tag.ToString() == "0")
            {
                picSelects.Image = Properties.Resources.icon_on_gray;
                picSelects.Tag = 1;
                panelSelectGroup.Visible = true;
            }
            else
            {
                picSelects.Image = Properties.Resources.icon_arrow_gray_2x;
                picSelects.Tag = 0;
                panelSelectGroup.Visible = false;
            }

        }

        private void picGroupSelectMode_Click(object sender, EventArgs e)
        {
            if (picGroupSelectMode.Tag.ToString() == "0")
            {
                picGroupSelectMode.Tag = 1;
                for (int i = 0; i < dgvGroups.Rows.Count; i++)
                {
                    dgvGroups.Rows[i].Cells[0].Tag = 1;
                    dgvGroups.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;
                    if (!selectGrous.Contains(dgvGroups.Rows[i].Cells[1].Value.ToString()))
                    {
                        selectGrous.Add(dgvGroups.Rows[i].Cells[1].Value.ToString());
                        lbSelGroup.Text = String.Format("已选{0}个群组", selectGrous.Count);
                        lbSelGroup.ForeColor = Color.Black;
                    }
                }
                picGroupSelectMode.Image = Properties.Resources.chk_selected;
            }
            else
            {
                picGroupSelectMode.Tag = 0;
                picGroupSelectMode.Image = Properties.Resources.chk_unselect;
                selectGrous.Clear();
                for (int i = 0; i < dgvGroups.Rows.Count; i++)
                {
                    dgvGroups.Rows[i].Cells[0].Tag = 0;
                    dgvGroups.Rows[i].Cells[0].Value = Properties.Resources.chk_unselect;
                }

                lbSelGroup.Text = "选择目标群组";
                lbSelGroup.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        private void dgvGroups_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (dgvGroups.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    dgvGroups.Rows[e.RowIndex].Cells[0].Tag = 1;
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.chk_selected;
                    if (!selectGrous.Contains(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString()))
                    {
                        selectGrous.Add(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString());
                        lbSelGroup.Text = String.Format("已选{0}个群组", selectGrous.Count);
                        lbSelGroup.ForeColor = Color.Black;
                    }
                }
                else
                {
                    dgvGroups.Rows[e.RowIndex].Cells[0].Tag = 0;
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.chk_unselect;
                    if (selectGrous.Contains(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString()))
                    {
                        selectGrous.Remove(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString());
                    }
                    if (selectGrous.Count > 0)
                    {
                        lbSelGroup.Text = String.Format("已选{0}个群组", selectGrous.Count);
                        lbSelGroup.ForeColor = Color.Black;
                    }
                    else
                    {
                        lbSelGroup.Text = "选择目标群组";
                        lbSelGroup.ForeColor = Color.FromArgb(153, 153, 153);
                    }
                }
            }
        }

        private void picGroupSeach_Click(object sender, EventArgs e)
        {
            if (txtGroupSearch.Text!= "搜索群聊" && !string.IsNullOrEmpty(txtGroupSearch.Text))
            {
                List<object> searchGroup = CommonSysPara.dicMulAccount[userName].groupList.FindAll(w => (w as WXUser).NickName.Contains(txtGroupSearch.Text.Trim()));
                
                if (searchGroup.Count > 0)
                {
                    dgvGroups.Rows.Clear();
                    lbNoGDataFlg.Visible = false;

                    foreach (var item in searchGroup)
                    {
                        WXUser user = item as WXUser;

                        if (selectGrous.Contains(user.ShowName))
                        {
                            AddGroupToDgv(user, true);
                        }
                        else
                        {
                            AddGroupToDgv(user, false);

                        }
                    }
                }
                else
                {
                    lbNoGDataFlg.Visible = true;
                    dgvGroups.Rows.Clear();
                }
               
            }
            else
            {
                if (dgvGroups.Rows.Count < CommonSysPara.dicMulAccount[userName].groupList.Count)
                {
                    
                    dgvGroups.Rows.Clear();
                    lbNoGDataFlg.Visible = false;

                    List<object> groups = CommonSysPara.dicMulAccount[userName].groupList;
                    if (groups.Count > 0)
                    {
                        WXUser user;
                        foreach (var item in groups)
                        {
                            user = item as WXUser;

                            if (selectGrous.Contains(user.ShowName))
                            {
                                AddGroupToDgv(user, true);
                            }
                            else
                            {
                                AddGroupToDgv(user, false);

                            }
                        }
                    }
                }
            }
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 4 || e.RowIndex < 0)
            {
                return;
            }
            switch (e.ColumnIndex)
            {
                case 4:
                    SetDefault();
                    addOrEdit = e.RowIndex;
                    
                    txtStrate.Text = dgvData.Rows[e.RowIndex].Cells["StrateName"].Value.ToString();
                    txtStrate.ForeColor = Color.Black;
                    txtResp.Text = dgvData.Rows[e.RowIndex].Cells["Resp"].Value.ToString();
                    txtResp.ForeColor = Color.Black;
                    if (dgvData.Rows[e.RowIndex].Cells["Groups"].Value != null)
                    {

                        string groupIDs = dgvData.Rows[e.RowIndex].Cells["Groups"].Value.ToString();
                        if (!string.IsNullOrEmpty(groupIDs))
                        {
                            selectGrous .AddRange( groupIDs.Split(new char[] { '|' }));
                            lbSelGroup.Text = String.Format("已选{0}个群组", selectGrous.Count);
                            lbSelGroup.ForeColor = Color.Black;

                            for (int i = 0; i < dgvGroups.Rows.Count; i++)
                            {
                                if (selectGrous.Contains(dgvGroups.Rows[i].Cells[1].Value.ToString()))
                                {
                                    dgvGroups.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;
                                    dgvGroups.Rows[i].Cells[0].Tag = 1;
                                }
                            }
                        }
                    }
                    break;
                case 5:
                    SetDefault();
                    //删除
                    WeChat.NET.BLL.SqliteBll.DeleteStrateByID(int.Parse(dgvData.Rows[e.RowIndex].Tag.ToString()));

                    SQLHelper.Entry.StrateHelper temHelp = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == dgvData.Rows[e.RowIndex].Tag.ToString() && w.Type == "1");
                    if (CommonSysPara.dicMulAccount[userName].dicStrate.ContainsKey(dgvData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        CommonSysPara.dicMulAccount[userName].dicStrate[dgvData.Rows[e.RowIndex].Tag.ToString()].IsStart = false;
                    }
                    if (temHelp != null)
                    {
                        WeChat.NET.BLL.SqliteBll.DeleteStrateHelpByID(int.Parse(temHelp.Id));
                        CommonSysPara.dicMulAccount[userName].listStrateHelp.Remove(temHelp);
                    }
                    dgvData.Rows.RemoveAt(e.RowIndex);
                   

                    if (dgvData.Rows.Count > 0)
                    {
                        CommonHelper.UpdateDgvIndex(dgvData, e.RowIndex, 0);
                    }
                    else
                    {
                        lbNoDataFlg.Visible = true;
                    }
                    break;
                case 6:
                    if (dgvData.Rows[e.RowIndex].Cells[3].Value == null)
                    {
                        CommonHelper.ShowWarnInfo("請輸入回復內容！");
                        return;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(dgvData.Rows[e.RowIndex].Cells[3].Value.ToString()))
                        {
                            CommonHelper.ShowWarnInfo("請輸入回復內容！");
                            return;

                        }
                    }
                    if (dgvData.Rows[e.RowIndex].Cells["State"].Tag.ToString() == "0")
                    {
                        dgvData.Rows[e.RowIndex].Cells["State"].Tag = 1;
                        dgvData.Rows[e.RowIndex].Cells["State"].Value = Properties.Resources.iconS_S_on;
                        if (CommonSysPara.dicMulAccount[userName].dicStrate.ContainsKey(dgvData.Rows[e.RowIndex].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].dicStrate[dgvData.Rows[e.RowIndex].Tag.ToString()].IsStart = true;
                        }
                    }
                    else
                    {
                        dgvData.Rows[e.RowIndex].Cells["State"].Tag = 0;
                        dgvData.Rows[e.RowIndex].Cells["State"].Value = Properties.Resources.iconS_S__Close;
                        if (CommonSysPara.dicMulAccount[userName].dicStrate.ContainsKey(dgvData.Rows[e.RowIndex].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].dicStrate[dgvData.Rows[e.RowIndex].Tag.ToString()].IsStart = false;
                        }
                    }
                    SQLHelper.Entry.StrateHelper temHelp2 = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == dgvData.Rows[e.RowIndex].Tag.ToString() && w.Type == "1");
                    if (temHelp2 != null)
                    {
                        WeChat.NET.BLL.SqliteBll.UpdateStrateHelp(int.Parse(temHelp2.Id),CommonSysPara.dicMulAccount[userName].dicStrate[dgvData.Rows[e.RowIndex].Tag.ToString()].IsStart?"1":"0");

                    }
                    break;
                default:
                    break;
            }





        }

        private void SetDefault()
        {
            txtStrate.Text = "设置关键字词";
            txtStrate.ForeColor = Color.FromArgb(153, 153, 153);
            lbSelGroup.Text = "选择目标群组";
            lbSelGroup.ForeColor = Color.FromArgb(153, 153, 153);
            selectGrous.Clear();
            picSelects.Image = Properties.Resources.icon_arrow_gray_2x;
            picSelects.Tag = 0;
            picGroupSelectMode.Tag = 0;
            picGroupSelectMode.Image = Properties.Resources.chk_unselect;
            txtGroupSearch.Text = "搜索群聊";
            txtGroupSearch.ForeColor = Color.FromArgb(153, 153, 153);
            txtResp.Text = "输入回复内容，当群组中有人发送包含设置的关键字的内容时，路亚会自动回复。\r\n例如：你在群组中问有关于包包的一些信息，<微信机器人>会自动回答你设置的包包相关信息。";
            txtResp.ForeColor = Color.FromArgb(153, 153, 153);
            dgvGroups.Rows.Clear();
            addOrEdit = -1;
            //加載默認範圍
            List<object> groups = CommonSysPara.dicMulAccount[userName].groupList;
            WXUser user;
            foreach (var item in groups)
            {
                user = item as WXUser;
                AddGroupToDgv(user, false);

            }
            panelSelectGroup.Visible = false;
        }

        private void btnSaveGroupKey_Click(object sender, EventArgs e)
        {
            if (txtStrate.Text == "设置关键字词" || string.IsNullOrEmpty(txtStrate.Text.Trim()))
            {
                CommonHelper.ShowWarnInfo("設置關鍵字詞");
                return;
            }
            if (!(selectGrous.Count > 0))
            {
                CommonHelper.ShowWarnInfo("請選擇目標群組");
                return;
            }
            if (txtResp.Text == "输入回复内容，当群组中有人发送包含设置的关键字的内容时，路亚会自动回复。\r\n例如：你在群组中问有关于包包的一些信息，<微信机器人>会自动回答你设置的包包相关信息。" || string.IsNullOrEmpty(txtResp.Text.Trim()))
            {
                CommonHelper.ShowWarnInfo("請輸入回復內容");
                return;
            }
            SQLHelper.Entry.StrateEntry seTemp = new SQLHelper.Entry.StrateEntry();
            string temGroupIDs = string.Empty;
            foreach (var item in selectGrous)
            {
                temGroupIDs += item + "|";
            }
            temGroupIDs = temGroupIDs.TrimEnd(new char[] { '|' });
            seTemp.Groups = temGroupIDs;
            seTemp.StrateName = txtStrate.Text.Trim();
            seTemp.StrateKey = txtResp.Text.Trim();
            if (addOrEdit == -1)
            {
                //insert
                seTemp.Id = WeChat.NET.BLL.SqliteBll.InsertStrate(seTemp.StrateName, seTemp.StrateKey,1).ToString();
                seTemp.IsStart = true;
                AddStrateToDgv(seTemp,true);

            }
            else
            {
                WeChat.NET.BLL.SqliteBll.UpdateStrate(int.Parse(dgvData.Rows[addOrEdit].Tag.ToString()), seTemp.StrateName, seTemp.StrateKey);
                dgvData.Rows[addOrEdit].Cells["StrateName"].Value = seTemp.StrateName;
                dgvData.Rows[addOrEdit].Cells["Resp"].Value = seTemp.StrateKey;
                dgvData.Rows[addOrEdit].Cells["Groups"].Value = seTemp.Groups;
                seTemp.Id = dgvData.Rows[addOrEdit].Tag.ToString();

            }
            //更新内存中的策略字典
            if (!CommonSysPara.dicMulAccount[userName].dicStrate.ContainsKey(seTemp.Id))
            {
                CommonSysPara.dicMulAccount[userName].dicStrate.Add(seTemp.Id, seTemp);
            }
            else
            {
                CommonSysPara.dicMulAccount[userName].dicStrate[seTemp.Id].MatchType = seTemp.MatchType;
                CommonSysPara.dicMulAccount[userName].dicStrate[seTemp.Id].Groups = seTemp.Groups;
                CommonSysPara.dicMulAccount[userName].dicStrate[seTemp.Id].StrateKey = seTemp.StrateKey;
                CommonSysPara.dicMulAccount[userName].dicStrate[seTemp.Id].StrateName = seTemp.StrateName;
            }
            SQLHelper.Entry.StrateHelper tempHelp = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == seTemp.Id && w.Type == "1");
            if (tempHelp != null)
            {
                tempHelp.Group = seTemp.Groups;
                tempHelp.Strate = seTemp.Id;
                tempHelp.Status = CommonSysPara.dicMulAccount[userName].dicStrate[seTemp.Id].IsStart ? "1" : "0";
                tempHelp.Type = "1";
                WeChat.NET.BLL.SqliteBll.UpdateStrateHelp(int.Parse(tempHelp.Id), tempHelp);
            }
            else
            {
                tempHelp = new SQLHelper.Entry.StrateHelper();
                tempHelp.MatchType = seTemp.MatchType.ToString();
                tempHelp.Group = seTemp.Groups;
                tempHelp.Strate = seTemp.Id;
                tempHelp.Status = seTemp.IsStart ? "1" : "0";
                tempHelp.Type = "1";
                tempHelp.User = CommonSysPara.mulCurrentName;
                tempHelp.Id = WeChat.NET.BLL.SqliteBll.InsertStrateHelp(tempHelp).ToString() ;
                CommonSysPara.dicMulAccount[userName].listStrateHelp.Add(tempHelp);
            }



            if (lbNoDataFlg.Visible==true)
            {
                lbNoDataFlg.Visible = false;
            }
            
            SetDefault();

        }

        private void picEmotion_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            switch (pb.Tag.ToString())
            {
                case "表情":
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

        private void picEmotion_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            switch (pb.Tag.ToString())
            {
                case "表情":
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
        private  void LoadingEmotion()
        {
            PictureBox[,] pbArr = new PictureBox[12, 18];
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 11; j++)
                {
                    int num = (i * 11) + j;
                    if (num > 121)
                    {
                        break;
                    }
                    string emjoyIndex = num.ToString();
                    pbArr[i, j] = new PictureBox();
                    pbArr[i, j].Height = pbArr[i, j].Width = 32;
                    pbArr[i, j].Image = Image.FromFile("Images/Expression_" + num + ".png");
                    pbArr[i, j].Top = i * 32;
                    pbArr[i, j].Left = j * 32;
                    pbArr[i, j].Tag = "/:" + num + @"}";
                    pbArr[i, j].Parent = panEmo;
                    pbArr[i, j].Click += (object sender, EventArgs e) =>
                    {
                        // Each click maps its icon's own index afresh.
                        string emjoy = emjoyIndex;
                        switch (emjoy)
                        {
                            
                            case "0": emjoy = "/::)";
                                break; 
                            case "1": emjoy = "/::~";
                                break; 
                            case "2": emjoy = "/::B";
                                break; 
                            case "3": emjoy = "/::|";
                                break; 
                            case "4": emjoy = "/:8-)";
                                break; 
                            case "5": emjoy = "/::<";
                                break; 
                            case "6": emjoy = "/::$";
                                break; 
                            case "7": emjoy = "/::X";
                                break; 
                            case "8": emjoy = "/::Z";
                                break; 
                            case "9": emjoy = "/::\'(";
                                break; 
                            case "10": emjoy = "15";
                                break; 
                            case "11": emjoy = "4";
                                break; 
                            case "12": emjoy = "/::0";
                                break; 
                            case "13": emjoy = "/::P";
                                break; 
                            case "14": emjoy = "/::-|";
                                break; 
                            case "15": emjoy = "/::D";
                                break; 
                            case "16": emjoy = "/::O";
                                break; 
                            case "17": emjoy = "/:,@P";
                                break; 
                            case "18": emjoy = "/:,@-D";
                                break; 
                            case "19": emjoy = "/::g";
                                break; 
                            case "20": emjoy = "/:-S";
                                break; 
                            case "21": emjoy = "/:?";
                                break; 
                            case "22": emjoy = "/:,@x";
                                break; 
                            case "23": emjoy = "/:,@@";
                                break; 
                            case "24": emjoy = "28";
                                break; 
                            case "25": emjoy = "17";
                                break; 
                            case "26": emjoy = "/::L";
                                break; 
                            case "27": emjoy = "/::>";
                                break; 
                            case "28": emjoy = "/::,@";
                                break; 
                            case "29": emjoy = "/:,@f";
                                break; 
                            case "30": emjoy = "/::-S";
                                break; 
                            case "31": emjoy = "/:?";
                                break; 
                            case "32": emjoy = "/:,@x";
                                break; 
                            case "33": emjoy = "/:,@@";
                                break; 
                            case "34": emjoy = "/::8";
                                break; 
                            case "35": emjoy = "/:,@!";
                                break; 
                            case "36": emjoy = "/:xx";
                                break; 
                            case "37": emjoy = "/:bye";
                                break; 
                            case "38": emjoy = "/:wipe";
                                break; 
                            case "39": emjoy = "/:dig";
                                break; 
                            case "40": emjoy = "/:handclap";
                                break; 
                            case "41": emjoy = "20";
                                break; 
                            case "42": emjoy = "10";
                                break; 
                            case "43": emjoy = "/:<&";
                                break; 
                            case "44": emjoy = "/:&>";
                                break; 
                            case "45": emjoy = "/:,@O";
                                break; 
                            case "46": emjoy = "/:,@X";
                                break; 
                            case "47": emjoy = "/:,@?";
                                break; 
                            case "48": emjoy = "42";
                                break; 
                            case "49": emjoy = "/:B-)";
                                break; 
                            case "50": emjoy = "/:@)";
                                break; 
                            case "51": emjoy = "/:^)";
                                break; 
                            case "52": emjoy = "/::jj";
                                break; 
                            case "53": emjoy = "/:shake";
                                break; 
                            case "54": emjoy = "32";
                                break; 
                            case "55": emjoy = "/:rose";
                                break; 
                            case "56": emjoy = "33";
                                break; 
                            case "57": emjoy = "40";
                                break; 
                            case "58": emjoy = "/:heart";
                                break; 
                            case "59": emjoy = "/:break";
                                break; 
                            case "60": emjoy = "/:cake";
                                break; 
                            case "61": emjoy = "7";
                                break; 
                            case "62": emjoy = "/:pig";
                                break; 
                            case "63": emjoy = "/:coffee";
                                break; 
                            case "64": emjoy = "/:eat";
                                break; 
                            case "65": emjoy = "/:moon";
                                break; 
                            case "66": emjoy = "38";
                                break; 
                            case "67": emjoy = "13";
                                break; 
                            case "68": emjoy = "/:strong";
                                break; 
                            case "69": emjoy = "/:weak";
                                break; 
                            case "70": emjoy = "7";
                                break; 
                            case "71": emjoy = "/:fade";
                                break; 
                            case "72": emjoy = "/:trophy";
                                break; 
                            case "73": emjoy = "/:rainbow";
                                break; 
                            case "74": emjoy = "/:lipstick";
                                break; 
                            case "75": emjoy = "/:flower";
                                break; 
                            case "76": emjoy = "/:heart";
                                break; 
                            case "77": emjoy = "/:rainbow";
                                break; 
                            case "78": emjoy = "/:lipstick";
                                break; 
                            case "79": emjoy = "/:flower";
                                break; 
                            case "80": emjoy = "/:moon";
                                break; 
                            case "81": emjoy = "/:sun";
                                break; 
                            case "82": emjoy = "50";
                                break; 
                            case "83": emjoy = "41";
                                break; 
                            case "84": emjoy = "37";
                                break; 
                            case "85": emjoy = "34";
                                break; 
                            case "86": emjoy = "36";
                                break; 
                            case "87": emjoy = "/:gift";
                                break; 
                            case "88": emjoy = "/:clock";
                                break; 
                            case "89": emjoy = "/:hug";
                                break; 
                            case "90": emjoy = "/:share";
                                break; 
                            case "91": emjoy = "/:v";
                                break; 
                            case "92": emjoy = "6";
                                break; 
                            case "93": emjoy = "/:mail";
                                break; 
                            case "94": emjoy = "/:girl";
                                break; 
                            case "95": emjoy = "/:peach";
                                break; 
                            case "96": emjoy = "/:beer";
                                break; 
                            case "97": emjoy = "/:pill";
                                break; 
                            case "98": emjoy = "/:soccer";
                                break; 
                            case "99": emjoy = "5";
                                break; 
                            case "100": emjoy = "/:hug";
                                break; 
                            case "101": emjoy = "/:victory";
                                break; 
                            case "102": emjoy = "/:share";
                                break; 
                            case "103": emjoy = "/:mail";
                                break; 
                            case "104": emjoy = "/:rose";
                                break; 
                            case "105": emjoy = "/::)";
                                break; 
                            case "106": emjoy = "/::)";
                                break; 
                            case "107": emjoy = "/::)";
                                break; 
                            case "108": emjoy = "/::)";
                                break; 
                            case "109": emjoy = "/::)";
                                break; 
                            case "110": emjoy = "/::)";
                                break; 
                            case "111": emjoy = "/:rose";
                                break; 
                            case "112": emjoy = "/:mail";
                                break; 
                            case "113": emjoy = "/:v";
                                break; 
                            case "114": emjoy = "5";
                                break; 
                            case "115": emjoy = "/:fist";
                                break; 
                            case "116": emjoy = "/:thumbsup";
                                break; 
                            case "117": emjoy = "/::)";
                                break; 
                            case "118": emjoy = "14";
                                break; 
                            case "119": emjoy = "7";
                                break; 
                            case "120": emjoy = "/:ok";
                                break; 

                        }
                        if (txtResp.Text == "输入回复内容，当群组中有人发送包含设置的关键字的内容时，路亚会自动回复。\r\n例如：你在群组中问有关于包包的一些信息，<微信机器人>会自动回答你设置的包包相关信息。")
                        {
                            txtResp.Text = string.Empty;
                            txtResp.ForeColor = Color.Black;

                        }

                        string str = txtResp.Text;
                        // A mapped code that already starts with "/:" is inserted as it is.
                        string face = emjoy.StartsWith("/:") ? emjoy : "/:" + emjoy + "}";
                        int cursor = this.txtResp.SelectionStart;
                        str = str.Insert(txtResp.SelectionStart, face);
                        this.txtResp.Text = str;
                        txtResp.SelectionStart = cursor + face.Length;

                        emotionFlag = false;
                        panEmo.Visible = emotionFlag;
                    };
                    panEmo.Controls.Add(pbArr[i, j]);
                    

                }

            }

        }

        private void FrmRespondInGroup_Click(object sender, EventArgs e)
        {
            if (picSelects.Tag.ToString() == "1")
            {
                picSelects_Click(null, null);
            }
        }

        private void picStopFunc_Click(object sender, EventArgs e)
        {
            if (lbStopFunc.Text == "已開啟")
            {
                FrmInfoWarn frmInfoWarn = new FrmInfoWarn("提醒", string.Format("您确定要{0}群组自动回复功能？", "暂停"), 2);
                frmInfoWarn.StartPosition = FormStartPosition.CenterParent;
                frmInfoWarn.EventClick += new FrmInfoWarn.DelBtnClick(frmInfoWarn_EventClick);
                frmInfoWarn.ShowDialog();
            }
            else
            {
                CommonSysPara.dicMulAccount[userName].resGroFlg = true;
                lbStopFunc.Text = "已開啟";
                picStopFunc.Tag = 1;
                picStopFunc.Image = Properties.Resources.iconF_On;
            }
        }

        void frmInfoWarn_EventClick(object sender, Event.EventBtnClick e)
        {
            if (e.Result==2)
            {
                CommonSysPara.dicMulAccount[userName].resGroFlg = false;
                lbStopFunc.Invoke(new Action(() =>
                    {
                        lbStopFunc.Text = "已關閉";
                    })
                    );
                picStopFunc.Invoke(new Action(() =>
                    {
                        picStopFunc.Tag = 0;
                        picStopFunc.Image = Properties.Resources.iconF_Close;
                    })
                    );
                
            }
            (sender as FrmInfoWarn).Close();
        }

        private void picOpAll_Click(object sender, EventArgs e)
        {
            if (picOpAll.Tag.ToString() == "0")
            {
                picOpAll.Tag = 1;
                picOpAll.Image = Properties.Resources.iconS_S_on;
                lbSelAll.Visible = false;
                lbSelNo.Visible = true;
                SQLHelper.Entry.StrateHelper tempHelp = null;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (dgvData.Rows[i].Cells[3].Value == null)
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty(dgvData.Rows[i].Cells[3].Value.ToString()))
                    {
                        continue;
                    }
                    if (dgvData.Rows[i].Cells["State"].Tag.ToString() == "0")
                    {
                        dgvData.Rows[i].Cells["State"].Tag = 1;
                        dgvData.Rows[i].Cells["State"].Value = Properties.Resources.iconS_S_on;
                        if (CommonSysPara.dicMulAccount[userName].dicStrate.ContainsKey(dgvData.Rows[i].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].dicStrate[dgvData.Rows[i].Tag.ToString()].IsStart = true;
                        }

                    }
                    tempHelp = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == dgvData.Rows[i].Tag.ToString() && w.Type == "1");
                    if (tempHelp != null)
                    {
                        WeChat.NET.BLL.SqliteBll.UpdateStrateHelp(int.Parse(tempHelp.Id), CommonSysPara.dicMulAccount[userName].dicStrate[dgvData.Rows[i].Tag.ToString()].IsStart?"1":"0");

                    }
                }
            }
            else
            {
                picOpAll.Tag = 0;
                picOpAll.Image = Properties.Resources.iconS_S__Close;
                lbSelAll.Visible = true;
                lbSelNo.Visible = false;
                SQLHelper.Entry.StrateHelper tempHelp = null;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (dgvData.Rows[i].Cells[3].Value == null)
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty(dgvData.Rows[i].Cells[3].Value.ToString()))
                    {
                        continue;
                    }
                    if (dgvData.Rows[i].Cells["State"].Tag.ToString() == "1")
                    {
                        dgvData.Rows[i].Cells["State"].Tag = 0;
                        dgvData.Rows[i].Cells["State"].Value = Properties.Resources.iconS_S__Close;
                        if (CommonSysPara.dicMulAccount[userName].dicStrate.ContainsKey(dgvData.Rows[i].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].dicStrate[dgvData.Rows[i].Tag.ToString()].IsStart = false;
                        }

                    }
                    tempHelp = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == dgvData.Rows[i].Tag.ToString() && w.Type == "1");
                    if (tempHelp != null)
                    {
                        WeChat.NET.BLL.SqliteBll.UpdateStrateHelp(int.Parse(tempHelp.Id), CommonSysPara.dicMulAccount[userName].dicStrate[dgvData.Rows[i].Tag.ToString()].IsStart ? "1" : "0");

                    }
                }
            }
        }

        #region 清理资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRespondInGroup));
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSaveGroupKey = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.panelStrate = new System.Windows.Forms.Panel();
            this.txtStrate = new System.Windows.Forms.TextBox();
            this.herLine3 = new LanteNix.Controls.HerLine();
            this.verLine3 = new LanteNix.Controls.VerLine();
            this.verLine4 = new LanteNix.Controls.VerLine();
            this.herLine5 = new LanteNix.Controls.HerLine();
            this.panelGroup = new System.Windows.Forms.Panel();
            this.lbSelGroup = new System.Windows.Forms.Label();
            this.picSelects = new System.Windows.Forms.PictureBox();
            this.herLine6 = new LanteNix.Controls.HerLine();
            this.verLine9 = new LanteNix.Controls.VerLine();
            this.verLine10 = new LanteNix.Controls.VerLine();
            this.herLine11 = new LanteNix.Controls.HerLine();
            this.txtResp = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panelSelectGroup = new System.Windows.Forms.Panel();
            this.lbNoGDataFlg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picGroupSelectMode = new System.Windows.Forms.PictureBox();
            this.panelGroupSearch = new System.Windows.Forms.Panel();
            this.txtGroupSearch = new System.Windows.Forms.TextBox();
            this.picGroupSeach = new System.Windows.Forms.PictureBox();
            this.herLine14 = new LanteNix.Controls.HerLine();
            this.verLine14 = new LanteNix.Controls.VerLine();
            this.verLine15 = new LanteNix.Controls.VerLine();
            this.herLine15 = new LanteNix.Controls.HerLine();
            this.verLine5 = new LanteNix.Controls.VerLine();
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verLine2 = new LanteNix.Controls.VerLine();
            this.verLine1 = new LanteNix.Controls.VerLine();
            this.herLine2 = new LanteNix.Controls.HerLine();
            this.herLine1 = new LanteNix.Controls.HerLine();
            this.panEmo = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.verLine6 = new LanteNix.Controls.VerLine();
            this.herLine7 = new LanteNix.Controls.HerLine();
            this.herLine8 = new LanteNix.Controls.HerLine();
            this.picEmotion = new System.Windows.Forms.PictureBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StrateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Resp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Groups = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Del = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewImageColumn();
            this.lbNoDataFlg = new System.Windows.Forms.Label();
            this.lbStopFunc = new System.Windows.Forms.Label();
            this.picStopFunc = new System.Windows.Forms.PictureBox();
            this.verLineTop = new LanteNix.Controls.VerLine();
            this.lbSelAll = new System.Windows.Forms.Label();
            this.picOpAll = new System.Windows.Forms.PictureBox();
            this.lbSelNo = new System.Windows.Forms.Label();
            this.panelStrate.SuspendLayout();
            this.panelGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelects)).BeginInit();
            this.panelSelectGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSelectMode)).BeginInit();
            this.panelGroupSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSeach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEmotion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStopFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpAll)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label9.Location = new System.Drawing.Point(820, 122);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 17);
            this.label9.TabIndex = 173;
            this.label9.Text = "被监听群:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(819, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 21);
            this.label2.TabIndex = 159;
            this.label2.Text = "创建群组关键词";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label8.Location = new System.Drawing.Point(820, 182);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 17);
            this.label8.TabIndex = 172;
            this.label8.Text = "关键字:";
            // 
            // btnSaveGroupKey
            // 
            this.btnSaveGroupKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(133)))), ((int)(((byte)(248)))));
            this.btnSaveGroupKey.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(253)))));
            this.btnSaveGroupKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveGroupKey.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveGroupKey.ForeColor = System.Drawing.Color.White;
            this.btnSaveGroupKey.Location = new System.Drawing.Point(978, 502);
            this.btnSaveGroupKey.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveGroupKey.Name = "btnSaveGroupKey";
            this.btnSaveGroupKey.Size = new System.Drawing.Size(100, 40);
            this.btnSaveGroupKey.TabIndex = 169;
            this.btnSaveGroupKey.TabStop = false;
            this.btnSaveGroupKey.Text = "保存";
            this.btnSaveGroupKey.UseVisualStyleBackColor = false;
            this.btnSaveGroupKey.Click += new System.EventHandler(this.btnSaveGroupKey_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(820, 242);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 17);
            this.label7.TabIndex = 170;
            this.label7.Text = "回复内容:";
            // 
            // panelStrate
            // 
            this.panelStrate.Controls.Add(this.txtStrate);
            this.panelStrate.Controls.Add(this.herLine3);
            this.panelStrate.Controls.Add(this.verLine3);
            this.panelStrate.Controls.Add(this.verLine4);
            this.panelStrate.Controls.Add(this.herLine5);
            this.panelStrate.Location = new System.Drawing.Point(888, 111);
            this.panelStrate.Margin = new System.Windows.Forms.Padding(0);
            this.panelStrate.Name = "panelStrate";
            this.panelStrate.Size = new System.Drawing.Size(262, 40);
            this.panelStrate.TabIndex = 185;
            this.panelStrate.Click += new System.EventHandler(this.panelStrate_Click);
            this.panelStrate.Leave += new System.EventHandler(this.panelStrate_Leave);
            // 
            // txtStrate
            // 
            this.txtStrate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStrate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtStrate.Location = new System.Drawing.Point(17, 11);
            this.txtStrate.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtStrate.Name = "txtStrate";
            this.txtStrate.Size = new System.Drawing.Size(136, 16);
            this.txtStrate.TabIndex = 190;
            this.txtStrate.TabStop = false;
            this.txtStrate.Text = "设置关键字词";
            this.txtStrate.Click += new System.EventHandler(this.panelStrate_Click);
            this.txtStrate.Leave += new System.EventHandler(this.panelStrate_Leave);
            // 
            // herLine3
            // 
            this.herLine3.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine3.Location = new System.Drawing.Point(261, 1);
            this.herLine3.Margin = new System.Windows.Forms.Padding(0);
            this.herLine3.Name = "herLine3";
            this.herLine3.PenWidth = 1;
            this.herLine3.Size = new System.Drawing.Size(1, 38);
            this.herLine3.TabIndex = 3;
            this.herLine3.Text = "herLine3";
            // 
            // verLine3
            // 
            this.verLine3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine3.Location = new System.Drawing.Point(1, 39);
            this.verLine3.Margin = new System.Windows.Forms.Padding(0);
            this.verLine3.Name = "verLine3";
            this.verLine3.PenWidth = 1;
            this.verLine3.Size = new System.Drawing.Size(261, 1);
            this.verLine3.TabIndex = 2;
            this.verLine3.Text = "verLine3";
            // 
            // verLine4
            // 
            this.verLine4.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine4.Location = new System.Drawing.Point(1, 0);
            this.verLine4.Margin = new System.Windows.Forms.Padding(0);
            this.verLine4.Name = "verLine4";
            this.verLine4.PenWidth = 1;
            this.verLine4.Size = new System.Drawing.Size(261, 1);
            this.verLine4.TabIndex = 1;
            this.verLine4.Text = "verLine4";
            // 
            // herLine5
            // 
            this.herLine5.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine5.Location = new System.Drawing.Point(0, 0);
            this.herLine5.Margin = new System.Windows.Forms.Padding(0);
            this.herLine5.Name = "herLine5";
            this.herLine5.PenWidth = 1;
            this.herLine5.Size = new System.Drawing.Size(1, 40);
            this.herLine5.TabIndex = 0;
            this.herLine5.Text = "herLine5";
            // 
            // panelGroup
            // 
            this.panelGroup.Controls.Add(this.lbSelGroup);
            this.panelGroup.Controls.Add(this.picSelects);
            this.panelGroup.Controls.Add(this.herLine6);
            this.panelGroup.Controls.Add(this.verLine9);
            this.panelGroup.Controls.Add(this.verLine10);
            this.panelGroup.Controls.Add(this.herLine11);
            this.panelGroup.Location = new System.Drawing.Point(888, 171);
            this.panelGroup.Margin = new System.Windows.Forms.Padding(0);
            this.panelGroup.Name = "panelGroup";
            this.panelGroup.Size = new System.Drawing.Size(262, 40);
            this.panelGroup.TabIndex = 186;
            // 
            // lbSelGroup
            // 
            this.lbSelGroup.AutoSize = true;
            this.lbSelGroup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSelGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lbSelGroup.Location = new System.Drawing.Point(14, 11);
            this.lbSelGroup.Name = "lbSelGroup";
            this.lbSelGroup.Size = new System.Drawing.Size(92, 17);
            this.lbSelGroup.TabIndex = 205;
            this.lbSelGroup.Text = "选择目标群组";
            this.lbSelGroup.Click += new System.EventHandler(this.picSelects_Click);
            // 
            // picSelects
            // 
            this.picSelects.Image = global::LanteNix.Properties.Resources.icon_arrow_gray_2x;
            this.picSelects.Location = new System.Drawing.Point(238, 11);
            this.picSelects.Name = "picSelects";
            this.picSelects.Size = new System.Drawing.Size(20, 20);
            this.picSelects.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSelects.TabIndex = 7;
            this.picSelects.TabStop = false;
            this.picSelects.Tag = "0";
            this.picSelects.Click += new System.EventHandler(this.picSelects_Click);
            // 
            // herLine6
            // 
            this.herLine6.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine6.Location = new System.Drawing.Point(261, 1);
            this.herLine6.Margin = new System.Windows.Forms.Padding(0);
            this.herLine6.Name = "herLine6";
            this.herLine6.PenWidth = 1;
            this.herLine6.Size = new System.Drawing.Size(1, 38);
            this.herLine6.TabIndex = 3;
            this.herLine6.Text = "herLine6";
            // 
            // verLine9
            // 
            this.verLine9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine9.Location = new System.Drawing.Point(1, 39);
            this.verLine9.Margin = new System.Windows.Forms.Padding(0);
            this.verLine9.Name = "verLine9";
            this.verLine9.PenWidth = 1;
            this.verLine9.Size = new System.Drawing.Size(261, 1);
            this.verLine9.TabIndex = 2;
            this.verLine9.Text = "verLine9";
            // 
            // verLine10
            // 
            this.verLine10.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine10.Location = new System.Drawing.Point(1, 0);
            this.verLine10.Margin = new System.Windows.Forms.Padding(0);
            this.verLine10.Name = "verLine10";
            this.verLine10.PenWidth = 1;
            this.verLine10.Size = new System.Drawing.Size(261, 1);
            this.verLine10.TabIndex = 1;
            this.verLine10.Text = "verLine10";
            // 
            // herLine11
            // 
            this.herLine11.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine11.Location = new System.Drawing.Point(0, 0);
            this.herLine11.Margin = new System.Windows.Forms.Padding(0);
            this.herLine11.Name = "herLine11";
            this.herLine11.PenWidth = 1;
            this.herLine11.Size = new System.Drawing.Size(1, 40);
            this.herLine11.TabIndex = 0;
            this.herLine11.Text = "herLine11";
            // 
            // txtResp
            // 
            this.txtResp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtResp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtResp.Location = new System.Drawing.Point(888, 270);
            this.txtResp.Margin = new System.Windows.Forms.Padding(0);
            this.txtResp.Multiline = true;
            this.txtResp.Name = "txtResp";
            this.txtResp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResp.Size = new System.Drawing.Size(262, 140);
            this.txtResp.TabIndex = 187;
            this.txtResp.TabStop = false;
            this.txtResp.Text = "输入回复内容，当群组中有人发送包含设置的关键字的内容时，路亚会自动回复。\r\n例如：你在群组中问有关于包包的一些信息，<微信机器人>会自动回答你设置的包包相关信息。";
            this.txtResp.Click += new System.EventHandler(this.txtResp_Click);
            this.txtResp.Leave += new System.EventHandler(this.txtResp_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label22.Location = new System.Drawing.Point(886, 419);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(242, 17);
            this.label22.TabIndex = 188;
            this.label22.Text = "输入回复内容，当群组中有人发送包含设置的";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label15.Location = new System.Drawing.Point(887, 437);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(114, 17);
            this.label15.TabIndex = 189;
            this.label15.Text = "关键字内容时…";
            // 
            // panelSelectGroup
            // 
            this.panelSelectGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelSelectGroup.Controls.Add(this.lbNoGDataFlg);
            this.panelSelectGroup.Controls.Add(this.label1);
            this.panelSelectGroup.Controls.Add(this.picGroupSelectMode);
            this.panelSelectGroup.Controls.Add(this.panelGroupSearch);
            this.panelSelectGroup.Controls.Add(this.verLine5);
            this.panelSelectGroup.Controls.Add(this.dgvGroups);
            this.panelSelectGroup.Controls.Add(this.verLine2);
            this.panelSelectGroup.Controls.Add(this.verLine1);
            this.panelSelectGroup.Controls.Add(this.herLine2);
            this.panelSelectGroup.Controls.Add(this.herLine1);
            this.panelSelectGroup.Location = new System.Drawing.Point(888, 212);
            this.panelSelectGroup.Margin = new System.Windows.Forms.Padding(0);
            this.panelSelectGroup.Name = "panelSelectGroup";
            this.panelSelectGroup.Size = new System.Drawing.Size(262, 300);
            this.panelSelectGroup.TabIndex = 204;
            this.panelSelectGroup.Visible = false;
            // 
            // lbNoGDataFlg
            // 
            this.lbNoGDataFlg.AutoSize = true;
            this.lbNoGDataFlg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoGDataFlg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lbNoGDataFlg.Location = new System.Drawing.Point(103, 54);
            this.lbNoGDataFlg.Name = "lbNoGDataFlg";
            this.lbNoGDataFlg.Size = new System.Drawing.Size(56, 17);
            this.lbNoGDataFlg.TabIndex = 204;
            this.lbNoGDataFlg.Text = "无数据";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(35, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 203;
            this.label1.Text = "群聊";
            // 
            // picGroupSelectMode
            // 
            this.picGroupSelectMode.Image = global::LanteNix.Properties.Resources.chk_unselect;
            this.picGroupSelectMode.Location = new System.Drawing.Point(9, 10);
            this.picGroupSelectMode.Margin = new System.Windows.Forms.Padding(0);
            this.picGroupSelectMode.Name = "picGroupSelectMode";
            this.picGroupSelectMode.Size = new System.Drawing.Size(20, 20);
            this.picGroupSelectMode.TabIndex = 202;
            this.picGroupSelectMode.TabStop = false;
            this.picGroupSelectMode.Tag = "0";
            this.picGroupSelectMode.Click += new System.EventHandler(this.picGroupSelectMode_Click);
            // 
            // panelGroupSearch
            // 
            this.panelGroupSearch.BackColor = System.Drawing.Color.White;
            this.panelGroupSearch.Controls.Add(this.txtGroupSearch);
            this.panelGroupSearch.Controls.Add(this.picGroupSeach);
            this.panelGroupSearch.Controls.Add(this.herLine14);
            this.panelGroupSearch.Controls.Add(this.verLine14);
            this.panelGroupSearch.Controls.Add(this.verLine15);
            this.panelGroupSearch.Controls.Add(this.herLine15);
            this.panelGroupSearch.Location = new System.Drawing.Point(80, 5);
            this.panelGroupSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelGroupSearch.Name = "panelGroupSearch";
            this.panelGroupSearch.Size = new System.Drawing.Size(178, 30);
            this.panelGroupSearch.TabIndex = 201;
            this.panelGroupSearch.Click += new System.EventHandler(this.panelGroupSearch_Click);
            this.panelGroupSearch.Leave += new System.EventHandler(this.panelGroupSearch_Leave);
            // 
            // txtGroupSearch
            // 
            this.txtGroupSearch.BackColor = System.Drawing.Color.White;
            this.txtGroupSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroupSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGroupSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtGroupSearch.Location = new System.Drawing.Point(10, 7);
            this.txtGroupSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtGroupSearch.Name = "txtGroupSearch";
            this.txtGroupSearch.Size = new System.Drawing.Size(86, 16);
            this.txtGroupSearch.TabIndex = 70;
            this.txtGroupSearch.TabStop = false;
            this.txtGroupSearch.Text = "搜索群聊";
            this.txtGroupSearch.Click += new System.EventHandler(this.panelGroupSearch_Click);
            this.txtGroupSearch.TextChanged += new System.EventHandler(this.picGroupSeach_Click);
            this.txtGroupSearch.Leave += new System.EventHandler(this.panelGroupSearch_Leave);
            // 
            // picGroupSeach
            // 
            this.picGroupSeach.Image = global::LanteNix.Properties.Resources.icon_seach_2x;
            this.picGroupSeach.Location = new System.Drawing.Point(140, 5);
            this.picGroupSeach.Margin = new System.Windows.Forms.Padding(0);
            this.picGroupSeach.Name = "picGroupSeach";
            this.picGroupSeach.Size = new System.Drawing.Size(20, 20);
            this.picGroupSeach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGroupSeach.TabIndex = 63;
            this.picGroupSeach.TabStop = false;
            this.picGroupSeach.Click += new System.EventHandler(this.picGroupSeach_Click);
            // 
            // herLine14
            // 
            this.herLine14.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine14.Location = new System.Drawing.Point(177, 1);
            this.herLine14.Margin = new System.Windows.Forms.Padding(0);
            this.herLine14.Name = "herLine14";
            this.herLine14.PenWidth = 1;
            this.herLine14.Size = new System.Drawing.Size(1, 28);
            this.herLine14.TabIndex = 3;
            this.herLine14.Text = "herLine14";
            // 
            // verLine14
            // 
            this.verLine14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine14.Location = new System.Drawing.Point(1, 29);
            this.verLine14.Margin = new System.Windows.Forms.Padding(0);
            this.verLine14.Name = "verLine14";
            this.verLine14.PenWidth = 1;
            this.verLine14.Size = new System.Drawing.Size(177, 1);
            this.verLine14.TabIndex = 2;
            this.verLine14.Text = "verLine14";
            // 
            // verLine15
            // 
            this.verLine15.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine15.Location = new System.Drawing.Point(1, 0);
            this.verLine15.Margin = new System.Windows.Forms.Padding(0);
            this.verLine15.Name = "verLine15";
            this.verLine15.PenWidth = 1;
            this.verLine15.Size = new System.Drawing.Size(177, 1);
            this.verLine15.TabIndex = 1;
            this.verLine15.Text = "verLine15";
            // 
            // herLine15
            // 
            this.herLine15.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine15.Location = new System.Drawing.Point(0, 0);
            this.herLine15.Margin = new System.Windows.Forms.Padding(0);
            this.herLine15.Name = "herLine15";
            this.herLine15.PenWidth = 1;
            this.herLine15.Size = new System.Drawing.Size(1, 30);
            this.herLine15.TabIndex = 0;
            this.herLine15.Text = "herLine15";
            // 
            // verLine5
            // 
            this.verLine5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.verLine5.Location = new System.Drawing.Point(1, 40);
            this.verLine5.Margin = new System.Windows.Forms.Padding(0);
            this.verLine5.Name = "verLine5";
            this.verLine5.PenWidth = 1;
            this.verLine5.Size = new System.Drawing.Size(262, 1);
            this.verLine5.TabIndex = 18;
            this.verLine5.Text = "verLine5";
            // 
            // dgvGroups
            // 
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.AllowUserToResizeColumns = false;
            this.dgvGroups.AllowUserToResizeRows = false;
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.LightBlue;
            this.dgvGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle42;
            this.dgvGroups.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.dgvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGroups.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvGroups.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle43.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.dgvGroups.ColumnHeadersHeight = 39;
            this.dgvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroups.ColumnHeadersVisible = false;
            this.dgvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn1,
            this.Status});
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroups.DefaultCellStyle = dataGridViewCellStyle44;
            this.dgvGroups.EnableHeadersVisualStyles = false;
            this.dgvGroups.Location = new System.Drawing.Point(1, 41);
            this.dgvGroups.Margin = new System.Windows.Forms.Padding(0);
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.ReadOnly = true;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.RowHeadersDefaultCellStyle = dataGridViewCellStyle45;
            this.dgvGroups.RowHeadersVisible = false;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.dgvGroups.RowsDefaultCellStyle = dataGridViewCellStyle46;
            this.dgvGroups.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGroups.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvGroups.RowTemplate.Height = 39;
            this.dgvGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.ShowEditingIcon = false;
            this.dgvGroups.Size = new System.Drawing.Size(260, 256);
            this.dgvGroups.TabIndex = 17;
            this.dgvGroups.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroups_CellClick);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Name = "chk";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Width = 36;
            // 
            // Status
            // 
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Status.DefaultCellStyle = dataGridViewCellStyle71;
            this.Status.HeaderText = "";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Status.Width = 220;
            // 
            // verLine2
            // 
            this.verLine2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.verLine2.Location = new System.Drawing.Point(1, 299);
            this.verLine2.Margin = new System.Windows.Forms.Padding(0);
            this.verLine2.Name = "verLine2";
            this.verLine2.PenWidth = 1;
            this.verLine2.Size = new System.Drawing.Size(260, 1);
            this.verLine2.TabIndex = 3;
            this.verLine2.Text = "verLine2";
            // 
            // verLine1
            // 
            this.verLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.verLine1.Location = new System.Drawing.Point(1, 0);
            this.verLine1.Margin = new System.Windows.Forms.Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new System.Drawing.Size(260, 1);
            this.verLine1.TabIndex = 2;
            this.verLine1.Text = "verLine1";
            // 
            // herLine2
            // 
            this.herLine2.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.herLine2.Location = new System.Drawing.Point(261, 0);
            this.herLine2.Margin = new System.Windows.Forms.Padding(0);
            this.herLine2.Name = "herLine2";
            this.herLine2.PenWidth = 1;
            this.herLine2.Size = new System.Drawing.Size(1, 300);
            this.herLine2.TabIndex = 1;
            this.herLine2.Text = "herLine2";
            // 
            // herLine1
            // 
            this.herLine1.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.herLine1.Location = new System.Drawing.Point(0, 0);
            this.herLine1.Margin = new System.Windows.Forms.Padding(0);
            this.herLine1.Name = "herLine1";
            this.herLine1.PenWidth = 1;
            this.herLine1.Size = new System.Drawing.Size(1, 300);
            this.herLine1.TabIndex = 0;
            this.herLine1.Text = "herLine1";
            // 
            // panEmo
            // 
            this.panEmo.AutoScroll = true;
            this.panEmo.BackColor = System.Drawing.Color.Transparent;
            this.panEmo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panEmo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panEmo.Location = new System.Drawing.Point(888, 270);
            this.panEmo.Margin = new System.Windows.Forms.Padding(0);
            this.panEmo.Name = "panEmo";
            this.panEmo.Size = new System.Drawing.Size(262, 86);
            this.panEmo.TabIndex = 207;
            this.panEmo.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.verLine6);
            this.panel2.Controls.Add(this.herLine7);
            this.panel2.Controls.Add(this.herLine8);
            this.panel2.Controls.Add(this.picEmotion);
            this.panel2.Location = new System.Drawing.Point(888, 230);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(262, 40);
            this.panel2.TabIndex = 206;
            // 
            // verLine6
            // 
            this.verLine6.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.verLine6.Location = new System.Drawing.Point(1, 0);
            this.verLine6.Margin = new System.Windows.Forms.Padding(0);
            this.verLine6.Name = "verLine6";
            this.verLine6.PenWidth = 1;
            this.verLine6.Size = new System.Drawing.Size(260, 1);
            this.verLine6.TabIndex = 63;
            this.verLine6.Text = "verLine6";
            // 
            // herLine7
            // 
            this.herLine7.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.herLine7.Location = new System.Drawing.Point(261, 0);
            this.herLine7.Margin = new System.Windows.Forms.Padding(0);
            this.herLine7.Name = "herLine7";
            this.herLine7.PenWidth = 1;
            this.herLine7.Size = new System.Drawing.Size(1, 40);
            this.herLine7.TabIndex = 62;
            this.herLine7.Text = "herLine7";
            // 
            // herLine8
            // 
            this.herLine8.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.herLine8.Location = new System.Drawing.Point(0, 0);
            this.herLine8.Margin = new System.Windows.Forms.Padding(0);
            this.herLine8.Name = "herLine8";
            this.herLine8.PenWidth = 1;
            this.herLine8.Size = new System.Drawing.Size(1, 40);
            this.herLine8.TabIndex = 61;
            this.herLine8.Text = "herLine8";
            // 
            // picEmotion
            // 
            this.picEmotion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEmotion.Image = global::LanteNix.Properties.Resources.btn_smile_2x;
            this.picEmotion.Location = new System.Drawing.Point(13, 9);
            this.picEmotion.Name = "picEmotion";
            this.picEmotion.Size = new System.Drawing.Size(22, 22);
            this.picEmotion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picEmotion.TabIndex = 57;
            this.picEmotion.TabStop = false;
            this.picEmotion.Tag = "表情";
            this.picEmotion.Click += new System.EventHandler(this.picEmotion_Click);
            this.picEmotion.MouseEnter += new System.EventHandler(this.picEmotion_MouseEnter);
            this.picEmotion.MouseLeave += new System.EventHandler(this.picEmotion_MouseLeave);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle50.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle50;
            this.dgvData.ColumnHeadersHeight = 39;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.StrateName,
            this.Resp,
            this.Groups,
            this.Edit,
            this.Del,
            this.State});
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle47;
            this.dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new System.Drawing.Point(20, 76);
            this.dgvData.Margin = new System.Windows.Forms.Padding(0);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle48.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle48.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle49;
            this.dgvData.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvData.RowTemplate.Height = 39;
            this.dgvData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.ShowEditingIcon = false;
            this.dgvData.Size = new System.Drawing.Size(770, 466);
            this.dgvData.TabIndex = 201;
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // ID
            // 
            dataGridViewCellStyle66.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle66.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle66.SelectionForeColor = System.Drawing.Color.Black;
            this.ID.DefaultCellStyle = dataGridViewCellStyle66;
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 60;
            // 
            // StrateName
            // 
            dataGridViewCellStyle67.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle67.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle67.SelectionForeColor = System.Drawing.Color.Black;
            this.StrateName.DefaultCellStyle = dataGridViewCellStyle67;
            this.StrateName.HeaderText = "策略名称";
            this.StrateName.Name = "StrateName";
            this.StrateName.ReadOnly = true;
            this.StrateName.Width = 116;
            // 
            // Resp
            // 
            dataGridViewCellStyle68.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle68.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle68.SelectionForeColor = System.Drawing.Color.Black;
            this.Resp.DefaultCellStyle = dataGridViewCellStyle68;
            this.Resp.HeaderText = "回复内容";
            this.Resp.Name = "Resp";
            this.Resp.ReadOnly = true;
            this.Resp.Width = 219;
            // 
            // Groups
            // 
            dataGridViewCellStyle69.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle69.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle69.SelectionForeColor = System.Drawing.Color.Black;
            this.Groups.DefaultCellStyle = dataGridViewCellStyle69;
            this.Groups.HeaderText = "关键字";
            this.Groups.Name = "Groups";
            this.Groups.ReadOnly = true;
            this.Groups.Width = 198;
            // 
            // Edit
            // 
            dataGridViewCellStyle70.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle70.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle70.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.Edit.DefaultCellStyle = dataGridViewCellStyle70;
            this.Edit.HeaderText = "编辑";
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            this.Edit.Width = 40;
            // 
            // Del
            // 
            dataGridViewCellStyle72.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle72.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle72.SelectionForeColor = System.Drawing.Color.Red;
            this.Del.DefaultCellStyle = dataGridViewCellStyle72;
            this.Del.HeaderText = "";
            this.Del.Name = "Del";
            this.Del.ReadOnly = true;
            this.Del.Width = 40;
            // 
            // State
            // 
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle73.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle73.NullValue")));
            this.State.DefaultCellStyle = dataGridViewCellStyle73;
            this.State.HeaderText = "";
            this.State.Image = global::LanteNix.Properties.Resources.iconS_S__Close;
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.State.Width = 80;
            // 
            // lbNoDataFlg
            // 
            this.lbNoDataFlg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoDataFlg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lbNoDataFlg.Location = new System.Drawing.Point(386, 145);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Size = new System.Drawing.Size(56, 17);
            this.lbNoDataFlg.TabIndex = 203;
            this.lbNoDataFlg.Text = "无数据";
            // 
            // lbStopFunc
            // 
            this.lbStopFunc.AutoSize = true;
            this.lbStopFunc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStopFunc.ForeColor = System.Drawing.Color.Black;
            this.lbStopFunc.Location = new System.Drawing.Point(988, 21);
            this.lbStopFunc.Name = "lbStopFunc";
            this.lbStopFunc.Size = new System.Drawing.Size(106, 21);
            this.lbStopFunc.TabIndex = 251;
            this.lbStopFunc.Text = "已開啟";
            // 
            // picStopFunc
            // 
            this.picStopFunc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStopFunc.Image = global::LanteNix.Properties.Resources.iconF_On;
            this.picStopFunc.Location = new System.Drawing.Point(1097, 17);
            this.picStopFunc.Margin = new System.Windows.Forms.Padding(0);
            this.picStopFunc.Name = "picStopFunc";
            this.picStopFunc.Size = new System.Drawing.Size(50, 30);
            this.picStopFunc.TabIndex = 252;
            this.picStopFunc.TabStop = false;
            this.picStopFunc.Tag = "0";
            this.picStopFunc.Click += new System.EventHandler(this.picStopFunc_Click);
            // 
            // verLineTop
            // 
            this.verLineTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.verLineTop.Location = new System.Drawing.Point(20, 54);
            this.verLineTop.Margin = new System.Windows.Forms.Padding(0);
            this.verLineTop.Name = "verLineTop";
            this.verLineTop.PenWidth = 1;
            this.verLineTop.Size = new System.Drawing.Size(1130, 1);
            this.verLineTop.TabIndex = 250;
            this.verLineTop.Text = "verLine3";
            // 
            // lbSelAll
            // 
            this.lbSelAll.AutoSize = true;
            this.lbSelAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.lbSelAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSelAll.Location = new System.Drawing.Point(680, 88);
            this.lbSelAll.Name = "lbSelAll";
            this.lbSelAll.Size = new System.Drawing.Size(32, 17);
            this.lbSelAll.TabIndex = 254;
            this.lbSelAll.Text = "群聊";
            // 
            // picOpAll
            // 
            this.picOpAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.picOpAll.Image = global::LanteNix.Properties.Resources.iconS_S__Close;
            this.picOpAll.Location = new System.Drawing.Point(715, 87);
            this.picOpAll.Margin = new System.Windows.Forms.Padding(0);
            this.picOpAll.Name = "picOpAll";
            this.picOpAll.Size = new System.Drawing.Size(34, 20);
            this.picOpAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picOpAll.TabIndex = 253;
            this.picOpAll.TabStop = false;
            this.picOpAll.Tag = "0";
            this.picOpAll.Click += new System.EventHandler(this.picOpAll_Click);
            // 
            // lbSelNo
            // 
            this.lbSelNo.AutoSize = true;
            this.lbSelNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.lbSelNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSelNo.Location = new System.Drawing.Point(668, 88);
            this.lbSelNo.Name = "lbSelNo";
            this.lbSelNo.Size = new System.Drawing.Size(44, 17);
            this.lbSelNo.TabIndex = 255;
            this.lbSelNo.Text = "不群聊";
            this.lbSelNo.Visible = false;
            // 
            // FrmRespondInGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 570);
            this.Controls.Add(this.panelSelectGroup);
            this.Controls.Add(this.lbSelNo);
            this.Controls.Add(this.lbSelAll);
            this.Controls.Add(this.picOpAll);
            this.Controls.Add(this.panEmo);
            this.Controls.Add(this.lbStopFunc);
            this.Controls.Add(this.picStopFunc);
            this.Controls.Add(this.verLineTop);
            this.Controls.Add(this.lbNoDataFlg);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.panelGroup);
            this.Controls.Add(this.panelStrate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.btnSaveGroupKey);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.txtResp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRespondInGroup";
            this.Text = "设置关键字";
            this.Click += new System.EventHandler(this.FrmRespondInGroup_Click);
            this.panelStrate.ResumeLayout(false);
            this.panelStrate.PerformLayout();
            this.panelGroup.ResumeLayout(false);
            this.panelGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelects)).EndInit();
            this.panelSelectGroup.ResumeLayout(false);
            this.panelSelectGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSelectMode)).EndInit();
            this.panelGroupSearch.ResumeLayout(false);
            this.panelGroupSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSeach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEmotion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStopFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
