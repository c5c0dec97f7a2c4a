/// <summary>
/// The rules the jobs rest on, each group from the game's start, with its state set where a
/// player would need long play to reach it.
/// </summary>
public sealed class RuleTests
{
	/// <summary>
	/// Once vertex b is past a border, the next press that way leaves the ship where it is.
	/// </summary>
	[global::Xunit.Fact]
	public void APressAgainstEachBorderDoesNothing()
	{
		global::Game.Play(window =>
		{
			foreach (global::System.Tuple<global::System.Windows.Forms.Keys, string> border in new[] { global::System.Tuple.Create(global::System.Windows.Forms.Keys.D, "limited"), global::System.Tuple.Create(global::System.Windows.Forms.Keys.A, "limitea"), global::System.Tuple.Create(global::System.Windows.Forms.Keys.S, "limites"), global::System.Tuple.Create(global::System.Windows.Forms.Keys.W, "limitew") })
			{
				for (int i = 0; i < 200 && global::Game.Field(border.Item2) != "True"; i++)
				{
					global::Game.Key(window, border.Item1);
				}
				string ship = global::Game.Fields("xdaverticeprincipala", "ydaverticeprincipala", "xdaverticeprincipalb", "ydaverticeprincipalb");
				global::Game.Key(window, border.Item1);
				global::Xunit.Assert.Equal(ship, global::Game.Fields("xdaverticeprincipala", "ydaverticeprincipala", "xdaverticeprincipalb", "ydaverticeprincipalb"));
			}
			global::Xunit.Assert.InRange(global::Game.Number("ydaverticeprincipalb"), 40d, 50d);
		});
	}

	/// <summary>
	/// The beam's end, (500, 300) from the start, misses a target whose square has it on an edge
	/// and hits one that holds it inside.
	/// </summary>
	[global::Xunit.Fact]
	public void ABeamEndOnAnEdgeMissesAndOneInsideHits()
	{
		global::Game.Play(window =>
		{
			foreach (double[] edge in new[] { new[] { 480d, 290d }, new[] { 500d, 290d }, new[] { 490d, 280d }, new[] { 490d, 300d } })
			{
				global::Game.Set("xdoalvoa", edge[0]);
				global::Game.Set("ydoalvoa", edge[1]);
				global::Game.MouseDown(window);
				global::Xunit.Assert.Equal(edge[0], global::Game.Number("xdoalvoa"));
			}
			global::Xunit.Assert.Equal(9999d, global::Game.Number("pontuação"));
			global::Game.Set("xdoalvoa", 481d);
			global::Game.Set("ydoalvoa", 281d);
			global::Game.MouseDown(window);
			global::Xunit.Assert.Equal(2000d, global::Game.Number("xdoalvoa"));
		});
	}

	/// <summary>
	/// A tick first trims the time to the cap, and the target interval never falls under 5.
	/// </summary>
	[global::Xunit.Fact]
	public void TheClockTrimsTheTimeAndFloorsTheInterval()
	{
		global::Game.Play(window =>
		{
			global::Game.Key(window, global::System.Windows.Forms.Keys.Space);
			global::Game.Set("temporestante", 40d);
			global::Game.Tick();
			global::Xunit.Assert.Equal(14d, global::Game.Number("temporestante"));
			global::Game.Set("timerdageraçãodosalvos", 4d);
			global::Game.Set("segundosparageraralvos", 5d);
			global::Game.Tick();
			global::Xunit.Assert.Equal(0d, global::Game.Number("timerdageraçãodosalvos"));
			global::Xunit.Assert.Equal(5d, global::Game.Number("segundosparageraralvos"));
		});
	}

