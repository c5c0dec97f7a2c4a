// Part of the small replacement for the Small Basic library, written from the game's own calls.
namespace Microsoft.SmallBasic.Library
{
	/// <summary>
	/// The program's one window: a white drawing that keeps what is drawn on it until Clear, the
	/// buttons on top of it, and the keys and mouse presses it hands to the program.
	/// </summary>
	public static class GraphicsWindow
	{
		private static global::Microsoft.SmallBasic.Library.GraphicsWindow.Surface window;
		private static global::System.Drawing.Bitmap image;
		private static global::System.Drawing.Color penColor = global::System.Drawing.Color.Black;
		private static global::System.Drawing.Color brushColor = global::System.Drawing.Color.Black;
		private static float penWidth = 2f;
		private static float fontSize = 12f;
		private static global::Microsoft.SmallBasic.Library.Primitive lastKey;

		/// <summary>
		/// Raised when a key is pressed, whichever control has the focus.
		/// </summary>
		public static event global::Microsoft.SmallBasic.Library.SmallBasicCallback KeyDown;

		/// <summary>
		/// Raised when a mouse button is pressed on the drawing.
		/// </summary>
		public static event global::Microsoft.SmallBasic.Library.SmallBasicCallback MouseDown;

		/// <summary>
		/// The window, once shown; the buttons are added to it.
		/// </summary>
		internal static global::System.Windows.Forms.Form Window
		{
			get
			{
				return global::Microsoft.SmallBasic.Library.GraphicsWindow.window;
			}
		}

		/// <summary>
		/// The drawing's height in pixels.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive Height
		{
			set
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.window.ClientSize = new global::System.Drawing.Size(global::Microsoft.SmallBasic.Library.GraphicsWindow.window.ClientSize.Width, (int)value.Number);
				global::Microsoft.SmallBasic.Library.GraphicsWindow.NewImage();
			}
		}

