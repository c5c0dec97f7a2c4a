/// <summary>
/// One test a job of the game, played from its start.
/// </summary>
public sealed class JobTests
{
	/// <summary>
	/// J1: the start opens the titled 1000×600 window with the home screen's buttons.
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
}
