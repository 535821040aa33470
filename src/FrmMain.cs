/*
 * Drives the main window's top account bar and its page switching. Up to four account slots each
 * pair a panel with a big and a small picture. A picture's Tag holds the account key, or 0 for an
 * empty slot, and btnUserFlg holds the index of the slot given the bg_2x background.
 * CreateUserTopBtn fills the next slot after an account is added, ChangeExitTopUsr shifts later
 * slots left when one is removed, and the panel hover handlers record which account the
 * right-click logout targets. The page buttons share currentFuc and preFuc: CloseOtherFrm releases
 * the page being left, SetClickStyle swaps the icons, and the new page's form is hosted in
 * panelMain and stored in CommonSysPara.
 */
using CefSharp;
using CefSharp.WinForms;
using LanteNix.Common;
using LanteNix.NewFrm;
using LanteNix.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeChat.NET;
using WeChat.NET.BLL;
using System.Runtime.CompilerServices;

namespace LanteNix
{
    /// <summary>
    /// 主面板
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 退出一个账户
        /// </summary>
        /// <param name="item"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ChangeExitTopUsr(string item)
        {
            // Removes the account whose key is item from the four top slots and closes the gap.
            // Every slot after the removed one takes the Image and Tag of its right neighbour, the
            // fourth slot is cleared, and a remaining slot is highlighted again. A slot counts as
            // empty when its picture's Tag reads "0". Every slot's Tag must be non-null, because
            // ToString is called on it directly. When CommonSysPara.dicMulAccount holds one entry
            // or none, the else branch at the end runs instead.
            if (CommonSysPara.dicMulAccount.Count > 1)
            {
                // Receives the form of the first slot's account, which is handed to UpdateWxPanel
                // once the layout is settled.
                FrmTemp frmCurrentTemp;
                // The removed account sits in the fourth slot. Nothing follows it, so the slot is
                // only cleared, and the highlight is settled among the slots that remain.
                if (picFourthB.Tag.ToString() == item)
                {
                    UpdatePicTag(picFourthB, null, 0);
                    UpdatePicTag(picFourthS, null, 0);
                    UpdatePanelVisi(panelFourth, false);
                    UpdatePicVis(picFourthB, false);
                    UpdatePicVis(picFourthS, false);
                    // btnUserFlg is the slot index the code last gave the bg_2x background. Cases
                    // 0 and 1 keep that slot highlighted and reset the other two of the first
                    // three slots to their small pictures.
                    if (picThreeB.Tag.ToString() != (0.ToString()))
                    {
                        if (btnUserFlg==0)
                        {
                            UpdatePanelInfo(panelSecond, null);
                            UpdatePicVis(picSecondB, false);
                            UpdatePicVis(picSecondS, true);
                            UpdatePanelInfo(panelThree, null);
                            UpdatePicVis(picThreeB, false);
                            UpdatePicVis(picThreeS, true);
                        }
                        else if(btnUserFlg==1)
                        {
                            UpdatePanelInfo(panelFrist, null);
                            UpdatePicVis(picFristB, false);
                            UpdatePicVis(picFristS, true);
                            UpdatePanelInfo(panelThree, null);
                            UpdatePicVis(picThreeB, false);
                            UpdatePicVis(picThreeS, true);
                        }
                        else
                        {
                            // Any other value moves the highlight to the third slot and records
                            // index 2. For example, this happens with 3, when the removed fourth
                            // slot was the highlighted one.
                            UpdatePanelInfo(panelThree, Resources.bg_2x);
                            UpdatePicVis(picThreeB, true);
                            UpdatePicVis(picThreeS, false);
                            btnUserFlg = 2;
                        }
                    }
                    // This indexer throws if the first slot's tag is not a key of dicAccount, so
                    // the first slot must still hold an account here. In this branch the web panel
                    // is filled from the first slot's account, whichever slot ends up highlighted.
                    frmCurrentTemp = dicAccount[picFristB.Tag.ToString()];
                    UpdateWxPanel(panelWxWeb, frmCurrentTemp, true);
                }
                else if (picThreeB.Tag.ToString() == item)
                {
                    //替换布局的一个
                    UpdatePicTag(picThreeB, picFourthB.Image, picFourthB.Tag);
                    // Together with the line above, this moves the fourth slot's image and tag
                    // into the third slot. When there was no fourth account, the copied tag is 0
                    // and the third slot is cleared just below.
                    UpdatePicTag(picThreeS, picFourthS.Image, picFourthS.Tag);
                    if(picThreeB.Tag.ToString() == (0.ToString()))
                    {
                        UpdatePicTag(picThreeB, null, 0);
                        UpdatePicTag(picThreeS, null, 0);
                        UpdatePanelVisi(panelThree, false);
                        UpdatePicVis(picThreeB, false);
                        UpdatePicVis(picThreeS, false);
                    }
                    else
                    {
                        UpdatePanelVisi(panelThree, true);
                        UpdatePicVis(picThreeB, true);
                        UpdatePicVis(picThreeS, false);
                    }
                    // The fourth slot is emptied in every case, because its content now lives in
                    // the third slot.
                    UpdatePicTag(picFourthS, null, 0);
                    UpdatePicTag(picFourthB, null, 0);
                    UpdatePicVis(picFourthB, false);
                    UpdatePicVis(picFourthS, false);
                    UpdatePanelVisi(panelFourth, false);

                    // Checks the third slot again after the shift. If it still holds an account,
                    // it is shown with its big picture; otherwise the highlight falls back to the
                    // second slot.
                    if (picThreeB.Tag.ToString() != (0.ToString()))
                    {
                        UpdatePanelVisi(panelThree, true);
                        UpdatePicVis(picThreeB, true);
                        UpdatePicVis(picThreeS, false);
                    }
                    else
                    {
                        if (picSecondB.Tag.ToString() != (0.ToString()))
                        {
                            // Example: accounts A, B and C fill slots 0 to 2, and C is highlighted
                            // (btnUserFlg 2). Removing C copies the empty tag 0 into the third
                            // slot, so B in the second slot gets bg_2x and btnUserFlg becomes 1.
                            // If the first slot was highlighted (0), it keeps the highlight and B
                            // only shows its small picture.
                            if (btnUserFlg == 0)
                            {
                                UpdatePanelInfo(panelSecond, null);
                                UpdatePicVis(picSecondB, false);
                                UpdatePicVis(picSecondS, true);
                            }
                            else                            
                            {
                                UpdatePanelInfo(panelSecond, Resources.bg_2x);
                                UpdatePicVis(picSecondB, true);
                                UpdatePicVis(picSecondS, false);
                                btnUserFlg = 1;
                            }                            
                        }
                    }
                    // This is the same lookup as in the fourth-slot branch, and it throws unless
                    // the first slot holds a key of dicAccount.
                    frmCurrentTemp = dicAccount[picFristB.Tag.ToString()];
                    UpdateWxPanel(panelWxWeb, frmCurrentTemp, true);
                }
                else if (picSecondB.Tag.ToString() == item)
                {
                    //替换布局的二个
                    UpdatePicTag(picSecondB, picThreeB.Image, picThreeB.Tag);
                    // Removing the second slot shifts two places. First the third slot's content
                    // moves into the second, and the second is cleared if the copied tag is 0.
                    UpdatePicTag(picSecondS, picThreeS.Image, picThreeS.Tag);
                    if (picSecondB.Tag.ToString() == 0.ToString())
                    {
                        UpdatePicTag(picSecondB, null, 0);
                        UpdatePicTag(picSecondS, null, 0);
                        UpdatePanelVisi(panelSecond, false);
                        UpdatePicVis(picSecondB, false);
                        UpdatePicVis(picSecondS, false);
                    }
                    else
                    {
                        UpdatePanelVisi(panelSecond, true);
                        UpdatePicVis(picSecondB, true);
                        UpdatePicVis(picSecondS, false);
                    }
                    // Second step of the shift: the fourth slot's content moves into the third,
                    // which is cleared when the copied tag is 0.
                    UpdatePicTag(picThreeB, picFourthB.Image, picFourthB.Tag);
                    UpdatePicTag(picThreeS, picFourthS.Image, picFourthS.Tag);
                    if (picThreeB.Tag.ToString() == 0.ToString())
                    {
                        UpdatePicTag(picThreeB, null, 0);
                        UpdatePicTag(picThreeS, null, 0);
                        UpdatePanelVisi(panelThree, false);
                        UpdatePicVis(picThreeB, false);
                        UpdatePicVis(picThreeS, false);
                    }

                    // The fourth slot is always emptied at the end of the shift.
                    UpdatePicTag(picFourthB, null, 0);
                    UpdatePicTag(picFourthS, null, 0);
                    UpdatePanelVisi(panelFourth, false);
                    UpdatePicVis(picFourthB, false);
                    UpdatePicVis(picFourthS, false);

                    // If no account moved into the second slot, the highlight falls back to the
                    // first slot and btnUserFlg is reset to 0. Example: with A and B in slots 0
                    // and 1, removing B leaves the tags A, 0, 0, 0, so A gets bg_2x.
                    if (picSecondB.Tag.ToString() != (0.ToString()))
                    {
                        UpdatePanelVisi(panelSecond, true);
                        UpdatePicVis(picSecondB, true);
                        UpdatePicVis(picSecondS, false);
                    }
                    else
                    {
                        if (picFristB.Tag.ToString() != (0.ToString()))
                        {
                            UpdatePanelVisi(panelFrist, true);
                            UpdatePanelInfo(panelFrist, Resources.bg_2x);
                            UpdatePicVis(picFristB, true);
                            UpdatePicVis(picFristS, false);
                            if (btnUserFlg != 0)
                            {
                                btnUserFlg = 0;
                            }
                        }
                    }
                    // This branch never changes the first slot, so its account is the one shown in
                    // the web panel.
                    frmCurrentTemp = dicAccount[picFristB.Tag.ToString()];
                    UpdateWxPanel(panelWxWeb, frmCurrentTemp, true);
                }
                else if (picFristB.Tag.ToString() == item)
                {
                    // Removing the first slot shifts all three followers one place left. Each copy
                    // is followed by clearing the target slot if the copied tag is 0.
                    UpdatePicTag(picFristB, picSecondB.Image, picSecondB.Tag);
                    UpdatePicTag(picFristS, picSecondS.Image, picSecondS.Tag);
                    if (picFristB.Tag.ToString() == (0.ToString()))
                    {
                        UpdatePicTag(picFristB, null, 0);
                        UpdatePicTag(picFristS, null, 0);
                        UpdatePanelVisi(panelFrist, false);
                        UpdatePicVis(picFristB, false);
                        UpdatePicVis(picFristS, false);
                    }
                    else
                    {
                        UpdatePanelVisi(panelFrist, true);
                        UpdatePicVis(picFristB, true);
                        UpdatePicVis(picFristS, false);
                    }
                    UpdatePicTag(picSecondB, picThreeB.Image, picThreeB.Tag);
                    UpdatePicTag(picSecondS, picThreeS.Image, picThreeS.Tag);
                    if (picSecondB.Tag.ToString() == (0.ToString()))
                    {
                        UpdatePicTag(picSecondB, null, 0);
                        UpdatePicTag(picSecondS, null, 0);
                        UpdatePanelVisi(panelSecond, false);
                        UpdatePicVis(picSecondB, false);
                        UpdatePicVis(picSecondS, false);
                    }
                    else
                    {
                        UpdatePanelVisi(panelSecond, true);
                        UpdatePicVis(picSecondB, true);
                        UpdatePicVis(picSecondS, false);
                    }
                    UpdatePicTag(picThreeB, picFourthB.Image, picFourthB.Tag);
                    UpdatePicTag(picThreeS, picFourthS.Image, picFourthS.Tag);
                    if (picThreeB.Tag.ToString() == (0.ToString()))
                    {
                        UpdatePicTag(picThreeB, null, 0);
                        UpdatePicTag(picThreeS, null, 0);
                        UpdatePanelVisi(panelThree, false);
                        UpdatePicVis(picThreeB, false);
                        UpdatePicVis(picThreeS, false);
                    }
                    else
                    {
                        UpdatePanelVisi(panelThree, true);
                        UpdatePicVis(picThreeB, true);
                        UpdatePicVis(picThreeS, false);
                    }
                    UpdatePicTag(picFourthB, null, 0);
                    UpdatePicTag(picFourthS, null, 0);
                    UpdatePanelVisi(panelFourth, false);
                    UpdatePicVis(picFourthB, false);
                    UpdatePicVis(picFourthS, false);
                    // This branch calls ChangeUserInfo with the new first slot rather than
                    // UpdateWxPanel. The call runs before the highlight is restored below.
                    ChangeUserInfo(picFristB, 0, true);
                    // Whichever account moved into the first slot becomes the highlighted one, and
                    // btnUserFlg returns to 0.
                    if (picFristB.Tag.ToString() != (0.ToString()))
                    {
                        UpdatePanelVisi(panelFrist, true);
                        UpdatePicVis(picFristB, true);
                        UpdatePicVis(picFristS, false);
                        btnUserFlg = 0;
                    }
                }
            }
            else
            {
                // With at most one account there are no neighbours to shift, so the first slot's
                // panel and both of its pictures are hidden.
                UpdatePanelVisi(panelFrist, false);
                UpdatePicVis(picFristB, false);
                UpdatePicVis(picFristS, false);
            }
        }

