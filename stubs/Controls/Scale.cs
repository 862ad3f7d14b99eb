// Replacement for the outside CyveDex library's controls, written from the callers in src/ExpressionDemo.cs:
// the vertical scale drawn by the multi-needle slider and the trend.
using System.Drawing;

namespace CyveDex.Controls
{
    /// <summary>
    /// A scale from 0 to Maximum with a labelled mark every MajorMarksRepeat.
    /// </summary>
    public class Scale
    {
        public Scale()
        {
            Maximum = 100;
            MajorMarksRepeat = 10;
        }

        /// <summary>Stored only; the scale never adjusts itself.</summary>
        public bool AutoAdjust { get; set; }

        public double Maximum { get; set; }

        /// <summary>Where across the control's width the scale is drawn, as a fraction.</summary>
        public float Position { get; set; }

        public int DecimalPlaces { get; set; }

        /// <summary>The step between labelled marks.</summary>
        public double MajorMarksRepeat { get; set; }

        /// <summary>The y of a value between bottom (0) and top (Maximum), held inside them.</summary>
        internal float ToY(double number, float top, float bottom)
        {
            double fraction = System.Math.Min(1, System.Math.Max(0, number / Maximum));
            return (float)(bottom - fraction * (bottom - top));
        }

        /// <summary>Draws the scale as a vertical line at x, with its labels to the left or right.</summary>
        internal void Draw(Graphics graphics, Font font, Color color, float x, float top, float bottom, bool labelsLeft)
        {
            using (Pen pen = new Pen(color))
            using (Brush brush = new SolidBrush(color))
            {
                graphics.DrawLine(pen, x, top, x, bottom);
                for (int i = 0; i * MajorMarksRepeat <= Maximum * 1.000001; i++)
                {
                    double number = i * MajorMarksRepeat;
                    float y = ToY(number, top, bottom);
                    string text = number.ToString("F" + DecimalPlaces);
                    SizeF size = graphics.MeasureString(text, font);
                    graphics.DrawLine(pen, labelsLeft ? x - 4 : x, y, labelsLeft ? x : x + 4, y);
                    graphics.DrawString(text, font, brush, labelsLeft ? x - 5 - size.Width : x + 5, y - size.Height / 2);
                }
            }
        }
    }
}
