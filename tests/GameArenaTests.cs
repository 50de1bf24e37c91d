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
		// Player.Begin deletes all PlayerPrefs, so the champion must be written after it and
		// before the arena is asked for.
		Play.Begin<GameMenu>("levelMenu", seed);
		PlayerPrefs.SetInt("PlayerLeader", leader);
		Application.LoadLevel("levelArena");
		Player.Frame();
		GameArena arena = Assert.IsType<GameArena>(Player.Script);
		// The arena is handed back only after it has drawn a label holding "Turn Pages", so every
		// test starts from a scene that has run its first frames.
		Assert.True(Player.Until("Turn Pages"));
		return arena;
	}

	static void Until(Func<bool> condition)
	{
		// The condition is tested before each frame, so a condition that is already true runs no
		// frame; after 200,000 frames the assert fails the test instead of looping forever.
		for (int i = 0; i < 200000 && !condition(); i++) Player.Frame();
		Assert.True(condition());
	}

	// Past the tutorial, to the first Focus question, its buttons shown.
	static GameArena Duel(int leader, int seed)
	{
		GameArena arena = Arena(leader, seed);
		// Escape leaves the tutorial at once, moving gameStep from 0 to 1 without paging through
		// it.
		Player.Key("escape");
		// The question text alone is not enough: entry 80 of tableauAlpha must also reach 255
		// before Play.Click looks up the Focus and Draw rects.
		Until(() => Player.Shows("Do you want to Focus?") && arena.tableauAlpha[80] >= 255);
		return arena;
	}

	// The bid scroll's three buttons: 0 bids 1 or Doubles, 1 bids 3 or Quits, 2 bids 2 or Calls.
	static void Bid(GameArena arena, int button)
	{
		// Step 31 is the opening bid and 61 the challenge bid, as the bid tests show; the click
		// waits until openingBidWait has counted down to 0.
		Until(() => (arena.gameStep == 31 || arena.gameStep == 61) && arena.openingBidWait == 0);
		// Each pair is a button's offset inside the bid scroll, which is centred on the screen,
		// and 99 and 26 are added on top. Example: button 2 is clicked at x = Screen.width / 2 -
		// scroll width / 2 + 399 and y = Screen.height / 2 - scroll height / 2 + 302.
		int[][] at = { new[] { 146, 205 }, new[] { 469, 205 }, new[] { 300, 276 } };
		Player.Click(Screen.width / 2 - arena.ecranScrollInviteMiseCall.width / 2 + at[button][0] + 99,
			Screen.height / 2 - arena.ecranScrollInviteMiseCall.height / 2 + at[button][1] + 26, 0);
	}

	// The player's card in that slot of the hand, at the bottom right.
	static void Card(GameArena arena, int slot, int button = 0)
	{
		// Slots run right to left, 280 pixels apart, so slot 0 is at Screen.width - 170 and slot 1
		// at Screen.width - 450; y is half a card above a 20-pixel bottom margin. Button 1 is a
		// right click, and the 16 frames that follow run before the caller reads the hand.
		Player.Click(Screen.width - 170 - slot * 280, Screen.height - 20 - arena.imageDeck_300[1].height / 2, button);
		Player.Wait(16);
	}

	// Draw with no Focus, then Call every bid, up to the discard phase.
	static GameArena ToDiscard(int leader, int seed)
	{
		GameArena arena = Duel(leader, seed);
		// "Draw" declines the Focus, and button 2 then Calls the opening bid.
		Play.Click("Draw");
		Bid(arena, 2);
		Until(() => arena.gameStep == 4 && arena.battleStep == 2);
		// The extra frame makes the next Player.Shows read a frame that began with the game
		// already in this step.
		Player.Frame();
		return arena;
	}

	static int Count(int[] cards)
	{
		// Empty slots hold 0, so only positive entries are counted.
		return cards.Count(card => card > 0);
	}

	[Fact]
	public void DuelStartsWithTheChosenChampionAndTheTutorial()
	{
		// The test uses champion 2 against enemy 1. Card 77 belongs to champion 2's deck, the same
		// set AcheronsDeckHoldsHisOwnSpecialCards builds.
		GameArena arena = Arena(2, 1);
		Assert.Equal(new[] { 2, 1 }, new[] { arena.playerLeader, arena.enemyLeader });
		Assert.Contains(77, arena.playerDeck);
		Assert.Contains(arena.enemyDeck, card => card >= 61 && card <= 66);
		// The working deck holds the same cards as the deck, sorted equal, but not in the same
		// order.
		Assert.Equal(arena.playerDeck.OrderBy(card => card), arena.playerDeckCurrent.OrderBy(card => card));
		Assert.NotEqual(arena.playerDeck, arena.playerDeckCurrent);
		// Right and left turn tutorial pages and f toggles French. While the tutorial is up, s
		// neither opens the spellbook nor plays its sound.
		Player.Key("right");
		Assert.Equal(1, arena.ecranTutorielStep);
		Player.Key("left");
		Assert.Equal(0, arena.ecranTutorielStep);
		Player.Key("f");
		Assert.Equal(1, arena.gameFrenchActive);
		Player.Key("s");
		Assert.Equal(0, arena.gameSpellbookActive);
		Assert.False(arena.sound_bookOpen.isPlaying);
		Player.Key("escape");
		Assert.Equal(1, arena.gameStep);
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void TutorialEndsAfterItsLastPage()
	{
		GameArena arena = Arena(1, 1);
		// With n pages, n - 1 presses of right reach the last page and the game stays at step 0;
		// the next press starts step 1. Example: five pages take four presses, then the fifth ends
		// the tutorial.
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
		// Focus offers four cards laid out 320 pixels apart from x = 20. So 20 + 2 * 320 + 150 =
		// 810 clicks the third card, which goes into hand slot 1.
		Play.Click("Focus");
		Assert.Equal(14, arena.playerFocus);
		Assert.Equal(4, Count(arena.deckChoicePlayer));
		int chosen = arena.deckChoicePlayer[2];
		Player.Click(20 + 2 * 320 + 150, 200, 0);
		Assert.Equal(chosen, arena.playerHand[1]);
		Player.Frame();
		Play.Click("Draw");
		// Once the game passes step 3, both hands are full at five cards.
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
		// For the receiver at seed 1, button 1 Quits: the round ends, battleRound becomes 2 and
		// the hand is emptied before the wheel is shown.
		Bid(arena, 1);
		Until(() => arena.battleStep == 21 && arena.tableauAlpha[22] >= 255);
		Assert.Equal(2, arena.battleRound);
		Assert.Equal(0, Count(arena.playerHand));
		// The scroll under (1500, 900) is the one that sets gameShieldActive to 24.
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
		// Waiting for the text as well as the step lets the shown bid be checked against
		// openingBidValue.
		Until(() => arena.gameStep == 31 && Player.Shows("Current opening bid is "));
		Assert.Equal(0, arena.playerCaller);
		int bid = arena.openingBidValue;
		Assert.True(Player.Shows("Current opening bid is " + bid + " Crystals."));
		// This point, 478 and 165 into the centred scroll, is none of Bid's three buttons;
		// clicking there shows what the bid would cost.
		Player.Click(Screen.width / 2 - arena.ecranScrollInviteMiseCall.width / 2 + 468 + 10,
			Screen.height / 2 - arena.ecranScrollInviteMiseCall.height / 2 + 155 + 10, 0);
		Assert.True(Player.Shows("You will loose " + bid + " Crystals"));
		Bid(arena, 2);
		// A Call ends the opening bid at step 4, the discard phase, with the value unchanged.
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
		// Step 32 holds the starting bid of 2 while the enemy answers. Its Double brings the game
		// back to step 31 at 4 Crystals, which the player then Calls.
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

	[Fact]
	public void DiscardSelectsSwitchesCancelsAndDraws()
	{
		GameArena arena = ToDiscard(1, 1);
		Assert.True(Player.Shows("Please choose up to 3 cards to discard."));
		Assert.True(Player.Shows("Skip Phase"));
		// Left clicks on one card cycle its type from 1, a normal replacement, to 2, a special
		// one; a right click clears the selection.
		Card(arena, 0);
		Assert.Equal(1, arena.playerHandTypeSelection[0]);
		Assert.True(Player.Shows("Will be replaced\nby a normal card"));
		Card(arena, 0);
		Assert.Equal(2, arena.playerHandTypeSelection[0]);
		Assert.True(Player.Shows("Will be replaced\nby a special card"));
		Card(arena, 0, 1);
		Assert.Equal(0, Count(arena.playerHandSelection));
		Assert.True(Player.Shows("Skip Phase"));
		// Only slot 1 is discarded. After the draw, the other four cards keep their order in slots
		// 0 to 3 and the new card fills slot 4.
		int discarded = arena.playerHand[1];
		int[] kept = arena.playerHand.Where((card, slot) => slot != 1).ToArray();
		Card(arena, 1);
		Play.Click("Discard");
		Until(() => arena.gameStep == 6);
		Assert.Equal(5, Count(arena.playerHand));
		Assert.Equal(kept, arena.playerHand.Take(4));
		Assert.DoesNotContain(discarded, arena.playerHand);
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void ChallengeBidFollowsTheDiscard()
	{
		GameArena arena = ToDiscard(1, 1);
		int opening = arena.openingBidValue;
		// Skipping the discard goes straight to the challenge bid at step 61, which shows the
		// final opening bid beside the challenge bid; a Call leads to step 7.
		Play.Click("Skip Phase");
		Until(() => arena.gameStep == 61 && Player.Shows("Challenge bid is now at "));
		Assert.True(Player.Shows("Opening bid has ended at " + opening + " Crystals."));
		int challenge = arena.challengeBidValue;
		Assert.True(Player.Shows("Challenge bid is now at " + challenge + " Crystals."));
		Bid(arena, 2);
		Until(() => arena.gameStep != 61);
		Assert.Equal(7, arena.gameStep);
		Assert.Equal(challenge, arena.challengeBidValue);
		Assert.Equal(0, Player.Exceptions);
	}

	// Skip the discard and Call the challenge, up to the Supremacy phase.
	static void ToSupremacy(GameArena arena)
	{
		Play.Click("Skip Phase");
		Bid(arena, 2);
		// Step 7 at battleStep 2 is where the Supremacy choice is drawn; the extra frame plays the
		// same part as in ToDiscard.
		Until(() => arena.gameStep == 7 && arena.battleStep == 2);
		Player.Frame();
	}

	[Fact]
	public void SupremacyColourAndValueArePickedByEachSide()
	{
		GameArena arena = ToDiscard(1, 1);
		// Both Supremacy cards are set before step 7 is reached, so the phase starts from a known
		// card.
		arena.playerSupremacyCard = 34;
		arena.enemySupremacyCard = 34;
		ToSupremacy(arena);
		Assert.True(Player.Shows("Please choose your Supremacy Card value for this round."));
		Play.Click("Skull");
		Assert.Equal(3, arena.playerSupremacyCardColor);
		Assert.Equal(7, arena.gameStep);
		// top comes from the height of card 34's art, set 80 pixels above the screen's bottom with
		// 20 added. The click at Screen.width - 845 and top + 320 picks value 5.
		int top = Screen.height - arena.imageDeck_500[34].height - 80 + 20;
		Player.Click(Screen.width - 920 + 75, top + 300 + 20, 0);
		Assert.Equal(5, arena.playerSupremacyCardValue);
		// The index is value - 1 + (colour - 1) * 6, the same rule the enemy's index is checked
		// against: Skull colour 3 with value 5 gives 4 + 12 = 16.
		Assert.Equal(16, arena.playerSupremacyCardNewIndex);
		Assert.Equal(8, arena.gameStep);
		Assert.InRange(arena.enemySupremacyCardColor, 1, 4);
		Assert.InRange(arena.enemySupremacyCardValue, 2, 7);
		Assert.Equal(arena.enemySupremacyCardValue - 1 + (arena.enemySupremacyCardColor - 1) * 6, arena.enemySupremacyCardNewIndex);
		Assert.Equal(0, Player.Exceptions);
	}

	// The Supremacy glow brightens at 120 frames a second too.
	[Fact]
	public void SupremacyGlowBrightensAtAHighFrameRate()
	{
		GameArena arena = Duel(1, 1);
		arena.playerSupremacyCard = 34;
		// Setting Time.deltaTime and calling the drawing method directly bypasses Player.Frame,
		// which would reset the step to 1/30 s. Twelve calls at 1/120 s make 0.1 s.
		Time.deltaTime = 1 / 120f;
		for (int i = 0; i < 12; i++) arena.afficheEcranBataille(255);
		Assert.Equal(8, arena.supremacyColorEffect, 0.01f);
	}

	// A power card of the player's under the mouse, in the first slot too, hides the enemy's hand,
	// its revealed cards included.
	[Fact]
	public void HoveringAPowerCardHidesTheEnemyHand()
	{
		GameArena arena = Duel(1, 1);
		arena.playerHand[0] = 27;
		arena.enemyHandRevealed = new[] { 1, 1, 1, 1, 1 };
		// Input coordinates count from the bottom, so this is the same point Card(arena, 0) clicks
		// from the top. The drawing method runs once outside a frame, and the GUI colour it leaves
		// is read.
		Input.mousePosition = new Vector3(Screen.width - 170, 20 + arena.imageDeck_300[1].height / 2, 0);
		arena.afficheEcranBataille(255);
		Assert.Equal(1, arena.playerCardSelection);
		Assert.Equal(0, GUI.color.a);
	}

	[Fact]
	public void ShowdownRanksTheHandsAndTheWinnersFinalStrikeHurts()
	{
		GameArena arena = ToDiscard(1, 1);
		ToSupremacy(arena);
		// The hands are forced after step 7. By RulesTests' numbering, 1, 7, 13 and 19 are the 2
		// of every suit, while the enemy's 2 and 8 are the Sword 3 and Shield 3, a pair.
		arena.playerHand = new[] { 1, 7, 13, 19, 53 };
		arena.enemyHand = new[] { 8, 15, 22, 12, 2 };
		arena.playerSwords = 5;
		arena.enemyShields = 2;
		// The loser pays both bids, so the expected total is taken before the showdown, less the
		// opening and challenge bids.
		int crystals = arena.enemyCrystals - arena.openingBidValue - arena.challengeBidValue;
		Until(() => Player.Shows("Your opponent loses this round!"));
		Assert.All(arena.enemyHandRevealed, revealed => Assert.Equal(1, revealed));
		Assert.True(Player.Shows("You have the True Power (Four of a kind, 2)."));
		Assert.True(Player.Shows("Enemy has a magic missile (Pair, 3)."));
		Assert.Equal(crystals, arena.enemyCrystals);
		Until(() => Player.Shows("You strike and hurt your opponent."));
		Assert.Equal(15, arena.enemyLife);
		// After the strike, the duel moves on to round 2 at step 1, with an empty hand and the
		// working deck holding all the deck's cards again.
		Until(() => arena.gameStep == 1);
		Assert.Equal(2, arena.battleRound);
		Assert.Equal(0, Count(arena.playerHand));
		Assert.Equal(arena.playerDeck.OrderBy(card => card), arena.playerDeckCurrent.OrderBy(card => card));
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void SpellbookTurnsPagesAndCastsTillTheSpellPointsRunOut()
	{
		GameArena arena = ToDiscard(1, 1);
		// The spellbook opens with s, its pages turn with left and right, and escape closes it.
		Player.Key("s");
		Assert.True(Player.Shows("Use the left and right arrow keys to turn pages."));
		Assert.True(Player.Shows("Precognition"));
		Player.Key("right");
		Assert.True(Player.Shows("Oracle of the Grove"));
		Player.Key("escape");
		Assert.Equal(0, arena.gameSpellbookActive);
		// With slot 0 selected, the first page's spell sets gameDiscardFocusActive. Its choices
		// are laid out as in the Focus, so 20 + 320 + 150 = 490 picks the second card, which
		// replaces slot 0.
		Card(arena, 0);
		Player.Key("s");
		Player.Key("space");
		Assert.Equal(1, arena.gameDiscardFocusActive);
		Assert.Equal(1, arena.playerManaPoints);
		Player.Frame();
		int chosen = arena.deckChoicePlayer[1];
		Player.Click(20 + 320 + 150, 200, 0);
		Assert.Equal(chosen, arena.playerHand[0]);
		// Left returns to the first page, and casting again spends the last point; every enemy
		// card above 24 is then revealed.
		Player.Key("s");
		Player.Key("left");
		Player.Key("space");
		Assert.Equal(0, arena.playerManaPoints);
		Assert.True(Player.Shows("Dramatic visions fill your mind. Your opponent's Ritual cards are now revealed."));
		Assert.All(arena.enemyHand.Zip(arena.enemyHandRevealed), card => Assert.True(card.First <= 24 || card.Second == 1));
		// With no spell points left, s no longer opens the book and shows the message instead.
		Player.Key("s");
		Assert.Equal(0, arena.gameSpellbookActive);
		Assert.True(Player.Shows("You are too weak to cast another spell from your Spellbook. You need a higher Spell Level!"));
		Assert.Equal(0, Player.Exceptions);
	}

	// Heroic Strike puts one Final Strike card in the first empty slot, however many there are
	// (a hand cut to four by the Forbidden Knowledge curse has one more).
	[Fact]
	public void HeroicStrikeAddsOneFinalStrikeCard()
	{
		GameArena arena = ToDiscard(2, 1);
		// Slot 4 is emptied and slot 0 selected before the second page's spell is cast. The card
		// 53 lands in slot 0, slot 4 stays empty, and one point is left.
		arena.playerHand[4] = 0;
		Card(arena, 0);
		Player.Key("s");
		Player.Key("right");
		Assert.True(Player.Shows("Heroic Strike"));
		Player.Key("space");
		Assert.Equal(new[] { 53, 0 }, new[] { arena.playerHand[0], arena.playerHand[4] });
		Assert.Equal(1, arena.playerManaPoints);
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void PauseLayoutScreenshotAndQuit()
	{
		GameArena arena = Duel(1, 1);
		Player.Key("p");
		Assert.True(Player.Shows("Game is paused"));
		// While paused, a click and 300 frames change nothing: playerFocusChoice stays 0, and the
		// Focus question comes back only after p is pressed again.
		Player.Click(1240, 1200, 0);
		Player.Wait(300);
		Assert.Equal(0, arena.playerFocusChoice);
		Assert.False(Player.Shows("Do you want to Focus?"));
		Player.Key("p");
		Assert.True(Player.Shows("Do you want to Focus?"));
		Player.Key("w");
		Assert.Equal(1, arena.gameSwitchActive);
		Player.Key("w");
		Assert.Equal(0, arena.gameSwitchActive);
		// The old screenshot is deleted first so that only the file f12 writes now can pass; its
		// text must hold the question on screen.
		File.Delete("Screenshot.png");
		Player.Key("f12");
		Assert.Contains("Do you want to Focus?", File.ReadAllText("Screenshot.png"));
		// q must be pressed twice to quit.
		Player.Key("q");
		Player.Key("q");
		Assert.True(Player.Quitted);
		Assert.Equal(0, Player.Exceptions);
	}

	[Theory]
	[InlineData("enemyCrystals", 2, "You are victorious!")]
	[InlineData("playerCrystals", 2, "You are defeated!")]
	[InlineData("battleRound", 6, "To be continued...")]
	public void DuelEndsThenTheMenuComesBack(string field, int value, string end)
	{
		GameArena arena = Arena(1, 1);
		// Reflection writes the public field the case names before the tutorial ends: 2 Crystals
		// on either side, or round 6, ends the duel with that text.
		typeof(GameArena).GetField(field).SetValue(arena, value);
		Player.Key("escape");
		Assert.True(Player.Until(end));
		// The ending loads levelMenu by itself; the test waits for the scene change and then for
		// the menu's button.
		Until(() => Player.Scene == "levelMenu");
		Assert.True(Player.Until("Enter the Arena"));
		Assert.Equal(0, Player.Exceptions);
	}

	// Brambles discarded by the enemy in the discard phase, the player at 1 Strength.
	[Fact]
	public void EnemySpellThatTakesThePlayersLastStrengthDefeatsHim()
	{
		GameArena arena = ToDiscard(1, 1);
		// With 1 Strength left against 2 enemy Swords, enginePlayCardEnemy(27) moves the game to
		// step 102, which leads to the defeat text.
		arena.playerLife = 1;
		arena.enemySwords = 2;
		arena.enginePlayCardEnemy(27);
		Assert.Equal(102, arena.gameStep);
		Assert.True(Player.Until("You are defeated!"));
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void EnemyFocusesOnceWhenItHasNoReasonToGoOn()
	{
		GameArena arena = Arena(1, 1);
		// The enemy's Crystals are set before the tutorial ends. By battleStep 4 the enemy has
		// focused once and holds five cards.
		arena.enemyCrystals = 32;
		Player.Key("escape");
		Until(() => arena.battleStep == 4);
		Assert.Equal(14, arena.enemyFocus);
		Assert.Equal(5, Count(arena.enemyHand));
		Assert.Equal(0, Player.Exceptions);
	}

	[Fact]
	public void DragonSpiritStartsANewRoundFromItsSetUp()
	{
		GameArena arena = Duel(1, 1);
		Play.Click("Draw");
		Until(() => arena.gameStep == 31 && arena.openingBidWait == 0);
		// Life 0 and Supremacy card 48 are set while the bid waits. Quitting with button 1 brings
		// the Dragon Spirit text and 6 Strength, and round 2 begins with the Supremacy card spent
		// back to 0.
		arena.playerLife = 0;
		arena.playerSupremacyCard = 48;
		Bid(arena, 1);
		Until(() => Player.Shows("You draw strength from the Dragon Spirit. You recover!"));
		Assert.Equal(6, arena.playerLife);
		Until(() => arena.battleStep == 21);
		Assert.Equal(2, arena.battleRound);
		Assert.Equal(0, arena.playerSupremacyCard);
		Assert.Equal(0, Player.Exceptions);
	}
}