        /// <summary>
        /// 展示当前用户头像和名字
        /// </summary>
        /// <param name="loginUserIcon"></param>
        /// <param name="wxShowName"></param>
        /// <param name="userName"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateUserTopBtn(Image loginUserIcon, string wxShowName, string userName)
        {
            // Places a newly added account in the next top slot, chosen by dicAccount.Count - 1,
            // so dicAccount must already contain the new account. Example: with three accounts the
            // index is 2 and the third slot is filled. A count of zero is stopped by this check,
            // and counts above four match no case, so nothing changes. SetBackImgNull first clears
            // every panel's background, so only the new slot ends up with bg_2x.
            if (dicAccount.Count > 0)
            {
                // Starts as the original icon, so both pictures get null when no icon was
                // supplied.
                Image tmpLoginUserIcon = loginUserIcon;
                switch (dicAccount.Count - 1)
                {
                    case 0:
                        if (loginUserIcon != null)
                        {
                            // The big picture gets a 32×32 copy. The small picture gets a 20×20
                            // copy made from that 32×32 bitmap. The same resize is repeated in
                            // every case.
                            loginUserIcon = new Bitmap(loginUserIcon, 32, 32);
                            tmpLoginUserIcon = new Bitmap(loginUserIcon, 20, 20);
                        }
                        // Only the first account sets btnUserFlg here; the later cases leave it as
                        // it was.
                        btnUserFlg = 0;
                        SetBackImgNull();
                        UpdatePanelInfo(panelFrist, true, Resources.bg_2x, userName);
                        UpdatePicImg(picFristS, true, tmpLoginUserIcon, userName);
                        UpdatePicImg(picFristB, false, loginUserIcon, userName);
                        ChangeUserInfo(picFristS, 0, false);
                        break;
                    case 1:
                        if (loginUserIcon != null)
                        {
                            loginUserIcon = new Bitmap(loginUserIcon, 32, 32);
                            tmpLoginUserIcon = new Bitmap(loginUserIcon, 20, 20);
                        }
                        SetBackImgNull();
                        UpdatePanelInfo(panelSecond, true, Resources.bg_2x, userName);
                        UpdatePicImg(picSecondS, true, tmpLoginUserIcon, userName);
                        UpdatePicImg(picSecondB, false, loginUserIcon, userName);
                        ChangeUserInfo(picSecondB, 1, false);
                        break;
                    case 2:
                        if (loginUserIcon != null)
                        {
                            loginUserIcon = new Bitmap(loginUserIcon, 32, 32);
                            tmpLoginUserIcon = new Bitmap(loginUserIcon, 20, 20);
                        }
                        SetBackImgNull();
                        UpdatePanelInfo(panelThree, true, Resources.bg_2x, userName);
                        UpdatePicImg(picThreeS, true, tmpLoginUserIcon, userName);
                        UpdatePicImg(picThreeB, false, loginUserIcon, userName);
                        ChangeUserInfo(picThreeB, 2, false);
                        break;
                    case 3:
                        if (loginUserIcon != null)
                        {
                            loginUserIcon = new Bitmap(loginUserIcon, 32, 32);
                            tmpLoginUserIcon = new Bitmap(loginUserIcon, 20, 20);
                        }
                        SetBackImgNull();
                        UpdatePanelInfo(panelFourth, true, Resources.bg_2x, userName);
                        UpdatePicImg(picFourthS, true, tmpLoginUserIcon, userName);
                        UpdatePicImg(picFourthB, false, loginUserIcon, userName);
                        ChangeUserInfo(picFourthB, 3, false);
                        break;
                }
            }
        }

