/*
 * Runs the menu scene from a seeded start until its main button is drawn, then drives it with keys
 * and label clicks. It checks the labels in English and French, the trophy scroll, the champion
 * choice, and the hand-over to the arena, with PlayerPrefs carrying the chosen champion.
 */
using UnityEngine;
using Xunit;

public class GameMenuTests
{
	static GameMenu Menu()
	{
		GameMenu menu = Play.Begin<GameMenu>("levelMenu");
		Assert.True(Player.Until("Enter the Arena"));
		return menu;
	}

	[Fact]
	public void MainMenuSwitchesLanguageAndQuits()
	{
		GameMenu menu = Menu();
		Assert.True(Player.Shows("Trophy Scroll"));
		// s leaves the spellbook closed here, and f switches the labels between English and
		// French.
		Player.Key("s");
		Assert.Equal(0, menu.gameSpellbookActive);
		Assert.False(menu.sound_bookOpen.isPlaying);
		Player.Key("f");
		Assert.True(Player.Shows("Entrer dans l'Arene"));
		Assert.True(Player.Shows("Parchemin des Trophees"));
		Player.Key("f");
		Assert.True(Player.Shows("Enter the Arena"));
		// A single q does not quit; a second one does.
		Player.Key("q");
		Assert.False(Player.Quitted);
		Player.Key("q");
		Assert.True(Player.Quitted);
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void TrophyScrollShowsTheSlotsText()
	{
		Menu();
		Play.Click("Trophy Scroll");
		Assert.True(Player.Until("You currently have 0 trophy points"));
		// " - " labels a hidden trophy slot. After escape, one more frame is needed before the
		// shown labels no longer include the scroll.
		Play.Click(" - ");
		Assert.True(Player.Shows("You must defeat Sylvenia to know what is hidden here."));
		Player.Key("escape");
		Player.Frame();
		Assert.False(Player.Shows("trophy points"));
		Assert.True(Player.Shows("Trophy Scroll"));
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void ChoosingAcheronLoadsTheArenaWithHim()
	{
		GameMenu menu = Menu();
		Play.Click("Enter the Arena");
		Assert.True(Player.Until("Please Choose your Champion"));
		Assert.True(Player.Shows("The Dryad Queen"));
		// Space on Vesper, who is not in the demo, does nothing even after 1500 frames. Two more
		// presses reach the Mage Slayer, and space then loads the arena.
		Player.Key("right");
		Assert.True(Player.Shows("Vesper"));
		Assert.True(Player.Shows("Not available in demo version."));
		Player.Key("space");
		Player.Wait(1500);
		Assert.Equal(0, menu.playerLeader);
		Assert.True(Player.Shows("Vesper"));
		Player.Key("right");
		Player.Key("right");
		Assert.True(Player.Shows("The Mage Slayer"));
		Player.Key("space");
		Assert.True(Player.Until("Loading Arena..."));
		// The champion is written as 2 before the scene changes. Two frames later Player.Script is
		// the arena, and after two more it holds leader 2 against enemy 1.
		Assert.Equal(2, PlayerPrefs.GetInt("PlayerLeader"));
		Player.Wait(2);
		GameArena arena = Assert.IsType<GameArena>(Player.Script);
		Player.Wait(2);
		Assert.Equal(2, arena.playerLeader);
		Assert.Equal(1, arena.enemyLeader);
		Assert.Equal(0, Player.Exceptions);
	}
}
