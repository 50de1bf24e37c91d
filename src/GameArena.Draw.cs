/*
 * Draws cards from the player's or the enemy's current deck, either into a four-slot focus
 * selection or into the first empty hand slot, and also tallies resources and card copies. In the
 * deck and hand arrays, 0 marks an empty slot. Ids below 25 are normal cards and ids of 25 or more
 * are special cards. joueurCible picks the side: 1 for the player and 2 for the enemy, while any
 * other value draws nothing. A drawn card's deck slot is set to 0 so the same card can't be drawn
 * twice.
 */
using UnityEngine;

public partial class GameArena : MonoBehaviour
{
	/// <summary>
	/// Fills deckFocus[0] and deckFocus[1] with normal cards and deckFocus[2] and deckFocus[3] with
	/// special cards, scanning the deck from its end, and stores each card's deck index in
	/// deckChoiceIndexMemory after resetHand has cleared it.
	/// </summary>
	public virtual void tirageCarteFocus(dynamic deckFocus, dynamic longueur, dynamic joueurCible)
{
	var carteTirée = 0;
	resetHand(deckChoiceIndexMemory, deckChoiceIndexMemory.Length);
	for (int r = 0; r <= 3; ++r)
	{
		if (r < 2)
		{
			if (joueurCible == 1)
			{
				// Because the carteTirée flag blocks later matches, the highest matching index
				// wins. For example, with deck [3,0,27,12], slot 0 takes 12 from index 3 and slot
				// 1 takes 3 from index 0.
				for (int i = playerDeckCurrent.Length - 1; i >= 0; --i)
				{
					if (playerDeckCurrent[i] > 0 && carteTirée == 0 && playerDeckCurrent[i] < 25)
					{
						deckFocus[r] = playerDeckCurrent[i];
						deckChoiceIndexMemory[r] = i;
						playerDeckCurrent[i] = 0;
						carteTirée = 1;
					}
				}
			}
			else if (joueurCible == 2)
			{
				for (int i = enemyDeckCurrent.Length - 1; i >= 0; --i)
				{
					if (enemyDeckCurrent[i] > 0 && carteTirée == 0 && enemyDeckCurrent[i] < 25)
					{
						deckFocus[r] = enemyDeckCurrent[i];
						deckChoiceIndexMemory[r] = i;
						enemyDeckCurrent[i] = 0;
						carteTirée = 1;
					}
				}
			}
		}
		else
		{
			if (joueurCible == 1)
			{
				for (int i = playerDeckCurrent.Length - 1; i >= 0; --i)
				{
					if (playerDeckCurrent[i] > 0 && carteTirée == 0 && playerDeckCurrent[i] >= 25)
					{
						deckFocus[r] = playerDeckCurrent[i];
						deckChoiceIndexMemory[r] = i;
						playerDeckCurrent[i] = 0;
						carteTirée = 1;
					}
				}
			}
			else if (joueurCible == 2)
			{
				for (int i = enemyDeckCurrent.Length - 1; i >= 0; --i)
				{
					if (enemyDeckCurrent[i] > 0 && carteTirée == 0 && enemyDeckCurrent[i] >= 25)
					{
						deckFocus[r] = enemyDeckCurrent[i];
						deckChoiceIndexMemory[r] = i;
						enemyDeckCurrent[i] = 0;
						carteTirée = 1;
					}
				}
			}
		}
		
		// Reopens the draw for the next slot. If no card matched, deckFocus[r] and
		// deckChoiceIndexMemory[r] keep their earlier values.
		carteTirée = 0;
	}
}
/// <summary>
/// Takes the lowest-index normal card from the chosen deck and places it in the first empty hand
/// slot.
/// </summary>
public virtual void tirageCarteNormale(dynamic joueurCible)
{
	var rndCard = 0;
	var carteTirée = 0;
	if (joueurCible == 1)
	{
		for (int i = 0; i < playerDeckCurrent.Length; ++i)
		{
			if (playerDeckCurrent[i] > 0 && carteTirée == 0 && playerDeckCurrent[i] < 25)
			{
				rndCard = playerDeckCurrent[i];
				playerDeckCurrent[i] = 0;
				carteTirée = 1;
			}
		}
		carteTirée = 0;
		// rndCard is still 0 only when the deck held no card below 25.
		if (rndCard > 0)
		{
			for (int i = 0; i < playerHand.Length; ++i)
			{
				if (playerHand[i] == 0 && carteTirée == 0)
				{
					playerHand[i] = rndCard;
					carteTirée = 1;
				}
			}
		}
		else
		print("Le joueur n'a plus de carte dans sa pioche...");
		
	}
	else if (joueurCible == 2)
	{
		for (int i = 0; i < enemyDeckCurrent.Length; ++i)
		{
			if (enemyDeckCurrent[i] > 0 && carteTirée == 0 && enemyDeckCurrent[i] < 25)
			{
				rndCard = enemyDeckCurrent[i];
				enemyDeckCurrent[i] = 0;
				carteTirée = 1;
			}
		}
		carteTirée = 0;
		if (rndCard > 0)
		{
			for (int i = 0; i < enemyHand.Length; ++i)
			{
				if (enemyHand[i] == 0 && carteTirée == 0)
				{
					enemyHand[i] = rndCard;
					carteTirée = 1;
				}
			}
		}
		else
		print("Le joueur n'a plus de carte dans sa pioche...");
	}
}
/// <summary>
/// Works like tirageCarteNormale but draws only cards whose id is 25 or more, and it also prepares
/// loading for the card placed in the hand.
/// </summary>
public virtual void tirageCarteSpeciale(dynamic joueurCible)
{
	var rndCard = 0;
	var carteTirée = 0;
	if (joueurCible == 1)
	{
		for (int i = 0; i < playerDeckCurrent.Length; ++i)
		{
			if (playerDeckCurrent[i] > 0 && carteTirée == 0 && playerDeckCurrent[i] >= 25)
			{
				rndCard = playerDeckCurrent[i];
				playerDeckCurrent[i] = 0;
				carteTirée = 1;
			}
		}
		carteTirée = 0;
		if (rndCard > 0)
		{
			for (int i = 0; i < playerHand.Length; ++i)
			{
				if (playerHand[i] == 0 && carteTirée == 0)
				{
					playerHand[i] = rndCard;
					carteTirée = 1;
					//Si la carte est une carte focus + sa version 2, on prépare l'appel à LanceChargementLR
					if (rndCard > 24)
					{
						PrepareChargementLR(rndCard);
						// A card whose id is an elite id minus 30 also prepares its counterpart.
						// For example, if the elite id is 57 and card 27 is drawn, both 27 and 57
						// are prepared.
						if (rndCard == playerEliteCard - 30 || rndCard == enemyEliteCard - 30)
						{							
							PrepareChargementLR(rndCard + 30);
						}
					}
				}
			}
		}
		else
		print("Le joueur n'a plus de carte dans sa pioche...");
		
	}
	else if (joueurCible == 2)
	{
		for (int i = 0; i < enemyDeckCurrent.Length; ++i)
		{
			if (enemyDeckCurrent[i] > 0 && carteTirée == 0 && enemyDeckCurrent[i] >= 25)
			{
				rndCard = enemyDeckCurrent[i];
				enemyDeckCurrent[i] = 0;
				carteTirée = 1;
			}
		}
		carteTirée = 0;
		if (rndCard > 0)
		{
			for (int i = 0; i < enemyHand.Length; ++i)
			{
				if (enemyHand[i] == 0 && carteTirée == 0)
				{
					enemyHand[i] = rndCard;
					carteTirée = 1;
					//Si la carte est une carte focus + sa version 2, on prépare l'appel à LanceChargementLR
					if (rndCard > 24)
					{
						PrepareChargementLR(rndCard);
						if (rndCard == playerEliteCard - 30 || rndCard == enemyEliteCard - 30)
						{							
							PrepareChargementLR(rndCard + 30);
						}
					}
				}
			}
		}
		else
		print("Le joueur n'a plus de carte dans sa pioche...");
	}
}
/// <summary>
/// Sums the four enemy resource counters. compteRessourcesJoueur does the same for the player.
/// </summary>
public virtual int compteRessourcesEnnemi()
{
	var total = 0;
	total += enemySwords;
	total += enemySkulls;
	total += enemyHearts;
	total += enemyShields;
	return total;
}
public virtual int compteRessourcesJoueur()
{
	var total = 0;
	total += playerSwords;
	total += playerSkulls;
	total += playerHearts;
	total += playerShields;
	return total;
}
/// <summary>
/// Counts how many of the first longueur entries of hand equal recherche, and returns 0 when there
/// is no match. longueur must not exceed the length of hand.
/// </summary>
public virtual int cartePresente(dynamic hand, dynamic longueur, dynamic recherche)
{
	var compte = 0;
	for (var i = 0; i < longueur; i += 1)
	{
		if (hand[i] == recherche)
		{
			compte += 1;
		}
	}
	return compte;
}
}
