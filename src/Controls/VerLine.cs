/*
 * Draws one horizontal line along the bottom edge of the control. It is grey unless Tag reads "1",
 * in which case ForeColor is used. PenWidth sets the thickness and repaints the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanteNix.Controls
{
	public class VerLine : Control
	{
		public VerLine()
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
				// Invalidate makes OnPaint run again, so the new width shows at once.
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
			// The line sits Height minus the pen width from the top and spans x=0 to Width-1. For
			// example, a 200 by 5 control with width 2 draws at y=3 from 0 to 199.
			e.Graphics.DrawLine(pen, 0f, (float)this.Height - pen.Width, (float)(this.Width - 1), (float)this.Height - pen.Width);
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
			base.Name = "VerLine";
			base.Size = new Size(200, 5);
			base.ResumeLayout(false);
		}

		[Browsable(true)]
		[Description("设置控件画笔宽度")]
		[Category("自定义")]
		private int penWidth = 1;

		private IContainer components = null;
	}
}
