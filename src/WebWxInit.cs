/*
 * Carries a newly logged-in account to the main window: its user name, nickname and avatar.
 */
using System;
using System.Drawing;

namespace LanteNix
{
    public class WebWxInit : EventArgs
    {
        public WebWxInit(string userName, string nickName, Image img)
        {
            this.UserName = userName;
            this.NickName = nickName;
            this.Img = img;
        }

        public string UserName { get; set; }

        public string NickName { get; set; }

        public Image Img { get; set; }
    }
}
