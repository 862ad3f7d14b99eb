// Replacement for the outside CyveDex library, written from its callers in src/ExpressionDemo.cs:
// a numeric channel that holds its value within limits, rounded.
using System;
using CyveDex.Channels;

namespace CyveDex.Logic.Channels
{
    /// <summary>
    /// A numeric variable: every value set is held within Minimum and Maximum and rounded to
    /// DecimalDigits.
    /// </summary>
    public class NumericVariable : Channel
    {
        public NumericVariable()
        {
            Minimum = 0;
            Maximum = 100;
            DecimalDigits = 2;
        }

        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public int DecimalDigits { get; set; }

        public override CyveDex.Values.Value Value
        {
            get { return base.Value; }
            set
            {
                double number = Math.Min(Maximum, Math.Max(Minimum, value.ToDouble()));
                base.Value = new CyveDex.Values.Double(Math.Round(number, DecimalDigits));
            }
        }
    }
}
