/*
 * A tab control with fixed-size tabs down the left side. Their captions are drawn by hand in the
 * DrawItem handler that InitializeComponent wires up.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LanteNix.Controls
{
	public class TabControlNF : TabControl
	{
		public TabControlNF()
		{
			this.InitializeComponent();
			this.TabSet();
		}

		private void TabSet()
		{
			base.DrawMode = TabDrawMode.OwnerDrawFixed;
			base.Alignment = TabAlignment.Left;
			base.SizeMode = TabSizeMode.Fixed;
			base.Multiline = true;
			base.ItemSize = new Size(50, 160);
		}

		private void tabLeft_DrawItem(object sender, DrawItemEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Font font = new Font("微软雅黑", 10f);
			SolidBrush brush = new SolidBrush(Color.Black);
			RectangleF tabRect = this.GetTabRect(e.Index);
			StringFormat format = new StringFormat();
			format.LineAlignment = StringAlignment.Center;
			format.Alignment = StringAlignment.Near;
			// The text comes from the page at e.Index in Controls. It is drawn left-aligned and
			// vertically centred in that tab's rectangle, because OwnerDrawFixed leaves the
			// caption to this handler.
			graphics.DrawString(base.Controls[e.Index].Text, font, brush, tabRect, format);
		}

		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.DrawItem += this.tabLeft_DrawItem;
			base.ResumeLayout(false);
		}
	}
}
