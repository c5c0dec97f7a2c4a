/// <summary>
/// One test a job of the game, played from its start.
/// </summary>
public sealed class JobTests
{
	/// <summary>
	/// The start opens the titled 1000×600 window with the home screen's buttons.
	/// </summary>
	[global::Xunit.Fact]
	public void StartShowsTheHomeScreen()
	{
		global::Game.Play(window =>
		{
			global::Xunit.Assert.Equal("- Laser ao Alvo -", window.Text);
			global::Xunit.Assert.Equal(new global::System.Drawing.Size(1000, 600), window.ClientSize);
			global::Xunit.Assert.Equal(new global::System.Drawing.Point(10, 35), window.Location);
			global::Xunit.Assert.Equal(new[] { "Fazer um Tutorial", "Ir a LaserStore" }, global::Game.Buttons(window));
		});
	}

	/// <summary>
	/// A key on the home screen starts the clock and the round; W, A, S, D move the ship's
	/// two vertices by their own steps, and the game is drawn with its button.
	/// </summary>
	[global::Xunit.Fact]
	public void KeysStartTheRoundAndMoveTheShip()
	{
		global::Game.Play(window =>
		{
			global::Game.Key(window, global::System.Windows.Forms.Keys.D);
			global::Xunit.Assert.Equal("False", global::Game.Field("começartimer"));
			global::Xunit.Assert.Equal(new[] { "Voltar ao inicío" }, global::Game.Buttons(window));
			global::Xunit.Assert.Equal(488d, global::Game.Number("xdaverticeprincipala"));
			global::Xunit.Assert.Equal(490d, global::Game.Number("xdaverticeprincipalb"));
			global::Game.Key(window, global::System.Windows.Forms.Keys.W);
			global::Xunit.Assert.Equal(274d, global::Game.Number("ydaverticeprincipala"));
			global::Xunit.Assert.Equal(312d, global::Game.Number("ydaverticeprincipalb"));
			global::Game.Key(window, global::System.Windows.Forms.Keys.A);
			global::Game.Key(window, global::System.Windows.Forms.Keys.S);
			global::Xunit.Assert.Equal(480d, global::Game.Number("xdaverticeprincipala"));
			global::Xunit.Assert.Equal(320d, global::Game.Number("ydaverticeprincipalb"));
		});
	}

	/// <summary>
	/// From the start, 13 × D and 4 × W aim at target b; Enter hits it, and so does a mouse
	/// press in the next round; after a click on a button, Enter still fires.
	/// </summary>
	[global::Xunit.Fact]
	public void TheLaserHitsTargetB()
	{
		global::Game.Play(window =>
		{
			global::Game.Key(window, global::System.Windows.Forms.Keys.D, 13);
			global::Game.Key(window, global::System.Windows.Forms.Keys.W, 4);
			global::Game.Key(window, global::System.Windows.Forms.Keys.Return);
			global::Xunit.Assert.Equal(552d, global::Game.Number("xdodestinolaser"));
			global::Xunit.Assert.Equal(288d, global::Game.Number("ydodestinolaser"));
			global::Xunit.Assert.Equal(2000d, global::Game.Number("xdoalvob"));
			global::Xunit.Assert.Equal(380d, global::Game.Number("xdoalvoa"));
			global::Xunit.Assert.InRange(global::Game.Number("pontuação"), 10009d, 10099d);
			global::Xunit.Assert.Equal(19d, global::Game.Number("temporestante"));
			global::Game.Set("xdoalvob", 550d);
			global::Game.MouseDown(window);
			global::Xunit.Assert.Equal(2000d, global::Game.Number("xdoalvob"));
			global::Xunit.Assert.Equal(23d, global::Game.Number("temporestante"));
			global::Game.Click(window, "Voltar ao inicío");
			global::Game.Set("xdoalvob", 550d);
			global::Game.Key(window, global::System.Windows.Forms.Keys.Return);
			global::Xunit.Assert.Equal(2000d, global::Game.Number("xdoalvob"));
			global::Xunit.Assert.Equal(new[] { "Voltar ao inicío" }, global::Game.Buttons(window));
		});
	}