        /// <summary>
        /// Passes null as the background of all four slot panels, so the caller can then give bg_2x
        /// to exactly one of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetBackImgNull()
        {
            UpdatePanelInfo(panelFrist, null);
            UpdatePanelInfo(panelSecond, null);
            UpdatePanelInfo(panelThree, null);
            UpdatePanelInfo(panelFourth, null);
        }

        #region 鼠标右击

        /// <summary>
        /// The hover handlers for the four slot panels store the hovered account in logintOutUser,
        /// which the right-click 退出 item later logs out. A tag longer than two characters is taken
        /// as an account key. The empty-slot tag "0" has length 1, so it is ignored and the
        /// previous value stays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panelFrist_MouseEnter(object sender, EventArgs e)
        {
            // The first slot reads its small picture's tag, while the other three handlers read
            // their big pictures.
            if (picFristS.Tag.ToString().Length > 2)
            {
                if (logintOutUser != picFristS.Tag.ToString())
                {
                    logintOutUser = picFristS.Tag.ToString();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panelSecond_MouseEnter(object sender, EventArgs e)
        {
            if (picSecondB.Tag.ToString().Length > 2)
            {
                if (logintOutUser != picSecondB.Tag.ToString())
                {
                    logintOutUser = picSecondB.Tag.ToString();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panelThree_MouseEnter(object sender, EventArgs e)
        {
            if (picThreeB.Tag.ToString().Length > 2)
            {
                if (logintOutUser != picThreeB.Tag.ToString())
                {
                    logintOutUser = picThreeB.Tag.ToString();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panelFourth_MouseEnter(object sender, EventArgs e)
        {
            if (picFourthB.Tag.ToString().Length > 2)
            {
                if (logintOutUser != picFourthB.Tag.ToString())
                {
                    logintOutUser = picFourthB.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// This context-menu entry reuses the add-account button handler and passes null for sender
        /// and event args.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 添加ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            btnAddNewUser_Click(null, null);
        }

        /// <summary>
        /// Logs out the account last hovered, after the user confirms. CommonHelper.WxLoginOut runs
        /// first. The form's own WxLoginOut runs only if CommonSysPara.dicMulAccount still contains
        /// that key afterwards. logintOutUser is not cleared, so a later use targets the same
        /// account unless another slot is hovered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 退出ToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            if (!String.IsNullOrEmpty(logintOutUser))
            {
                if (DialogResult.OK == MessageBox.Show("确定退出？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    CommonHelper.WxLoginOut(logintOutUser);
                    if (CommonSysPara.dicMulAccount.ContainsKey(logintOutUser))
                    {
                        WxLoginOut(logintOutUser);
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 全部退出ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("确定退出全部帐号?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
            }
        }
        #endregion
        /// <summary>
        /// Logging off goes through the same shutdown path as the exit button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 注销ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            btnExit_Click(null, null);
        }

        /// <summary>
        /// Switches unattended mode (托管) and needs at least one account. btnTuoGuan.Tag records the
        /// state: it becomes 0 when the mode is turned on through the dialog and -1 when it is
        /// turned off here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTuoGuan_Click(object sender, EventArgs e)
        {
            if (CheckWxAccountNum())
            {
                // Unless the tag says hosting is on (0), a modal FrmOperateTuoguan dialog asks for
                // the choice, and fotg_EventTuoguan handles its answer. Otherwise only the current
                // account's mode is turned off.
                if (btnTuoGuan.Tag.ToString() != "0")
                {
                    FrmOperateTuoguan fotg = new FrmOperateTuoguan();
                    fotg.EventTuoguan += new FrmOperateTuoguan.DelTuoGuan(fotg_EventTuoguan);
                    fotg.StartPosition = FormStartPosition.CenterParent;
                    fotg.ShowDialog();
                }
                else
                {
                    // The current account is found in two steps: CommonSysPara.mulCurrentName is
                    // mapped through dicMulName to a key of dicMulAccount. Either lookup throws if
                    // its entry is missing.
                    CommonSysPara.dicMulAccount[CommonSysPara.dicMulName[CommonSysPara.mulCurrentName]].isTuoGuan = false;
                    btnTuoGuan.Image = Resources.iconT_default;
                    btnTuoGuan.Tag = -1;
                }

            }
        }

        /// <summary>
        /// Handles the dialog's answer. True turns unattended mode on for the current account only;
        /// false turns it on for every account. In both cases the button shows the clicked icon,
        /// preFuc takes the value of currentFuc while currentFuc itself stays the same, and the
        /// dialog that raised the event is closed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void fotg_EventTuoguan(object sender, bool result)
        {
            if (result)
            {
                CommonSysPara.dicMulAccount[CommonSysPara.dicMulName[CommonSysPara.mulCurrentName]].isTuoGuan = true;
            }
            else
            {
                // Only a property of each value is set, so the key collection being enumerated is
                // not modified.
                foreach (string uName in CommonSysPara.dicMulAccount.Keys)
                {
                    CommonSysPara.dicMulAccount[uName].isTuoGuan = true;
                }
            }
            btnTuoGuan.Tag = 0;
            preFuc = currentFuc;
            btnTuoGuan.Image = Resources.iconT_Click;
            (sender as FrmOperateTuoguan).Close();
        }

        /// <summary>
        /// Returns the content area to the shared home layout tlp. ShowCurReadMsg runs for the
        /// current account first. The page being left is closed before currentFuc changes, because
        /// CloseOtherFrm decides what to close from that value. tlp is the same instance on every
        /// visit, so it keeps its contents between visits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMainPage_Click(object sender, EventArgs e)
        {
            if (currentFuc != (int)EnumMenu.MainPage)
            {
                string userName=CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
                ShowCurReadMsg(userName, false);
                CloseOtherFrm(currentFuc);
                preFuc = currentFuc;
                currentFuc = (int)EnumMenu.MainPage;
                SetClickStyle(btnMainPage, preFuc, currentFuc);
                // Clearing panelMain removes the previous page's form from the panel before tlp is
                // added back as its only child.
                panelMain.Controls.Clear();
                tlp.Dock = DockStyle.Fill;
                tlp.Margin = new Padding(0);
                panelMain.Controls.Add(tlp);
            }
        }

        /// <summary>
        /// 控制按钮的样式
        /// </summary>
        /// <param name="btnTemp"></param>
        /// <param name="preFuc"></param>
        /// <param name="curFuc"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetClickStyle(Button btnTemp, int preFuc, int curFuc)
        {
            // Swaps the button icons when the page changes. The first switch gives the page being
            // left its default icon, and the second gives the new page its clicked icon. Because
            // the reset comes first, the clicked icon wins when both values are equal. Example:
            // leaving MainPage for MassSend sets btnMainPage to iconH_home_default and btnMassSend
            // to iconM_Mass_aide__Click. Values outside these cases change nothing.
            switch (preFuc)
            {
                case (int)EnumMenu.Tuoguan:
                    {
                        btnTuoGuan.Image = Resources.iconT_default;
                    }
                    break;
                case (int)EnumMenu.MainPage:
                    {
                        btnMainPage.Image = Resources.iconH_home_default;
                    }
                    break;
                case (int)EnumMenu.MassSend:
                    {
                        btnMassSend.Image = Resources.iconM_Mass_aide_default;
                    }
                    break;
                case (int)EnumMenu.GroupManage:
                    {
                        btnGroupManage.Image = Resources.iconH_Housekeeper_default;
                    }
                    break;
                case (int)EnumMenu.AtuoRespond:
                    {
                        btnAtuoRespond.Image = Resources.iconA_automatic_response_default;
                    }
                    break;
                case (int)EnumMenu.AddGroupFriend:
                    {
                        btnAddGroupFriend.Image = Resources.iconF_friendMu;
                    }
                    break;
                case (int)EnumMenu.MsgManger:
                    {
                        btnMsgManger.Image = Resources.iconM_Message_default;
                    }
                    break;
            }

            switch (curFuc)
            {
                case (int)EnumMenu.Tuoguan:
                    {
                        btnTuoGuan.Image = Resources.iconT_Click;
                    }
                    break;
                case (int)EnumMenu.MainPage:
                    {
                        btnMainPage.Image = Resources.iconH_home_Click;
                    }
                    break;
                case (int)EnumMenu.MassSend:
                    {
                        btnMassSend.Image = Resources.iconM_Mass_aide__Click;
                    }
                    break;
                case (int)EnumMenu.GroupManage:
                    {
                        btnGroupManage.Image = Resources.iconH_Housekeeper_Click;
                    }
                    break;
                case (int)EnumMenu.AtuoRespond:
                    {
                        btnAtuoRespond.Image = Resources.iconA_automatic_response_Click;
                    }
                    break;
                case (int)EnumMenu.AddGroupFriend:
                    {
                        btnAddGroupFriend.Image = Resources.iconF_friendM;
                    }
                    break;
                case (int)EnumMenu.MsgManger:
                    {
                        btnMsgManger.Image = Resources.iconM_Message_Click;
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the friend-management page. Every page button follows the same order: require an
        /// account, ignore a click on the page already shown, close the page being left, copy
        /// currentFuc into preFuc, set the new page, update the icons, then host the page's form in
        /// panelMain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGroupFriend_Click(object sender, EventArgs e)
        {
            if (CheckWxAccountNum())
            {
                if (currentFuc != (int)EnumMenu.AddGroupFriend)
                {
                    CloseOtherFrm(currentFuc);
                    preFuc = currentFuc;
                    currentFuc = (int)EnumMenu.AddGroupFriend;
                    SetClickStyle(btnAddGroupFriend, preFuc, currentFuc);
                    panelMain.Controls.Clear();
                    FrmFriendManager tmp = new FrmFriendManager();
                    // A form must have TopLevel set to false before it can be added to another
                    // control's Controls collection, because WinForms does not accept a top-level
                    // form there.
                    tmp.TopLevel = false;
                    tmp.Dock = DockStyle.Fill;
                    panelMain.Controls.Add(tmp);
                    // Stored in CommonSysPara so that CloseOtherFrm can close this instance when
                    // the user moves to another page.
                    CommonSysPara.frmFriMan = tmp;
                    tmp.Show();
                }
            }
        }

        /// <summary>
        /// Same flow for group management; the hosted form is stored in CommonSysPara.frmGrouM for
        /// CloseOtherFrm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGroupManage_Click(object sender, EventArgs e)
        {
            if (CheckWxAccountNum())
            {
                if (currentFuc != (int)EnumMenu.GroupManage)
                {
                    CloseOtherFrm(currentFuc);
                    preFuc = currentFuc;
                    currentFuc = (int)EnumMenu.GroupManage;
                    SetClickStyle(btnGroupManage, preFuc, currentFuc);
                    panelMain.Controls.Clear();
                    FrmGroupManager tmp = new FrmGroupManager();
                    tmp.TopLevel = false;
                    tmp.Dock = DockStyle.Fill;
                    panelMain.Controls.Add(tmp);
                    CommonSysPara.frmGrouM = tmp;
                    tmp.Show();
                }
            }
        }

        /// <summary>
        /// Same flow for auto-replies; the hosted form is stored in CommonSysPara.frmResM.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAtuoRespond_Click(object sender, EventArgs e)
        {
            if (CheckWxAccountNum())
            {
                if (currentFuc != (int)EnumMenu.AtuoRespond)
                {
                    CloseOtherFrm(currentFuc);
                    preFuc = currentFuc;
                    currentFuc = (int)EnumMenu.AtuoRespond;
                    SetClickStyle(btnAtuoRespond, preFuc, currentFuc);
                    panelMain.Controls.Clear();
                    FrmRespondManage tmp = new FrmRespondManage();
                    tmp.TopLevel = false;
                    tmp.Dock = DockStyle.Fill;
                    panelMain.Controls.Add(tmp);
                    CommonSysPara.frmResM = tmp;
                    tmp.Show();
                }
            }
        }

        /// <summary>
        /// Same flow for message management; a new FrmMsgManager is created on every visit and
        /// stored in CommonSysPara.frmMm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMsgManger_Click(object sender, EventArgs e)
        {
            if (CheckWxAccountNum())
            {
                if (currentFuc != (int)EnumMenu.MsgManger)
                {
                    CloseOtherFrm(currentFuc);
                    preFuc = currentFuc;
                    currentFuc = (int)EnumMenu.MsgManger;
                    SetClickStyle(btnMsgManger, preFuc, currentFuc);
                    panelMain.Controls.Clear();
                    FrmMsgManager tmp = new FrmMsgManager();
                    tmp.TopLevel = false;
                    tmp.Dock = DockStyle.Fill;
                    panelMain.Controls.Add(tmp);
                    CommonSysPara.frmMm = tmp;
                    tmp.Show();
                }
            }
        }

        /// <summary>
        /// Mass messaging keeps one FrmMassManager per account instead of creating a new form on
        /// each visit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMassSend_Click(object sender, EventArgs e)
        {
            if (CheckWxAccountNum())
            {
                if (currentFuc != (int)EnumMenu.MassSend)
                {
                    CloseOtherFrm(currentFuc);
                    preFuc = currentFuc;
                    currentFuc = (int)EnumMenu.MassSend;
                    SetClickStyle(btnMassSend, preFuc, currentFuc);
                    panelMain.Controls.Clear();
                    string userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
                    FrmMassManager tmp = null;
                    // The first visit for an account creates the form, and later visits reuse the
                    // cached one. CloseOtherFrm only hides this page, so its contents survive page
                    // switches. Example: account A opens it (created and cached), goes home
                    // (hidden), then opens it again (the same instance is shown).
                    if (CommonSysPara.dicMulAccount[userName].frmMassM == null)
                    {
                        tmp = new FrmMassManager();
                    }
                    else
                    {
                        tmp = CommonSysPara.dicMulAccount[userName].frmMassM;
                    }
                    tmp.TopLevel = false;
                    tmp.Dock = DockStyle.Fill;
                    panelMain.Controls.Add(tmp);
                    // Storing the form on the account makes it the instance that CloseOtherFrm
                    // hides and that the next visit reuses.
                    CommonSysPara.dicMulAccount[userName].frmMassM = tmp;
                    tmp.Show();
                }
            }
        }

        /// <summary>
        /// Releases the form of the page being left, given by selctFlg, which callers pass as the
        /// current currentFuc value. MainPage and Tuoguan have no case, so leaving them does
        /// nothing here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseOtherFrm(int selctFlg)
        {
            switch (selctFlg)
            {
                // These pages are closed, and their buttons create a new instance on the next
                // visit.
                case (int)EnumMenu.AddGroupFriend:
                    {
                        CommonSysPara.frmFriMan.Close();
                    }
                    break;
                case (int)EnumMenu.GroupManage:
                    {
                        CommonSysPara.frmGrouM.Close();
                    }
                    break;
                case (int)EnumMenu.AtuoRespond:
                    {
                        CommonSysPara.frmResM.Close();
                    }
                    break;
                case (int)EnumMenu.MsgManger:
                    {
                        // The message page is closed unless its browser exists and is not
                        // initialised yet.
                        if (CommonSysPara.frmMm.browser == null || CommonSysPara.frmMm.browser.IsBrowserInitialized)
                        {
                            CommonSysPara.frmMm.Close();
                        }
                    }
                    break;
                case (int)EnumMenu.MassSend:
                    {
                        // Mass messaging is hidden rather than closed, so the per-account instance
                        // can be shown again. The account is found through
                        // dicMulName[mulCurrentName] again.
                        string userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
                        CommonSysPara.dicMulAccount[userName].frmMassM.Hide();
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the settings dialog modally and passes the MainPage menu value to FrmSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lbSet_Click(object sender, EventArgs e)
        {
            FrmSet fs = new FrmSet((int)EnumMenu.MainPage);
            fs.StartPosition = FormStartPosition.CenterParent;
            fs.ShowDialog();
        }

        /// <summary>
        /// Shuts the application down in a fixed order: delete the capture folder with its
        /// contents, shut CefSharp down, delete stored data through SqliteBll, then end the
        /// process. Each step has its own try block with an empty catch, so a failure in one step
        /// does not stop the later ones, and Environment.Exit is always reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(CommonSysPara.capturePath))
            {
                try
                {
                    Directory.Delete(CommonSysPara.capturePath, true);
                }
                catch (Exception ee)
                {

                }
            }
            try
            {
                Cef.Shutdown();
            }
            catch (Exception ee)
            {

            }
            try
            {
                SqliteBll.DeletePicRuleResp();
                SqliteBll.DeleteExpiredMassInfo();
            }
            catch (Exception ee)
            {

            }
            // Ends the process at once with exit code 0 instead of closing the form.
            Environment.Exit(0);
        }

        /// <summary>
        /// Used as a gate by the feature buttons and btnTuoGuan_Click. It returns true when
        /// CommonSysPara.dicMulAccount has at least one key. Otherwise it shows a warning asking
        /// the user to add an account first and returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckWxAccountNum()
        {
            bool result = false;
            if (CommonSysPara.dicMulAccount.Keys.Count <= 0)
            {
                CommonHelper.ShowWarnInfo("亲~请先添加微信再使用该功能。");
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Adds or removes btn in flp and can be called from any thread. Off the UI thread it calls
        /// itself again through Control.Invoke with the same arguments, which blocks the caller
        /// until the UI thread has made the change. On the UI thread it changes flp.Controls
        /// directly: add true adds the button, false removes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void UpdateFlp(FlowLayoutPanel flp, Button btn, bool add)
        {
            if (flp.InvokeRequired)
            {
                flp.Invoke(new updateFlp(UpdateFlp), new object[] { flp, btn, add });
            }
            else
            {
                if (add)
                {
                    flp.Controls.Add(btn);
                }
                else
                {
                    flp.Controls.Remove(btn);
                }
            }
        }
    }
}
