/*
 * Draws a panel whose outline is a rounded rectangle, with a hatch-filled strip at the top that
 * carries the Text. Each appearance property stores its value and calls Invalidate, and OnPaint
 * rebuilds the path, brushes and pen from those fields on every paint, so a change to any property
 * or to Text shows on the next repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PELRILOR.Tech.LedSetTime
{
	/// <summary>
	/// A container with a rounded border and a hatched title strip that shows its Text.
	/// </summary>
	public class RoundPanel : Panel
	{
		private int _radious = 10;
		private Color _titleBackColor = Color.SlateBlue;
		private Font _titleFont = Control.DefaultFont;
		private Color _titleForeColor = Color.White;
		private HatchStyle _titleHatchStyle = HatchStyle.Percent60;

		public RoundPanel()
		{
			// UserPaint and AllPaintingInWmPaint put all drawing in OnPaint; ResizeRedraw repaints
			// the whole panel on resize, so the corners follow the new size.
			this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}

		public int Radious
		{
			get { return this._radious; }
			set { this._radious = value; this.Invalidate(); }
		}

		public Color TitleBackColor
		{
			get { return this._titleBackColor; }
			set { this._titleBackColor = value; this.Invalidate(); }
		}

		public Font TitleFont
		{
			get { return this._titleFont; }
			set { this._titleFont = value; this.Invalidate(); }
		}

		public Color TitleForeColor
		{
			get { return this._titleForeColor; }
			set { this._titleForeColor = value; this.Invalidate(); }
		}

		public HatchStyle TitleHatchStyle
		{
			get { return this._titleHatchStyle; }
			set { this._titleHatchStyle = value; this.Invalidate(); }
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Width - 1 and Height - 1 keep the right and bottom border lines inside the client
			// area.
			Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
			// The diameter is kept between 1 and the shorter side: a 100 x 40 panel with Radious
			// 30 gives a 99 x 39 rect and a diameter of 39, so opposite corner arcs never cross.
			int diameter = Math.Max(1, Math.Min(this.Radious * 2, Math.Min(rect.Width, rect.Height)));
			// The strip is the title font height plus 8 pixels, capped at the panel height.
			int titleHeight = Math.Min(this.TitleFont.Height + 8, this.Height);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			using (GraphicsPath path = new GraphicsPath())
			using (HatchBrush titleBrush = new HatchBrush(this.TitleHatchStyle, this.TitleBackColor, ControlPaint.Dark(this.TitleBackColor)))
			using (Pen border = new Pen(this.TitleBackColor, 1))
			using (SolidBrush textBrush = new SolidBrush(this.TitleForeColor))
			using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center })
			{
				path.AddArc(rect.Left, rect.Top, diameter, diameter, 180, 90);
				path.AddArc(rect.Right - diameter, rect.Top, diameter, diameter, 270, 90);
				path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90);
				path.AddArc(rect.Left, rect.Bottom - diameter, diameter, diameter, 90, 90);
				path.CloseFigure();
				// The clip limits the hatch fill to the title strip, so only the top of the
				// rounded shape is filled; ResetClip then lets the border go round the whole
				// shape.
				e.Graphics.SetClip(new Rectangle(0, 0, this.Width, titleHeight));
				e.Graphics.FillPath(titleBrush, path);
				e.Graphics.ResetClip();
				e.Graphics.DrawPath(border, path);
				// The text is inset by half a corner diameter and centred vertically in the strip.
				e.Graphics.DrawString(this.Text, this.TitleFont, textBrush, new RectangleF(diameter / 2f, 0, this.Width - diameter, titleHeight), format);
			}
		}
	}
}
