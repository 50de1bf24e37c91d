/*
 * Calls GameArena's rule methods on a bare instance made with new, with no player loop, and reads
 * the public fields they fill. The methods cover hand rank and values, resources, round messages,
 * Supremacy choice and loss, Rituals, deck building, drawing, and text helpers. For valeurMain the
 * results come back in the fonctionRetour_ fields, so each case reads them right after the call.
 */
using System.Linq;
using Xunit;

// The rules the duel rests on, through the scripts' own methods on a GameArena.
public class RulesTests
{
	// Cards 1-6 are Swords 2-7, 7-12 Shields, 13-18 Skulls, 19-24 Hearts.
	[Theory]
	[InlineData(new[] { 1, 8, 15, 22, 0 }, 1, 5, 0, 14)]
	[InlineData(new[] { 1, 7, 15, 22, 12 }, 2, 2, 0, 20)]
	[InlineData(new[] { 1, 7, 6, 12, 15 }, 3, 7, 2, 22)]
	[InlineData(new[] { 2, 8, 14, 1, 24 }, 4, 3, 0, 18)]
	[InlineData(new[] { 1, 8, 15, 22, 5 }, 5, 6, 0, 20)]
	[InlineData(new[] { 1, 7, 13, 2, 8 }, 6, 2, 3, 12)]
	[InlineData(new[] { 1, 7, 13, 19, 2 }, 7, 2, 0, 11)]
	[InlineData(new[] { 1, 2, 3, 4, 6 }, 8, 7, 1, 21)]
	[InlineData(new[] { 1, 2, 3, 4, 5 }, 9, 6, 1, 20)]
	[InlineData(new[] { 2, 3, 4, 5, 6 }, 10, 7, 1, 25)]
	// Card 38 is the other Sword 4.
	[InlineData(new[] { 1, 2, 38, 4, 5 }, 9, 6, 1, 20)]
	[InlineData(new[] { 2, 38, 4, 5, 6 }, 10, 7, 1, 25)]
	public void HandRanking(int[] hand, int rang, int valeurForte, int valeurForte2, int total)
	{
		// Worked cases: 1, 8, 15 and 22 are the Sword 2, Shield 3, Skull 4 and Heart 5, a high
		// card of 5 totalling 14, and the 0 adds nothing. Swords 2 and 7, Shields 2 and 7 plus
		// Skull 4 make rank 3 with 7 and 2, totalling 22.
		GameArena arena = new GameArena();
		arena.valeurMain(hand, hand.Length);
		Assert.Equal(rang, arena.fonctionRetour_rang);
		Assert.Equal(valeurForte, arena.fonctionRetour_valeurForte);
		Assert.Equal(valeurForte2, arena.fonctionRetour_valeurForte2);
		Assert.Equal(total, arena.fonctionRetour_valeurTotale);
	}

	// Card 37 is the other Shield 2.
	[Theory]
	[InlineData(new[] { 1, 8, 15, 22, 0 }, new[] { 0, 0, 0, 5 })]
	[InlineData(new[] { 37, 8, 9, 10, 12 }, new[] { 0, 21, 0, 0 })]
	public void HandRankingGivesTheResourcesOfTheCardsThatScore(int[] hand, int[] resources)
	{
		GameArena arena = new GameArena();
		// Only the cards that make the rank give resources. In the high-card hand only the Heart 5
		// counts, and 37, 8, 9, 10 and 12 are all Shields, giving 2 + 3 + 4 + 5 + 7 = 21.
		arena.valeurMain(hand, hand.Length);
		Assert.Equal(resources, new[] { arena.fonctionRetour_swords, arena.fonctionRetour_shields, arena.fonctionRetour_skulls, arena.fonctionRetour_hearts });
	}

	[Fact]
	public void RoundMessagesNameEachSidesHand()
	{
		GameArena arena = new GameArena();
		arena.player_rang = 3;
		arena.player_valeurForte = 7;
		arena.player_valeurForte2 = 2;
		arena.enemy_rang = 9;
		arena.enemy_valeurForte2 = 4;
		// The argument is 1 for the player and 2 for the enemy, and the text is built from that
		// side's rank and values.
		Assert.Equal("You have two magic missiles (Double Pair, 7 and 2).", arena.messageValeurMain(1));
		Assert.Equal("Enemy is the Avatar of Death.", arena.messageValeurMain(2));
	}

	[Fact]
	public void SupremacyChoiceDependsOnTheCard()
	{
		GameArena arena = new GameArena();
		// The second argument is 1 for the player and 2 for the enemy. Card 43 also sets the
		// player's colour, and card 32 returns 0 but still sets the enemy's colour and value.
		Assert.Equal(1, arena.engineSupremacyChoicePossible(34, 1));
		Assert.Equal(2, arena.engineSupremacyChoicePossible(43, 1));
		Assert.Equal(3, arena.playerSupremacyCardColor);
		Assert.Equal(0, arena.engineSupremacyChoicePossible(32, 2));
		Assert.Equal(new[] { 1, 7 }, new[] { arena.enemySupremacyCardColor, arena.enemySupremacyCardValue });
	}

	[Fact]
	public void SupremacyIsLostWhenItsValueMakesTheWinningHand()
	{
		GameArena arena = new GameArena();
		arena.player_rang = 2;
		arena.player_valeurForte = 5;
		arena.playerSupremacyCardValue = 5;
		// A Pair of 5 loses a Supremacy of value 5 but keeps one of 6.
		Assert.Equal(1, arena.engineSupremacyLost(1));
		arena.playerSupremacyCardValue = 6;
		Assert.Equal(0, arena.engineSupremacyLost(1));
		// High card: lost only when no card of the hand holds that value.
		arena.player_rang = 1;
		arena.playerSupremacyCardValue = 5;
		arena.playerHand = new[] { 4, 0, 0, 0, 0 };
		// Card 4 is the Sword 5 and card 3 the Sword 4.
		Assert.Equal(0, arena.engineSupremacyLost(1));
		arena.playerHand = new[] { 3, 0, 0, 0, 0 };
		Assert.Equal(1, arena.engineSupremacyLost(1));
	}