	/// <summary>
	/// Each upgrade reads "Max" after its last level and then refuses, its effect applied once a
	/// level; an exact balance pays, and a balance under the price refuses and changes nothing.
	/// </summary>
	[global::Xunit.Fact]
	public void PurchasesFollowLevelsAndPoints()
	{
		global::Game.Play(window =>
		{
			global::Game.Click(window, "Ir a LaserStore");
			global::Game.Set("pontuação", 1000000d);
			foreach (global::System.Tuple<string, int> upgrade in new[] { global::System.Tuple.Create("Melhorar limite de tempo", 4), global::System.Tuple.Create("Melhorar intervalo entre gerações", 2), global::System.Tuple.Create("Melhorar recompensa do alvo", 4) })
			{
				global::Game.Click(window, upgrade.Item1);
				for (int level = 1; level <= upgrade.Item2; level++)
				{
					global::Xunit.Assert.Equal(level.ToString(), global::Game.Field("nivel"));
					global::Xunit.Assert.Equal("Compra da LaserStore: Compra realizada com sucesso!", global::Game.ClickForMessage(window, "Comprar"));
				}
				global::Xunit.Assert.Equal("Max", global::Game.Field("nivel"));
				double points = global::Game.Number("pontuação");
				global::Xunit.Assert.Equal("Falha na Compra: O Item já está no nivel MÁXIMO!", global::Game.ClickForMessage(window, "Comprar"));
				global::Xunit.Assert.Equal(points, global::Game.Number("pontuação"));
			}
			global::Xunit.Assert.Equal(1000000d - 27000d - 6600d - 46500d, global::Game.Number("pontuação"));
			global::Xunit.Assert.Equal("35 55 30 200", global::Game.Fields("iniciodatemporestante", "limitedotemporestante", "segundosparageraralvos", "melhoriadarecompensa"));
			global::Game.Set("pontuação", 300d);
			global::Game.Click(window, "Customizar cor dos alvos");
			global::Game.Click(window, ">");
			global::Xunit.Assert.Equal("Compra da LaserStore: Compra realizada com sucesso!", global::Game.ClickForMessage(window, "Comprar"));
			global::Xunit.Assert.Equal("0 Blue", global::Game.Fields("pontuação", "cordosalvos"));
			global::Game.Click(window, ">");
			global::Xunit.Assert.Equal("Falha na Compra: Você não tem pontos o suficiente para realizar essa compra!", global::Game.ClickForMessage(window, "Comprar"));
			global::Xunit.Assert.Equal("0 Blue", global::Game.Fields("pontuação", "cordosalvos"));
		});
	}

	/// <summary>
	/// Once a bomb has exploded, a press with the ship's centre strictly inside its strip ends the
	/// round; one beside it, on its edge, or above or below it does not, nor one while it blinks.
	/// </summary>
	[global::Xunit.Fact]
	public void APressInsideTheBombStripEndsTheRound()
	{
		global::Game.Play(window =>
		{
			global::Game.Key(window, global::System.Windows.Forms.Keys.S, 10);
			global::Game.Set("iniciarcontagemdaaçãodabomba", "True");
			global::Game.Set("contagemdaaçãodabomba", 4d);
			foreach (double[] strip in new[] { new[] { 190d, 310d }, new[] { 500d, 620d }, new[] { 440d, 560d } })
			{
				global::Game.Set("xdopontoadabombanatela", strip[0]);
				global::Game.Set("xdopontobdabombanatela", strip[1]);
				global::Game.Set("xdabombalaser", strip[0] / 2d + 250d);
				global::Game.Key(window, global::System.Windows.Forms.Keys.Space);
				global::Xunit.Assert.Equal("False", global::Game.Field("perdeupelabombalaser"));
			}
			global::Game.Set("contagemdaaçãodabomba", 3d);
			global::Game.Key(window, global::System.Windows.Forms.Keys.W);
			global::Xunit.Assert.Equal("False", global::Game.Field("perdeupelabombalaser"));
			global::Game.Set("contagemdaaçãodabomba", 4d);
			global::Game.Key(window, global::System.Windows.Forms.Keys.Space);
			global::Xunit.Assert.Equal("True", global::Game.Field("perdeupelabombalaser"));
			global::Xunit.Assert.Equal("True", global::Game.Field("bloquearcontroles"));
		});
	}
}
