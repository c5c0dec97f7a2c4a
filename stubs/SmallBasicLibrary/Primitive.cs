// Part of the small replacement for the Small Basic library, written from the game's own calls.
namespace Microsoft.SmallBasic.Library
{
	/// <summary>
	/// The language's one value: a number or a text, kept as its text. A value never set is the
	/// empty text, which counts as 0.
	/// </summary>
	public struct Primitive
	{
		private readonly string text;

		private Primitive(string text)
		{
			this.text = text;
		}

		/// <summary>
		/// Makes a text value.
		/// </summary>
		public static implicit operator global::Microsoft.SmallBasic.Library.Primitive(string value)
		{
			return new global::Microsoft.SmallBasic.Library.Primitive(value);
		}

		/// <summary>
		/// Makes a number value, written without ".0" and with "." in any culture.
		/// </summary>
		public static implicit operator global::Microsoft.SmallBasic.Library.Primitive(double value)
		{
			return new global::Microsoft.SmallBasic.Library.Primitive(value.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Makes "True" or "False".
		/// </summary>
		private static global::Microsoft.SmallBasic.Library.Primitive FromBoolean(bool value)
		{
			return value ? "True" : "False";
		}

		/// <summary>
		/// Reads the value as a number; a text that is not a number reads as 0.
		/// </summary>
		private bool TryGetNumber(out double number)
		{
			return double.TryParse(this.text, global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture, out number);
		}

		/// <summary>
		/// The value as a number, 0 for a text that is not one.
		/// </summary>
		internal double Number
		{
			get
			{
				double number;
				return this.TryGetNumber(out number) ? number : 0d;
			}
		}

		/// <summary>
		/// Adds two numbers, otherwise joins the two texts.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive operator +(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			double x, y;
			if (a.TryGetNumber(out x) && b.TryGetNumber(out y))
			{
				return x + y;
			}
			return a.ToString() + b.ToString();
		}

		/// <summary>
		/// Subtracts two numbers.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive operator -(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			return a.Number - b.Number;
		}

		/// <summary>
		/// Multiplies two numbers.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive operator *(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			return a.Number * b.Number;
		}

		/// <summary>
		/// Divides two numbers.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive operator /(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			return a.Number / b.Number;
		}

		/// <summary>
		/// Compares two numbers as numbers, otherwise the two texts.
		/// </summary>
		private static bool AreEqual(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			double x, y;
			if (a.TryGetNumber(out x) && b.TryGetNumber(out y))
			{
				return x == y;
			}
			return a.ToString() == b.ToString();
		}

		/// <summary>
		/// "True" when the two values are equal.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive operator ==(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			return global::Microsoft.SmallBasic.Library.Primitive.FromBoolean(global::Microsoft.SmallBasic.Library.Primitive.AreEqual(a, b));
		}

		/// <summary>
		/// "True" when the two values differ.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive operator !=(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			return global::Microsoft.SmallBasic.Library.Primitive.FromBoolean(!global::Microsoft.SmallBasic.Library.Primitive.AreEqual(a, b));
		}

		/// <summary>
		/// Compares two numbers.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive operator <(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			return global::Microsoft.SmallBasic.Library.Primitive.FromBoolean(a.Number < b.Number);
		}

		/// <summary>
		/// Compares two numbers.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive operator >(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			return global::Microsoft.SmallBasic.Library.Primitive.FromBoolean(a.Number > b.Number);
		}

		/// <summary>
		/// Compares two numbers.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive operator <=(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			return global::Microsoft.SmallBasic.Library.Primitive.FromBoolean(a.Number <= b.Number);
		}

		/// <summary>
		/// Compares two numbers.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive operator >=(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			return global::Microsoft.SmallBasic.Library.Primitive.FromBoolean(a.Number >= b.Number);
		}

		/// <summary>
		/// "True" when both values are true.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive op_And(global::Microsoft.SmallBasic.Library.Primitive a, global::Microsoft.SmallBasic.Library.Primitive b)
		{
			return global::Microsoft.SmallBasic.Library.Primitive.FromBoolean(global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(a) && global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(b));
		}

		/// <summary>
		/// True when the value is the text "True".
		/// </summary>
		public static bool ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive value)
		{
			return string.Equals(value.text, "True", global::System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The value's text; the empty text for a value never set.
		/// </summary>
		public override string ToString()
		{
			return this.text ?? string.Empty;
		}
	}
}
