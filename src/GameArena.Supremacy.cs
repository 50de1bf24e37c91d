/*
 * Maps a played card index to a supremacy color and, for some cards, a supremacy value for side 1
 * (player) or side 2 (enemy). It then tests whether that side's ranked hand conflicts with the
 * recorded supremacy value. engineSupremacyChoicePossible writes the playerSupremacyCard* or
 * enemySupremacyCard* fields, and engineSupremacyLost reads the value fields back together with
 * the rank and strong-value fields. Both methods take boxed objects and compare them through Boo's
 * runtime equality operator.
 */
using UnityEngine;

public partial class GameArena : MonoBehaviour
{
	/// <summary>
	/// Returns 2, 0 or 1 according to the card index. Cards 61 to 78 mirror cards 31 to 48 at an
	/// offset of 30 and get the same color, value and return. Unlisted indices return 0 and write
	/// no field.
	/// </summary>
	public virtual int engineSupremacyChoicePossible(object indiceCarte, object indiceJoueur)
	{
		var choice = 0;
		// Cards 31 and 61 return 2 and set only the color to 4, so whatever supremacy value was
		// stored before stays in place.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 31))
		{
			choice = 2;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 1))
				playerSupremacyCardColor = 4;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 2))
				enemySupremacyCardColor = 4;
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 32))
		{
			// Cards 32 and 62 fix both color and value, so choice stays 0. For example, card 32
			// for side 1 sets playerSupremacyCardColor to 1 and playerSupremacyCardValue to 7.
			choice = 0;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 1))
			{
				playerSupremacyCardColor = 1;
				playerSupremacyCardValue = 7;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 2))
			{
				enemySupremacyCardColor = 1;
				enemySupremacyCardValue = 7;
			}
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 33))
		{
			choice = 0;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 1))
			{
				playerSupremacyCardColor = 2;
				playerSupremacyCardValue = 4;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 2))
			{
				enemySupremacyCardColor = 2;
				enemySupremacyCardValue = 4;
			}
		}
		else
		{
			// Cards 34, 64, 48 and 78 return 1 at once, without writing any supremacy field.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 34))
				return 1;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 61))
			{
				choice = 2;
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 1))
					playerSupremacyCardColor = 4;
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 2))
					enemySupremacyCardColor = 4;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 62))
			{
				choice = 0;
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 1))
				{
					playerSupremacyCardColor = 1;
					playerSupremacyCardValue = 7;
				}
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 2))
				{
					enemySupremacyCardColor = 1;
					enemySupremacyCardValue = 7;
				}
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 63))
			{
				choice = 0;
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 1))
				{
					playerSupremacyCardColor = 2;
					playerSupremacyCardValue = 4;
				}
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 2))
				{
					enemySupremacyCardColor = 2;
					enemySupremacyCardValue = 4;
				}
			}
			else
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 64))
					return 1;
				// Cards 43/73 and 44/74 return 2 like card 31, setting color 3 or 1 respectively
				// but leaving the value untouched.
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 43))
				{
					choice = 2;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 1))
						playerSupremacyCardColor = 3;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 2))
						enemySupremacyCardColor = 3;
				}
				else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 44))
				{
					choice = 2;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 1))
						playerSupremacyCardColor = 1;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 2))
						enemySupremacyCardColor = 1;
				}
				else
				{
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 48))
						return 1;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 73))
					{
						choice = 2;
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 1))
							playerSupremacyCardColor = 3;
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 2))
							enemySupremacyCardColor = 3;
					}
					else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 74))
					{
						choice = 2;
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 1))
							playerSupremacyCardColor = 1;
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, 2))
							enemySupremacyCardColor = 1;
					}
					else
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceCarte, 78))
							return 1;
				}
			}
		}
		// Choice is 2 for the color-only cards, and 0 for the color-and-value cards or any
		// unlisted index.
		return choice;
	}

	/// <summary>
	/// Returns 1 when the side's supremacy value matches its strong values under the rule for its
	/// rank, and 0 otherwise.
	/// </summary>
	public virtual int engineSupremacyLost(object joueurCible)
	{
		var result = 0;
		var rank = 0;
		var strongValue = 0;
		var secondStrongValue = 0;
		var supremacyValue = 0;
		// Side 1 reads the player_ fields and side 2 the enemy_ fields. Any other side leaves rank
		// at 0, which no branch handles, so the result is 0.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, 1))
		{
			rank = player_rang;
			strongValue = player_valeurForte;
			secondStrongValue = player_valeurForte2;
			supremacyValue = playerSupremacyCardValue;
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, 2))
		{
			rank = enemy_rang;
			strongValue = enemy_valeurForte;
			secondStrongValue = enemy_valeurForte2;
			supremacyValue = enemySupremacyCardValue;
		}
		if (rank == 1)
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, 1))
			{
				// For rank 1 a match alone is not enough: none of the four hand indices for that
				// value (value minus 1, plus 0, 6, 12 and 18) may be present, where cartePresente
				// returning 0 counts as absent. For example, strongValue 4 checks indices 3, 9, 15
				// and 21.
				if (strongValue == supremacyValue && cartePresente(playerHand, playerHand.Length, strongValue - 1) == 0 && cartePresente(playerHand, playerHand.Length, strongValue + 6 - 1) == 0 && cartePresente(playerHand, playerHand.Length, strongValue + 12 - 1) == 0 && cartePresente(playerHand, playerHand.Length, strongValue + 18 - 1) == 0)
					result = 1;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, 2) && strongValue == supremacyValue && cartePresente(enemyHand, enemyHand.Length, strongValue - 1) == 0 && cartePresente(enemyHand, enemyHand.Length, strongValue + 6 - 1) == 0 && cartePresente(enemyHand, enemyHand.Length, strongValue + 12 - 1) == 0 && cartePresente(enemyHand, enemyHand.Length, strongValue + 18 - 1) == 0)
				result = 1;
		}
		else if (rank == 2)
		{
			// Ranks 2, 4 and 7 need only the strong value to equal the supremacy value, with no
			// hand check.
			if (strongValue == supremacyValue)
				result = 1;
		}
		else if (rank == 3)
		{
			// Ranks 3 and 6 also accept a match on the second strong value.
			if (strongValue == supremacyValue || secondStrongValue == supremacyValue)
				result = 1;
		}
		else if (rank == 4)
		{
			if (strongValue == supremacyValue)
				result = 1;
		}
		else if (rank == 5 || rank == 8 || rank == 9)
		{
			// Ranks 5, 8 and 9 scan five values downward from the strong value. They apply the
			// rank-1 hand check to whichever value equals the supremacy value.
			int value;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, 1))
			{
				value = strongValue;
				// With strongValue 6 the loop tests 6, 5, 4, 3 and 2. It never breaks, but result
				// only ever moves from 0 to 1.
				for (; value > strongValue - 5; value--)
					if (value == supremacyValue && cartePresente(playerHand, playerHand.Length, value - 1) == 0 && cartePresente(playerHand, playerHand.Length, value + 6 - 1) == 0 && cartePresente(playerHand, playerHand.Length, value + 12 - 1) == 0 && cartePresente(playerHand, playerHand.Length, value + 18 - 1) == 0)
						result = 1;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, 2))
			{
				value = strongValue;
				// Same five-value scan for side 2, checked against enemyHand.
				for (; value > strongValue - 5; value--)
					if (value == supremacyValue && cartePresente(enemyHand, enemyHand.Length, value - 1) == 0 && cartePresente(enemyHand, enemyHand.Length, value + 6 - 1) == 0 && cartePresente(enemyHand, enemyHand.Length, value + 12 - 1) == 0 && cartePresente(enemyHand, enemyHand.Length, value + 18 - 1) == 0)
						result = 1;
			}
		}
		else if (rank == 6)
		{
			if (strongValue == supremacyValue || secondStrongValue == supremacyValue)
				result = 1;
		}
		else if (rank == 7)
		{
			if (strongValue == supremacyValue)
				result = 1;
		}
		// Ranks outside 1 to 9 fall through every branch and return 0.
		return result;
	}
}
