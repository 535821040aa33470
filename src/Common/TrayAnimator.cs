/*
 * Animates a tray icon by showing a series of icons in turn, and puts the original icon back when
 * stopped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanteNix.Common
{
    public class TrayAnimator
    {
        private readonly NotifyIcon notifyIcon;
        private readonly Timer timer = new Timer();
        private Icon originalIcon;
        private Icon[] icons;
        private int index;
        private int remaining;

        public TrayAnimator(NotifyIcon notifyIcon)
        {
            this.notifyIcon = notifyIcon;
            this.timer.Tick += new EventHandler(this.timer_Tick);
        }

        public bool IsAnimating
        {
            get { return this.timer.Enabled; }
        }

        /// <summary>
        /// Shows each of icons for interval milliseconds, count times round (-1: until stopped).
        /// </summary>
        public void StartAnimation(Icon[] icons, int interval, int count)
        {
            if (icons == null || icons.Length == 0)
            {
                return;
            }
            if (!this.timer.Enabled)
            {
                this.originalIcon = this.notifyIcon.Icon;
            }
            this.icons = icons;
            this.index = 0;
            this.remaining = count < 0 ? -1 : count * icons.Length;
            this.timer.Interval = interval;
            this.timer.Start();
        }

        public void StopAnimation()
        {
            if (this.timer.Enabled)
            {
                this.timer.Stop();
                this.notifyIcon.Icon = this.originalIcon;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (this.remaining == 0)
            {
                this.StopAnimation();
                return;
            }
            this.notifyIcon.Icon = this.icons[this.index];
            this.index = (this.index + 1) % this.icons.Length;
            if (this.remaining > 0)
            {
                this.remaining--;
            }
        }
    }
}
