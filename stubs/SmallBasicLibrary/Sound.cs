// Stand-in, part of the small replacement for the Small Basic library: these machines have no
// sound device, so the sounds the program plays are silent and return at once.
namespace Microsoft.SmallBasic.Library
{
	/// <summary>
	/// The sounds the program plays, silent here.
	/// </summary>
	public static class Sound
	{
		/// <summary>
		/// A button's click sound.
		/// </summary>
		public static void PlayClickAndWait()
		{
		}

		/// <summary>
		/// The bell of a failed purchase or a lost round.
		/// </summary>
		public static void PlayBellRing()
		{
		}

		/// <summary>
		/// The chime of the home screen.
		/// </summary>
		public static void PlayChime()
		{
		}
	}
}
