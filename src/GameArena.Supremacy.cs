using UnityEngine;

public partial class GameArena : MonoBehaviour
{
	public virtual int engineSupremacyChoicePossible(object indiceCarte, object indiceJoueur)
	{
		var choice = 0;
		var card = indiceCarte;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(31)))
		{
			choice = 2;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(1)))
				playerSupremacyCardColor = 4;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(2)))
				enemySupremacyCardColor = 4;
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(32)))
		{
			choice = 0;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(1)))
			{
				playerSupremacyCardColor = 1;
				playerSupremacyCardValue = 7;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(2)))
			{
				enemySupremacyCardColor = 1;
				enemySupremacyCardValue = 7;
			}
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(33)))
		{
			choice = 0;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(1)))
			{
				playerSupremacyCardColor = 2;
				playerSupremacyCardValue = 4;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(2)))
			{
				enemySupremacyCardColor = 2;
				enemySupremacyCardValue = 4;
			}
		}
		else
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(34)))
				return 1;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(61)))
			{
				choice = 2;
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(1)))
					playerSupremacyCardColor = 4;
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(2)))
					enemySupremacyCardColor = 4;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(62)))
			{
				choice = 0;
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(1)))
				{
					playerSupremacyCardColor = 1;
					playerSupremacyCardValue = 7;
				}
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(2)))
				{
					enemySupremacyCardColor = 1;
					enemySupremacyCardValue = 7;
				}
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(63)))
			{
				choice = 0;
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(1)))
				{
					playerSupremacyCardColor = 2;
					playerSupremacyCardValue = 4;
				}
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(2)))
				{
					enemySupremacyCardColor = 2;
					enemySupremacyCardValue = 4;
				}
			}
			else
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(64)))
					return 1;
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(43)))
				{
					choice = 2;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(1)))
						playerSupremacyCardColor = 3;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(2)))
						enemySupremacyCardColor = 3;
				}
				else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(44)))
				{
					choice = 2;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(1)))
						playerSupremacyCardColor = 1;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(2)))
						enemySupremacyCardColor = 1;
				}
				else
				{
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(48)))
						return 1;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(73)))
					{
						choice = 2;
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(1)))
							playerSupremacyCardColor = 3;
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(2)))
							enemySupremacyCardColor = 3;
					}
					else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(74)))
					{
						choice = 2;
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(1)))
							playerSupremacyCardColor = 1;
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceJoueur, (object)(2)))
							enemySupremacyCardColor = 1;
					}
					else
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(card, (object)(78)))
							return 1;
				}
			}
		}
		return choice;
	}

	public virtual int engineSupremacyLost(object joueurCible)
	{
		var result = 0;
		var rank = 0;
		var strongValue = 0;
		var secondStrongValue = 0;
		var supremacyValue = 0;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, (object)(1)))
		{
			rank = player_rang;
			strongValue = player_valeurForte;
			secondStrongValue = player_valeurForte2;
			supremacyValue = playerSupremacyCardValue;
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, (object)(2)))
		{
			rank = enemy_rang;
			strongValue = enemy_valeurForte;
			secondStrongValue = enemy_valeurForte2;
			supremacyValue = enemySupremacyCardValue;
		}
		if (rank == 1)
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, (object)(1)))
			{
				if (strongValue == supremacyValue && cartePresente((object)playerHand, (object)playerHand.Length, (object)(strongValue - 1)) == 0 && cartePresente((object)playerHand, (object)playerHand.Length, (object)(strongValue + 6 - 1)) == 0 && cartePresente((object)playerHand, (object)playerHand.Length, (object)(strongValue + 12 - 1)) == 0 && cartePresente((object)playerHand, (object)playerHand.Length, (object)(strongValue + 18 - 1)) == 0)
					result = 1;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, (object)(2)) && strongValue == supremacyValue && cartePresente((object)enemyHand, (object)enemyHand.Length, (object)(strongValue - 1)) == 0 && cartePresente((object)enemyHand, (object)enemyHand.Length, (object)(strongValue + 6 - 1)) == 0 && cartePresente((object)enemyHand, (object)enemyHand.Length, (object)(strongValue + 12 - 1)) == 0 && cartePresente((object)enemyHand, (object)enemyHand.Length, (object)(strongValue + 18 - 1)) == 0)
				result = 1;
		}
		else if (rank == 2)
		{
			if (strongValue == supremacyValue)
				result = 1;
		}
		else if (rank == 3)
		{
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
			int value;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, (object)(1)))
			{
				value = strongValue;
				for (; value > strongValue - 5; value--)
					if (value == supremacyValue && cartePresente((object)playerHand, (object)playerHand.Length, (object)(value - 1)) == 0 && cartePresente((object)playerHand, (object)playerHand.Length, (object)(value + 6 - 1)) == 0 && cartePresente((object)playerHand, (object)playerHand.Length, (object)(value + 12 - 1)) == 0 && cartePresente((object)playerHand, (object)playerHand.Length, (object)(value + 18 - 1)) == 0)
						result = 1;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(joueurCible, (object)(2)))
			{
				value = strongValue;
				for (; value > strongValue - 5; value--)
					if (value == supremacyValue && cartePresente((object)enemyHand, (object)enemyHand.Length, (object)(value - 1)) == 0 && cartePresente((object)enemyHand, (object)enemyHand.Length, (object)(value + 6 - 1)) == 0 && cartePresente((object)enemyHand, (object)enemyHand.Length, (object)(value + 12 - 1)) == 0 && cartePresente((object)enemyHand, (object)enemyHand.Length, (object)(value + 18 - 1)) == 0)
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
		return result;
	}
}
