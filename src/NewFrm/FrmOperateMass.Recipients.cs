/*
 * Builds the recipient and content side of a bulk-send form: it shows an account's friends or
 * group chats in two grids, filters friends by sex, region and search text, and keeps the chosen
 * UserNames in selectFris and selectGrous. Each grid row carries the contact's UserName in Row.Tag
 * and a 0/1 state in the first cell's Tag, and every row click, select-all toggle and filter pass
 * keeps those tags, the check images and the two lists in step. FilterData is the single path that
 * rebuilds the friend grid, and the sex labels and the search button call it after changing their
 * own state. Most controls are two-state toggles whose Tag is read back as the string "0" or "1",
 * so each handler writes the image and the Tag together. Choosing an image or video records its
 * path and a content type, then opens a modal wait box that uploads it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Objects;
using LanteNix.Properties;

namespace LanteNix.NewFrm
{
    public partial class FrmOperateMass : BaseFrm
    {
        /*
         * addOrEditTag=-1 新建
         * addOrEditTag=1  编辑
         */

        private void FilterData()
        {
            // Any active criterion sets needFilter. With none set, the full friend list is shown
            // and, in edit mode, the earlier recipients are pre-ticked.
            bool needFilter = false;
            string sSex = string.Empty;
            // Sex comes from the label tags, which lbMale_Click and lbFerMale_Click keep mutually
            // exclusive. In sSex, "1" stands for male and "2" for female. With neither label
            // tagged, no sex filter applies.
            if (lbMale.Tag.ToString() == "1")
            {
                needFilter = true;
                sSex = "1";
            }
            else if (lbFerMale.Tag.ToString() == "1")
            {
                needFilter = true;
                sSex = "2";
            }
            else
            {
                needFilter = false;
                sSex = string.Empty;
            }
            string sProvence = string.Empty;
            // The region box counts as empty while it still shows its fixed prompt text, so that
            // prompt never becomes a filter term.
            if (txtProvence.Text != "请输入您所在的省份" && !string.IsNullOrEmpty(txtProvence.Text))
            {
                needFilter = true;
                sProvence = txtProvence.Text.Trim();
            }
            string sTxt = string.Empty;
            // The same prompt-text test as picSearch_Click uses, so both treat an untouched search
            // box as having no term.
            if (txtSearch.Text != "请输入您要查找的..." && !string.IsNullOrEmpty(txtSearch.Text))
            {
                needFilter = true;
                sTxt = txtSearch.Text.Trim();
            }
            // Unfiltered path: the grid is refilled from the full friendList of the account found
            // under userName in CommonSysPara.dicMulAccount.
            if (!needFilter)
            {
                List<object> getList = CommonSysPara.dicMulAccount[userName].friendList;
                if (getList.Count > 0)
                {
                    dgvData.Rows.Clear();
                    lbNoFriDataFlg.Visible = false;
                    foreach (object item in getList)
                    {
                        WXUser currentUser = item as WXUser;
                        // addOrEdit -1 is a new task, and ticks come only from selectFris. In any
                        // other mode, ticks come from selectFris too, which Load filled from
                        // editUser, and each match is also added to selectFris by UserName so
                        // that later row clicks and select-all treat it as chosen.
                        if (addOrEdit == -1)
                        {
                            if (selectFris.Contains(currentUser.UserName))
                            {
                                AddFriToDgv(currentUser, true);
                            }
                            else
                            {
                                AddFriToDgv(currentUser, false);
                            }
                        }
                        else
                        {
                            if (selectFris.Contains(currentUser.UserName))
                            {
                                AddFriToDgv(currentUser, true);
                                // The Contains check keeps selectFris free of duplicates when
                                // FilterData runs again in edit mode.
                                if (!selectFris.Contains(currentUser.UserName))
                                {
                                    selectFris.Add(currentUser.UserName);
                                }
                            }
                            else
                            {
                                AddFriToDgv(currentUser, false);
                            }
                        }
                    }
                }
            }
            else
            {
                // Filtered path: sex, then search text, then region narrow the list in turn. Each
                // FindAll returns a new list, so the account's own friendList is left untouched.
                List<object> getList = CommonSysPara.dicMulAccount[userName].friendList;
                #region 条件1
                if (!string.IsNullOrEmpty(sSex))
                {
                    getList = getList.FindAll(delegate (object temp)
                    {
                        WXUser myUser = temp as WXUser;
                        Contact contact = new Contact();
                        // Sex is not read from a WXUser property here. It is taken from the
                        // contact's stored JSON in strJsonData through a dynamic object and
                        // compared with the MM enum values.
                        dynamic dySender = JsonConvert.DeserializeObject(myUser.strJsonData);
                        contact.Sex = dySender.Sex;
                        if (sSex == "1")
                        {
                            if (contact.Sex == (int)MM.EMALETMALE)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else if (sSex == "2")
                        {
                            if (contact.Sex == (int)MM.EFAMLETMALE)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    });
                }
                #endregion
                // If the sex step leaves nothing, the grid is cleared, the no-data label is shown
                // and the later steps are skipped.
                if (getList.Count > 0)
                {
                    if (!string.IsNullOrEmpty(sTxt))
                        #region 条件2
                        getList = getList.FindAll(delegate (object temp)
                        {
                            WXUser myUser = temp as WXUser;
                            // A friend matches when the term appears in any of Remark, NickName,
                            // Wxid or WxUserName. String.Contains is ordinal and case-sensitive,
                            // so "Ab" does not match "ab".
                            if (myUser.Remark.Contains(sTxt) || myUser.NickName.Contains(sTxt) || myUser.Wxid.Contains(sTxt) || myUser.WxUserName.Contains(sTxt))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        });
                        #endregion
                }
                else
                {
                    lbNoFriDataFlg.Visible = true;
                    dgvData.Rows.Clear();
                    return;
                }
                // If the search step leaves nothing, the grid is cleared and the no-data label is
                // shown, exactly as after the sex step.
                if (getList.Count > 0)
                {
                    if (!string.IsNullOrEmpty(sProvence))
                        #region 条件3
                        getList = getList.FindAll(delegate (object temp)
                        {
                            WXUser myUser = temp as WXUser;
                            // Region matching is a substring test on _Province, so a term that is
                            // only part of a province name still matches.
                            if (myUser._Province.Contains(sProvence))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        });
                    #endregion
                }
                else
                {
                    lbNoFriDataFlg.Visible = true;
                    dgvData.Rows.Clear();
                    return;
                }
                // The grid is rebuilt only at this point. Ticks come from selectFris alone, so a
                // filtered view keeps the user's earlier choices, and friends now hidden by the
                // filter stay in selectFris.
                if (getList.Count > 0)
                {
                    dgvData.Rows.Clear();
                    if (lbNoFriDataFlg.Visible)
                    {
                        lbNoFriDataFlg.Visible = false;
                    }
                    foreach (object item in getList)
                    {
                        WXUser currentUser = item as WXUser;
                        if (selectFris.Contains(currentUser.UserName))
                        {
                            AddFriToDgv(currentUser, true);
                        }
                        else
                        {
                            AddFriToDgv(currentUser, false);
                        }
                    }
                }
                else
                {
                    lbNoFriDataFlg.Visible = true;
                    dgvData.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// Opens or closes the panelRange drop-down. The Tag records which state is showing so the
        /// next click reverses it, and FrmOperateMass_Click calls this handler to close the
        /// drop-down.
        /// </summary>
        private void picSelects_Click(object sender, EventArgs e)
        {
            if (picSelects.Tag.ToString() == "0")
            {
                picSelects.Image = Resources.cmb_under;
                panelRange.Visible = true;
                picSelects.Tag = 1;
            }
            else
            {
                picSelects.Image = Resources.cmb_on;
                panelRange.Visible = false;
                picSelects.Tag = 0;
            }
        }

        /// <summary>
        /// Switches to group chats. lbRange takes this button's text, which picSearch_Click later
        /// compares to decide which list to search. The two buttons then swap highlight colours,
        /// the drop-down closes, and panelGroup replaces the contents of panelSelect.
        /// </summary>
        private void btnSelectGrou_Click(object sender, EventArgs e)
        {
            lbRange.Text = btnSelectGrou.Text;
            btnSelectGrou.ForeColor = Color.White;
            btnSelectGrou.BackColor = Color.FromArgb(5, 133, 248);
            btnSelectGrou.FlatAppearance.BorderColor = Color.FromArgb(5, 133, 248);
            btnSelectFri.ForeColor = Color.Black;
            btnSelectFri.BackColor = Color.White;
            btnSelectFri.FlatAppearance.BorderColor = Color.FromArgb(222, 222, 222);
            picSelects.Image = Resources.cmb_on;
            panelRange.Visible = false;
            picSelects.Tag = 0;

            // Clearing panelSelect first means only one of panelFri or panelGroup is docked in it
            // at a time.
            panelSelect.Controls.Clear();
            panelFri.Visible = false;
            panelSelect.Controls.Add(panelGroup);
            panelGroup.Dock = DockStyle.Fill;
            panelGroup.Visible = true;
        }

        /// <summary>
        /// Mirror of btnSelectGrou_Click for friends. Afterwards lbRange equals btnSelectFri.Text,
        /// which routes searches through FilterData.
        /// </summary>
        private void btnSelectFri_Click(object sender, EventArgs e)
        {
            lbRange.Text = btnSelectFri.Text;
            btnSelectFri.ForeColor = Color.White;
            btnSelectFri.BackColor = Color.FromArgb(5, 133, 248);
            btnSelectFri.FlatAppearance.BorderColor = Color.FromArgb(5, 133, 248);
            btnSelectGrou.ForeColor = Color.Black;
            btnSelectGrou.BackColor = Color.White;
            btnSelectGrou.FlatAppearance.BorderColor = Color.FromArgb(222, 222, 222);
            picSelects.Image = Resources.cmb_on;
            panelRange.Visible = false;
            picSelects.Tag = 0;

            panelSelect.Controls.Clear();
            panelGroup.Visible = false;
            panelSelect.Controls.Add(panelFri);
            panelFri.Dock = DockStyle.Fill;
            panelFri.Visible = true;
        }

        /// <summary>
        /// Select-all for the friend grid. It acts only on the rows currently shown, so after a
        /// filter only the visible friends are added to or removed from selectFris, and hidden
        /// friends keep their state.
        /// </summary>
        private void picSelectMode_Click(object sender, EventArgs e)
        {
            if (picSelectMode.Tag.ToString() == "0")
            {
                picSelectMode.Tag = 1;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    dgvData.Rows[i].Cells[0].Tag = 1;
                    dgvData.Rows[i].Cells[0].Value = Resources.chk_selected;
                    // Row.Tag holds the UserName, the same key FilterData checks in selectFris.
                    // The Contains check prevents duplicate entries when some rows were already
                    // ticked.
                    if (!selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                    {
                        selectFris.Add(dgvData.Rows[i].Tag.ToString());
                    }
                }
                picSelectMode.Image = Resources.chk_selected;
            }
            else
            {
                picSelectMode.Tag = 0;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    dgvData.Rows[i].Cells[0].Tag = 0;
                    dgvData.Rows[i].Cells[0].Value = Resources.chk_unselect;
                    if (selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                    {
                        selectFris.Remove(dgvData.Rows[i].Tag.ToString());
                    }
                }
                picSelectMode.Image = Resources.chk_unselect;
            }
        }

        /// <summary>
        /// The same select-all toggle for the group grid, writing to selectGrous and again limited
        /// to the rows shown.
        /// </summary>
        private void picGroupSelectMode_Click(object sender, EventArgs e)
        {
            if (picGroupSelectMode.Tag.ToString() == "0")
            {
                picGroupSelectMode.Tag = 1;
                for (int i = 0; i < dgvGroupData.Rows.Count; i++)
                {
                    dgvGroupData.Rows[i].Cells[0].Tag = 1;
                    dgvGroupData.Rows[i].Cells[0].Value = Resources.chk_selected;
                    if (!selectGrous.Contains(dgvGroupData.Rows[i].Tag.ToString()))
                    {
                        selectGrous.Add(dgvGroupData.Rows[i].Tag.ToString());
                    }
                }
                picGroupSelectMode.Image = Resources.chk_selected;
            }
            else
            {
                picGroupSelectMode.Tag = 0;
                for (int i = 0; i < dgvGroupData.Rows.Count; i++)
                {
                    dgvGroupData.Rows[i].Cells[0].Tag = 0;
                    dgvGroupData.Rows[i].Cells[0].Value = Resources.chk_unselect;
                    if (selectGrous.Contains(dgvGroupData.Rows[i].Tag.ToString()))
                    {
                        selectGrous.Remove(dgvGroupData.Rows[i].Tag.ToString());
                    }
                }
                picGroupSelectMode.Image = Resources.chk_unselect;
            }
        }

        /// <summary>
        /// The three toolbar icons share these hover handlers and are told apart by Tag: "2", "0"
        /// and "1" pick the smile, pic and folder image pairs. MouseEnter shows the _pre image and
        /// MouseLeave restores the plain one. Any other Tag leaves the image unchanged.
        /// </summary>
        private void picEmotion_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            switch (pic.Tag.ToString())
            {
                case "2":
                    pic.Image = Resources.btn_smile_pre_2x;
                    break;
                case "0":
                    pic.Image = Resources.btn_pic_pre_2x;
                    break;
                case "1":
                    pic.Image = Resources.btn_folder_pre_2x;
                    break;
                default:
                    break;
            }
        }

        private void picEmotion_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            switch (pic.Tag.ToString())
            {
                case "2":
                    pic.Image = Resources.btn_smile_2x;
                    break;
                case "0":
                    pic.Image = Resources.btn_pic_2x;
                    break;
                case "1":
                    pic.Image = Resources.btn_folder_2x;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The emotion panel is filled lazily. LoadingEmotion runs only on the first click, guarded
        /// by firstClick, and every click then flips emotionFlag and shows or hides panEmo to
        /// match.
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
        /// One handler serves picture and video. Tag "0" sets an image filter and contentType 1,
        /// and Tag "1" sets an mp4 filter and contentType 2. Any other Tag opens the dialog
        /// unfiltered and leaves type and contentType unchanged. panEmo is hidden first, but
        /// emotionFlag is left as it was.
        /// </summary>
        private void picPhoto_Click(object sender, EventArgs e)
        {
            panEmo.Visible = false;
            PictureBox pic = sender as PictureBox;
            OpenFileDialog dialog = new OpenFileDialog();
            string mediaType = string.Empty;
            switch (pic.Tag.ToString())
            {
                case "0":
                    dialog.Filter = "图片(*.jpg;*.jpeg;*.gif;*.bmp;*.png)|*.jpg;*.jpeg;*.gif;*.bmp;*.png";
                    mediaType = "gif";
                    type = "图片";
                    contentType = 1;
                    break;
                case "1":
                    dialog.Filter = "视频(*.mp4)|*.mp4";
                    mediaType = "video";
                    type = "视频";
                    contentType = 2;
                    break;
                default:
                    break;
            }
            dialog.Multiselect = false;
            // On OK, the path is stored in filePath and shown in txtContent with the caret at its
            // end. Cancelling shows a warning, resets contentType to 0 so no media type stays
            // recorded, and returns before the wait box.
            if (DialogResult.OK == dialog.ShowDialog())
            {
                filePath = dialog.FileName;
                txtContent.Text = filePath;
                txtContent.ForeColor = Color.Black;
                txtContent.Focus();
                txtContent.Select(txtContent.Text.Length, 0);
            }
            else
            {
                CommonHelper.ShowWarnInfo("没选择文件！");
                contentType = 0;
                return;
            }
            // The message is placed in the shared CommonSysPara.strWait just before the modal wait
            // box is opened over this form; its work uploads the file and keeps the media id.
            CommonSysPara.strWait = "正在上传素材...";
            new FrmWaittingBoxtingBox(delegate
            {
                mediaID = CommonHelper.GetMediaID(userName, type, mediaType, filePath);
            }).ShowDialog(this);
        }

        /// <summary>
        /// Toggles one group row when its first column is clicked; clicks in other columns are
        /// ignored. Unticking a row also clears the group select-all box, so it never shows as on
        /// while some row is off.
        /// </summary>
        private void dgvGroupData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                #region 方法1
                if (dgvGroupData.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    dgvGroupData.Rows[e.RowIndex].Cells[0].Tag = 1;
                    dgvGroupData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_selected;
                    if (!selectGrous.Contains(dgvGroupData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        selectGrous.Add(dgvGroupData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
                else
                {
                    dgvGroupData.Rows[e.RowIndex].Cells[0].Tag = 0;
                    dgvGroupData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_unselect;
                    if (selectGrous.Contains(dgvGroupData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        selectGrous.Remove(dgvGroupData.Rows[e.RowIndex].Tag.ToString());
                    }
                    if (picGroupSelectMode.Tag.ToString() == "1")
                    {
                        picGroupSelectMode.Tag = 0;
                        picGroupSelectMode.Image = Resources.chk_unselect;
                    }
                }
                #endregion
            }
        }
                
        /// <summary>
        /// The same toggle for a friend row. Unticking clears picSA and picSelectMode if either is
        /// ticked. Ticking a row never turns them back on, even when every row ends up ticked.
        /// </summary>
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                #region 方法1
                if (dgvData.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    dgvData.Rows[e.RowIndex].Cells[0].Tag = 1;
                    dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_selected;
                    if (!selectFris.Contains(dgvData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        selectFris.Add(dgvData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
                else
                {
                    dgvData.Rows[e.RowIndex].Cells[0].Tag = 0;
                    dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_unselect;
                    if (picSA.Tag.ToString() == "1")
                    {
                        picSA.Tag = 0;
                        picSA.Image = Resources.chk_unselect;
                    }
                    if (picSelectMode.Tag.ToString() == "1")
                    {
                        picSelectMode.Tag = 0;
                        picSelectMode.Image = Resources.chk_unselect;
                    }
                    if (selectFris.Contains(dgvData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        selectFris.Remove(dgvData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// With a real term, friends go through FilterData, which also applies the current sex and
        /// region filters. Groups are matched with the groupFilter.Matches predicate after its text is
        /// set to the trimmed term.
        /// </summary>
        private void picSearch_Click(object sender, EventArgs e)
        {
            if (txtSearch.Text != "请输入您要查找的..." && !string.IsNullOrEmpty(txtSearch.Text))
            {
                GroupNameFilter groupFilter = new GroupNameFilter();
                groupFilter.text = txtSearch.Text.Trim();
                // The friend list is searched unless lbRange holds the group button's text; it
                // starts as "指定" while the friend list is shown.
                if (lbRange.Text != btnSelectGrou.Text)
                {
                    #region 好友
                    FilterData();
                    #endregion
                }
                else
                {
                    #region 群聊
                    // Group rows are ticked from selectGrous, so choices made before the search
                    // survive it.
                    List<object> getList = CommonSysPara.dicMulAccount[userName].groupList.FindAll(groupFilter.Matches);
                    if (getList.Count > 0)
                    {
                        dgvGroupData.Rows.Clear();
                        lbNoGrouDataFlg.Visible = false;
                        foreach (object item in getList)
                        {
                            WXUser currentUser = item as WXUser;
                            if (selectGrous.Contains(currentUser.UserName))
                            {
                                AddGroupToDgv(currentUser, true);
                            }
                            else
                            {
                                AddGroupToDgv(currentUser, false);
                            }
                        }
                    }
                    else
                    {
                        lbNoGrouDataFlg.Visible = true;
                        dgvGroupData.Rows.Clear();
                    }
                    #endregion
                }
            }
            else//文本为空
            {
                // With no term, a list is reloaded only when its grid shows fewer rows than the
                // account holds, meaning an earlier search narrowed it. Otherwise the grid is left
                // as it is.
                if (lbRange.Text != btnSelectGrou.Text)
                {
                    #region 好友
                    if (dgvData.Rows.Count < CommonSysPara.dicMulAccount[userName].friendList.Count)
                    {
                        // Reloading friends through FilterData keeps any sex or region filter that
                        // is still set, so the grid may still show fewer rows than friendList.
                        FilterData();
                    }
                    #endregion
                }
                else
                {
                    #region 群聊
                    if (dgvGroupData.Rows.Count < CommonSysPara.dicMulAccount[userName].groupList.Count)
                    {
                        // The full group list is reloaded, with ticks taken from selectGrous.
                        List<object> getList = CommonSysPara.dicMulAccount[userName].groupList;
                        if (getList.Count > 0)
                        {
                            lbNoGrouDataFlg.Visible = false;
                            dgvGroupData.Rows.Clear();
                            foreach (object item in getList)
                            {
                                WXUser currentUser = item as WXUser;
                                if (selectGrous.Contains(currentUser.UserName))
                                {
                                    AddGroupToDgv(currentUser, true);
                                }
                                else
                                {
                                    AddGroupToDgv(currentUser, false);
                                }
                            }
                        }
                        else
                        {
                            lbNoGrouDataFlg.Visible = true;
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Clicking the form background closes the range drop-down when its Tag says it is open, by
        /// calling picSelects_Click to flip it back.
        /// </summary>
        private void FrmOperateMass_Click(object sender, EventArgs e)
        {
            if (picSelects.Tag.ToString() == "1")
            {
                picSelects_Click(null, null);
            }
        }

        /// <summary>
        /// The "no sex filter" label acts only when it is not already chosen. It untags both sex
        /// labels so FilterData finds neither set to "1", then refreshes the grid.
        /// </summary>
        private void lbNoSex_Click(object sender, EventArgs e)
        {
            if (lbNoSex.Tag.ToString() == "0")
            {
                lbNoSex.Tag = 1;
                lbNoSex.Image = Resources.bgSelectSex;
                lbNoSex.ForeColor = Color.White;
                lbMale.Tag = 0;
                lbMale.Image = null;
                lbMale.ForeColor = Color.Black;
                lbFerMale.Tag = 0;
                lbFerMale.Image = null;
                lbFerMale.ForeColor = Color.Black;

                FilterData();
            }
        }

        /// <summary>
        /// The sex labels act like radio buttons with lbNoSex as the fallback. Ticking male untags
        /// the others, and clicking male again hands the selection back to lbNoSex. In both cases
        /// FilterData runs with the new tags.
        /// </summary>
        private void lbMale_Click(object sender, EventArgs e)
        {
            if (lbMale.Tag.ToString() == "0")
            {
                lbMale.Tag = 1;
                lbMale.Image = Resources.bgSelectSex;
                lbMale.ForeColor = Color.White;
                lbNoSex.Tag = 0;
                lbNoSex.Image = null;
                lbNoSex.ForeColor = Color.Black;
                lbFerMale.Tag = 0;
                lbFerMale.Image = null;
                lbFerMale.ForeColor = Color.Black;
            }
            else
            {
                lbMale.Tag = 0;
                lbMale.Image = null;
                lbMale.ForeColor = Color.Black;
                lbNoSex.Tag = 1;
                lbNoSex.Image = Resources.bgSelectSex;
                lbNoSex.ForeColor = Color.White;
            }
            FilterData();
        }

        /// <summary>
        /// The same behaviour for female. While its Tag is "1", FilterData keeps only contacts
        /// whose JSON Sex equals MM.EFAMLETMALE.
        /// </summary>
        private void lbFerMale_Click(object sender, EventArgs e)
        {
            if (lbFerMale.Tag.ToString() == "0")
            {
                lbFerMale.Tag = 1;
                lbFerMale.Image = Resources.bgSelectSex;
                lbFerMale.ForeColor = Color.White;
                lbNoSex.Tag = 0;
                lbNoSex.Image = null;
                lbNoSex.ForeColor = Color.Black;
                lbMale.Tag = 0;
                lbMale.Image = null;
                lbMale.ForeColor = Color.Black;
            }
            else
            {
                lbFerMale.Tag = 0;
                lbFerMale.Image = null;
                lbFerMale.ForeColor = Color.Black;
                lbNoSex.Tag = 1;
                lbNoSex.Image = Resources.bgSelectSex;
                lbNoSex.ForeColor = Color.White;
            }
            FilterData();
        }

        /// <summary>
        /// The weekday boxes are independent toggles. Each Tag records 0 or 1 for its own day and
        /// the image mirrors it. Nothing else is read or changed here, so picking days never
        /// affects the recipient lists.
        /// </summary>
        private void picMonday_Click(object sender, EventArgs e)
        {
            if (picMonday.Tag.ToString() == "0")
            {
                picMonday.Image = Resources.chk_selected;
                picMonday.Tag = 1;
            }
            else
            {
                picMonday.Image = Resources.chk_unselect;
                picMonday.Tag = 0;
            }
        }

        private void picTueaday_Click(object sender, EventArgs e)
        {
            if (picTueaday.Tag.ToString() == "0")
            {
                picTueaday.Image = Resources.chk_selected;
                picTueaday.Tag = 1;
            }
            else
            {
                picTueaday.Image = Resources.chk_unselect;
                picTueaday.Tag = 0;
            }
        }

        private void picWensday_Click(object sender, EventArgs e)
        {
            if (picWensday.Tag.ToString() == "0")
            {
                picWensday.Image = Resources.chk_selected;
                picWensday.Tag = 1;
            }
            else
            {
                picWensday.Image = Resources.chk_unselect;
                picWensday.Tag = 0;
            }
        }

        private void picThrsday_Click(object sender, EventArgs e)
        {
            if (picThrsday.Tag.ToString() == "0")
            {
                picThrsday.Image = Resources.chk_selected;
                picThrsday.Tag = 1;
            }
            else
            {
                picThrsday.Image = Resources.chk_unselect;
                picThrsday.Tag = 0;
            }
        }

        private void picFriday_Click(object sender, EventArgs e)
        {
            if (picFriday.Tag.ToString() == "0")
            {
                picFriday.Image = Resources.chk_selected;
                picFriday.Tag = 1;
            }
            else
            {
                picFriday.Image = Resources.chk_unselect;
                picFriday.Tag = 0;
            }
        }

        private void picSatday_Click(object sender, EventArgs e)
        {
            if (picSatday.Tag.ToString() == "0")
            {
                picSatday.Image = Resources.chk_selected;
                picSatday.Tag = 1;
            }
            else
            {
                picSatday.Image = Resources.chk_unselect;
                picSatday.Tag = 0;
            }
        }

        /// <summary>
        /// The group search: Matches keeps the groups whose name contains text.
        /// </summary>
        private class GroupNameFilter
        {
            public string text;

            public bool Matches(object obj)
            {
                return ((WXUser)obj).ShowName.Contains(this.text);
            }
        }
    }
}
