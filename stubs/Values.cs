// Replacement for the outside CyveDex library, written from its callers in src/ExpressionDemo.cs:
// the values that channels, expressions, displays and slider needles hold.
namespace CyveDex.Values
{
    /// <summary>
    /// A value held by a channel. Arithmetic reads it as a number, logic as a truth.
    /// </summary>
    public abstract class Value
    {
        public abstract double ToDouble();

        /// <summary>A number is true when it is not 0.</summary>
        public virtual bool ToBoolean()
        {
            return ToDouble() != 0;
        }
    }

    /// <summary>A numeric value, shown as a number.</summary>
    public class Double : Value
    {
        private readonly double number;

        public Double(double number)
        {
            this.number = number;
        }

        public override double ToDouble()
        {
            return number;
        }

        public override string ToString()
        {
            return number.ToString();
        }
    }

    /// <summary>A truth value, shown as True or False; arithmetic counts it as 1 or 0.</summary>
    public class Boolean : Value
    {
        private readonly bool state;

        public Boolean(bool state)
        {
            this.state = state;
        }

        public override double ToDouble()
        {
            return state ? 1 : 0;
        }

        public override bool ToBoolean()
        {
            return state;
        }

        public override string ToString()
        {
            return state ? "True" : "False";
        }
    }
}
