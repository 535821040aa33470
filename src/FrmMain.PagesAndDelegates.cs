/*
 * Fills the phrase tree with top-level phrases, hosts a child form inside a panel and wires its
 * events, and flashes the window and tray icon when the form is not in front. LoadFrmTemp hands
 * the new form to UpdateWxPanel and subscribes the frmWxWeb_ handlers to its init, logout and
 * message-count events before showing it. Delegate signatures for panel, picture, button and label
 * updates are declared at the end.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.SQLHelper.Entry;
using LanteNix.Common;
using System.Management;
namespace LanteNix
{
    public partial class FrmMain : Form
    {
        private void LoadPhrase()
        {
            // Only phrases with GroupID 0 become nodes, and they are appended to the existing
            // nodes; an empty result leaves the tree as it was.
            List<PhraseEntry> listAll = this.listPhrase.FindAll(w => w.GroupID == 0);

            foreach (PhraseEntry pe in listAll)
            {

                TreeNode tnp = new TreeNode();
                tnp.Text = pe.PhraseValue;
                // The tag joins "phrase" and the Id, so Id 7 gives "phrase7", which ties the node
                // back to its source entry.
                tnp.Tag = "phrase" + pe.Id.ToString();
                tnp.ImageIndex = 10;
                this.tvPhrase.Nodes.Add(tnp);
            }
        }



        private void LoadFrmTemp()
        {
            FrmTemp frm = new FrmTemp();

            // Windows Forms throws if a top-level form is added to another control, so TopLevel
            // must be false before the panel hosts it.
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            UpdateWxPanel(panelWxWeb, frm, true);
            frm.eventInit += new FrmTemp.delInit(frmWxWeb_eventInit);
            frm.eventLoginOut += new FrmTemp.delLoginOut(frmWxWeb_eventUserLoginOut);
            frm.eventMsgCount += new FrmTemp.delMsgCount(frmWxWeb_eventMsgCount);
            frm.Show();

            // Processes pending window messages so the embedded form can paint before the method
            // returns.
            Application.DoEvents();
            
        }


        private void ShakeWindow()
        {
            // The flash and tray animation run only when another window has the foreground.
            if (this.Handle != NativeMethods.GetForegroundWindow())
            {
                NativeMethods.FlashWindowEx(this);
                trayAnimator.StartAnimation(icons, 500, -1);
            }
        }

        public struct MARGINS
        {
            public int leftWidth;
            public int rightWidth;
            public int topHeight;
            public int bottomHeight;
        }

        private delegate void upPanelClear(Panel panel);
        private delegate void upPicVis(PictureBox pic, bool show);
        private delegate void updateBtnInfo(Button btn, Image img, string txt);
        private delegate void updateFlp(FlowLayoutPanel flp, Button btn, bool add);
        private delegate void updateLabInfo(Label lb, bool visi, string txt);
        private delegate void updatePanel(Panel panel, Control control, bool add);
        private delegate void updatePanelImg(Panel panel, Image img);
        private delegate void updatePanelInfo(Panel panel, bool isShow, Image img, object tag);
        private delegate void updatePanelVisi(Panel panel, bool isShow);
        private delegate void updatePicImg(PictureBox pic, bool isShow, Image img, string userN);
        private delegate void updatePicTag(PictureBox pic, Image img, object userN);
    }
}
