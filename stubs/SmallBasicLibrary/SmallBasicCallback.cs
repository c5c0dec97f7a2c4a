// Part of the small replacement for the Small Basic library, written from the game's own calls.
namespace Microsoft.SmallBasic.Library
{
	/// <summary>
	/// An event handler of the program: a subroutine with no arguments.
	/// </summary>
	public delegate void SmallBasicCallback();
}