		/// <summary>
		/// The drawing's width in pixels.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive Width
		{
			set
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.window.ClientSize = new global::System.Drawing.Size((int)value.Number, global::Microsoft.SmallBasic.Library.GraphicsWindow.window.ClientSize.Height);
				global::Microsoft.SmallBasic.Library.GraphicsWindow.NewImage();
			}
		}

		/// <summary>
		/// The window's distance from the top of the screen.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive Top
		{
			set
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.window.Top = (int)value.Number;
			}
		}

		/// <summary>
		/// The window's distance from the left of the screen.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive Left
		{
			set
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.window.Left = (int)value.Number;
			}
		}

		/// <summary>
		/// "False" keeps the window at its size.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive CanResize
		{
			set
			{
				bool resizable = global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(value);
				global::Microsoft.SmallBasic.Library.GraphicsWindow.window.FormBorderStyle = resizable ? global::System.Windows.Forms.FormBorderStyle.Sizable : global::System.Windows.Forms.FormBorderStyle.FixedSingle;
				global::Microsoft.SmallBasic.Library.GraphicsWindow.window.MaximizeBox = resizable;
			}
		}

		/// <summary>
		/// The window's title.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive Title
		{
			set
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.window.Text = value.ToString();
			}
		}

		/// <summary>
		/// The colour of lines and rectangle outlines, by name.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive PenColor
		{
			set
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.penColor = global::System.Drawing.Color.FromName(value.ToString());
			}
		}

		/// <summary>
		/// The colour of filled rectangles and of text, by name.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive BrushColor
		{
			set
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.brushColor = global::System.Drawing.Color.FromName(value.ToString());
			}
		}

		/// <summary>
		/// The width of lines and rectangle outlines.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive PenWidth
		{
			set
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.penWidth = (float)value.Number;
			}
		}

		/// <summary>
		/// The size of text, in pixels.
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive FontSize
		{
			set
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.fontSize = (float)value.Number;
			}
		}

		/// <summary>
		/// The name of the last key pressed, such as "A" or "Return".
		/// </summary>
		public static global::Microsoft.SmallBasic.Library.Primitive LastKey
		{
			get
			{
				return global::Microsoft.SmallBasic.Library.GraphicsWindow.lastKey;
			}
		}

		/// <summary>
		/// Opens the window, if it is not open yet.
		/// </summary>
		public static void Show()
		{
			if (global::Microsoft.SmallBasic.Library.GraphicsWindow.window == null || global::Microsoft.SmallBasic.Library.GraphicsWindow.window.IsDisposed)
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.window = new global::Microsoft.SmallBasic.Library.GraphicsWindow.Surface();
				global::Microsoft.SmallBasic.Library.GraphicsWindow.NewImage();
			}
			global::Microsoft.SmallBasic.Library.GraphicsWindow.window.Show();
		}

		/// <summary>
		/// Draws a line in the pen colour.
		/// </summary>
		public static void DrawLine(global::Microsoft.SmallBasic.Library.Primitive x1, global::Microsoft.SmallBasic.Library.Primitive y1, global::Microsoft.SmallBasic.Library.Primitive x2, global::Microsoft.SmallBasic.Library.Primitive y2)
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.Draw(graphics =>
			{
				using (global::System.Drawing.Pen pen = global::Microsoft.SmallBasic.Library.GraphicsWindow.NewPen())
				{
					graphics.DrawLine(pen, (float)x1.Number, (float)y1.Number, (float)x2.Number, (float)y2.Number);
				}
			});
		}

		/// <summary>
		/// Draws a rectangle's outline in the pen colour.
		/// </summary>
		public static void DrawRectangle(global::Microsoft.SmallBasic.Library.Primitive x, global::Microsoft.SmallBasic.Library.Primitive y, global::Microsoft.SmallBasic.Library.Primitive width, global::Microsoft.SmallBasic.Library.Primitive height)
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.Draw(graphics =>
			{
				using (global::System.Drawing.Pen pen = global::Microsoft.SmallBasic.Library.GraphicsWindow.NewPen())
				{
					graphics.DrawRectangle(pen, (float)x.Number, (float)y.Number, (float)width.Number, (float)height.Number);
				}
			});
		}

		/// <summary>
		/// Fills a rectangle in the brush colour.
		/// </summary>
		public static void FillRectangle(global::Microsoft.SmallBasic.Library.Primitive x, global::Microsoft.SmallBasic.Library.Primitive y, global::Microsoft.SmallBasic.Library.Primitive width, global::Microsoft.SmallBasic.Library.Primitive height)
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.Draw(graphics =>
			{
				using (global::System.Drawing.SolidBrush brush = new global::System.Drawing.SolidBrush(global::Microsoft.SmallBasic.Library.GraphicsWindow.brushColor))
				{
					graphics.FillRectangle(brush, (float)x.Number, (float)y.Number, (float)width.Number, (float)height.Number);
				}
			});
		}

		/// <summary>
		/// Writes a text in the brush colour and the font size, its top left corner at (x, y).
		/// </summary>
		public static void DrawText(global::Microsoft.SmallBasic.Library.Primitive x, global::Microsoft.SmallBasic.Library.Primitive y, global::Microsoft.SmallBasic.Library.Primitive text)
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.Draw(graphics =>
			{
				using (global::System.Drawing.SolidBrush brush = new global::System.Drawing.SolidBrush(global::Microsoft.SmallBasic.Library.GraphicsWindow.brushColor))
				using (global::System.Drawing.Font font = new global::System.Drawing.Font(global::System.Drawing.FontFamily.GenericSansSerif, global::Microsoft.SmallBasic.Library.GraphicsWindow.fontSize, global::System.Drawing.GraphicsUnit.Pixel))
				{
					graphics.DrawString(text.ToString(), font, brush, (float)x.Number, (float)y.Number);
				}
			});
		}

		/// <summary>
		/// Wipes the drawing and removes every button. A button is disposed only after the event
		/// that may be running in it, which may be the one that called Clear.
		/// </summary>
		public static void Clear()
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.Draw(graphics => graphics.Clear(global::System.Drawing.Color.White));
			global::System.Windows.Forms.Control[] buttons = new global::System.Windows.Forms.Control[global::Microsoft.SmallBasic.Library.GraphicsWindow.window.Controls.Count];
			global::Microsoft.SmallBasic.Library.GraphicsWindow.window.Controls.CopyTo(buttons, 0);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.window.Controls.Clear();
			// A removed button may have had the focus: the keys go back to the window.
			global::Microsoft.SmallBasic.Library.GraphicsWindow.window.Focus();
			foreach (global::System.Windows.Forms.Control button in buttons)
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.window.BeginInvoke(new global::System.Windows.Forms.MethodInvoker(button.Dispose));
			}
		}

		/// <summary>
		/// Shows a text in a modal message box with a title and an OK button.
		/// </summary>
		public static void ShowMessage(global::Microsoft.SmallBasic.Library.Primitive text, global::Microsoft.SmallBasic.Library.Primitive title)
		{
			using (global::System.Windows.Forms.Form box = new global::System.Windows.Forms.Form())
			{
				global::System.Windows.Forms.Button ok = new global::System.Windows.Forms.Button();
				ok.Text = "OK";
				ok.DialogResult = global::System.Windows.Forms.DialogResult.OK;
				ok.Location = new global::System.Drawing.Point(12, 44);
				global::System.Windows.Forms.Label label = new global::System.Windows.Forms.Label();
				label.Text = text.ToString();
				label.AutoSize = true;
				label.Location = new global::System.Drawing.Point(12, 12);
				box.Text = title.ToString();
				box.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
				box.MinimizeBox = false;
				box.MaximizeBox = false;
				box.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
				box.AutoSize = true;
				box.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
				box.Padding = new global::System.Windows.Forms.Padding(12);
				box.Controls.Add(label);
				box.Controls.Add(ok);
				box.AcceptButton = ok;
				box.ShowDialog(global::Microsoft.SmallBasic.Library.GraphicsWindow.window);
			}
			// The keys go back to the window, which under Mono does not take them back by itself.
			global::Microsoft.SmallBasic.Library.GraphicsWindow.window.Focus();
		}

		/// <summary>
		/// Makes a blank white drawing the size of the window.
		/// </summary>
		private static void NewImage()
		{
			global::System.Drawing.Size size = global::Microsoft.SmallBasic.Library.GraphicsWindow.window.ClientSize;
			global::Microsoft.SmallBasic.Library.GraphicsWindow.image = new global::System.Drawing.Bitmap(size.Width, size.Height);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.Draw(graphics => graphics.Clear(global::System.Drawing.Color.White));
		}

		/// <summary>
		/// A pen in the pen colour and width.
		/// </summary>
		private static global::System.Drawing.Pen NewPen()
		{
			return new global::System.Drawing.Pen(global::Microsoft.SmallBasic.Library.GraphicsWindow.penColor, global::Microsoft.SmallBasic.Library.GraphicsWindow.penWidth);
		}

		/// <summary>
		/// Draws onto the drawing and has the window show it.
		/// </summary>
		private static void Draw(global::System.Action<global::System.Drawing.Graphics> paint)
		{
			using (global::System.Drawing.Graphics graphics = global::System.Drawing.Graphics.FromImage(global::Microsoft.SmallBasic.Library.GraphicsWindow.image))
			{
				graphics.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				paint(graphics);
			}
			global::Microsoft.SmallBasic.Library.GraphicsWindow.window.Invalidate();
		}

		/// <summary>
		/// The window: it paints the drawing, and hands every key to the program before any button
		/// can take it, and every mouse press on the drawing.
		/// </summary>
		private sealed class Surface : global::System.Windows.Forms.Form
		{
			internal Surface()
			{
				this.DoubleBuffered = true;
				this.BackColor = global::System.Drawing.Color.White;
				this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			}

			protected override bool ProcessCmdKey(ref global::System.Windows.Forms.Message msg, global::System.Windows.Forms.Keys keyData)
			{
				this.OnKeyDown(new global::System.Windows.Forms.KeyEventArgs(keyData));
				return true;
			}

			protected override void OnKeyDown(global::System.Windows.Forms.KeyEventArgs e)
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.lastKey = e.KeyCode == global::System.Windows.Forms.Keys.Return ? "Return" : e.KeyCode.ToString();
				global::Microsoft.SmallBasic.Library.GraphicsWindow.KeyDown?.Invoke();
			}

			protected override void OnMouseDown(global::System.Windows.Forms.MouseEventArgs e)
			{
				global::Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown?.Invoke();
			}

			protected override void OnPaint(global::System.Windows.Forms.PaintEventArgs e)
			{
				e.Graphics.DrawImageUnscaled(global::Microsoft.SmallBasic.Library.GraphicsWindow.image, 0, 0);
			}
		}
	}
}
