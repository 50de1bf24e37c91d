using UnityEngine;

public partial class GameArena : MonoBehaviour
{
	public virtual void tirageCarteFocus(dynamic deckFocus, dynamic longueur, dynamic joueurCible)
{
	var y = 0;
	resetHand(deckChoiceIndexMemory, deckChoiceIndexMemory.Length);
	for (int r = 0; r <= 3; ++r)
	{
		if (r < 2)
		{
			if (joueurCible == 1)
			{
				for (int i = playerDeckCurrent.Length - 1; i >= 0; --i)
				{
					if (playerDeckCurrent[i] > 0 && y == 0 && playerDeckCurrent[i] < 25)
					{
						deckFocus[r] = playerDeckCurrent[i];
						deckChoiceIndexMemory[r] = i;
						playerDeckCurrent[i] = 0;
						y = 1;
					}
				}
			}
			else if (joueurCible == 2)
			{
				for (int t = enemyDeckCurrent.Length - 1; t >= 0; --t)
				{
					if (enemyDeckCurrent[t] > 0 && y == 0 && enemyDeckCurrent[t] < 25)
					{
						deckFocus[r] = enemyDeckCurrent[t];
						deckChoiceIndexMemory[r] = t;
						enemyDeckCurrent[t] = 0;
						y = 1;
					}
				}
			}
		}
		else
		{
			if (joueurCible == 1)
			{
				for (int a = playerDeckCurrent.Length - 1; a >= 0; --a)
				{
					if (playerDeckCurrent[a] > 0 && y == 0 && playerDeckCurrent[a] >= 25)
					{
						deckFocus[r] = playerDeckCurrent[a];
						deckChoiceIndexMemory[r] = a;
						playerDeckCurrent[a] = 0;
						y = 1;
					}
				}
			}
			else if (joueurCible == 2)
			{
				for (int c = enemyDeckCurrent.Length - 1; c >= 0; --c)
				{
					if (enemyDeckCurrent[c] > 0 && y == 0 && enemyDeckCurrent[c] >= 25)
					{
						deckFocus[r] = enemyDeckCurrent[c];
						deckChoiceIndexMemory[r] = c;
						enemyDeckCurrent[c] = 0;
						y = 1;
					}
				}
			}
		}
		
		y = 0;
	}
}
public virtual void tirageCarteNormale(dynamic joueurCible)
{
	var y = 0;
	var carteTirée = 0;
	if (joueurCible == 1)
	{
		for (int i = 0; i < playerDeckCurrent.Length; ++i)
		{
			if (playerDeckCurrent[i] > 0 && carteTirée == 0 && playerDeckCurrent[i] < 25)
			{
				y = playerDeckCurrent[i];
				playerDeckCurrent[i] = 00;
				carteTirée = 1;
			}
		}
		carteTirée = 0;
		if (y > 0)
		{
			for (int i = 0; i < playerHand.Length; ++i)
			{
				if (playerHand[i] == 0 && carteTirée == 0)
				{
					playerHand[i] = y;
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
				y = enemyDeckCurrent[i];
				enemyDeckCurrent[i] = 00;
				carteTirée = 1;
			}
		}
		carteTirée = 0;
		if (y > 0)
		{
			for (int i = 0; i < enemyHand.Length; ++i)
			{
				if (enemyHand[i] == 0 && carteTirée == 0)
				{
					enemyHand[i] = y;
					carteTirée = 1;
				}
			}
		}
		else
		print("Le joueur n'a plus de carte dans sa pioche...");
	}
}
public virtual void tirageCarteSpeciale(dynamic joueurCible)
{
	var y = 0;
	var carteTirée = 0;
	if (joueurCible == 1)
	{
		for (int i = 0; i < playerDeckCurrent.Length; ++i)
		{
			if (playerDeckCurrent[i] > 0 && carteTirée == 0 && playerDeckCurrent[i] >= 25)
			{
				y = playerDeckCurrent[i];
				playerDeckCurrent[i] = 00;
				carteTirée = 1;
			}
		}
		carteTirée = 0;
		if (y > 0)
		{
			for (int i = 0; i < playerHand.Length; ++i)
			{
				if (playerHand[i] == 0 && carteTirée == 0)
				{
					playerHand[i] = y;
					carteTirée = 1;
					//Si la carte est une carte focus + sa version 2, on prépare l'appel à laChargementLR
					if (y > 24)
					{
						PrepareChargementLR(y);
						if (y == playerEliteCard - 30 || y == enemyEliteCard - 30)
						{							
							PrepareChargementLR(y + 30);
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
				y = enemyDeckCurrent[i];
				enemyDeckCurrent[i] = 00;
				carteTirée = 1;
			}
		}
		carteTirée = 0;
		if (y > 0)
		{
			for (int i = 0; i < enemyHand.Length; ++i)
			{
				if (enemyHand[i] == 0 && carteTirée == 0)
				{
					enemyHand[i] = y;
					carteTirée = 1;
					//Si la carte est une carte focus + sa version 2, on prépare l'appel à laChargementLR
					if (y > 24)
					{
						PrepareChargementLR(y);
						if (y == playerEliteCard - 30 || y == enemyEliteCard - 30)
						{							
							PrepareChargementLR(y + 30);
						}
					}
				}
			}
		}
		else
		print("Le joueur n'a plus de carte dans sa pioche...");
	}
}
public virtual int compteRessourcesEnnemi()
{
	var y = 0;
	y += enemySwords;
	y += enemySkulls;
	y += enemyHearts;
	y += enemyShields;
	return y;
}
public virtual int compteRessourcesJoueur()
{
	var y = 0;
	y += playerSwords;
	y += playerSkulls;
	y += playerHearts;
	y += playerShields;
	return y;
}
public virtual int cartePresente(dynamic hand, dynamic longueur, dynamic recherche)
{
	var a = 0;
	for (var i = 0; i < longueur; i += 1)
	{
		if (hand[i] == recherche)
		{
			a += 1;
		}
	}
	return a;
}
}
