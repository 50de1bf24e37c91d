using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The duel, played through the example's scene table and the stand-in. Seed 1 makes the player
// the receiver of the bids, seed 4 the caller.
public class GameArenaTests
{
	// The menu hands the champion to the arena through PlayerPrefs, as in GameMenuTests.
	static GameArena Arena(int leader, int seed)
	{
		Play.Begin<GameMenu>("levelMenu", seed);
		PlayerPrefs.SetInt("PlayerLeader", leader);
		Application.LoadLevel("levelArena");
		Player.Frame();
		GameArena arena = Assert.IsType<GameArena>(Player.Script);
		Assert.True(Player.Until("Turn Pages"));
		return arena;
	}

	static void Until(Func<bool> condition)
	{
		for (int i = 0; i < 200000 && !condition(); i++) Player.Frame();
		Assert.True(condition());
	}

	// Past the tutorial, to the first Focus question, its buttons shown.
	static GameArena Duel(int leader, int seed)
	{
		GameArena arena = Arena(leader, seed);
		Player.Key("escape");
		Until(() => Player.Shows("Do you want to Focus?") && arena.tableauAlpha[80] >= 255);
		return arena;
	}

	// The bid scroll's three buttons: 0 bids 1 or Doubles, 1 bids 3 or Quits, 2 bids 2 or Calls.
	static void Bid(GameArena arena, int button)
	{
		Until(() => (arena.gameStep == 31 || arena.gameStep == 61) && arena.openingBidWait == 0);
		int[][] at = { new[] { 146, 205 }, new[] { 469, 205 }, new[] { 300, 276 } };
		Player.Click(Screen.width / 2 - arena.ecranScrollInviteMiseCall.width / 2 + at[button][0] + 99,
			Screen.height / 2 - arena.ecranScrollInviteMiseCall.height / 2 + at[button][1] + 26, 0);
	}

	// The player's card in that slot of the hand, at the bottom right.
	static void Card(GameArena arena, int slot, int button = 0)
	{
		Player.Click(Screen.width - 170 - slot * 280, Screen.height - 20 - arena.imageDeck_300[1].height / 2, button);
		Player.Wait(16);
	}

	// Draw with no Focus, then Call every bid, up to the discard phase.
	static GameArena ToDiscard(int leader, int seed)
	{
		GameArena arena = Duel(leader, seed);
		Play.Click("Draw");
		Bid(arena, 2);
		Until(() => arena.gameStep == 4 && arena.battleStep == 2);
		return arena;
	}

	static int Count(int[] cards)
	{
		return cards.Count(card => card > 0);
	}

	[Fact]
	public void DuelStartsWithTheChosenChampionAndTheTutorial()
	{
		GameArena arena = Arena(2, 1);
		Assert.Equal(new[] { 2, 1 }, new[] { arena.playerLeader, arena.enemyLeader });
		Assert.Contains(77, arena.playerDeck);
		Assert.Contains(arena.enemyDeck, card => card >= 61 && card <= 66);
		Assert.Equal(arena.playerDeck.OrderBy(card => card), arena.playerDeckCurrent.OrderBy(card => card));
		Assert.NotEqual(arena.playerDeck, arena.playerDeckCurrent);
		Player.Key("right");
		Assert.Equal(1, arena.ecranTutorielStep);
		Player.Key("left");
		Assert.Equal(0, arena.ecranTutorielStep);
		Player.Key("f");
		Assert.Equal(1, arena.gameFrenchActive);
		Player.Key("escape");
		Assert.Equal(1, arena.gameStep);
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void TutorialEndsAfterItsLastPage()
	{
		GameArena arena = Arena(1, 1);
		for (int page = 1; page < arena.ecranTutoriel.Length; page++) Player.Key("right");
		Assert.Equal(0, arena.gameStep);
		Player.Key("right");
		Assert.Equal(1, arena.gameStep);
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void FirstRoundPaysCrystalsDealsAndFocuses()
	{
		GameArena arena = Duel(1, 1);
		Assert.Equal(new[] { 58, 58 }, new[] { arena.playerCrystals, arena.enemyCrystals });
		Assert.Equal(1, Count(arena.playerHand));
		Assert.Equal(5, Count(arena.enemyHand));
		Play.Click("Focus");
		Assert.Equal(14, arena.playerFocus);
		Assert.Equal(4, Count(arena.deckChoicePlayer));
		int chosen = arena.deckChoicePlayer[2];
		Player.Click(20 + 2 * 320 + 150, 200, 0);
		Assert.Equal(chosen, arena.playerHand[1]);
		Player.Frame();
		Play.Click("Draw");
		Until(() => arena.gameStep > 3);
		Assert.Equal(5, Count(arena.playerHand));
		Assert.Equal(5, Count(arena.enemyHand));
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void DrawingWheelPicksTheScrollUnderTheMouse()
	{
		GameArena arena = Duel(1, 1);
		Play.Click("Draw");
		Bid(arena, 1);
		Until(() => arena.battleStep == 21 && arena.tableauAlpha[22] >= 255);
		Assert.Equal(2, arena.battleRound);
		Assert.Equal(0, Count(arena.playerHand));
		Player.Click(1500, 900, 0);
		Assert.Equal(24, arena.gameShieldActive);
		Until(() => arena.battleStep >= 3 && arena.battleStep < 21);
		Assert.All(arena.playerHand.Take(3), card => Assert.InRange(card, 1, 24));
		Assert.All(arena.playerHand.Skip(3), card => Assert.True(card > 24));
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void OpeningBidAnsweredWithACall()
	{
		GameArena arena = Duel(1, 1);
		Play.Click("Draw");
		Until(() => arena.gameStep == 31 && Player.Shows("Current opening bid is "));
		Assert.Equal(0, arena.playerCaller);
		int bid = arena.openingBidValue;
		Assert.True(Player.Shows("Current opening bid is " + bid + " Crystals."));
		Bid(arena, 2);
		Until(() => arena.gameStep != 31);
		Assert.Equal(4, arena.gameStep);
		Assert.Equal(bid, arena.openingBidValue);
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void OpeningBidOfTheCallerIsDoubledByTheEnemy()
	{
		GameArena arena = Duel(1, 4);
		Play.Click("Draw");
		Assert.Equal(1, arena.playerCaller);
		Bid(arena, 2);
		Until(() => arena.gameStep == 32);
		Assert.Equal(2, arena.openingBidStartingValue);
		Until(() => arena.gameStep != 32);
		Assert.Equal(31, arena.gameStep);
		Assert.Equal(4, arena.openingBidValue);
		Until(() => Player.Shows("Current opening bid is 4 Crystals."));
		Bid(arena, 2);
		Until(() => arena.gameStep != 31);
		Assert.Equal(4, arena.gameStep);
		Assert.Equal(0, Player.Exceptions);
	}
}
