// Part of the small replacement for the Small Basic library, written from the game's own calls.
namespace Microsoft.SmallBasic.Library
{
	/// <summary>
	/// The numeric helpers that the program calls.
	/// </summary>
	public static class Math
	{
		private static readonly global::System.Random random = new global::System.Random();

		/// <summary>
		/// A whole number from 1 to maxNumber.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive GetRandomNumber(global::Microsoft.SmallBasic.Library.Primitive maxNumber)
		{
			return global::Microsoft.SmallBasic.Library.Math.random.Next((int)maxNumber.Number) + 1;
		}

		/// <summary>
		/// The greater of two numbers.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive Max(global::Microsoft.SmallBasic.Library.Primitive number1, global::Microsoft.SmallBasic.Library.Primitive number2)
		{
			return global::System.Math.Max(number1.Number, number2.Number);
		}
	}
}