	/// <summary>
	/// With the time limit bought twice a round starts at 25 s; each tick takes a second off,
	/// after 20 ticks the targets move, and at 0 the round ends on a screen that the game does not
	/// cover and that keys leave as it is.
	/// </summary>
	[global::Xunit.Fact]
	public void TheClockMovesTheTargetsAndEndsTheRound()
	{
		global::Game.Play(window =>
		{
			global::Game.Click(window, "Ir a LaserStore");
			global::Game.Click(window, "Melhorar limite de tempo");
			global::Game.ClickForMessage(window, "Comprar");
			global::Game.ClickForMessage(window, "Comprar");
			global::Game.Click(window, "Voltar a tela inicial");
			global::Game.Key(window, global::System.Windows.Forms.Keys.Space);
			global::Game.Tick();
			global::Xunit.Assert.Equal(24d, global::Game.Number("temporestante"));
			global::Game.Tick(18);
			string[] targets = { "xdoalvoa", "ydoalvoa", "xdoalvob", "ydoalvob", "xdoalvoc", "ydoalvoc", "xdoalvod", "ydoalvod", "xdoalvoe", "ydoalvoe" };
			global::Xunit.Assert.Equal("380 200 550 270 645 205 340 290 395 350", global::Game.Fields(targets));
			global::Game.Tick();
			global::Xunit.Assert.Equal(19d, global::Game.Number("segundosparageraralvos"));
			global::Xunit.Assert.NotEqual("380 200 550 270 645 205 340 290 395 350", global::Game.Fields(targets));
			global::Game.Tick(5);
			global::Xunit.Assert.Equal(0d, global::Game.Number("temporestante"));
			global::Xunit.Assert.Equal("False", global::Game.Field("bloquearcontroles"));
			global::Game.Tick();
			global::Xunit.Assert.Equal("True", global::Game.Field("bloquearcontroles"));
			global::Xunit.Assert.Equal(new[] { "Voltar a tela inicial" }, global::Game.Buttons(window));
			global::Game.Key(window, global::System.Windows.Forms.Keys.D);
			global::Xunit.Assert.Equal(480d, global::Game.Number("xdaverticeprincipala"));
			global::Xunit.Assert.Equal("True", global::Game.Field("começartimer"));
			global::Xunit.Assert.Equal(new[] { "Voltar a tela inicial" }, global::Game.Buttons(window));
		});
	}

	/// <summary>
	/// The ticks count across rounds; on the 29th, or 20 ticks after, a bomb is placed, blinks
	/// for four ticks and explodes, and the ship driven into its strip breaks; the next bomb counts
	/// from 0.
	/// </summary>
	[global::Xunit.Fact]
	public void TheBombBreaksTheShipInItsStrip()
	{
		global::Game.Play(window =>
		{
			global::Game.Key(window, global::System.Windows.Forms.Keys.Space);
			for (int i = 0; i < 2000 && global::Game.Field("iniciarcontagemdaaçãodabomba") != "True"; i++)
			{
				if (global::Game.Number("temporestante") < 8d)
				{
					global::Game.Click(window, "Voltar ao inicío");
					global::Game.Key(window, global::System.Windows.Forms.Keys.Space);
				}
				global::Game.Tick();
			}
			global::Xunit.Assert.Equal(0d, (global::Game.Number("timerdoiniciodageraçãodabomba") - 29d) % 20d);
			global::Game.Tick(3);
			global::Xunit.Assert.Equal(3d, global::Game.Number("contagemdaaçãodabomba"));
			global::Game.Tick();
			double bomb = global::Game.Number("xdabomba");
			global::Xunit.Assert.Contains(bomb, new[] { 325d, 450d, 575d });
			global::Xunit.Assert.Equal(bomb * 2d - 460d, global::Game.Number("xdopontoadabombanatela"));
			global::Xunit.Assert.Equal(bomb * 2d - 340d, global::Game.Number("xdopontobdabombanatela"));
			for (int i = 0; i < 40 && global::Game.Field("perdeupelabombalaser") != "True"; i++)
			{
				global::Game.Key(window, global::Game.Number("xdaverticeprincipala") + 20d < bomb * 2d - 400d ? global::System.Windows.Forms.Keys.D : global::System.Windows.Forms.Keys.A);
			}
			global::Xunit.Assert.Equal("True", global::Game.Field("perdeupelabombalaser"));
			global::Xunit.Assert.Equal("True", global::Game.Field("bloquearcontroles"));
			global::Xunit.Assert.Equal(new[] { "Voltar a tela inicial" }, global::Game.Buttons(window));
			global::Game.Click(window, "Voltar a tela inicial");
			global::Xunit.Assert.Equal(0d, global::Game.Number("contagemdaaçãodabomba"));
		});
	}

