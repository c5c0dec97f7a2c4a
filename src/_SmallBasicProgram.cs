/// <summary>
/// Runs a small target-shooting game on the Small Basic graphics window. All state lives in static
/// Primitive fields, with flags stored as the strings "True" and "False". _Main sets up the window,
/// sends key presses to exeprogram, mouse presses to atirarlaser, button clicks to botaoclicado and
/// a one-second Timer tick to timerdoprograma, then shows the home screen. The first key press
/// resumes the Timer and starts a round; each tick counts time down, regenerates targets, rolls
/// bombs and redraws through desenhandointerface. perdeu ends the round, and botaoclicado also
/// drives the tutorial pages and a store that spends points on upgrades and colours.
/// </summary>
internal sealed class _SmallBasicProgram
{
	/// <summary>
	/// While "True", exeprogram returns at once and desenhandointerface draws nothing, so the
	/// game-over screen stays up. perdeu and the in-game return button set it to "True";
	/// telainicial sets it back to "False".
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive bloquearcontroles;
	/// <summary>
	/// Multiplier on every movement step in exeprogram. It is 1 until the speed upgrade is bought,
	/// then 2, so an A press moves vertex a by 16 instead of 8.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive duplicarvelocidade;
	/// <summary>
	/// Ship centre, taken as vertex a plus 20 on each axis; atirarlaser recomputes it, with
	/// meiodojogadory, on every shot.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive meiodojogadorx;
	/// <summary>
	/// Ticks since the last target regeneration, compared with segundosparageraralvos on each tick
	/// and zeroed after each regeneration or round end.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive timerdageraçãodosalvos;
	private static global::Microsoft.SmallBasic.Library.Primitive gerandobombas;
	/// <summary>
	/// Vertices a and b are the only stored ship corners; exeprogram derives the other six from
	/// them. No path resets them between rounds, so the ship starts each round where the last one
	/// left it.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive xdaverticeprincipala;
	private static global::Microsoft.SmallBasic.Library.Primitive ydaverticeprincipala;
	private static global::Microsoft.SmallBasic.Library.Primitive xdaverticeprincipalb;
	private static global::Microsoft.SmallBasic.Library.Primitive ydaverticeprincipalb;
	/// <summary>
	/// Edge flags for D, A, W and S. exeprogram sets each from vertex b after a move and reads it
	/// on the next press, so a blocked direction only takes effect one press late.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive limited;
	private static global::Microsoft.SmallBasic.Library.Primitive limitea;
	private static global::Microsoft.SmallBasic.Library.Primitive limitew;
	private static global::Microsoft.SmallBasic.Library.Primitive limites;
	/// <summary>
	/// Top-left corners of the five 20×20 targets a to e. An x of 2000 marks a target already hit:
	/// it lies far right of the 1000-wide window and stays there until geraralvo rerolls all five.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive xdoalvoa;
	private static global::Microsoft.SmallBasic.Library.Primitive ydoalvoa;
	private static global::Microsoft.SmallBasic.Library.Primitive xdoalvob;
	private static global::Microsoft.SmallBasic.Library.Primitive ydoalvob;
	private static global::Microsoft.SmallBasic.Library.Primitive xdoalvoc;
	private static global::Microsoft.SmallBasic.Library.Primitive ydoalvoc;
	private static global::Microsoft.SmallBasic.Library.Primitive xdoalvod;
	private static global::Microsoft.SmallBasic.Library.Primitive ydoalvod;
	private static global::Microsoft.SmallBasic.Library.Primitive xdoalvoe;
	private static global::Microsoft.SmallBasic.Library.Primitive ydoalvoe;
	/// <summary>
	/// limitedotemporestante caps the countdown, iniciodatemporestante is the value a new round
	/// starts from, and temporestante is the live countdown in seconds. Each time-limit upgrade
	/// raises the cap by 10 and the start value by 5.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive limitedotemporestante;
	private static global::Microsoft.SmallBasic.Library.Primitive iniciodatemporestante;
	private static global::Microsoft.SmallBasic.Library.Primitive temporestante;
	/// <summary>
	/// Points earned by hits, also spent as money in the store; it starts at 9999 and carries
	/// across rounds.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive pontuação;
	/// <summary>
	/// "True" means the next accepted key press must resume the paused Timer and so start a round.
	/// exeprogram turns it off; perdeu and the return buttons turn it back on.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive começartimer;
	/// <summary>
	/// Bomb-active flag. While "True", each tick advances contagemdaaçãodabomba and draws the bomb,
	/// and exeprogram runs the blast test.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive iniciarcontagemdaaçãodabomba;
	/// <summary>
	/// Left and right x of the blast strip on screen, set by explodirbomba and read by exeprogram's
	/// hit test.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive xdopontoadabombanatela;
	private static global::Microsoft.SmallBasic.Library.Primitive xdopontobdabombanatela;
	/// <summary>
	/// Chooses perdeu's message: "True" after a bomb kill, "False" when time ran out.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive perdeupelabombalaser;
	/// <summary>
	/// Derived ship corners c to h, rebuilt from a and b on each key press.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive xdaverticec;
	private static global::Microsoft.SmallBasic.Library.Primitive ydaverticec;
	private static global::Microsoft.SmallBasic.Library.Primitive xdaverticed;
	private static global::Microsoft.SmallBasic.Library.Primitive ydaverticed;
	private static global::Microsoft.SmallBasic.Library.Primitive xdaverticee;
	private static global::Microsoft.SmallBasic.Library.Primitive ydaverticee;
	private static global::Microsoft.SmallBasic.Library.Primitive xdaverticef;
	private static global::Microsoft.SmallBasic.Library.Primitive ydaverticef;
	private static global::Microsoft.SmallBasic.Library.Primitive xdaverticeg;
	private static global::Microsoft.SmallBasic.Library.Primitive ydaverticeg;
	private static global::Microsoft.SmallBasic.Library.Primitive xdaverticeh;
	private static global::Microsoft.SmallBasic.Library.Primitive ydaverticeh;
	/// <summary>
	/// Seconds between target regenerations. It drops by 1 after each regeneration, down to 5, and
	/// iniciodossegundosparageraralvos is the value it is reset to when a round ends; the interval
	/// upgrade adds 5 to both.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive segundosparageraralvos;
	private static global::Microsoft.SmallBasic.Library.Primitive iniciodossegundosparageraralvos;
	/// <summary>
	/// tutorialaberto and laserstoreaberta tell botaoclicado which screen the shared &lt; and &gt;
	/// buttons belong to; tutorial and laserstore each set one and clear the other.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive tutorialaberto;
	/// <summary>
	/// Current tutorial page, kept within 1..7 by the wrap-around in botaoclicado.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive passonotutorial;
	private static global::Microsoft.SmallBasic.Library.Primitive laserstoreaberta;
	private static global::Microsoft.SmallBasic.Library.Primitive numerodacordacustomização;
	/// <summary>
	/// cordacustomização is the Portuguese label shown in the colour picker;
	/// nomedacordacustomização is the colour name a purchase actually assigns.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive cordacustomização;
	private static global::Microsoft.SmallBasic.Library.Primitive nomedacordacustomização;
	/// <summary>
	/// Store detail panel contents. titulodacompra holds "Titulo" until an item is chosen; after
	/// that it names the item the Comprar branch acts on.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive titulodacompra;
	private static global::Microsoft.SmallBasic.Library.Primitive linha1dosdetalhesdacompra;
	private static global::Microsoft.SmallBasic.Library.Primitive linha2dosdetalhesdacompra;
	private static global::Microsoft.SmallBasic.Library.Primitive linha3dosdetalhesdacompra;
	/// <summary>
	/// Price and level of the item now shown in the store. nivel holds a number, 0 for colours, or
	/// the text "Max", which refuses further purchases of that upgrade.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive preço;
	/// <summary>
	/// Price and level for each upgrade. Each purchase doubles the price and adds one level, and a
	/// level above that item's cap becomes "Max".
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive preçodolimitedetempo;
	private static global::Microsoft.SmallBasic.Library.Primitive nivel;
	private static global::Microsoft.SmallBasic.Library.Primitive niveldolimitedotempo;
	private static global::Microsoft.SmallBasic.Library.Primitive preçodointervaloentregerações;
	private static global::Microsoft.SmallBasic.Library.Primitive niveldointervaloentregerações;
	private static global::Microsoft.SmallBasic.Library.Primitive preçodavelocidade;
	private static global::Microsoft.SmallBasic.Library.Primitive niveldavelocidade;
	private static global::Microsoft.SmallBasic.Library.Primitive preçodarecompensadoalvo;
	private static global::Microsoft.SmallBasic.Library.Primitive niveldarecompensadoalvo;
	private static global::Microsoft.SmallBasic.Library.Primitive preçodacustomizaçãodacordanave;
	/// <summary>
	/// Added to the 10 in GetRandomNumber(10 + this) for hit rewards; each reward upgrade adds 50.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive melhoriadarecompensa;
	/// <summary>
	/// Colours used for the ship outline, the laser line, the target centres and the room lines.
	/// Each one is replaced by a colour name bought in the store.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive cordanave;
	private static global::Microsoft.SmallBasic.Library.Primitive preçodacustomizaçãodacordolaser;
	private static global::Microsoft.SmallBasic.Library.Primitive cordolaser;
	private static global::Microsoft.SmallBasic.Library.Primitive preçodacustomizaçãodacordoalvo;
	private static global::Microsoft.SmallBasic.Library.Primitive cordosalvos;
	private static global::Microsoft.SmallBasic.Library.Primitive preçodacustomizaçãodacordofundo;
	private static global::Microsoft.SmallBasic.Library.Primitive cordofundo;
	private static global::Microsoft.SmallBasic.Library.Primitive meiodojogadory;
	/// <summary>
	/// End point of the last laser shot, in window coordinates; atirarlaser tests it against each
	/// target.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive xdodestinolaser;
	private static global::Microsoft.SmallBasic.Library.Primitive ydodestinolaser;
	/// <summary>
	/// Ticks since the program started. Only _Main sets it to 0, so once it passes 9, the bomb
	/// countdown drops on every later tick, across rounds.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive timerdoiniciodageraçãodabomba;
	private static global::Microsoft.SmallBasic.Library.Primitive segundosparagerarbombas;
	/// <summary>
	/// Bomb stage, advanced once per tick while the bomb is active. Stages 0 to 3 blink, 4 to 7
	/// blast, and reaching 8 clears the bomb.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive contagemdaaçãodabomba;
	/// <summary>
	/// 1, 2 or 3 from gerarbomba's draw, picking one of three fixed bomb columns.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive sorteiodolocaldabomba;
	/// <summary>
	/// xdabomba is the left edge of the bomb's 100-wide outer square. xdabombalaser = xdabomba + 20
	/// is the left edge of its 60-wide inner square, which explodirbomba projects onto the screen.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive xdabomba;
	private static global::Microsoft.SmallBasic.Library.Primitive xdabombalaser;
	private static global::Microsoft.SmallBasic.Library.Primitive xdopontobdabombalaser;
	private static global::Microsoft.SmallBasic.Library.Primitive botãotutorial;
	private static global::Microsoft.SmallBasic.Library.Primitive botãolaserstore;
	/// <summary>
	/// Lines of the current tutorial page, filled by tutorial from passonotutorial before each
	/// drawing.
	/// </summary>
	private static global::Microsoft.SmallBasic.Library.Primitive linha1dotutorial;
	private static global::Microsoft.SmallBasic.Library.Primitive linha2dotutorial;
	private static global::Microsoft.SmallBasic.Library.Primitive linha3dotutorial;
	/// <summary>
	/// Sets up the window and event handlers, shows the home screen and gives every field its
	/// starting value. From the end of this method on, the game runs only through the handlers
	/// wired here.
	/// </summary>
	internal static void _Main()
	{
		global::Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Show();
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Height = 600d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Width = 1000d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Top = 35d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Left = 10d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.CanResize = "False";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Title = "- Laser ao Alvo -";
		global::_SmallBasicProgram.bloquearcontroles = "False";
		// Key presses go to exeprogram, every mouse press fires the laser through atirarlaser, and
		// every button goes through botaoclicado, which tells buttons apart by caption.
		global::Microsoft.SmallBasic.Library.GraphicsWindow.KeyDown += new global::Microsoft.SmallBasic.Library.SmallBasicCallback(global::_SmallBasicProgram.exeprogram);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new global::Microsoft.SmallBasic.Library.SmallBasicCallback(global::_SmallBasicProgram.atirarlaser);
		global::Microsoft.SmallBasic.Library.Controls.ButtonClicked += new global::Microsoft.SmallBasic.Library.SmallBasicCallback(global::_SmallBasicProgram.botaoclicado);
		// One tick per 1000 ms, so every counter that timerdoprograma advances counts seconds. The
		// Timer is paused straight away, so nothing ticks until exeprogram resumes it on the first
		// key press.
		global::Microsoft.SmallBasic.Library.Timer.Interval = 1000d;
		global::Microsoft.SmallBasic.Library.Timer.Pause();
		global::Microsoft.SmallBasic.Library.Timer.Tick += new global::Microsoft.SmallBasic.Library.SmallBasicCallback(global::_SmallBasicProgram.timerdoprograma);
		// Start pose: a (480, 280) and b (480, 320) give a ship 40 wide, from x 480 to 520, with
		// centre (500, 300). That is the middle of the window, which atirarlaser maps onto itself.
		global::_SmallBasicProgram.xdaverticeprincipala = 480d;
		global::_SmallBasicProgram.ydaverticeprincipala = 280d;
		global::_SmallBasicProgram.xdaverticeprincipalb = 480d;
		global::_SmallBasicProgram.ydaverticeprincipalb = 320d;
		global::_SmallBasicProgram.limited = "False";
		global::_SmallBasicProgram.limitea = "False";
		global::_SmallBasicProgram.limitew = "False";
		global::_SmallBasicProgram.limites = "False";
		// Initial targets, all inside the 250..750 by 150..450 inner rectangle that laser end
		// points map into.
		global::_SmallBasicProgram.xdoalvoa = 380d;
		global::_SmallBasicProgram.ydoalvoa = 200d;
		global::_SmallBasicProgram.xdoalvob = 550d;
		global::_SmallBasicProgram.ydoalvob = 270d;
		global::_SmallBasicProgram.xdoalvoc = 645d;
		global::_SmallBasicProgram.ydoalvoc = 205d;
		global::_SmallBasicProgram.xdoalvod = 340d;
		global::_SmallBasicProgram.ydoalvod = 290d;
		global::_SmallBasicProgram.xdoalvoe = 395d;
		global::_SmallBasicProgram.ydoalvoe = 350d;
		global::_SmallBasicProgram.limitedotemporestante = 15d;
		global::_SmallBasicProgram.iniciodatemporestante = 15d;
		global::_SmallBasicProgram.temporestante = 15d;
		// The start balance of 9999 covers any single first-level upgrade, the dearest being speed
		// at 8700.
		global::_SmallBasicProgram.pontuação = 9999d;
		global::_SmallBasicProgram.começartimer = "True";
		// The home screen is drawn before the remaining fields get their values; telainicial
		// itself reads none of them.
		global::_SmallBasicProgram.telainicial();
		global::_SmallBasicProgram.timerdageraçãodosalvos = 0d;
		global::_SmallBasicProgram.segundosparageraralvos = 20d;
		global::_SmallBasicProgram.iniciodossegundosparageraralvos = 20d;
		global::_SmallBasicProgram.timerdoiniciodageraçãodabomba = 0d;
		// Bomb countdown. It starts at 20 and is refilled to 20 after each bomb roll.
		global::_SmallBasicProgram.segundosparagerarbombas = 20d;
		global::_SmallBasicProgram.contagemdaaçãodabomba = 0d;
		global::_SmallBasicProgram.iniciarcontagemdaaçãodabomba = "False";
		global::_SmallBasicProgram.gerandobombas = "False";
		global::_SmallBasicProgram.perdeupelabombalaser = "False";
		global::_SmallBasicProgram.passonotutorial = 1d;
		global::_SmallBasicProgram.linha1dotutorial = "Linha1";
		global::_SmallBasicProgram.linha2dotutorial = "Linha2";
		global::_SmallBasicProgram.linha3dotutorial = "Linha3";
		global::_SmallBasicProgram.titulodacompra = "Titulo";
		global::_SmallBasicProgram.linha1dosdetalhesdacompra = "Selecione algo para ver os detalhes";
		global::_SmallBasicProgram.linha2dosdetalhesdacompra = " ";
		global::_SmallBasicProgram.linha3dosdetalhesdacompra = " ";
		global::_SmallBasicProgram.preço = " ";
		global::_SmallBasicProgram.nivel = " ";
		// Store prices. Each upgrade price doubles when bought; colour prices stay fixed.
		global::_SmallBasicProgram.preçodolimitedetempo = 1800d;
		global::_SmallBasicProgram.preçodointervaloentregerações = 2200d;
		global::_SmallBasicProgram.preçodavelocidade = 8700d;
		global::_SmallBasicProgram.preçodarecompensadoalvo = 3100d;
		global::_SmallBasicProgram.preçodacustomizaçãodacordanave = 300d;
		global::_SmallBasicProgram.preçodacustomizaçãodacordolaser = 300d;
		global::_SmallBasicProgram.preçodacustomizaçãodacordoalvo = 300d;
		global::_SmallBasicProgram.preçodacustomizaçãodacordofundo = 450d;
		// Every upgrade starts at level 1.
		global::_SmallBasicProgram.niveldolimitedotempo = 1d;
		global::_SmallBasicProgram.niveldointervaloentregerações = 1d;
		global::_SmallBasicProgram.niveldavelocidade = 1d;
		global::_SmallBasicProgram.niveldarecompensadoalvo = 1d;
		global::_SmallBasicProgram.duplicarvelocidade = 1d;
		global::_SmallBasicProgram.melhoriadarecompensa = 0d;
		// Index 1 to 7 into the shop's colour list. It starts at 1 (Black), with its labels.
		global::_SmallBasicProgram.numerodacordacustomização = 1d;
		global::_SmallBasicProgram.cordacustomização = "Preto";
		global::_SmallBasicProgram.nomedacordacustomização = "Black";
		global::_SmallBasicProgram.cordanave = "Gray";
		global::_SmallBasicProgram.cordolaser = "DarkRed";
		global::_SmallBasicProgram.cordosalvos = "Green";
		global::_SmallBasicProgram.cordofundo = "Black";
		global::Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
		global::Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
	}

