[assembly: global::Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as its Main does and plays it from inside its running window: keys, clicks on
/// buttons and on the drawing, the clock's ticks, and a look at the game's own fields.
/// </summary>
internal static class Game
{
	private const global::System.Reflection.BindingFlags Hidden = global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance;

	/// <summary>
	/// Runs _Main, as Main does, and the play from inside its window once it runs; then closes the
	/// window, so that _Main returns. The handlers of an earlier run are dropped first.
	/// </summary>
	internal static void Play(global::System.Action<global::System.Windows.Forms.Form> play)
	{
		foreach (global::System.Type type in typeof(global::Microsoft.SmallBasic.Library.Primitive).Assembly.GetTypes())
		{
			foreach (global::System.Reflection.EventInfo handlers in type.GetEvents(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static))
			{
				type.GetField(handlers.Name, global::Game.Hidden).SetValue(null, null);
			}
		}
		global::System.Runtime.ExceptionServices.ExceptionDispatchInfo failure = null;
		global::System.EventHandler started = null;
		started = (sender, e) =>
		{
			global::System.Windows.Forms.Application.Idle -= started;
			global::System.Windows.Forms.Form window = global::System.Windows.Forms.Application.OpenForms[0];
			try
			{
				play(window);
			}
			catch (global::System.Exception exception)
			{
				failure = global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exception);
			}
			global::Microsoft.SmallBasic.Library.Timer.Pause();
			window.Close();
		};
		global::System.Windows.Forms.Application.Idle += started;
		global::_SmallBasicProgram._Main();
		failure?.Throw();
	}

	/// <summary>
	/// Presses a key on the window, as the keyboard does.
	/// </summary>
	internal static void Key(global::System.Windows.Forms.Form window, global::System.Windows.Forms.Keys key, int times = 1)
	{
		for (int i = 0; i < times; i++)
		{
			window.GetType().GetMethod("ProcessCmdKey", global::Game.Hidden).Invoke(window, new object[] { new global::System.Windows.Forms.Message(), key });
		}
	}

	/// <summary>
	/// Clicks the last button added with that caption; each tick's redraw adds one more.
	/// </summary>
	internal static void Click(global::System.Windows.Forms.Form window, string caption)
	{
		global::System.Linq.Enumerable.Last(global::System.Linq.Enumerable.OfType<global::System.Windows.Forms.Button>(window.Controls), button => button.Text == caption).PerformClick();
	}

	/// <summary>
	/// Clicks a button that opens a message box, and gives back the box's title and text after
	/// closing it.
	/// </summary>
	internal static string ClickForMessage(global::System.Windows.Forms.Form window, string caption)
	{
		string message = null;
		global::System.EventHandler read = (sender, e) =>
		{
			foreach (global::System.Windows.Forms.Form box in global::System.Windows.Forms.Application.OpenForms)
			{
				if (box.Modal && message == null)
				{
					message = box.Text + ": " + global::System.Linq.Enumerable.Single(global::System.Linq.Enumerable.OfType<global::System.Windows.Forms.Label>(box.Controls)).Text;
					box.BeginInvoke(new global::System.Windows.Forms.MethodInvoker(box.Close));
				}
			}
		};
		global::System.Windows.Forms.Application.Idle += read;
		global::Game.Click(window, caption);
		global::System.Windows.Forms.Application.Idle -= read;
		return message;
	}

	/// <summary>
	/// Presses the mouse on the drawing.
	/// </summary>
	internal static void MouseDown(global::System.Windows.Forms.Form window)
	{
		window.GetType().GetMethod("OnMouseDown", global::Game.Hidden).Invoke(window, new object[] { new global::System.Windows.Forms.MouseEventArgs(global::System.Windows.Forms.MouseButtons.Left, 1, 500, 300, 0) });
	}

	/// <summary>
	/// One tick of the clock, through the handler that _Main gave it.
	/// </summary>
	internal static void Tick(int times = 1)
	{
		for (int i = 0; i < times; i++)
		{
			((global::Microsoft.SmallBasic.Library.SmallBasicCallback)typeof(global::Microsoft.SmallBasic.Library.Timer).GetField("Tick", global::Game.Hidden).GetValue(null))();
		}
	}

	/// <summary>
	/// The captions of the buttons the window shows.
	/// </summary>
	internal static string[] Buttons(global::System.Windows.Forms.Form window)
	{
		return global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Select(global::System.Linq.Enumerable.OfType<global::System.Windows.Forms.Button>(window.Controls), button => button.Text));
	}

	/// <summary>
	/// A field of the game, as its text.
	/// </summary>
	internal static string Field(string name)
	{
		return typeof(global::_SmallBasicProgram).GetField(name, global::Game.Hidden).GetValue(null).ToString();
	}

	/// <summary>
	/// Fields of the game, their texts joined by spaces.
	/// </summary>
	internal static string Fields(params string[] names)
	{
		return string.Join(" ", global::System.Linq.Enumerable.Select(names, global::Game.Field));
	}

	/// <summary>
	/// A field of the game, as a number.
	/// </summary>
	internal static double Number(string name)
	{
		return double.Parse(global::Game.Field(name), global::System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Puts the game in a state that a rule test starts from.
	/// </summary>
	internal static void Set(string name, global::Microsoft.SmallBasic.Library.Primitive value)
	{
		typeof(global::_SmallBasicProgram).GetField(name, global::Game.Hidden).SetValue(null, value);
	}
}
