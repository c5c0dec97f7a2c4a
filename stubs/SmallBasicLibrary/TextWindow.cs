// Part of the small replacement for the Small Basic library, written from the game's own calls.
namespace Microsoft.SmallBasic.Library
{
	/// <summary>
	/// The text window, which this program never shows.
	/// </summary>
	public static class TextWindow
	{
		/// <summary>
		/// Waits for a key only while the text window is shown; it never is, so it goes on at once.
		/// </summary>
		public static void PauseIfVisible()
		{
		}
	}
}