	/// <summary>
	/// Key handler and main per-move step. On an accepted key it starts the round if needed, clears
	/// the window, moves the ship or fires, runs the bomb hit test, rebuilds the derived corners,
	/// updates the edge flags and redraws through desenhandointerface. Any key, not only W, A, S, D
	/// and Return, clears and redraws. A key pressed on the home, tutorial or store screen
	/// therefore starts the round.
	/// </summary>
	internal static void exeprogram()
	{
		// After a loss the game-over screen stays until its button is clicked, so keys do nothing.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.bloquearcontroles == "True"))
		{
			return;
		}
		// First accepted key after the home screen or a game over: resume the paused Timer, and
		// clear the flag so later presses leave the Timer alone.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.começartimer == "True"))
		{
			global::Microsoft.SmallBasic.Library.Timer.Resume();
			global::_SmallBasicProgram.começartimer = "False";
		}
		// Every key press in a round clears the whole window and then redraws the game through
		// desenhandointerface. That includes the controls, so buttons are added again on each
		// redraw.
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		// While bloquearcontroles is "True" (after losing), movement and firing are ignored.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.bloquearcontroles == "False"))
		{
			// Vertices a and b step by different amounts, 8 and 10 for A or D and 6 and 8 for W or
			// S, so the ship's outline skews as it moves. From the start pose, one A press gives a
			// (472, 280) and b (470, 320), so edge a-b leans. One W press gives a y of 274 and b y
			// of 312, shrinking the a-to-b height from 40 to 38.
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.GraphicsWindow.LastKey == "A", global::_SmallBasicProgram.limitea == "False")))
			{
				global::_SmallBasicProgram.xdaverticeprincipala -= 8d * global::_SmallBasicProgram.duplicarvelocidade;
				global::_SmallBasicProgram.xdaverticeprincipalb -= 10d * global::_SmallBasicProgram.duplicarvelocidade;
			}
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.GraphicsWindow.LastKey == "D", global::_SmallBasicProgram.limited == "False")))
			{
				global::_SmallBasicProgram.xdaverticeprincipala += 8d * global::_SmallBasicProgram.duplicarvelocidade;
				global::_SmallBasicProgram.xdaverticeprincipalb += 10d * global::_SmallBasicProgram.duplicarvelocidade;
			}
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.GraphicsWindow.LastKey == "W", global::_SmallBasicProgram.limitew == "False")))
			{
				global::_SmallBasicProgram.ydaverticeprincipala -= 6d * global::_SmallBasicProgram.duplicarvelocidade;
				global::_SmallBasicProgram.ydaverticeprincipalb -= 8d * global::_SmallBasicProgram.duplicarvelocidade;
			}
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.GraphicsWindow.LastKey == "S", global::_SmallBasicProgram.limites == "False")))
			{
				global::_SmallBasicProgram.ydaverticeprincipala += 6d * global::_SmallBasicProgram.duplicarvelocidade;
				global::_SmallBasicProgram.ydaverticeprincipalb += 8d * global::_SmallBasicProgram.duplicarvelocidade;
			}
			// Return fires after the Clear above. The shot and any hit burst stay visible because
			// desenhandointerface draws the rest of the frame over them without clearing.
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.GraphicsWindow.LastKey == "Return"))
			{
				global::_SmallBasicProgram.atirarlaser();
			}
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.iniciarcontagemdaaçãodabomba == "True"))
		{
			// The ship dies when its centre (vertex a + 20 on each axis) lies strictly inside the
			// bomb strip: x between the two projected edges and y between 240 and 360. The y
			// limits match the 270..330 laser square projected the same way (270·2 − 300 = 240).
			// This test runs on every key press once the bomb has exploded (count above 3), since
			// only then does explodirbomba set this bomb's strip.
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::_SmallBasicProgram.xdaverticeprincipala + 20d > global::_SmallBasicProgram.xdopontoadabombanatela, global::_SmallBasicProgram.xdaverticeprincipala + 20d < global::_SmallBasicProgram.xdopontobdabombanatela), global::_SmallBasicProgram.ydaverticeprincipala + 20d > 240d), global::_SmallBasicProgram.ydaverticeprincipala + 20d < 360d), (global::_SmallBasicProgram.contagemdaaçãodabomba > 3d))))
			{
				global::_SmallBasicProgram.perdeupelabombalaser = "True";
				global::_SmallBasicProgram.perdeu();
			}
		}
		// Corners c and d sit 40 right of b and a; e and f sit 40 below a and b; g and h sit 40
		// below c and d. From the start pose: c (520, 320), d (520, 280), e (480, 320), f (480,
		// 360), g (520, 360), h (520, 320). If perdeu ran above, this still runs, but the final
		// redraw returns at once.
		global::_SmallBasicProgram.xdaverticec = global::_SmallBasicProgram.xdaverticeprincipalb + 40d;
		global::_SmallBasicProgram.ydaverticec = global::_SmallBasicProgram.ydaverticeprincipalb;
		global::_SmallBasicProgram.xdaverticed = global::_SmallBasicProgram.xdaverticeprincipala + 40d;
		global::_SmallBasicProgram.ydaverticed = global::_SmallBasicProgram.ydaverticeprincipala;
		global::_SmallBasicProgram.xdaverticee = global::_SmallBasicProgram.xdaverticeprincipala;
		global::_SmallBasicProgram.ydaverticee = global::_SmallBasicProgram.ydaverticeprincipala + 40d;
		global::_SmallBasicProgram.xdaverticef = global::_SmallBasicProgram.xdaverticeprincipalb;
		global::_SmallBasicProgram.ydaverticef = global::_SmallBasicProgram.ydaverticeprincipalb + 40d;
		global::_SmallBasicProgram.xdaverticeg = global::_SmallBasicProgram.xdaverticec;
		global::_SmallBasicProgram.ydaverticeg = global::_SmallBasicProgram.ydaverticec + 40d;
		global::_SmallBasicProgram.xdaverticeh = global::_SmallBasicProgram.xdaverticed;
		global::_SmallBasicProgram.ydaverticeh = global::_SmallBasicProgram.ydaverticed + 40d;
		// Edge flags come only from vertex b and are set after the move, so they stop the next
		// press in that direction, not this one. At normal speed a b x of 868 still allows D,
		// giving 878, and only then does limited turn "True". The same one-step overshoot applies
		// at the other three edges.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.xdaverticeprincipalb > 870d)))
		{
			global::_SmallBasicProgram.limited = "True";
		}
		else
		{
			global::_SmallBasicProgram.limited = "False";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.xdaverticeprincipalb < 70d)))
		{
			global::_SmallBasicProgram.limitea = "True";
		}
		else
		{
			global::_SmallBasicProgram.limitea = "False";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.ydaverticeprincipalb > 510d)))
		{
			global::_SmallBasicProgram.limites = "True";
		}
		else
		{
			global::_SmallBasicProgram.limites = "False";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.ydaverticeprincipalb < 50d)))
		{
			global::_SmallBasicProgram.limitew = "True";
		}
		else
		{
			global::_SmallBasicProgram.limitew = "False";
		}
		global::_SmallBasicProgram.desenhandointerface();
	}

	/// <summary>
	/// Button handler. Each button is told apart only by its caption, read again from
	/// LastClickedButton for every test, so these captions must match the AddButton captions
	/// exactly. The tests are separate ifs, not an else chain. The shared &lt; and &gt; captions
	/// are routed to the tutorial or the store by tutorialaberto and laserstoreaberta.
	/// </summary>
	internal static void botaoclicado()
	{
		global::Microsoft.SmallBasic.Library.Sound.PlayClickAndWait();
		// Game-over return: restores the start time and target interval, clears the bomb-kill flag
		// and arms começartimer so the next key press starts a fresh round. It then shows the home
		// screen, which clears bloquearcontroles. Score, upgrades, ship position and targets are
		// kept.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Voltar a tela inicial"))
		{
			global::_SmallBasicProgram.temporestante = global::_SmallBasicProgram.iniciodatemporestante;
			global::_SmallBasicProgram.perdeupelabombalaser = "False";
			global::_SmallBasicProgram.começartimer = "True";
			global::_SmallBasicProgram.timerdageraçãodosalvos = 0d;
			global::_SmallBasicProgram.segundosparageraralvos = global::_SmallBasicProgram.iniciodossegundosparageraralvos;
			global::_SmallBasicProgram.temporestante = global::_SmallBasicProgram.iniciodatemporestante;
			global::_SmallBasicProgram.telainicial();
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Fazer um Tutorial"))
		{
			global::_SmallBasicProgram.tutorial();
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Ir a LaserStore"))
		{
			global::_SmallBasicProgram.laserstore();
		}
		// In-game return: pauses the Timer, rearms começartimer, clears the bomb-kill flag and
		// resets the target timer, interval and time left, then shows the home screen. The "True"
		// set on bloquearcontroles here is overwritten by telainicial, so the next key press
		// starts a new round.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Voltar ao inicío"))
		{
			global::_SmallBasicProgram.bloquearcontroles = "True";
			global::Microsoft.SmallBasic.Library.Timer.Pause();
			global::_SmallBasicProgram.começartimer = "True";
			global::_SmallBasicProgram.perdeupelabombalaser = "False";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
			global::_SmallBasicProgram.timerdageraçãodosalvos = 0d;
			global::_SmallBasicProgram.segundosparageraralvos = global::_SmallBasicProgram.iniciodossegundosparageraralvos;
			global::_SmallBasicProgram.temporestante = global::_SmallBasicProgram.iniciodatemporestante;
			global::_SmallBasicProgram.telainicial();
			global::Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
			global::_SmallBasicProgram.telainicial();
		}
		// < steps back on whichever of the tutorial or store screen is open, wrapping from 1 to 7.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "<"))
		{
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.tutorialaberto == "True"))
			{
				global::_SmallBasicProgram.passonotutorial -= 1d;
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.passonotutorial < 1d)))
				{
					global::_SmallBasicProgram.passonotutorial = 7d;
				}
				global::_SmallBasicProgram.tutorial();
			}
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.laserstoreaberta == "True"))
			{
				// Colour picker: step the index with wrap-around, redraw the whole store, then set
				// the label and colour name for the new index. laserstore runs first because it
				// clears the window; a label or buttons drawn before it would be wiped.
				global::_SmallBasicProgram.numerodacordacustomização -= 1d;
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.numerodacordacustomização < 1d)))
				{
					global::_SmallBasicProgram.numerodacordacustomização = 7d;
				}
				global::_SmallBasicProgram.laserstore();
				// Index to colour: 1 Black, 2 Blue, 3 Green, 4 Gray, 5 Cyan, 6 Yellow, 7 DarkRed.
				// The Portuguese word is only displayed; the second name is what a purchase
				// assigns.
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 1d))
				{
					global::_SmallBasicProgram.cordacustomização = "Preto";
					global::_SmallBasicProgram.nomedacordacustomização = "Black";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 2d))
				{
					global::_SmallBasicProgram.cordacustomização = "Azul";
					global::_SmallBasicProgram.nomedacordacustomização = "Blue";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 3d))
				{
					global::_SmallBasicProgram.cordacustomização = "Verde";
					global::_SmallBasicProgram.nomedacordacustomização = "Green";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 4d))
				{
					global::_SmallBasicProgram.cordacustomização = "Cinza";
					global::_SmallBasicProgram.nomedacordacustomização = "Gray";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 5d))
				{
					global::_SmallBasicProgram.cordacustomização = "Ciano";
					global::_SmallBasicProgram.nomedacordacustomização = "Cyan";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 6d))
				{
					global::_SmallBasicProgram.cordacustomização = "Amarelo";
					global::_SmallBasicProgram.nomedacordacustomização = "Yellow";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 7d))
				{
					global::_SmallBasicProgram.cordacustomização = "Vermelho";
					global::_SmallBasicProgram.nomedacordacustomização = "DarkRed";
				}
				// Picker box: a white 60×40 patch at (770, 290), the spot where laserstore writes
				// "Nivel: ", with the colour label on it and < and > on either side. The same
				// block follows every colour-item selection and colour purchase.
				global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
				global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(770d, 290d, 60d, 40d);
				global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
				global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(790d, 290d, global::_SmallBasicProgram.cordacustomização);
				global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 750d, 285d);
				global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 850d, 285d);
			}
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == ">"))
		{
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.tutorialaberto == "True"))
			{
				// Mirror of the < branch: pages and colours wrap from 7 back to 1.
				global::_SmallBasicProgram.passonotutorial += 1d;
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.passonotutorial > 7d)))
				{
					global::_SmallBasicProgram.passonotutorial = 1d;
				}
				global::_SmallBasicProgram.tutorial();
			}
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.laserstoreaberta == "True"))
			{
				global::_SmallBasicProgram.numerodacordacustomização += 1d;
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.numerodacordacustomização > 7d)))
				{
					global::_SmallBasicProgram.numerodacordacustomização = 1d;
				}
				global::_SmallBasicProgram.laserstore();
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 1d))
				{
					global::_SmallBasicProgram.cordacustomização = "Preto";
					global::_SmallBasicProgram.nomedacordacustomização = "Black";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 2d))
				{
					global::_SmallBasicProgram.cordacustomização = "Azul";
					global::_SmallBasicProgram.nomedacordacustomização = "Blue";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 3d))
				{
					global::_SmallBasicProgram.cordacustomização = "Verde";
					global::_SmallBasicProgram.nomedacordacustomização = "Green";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 4d))
				{
					global::_SmallBasicProgram.cordacustomização = "Cinza";
					global::_SmallBasicProgram.nomedacordacustomização = "Gray";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 5d))
				{
					global::_SmallBasicProgram.cordacustomização = "Ciano";
					global::_SmallBasicProgram.nomedacordacustomização = "Cyan";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 6d))
				{
					global::_SmallBasicProgram.cordacustomização = "Amarelo";
					global::_SmallBasicProgram.nomedacordacustomização = "Yellow";
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.numerodacordacustomização == 7d))
				{
					global::_SmallBasicProgram.cordacustomização = "Vermelho";
					global::_SmallBasicProgram.nomedacordacustomização = "DarkRed";
				}
				global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
				global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(770d, 290d, 60d, 40d);
				global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
				global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(790d, 290d, global::_SmallBasicProgram.cordacustomização);
				global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 750d, 285d);
				global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 850d, 285d);
			}
		}
		// Selecting an upgrade only fills the detail panel from that upgrade's own price and level
		// and redraws the store; nothing is bought until Comprar is clicked.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Melhorar limite de tempo"))
		{
			global::_SmallBasicProgram.titulodacompra = "Melhorar limite de tempo";
			global::_SmallBasicProgram.linha1dosdetalhesdacompra = "Quando você acerta um alvo, você ganha mais tempo.";
			global::_SmallBasicProgram.linha2dosdetalhesdacompra = "Porém, há um limite de quanto tempo você pode ";
			global::_SmallBasicProgram.linha3dosdetalhesdacompra = "ganhar, expanda este limite melhorando essa opção";
			global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodolimitedetempo;
			global::_SmallBasicProgram.nivel = global::_SmallBasicProgram.niveldolimitedotempo;
			global::_SmallBasicProgram.laserstore();
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Melhorar intervalo entre gerações"))
		{
			global::_SmallBasicProgram.titulodacompra = "Melhorar intervalo entre gerações";
			global::_SmallBasicProgram.linha1dosdetalhesdacompra = "A cada momento os alvos mudam de posição num";
			global::_SmallBasicProgram.linha2dosdetalhesdacompra = "intervalo cada vez mais curto, diminua a velociadade";
			global::_SmallBasicProgram.linha3dosdetalhesdacompra = "desse processo melhorando esta opção.";
			global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodointervaloentregerações;
			global::_SmallBasicProgram.nivel = global::_SmallBasicProgram.niveldointervaloentregerações;
			global::_SmallBasicProgram.laserstore();
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Melhorar velocidade"))
		{
			global::_SmallBasicProgram.titulodacompra = "Melhorar velocidade";
			global::_SmallBasicProgram.linha1dosdetalhesdacompra = "Sua nave é bem devagar, mas ao melhorar essa opção";
			global::_SmallBasicProgram.linha2dosdetalhesdacompra = "você duplica essa velocidade!";
			global::_SmallBasicProgram.linha3dosdetalhesdacompra = " ";
			global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodavelocidade;
			global::_SmallBasicProgram.nivel = global::_SmallBasicProgram.niveldavelocidade;
			global::_SmallBasicProgram.laserstore();
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Melhorar recompensa do alvo"))
		{
			global::_SmallBasicProgram.titulodacompra = "Melhorar recompensa do alvo";
			global::_SmallBasicProgram.linha1dosdetalhesdacompra = "Ao acertar um alvo você ganha uma recompensa em";
			global::_SmallBasicProgram.linha2dosdetalhesdacompra = "pontos, aprimore essa recompensa melhorando essa";
			global::_SmallBasicProgram.linha3dosdetalhesdacompra = "opção.";
			global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodarecompensadoalvo;
			global::_SmallBasicProgram.nivel = global::_SmallBasicProgram.niveldarecompensadoalvo;
			global::_SmallBasicProgram.laserstore();
		}
		// Colour items show level 0 and add the colour picker over the redrawn store. A later
		// purchase assigns whatever colour the picker holds when Comprar is clicked.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Customizar cor da nave"))
		{
			global::_SmallBasicProgram.titulodacompra = "Customizar cor da nave";
			global::_SmallBasicProgram.linha1dosdetalhesdacompra = "Customize a cor da sua nave do jeito que quiser!";
			global::_SmallBasicProgram.linha2dosdetalhesdacompra = "Mude a cor clicando nos botões < e >";
			global::_SmallBasicProgram.linha3dosdetalhesdacompra = " ";
			global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodacustomizaçãodacordanave;
			global::_SmallBasicProgram.nivel = 0d;
			global::_SmallBasicProgram.laserstore();
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(770d, 290d, 60d, 40d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(790d, 290d, global::_SmallBasicProgram.cordacustomização);
			global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 750d, 285d);
			global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 850d, 285d);
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Customizar cor do laser"))
		{
			global::_SmallBasicProgram.titulodacompra = "Customizar cor do laser";
			global::_SmallBasicProgram.linha1dosdetalhesdacompra = "Customize a cor do seu laser do jeito que quiser!";
			global::_SmallBasicProgram.linha2dosdetalhesdacompra = "Mude a cor clicando nos botões < e >";
			global::_SmallBasicProgram.linha3dosdetalhesdacompra = " ";
			global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodacustomizaçãodacordanave;
			global::_SmallBasicProgram.nivel = 0d;
			global::_SmallBasicProgram.laserstore();
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(770d, 290d, 60d, 40d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(790d, 290d, global::_SmallBasicProgram.cordacustomização);
			global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 750d, 285d);
			global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 850d, 285d);
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Customizar cor dos alvos"))
		{
			global::_SmallBasicProgram.titulodacompra = "Customizar cor dos alvos";
			global::_SmallBasicProgram.linha1dosdetalhesdacompra = "Customize a cor das alvos do jeito que quiser!";
			global::_SmallBasicProgram.linha2dosdetalhesdacompra = "Mude a cor clicando nos botões < e >";
			global::_SmallBasicProgram.linha3dosdetalhesdacompra = " ";
			global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodacustomizaçãodacordanave;
			global::_SmallBasicProgram.nivel = 0d;
			global::_SmallBasicProgram.laserstore();
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(770d, 290d, 60d, 40d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(790d, 290d, global::_SmallBasicProgram.cordacustomização);
			global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 750d, 285d);
			global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 850d, 285d);
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Customizar cor do fundo"))
		{
			global::_SmallBasicProgram.titulodacompra = "Customizar cor do fundo";
			global::_SmallBasicProgram.linha1dosdetalhesdacompra = "Customize a cor do fundo do jeito que quiser!";
			global::_SmallBasicProgram.linha2dosdetalhesdacompra = "Mude a cor clicando nos botões < e >";
			global::_SmallBasicProgram.linha3dosdetalhesdacompra = " ";
			global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodacustomizaçãodacordofundo;
			global::_SmallBasicProgram.nivel = 0d;
			global::_SmallBasicProgram.laserstore();
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(770d, 290d, 60d, 40d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(790d, 290d, global::_SmallBasicProgram.cordacustomização);
			global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 750d, 285d);
			global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 850d, 285d);
		}
		// Until an item is selected the title is still "Titulo", and there is nothing to buy.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Controls.GetButtonCaption(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton) == "Comprar", global::_SmallBasicProgram.titulodacompra != "Titulo")))
		{
			// pontuação equal to Max(pontuação, preço) means pontuação >= preço, so an exact
			// balance is enough: 1800 points buys the 1800 upgrade, leaving 0. A "Max" level
			// blocks the purchase even with enough points. The else-if below reports a "Max" level
			// first and only then a lack of points.
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::_SmallBasicProgram.pontuação == global::Microsoft.SmallBasic.Library.Math.Max(global::_SmallBasicProgram.pontuação, global::_SmallBasicProgram.preço), global::_SmallBasicProgram.nivel != "Max")))
			{
				// The cost is taken from preço as it stood when Comprar was clicked, before any
				// branch below changes preço.
				global::_SmallBasicProgram.pontuação -= global::_SmallBasicProgram.preço;
				global::Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage("Compra realizada com sucesso!", "Compra da LaserStore");
				// Time limit: the cap is a level above 4, so there are four buys, at 1800, 3600,
				// 7200 and 14400. Each adds 5 to the start time and 10 to the cap, so after all
				// four a round starts at 35 seconds with a 55-second cap. preço and nivel are
				// refreshed before laserstore redraws the panel.
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.titulodacompra == "Melhorar limite de tempo"))
				{
					global::_SmallBasicProgram.preçodolimitedetempo *= 2d;
					global::_SmallBasicProgram.niveldolimitedotempo += 1d;
					if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.niveldolimitedotempo > 4d)))
					{
						global::_SmallBasicProgram.niveldolimitedotempo = "Max";
					}
					global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodolimitedetempo;
					global::_SmallBasicProgram.nivel = global::_SmallBasicProgram.niveldolimitedotempo;
					global::_SmallBasicProgram.laserstore();
					global::_SmallBasicProgram.iniciodatemporestante += 5d;
					global::_SmallBasicProgram.limitedotemporestante += 10d;
				}
				// Interval: the cap is a level above 2, so there are two buys, at 2200 and 4400,
				// each adding 5 seconds between target regenerations.
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.titulodacompra == "Melhorar intervalo entre gerações"))
				{
					global::_SmallBasicProgram.preçodointervaloentregerações *= 2d;
					global::_SmallBasicProgram.niveldointervaloentregerações += 1d;
					if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.niveldointervaloentregerações > 2d)))
					{
						global::_SmallBasicProgram.niveldointervaloentregerações = "Max";
					}
					global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodointervaloentregerações;
					global::_SmallBasicProgram.nivel = global::_SmallBasicProgram.niveldointervaloentregerações;
					global::_SmallBasicProgram.laserstore();
					// This adds to the current interval and to the one the home-screen and
					// game-over paths set segundosparageraralvos back to.
					global::_SmallBasicProgram.segundosparageraralvos += 5d;
					global::_SmallBasicProgram.iniciodossegundosparageraralvos += 5d;
				}
				// Speed: the cap is a level above 1, so a single buy at 8700 turns the level into
				// "Max" and sets the step multiplier to 2.
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.titulodacompra == "Melhorar velocidade"))
				{
					global::_SmallBasicProgram.preçodavelocidade *= 2d;
					global::_SmallBasicProgram.niveldavelocidade += 1d;
					if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.niveldavelocidade > 1d)))
					{
						global::_SmallBasicProgram.niveldavelocidade = "Max";
					}
					global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodavelocidade;
					global::_SmallBasicProgram.nivel = global::_SmallBasicProgram.niveldavelocidade;
					global::_SmallBasicProgram.laserstore();
					global::_SmallBasicProgram.duplicarvelocidade = 2d;
				}
				// Reward: four buys, at 3100, 6200, 12400 and 24800, each adding 50 to the random
				// range. After all four a hit pays GetRandomNumber(210) × 10, up to 2100 points
				// instead of 100.
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.titulodacompra == "Melhorar recompensa do alvo"))
				{
					global::_SmallBasicProgram.preçodarecompensadoalvo *= 2d;
					global::_SmallBasicProgram.niveldarecompensadoalvo += 1d;
					if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.niveldarecompensadoalvo > 4d)))
					{
						global::_SmallBasicProgram.niveldarecompensadoalvo = "Max";
					}
					global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodarecompensadoalvo;
					global::_SmallBasicProgram.nivel = global::_SmallBasicProgram.niveldarecompensadoalvo;
					global::_SmallBasicProgram.laserstore();
					global::_SmallBasicProgram.melhoriadarecompensa += 50d;
				}
				// Colour purchases have no level and can be repeated. Each one redraws the store
				// and the picker, then applies the colour name the picker currently holds; it
				// shows in the next game frame.
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.titulodacompra == "Customizar cor da nave"))
				{
					global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodacustomizaçãodacordanave;
					global::_SmallBasicProgram.laserstore();
					global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
					global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(770d, 290d, 60d, 40d);
					global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
					global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(790d, 290d, global::_SmallBasicProgram.cordacustomização);
					global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 750d, 285d);
					global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 850d, 285d);
					global::_SmallBasicProgram.cordanave = global::_SmallBasicProgram.nomedacordacustomização;
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.titulodacompra == "Customizar cor do laser"))
				{
					global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodacustomizaçãodacordolaser;
					global::_SmallBasicProgram.laserstore();
					global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
					global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(770d, 290d, 60d, 40d);
					global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
					global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(790d, 290d, global::_SmallBasicProgram.cordacustomização);
					global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 750d, 285d);
					global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 850d, 285d);
					global::_SmallBasicProgram.cordolaser = global::_SmallBasicProgram.nomedacordacustomização;
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.titulodacompra == "Customizar cor dos alvos"))
				{
					global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodacustomizaçãodacordoalvo;
					global::_SmallBasicProgram.laserstore();
					global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
					global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(770d, 290d, 60d, 40d);
					global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
					global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(790d, 290d, global::_SmallBasicProgram.cordacustomização);
					global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 750d, 285d);
					global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 850d, 285d);
					global::_SmallBasicProgram.cordosalvos = global::_SmallBasicProgram.nomedacordacustomização;
				}
				if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.titulodacompra == "Customizar cor do fundo"))
				{
					global::_SmallBasicProgram.preço = global::_SmallBasicProgram.preçodacustomizaçãodacordofundo;
					global::_SmallBasicProgram.laserstore();
					global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
					global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(770d, 290d, 60d, 40d);
					global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
					global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(790d, 290d, global::_SmallBasicProgram.cordacustomização);
					global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 750d, 285d);
					global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 850d, 285d);
					global::_SmallBasicProgram.cordofundo = global::_SmallBasicProgram.nomedacordacustomização;
				}
			}
			else if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.nivel == "Max"))
			{
				global::Microsoft.SmallBasic.Library.Sound.PlayBellRing();
				global::Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage("O Item já está no nivel MÁXIMO!", "Falha na Compra");
			}
			else
			{
				global::Microsoft.SmallBasic.Library.Sound.PlayBellRing();
				global::Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage("Você não tem pontos o suficiente para realizar essa compra!", "Falha na Compra");
			}
		}
	}

	/// <summary>
	/// Fires one laser shot from the ship centre (vertex a + 20) and scores every target its end
	/// point lands in. Return and every mouse press call it. The mouse path has no
	/// bloquearcontroles or screen check, so it runs on any screen, and it neither clears nor
	/// redraws the window.
	/// </summary>
	internal static void atirarlaser()
	{
		global::_SmallBasicProgram.meiodojogadorx = global::_SmallBasicProgram.xdaverticeprincipala + 20d;
		global::_SmallBasicProgram.meiodojogadory = global::_SmallBasicProgram.ydaverticeprincipala + 20d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = global::_SmallBasicProgram.cordolaser;
		// The end point halves the centre and adds (250, 150), mapping the 1000×600 window onto
		// the 500×300 inner rectangle drawn by desenhandointerface. For example, a centre of (100,
		// 120) ends at (300, 210). The start centre (500, 300) maps onto itself, so a shot from
		// there is a zero-length line.
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.meiodojogadorx, global::_SmallBasicProgram.meiodojogadory, global::_SmallBasicProgram.meiodojogadorx / 2d + 250d, global::_SmallBasicProgram.meiodojogadory / 2d + 150d);
		global::_SmallBasicProgram.xdodestinolaser = global::_SmallBasicProgram.meiodojogadorx / 2d + 250d;
		global::_SmallBasicProgram.ydodestinolaser = global::_SmallBasicProgram.meiodojogadory / 2d + 150d;
		// A target is hit when the end point lies strictly inside its 20×20 square; a point
		// exactly on an edge misses. The five targets are tested separately, so one shot can score
		// several overlapping targets.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::_SmallBasicProgram.xdodestinolaser > global::_SmallBasicProgram.xdoalvoa, global::_SmallBasicProgram.xdodestinolaser < global::_SmallBasicProgram.xdoalvoa + 20d), global::_SmallBasicProgram.ydodestinolaser > global::_SmallBasicProgram.ydoalvoa), global::_SmallBasicProgram.ydodestinolaser < global::_SmallBasicProgram.ydoalvoa + 20d)))
		{
			// Moving the hit target to x 2000 takes it off the window and stops it scoring again
			// until geraralvo regenerates all five. A red 30×30 burst with a yellow core is then
			// drawn at the end point.
			global::_SmallBasicProgram.xdoalvoa = 2000d;
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Red";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Yellow";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(global::_SmallBasicProgram.xdodestinolaser - 5d, global::_SmallBasicProgram.ydodestinolaser - 5d, 10d, 10d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			// The reward is GetRandomNumber(10 + melhoriadarecompensa) × 10. With no upgrade that
			// is a whole number from 1 to 10 times 10, so 10 to 100 points. Each hit also adds 4
			// seconds, which the next tick trims back to limitedotemporestante if the total goes
			// above it.
			global::_SmallBasicProgram.pontuação += global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(10d + global::_SmallBasicProgram.melhoriadarecompensa) * 10d;
			global::_SmallBasicProgram.temporestante += 4d;
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::_SmallBasicProgram.xdodestinolaser > global::_SmallBasicProgram.xdoalvob, global::_SmallBasicProgram.xdodestinolaser < global::_SmallBasicProgram.xdoalvob + 20d), global::_SmallBasicProgram.ydodestinolaser > global::_SmallBasicProgram.ydoalvob), global::_SmallBasicProgram.ydodestinolaser < global::_SmallBasicProgram.ydoalvob + 20d)))
		{
			global::_SmallBasicProgram.xdoalvob = 2000d;
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Red";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Yellow";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(global::_SmallBasicProgram.xdodestinolaser - 5d, global::_SmallBasicProgram.ydodestinolaser - 5d, 10d, 10d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::_SmallBasicProgram.pontuação += global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(10d + global::_SmallBasicProgram.melhoriadarecompensa) * 10d;
			global::_SmallBasicProgram.temporestante += 4d;
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::_SmallBasicProgram.xdodestinolaser > global::_SmallBasicProgram.xdoalvoc, global::_SmallBasicProgram.xdodestinolaser < global::_SmallBasicProgram.xdoalvoc + 20d), global::_SmallBasicProgram.ydodestinolaser > global::_SmallBasicProgram.ydoalvoc), global::_SmallBasicProgram.ydodestinolaser < global::_SmallBasicProgram.ydoalvoc + 20d)))
		{
			global::_SmallBasicProgram.xdoalvoc = 2000d;
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Red";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Yellow";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(global::_SmallBasicProgram.xdodestinolaser - 5d, global::_SmallBasicProgram.ydodestinolaser - 5d, 10d, 10d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::_SmallBasicProgram.pontuação += global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(10d + global::_SmallBasicProgram.melhoriadarecompensa) * 10d;
			global::_SmallBasicProgram.temporestante += 4d;
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::_SmallBasicProgram.xdodestinolaser > global::_SmallBasicProgram.xdoalvod, global::_SmallBasicProgram.xdodestinolaser < global::_SmallBasicProgram.xdoalvod + 20d), global::_SmallBasicProgram.ydodestinolaser > global::_SmallBasicProgram.ydoalvod), global::_SmallBasicProgram.ydodestinolaser < global::_SmallBasicProgram.ydoalvod + 20d)))
		{
			global::_SmallBasicProgram.xdoalvod = 2000d;
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Red";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Yellow";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(global::_SmallBasicProgram.xdodestinolaser - 5d, global::_SmallBasicProgram.ydodestinolaser - 5d, 10d, 10d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::_SmallBasicProgram.pontuação += global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(10d + global::_SmallBasicProgram.melhoriadarecompensa) * 10d;
			global::_SmallBasicProgram.temporestante += 4d;
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::Microsoft.SmallBasic.Library.Primitive.op_And(global::_SmallBasicProgram.xdodestinolaser > global::_SmallBasicProgram.xdoalvoe, global::_SmallBasicProgram.xdodestinolaser < global::_SmallBasicProgram.xdoalvoe + 20d), global::_SmallBasicProgram.ydodestinolaser > global::_SmallBasicProgram.ydoalvoe), global::_SmallBasicProgram.ydodestinolaser < global::_SmallBasicProgram.ydoalvoe + 20d)))
		{
			global::_SmallBasicProgram.xdoalvoe = 2000d;
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Red";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Yellow";
			global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(global::_SmallBasicProgram.xdodestinolaser - 5d, global::_SmallBasicProgram.ydodestinolaser - 5d, 10d, 10d);
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdodestinolaser - 15d, global::_SmallBasicProgram.ydodestinolaser - 15d, 30d, 30d);
			global::_SmallBasicProgram.pontuação += global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(10d + global::_SmallBasicProgram.melhoriadarecompensa) * 10d;
			global::_SmallBasicProgram.temporestante += 4d;
		}
	}

	/// <summary>
	/// One-second tick of a running round. It advances the target and bomb timers, steps the active
	/// bomb, regenerates targets and rolls new bombs when due, and ends the round when time is out.
	/// It then counts the time down and redraws, drawing over the previous frame without clearing
	/// except when geraralvo clears.
	/// </summary>
	internal static void timerdoprograma()
	{
		global::_SmallBasicProgram.timerdageraçãodosalvos += 1d;
		global::_SmallBasicProgram.timerdoiniciodageraçãodabomba += 1d;
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.iniciarcontagemdaaçãodabomba == "True"))
		{
			global::_SmallBasicProgram.contagemdaaçãodabomba += 1d;
			global::_SmallBasicProgram.desenhandobombas();
		}
		// Targets regenerate when the counter reaches the interval, and the interval then shrinks
		// by 1; the clamp below holds it at 5. From the start value of 20, regenerations come
		// after 20, 19, 18 and so on ticks, then every 5 ticks once the interval reaches 5.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.timerdageraçãodosalvos >= global::_SmallBasicProgram.segundosparageraralvos)))
		{
			global::_SmallBasicProgram.geraralvo();
			global::_SmallBasicProgram.timerdageraçãodosalvos = 0d;
			global::_SmallBasicProgram.segundosparageraralvos -= 1d;
		}
		// After the first 10 ticks the bomb countdown loses 1 per tick. Starting at 20, it reaches
		// 0 on tick 29. From then on, every 20 ticks a 50% roll (GetRandomNumber(2) = 1) decides
		// whether a bomb appears, and the countdown refills to 20 either way.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.timerdoiniciodageraçãodabomba > 9d)))
		{
			global::_SmallBasicProgram.segundosparagerarbombas -= 1d;
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.segundosparagerarbombas < 1d)))
		{
			if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(2d) == 1d))
			{
				// gerarbomba draws the new bomb, the flag lets the next tick advance its stage,
				// and the frame is redrawn at once.
				global::_SmallBasicProgram.gerarbomba();
				global::_SmallBasicProgram.iniciarcontagemdaaçãodabomba = "True";
				global::_SmallBasicProgram.desenhandointerface();
			}
			global::_SmallBasicProgram.segundosparagerarbombas = 20d;
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.segundosparageraralvos < 5d)))
		{
			global::_SmallBasicProgram.segundosparageraralvos = 5d;
		}
		// Order matters: the zero test runs before the decrement, so the panel shows "Tempo: 0"
		// for one full tick before the loss. From 15, ticks 1 to 15 count down to 0 and tick 16
		// calls perdeu. After perdeu the clamp and decrement still run, and the closing redraw
		// returns early because bloquearcontroles is now "True".
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.temporestante <= 0d)))
		{
			global::_SmallBasicProgram.perdeu();
		}
		// Clamp before counting down. With a cap of 15, a value of 14 plus a 4-second hit is 18;
		// it is cut to 15 here and shown as 14 after the decrement.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.temporestante > global::_SmallBasicProgram.limitedotemporestante)))
		{
			global::_SmallBasicProgram.temporestante = global::_SmallBasicProgram.limitedotemporestante;
		}
		global::_SmallBasicProgram.temporestante -= 1d;
		global::_SmallBasicProgram.desenhandointerface();
	}

	/// <summary>
	/// Draws the whole game frame on top of whatever is on the window: room lines, ship, targets,
	/// the bomb if active, the score and time panel, the return button and the title. It neither
	/// clears nor moves anything, so callers that need a fresh frame clear first, as exeprogram
	/// does.
	/// </summary>
	internal static void desenhandointerface()
	{
		// Once perdeu has shown the game-over screen, the game is not drawn over it.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.bloquearcontroles == "True"))
		{
			return;
		}
		// Room: the 500×300 inner rectangle from (250, 150), plus four lines from the window
		// corners to its corners, drawn in cordofundo. Laser end points land in this rectangle.
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = global::_SmallBasicProgram.cordofundo;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(250d, 150d, 500d, 300d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(0d, 0d, 250d, 150d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(0d, 600d, 250d, 450d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(1000d, 0d, 750d, 150d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(1000d, 600d, 750d, 450d);
		// Ship: quad a-b-c-d, quad e-f-g-h and the four edges a-e, b-f, c-g and d-h, all in
		// cordanave.
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = global::_SmallBasicProgram.cordanave;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticeprincipala, global::_SmallBasicProgram.ydaverticeprincipala, global::_SmallBasicProgram.xdaverticeprincipalb, global::_SmallBasicProgram.ydaverticeprincipalb);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticeprincipalb, global::_SmallBasicProgram.ydaverticeprincipalb, global::_SmallBasicProgram.xdaverticec, global::_SmallBasicProgram.ydaverticec);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticec, global::_SmallBasicProgram.ydaverticec, global::_SmallBasicProgram.xdaverticed, global::_SmallBasicProgram.ydaverticed);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticed, global::_SmallBasicProgram.ydaverticed, global::_SmallBasicProgram.xdaverticeprincipala, global::_SmallBasicProgram.ydaverticeprincipala);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticee, global::_SmallBasicProgram.ydaverticee, global::_SmallBasicProgram.xdaverticef, global::_SmallBasicProgram.ydaverticef);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticef, global::_SmallBasicProgram.ydaverticef, global::_SmallBasicProgram.xdaverticeg, global::_SmallBasicProgram.ydaverticeg);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticeg, global::_SmallBasicProgram.ydaverticeg, global::_SmallBasicProgram.xdaverticeh, global::_SmallBasicProgram.ydaverticeh);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticeh, global::_SmallBasicProgram.ydaverticeh, global::_SmallBasicProgram.xdaverticee, global::_SmallBasicProgram.ydaverticee);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticeprincipala, global::_SmallBasicProgram.ydaverticeprincipala, global::_SmallBasicProgram.xdaverticee, global::_SmallBasicProgram.ydaverticee);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticeprincipalb, global::_SmallBasicProgram.ydaverticeprincipalb, global::_SmallBasicProgram.xdaverticef, global::_SmallBasicProgram.ydaverticef);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticec, global::_SmallBasicProgram.ydaverticec, global::_SmallBasicProgram.xdaverticeg, global::_SmallBasicProgram.ydaverticeg);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdaverticed, global::_SmallBasicProgram.ydaverticed, global::_SmallBasicProgram.xdaverticeh, global::_SmallBasicProgram.ydaverticeh);
		global::_SmallBasicProgram.desenharalvos();
		// The bomb is drawn only while active. desenhandobombas calls explodirbomba from stage 4,
		// so each redraw during a blast also redraws the strip.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.iniciarcontagemdaaçãodabomba == "True"))
		{
			global::_SmallBasicProgram.desenhandobombas();
		}
		global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "White";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(0d, 560d, 300d, 100d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(0d, 560d, 300d, 100d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(15d, 580d, "Pontos: " + global::_SmallBasicProgram.pontuação);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(120d, 580d, "Tempo: " + global::_SmallBasicProgram.temporestante);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Voltar ao inicío", 870d, 570d);
		// The font is set to 24 and then 16 for the title and left at 12 for text drawn
		// afterwards.
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 24d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "DarkRed";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(15d, 15d, "LASER");
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 16d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(100d, 25d, "ao alvo");
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 12d;
	}

	/// <summary>
	/// Clears the whole window, then rerolls all five targets, including those moved to 2000 by a
	/// hit, and draws them. GetRandomNumber(315) + 330 gives x from 331 to 645, and
	/// GetRandomNumber(155) + 195 gives y from 196 to 350. Every 20×20 target therefore lies within
	/// x 331..665 and y 196..370, inside the inner rectangle. The caller redraws the rest of the
	/// frame afterwards.
	/// </summary>
	internal static void geraralvo()
	{
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		global::_SmallBasicProgram.xdoalvoa = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(315d) + 330d;
		global::_SmallBasicProgram.ydoalvoa = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(155d) + 195d;
		global::_SmallBasicProgram.xdoalvob = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(315d) + 330d;
		global::_SmallBasicProgram.ydoalvob = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(155d) + 195d;
		global::_SmallBasicProgram.xdoalvoc = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(315d) + 330d;
		global::_SmallBasicProgram.ydoalvoc = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(155d) + 195d;
		global::_SmallBasicProgram.xdoalvod = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(315d) + 330d;
		global::_SmallBasicProgram.ydoalvod = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(155d) + 195d;
		global::_SmallBasicProgram.xdoalvoe = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(315d) + 330d;
		global::_SmallBasicProgram.ydoalvoe = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(155d) + 195d;
		global::_SmallBasicProgram.desenharalvos();
	}

	/// <summary>
	/// Each target is a black 20×20 outline with a 10×10 square in cordosalvos set 5 in from its
	/// corner. A target at x 2000 is still drawn, off the window.
	/// </summary>
	internal static void desenharalvos()
	{
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdoalvoa, global::_SmallBasicProgram.ydoalvoa, 20d, 20d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdoalvob, global::_SmallBasicProgram.ydoalvob, 20d, 20d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdoalvoc, global::_SmallBasicProgram.ydoalvoc, 20d, 20d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdoalvod, global::_SmallBasicProgram.ydoalvod, 20d, 20d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdoalvoe, global::_SmallBasicProgram.ydoalvoe, 20d, 20d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = global::_SmallBasicProgram.cordosalvos;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdoalvoa + 5d, global::_SmallBasicProgram.ydoalvoa + 5d, 10d, 10d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdoalvob + 5d, global::_SmallBasicProgram.ydoalvob + 5d, 10d, 10d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdoalvoc + 5d, global::_SmallBasicProgram.ydoalvoc + 5d, 10d, 10d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdoalvod + 5d, global::_SmallBasicProgram.ydoalvod + 5d, 10d, 10d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdoalvoe + 5d, global::_SmallBasicProgram.ydoalvoe + 5d, 10d, 10d);
	}

	/// <summary>
	/// Places a new bomb in one of three columns chosen at random and draws it. The pick 1, 2 or 3
	/// gives an outer left edge of 325, 575 or 450; the inner square starts 20 further right.
	/// </summary>
	internal static void gerarbomba()
	{
		global::_SmallBasicProgram.gerandobombas = "True";
		global::_SmallBasicProgram.sorteiodolocaldabomba = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber(3d);
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.sorteiodolocaldabomba == 1d))
		{
			global::_SmallBasicProgram.xdabomba = 325d;
		}
		else if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.sorteiodolocaldabomba == 2d))
		{
			global::_SmallBasicProgram.xdabomba = 575d;
		}
		else
		{
			global::_SmallBasicProgram.xdabomba = 450d;
		}
		global::_SmallBasicProgram.xdabombalaser = global::_SmallBasicProgram.xdabomba + 20d;
		global::_SmallBasicProgram.desenhandobombas();
	}

	/// <summary>
	/// Draws the bomb for its current stage. Stages 0 to 3 set the inner square to black, DarkRed,
	/// black and DarkRed, one stage per tick, so it blinks. From stage 4 it stays DarkRed and
	/// explodirbomba adds the blast. The 60×60 inner square (pen width 6) is centred in the 100×100
	/// outer square, which has a plus sign at its centre.
	/// </summary>
	internal static void desenhandobombas()
	{
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.contagemdaaçãodabomba == 0d))
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.contagemdaaçãodabomba == 1d))
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "DarkRed";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.contagemdaaçãodabomba == 2d))
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.contagemdaaçãodabomba == 3d))
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "DarkRed";
		}
		// Above stage 3 the pen is set to DarkRed before explodirbomba runs, so the blast lines
		// take that colour too.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::_SmallBasicProgram.contagemdaaçãodabomba > 3d)))
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "DarkRed";
			global::_SmallBasicProgram.explodirbomba();
		}
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = 6d;
		// The inner square spans y 270..330; these are the edges explodirbomba projects outward.
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdabombalaser, 270d, 60d, 60d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = 2d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(global::_SmallBasicProgram.xdabomba, 250d, 100d, 100d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdabomba + 50d, 285d, global::_SmallBasicProgram.xdabomba + 50d, 315d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdabomba + 35d, 300d, global::_SmallBasicProgram.xdabomba + 65d, 300d);
	}

	/// <summary>
	/// Projects the inner square's left and right edges outward with x × 2 − 500, the inverse of
	/// atirarlaser's x / 2 + 250, and draws the blast strip from them. For xdabomba 325 the inner
	/// edges are 345 and 405, giving a strip from 190 to 310; 450 gives 440 to 560, and 575 gives
	/// 690 to 810. Vertically the strip runs from 240 to 360.
	/// </summary>
	internal static void explodirbomba()
	{
		global::_SmallBasicProgram.xdopontobdabombalaser = global::_SmallBasicProgram.xdabombalaser + 60d;
		global::_SmallBasicProgram.xdopontoadabombanatela = global::_SmallBasicProgram.xdabombalaser * 2d - 500d;
		global::_SmallBasicProgram.xdopontobdabombanatela = global::_SmallBasicProgram.xdopontobdabombalaser * 2d - 500d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = 4d;
		// Four lines link the inner square's corners, at y 270 and 330, to the strip's corners, at
		// y 240 and 360; four more outline the strip.
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdabombalaser, 270d, global::_SmallBasicProgram.xdopontoadabombanatela, 240d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdopontobdabombalaser, 270d, global::_SmallBasicProgram.xdopontobdabombanatela, 240d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdabombalaser, 330d, global::_SmallBasicProgram.xdopontoadabombanatela, 360d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdopontobdabombalaser, 330d, global::_SmallBasicProgram.xdopontobdabombanatela, 360d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdopontoadabombanatela, 240d, global::_SmallBasicProgram.xdopontobdabombanatela, 240d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdopontoadabombanatela, 360d, global::_SmallBasicProgram.xdopontobdabombanatela, 360d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdopontoadabombanatela, 240d, global::_SmallBasicProgram.xdopontoadabombanatela, 360d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(global::_SmallBasicProgram.xdopontobdabombanatela, 240d, global::_SmallBasicProgram.xdopontobdabombanatela, 360d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = 2d;
		// Stage 8 ends the bomb. The flag and counter are cleared before desenhandointerface runs,
		// so that redraw skips the bomb and does not come back here. The blast is deadly only for
		// stages 4 to 7, four ticks, because stage 8 is cleared within the tick that reaches it.
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.contagemdaaçãodabomba == 8d))
		{
			global::_SmallBasicProgram.iniciarcontagemdaaçãodabomba = "False";
			global::_SmallBasicProgram.contagemdaaçãodabomba = 0d;
			global::_SmallBasicProgram.desenhandointerface();
		}
	}

	/// <summary>
	/// Ends a round. It replaces the window with the game-over screen, then locks input with
	/// bloquearcontroles, pauses the Timer, arms começartimer for the next round and resets the
	/// target timer and interval. Time left is not reset here; the "Voltar a tela inicial" button
	/// does that. timerdoprograma calls it when time runs out, and exeprogram calls it on a bomb
	/// hit.
	/// </summary>
	internal static void perdeu()
	{
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		global::Microsoft.SmallBasic.Library.Sound.PlayBellRing();
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 48d;
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.perdeupelabombalaser == "False"))
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 110d, "O TEMPO ACABOU!");
		}
		else
		{
			global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 110d, "NAVE QUEBRADA!");
		}
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 16d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 205d, "Você agora está com " + global::_SmallBasicProgram.pontuação + " de pontuação!");
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(40d, 290d, 530d, 290d);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Voltar a tela inicial", 50d, 340d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 2d;
		// Set after the screen is drawn. From here on, exeprogram ignores keys and
		// desenhandointerface draws nothing, so callers that go on to redraw leave this screen in
		// place.
		global::_SmallBasicProgram.bloquearcontroles = "True";
		global::Microsoft.SmallBasic.Library.Timer.Pause();
		global::_SmallBasicProgram.começartimer = "True";
		global::_SmallBasicProgram.timerdageraçãodosalvos = 0d;
		global::_SmallBasicProgram.segundosparageraralvos = global::_SmallBasicProgram.iniciodossegundosparageraralvos;
	}

	/// <summary>
	/// Shows the home screen and unlocks input. Clearing the bomb flag and stage keeps a bomb from
	/// a finished round from being drawn or tested in the next one. The Timer and round counters
	/// are left to the callers.
	/// </summary>
	internal static void telainicial()
	{
		global::_SmallBasicProgram.bloquearcontroles = "False";
		global::_SmallBasicProgram.iniciarcontagemdaaçãodabomba = "False";
		global::_SmallBasicProgram.contagemdaaçãodabomba = 0d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		global::Microsoft.SmallBasic.Library.Sound.PlayChime();
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 48d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "DarkRed";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 110d, "LASER");
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 24d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(220d, 135d, "ao alvo");
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 12d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 205d, "Clique em qualquer tecla para continuar...");
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(40d, 270d, 510d, 270d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 325d, "- Opções");
		global::_SmallBasicProgram.botãotutorial = global::Microsoft.SmallBasic.Library.Controls.AddButton("Fazer um Tutorial", 50d, 355d);
		global::_SmallBasicProgram.botãolaserstore = global::Microsoft.SmallBasic.Library.Controls.AddButton("Ir a LaserStore", 50d, 395d);
	}

	/// <summary>
	/// Shows tutorial page passonotutorial, 1 to 7, and marks the tutorial as the screen the &lt;
	/// and &gt; buttons act on. A value outside 1..7 would leave the previous page's lines in
	/// place; botaoclicado's wrap-around keeps the value inside that range.
	/// </summary>
	internal static void tutorial()
	{
		global::_SmallBasicProgram.laserstoreaberta = "False";
		global::_SmallBasicProgram.tutorialaberto = "True";
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.passonotutorial == 1d))
		{
			global::_SmallBasicProgram.linha1dotutorial = "Olá, seja bem-vindo a LASER AO ALVO!";
			global::_SmallBasicProgram.linha2dotutorial = "Clique nos botões < e > para passar os passos ou voltar os mesmos";
			global::_SmallBasicProgram.linha3dotutorial = " ";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.passonotutorial == 2d))
		{
			global::_SmallBasicProgram.linha1dotutorial = "Seu objetivo é acertar o máximo alvos com seu raio laser antes";
			global::_SmallBasicProgram.linha2dotutorial = "do tempo acabar, acerte os alvos para aumentar o tempo e";
			global::_SmallBasicProgram.linha3dotutorial = "ganhar pontos!";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.passonotutorial == 3d))
		{
			global::_SmallBasicProgram.linha1dotutorial = "Para fazer isso você deve se mover, clicando em W, S, A e D.";
			global::_SmallBasicProgram.linha2dotutorial = "(W - Para cima, S - Para baixo, A - Para a esquerda e";
			global::_SmallBasicProgram.linha3dotutorial = "D - Para direita)";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.passonotutorial == 4d))
		{
			global::_SmallBasicProgram.linha1dotutorial = "Atire o seu raio laser clicando com o mouse ou com";
			global::_SmallBasicProgram.linha2dotutorial = "a tecla enter.";
			global::_SmallBasicProgram.linha3dotutorial = " ";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.passonotutorial == 5d))
		{
			global::_SmallBasicProgram.linha1dotutorial = "Se você ver um quadrado gigante piscando, apenas FUJA!";
			global::_SmallBasicProgram.linha2dotutorial = "Este é o Laser-Bomba, um laser tão forte que é capaz de";
			global::_SmallBasicProgram.linha3dotutorial = "destruir sua nave.";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.passonotutorial == 6d))
		{
			global::_SmallBasicProgram.linha1dotutorial = "Gaste seus pontos na LaserStore, onde você pode comprar";
			global::_SmallBasicProgram.linha2dotutorial = "várias melhorias para avançar mais no jogo";
			global::_SmallBasicProgram.linha3dotutorial = " ";
		}
		if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(global::_SmallBasicProgram.passonotutorial == 7d))
		{
			global::_SmallBasicProgram.linha1dotutorial = "Este foi o tutorial do jogo, espero que se divirta muito nele!";
			global::_SmallBasicProgram.linha2dotutorial = "Boa Sorte!";
			global::_SmallBasicProgram.linha3dotutorial = " ";
		}
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 24d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 60d, "TUTORIAL");
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 12d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(100d, 180d, global::_SmallBasicProgram.linha1dotutorial);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(100d, 200d, global::_SmallBasicProgram.linha2dotutorial);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(100d, 220d, global::_SmallBasicProgram.linha3dotutorial);
		// The page number is drawn on its own, below the text.
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 250d, global::_SmallBasicProgram.passonotutorial);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("<", 50d, 200d);
		global::Microsoft.SmallBasic.Library.Controls.AddButton(">", 550d, 200d);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Voltar a tela inicial", 50d, 340d);
	}

	/// <summary>
	/// Redraws the whole store from the current fields: the balance, the detail panel from
	/// titulodacompra and its three lines, preço and nivel, the Comprar button and one button per
	/// item. It clears the window first, so callers that add the colour picker must draw it after
	/// this call. A key press here goes to exeprogram and starts a round, as the on-screen hint
	/// says.
	/// </summary>
	internal static void laserstore()
	{
		global::_SmallBasicProgram.laserstoreaberta = "True";
		global::_SmallBasicProgram.tutorialaberto = "False";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 24d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "DarkRed";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 60d, "LASER");
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 16d;
		global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Black";
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(135d, 68d, "Store");
		global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 12d;
		// The balance shown is pontuação at drawing time, which is why each purchase calls this
		// again to show the new total.
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(600d, 80d, "Você tem " + global::_SmallBasicProgram.pontuação + " pontos");
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(40d, 110d, 960d, 110d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(620d, 410d, "Clique qualquer tecla para iniciar o jogo...");
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Voltar a tela inicial", 620d, 450d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(600d, 160d, 360d, 220d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(620d, 180d, global::_SmallBasicProgram.titulodacompra);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(620d, 210d, global::_SmallBasicProgram.linha1dosdetalhesdacompra);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(620d, 230d, global::_SmallBasicProgram.linha2dosdetalhesdacompra);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(620d, 250d, global::_SmallBasicProgram.linha3dosdetalhesdacompra);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(620d, 290d, "Preço: " + global::_SmallBasicProgram.preço);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(770d, 290d, "Nivel: " + global::_SmallBasicProgram.nivel);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Comprar", 620d, 330d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 150d, "- Melhorias");
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Melhorar limite de tempo", 50d, 190d);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Melhorar intervalo entre gerações", 50d, 230d);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Melhorar velocidade", 50d, 270d);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Melhorar recompensa do alvo", 50d, 310d);
		global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(50d, 370d, "- Customização");
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Customizar cor da nave", 50d, 410d);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Customizar cor do laser", 50d, 450d);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Customizar cor dos alvos", 50d, 490d);
		global::Microsoft.SmallBasic.Library.Controls.AddButton("Customizar cor do fundo", 50d, 530d);
	}
}
