/// <summary>
/// Starts the game.
/// </summary>
internal static class Program
{
	/// <summary>
	/// Entry point: runs the compiled Small Basic program.
	/// </summary>
	[global::System.STAThread]
	private static void Main()
	{
		global::_SmallBasicProgram._Main();
	}
}
