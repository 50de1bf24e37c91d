/*
 * Draws a spellbook overlay with Unity's immediate-mode GUI and turns key presses on it into spell
 * casts for the current leader. afficheEcranSpellbook does nothing unless gameSpellbookActive is
 * positive. When it runs, it dims the screen, draws the book and the picture for the current page,
 * calls engineDisplaySpellbook for the page text, and handles the arrow, space and escape keys.
 * Space closes the book and passes the page index to enginePlaySpellbookPlayer. That method checks
 * gameStep and the current hand selection, then spends mana, reveals enemy cards, starts a
 * selection wait through gameSpellWaitActive, or writes a new card into playerHand. Spell effects
 * and text exist for pages 0 and 1 of leaders 1 and 2, and all shown text is picked by
 * gameFrenchActive.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class GameArena : MonoBehaviour
{
	public virtual void afficheEcranSpellbook()
	{
		if (gameSpellbookActive > 0)
		{
			// Dims everything behind the book by drawing fondNoir over the full screen at 0.7
			// alpha. The colour is then reset to opaque so the book itself is not faded.
			GUI.color = new Color(1, 1, 1, 0.7f);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fondNoir);
			// Integer division centres the book on screen. For example, a screen 1024 wide and a
			// book 900 wide give 512 - 450 = 62.
			int spellbookPosX = Screen.width / 2 - imageSpellbook.width / 2;
			int spellbookPosY = Screen.height / 2 - imageSpellbook.height / 2;
			GUI.color = new Color(1, 1, 1, 1);
			GUI.DrawTexture(new Rect(spellbookPosX, spellbookPosY, imageSpellbook.width, imageSpellbook.height), imageSpellbook);
			int pageNumbers;
			// Leader 1 page pictures are pinned at offset (43, 6) from the book's corner. Other
			// leaders' pictures are centred on the point (235, 260) inside the book. pageNumbers
			// takes the length of whichever array is drawn, so gameSpellbookPage must stay within
			// that array's range.
			if (playerLeader == 1)
			{
				GUI.DrawTexture(new Rect(spellbookPosX + 43, spellbookPosY + 6, imagesSpellbook1[gameSpellbookPage].width, imagesSpellbook1[gameSpellbookPage].height), imagesSpellbook1[gameSpellbookPage]);
				pageNumbers = imagesSpellbook1.Length;
			}
			else
			{
				// Centring example: a picture 300 wide and 200 high sits at posX + 235 - 150 =
				// posX + 85 and posY + 260 - 100 = posY + 160.
				GUI.DrawTexture(new Rect(spellbookPosX + 235 - imagesSpellbook2[gameSpellbookPage].width / 2, spellbookPosY + 260 - imagesSpellbook2[gameSpellbookPage].height / 2, imagesSpellbook2[gameSpellbookPage].width, imagesSpellbook2[gameSpellbookPage].height), imagesSpellbook2[gameSpellbookPage]);
				pageNumbers = imagesSpellbook2.Length;
			}
			engineDisplaySpellbook(playerLeader, gameSpellbookPage);
			// Page turns are clamped to the range 0 to pageNumbers - 1. With two pages, pressing
			// right on page 1 or left on page 0 changes nothing and plays no sound.
			if (Event.current.Equals(Event.KeyboardEvent("left")) && gameSpellbookPage > 0)
			{
				gameSpellbookPage = gameSpellbookPage - 1;
				sound_bookFlip2.Play();
			}
			if (Event.current.Equals(Event.KeyboardEvent("right")) && gameSpellbookPage < pageNumbers - 1)
			{
				gameSpellbookPage = gameSpellbookPage + 1;
				sound_bookFlip1.Play();
			}
			// The book is closed before the cast is attempted, so it shuts whether or not the
			// spell succeeds. Any refusal or prompt from enginePlaySpellbookPlayer then appears on
			// the normal game screen.
			if (Event.current.Equals(Event.KeyboardEvent("space")))
			{
				gameSpellbookActive = 0;
				enginePlaySpellbookPlayer(gameSpellbookPage);
			}
			// Escape closes the book without casting and without touching the mana or the hand.
			if (Event.current.Equals(Event.KeyboardEvent("escape")))
			{
				gameSpellbookActive = 0;
				sound_bookClose.Play();
			}
			GUI.color = new Color(1, 1, 1, 1);
			// The bottom strip and the key help are drawn after the book and page text, so they
			// sit on top of them.
			GUI.DrawTexture(new Rect(0, Screen.height - ecranChargementBas.height, ecranChargementBas.width, ecranChargementBas.height), ecranChargementBas);
			if (gameFrenchActive > 0)
			{
				GUI.Label(new Rect(40, Screen.height - 90, 980, 80), "Utilisez les fleches gauche et droite pour changer de page.\nAppuyez sur Espace pour valider votre choix, ou Echap ou S pour fermer le livre.", styleTexteMoyen);
			}
			else
			{
				GUI.Label(new Rect(40, Screen.height - 90, 980, 80), "Use the left and right arrow keys to turn pages.\nUse the spacebar to cast a spell, or press Escape or S to close the book.", styleTexteMoyen);
			}
		}
	}
	
	/// <summary>
	/// indicePage arrives as an object, so each case 0 or case 1 only matches a boxed int of that
	/// value, and any other value or type matches no case. Messages and gameSpellWaitActive are
	/// cleared first, which cancels any earlier pending spell wait. A leader other than 1 or 2 gets
	/// only this reset.
	/// </summary>
	public virtual void enginePlaySpellbookPlayer(object indicePage)
	{
		resetSpecialMessages();
		gameSpellWaitActive = 0;
		if (playerLeader == 1)
		{
			switch (indicePage)
			{
			// Leader 1, page 0: the spell is allowed only while gameStep is 4, 5, 6, 61 or 62. It
			// costs one mana point and needs no card selection.
			case 0:
				if (gameStep == 4 || gameStep == 5 || gameStep == 6 || gameStep == 61 || gameStep == 62)
				{
					for (int i = 0; i < enemyHand.Length; i++)
					{
						// Only enemyHand entries greater than 24 are flagged in enemyHandRevealed.
						// Lower values keep whatever reveal state they already had.
						if (enemyHand[i] > 24)
						{
							enemyHandRevealed[i] = 1;
						}
					}
					playerManaPoints = playerManaPoints - 1;
					soundSpell1.Play();
					if (gameFrenchActive > 0)
					{
						ajouteBandeauMessage("Des visions sanglantes inondent votre esprit. Les cartes de Rituel de l'adversaire vous sont maintenant connues.");
					}
					else
					{
						ajouteBandeauMessage("Dramatic visions fill your mind. Your opponent's Ritual cards are now revealed.");
					}
				}
				else
				{
					if (gameFrenchActive > 0)
					{
						ajouteBandeauMessage("Vous ne pouvez pas lancer ce sort en dehors des Phases de Defausse ou de Mise de Defi (Challenge Bet).");
					}
					else
					{
						ajouteBandeauMessage("You may only cast this spell during the Discard Phase or the Challenge Bet phase.");
					}
				}
				break;
			case 1:
				// Leader 1, page 1 branches on how many cards are selected, as counted by
				// compteDeck. With none selected, it sets gameSpellWaitActive to 2 and spends no
				// mana, so a later card pick can finish the cast. With more than one selected, it
				// refuses. With exactly one, it casts.
				if (gameStep == 4 || gameStep == 5)
				{
					if (compteDeck(playerHandSelection, playerHandSelection.Length) == 0)
					{
						if (gameFrenchActive > 0)
						{
							resetSpecialMessages();
							ajouteBandeauMessage("Choisissez maintenant la carte qui sera defaussee.");
							gameSpellWaitActive = 2;
						}
						else
						{
							ajouteBandeauMessage("Please select the card that will be discarded to cast the spell.");
							gameSpellWaitActive = 2;
						}
					}
					else if (compteDeck(playerHandSelection, playerHandSelection.Length) > 1)
					{
						if (gameFrenchActive > 0)
						{
							ajouteBandeauMessage("Vous devez selectionner une seule carte a remplacer avant de lancer ce sortilege.");
						}
						else
						{
							ajouteBandeauMessage("You must select only one card to replace. Please close the book and cancel your current selection (by right clicking) before casting this spell.");
						}
					}
					else
					{
						// Casting sets gameDiscardFocusActive and spends one mana. It then clears
						// deckChoicePlayer and refills it through tirageCarteFocus, so the player
						// can choose the replacement card from those candidates.
						gameDiscardFocusActive = 1;
						playerManaPoints = playerManaPoints - 1;
						sound_phaseCrystals.Play();
						resetHand(deckChoicePlayer, deckChoicePlayer.Length);
						tirageCarteFocus(deckChoicePlayer, deckChoicePlayer.Length, 1);
						if (gameFrenchActive > 0)
						{
							ajouteBandeauMessage("Choisissez la carte qui sera ajoutee a votre main.");
						}
						else
						{
							ajouteBandeauMessage("Please select the card that will be added to your hand.");
						}
					}
				}
				else
				{
					if (gameFrenchActive > 0)
					{
						ajouteBandeauMessage("Vous ne pouvez pas lancer ce sort en dehors de la Phase de Defausse.");
					}
					else
					{
						ajouteBandeauMessage("You may only cast this spell during the Discard Phase.");
					}
				}
				break;
			}
		}
		else
		{
			if (playerLeader == 2)
			{
				switch (indicePage)
				{
				case 0:
					// Leader 2, page 0 uses the same selection rules as leader 1's page 1.
					// However, its wait value is 1 rather than 2, which lets the later selection
					// step tell the two spells apart.
					if (gameStep == 4 || gameStep == 5)
					{
						if (compteDeck(playerHandSelection, playerHandSelection.Length) == 0)
						{
							if (gameFrenchActive > 0)
							{
								resetSpecialMessages();
								ajouteBandeauMessage("Choisissez maintenant la carte qui sera defaussee.");
								gameSpellWaitActive = 1;
							}
							else
							{
								ajouteBandeauMessage("Please select the card that will be discarded to cast the spell.");
								gameSpellWaitActive = 1;
							}
						}
						else if (compteDeck(playerHandSelection, playerHandSelection.Length) > 1)
						{
							if (gameFrenchActive > 0)
							{
								ajouteBandeauMessage("Vous devez selectionner une seule carte a remplacer avant de lancer ce sortilege.");
							}
							else
							{
								ajouteBandeauMessage("You must select only one card to replace. Please close the book and cancel your current selection (by right clicking) before casting this spell.");
							}
						}
						else
						{
							playerManaPoints = playerManaPoints - 1;
							// Plays the single selected card through enginePlayCard and zeroes its
							// slot in playerHand. That leaves a 0 gap, which the loop below fills
							// with the new card.
							for (int i = 0; i < playerHandSelection.Length; i++)
							{
								if (playerHandSelection[i] > 0)
								{
									enginePlayCard(playerHandSelectionContent[i]);
									playerHandSelection[i] = 0;
									playerHand[i] = 0;
								}
							}
							// Clears all four selection arrays together so that no stale selection
							// survives into the next discard.
							resetHand(playerHandSelection, playerHandSelection.Length);
							resetHand(playerHandSelectionContent, playerHandSelectionContent.Length);
							resetHand(playerHandTypeSelection, playerHandTypeSelection.Length);
							resetHand(playerHandTypeSelectionSpecial, playerHandTypeSelectionSpecial.Length);
							
							int ecrit = 0;
							soundSpell1.Play();
							// ecrit stops the loop at the first empty slot. That slot gets 77 when
							// playerEliteCard is 77 and 47 otherwise, and PrepareChargementLR
							// receives the same id. For example, a hand of [12, 0, 30] gets the
							// card at index 1. If no slot is zero, no card is added, although the
							// mana is already spent and the message still shows.
							for (int k = 0; k < playerHand.Length && ecrit == 0; k++)
							{
								if (playerHand[k] == 0)
								{
									if (playerEliteCard == 77)
									{
										ecrit = 1;
										playerHand[k] = 77;
										PrepareChargementLR(77);
										sound_cardDeal.Play();
									}
									else
									{
										ecrit = 1;
										playerHand[k] = 47;
										PrepareChargementLR(47);
										sound_cardDeal.Play();
									}
								}
							}
							if (gameFrenchActive > 0)
							{
								ajouteBandeauMessage("Vous observez la scene de combat avec un recul methodique, preparant un coup funeste.");
							}
							else
							{
								ajouteBandeauMessage("Your mind is now clear of distractions and focusing on a powerful blow. A Trance card has been added.");
							}
						}
					}
					else
					{
						if (gameFrenchActive > 0)
						{
							ajouteBandeauMessage("Vous ne pouvez pas lancer ce sort en dehors de la Phase de Defausse.");
						}
						else
						{
							ajouteBandeauMessage("You may only cast this spell during the Discard Phase.");
						}
					}
					break;
				case 1:
					// Leader 2, page 1 follows the same pattern as page 0: wait value 2 with no
					// selection, refusal with several, and a cast with exactly one.
					if (gameStep == 4 || gameStep == 5)
					{
						if (compteDeck(playerHandSelection, playerHandSelection.Length) == 0)
						{
							if (gameFrenchActive > 0)
							{
								resetSpecialMessages();
								ajouteBandeauMessage("Choisissez maintenant la carte qui sera defaussee.");
								gameSpellWaitActive = 2;
							}
							else
							{
								ajouteBandeauMessage("Please select the card that will be discarded to cast the spell.");
								gameSpellWaitActive = 2;
							}
						}
						else if (compteDeck(playerHandSelection, playerHandSelection.Length) > 1)
						{
							if (gameFrenchActive > 0)
							{
								ajouteBandeauMessage("Vous devez selectionner une seule carte a remplacer avant de lancer ce sortilege.");
							}
							else
							{
								ajouteBandeauMessage("You must select only one card to replace. Please close the book and cancel your current selection (by right clicking) before casting this spell.");
							}
						}
						else
						{
							playerManaPoints = playerManaPoints - 1;
							// This loop is bounded by playerHandSelectionContent.Length, but it
							// indexes playerHandSelection and playerHand. It therefore relies on
							// those arrays being at least that long.
							for (int i = 0; i < playerHandSelectionContent.Length; i++)
							{
								if (playerHandSelection[i] > 0)
								{
									enginePlayCard(playerHandSelectionContent[i]);
									playerHandSelection[i] = 0;
									playerHand[i] = 0;
								}
							}
							resetHand(playerHandSelection, playerHandSelection.Length);
							resetHand(playerHandSelectionContent, playerHandSelectionContent.Length);
							resetHand(playerHandTypeSelection, playerHandTypeSelection.Length);
							resetHand(playerHandTypeSelectionSpecial, playerHandTypeSelectionSpecial.Length);
							
							soundSpell1.Play();
							int ecrit = 0;
							// Writes card 53 into the first empty slot. Unlike leader 2's page 0,
							// there is no playerEliteCard check and no deal sound here.
							for (int k = 0; k < playerHand.Length && ecrit == 0; k++)
							{
								if (playerHand[k] == 0)
								{
									PrepareChargementLR(53);
									playerHand[k] = 53;
									ecrit = 1;
								}
							}
							if (gameFrenchActive > 0)
							{
								ajouteBandeauMessage("L'energie afflue en vous alors que vous affermissez votre bras. S'il porte, votre coup sera capable de dechirer le corps et l'ame de votre ennemi.");
							}
							else
							{
								ajouteBandeauMessage("You strengthen your arm, getting ready to tear your opponent's soul and body in one terrible blow.");
							}
						}
					}
					else
					{
						if (gameFrenchActive > 0)
						{
							ajouteBandeauMessage("Vous ne pouvez pas lancer ce sort en dehors de la Phase de Defausse.");
						}
						else
						{
							ajouteBandeauMessage("You may only cast this spell during the Discard Phase.");
						}
					}
					break;
				}
			}
		}
	}

	/// <summary>
	/// Fills a title, a subtitle and two text blocks for a leader and page pair, then draws them on
	/// the right-hand side of the book. Both indices are boxed objects and are compared with Boo's
	/// RuntimeServices.EqualityOperator. Any pair not handled leaves all four strings empty, so the
	/// labels draw nothing.
	/// </summary>
	public virtual void engineDisplaySpellbook(object indiceLeader, object indicePage)
	{
		int spellbookPosX = Screen.width / 2 - imageSpellbook.width / 2;
		int spellbookPosY = Screen.height / 2 - imageSpellbook.height / 2;
		string titre = string.Empty;
		string subtitle = string.Empty;
		string texteDescription1 = string.Empty;
		string texteDescription2 = string.Empty;
		if (RuntimeServices.EqualityOperator(indiceLeader, 1))
		{
			if (RuntimeServices.EqualityOperator(indicePage, 0))
			{
				if (gameFrenchActive > 0)
				{
					titre = "Premonition";
					subtitle = "Se joue pendant la Phase de Defausse ou la Mise de Defi (Challenge Bet).";
					texteDescription1 = "La Premonition force votre adversaire a montrer toutes les cartes speciales actuellement dans sa main.\n\nVous verrez alors ses Rituels en preparation, et plus important encore, verrez s'il prepare un Coup Final contre vous.";
					texteDescription2 = "Conseil :\n\nN'hesitez pas a 'vous coucher' pendant la Mise de Defi si votre main est mauvaise.\n\nSi votre ennemi dispose de Rituels ou d'un Coup Final, battre en retraite l'empechera de jouer sa main. Il sera furieux !";
					
				}
				else
				{
					titre = "Precognition";
					subtitle = "May be played during the Discard or the Challenge Bet Phase.";
					texteDescription1 = "Precognition forces your opponent to reveal all Special cards currently in his hand.\n\nYou will then see his Rituals and most importantly, see if he or she prepares a Final Strike against you.";
					texteDescription2 = "Strategy tip:\n\nDo not hesitate to 'Quit' after using this.\n\nIf your enemy has strong Rituals or a Final Strike and Swords ready, and your hand is bad, retreating will prevent your opponent from scoring his hand.";
					
				}
			}
			else if (RuntimeServices.EqualityOperator(indicePage, 1))
			{
				if (gameFrenchActive > 0)
				{
					titre = "Oracle des Bois";
					subtitle = "Se joue pendant la Phase de Defausse.";
					texteDescription1 = "L'Oracle vous aide a vous preparer pour l'epreuve a venir ; vous faites une pioche similaire a celle du Focus (plusieurs cartes vous seront revelees, vous choisirez une carte parmi celles-ci).\n\nLa carte viendra remplacer une autre carte qui sera defaussee normalement, sans compter contre votre limite de defausse pour ce round.";
					texteDescription2 = "Conseil :\n\nChanger l'avenir est une chose incertaine et il n'est pas garanti que l'Oracle ameliore votre main.\n\nEssayez de l'utiliser quand vous etes dos au mur et que vous n'avez pas d'autre choix que de tenter le tout pour le tout.";
					
				}
				else
				{
					titre = "Oracle of the Grove";
					subtitle = "May be played during the Discard Phase.";
					texteDescription1 = "The Oracle prepares you for the challenges to come. You immediately draw normal and special cards like in a Focus pick; several cards will be revealed to you, and you may choose one card among them.\n\nThis card replaces one card in your hand, that will be discarded without counting against your current Discard limit.";
					texteDescription2 = "Strategy tip:\n\nFuture is uncertain and the Oracle may or may not strengthen your hand.\n\nIt is advised to use it when you are cornered, with no choice other than trying everything to win this round.";
					
				}
			}
		}
		else
		{
			if (RuntimeServices.EqualityOperator(indiceLeader, 2))
			{
				if (RuntimeServices.EqualityOperator(indicePage, 0))
				{
					if (gameFrenchActive > 0)
					{
						titre = "Meditation";
						subtitle = "Se joue pendant la Phase de Defausse.";
						texteDescription1 = "Méditation ajoute une carte de 'Transe' à votre main. La Transe est un Rituel puissant qui ajoute beaucoup d'Epees a vos ressources.\n\nLa carte viendra remplacer une carte de votre main, qui sera defaussee normalement, sans compter contre votre limite de defausse pour ce round.";
						texteDescription2 = "Conseil :\n\nUtilisez ce pouvoir quand votre main est deja assez forte pour remporter le round actuel. Ce Rituel vous aidera a preparer un Coup Final efficace lors des rounds suivants.";
						
					}
					else
					{
						titre = "Meditation";
						subtitle = "May be played during the Discard Phase.";
						texteDescription1 = "Meditation adds a 'Trance' Ritual card to your current hand.\n\nThis card replaces a card of your choosing, that will be discarded without counting against your current Discard limit.";
						texteDescription2 = "Strategy tip:\n\nScoring a Trance Ritual will add a lot of Swords to your resource pool.\n\nUse this book spell when your hand is already strong enough to win the round, before preparing for a Final Strike on the next rounds.";
						
					}
				}
				else
				{
					if (RuntimeServices.EqualityOperator(indicePage, 1))
					{
						if (gameFrenchActive > 0)
						{
							titre = "Frappe Heroique";
							subtitle = "Se joue pendant la Phase de Defausse.";
							texteDescription1 = "Ce pouvoir ajoute une carte de Coup Final a votre main.\n\nCette carte viendra remplacer une autre de votre main, qui sera defaussee sans compter dans votre limite de Defausse pour ce round.";
							texteDescription2 = "Conseil :\n\nUtilisez ce pouvoir quand votre main est assez puissante pour remporter le round, et qu'il vous reste suffisamment d'Epees pour tuer votre ennemi ou au moins reduire sa Force de facon importante.";
						}
						else
						{
							titre = "Heroic Strike";
							subtitle = "May be played during the Discard Phase.";
							texteDescription1 = "This power adds a Final Strike card to your current hand.\n\nThis card replaces one card in your hand, that will be discarded without counting against your current Discard limit.";
							texteDescription2 = "Strategy tip:\n\nUse this book spell when your hand is strong enough to win the round, and when you have enough Swords to kill your enemy or reduce his Strength significantly.";
						}
					}
				}
			}
		}
		// The title is drawn in dark brown. The subtitle colour set next applies to both layout
		// branches below.
		GUI.color = new Color(0.368627459f, 0.180392161f, 0, 1);
		GUI.Label(new Rect(spellbookPosX + 530, spellbookPosY + 65, 295, 120), titre, styleTexte);
		GUI.color = new Color(0.447058856f, 0.258823544f, 0, 1);
		// Titles longer than 15 characters push the subtitle and both text blocks lower, to 175,
		// 205 and 385 instead of 125, 190 and 380, which leaves more room under the title. "Oracle
		// of the Grove" has 19 characters and gets the lower layout. "Oracle des Bois" and "Frappe
		// Heroique" have exactly 15 and keep the higher one.
		if (titre.Length > 15)
		{
			GUI.Label(new Rect(spellbookPosX + 530, spellbookPosY + 175, 295, 90), subtitle, styleTextePetit);
			GUI.color = new Color(0, 0, 0, 1);
			GUI.Label(new Rect(spellbookPosX + 530, spellbookPosY + 205, 285, 180), texteDescription1, styleTextePetit);
			// The strategy tip block uses a reddish brown to set it apart from the black
			// description above it.
			GUI.color = new Color(0.5f, 0.2f, 0.1f, 1);
			GUI.Label(new Rect(spellbookPosX + 530, spellbookPosY + 385, 285, 180), texteDescription2, styleTextePetit);
		}
		else
		{
			GUI.Label(new Rect(spellbookPosX + 530, spellbookPosY + 125, 295, 90), subtitle, styleTextePetit);
			GUI.color = new Color(0, 0, 0, 1);
			GUI.Label(new Rect(spellbookPosX + 530, spellbookPosY + 190, 285, 180), texteDescription1, styleTextePetit);
			GUI.color = new Color(0.5f, 0.2f, 0.1f, 1);
			GUI.Label(new Rect(spellbookPosX + 530, spellbookPosY + 380, 285, 180), texteDescription2, styleTextePetit);
		}
	}
}
