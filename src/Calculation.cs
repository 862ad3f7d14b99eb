namespace ZalnoRen
{
	/// <summary>
	/// A preset real-time expression: its name, its text and whether its output is halved.
	/// </summary>
	public class Calculation
	{
		public Calculation(string name, string text) : this(name, text, false)
		{
		}

		public Calculation(string name, string text, bool scaleDoubled)
		{
			Name = name;
			Expressiontext = text;
			ScaleDoubled = scaleDoubled;
		}

		public string Name { get; private set; }
		public string Expressiontext { get; private set; }
		public bool ScaleDoubled { get; private set; }

		/// The list of presets shows the name and the text.
		public override string ToString()
		{
			return Name + ": " + Expressiontext;
		}
	}
}
