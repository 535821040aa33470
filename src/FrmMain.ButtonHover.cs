/*
 * Swaps each navigation button's image between a hover icon and a default icon as the pointer
 * enters and leaves it, and opens the embedded browser's developer tools for the active account.
 * Both mouse handlers pass the button to ChangeFuncStyle with a flag, true on enter and false on
 * leave, so a single method chooses the icon. The button's Tag is compared with the text of
 * currentFuc, and a button whose Tag matches keeps its image, so the selected section's look
 * survives hover. A static table built on first use maps each tag to the icon pair it gets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Security.Cryptography;
using LanteNix.Common;
using CefSharp;
using System.Management;
using System.Runtime.CompilerServices;
using System.Net.NetworkInformation;
using LanteNix.Properties;

namespace LanteNix
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Maps each section tag string to a switch index in ChangeFuncStyle. It is static, so
        /// every FrmMain shares it and it is filled only once.
        /// </summary>
        private static Dictionary<string, int> funcTagIndex;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTuoGuan_MouseEnter(object sender, EventArgs e)
        {
            // Passes true so ChangeFuncStyle picks the hover icon of the button's pair.
            ChangeFuncStyle(sender as Button, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChangeFuncStyle(Button button, bool flg)
        {
            // The Tag's text is the key for everything below: it is looked up in funcTagIndex and
            // compared with currentFuc's text.
            string str = button.Tag.ToString();
            // One button, matched by its decoded Name, is handled before the table lookup. It uses
            // the T icon pair, and it is held still only when its Tag equals the decoded string
            // that sits at index 1 in funcTagIndex, not by comparing with currentFuc.
            if (button.Name == StringDecoder.Decode(13226))
            {
                if (str != StringDecoder.Decode(1210))
                {
                    if (flg)
                    {
                        button.Image = Resources.iconT_Click;
                    }
                    else
                    {
                        button.Image = Resources.iconT_default;
                    }
                }
            }
            else
            {
                if (str != null)
                {
                    // The table is filled on the first call that reaches this branch and reused
                    // afterwards. Capacity 7 matches its seven entries.
                    if (funcTagIndex == null)
                    {
                        Dictionary<string, int> index = new Dictionary<string, int>(7);
                        index.Add(StringDecoder.Decode(12952), 0);
                        index.Add(StringDecoder.Decode(1210), 1);
                        index.Add(StringDecoder.Decode(6950), 2);
                        index.Add(StringDecoder.Decode(1204), 3);
                        index.Add(StringDecoder.Decode(11986), 4);
                        index.Add(StringDecoder.Decode(1216), 5);
                        index.Add(StringDecoder.Decode(11992), 6);
                        funcTagIndex = index;
                    }
                    int num;
                    // A Tag that is not in the table falls through here and leaves the image
                    // unchanged.
                    if (funcTagIndex.TryGetValue(str, out num))
                    {
                        switch (num)
                        {
                            case 0:
                                // Skipping the swap when currentFuc's text equals the Tag keeps
                                // the active section's button on its current image. For example,
                                // once this button's section is current, entering and leaving it
                                // change nothing.
                                if (this.currentFuc.ToString() != str)
                                {
                                    if (flg)
                                    {
                                        button.Image = Resources.iconT_Click;
                                    }
                                    else
                                    {
                                        button.Image = Resources.iconT_default;
                                    }
                                }
                                return;

                            case 1:
                                if (this.currentFuc.ToString() != str)
                                {
                                    if (flg)
                                    {
                                        button.Image = Resources.iconH_home_Click;
                                    }
                                    else
                                    {
                                        button.Image = Resources.iconH_home_default;
                                    }
                                }
                                return;

                            case 2:
                                if (this.currentFuc.ToString() != str)
                                {
                                    if (flg)
                                    {
                                        button.Image = Resources.iconM_Mass_aide__Click;
                                    }
                                    else
                                    {
                                        button.Image = Resources.iconM_Mass_aide_default;
                                    }
                                }
                                return;

                            case 3:
                                if (this.currentFuc.ToString() != str)
                                {
                                    if (flg)
                                    {
                                        button.Image = Resources.iconH_Housekeeper_Click;
                                    }
                                    else
                                    {
                                        button.Image = Resources.iconH_Housekeeper_default;
                                    }
                                }
                                return;

                            case 4:
                                if (this.currentFuc.ToString() != str)
                                {
                                    if (flg)
                                    {
                                        button.Image = Resources.iconA_automatic_response_Click;
                                    }
                                    else
                                    {
                                        button.Image = Resources.iconA_automatic_response_default;
                                    }
                                }
                                return;

                            case 5:
                                if (this.currentFuc.ToString() != str)
                                {
                                    if (flg)
                                    {
                                        button.Image = Resources.iconF_friendM;
                                    }
                                    else
                                    {
                                        button.Image = Resources.iconF_friendMu;
                                    }
                                }
                                return;

                            case 6:
                                // Index 6 leaves the switch and is handled after it with the
                                // Message icon pair, under the same current-section rule as the
                                // other cases.
                                break;

                            default:
                                return;
                        }
                        if (this.currentFuc.ToString() != str)
                        {
                            if (flg)
                            {
                                button.Image = Resources.iconM_Message_Click;
                            }
                            else
                            {
                                button.Image = Resources.iconM_Message_default;
                            }
                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTuoGuan_MouseLeave(object sender, EventArgs e)
        {
            // Passes false so the default icon returns, unless the button belongs to the current
            // section.
            ChangeFuncStyle(sender as Button, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button1_Click(object sender, EventArgs e)
        {
            // Resolves the active account in two steps: mulCurrentName is the key into dicMulName,
            // and the value found there is the key into dicMulAccount. That account's frmWx
            // browser gets the developer tools. A key missing at either step throws
            // KeyNotFoundException.
            CefSharp.WebBrowserExtensions.ShowDevTools(CommonSysPara.dicMulAccount[CommonSysPara.dicMulName[CommonSysPara.mulCurrentName]].frmWx.browser);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is released only on an explicit
            // Dispose, where disposing is true, and never on a finalizer pass.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
