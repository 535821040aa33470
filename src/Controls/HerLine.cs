/*
 * Draws one vertical line down the left edge of the control. It is grey by default and uses
 * ForeColor when Tag reads "1". PenWidth sets how thick the line is and repaints the control when
 * changed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanteNix.Controls
{
	public class HerLine : Control
	{
		public HerLine()
		{
			this.InitializeComponent();
		}

		[Description("设置控件画笔宽度")]
		[Browsable(true)]
		[Category("自定义")]
		public int PenWidth
		{
			get
			{
				return this.penWidth;
			}
			set
			{
				this.penWidth = value;
				// Invalidate makes OnPaint run again, so a new width shows at once instead of
				// waiting for some other repaint.
				this.Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Pen pen = new Pen(Color.FromArgb(153, 153, 153));
			if (base.Tag != null)
			{
				if (base.Tag.ToString() == "1")
				{
					pen = new Pen(this.ForeColor);
				}
			}
			pen.Width = (float)this.penWidth;
			// The line runs at x=0 from the top to Height minus the pen width. For example, a
			// Height of 200 and a width of 1 end the line at 199.
			e.Graphics.DrawLine(pen, 0f, 0f, 0f, (float)this.Height - pen.Width);
			base.OnPaint(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.Name = "HerLine";
			base.Size = new Size(5, 200);
			base.ResumeLayout(false);
		}

		[Description("设置控件画笔宽度")]
		[Browsable(true)]
		[Category("自定义")]
		private int penWidth = 1;

		private IContainer components = null;
	}
}
