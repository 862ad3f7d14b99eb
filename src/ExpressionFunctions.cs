using System.Collections.Generic;

namespace CyveDex.Demonstrations
{
	/// <summary>
	/// A function of the expression language, listed by its name.
	/// </summary>
	public class ExpressionFunction
	{
		/// <summary>
		/// Every field is set once here; the properties have private setters, so an entry does not
		/// change after it is listed.
		/// </summary>
		public ExpressionFunction(string group, string name, string arguments, string description)
		{
			Group = group;
			Name = name;
			Arguments = arguments;
			Description = description;
		}

		public string Group { get; private set; }
		public string Name { get; private set; }
		public string Arguments { get; private set; }
		public string Description { get; private set; }

		/// <summary>
		/// A list of these items shows ToString, so only the name appears, without the arguments.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>
	/// The functions that expressions evaluate, in their groups.
	/// </summary>
	public class ExpressionFunctions : List<ExpressionFunction>
	{
		/// <summary>
		/// Functions keep the order of these Adds within their group, and the tests expect Max
		/// before Mean.
		/// </summary>
		public ExpressionFunctions()
		{
			Add(new ExpressionFunction("Logical", "If", "(condition, value if true, value if false)", "One of two values, chosen by a condition."));
			Add(new ExpressionFunction("Statistical", "Max", "(value1, value2, ...)", "The largest of the values."));
			Add(new ExpressionFunction("Statistical", "Mean", "(value1, value2, ...)", "The average of the values."));
			Add(new ExpressionFunction("Real Time", "RollingMean", "(value, seconds)", "The average of a value over the last seconds."));
			Add(new ExpressionFunction("Real Time", "RollingSD", "(value, seconds)", "The standard deviation of a value over the last seconds."));
			Add(new ExpressionFunction("Real Time", "Filter", "(value, seconds)", "A value smoothed with the time constant in seconds."));
		}
	}
}
