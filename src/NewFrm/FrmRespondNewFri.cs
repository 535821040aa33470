/*
 * Configures the automatic reply for one account and keeps it in step with that account's shared
 * state in CommonSysPara.dicMulAccount and a per-account INI file under the "HuiFu" section. On
 * load the form copies the saved flags, reply text and chosen group into switches, the text box
 * and the group label, then fills the group grid from the account's groupList. The switches are
 * PictureBoxes whose Tag holds "0" or "1" and whose image mirrors it. Save reads those tags and
 * texts back and writes the file and the in-memory account object. An emoji panel, built lazily on
 * first use, inserts "0(code)0" markers into the reply text at the caret.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Controls;
using LanteNix.Event;
using LanteNix.Objects;
using System.IO;
using LanteNix.NewFrm;
using System.Resources;
using LanteNix.Properties;

namespace LanteNix.NewFrm
{
    public partial class FrmRespondNewFri : Form
    {
        /// <summary>
        /// 操作的微信号
        /// </summary>
        string userName = string.Empty;
        /// <summary>
        /// 配置文件路径
        /// </summary>
        string iniPath = string.Empty;
        /// <summary>
        /// True until the emoji grid has been built; picEmotion_Click clears it after the first
        /// LoadingEmotion call so the PictureBoxes are created only once per form instance.
        /// </summary>
        public bool firstClick = true;

        /// <summary>
        /// Load is wired here, not in the designer, so FrmRespondKey_Load runs once the designer
        /// has set every control's default Tag, text and image.
        /// </summary>
        public FrmRespondNewFri()
        {
            InitializeComponent();
            // The handler is named FrmRespondKey_Load, but it loads this new-friend form's
            // settings.
            this.Load += FrmRespondKey_Load;
        }

        # region 群搜索框

        /// <summary>
        /// The text is cleared only while it still equals the placeholder, so clicking a real
        /// search term leaves it alone. Clearing the text also raises TextChanged, which runs
        /// picGroupSeach_Click with empty text and restores the full group list.
        /// </summary>
        private void panelGroupSearch_Click(object sender, EventArgs e)
        {
            if (this.txtGroupSearch.Text == "搜索")
            {
                txtGroupSearch.Focus();
                txtGroupSearch.Text = String.Empty;
                txtGroupSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Restores the gray placeholder only when the box was left empty. The assignment raises
        /// TextChanged, and picGroupSeach_Click treats the placeholder like empty text.
        /// </summary>
        private void panelGroupSearch_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtGroupSearch.Text))
            {
                this.txtGroupSearch.Text = "搜索";
                txtGroupSearch.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }


        #endregion


        #region 回复内容
        
        /// <summary>
        /// The box starts with the placeholder in gray (set in the designer). It is blanked on the
        /// first click only, so later clicks keep the caret where the user put it.
        /// </summary>
        private void txtResContent_Click(object sender, EventArgs e)
        {
            if (txtResContent.Text == "请输入要回复的内容")
            {
                txtResContent.Focus();
                txtResContent.Text = string.Empty;
                txtResContent.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Putting the placeholder back matters: btnSave_Click and the emoji click handler both
        /// compare against this exact string to tell placeholder from real content.
        /// </summary>
        private void txtResContent_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtResContent.Text))
            {
                txtResContent.Text = "请输入要回复的内容";
                txtResContent.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }


        #endregion
        

        #region 加载



        /// <summary>
        /// Runs in a fixed order: resolve the account, show the watch-opt-out switch, load flags
        /// and texts from the INI file if it exists, then build the group grid. Everything after
        /// the first lookup depends on userName being a key of dicMulAccount.
        /// </summary>
        private void FrmRespondKey_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnSave);
            // mulCurrentName is mapped through dicMulName to get the account key. The INI path
            // below uses mulCurrentName directly instead.
            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];

            // The designer shows the switch as on. It is flipped to the off label, the closed
            // image and Tag 0 only when the account's resNewFriFlg is false.
            if (!CommonSysPara.dicMulAccount[userName].resNewFriFlg)
            {
                lbStopFunc.Text = "启用时将被监控";
                picStopFunc.Tag = (object)0;
                picStopFunc.Image = Resources.iconF_Close;
            }

            //判断是否存在匹配规则配置文件
            iniPath = CommonSysPara.iniApFilePath + CommonSysPara.mulCurrentName + ".ini";
            if (File.Exists(iniPath))
            {
                // resIsLoad is set by btnSave_Click. After a save in this session, the in-memory
                // flags are used as they are and not re-read from the file. The reply text and
                // group name below are still re-read every time.
                if (!CommonSysPara.dicMulAccount[userName].resIsLoad)
                {
                    //读取是否选中
                    CommonSysPara.dicMulAccount[userName].isAPFlg = IniFileHelper.INIGetStringValue(iniPath, "HuiFu", "启用匹配规则管理", "") == "1";
                    CommonSysPara.dicMulAccount[userName].isResFlg = IniFileHelper.INIGetStringValue(iniPath, "HuiFu", "监控无匹配规则收到的消息", "") == "1";
                    CommonSysPara.dicMulAccount[userName].isInGroupFlg = IniFileHelper.INIGetStringValue(iniPath, "HuiFu", "监控指定群", "") == "1";
                }
                
                //设置是否选中
                if (CommonSysPara.dicMulAccount[userName].isAPFlg)
                {
                    picAp.Tag = (object)1;
                    picAp.Image = Resources.iconS_S_on;
                }
                if (CommonSysPara.dicMulAccount[userName].isResFlg)
                {
                    picRes.Tag = (object)1;
                    picRes.Image = Resources.iconS_S_on;
                }
                if (CommonSysPara.dicMulAccount[userName].isInGroupFlg)
                {
                    picInGroup.Tag = (object)1;
                    picInGroup.Image = Resources.iconS_S_on;
                }

                //读取回复内容
                string resContent = IniFileHelper.INIGetStringValue(iniPath, "HuiFu", "回复内容", "");
                //替换(hhh)
                resContent = resContent.Replace("(hhh)", System.Environment.NewLine);
                CommonSysPara.dicMulAccount[userName].ResContent = resContent;
                CommonSysPara.dicMulAccount[userName].InGroupName = IniFileHelper.INIGetStringValue(iniPath, "HuiFu", "指定群名称", "");
                // An empty saved reply leaves the gray placeholder in place instead of showing a
                // blank black box.
                if (!string.IsNullOrEmpty(CommonSysPara.dicMulAccount[userName].ResContent))
                {
                    this.txtResContent.ForeColor = System.Drawing.Color.Black;
                    this.txtResContent.Text = CommonSysPara.dicMulAccount[userName].ResContent;
                }
                if (!string.IsNullOrEmpty(CommonSysPara.dicMulAccount[userName].InGroupName))
                {
                    this.lbSelGroup.ForeColor = System.Drawing.Color.Black;
                    this.lbSelGroup.Text = CommonSysPara.dicMulAccount[userName].InGroupName;
                }
            }

            //加载群通讯录

            List<object> temp = CommonSysPara.dicMulAccount[userName].groupList;
            if (temp.Count > 0)
            {
                this.lbNoFlg.Visible = false;

                foreach (object item in temp)
                {
                    WXUser userTemp = item as WXUser;

                    // The saved group is matched on NickName, while the row displays ShowName and
                    // keeps UserName in its Tag. At most the rows whose NickName equals
                    // InGroupName start checked.
                    if (CommonSysPara.dicMulAccount[userName].InGroupName == userTemp.NickName)
                    {
                        //加载到表格
                        AddGroupToDgv(userTemp, true);
                    }
                    else
                    {
                        //加载到表格
                        AddGroupToDgv(userTemp, false);
                    }
                }

                // Clearing CurrentCell removes the default first-row highlight, so the only
                // visible selection is the checkbox image.
                dgvGroups.CurrentCell = null;
            }

        }

        /// <summary>
        /// Appends one row. Tag is the group's UserName, cell 0 carries the check state, and the
        /// NickName column shows ShowName. Cell 0's Tag is 1 or 0 and the image matches it.
        /// dgvGroups_CellClick and SetUnChk read and write this same pair, so they must change
        /// together.
        /// </summary>
        private void AddGroupToDgv(WXUser userTemp, bool chked)
        {
            int index;
            index = dgvGroups.Rows.Add();
            dgvGroups.Rows[index].Tag = userTemp.UserName;
            if (chked)
            {
                dgvGroups.Rows[index].Cells[0].Tag = (object)1;
                dgvGroups.Rows[index].Cells[0].Value = Resources.chk_selected;
            }
            else
            {
                dgvGroups.Rows[index].Cells[0].Tag = (object)0;
                dgvGroups.Rows[index].Cells[0].Value = Resources.chk_unselect;
            }
            dgvGroups.Rows[index].Cells["NickName"].Value = userTemp.ShowName;
        }


        #endregion

        #region 控件操作




        /// <summary>
        /// The tags are boxed ints here but the string "0" from the designer, so every check
        /// compares ToString() results. Switching this master off also switches off picRes and
        /// picInGroup. Switching it back on does not restore them.
        /// </summary>
        private void picAp_Click(object sender, EventArgs e)
        {
            if (picAp.Tag.ToString() == "0")
            {
                picAp.Tag = (object)1;
                picAp.Image = Resources.iconS_S_on;
            }
            else
            {
                picAp.Tag = (object)0;
                picAp.Image = Resources.iconS_S__Close;
                picRes.Tag = (object)0;
                picRes.Image = Resources.iconS_S__Close;
                picInGroup.Tag = (object)0;
                picInGroup.Image = Resources.iconS_S__Close;
            }
        }

        /// <summary>
        /// Plain toggle of the same Tag/image pair. It does not check picAp, so this switch can be
        /// turned on while picAp is off.
        /// </summary>
        private void picRes_Click(object sender, EventArgs e)
        {
            if (picRes.Tag.ToString() == "0")
            {
                picRes.Tag = (object)1;
                picRes.Image = Resources.iconS_S_on;
            }
            else
            {
                picRes.Tag = (object)0;
                picRes.Image = Resources.iconS_S__Close;
            }
        }

        /// <summary>
        /// Plain toggle for the watched-group switch. The chosen group itself comes from
        /// lbSelGroup, not from this switch.
        /// </summary>
        private void picInGroup_Click(object sender, EventArgs e)
        {
            if (picInGroup.Tag.ToString() == "0")
            {
                picInGroup.Tag = (object)1;
                picInGroup.Image = Resources.iconS_S_on;
            }
            else
            {
                picInGroup.Tag = (object)0;
                picInGroup.Image = Resources.iconS_S__Close;
            }
        }

        #endregion

        #region 保存操作

        /// <summary>
        /// Copies the screen into both the INI file and dicMulAccount[userName]. The three switches
        /// are read from their Tags, and the reply text and group name from their controls, with
        /// the placeholders counted as empty. If creating the folder or file throws, nothing is
        /// written and the status label turns red.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool apFlg = picAp.Tag.ToString() == "1";
            bool resFlg = picRes.Tag.ToString() == "1";
            // Both an empty box and the untouched placeholder save as an empty reply.
            string resContent = !String.IsNullOrEmpty(this.txtResContent.Text) && this.txtResContent.Text != "请输入要回复的内容" ? this.txtResContent.Text : string.Empty;
            bool ingroup = picInGroup.Tag.ToString() == "1";
            // The label placeholder "请选择群" means no group chosen, so it saves as an empty name.
            string ingroupName = !String.IsNullOrEmpty(this.lbSelGroup.Text) && this.lbSelGroup.Text != "请选择群" ? this.lbSelGroup.Text : string.Empty;

            try
            {
                // 如果路径不存在创建路径
                if (!Directory.Exists(System.Environment.CurrentDirectory + "\\config"))
                {
                    Directory.CreateDirectory(System.Environment.CurrentDirectory + "\\config");
                }
                // 如果文件不存在创建文件
                if (!File.Exists(iniPath))
                {
                    // A new file is created only when none exists, so saving over an existing file
                    // overwrites only the keys written below.
                    IniFileHelper.CreateNewApFeile(iniPath);
                }
            }
            catch (Exception)
            {
                this.lbSave.Text = String.Format("配置文件生成失败(时间：{0})", DateTime.Now.ToString());
                this.lbSave.ForeColor = Color.Red;
                return;
            }

            //开始记录配置文件
            if (apFlg)
            {
                IniFileHelper.INIWriteValue(iniPath, "HuiFu", "启用匹配规则管理", "1");
                CommonSysPara.dicMulAccount[userName].isAPFlg = true;
            }
            else
            {
                IniFileHelper.INIWriteValue(iniPath, "HuiFu", "启用匹配规则管理", "0");
                CommonSysPara.dicMulAccount[userName].isAPFlg = false;
            }

            if (resFlg)
            {
                IniFileHelper.INIWriteValue(iniPath, "HuiFu", "监控无匹配规则收到的消息", "1");
                CommonSysPara.dicMulAccount[userName].isResFlg = true;
            }
            else
            {
                IniFileHelper.INIWriteValue(iniPath, "HuiFu", "监控无匹配规则收到的消息", "0");
                CommonSysPara.dicMulAccount[userName].isResFlg = false;
            }

            // Memory keeps real line breaks, and the file gets "(hhh)" in their place. For
            // example, "Hi\r\nThanks" is stored as "Hi(hhh)Thanks".
            if (!string.IsNullOrEmpty(resContent))
            {
                CommonSysPara.dicMulAccount[userName].ResContent = resContent;
                //替换
                resContent = resContent.Replace(System.Environment.NewLine, "(hhh)");
                IniFileHelper.INIWriteValue(iniPath, "HuiFu", "回复内容", resContent);
            }
            else
            {
                IniFileHelper.INIWriteValue(iniPath, "HuiFu", "回复内容", "");
                CommonSysPara.dicMulAccount[userName].ResContent = string.Empty;
            }

            if (ingroup)
            {
                IniFileHelper.INIWriteValue(iniPath, "HuiFu", "监控指定群", "1");
                CommonSysPara.dicMulAccount[userName].isInGroupFlg = true;
            }
            else
            {
                IniFileHelper.INIWriteValue(iniPath, "HuiFu", "监控指定群", "0");
                CommonSysPara.dicMulAccount[userName].isInGroupFlg = false;
            }

            // The name saved is the lbSelGroup text, which dgvGroups_CellClick takes from the
            // row's displayed ShowName.
            if (!string.IsNullOrEmpty(ingroupName))
            {
                IniFileHelper.INIWriteValue(iniPath, "HuiFu", "指定群名称", ingroupName);
                CommonSysPara.dicMulAccount[userName].InGroupName = ingroupName;
            }
            else
            {
                IniFileHelper.INIWriteValue(iniPath, "HuiFu", "指定群名称", "");
                CommonSysPara.dicMulAccount[userName].InGroupName = string.Empty;
            }

            // From now on, reopening the form uses these in-memory flags and does not read the
            // three switch keys from the file.
            CommonSysPara.dicMulAccount[userName].resIsLoad = true;
            // lbSave starts hidden in the designer. Only the first successful save makes it
            // visible, and later saves just refresh the text and time.
            this.lbSave.Visible = true;
            this.lbSave.ForeColor = Color.FromArgb(5, 133, 248);
            this.lbSave.Text = String.Format("保存成功(时间：{0})", DateTime.Now.ToString());
        }

        #endregion

        #region dgv操作
        /// <summary>
        /// Only clicks on the image column (index 0) change the selection. Checking a row makes it
        /// the only checked row shown, copies its displayed name into lbSelGroup and closes the
        /// dropdown. Unchecking restores the gray placeholder.
        /// </summary>
        private void dgvGroups_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //当前选中
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (dgvGroups.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    //设置其它全部为未选中
                    SetUnChk(e.RowIndex);
                    // Cells[1] is the NickName column, which AddGroupToDgv fills with ShowName.
                    this.lbSelGroup.Text = dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString();
                    this.lbSelGroup.ForeColor = System.Drawing.Color.Black;
                    // picSelGroup_Click toggles. The dropdown is open while the grid can be
                    // clicked, so this call closes it.
                    picSelGroup_Click(null, null);
                }
                else
                {
                    // Only this row changes. The other rows are already unchecked because SetUnChk
                    // allows one checked row.
                    dgvGroups.Rows[e.RowIndex].Cells[0].Tag = (object)0;
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_unselect;
                    this.lbSelGroup.Text = "请选择群";
                    this.lbSelGroup.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
                }
            }
        }

        /// <summary>
        /// Keeps the single-selection rule over the rows currently in the grid. Row p gets Tag 1
        /// and the selected image, and every other row gets Tag 0. When a search filter is active,
        /// rows hidden by the filter are not in the grid and are not touched.
        /// </summary>
        private void SetUnChk(int p)
        {
            for (int j = 0; j < dgvGroups.Rows.Count; j++)
            {
                if (j == p)
                {
                    dgvGroups.Rows[p].Cells[0].Tag = (object)1;
                    dgvGroups.Rows[p].Cells[0].Value = Resources.chk_selected;
                }
                else
                {
                    dgvGroups.Rows[j].Cells[0].Tag = (object)0;
                    dgvGroups.Rows[j].Cells[0].Value = Resources.chk_unselect;
                }
            }
        }

        #endregion



        #region 群搜索
        /// <summary>
        /// Wired to both the search icon's Click and the search box's TextChanged, so it runs on
        /// every keystroke. Real text filters groupList by NickName containing the trimmed text,
        /// using String.Contains, which is case-sensitive. The placeholder or empty text brings
        /// back the full list.
        /// </summary>
        private void picGroupSeach_Click(object sender, EventArgs e)
        {
            if (this.txtGroupSearch.Text != "搜索" && !String.IsNullOrEmpty(this.txtGroupSearch.Text))
            {
                // The filtered rows are pre-checked from the saved InGroupName, not from the
                // current lbSelGroup label.
                List<object> tempList = CommonSysPara.dicMulAccount[userName].groupList.FindAll(w => (w as WXUser).NickName.Contains(this.txtGroupSearch.Text.Trim()));
                if (tempList.Count > 0)
                {
                    dgvGroups.Rows.Clear();
                    this.lbNoFlg.Visible = false;

                    foreach (object item in tempList)
                    {
                        WXUser userTemp = item as WXUser;

                        if (CommonSysPara.dicMulAccount[userName].InGroupName == userTemp.NickName)
                        {
                            //加载到表格
                            AddGroupToDgv(userTemp, true);
                        }
                        else
                        {
                            //加载到表格
                            AddGroupToDgv(userTemp, false);
                        }
                    }
                }
                else
                {
                    // With no matches, the grid is emptied and lbNoFlg is shown in its place.
                    this.lbNoFlg.Visible = true;
                    dgvGroups.Rows.Clear();
                }

            }
            else
            {
                // The full list is rebuilt only when the grid holds fewer rows than groupList. For
                // example, with 20 groups filtered down to 3, clearing the box rebuilds all 20. If
                // all 20 rows are already shown, nothing is rebuilt and their current checks stay.
                if (dgvGroups.Rows.Count < CommonSysPara.dicMulAccount[userName].groupList.Count)
                {
                    dgvGroups.Rows.Clear();
                    this.lbNoFlg.Visible = false;

                    List<object> temp = CommonSysPara.dicMulAccount[userName].groupList;
                    if (temp.Count > 0)
                    {

                        foreach (object item in temp)
                        {
                            WXUser userTemp = item as WXUser;

                            // Rebuilt rows are checked from the live label, so a selection made
                            // but not yet saved survives clearing the filter.
                            if (this.lbSelGroup.Text == userTemp.NickName && lbSelGroup.Text != "请选择群" && !String.IsNullOrEmpty(this.lbSelGroup.Text))
                            {
                                //加载到表格
                                AddGroupToDgv(userTemp, true);
                            }
                            else
                            {
                                //加载到表格
                                AddGroupToDgv(userTemp, false);
                            }
                        }
                    }
                }
            }
        }


        #endregion

        #region 表情
        
        //表情选择时间
        public bool emotionFlag = false;

        /// <summary>
        /// Chooses the hover image from the sender's Tag. In the designer, picEmotion has Tag
        /// "对话框创建(新好友)". The "0" and "1" cases serve other PictureBoxes sharing this handler, and a
        /// Tag with no case leaves the image unchanged.
        /// </summary>
        private void picEmotion_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            string strTag = pic.Tag.ToString();
            switch (strTag)
            {
                case "对话框创建(新好友)":
                    pic.Image = Resources.btn_smile_pre_2x;
                    break;
                case "0":
                    pic.Image = Resources.btn_pic_pre_2x;
                    break;
                case "1":
                    pic.Image = Resources.btn_folder_pre_2x;
                    break;
            }

        }

        /// <summary>
        /// Mirror of picEmotion_MouseEnter. It restores the non-hover image for the same three Tag
        /// values.
        /// </summary>
        private void picEmotion_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            string strTag = pic.Tag.ToString();
            switch (strTag)
            {
                case "对话框创建(新好友)":
                    pic.Image = Resources.btn_smile_2x;
                    break;
                case "0":
                    pic.Image = Resources.btn_pic_2x;
                    break;
                case "1":
                    pic.Image = Resources.btn_folder_2x;
                    break;
            }
        }

        /// <summary>
        /// The grid is built before the first toggle, so the panel is never shown empty. The panel
        /// is then shown or hidden to match emotionFlag.
        /// </summary>
        private void picEmotion_Click(object sender, EventArgs e)
        {
            if (firstClick)
            {
                LoadingEmotion();
                firstClick = false;
            }
            emotionFlag = !emotionFlag;
            this.panEmo.Visible = emotionFlag;

        }

        /// <summary>
        /// Builds the emoji buttons in panEmo as 32-pixel PictureBoxes. The loops cover 12 rows and
        /// 11 columns, each at Top i*32 and Left j*32, with index num = i*11+j. For example, i=2,
        /// j=3 gives num 25, position (96, 64), Tag "0(25)0" and the image path "emojy/0
        /// (25)/0_-0.gif" beside the program. Image.FromFile throws when the file is absent.
        /// </summary>
        private void LoadingEmotion()
        {
            PictureBox[,] array = new PictureBox[12, 18];
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 11; j++)
                {
                    int num = i * 11 + j;
                    if (num > 121)
                    {
                        break;
                    }
                    array[i, j] = new PictureBox();
                    array[i, j].Height = array[i, j].Width = 32;
                    array[i, j].Image = Image.FromFile("emojy/0 (" + num + ")/0_-0.gif");
                    array[i, j].Top = i * 32;
                    array[i, j].Left = j * 32;
                    array[i, j].Tag = "0(" + num + ")0";
                    // A fresh local on each pass lets every click delegate keep its own index.
                    // Reading num or j inside the delegate would see later values.
                    string emjoyIndex = num.ToString();
                    array[i, j].Parent = this.panEmo;
                    array[i, j].Click += delegate(object sender, EventArgs e)
                    {
                        // Maps the button's index to the code string placed between "0(" and ")0".
                        // An index with no case keeps the index text itself.
                        string emjoy = emjoyIndex;
                        switch (emjoy)
                        {
                            case "0":
                                emjoy = "128557";
                                break;
                            case "1":
                                emjoy = "63982";
                                break;
                            case "2":
                                emjoy = "49";
                                break;
                            case "3":
                                emjoy = "48";
                                break;
                            case "4":
                                emjoy = "50";
                                break;
                            case "5":
                                emjoy = "51";
                                break;
                            case "6":
                                emjoy = "52";
                                break;
                            case "7":
                                emjoy = "53";
                                break;
                            case "8":
                                emjoy = "9728";
                                break;
                            case "9":
                                emjoy = "9786";
                                break;
                            case "10":
                                emjoy = "10052";
                                break;
                            case "11":
                                emjoy = "9757";
                                break;
                            case "12":
                                emjoy = "9996";
                                break;
                            case "13":
                                emjoy = "8252";
                                break;
                            case "14":
                                emjoy = "9996";
                                break;
                            case "15":
                                emjoy = "10024";
                                break;
                            case "16":
                                emjoy = "128076";
                                break;
                            case "17":
                                emjoy = "128077";
                                break;
                            case "18":
                                emjoy = "128078";
                                break;
                            case "19":
                                emjoy = "128079";
                                break;
                            case "20":
                                emjoy = "128170";
                                break;
                            case "21":
                                emjoy = "128591";
                                break;
                            case "22":
                                emjoy = "128587";
                                break;
                            case "23":
                                emjoy = "128074";
                                break;
                            case "24":
                                emjoy = "127866";
                                break;
                            case "25":
                                emjoy = "127881";
                                break;
                            case "26":
                                emjoy = "128157";
                                break;
                            case "27":
                                emjoy = "127873";
                                break;
                            case "28":
                                emjoy = "9749";
                                break;
                            case "29":
                                emjoy = "9731";
                                break;
                            case "30":
                                emjoy = "128027";
                                break;
                            case "31":
                                emjoy = "128029";
                                break;
                            case "32":
                                emjoy = "128032";
                                break;
                            case "33":
                                emjoy = "127817";
                                break;
                            case "34":
                                emjoy = "128031";
                                break;
                            case "35":
                                emjoy = "127847";
                                break;
                            case "36":
                                emjoy = "127874";
                                break;
                            case "37":
                                emjoy = "127827";
                                break;
                            case "38":
                                emjoy = "127830";
                                break;
                            case "39":
                                emjoy = "127838";
                                break;
                            case "40":
                                emjoy = "127828";
                                break;
                            case "41":
                                emjoy = "128296";
                                break;
                            case "42":
                                emjoy = "127744";
                                break;
                            case "43":
                                emjoy = "127746";
                                break;
                            case "44":
                                emjoy = "9728";
                                break;
                            case "45":
                                emjoy = "127748";
                                break;
                            case "46":
                                emjoy = "128161";
                                break;
                            case "47":
                                emjoy = "127812";
                                break;
                            case "48":
                                emjoy = "128142";
                                break;
                            case "49":
                                emjoy = "128081";
                                break;
                            case "50":
                                emjoy = "128139";
                                break;
                            case "51":
                                emjoy = "128104";
                                break;
                            case "52":
                                emjoy = "128105";
                                break;
                            case "53":
                                emjoy = "128066";
                                break;
                            case "54":
                                emjoy = "128102";
                                break;
                            case "55":
                                emjoy = "128105";
                                break;
                            case "56":
                                emjoy = "128103";
                                break;
                            case "57":
                                emjoy = "128105";
                                break;
                            case "58":
                                emjoy = "128104";
                                break;
                            case "59":
                                emjoy = "128130";
                                break;
                            case "60":
                                emjoy = "128138";
                                break;
                            case "61":
                                emjoy = "128079";
                                break;
                            case "62":
                                emjoy = "128299";
                                break;
                            case "63":
                                emjoy = "128557";
                                break;
                            case "64":
                                emjoy = "9785";
                                break;
                            case "65":
                                emjoy = "127801";
                                break;
                            case "66":
                                emjoy = "9749";
                                break;
                            case "67":
                                emjoy = "127864";
                                break;
                            case "68":
                                emjoy = "127867";
                                break;
                            case "69":
                                emjoy = "128571";
                                break;
                            case "70":
                                emjoy = "128584";
                                break;
                            case "71":
                                emjoy = "127880";
                                break;
                            case "72":
                                emjoy = "128053";
                                break;
                            case "73":
                                emjoy = "128055";
                                break;
                            case "74":
                                emjoy = "128054";
                                break;
                            case "75":
                                emjoy = "128051";
                                break;
                            case "76":
                                emjoy = "128053";
                                break;
                            case "77":
                                emjoy = "128046";
                                break;
                            case "78":
                                emjoy = "128060";
                                break;
                            case "79":
                                emjoy = "128048";
                                break;
                            case "80":
                                emjoy = "128056";
                                break;
                            case "81":
                                emjoy = "128057";
                                break;
                            case "82":
                                emjoy = "128047";
                                break;
                            case "83":
                                emjoy = "128060";
                                break;
                            case "84":
                                emjoy = "128048";
                                break;
                            case "85":
                                emjoy = "128040";
                                break;
                            case "86":
                                emjoy = "128018";
                                break;
                            case "87":
                                emjoy = "128052";
                                break;
                            case "88":
                                emjoy = "128025";
                                break;
                            case "89":
                                emjoy = "128012";
                                break;
                            case "90":
                                emjoy = "128013";
                                break;
                            case "91":
                                emjoy = "128029";
                                break;
                            case "92":
                                emjoy = "128030";
                                break;
                            case "93":
                                emjoy = "128035";
                                break;
                            case "94":
                                emjoy = "128577";
                                break;
                            case "95":
                                emjoy = "128578";
                                break;
                            case "96":
                                emjoy = "129415";
                                break;
                            case "97":
                                emjoy = "128028";
                                break;
                            case "98":
                                emjoy = "128033";
                                break;
                            case "99":
                                emjoy = "128018";
                                break;
                            case "100":
                                emjoy = "128034";
                                break;
                            case "101":
                                emjoy = "128023";
                                break;
                            case "102":
                                emjoy = "128031";
                                break;
                            case "103":
                                emjoy = "128032";
                                break;
                            case "104":
                                emjoy = "128031";
                                break;
                            case "105":
                                emjoy = "128557";
                                break;
                            case "106":
                                emjoy = "128557";
                                break;
                            case "107":
                                emjoy = "128557";
                                break;
                            case "108":
                                emjoy = "128557";
                                break;
                            case "109":
                                emjoy = "127806";
                                break;
                            case "110":
                                emjoy = "128144";
                                break;
                            case "111":
                                emjoy = "128088";
                                break;
                            case "112":
                                emjoy = "128112";
                                break;
                            case "113":
                                emjoy = "128262";
                                break;
                            case "114":
                                emjoy = "127969";
                                break;
                            case "115":
                                emjoy = "127968";
                                break;
                            case "116":
                                emjoy = "128667";
                                break;
                            case "117":
                                emjoy = "128557";
                                break;
                            case "118":
                                emjoy = "128692";
                                break;
                            case "119":
                                emjoy = "8987";
                                break;
                            case "120":
                                emjoy = "128646";
                                break;
                            case "121":
                                emjoy = "128703";
                                break;
                        }

                        // Without clearing the placeholder first, the marker would be inserted
                        // into the placeholder text and later saved as content.
                        if(this.txtResContent.Text == "请输入要回复的内容")
                        {
                            this.txtResContent.Text = string.Empty;
                            this.txtResContent.ForeColor = System.Drawing.Color.Black;
                        }

                        string mes = this.txtResContent.Text;
                        // Inserts at the caret and moves the caret just past the marker. With code
                        // "49" and the caret at 5, "0(49)0" (6 characters) goes in at 5 and the
                        // caret moves to 11.
                        string emjoyTemp = "0(" + emjoy + ")0";
                        int index = this.txtResContent.SelectionStart;
                        mes = mes.Insert(this.txtResContent.SelectionStart, emjoyTemp);
                        this.txtResContent.Text = mes;
                        this.txtResContent.SelectionStart = index + emjoyTemp.Length;

                        // Picking an emoji closes the panel and resets the flag together, so the
                        // next picEmotion click opens it again.
                        emotionFlag = false;
                        this.panEmo.Visible = emotionFlag;
                    };
                    this.panEmo.Controls.Add(array[i, j]);
                }
            }
        }
        #endregion

        /// <summary>
        /// A click on the form background closes the group dropdown only if it is open (Tag "1"). A
        /// closed dropdown is never opened from here.
        /// </summary>
        private void FrmRespondNewFri_Click(object sender, EventArgs e)
        {
            if (picSelGroup.Tag.ToString() == "1")
            {
                picSelGroup_Click(null, null);
            }
        }

        /// <summary>
        /// Toggles the group dropdown and keeps Tag and arrow image in step: "1" means open, "0"
        /// closed. The group label, the arrow, dgvGroups_CellClick and the form-background click
        /// all call it.
        /// </summary>
        private void picSelGroup_Click(object sender, EventArgs e)
        {
            if (picSelGroup.Tag.ToString() == "0")
            {
                picSelGroup.Image = Resources.icon_on_gray;
                picSelGroup.Tag = (object)1;
                this.panelSelectGroup.Visible = true;
            }
            else
            {
                picSelGroup.Image = Resources.icon_arrow_gray_2x;
                picSelGroup.Tag = (object)0;
                this.panelSelectGroup.Visible = false;
            }
        }



        #region 全局匹配

        /// <summary>
        /// Shows the hint next to picAp with fading. MouseLeave hides it again.
        /// </summary>
        private void picAp_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.UseFading = true;
            toolTip1.Show("直接关闭该项，可完全停止使用匹配回复功能", picAp);
        }

        private void picAp_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(picAp);
        }


        #endregion

        /// <summary>
        /// The branch follows the label text, not the switch's Tag. While the label reads "暂停被监控",
        /// turning the feature off needs the modal confirmation, whose result arrives in
        /// frmInfoWarn_EventClick. Otherwise resNewFriFlg is set back to true at once, and the
        /// label and on icon are restored with no prompt.
        /// </summary>
        private void picStopFunc_Click(object sender, EventArgs e)
        {
            if (lbStopFunc.Text == "暂停被监控")
            {
                // A choice-style dialog. ShowDialog blocks until the dialog closes, and
                // frmInfoWarn_EventClick closes it.
                FrmInfoWarn frmInfoWarn = new FrmInfoWarn("是否停用模块", String.Format("关闭当前账号的{0}功能，您的账号将不会被其他用户监控。", "新好友回复"), FrmInfoWarn.InfoType.ChoiceBtn);
                frmInfoWarn.StartPosition = FormStartPosition.CenterParent;
                frmInfoWarn.EventClick += new FrmInfoWarn.DelBtnClick(frmInfoWarn_EventClick);
                frmInfoWarn.ShowDialog();

            }
            else
            {
                CommonSysPara.dicMulAccount[userName].resNewFriFlg = true;
                lbStopFunc.Text = "暂停被监控";
                picStopFunc.Tag = (object)1;
                picStopFunc.Image = Resources.iconF_On;
            }
        }

        /// <summary>
        /// Only the Choice result sets resNewFriFlg to false and shows the paused label and closed
        /// icon. Any other result changes nothing. The dialog is closed in both cases.
        /// </summary>
        void frmInfoWarn_EventClick(object sender, EventBtnClick e)
        {
            if (e.Result == (int)FrmInfoWarn.ResultType.Choice)
            {
                CommonSysPara.dicMulAccount[userName].resNewFriFlg = false;
                // Control.Invoke runs the updates on the thread that owns these controls,
                // whichever thread raises EventClick.
                lbStopFunc.Invoke(new Action(() =>
                {
                    lbStopFunc.Text = "启用时将被监控";
                }));
                picStopFunc.Invoke(new Action(() =>
                {
                    picStopFunc.Tag = (object)0;
                    picStopFunc.Image = Resources.iconF_Close;
                })); 
            }
            (sender as FrmInfoWarn).Close();
        }
    }
}