	/// <summary>
	/// "Voltar ao inicío" in a round and "Voltar a tela inicial" in the shop both show the home
	/// screen and set the time and the target interval, with the seconds bought for it, back; the
	/// next key starts a new round.
	/// </summary>
	[global::Xunit.Fact]
	public void LeavingARoundGoesHome()
	{
		global::Game.Play(window =>
		{
			global::Game.Click(window, "Ir a LaserStore");
			global::Game.Click(window, "Melhorar intervalo entre gerações");
			global::Game.ClickForMessage(window, "Comprar");
			global::Game.Key(window, global::System.Windows.Forms.Keys.Space);
			global::Game.Tick(3);
			global::Xunit.Assert.Equal(25d, global::Game.Number("segundosparageraralvos"));
			global::Game.Click(window, "Voltar ao inicío");
			global::Xunit.Assert.Equal(new[] { "Fazer um Tutorial", "Ir a LaserStore" }, global::Game.Buttons(window));
			global::Xunit.Assert.Equal(15d, global::Game.Number("temporestante"));
			global::Xunit.Assert.Equal(25d, global::Game.Number("segundosparageraralvos"));
			global::Xunit.Assert.Equal("True", global::Game.Field("começartimer"));
			global::Game.Click(window, "Ir a LaserStore");
			global::Game.ClickForMessage(window, "Comprar");
			global::Game.Click(window, "Voltar a tela inicial");
			global::Xunit.Assert.Equal(new[] { "Fazer um Tutorial", "Ir a LaserStore" }, global::Game.Buttons(window));
			global::Xunit.Assert.Equal(30d, global::Game.Number("segundosparageraralvos"));
			global::Game.Key(window, global::System.Windows.Forms.Keys.D);
			global::Xunit.Assert.Equal("False", global::Game.Field("começartimer"));
			global::Xunit.Assert.Equal(488d, global::Game.Number("xdaverticeprincipala"));
		});
	}

	/// <summary>
	/// The tutorial shows step 1 with its buttons; ">" goes through the seven steps and back to
	/// 1, "<" from 1 goes to 7.
	/// </summary>
	[global::Xunit.Fact]
	public void TheTutorialStepsWrapBothWays()
	{
		global::Game.Play(window =>
		{
			global::Game.Click(window, "Fazer um Tutorial");
			global::Xunit.Assert.Equal(new[] { "<", ">", "Voltar a tela inicial" }, global::Game.Buttons(window));
			global::Xunit.Assert.Equal("Olá, seja bem-vindo a LASER AO ALVO!", global::Game.Field("linha1dotutorial"));
			for (int step = 2; step <= 7; step++)
			{
				global::Game.Click(window, ">");
				global::Xunit.Assert.Equal(step, global::Game.Number("passonotutorial"));
			}
			global::Xunit.Assert.Equal("Boa Sorte!", global::Game.Field("linha2dotutorial"));
			global::Game.Click(window, ">");
			global::Xunit.Assert.Equal(1d, global::Game.Number("passonotutorial"));
			global::Game.Click(window, "<");
			global::Xunit.Assert.Equal(7d, global::Game.Number("passonotutorial"));
			global::Game.Click(window, "Voltar a tela inicial");
			global::Xunit.Assert.Equal(new[] { "Fazer um Tutorial", "Ir a LaserStore" }, global::Game.Buttons(window));
		});
	}

