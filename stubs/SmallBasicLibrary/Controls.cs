// Part of the small replacement for the Small Basic library, written from the game's own calls.
namespace Microsoft.SmallBasic.Library
{
	/// <summary>
	/// The buttons on the graphics window, each known by a name of its own.
	/// </summary>
	public static class Controls
	{
		private static int buttons;
		private static global::Microsoft.SmallBasic.Library.Primitive lastClickedButton;

		/// <summary>
		/// Raised when a button is clicked.
		/// </summary>
		public static event global::Microsoft.SmallBasic.Library.SmallBasicCallback ButtonClicked;

		/// <summary>
		/// The name of the last button clicked.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive LastClickedButton
		{
			get
			{
				return global::Microsoft.SmallBasic.Library.Controls.lastClickedButton;
			}
		}

		/// <summary>
		/// Adds a button that shows its whole caption, and gives back its name.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive AddButton(global::Microsoft.SmallBasic.Library.Primitive caption, global::Microsoft.SmallBasic.Library.Primitive left, global::Microsoft.SmallBasic.Library.Primitive top)
		{
			global::Microsoft.SmallBasic.Library.Controls.buttons++;
			global::System.Windows.Forms.Button button = new global::System.Windows.Forms.Button();
			button.Name = "Button" + global::Microsoft.SmallBasic.Library.Controls.buttons;
			button.Text = caption.ToString();
			button.AutoSize = true;
			button.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			button.Location = new global::System.Drawing.Point((int)left.Number, (int)top.Number);
			button.Click += (sender, e) =>
			{
				global::Microsoft.SmallBasic.Library.Controls.lastClickedButton = button.Name;
				global::Microsoft.SmallBasic.Library.Controls.ButtonClicked?.Invoke();
			};
			global::Microsoft.SmallBasic.Library.GraphicsWindow.Window.Controls.Add(button);
			return button.Name;
		}

		/// <summary>
		/// The caption of the button with that name; the empty text once it is removed.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive GetButtonCaption(global::Microsoft.SmallBasic.Library.Primitive buttonName)
		{
			global::System.Windows.Forms.Control button = global::Microsoft.SmallBasic.Library.GraphicsWindow.Window.Controls[buttonName.ToString()];
			return button == null ? string.Empty : button.Text;
		}
	}
}