	// A Ritual shows among the effects only when its cost is paid; the Unicorn (34) costs 3 Skulls and 3 Swords.
	// Card 46 and the others cost more than the enemy has here.
	[Fact]
	public void RitualsTakeEffectWhereTheirCostIsMet()
	{
		GameArena arena = new GameArena();
		// roundResultat 2 makes the enemy pay and gain, and 1 makes the player do so. The unpaid
		// Rituals leave gameEffectCardsDisplayIndex at 0.
		arena.roundResultat = 2;
		arena.enginePlayRituals(new[] { 46, 76, 48, 78, 0, 0 }, 6);
		Assert.Equal(0, arena.gameEffectCardsDisplayIndex);
		arena.enemySkulls = 5;
		arena.enemySwords = 3;
		arena.enginePlayRituals(new[] { 34, 74, 0, 0, 0, 0 }, 6);
		Assert.Equal(new[] { 0, 0, 4 }, new[] { arena.enemySkulls, arena.enemySwords, arena.enemyShields });
		Assert.Contains("Acheron's blade ignites and shines with fire power. He gains 4 Shields and a Supremacy Card.", arena.ecranScrollSpecialTab);
		arena.roundResultat = 1;
		arena.playerSkulls = arena.playerSwords = 3;
		arena.enginePlayRituals(new[] { 34, 77, 0, 0, 0, 0 }, 6);
		Assert.Equal(34, arena.playerSupremacyCard);
		Assert.Equal(new[] { 2, 9 }, new[] { arena.playerSkulls, arena.playerSwords });
		// Effects are added to gameEffectCardsDisplay in play order: the enemy's 34 and 74, then
		// the player's 34 and 77.
		Assert.Equal(new[] { 34, 74, 34, 77 }, arena.gameEffectCardsDisplay.Take(4));
	}

	[Fact]
	public void DecksAreBuiltShuffledAndDrawnWithoutLosingACard()
	{
		GameArena arena = new GameArena();
		arena.playerEliteCard = 66;
		// Leader 1 with elite 66 gives cards 1 to 35, then 66, then 53, 37 cards in all.
		arena.giveAllBaseCards(arena.playerDeck, arena.playerDeck.Length, 1, 66);
		int[] built = Enumerable.Range(1, 35).Append(66).Append(53).ToArray();
		Assert.Equal(built, arena.playerDeck);
		arena.resetDeck();
		arena.gameShuffle(arena.playerDeckCurrent, arena.playerDeckCurrent.Length);
		Assert.NotEqual(arena.playerDeck, arena.playerDeckCurrent);
		Assert.Equal(built.OrderBy(c => c), arena.playerDeckCurrent.OrderBy(c => c));
		int[] top = arena.playerDeckCurrent.Take(5).ToArray();
		while (arena.compteDeck(arena.playerHand, arena.playerHand.Length) < 5) arena.tirageCarte(1);
		// tirageCarte(1) draws from the top of the working deck, so five draws take its first five
		// cards in order and leave 37 - 5 = 32.
		Assert.Equal(top, arena.playerHand);
		Assert.Equal(32, arena.compteDeck(arena.playerDeckCurrent, arena.playerDeckCurrent.Length));
	}

	// A hand of five reorganised before must not lend its cards to a hand with fewer.
	[Fact]
	public void ReorganisedHandKeepsOnlyItsOwnCards()
	{
		GameArena arena = new GameArena();
		int[] hand = { 7, 13, 24, 21, 17 };
		// Non-zero cards move to the front in order and zeros fill the rest; the full hand is
		// sorted first so the second call is seen to ignore its cards.
		arena.reorganiseDeck(hand, hand.Length);
		hand = new[] { 0, 0, 0, 21, 17 };
		arena.reorganiseDeck(hand, hand.Length);
		Assert.Equal(new[] { 21, 17, 0, 0, 0 }, hand);
	}

	[Fact]
	public void AcheronsDeckHoldsHisOwnSpecialCards()
	{
		GameArena arena = new GameArena();
		arena.giveAllBaseCards(arena.playerDeck, arena.playerDeck.Length, 2, 77);
		// Leader 2 with elite 77 gives cards 1 to 24, 37 to 46, then 77, 48 and 53, again 37
		// cards.
		Assert.Equal(Enumerable.Range(1, 24).Concat(Enumerable.Range(37, 10)).Append(77).Append(48).Append(53), arena.playerDeck);
	}

	[Fact]
	public void TrophyTextsAndSubstrings()
	{
		GameArena arena = new GameArena();
		// gameFrenchActive 1 switches the same trophy text to French.
		Assert.Equal("You must defeat Acheron to know what is hidden here.", arena.determineMessageTrophee(1, 0));
		arena.gameFrenchActive = 1;
		Assert.Equal("Vous devez vaincre Acheron pour connaitre ce qui est cache ici.", arena.determineMessageTrophee(1, 0));
		// substring takes a start and an end, with the end excluded and clipped to the text.
		// Characters 2 to 5 of "Sylvenia" give "lven", and 5 to 40 gives "nia".
		Assert.Equal("lven", arena.substring(2, 6, "Sylvenia"));
		Assert.Equal("nia", arena.substring(5, 40, "Sylvenia"));
	}
}