	/// <summary>
	/// The shop sells the speed upgrade, then refuses it at "Max", and refuses an upgrade the
	/// points no longer pay for; the next round moves the ship twice as far.
	/// </summary>
	[global::Xunit.Fact]
	public void TheShopSellsAndRefusesUpgrades()
	{
		global::Game.Play(window =>
		{
			global::Game.Click(window, "Ir a LaserStore");
			global::Xunit.Assert.Equal(new[] { "Voltar a tela inicial", "Comprar", "Melhorar limite de tempo", "Melhorar intervalo entre gerações", "Melhorar velocidade", "Melhorar recompensa do alvo", "Customizar cor da nave", "Customizar cor do laser", "Customizar cor dos alvos", "Customizar cor do fundo" }, global::Game.Buttons(window));
			global::Xunit.Assert.Equal("Selecione algo para ver os detalhes", global::Game.Field("linha1dosdetalhesdacompra"));
			global::Game.Click(window, "Melhorar velocidade");
			global::Xunit.Assert.Equal("Melhorar velocidade", global::Game.Field("titulodacompra"));
			global::Xunit.Assert.Equal("8700 1", global::Game.Fields("preço", "nivel"));
			global::Xunit.Assert.Equal("Compra da LaserStore: Compra realizada com sucesso!", global::Game.ClickForMessage(window, "Comprar"));
			global::Xunit.Assert.Equal(1299d, global::Game.Number("pontuação"));
			global::Xunit.Assert.Equal("17400 Max", global::Game.Fields("preço", "nivel"));
			global::Xunit.Assert.Equal("Falha na Compra: O Item já está no nivel MÁXIMO!", global::Game.ClickForMessage(window, "Comprar"));
			global::Xunit.Assert.Equal(1299d, global::Game.Number("pontuação"));
			global::Game.Click(window, "Melhorar limite de tempo");
			global::Xunit.Assert.Equal("Falha na Compra: Você não tem pontos o suficiente para realizar essa compra!", global::Game.ClickForMessage(window, "Comprar"));
			global::Xunit.Assert.Equal("1299 1800 1 15 15", global::Game.Fields("pontuação", "preçodolimitedetempo", "niveldolimitedotempo", "iniciodatemporestante", "limitedotemporestante"));
			global::Game.Key(window, global::System.Windows.Forms.Keys.D);
			global::Xunit.Assert.Equal(496d, global::Game.Number("xdaverticeprincipala"));
		});
	}

	/// <summary>
	/// The colour picker steps through the seven colours both ways; the bought colours are
	/// the ship's and the arena's in the next round.
	/// </summary>
	[global::Xunit.Fact]
	public void TheShopSellsColours()
	{
		global::Game.Play(window =>
		{
			global::Game.Click(window, "Ir a LaserStore");
			global::Game.Click(window, "Customizar cor da nave");
			global::Xunit.Assert.Equal(300d, global::Game.Number("preço"));
			global::Xunit.Assert.Contains("<", global::Game.Buttons(window));
			global::Game.Click(window, ">");
			global::Xunit.Assert.Equal("Azul", global::Game.Field("cordacustomização"));
			global::Game.Click(window, "<");
			global::Game.Click(window, "<");
			global::Xunit.Assert.Equal("Vermelho", global::Game.Field("cordacustomização"));
			global::Game.Click(window, ">");
			global::Game.Click(window, ">");
			global::Xunit.Assert.Equal("Azul", global::Game.Field("cordacustomização"));
			global::Xunit.Assert.Equal("Compra da LaserStore: Compra realizada com sucesso!", global::Game.ClickForMessage(window, "Comprar"));
			global::Xunit.Assert.Equal("Blue", global::Game.Field("cordanave"));
			global::Game.Click(window, "Customizar cor do fundo");
			global::Xunit.Assert.Equal(450d, global::Game.Number("preço"));
			global::Game.Click(window, ">");
			global::Game.ClickForMessage(window, "Comprar");
			global::Xunit.Assert.Equal("Green", global::Game.Field("cordofundo"));
			global::Xunit.Assert.Equal(9249d, global::Game.Number("pontuação"));
			global::Game.Key(window, global::System.Windows.Forms.Keys.Space);
			using (global::System.Drawing.Bitmap shown = new global::System.Drawing.Bitmap(1000, 600))
			{
				window.DrawToBitmap(shown, new global::System.Drawing.Rectangle(0, 0, 1000, 600));
				global::Xunit.Assert.Equal(global::System.Drawing.Color.Blue.ToArgb(), shown.GetPixel(480, 300).ToArgb());
				global::Xunit.Assert.Equal(global::System.Drawing.Color.Green.ToArgb(), shown.GetPixel(500, 150).ToArgb());
			}
		});
	}
}
