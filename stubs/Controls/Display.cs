// Replacement for the outside CyveDex library's controls, written from the callers in src/ExpressionDemo.cs:
// a box that shows one value, either set directly or followed from a channel.
using System;
using System.Drawing;
using System.Windows.Forms;
using CyveDex.Channels;

namespace CyveDex.Controls
{
    /// <summary>
    /// Shows its Value as text; with no Value it shows its Text in its ForeColor.
    /// </summary>
    public class Display : Control
    {
        private Channel sourceChannel;
        private CyveDex.Values.Value value;

        public Display()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BorderColor = SystemColors.ControlDark;
        }

        public Color BorderColor { get; set; }

        /// <summary>Stored only; the display never takes input.</summary>
        public bool InputEnabled { get; set; }

        /// <summary>The channel whose value is shown; null stops following.</summary>
        public Channel SourceChannel
        {
            get { return sourceChannel; }
            set
            {
                sourceChannel = Channel.Follow(sourceChannel, value, SourceChannel_ValueChanged);
            }
        }

        /// <summary>The value shown.</summary>
        public CyveDex.Values.Value Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        private void SourceChannel_ValueChanged(object sender, EventArgs e)
        {
            Value = ((Channel)sender).Value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle box = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(SystemBrushes.Window, box);
            using (Pen pen = new Pen(BorderColor))
            {
                e.Graphics.DrawRectangle(pen, box);
            }
            string text = value != null ? value.ToString() : Text;
            Rectangle inside = new Rectangle(4, 0, Width - 8, Height);
            TextRenderer.DrawText(e.Graphics, text, Font, inside, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
