// Part of the small replacement for the Small Basic library, written from the game's own calls.
namespace Microsoft.SmallBasic.Library
{
	/// <summary>
	/// A clock that ticks on the window's thread, so its handler never overlaps another event.
	/// </summary>
	public static class Timer
	{
		private static readonly global::System.Windows.Forms.Timer clock = new global::System.Windows.Forms.Timer();

		static Timer()
		{
			global::Microsoft.SmallBasic.Library.Timer.clock.Tick += (sender, e) => global::Microsoft.SmallBasic.Library.Timer.Tick?.Invoke();
		}

		/// <summary>
		/// Raised on each tick while the clock runs.
		/// </summary>
		public static event global::Microsoft.SmallBasic.Library.SmallBasicCallback Tick;

		/// <summary>
		/// The time between ticks, in milliseconds.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive Interval
		{
			set
			{
				global::Microsoft.SmallBasic.Library.Timer.clock.Interval = (int)value.Number;
			}
		}

		/// <summary>
		/// Stops the ticks.
		/// </summary>
		public static void Pause()
		{
			global::Microsoft.SmallBasic.Library.Timer.clock.Stop();
		}

		/// <summary>
		/// Starts the ticks again.
		/// </summary>
		public static void Resume()
		{
			global::Microsoft.SmallBasic.Library.Timer.clock.Start();
		}
	}
}
