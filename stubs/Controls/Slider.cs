// Replacement for the outside CyveDex library's controls, written from the callers in src/ExpressionDemo.cs:
// sliders whose needles show a value and can be dragged by the user.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyveDex.Controls
{
    /// <summary>
    /// A slider with one needle on a scale from 0 to 100, horizontal or vertical.
    /// </summary>
    public class Slider : Control
    {
        private const int Gap = 6;
        private const int NumberSize = 36;
        private SliderNeedle needle;

        public Slider()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BorderColor = SystemColors.ControlDark;
            Orientation = Orientation.Horizontal;
            Needle = new SliderNeedle();
        }

        public Color BorderColor { get; set; }

        public Orientation Orientation { get; set; }

        public SliderNeedle Needle
        {
            get { return needle; }
            set
            {
                if (needle != null)
                {
                    needle.Changed -= Needle_Changed;
                }
                needle = value;
                needle.Changed += Needle_Changed;
                Invalidate();
            }
        }

        private void Needle_Changed(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>The area the scale runs along, leaving room for the number.</summary>
        private Rectangle Track()
        {
            if (Orientation == Orientation.Horizontal)
            {
                return new Rectangle(Gap, Gap, Width - 2 * Gap - NumberSize, Height - 2 * Gap);
            }
            return new Rectangle(Gap, Gap + Font.Height, Width - 2 * Gap, Height - 2 * Gap - Font.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MoveNeedle(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MoveNeedle(e);
        }

        private void MoveNeedle(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || needle.Style != SliderNeedleStyles.Manual)
            {
                return;
            }
            Rectangle track = Track();
            float fraction;
            if (Orientation == Orientation.Horizontal)
            {
                fraction = (e.X - track.Left) / (float)track.Width;
            }
            else
            {
                fraction = (track.Bottom - e.Y) / (float)track.Height;
            }
            fraction = Math.Min(1, Math.Max(0, fraction));
            needle.Value = new CyveDex.Values.Double(fraction * 100);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Rectangle track = Track();
            double number = needle.Value != null ? needle.Value.ToDouble() : 0;
            float fraction = (float)Math.Min(1, Math.Max(0, number / 100));
            RectangleF groove;
            RectangleF fill;
            PointF from;
            PointF to;
            Rectangle numberBox;
            if (Orientation == Orientation.Horizontal)
            {
                float x = track.Left + fraction * track.Width;
                groove = new RectangleF(track.Left, track.Top + track.Height / 3f, track.Width, track.Height / 3f);
                fill = new RectangleF(groove.Left, groove.Top, x - groove.Left, groove.Height);
                from = new PointF(x, track.Top);
                to = new PointF(x, track.Bottom);
                numberBox = new Rectangle(track.Right, 0, Width - track.Right, Height);
            }
            else
            {
                float y = track.Bottom - fraction * track.Height;
                groove = new RectangleF(track.Left + track.Width / 3f, track.Top, track.Width / 3f, track.Height);
                fill = new RectangleF(groove.Left, y, groove.Width, groove.Bottom - y);
                from = new PointF(track.Left, y);
                to = new PointF(track.Right, y);
                numberBox = new Rectangle(0, 0, Width, track.Top);
            }
            graphics.FillRectangle(SystemBrushes.Window, groove);
            if (!needle.FillColor.IsEmpty)
            {
                using (Brush brush = new SolidBrush(needle.FillColor))
                {
                    graphics.FillRectangle(brush, fill);
                }
            }
            graphics.DrawRectangle(SystemPens.ControlDark, groove.X, groove.Y, groove.Width, groove.Height);
            using (Pen pen = new Pen(needle.Color, 3))
            {
                graphics.DrawLine(pen, from, to);
            }
            TextRenderer.DrawText(graphics, number.ToString("0.0"), Font, numberBox, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            using (Pen pen = new Pen(BorderColor))
            {
                graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    /// <summary>
    /// A vertical slider with several needles side by side on one scale from 0 (bottom) to
    /// Scale.Maximum (top). The user drags Manual needles.
    /// </summary>
    public class SliderMultiNeedle : Control
    {
        private SliderNeedleCollection needles = new SliderNeedleCollection(new SliderNeedle[0]);
        private SliderNeedle dragged;

        public SliderMultiNeedle()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BorderColor = SystemColors.ControlDark;
            Scale = new Scale();
        }

        public Color BorderColor { get; set; }

        /// <summary>Stored only; values are shown on the slider's own scale.</summary>
        public bool UseSourceFormat { get; set; }

        public new Scale Scale { get; private set; }

        public SliderNeedleCollection Needles
        {
            get { return needles; }
            set
            {
                foreach (SliderNeedle needle in needles)
                {
                    needle.Changed -= Needle_Changed;
                }
                needles = value;
                foreach (SliderNeedle needle in needles)
                {
                    needle.Changed += Needle_Changed;
                }
                Invalidate();
            }
        }

        private float ScaleTop
        {
            get { return Font.Height / 2 + 2; }
        }

        private float ScaleBottom
        {
            get { return Height - Font.Height / 2 - 2; }
        }

        private void Needle_Changed(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragged = null;
            foreach (SliderNeedle needle in needles)
            {
                if (needle.Style == SliderNeedleStyles.Manual
                    && e.X >= needle.Start * Width && e.X <= needle.Finish * Width)
                {
                    dragged = needle;
                    break;
                }
            }
            MoveNeedle(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MoveNeedle(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragged = null;
        }

        private void MoveNeedle(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || dragged == null || dragged.Style != SliderNeedleStyles.Manual)
            {
                return;
            }
            double fraction = (ScaleBottom - e.Y) / (ScaleBottom - ScaleTop);
            fraction = Math.Min(1, Math.Max(0, fraction));
            dragged.Value = new CyveDex.Values.Double(fraction * Scale.Maximum);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            foreach (SliderNeedle needle in needles)
            {
                if (needle.Value == null)
                {
                    continue;
                }
                float y = Scale.ToY(needle.Value.ToDouble(), ScaleTop, ScaleBottom);
                float left = needle.Start * Width;
                float right = needle.Finish * Width;
                if (!needle.FillColor.IsEmpty)
                {
                    using (Brush brush = new SolidBrush(needle.FillColor))
                    {
                        graphics.FillRectangle(brush, left, y, right - left, ScaleBottom - y);
                    }
                }
                using (Pen pen = new Pen(needle.Color, 2))
                {
                    graphics.DrawLine(pen, left, y, right, y);
                }
            }
            Scale.Draw(graphics, Font, ForeColor, Scale.Position * Width, ScaleTop, ScaleBottom, true);
            using (Pen pen = new Pen(BorderColor))
            {
                graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
