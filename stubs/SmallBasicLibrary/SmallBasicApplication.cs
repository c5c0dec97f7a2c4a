// Part of the small replacement for the Small Basic library, written from the game's own calls.
namespace Microsoft.SmallBasic.Library.Internal
{
	/// <summary>
	/// The start and the end of the program.
	/// </summary>
	public static class SmallBasicApplication
	{
		/// <summary>
		/// Called before the program's first statement; nothing needs preparing.
		/// </summary>
		public static void BeginProgram()
		{
		}

		/// <summary>
		/// Keeps the program running, handling its events, while the graphics window is open, and
		/// returns when it is closed.
		/// </summary>
		public static void EndProgram()
		{
			global::System.Windows.Forms.Application.Run(global::Microsoft.SmallBasic.Library.GraphicsWindow.Window);
		}
	}
}
