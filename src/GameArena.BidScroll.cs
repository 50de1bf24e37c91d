using UnityEngine;

public partial class GameArena : MonoBehaviour
{
	public virtual void afficheEcranChoix(object indiceChoix, object alphaScore)
	{
		GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
		Rect zoneSurvol = new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollInviteMiseCall).width / 2 + 468), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollInviteMiseCall).height / 2 + 155), (float)((Texture)this.boutonMiseGris).width, (float)((Texture)this.boutonMiseGris).height);
		object choixCourant = indiceChoix;
		do
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 1))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollInviteMiseStart).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollInviteMiseStart).height / 2), (float)((Texture)this.ecranScrollInviteMiseStart).width, (float)((Texture)this.ecranScrollInviteMiseStart).height), this.ecranScrollInviteMiseStart);
				{
					afficheEcranSaisie(1, (int)UnityEngine.Screen.width / 2 - (int)((Texture)this.ecranScrollInviteMiseStart).width / 2, (int)UnityEngine.Screen.height / 2 - (int)((Texture)this.ecranScrollInviteMiseStart).height / 2);
				}
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 2))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollWaitBid).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollWaitBid).height / 2), (float)((Texture)this.ecranScrollWaitBid).width, (float)((Texture)this.ecranScrollWaitBid).height), this.ecranScrollWaitBid);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 3))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollInviteMiseCall).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollInviteMiseCall).height / 2), (float)((Texture)this.ecranScrollInviteMiseCall).width, (float)((Texture)this.ecranScrollInviteMiseCall).height), this.ecranScrollInviteMiseCall);
				{
					afficheEcranSaisie(2, (int)UnityEngine.Screen.width / 2 - (int)((Texture)this.ecranScrollInviteMiseCall).width / 2, (int)UnityEngine.Screen.height / 2 - (int)((Texture)this.ecranScrollInviteMiseCall).height / 2);
				}
				if (this.gameStep < 60)
				{
					if (this.openingBidValue >= this.openingBidStartingValue * 4)
					{
						GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", alphaScore, 0.7f), 255f)));
						GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollInviteMiseCall).width / 2 + 147), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollInviteMiseCall).height / 2 + 205), (float)((Texture)this.boutonMiseGris).width, (float)((Texture)this.boutonMiseGris).height), this.boutonMiseGris);
						GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
					}
				}
				else
				{
					if (this.challengeBidValue >= this.challengeBidStartingValue * 4)
					{
						GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", alphaScore, 0.7f), 255f)));
						GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollInviteMiseCall).width / 2 + 147), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollInviteMiseCall).height / 2 + 205), (float)((Texture)this.boutonMiseGris).width, (float)((Texture)this.boutonMiseGris).height), this.boutonMiseGris);
						GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
					}
				}
				if (zoneSurvol.Contains(new Vector2(UnityEngine.Input.mousePosition.x, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y)))
				{
					GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 + ((Texture)this.ecranScrollInviteMiseCall).width / 2 - 100), (float)(UnityEngine.Screen.height / 2 + 20), (float)240, (float)60), this.fondNoir);
					if (this.gameFrenchActive > 0)
					{
						GUI.Button(new Rect((float)(UnityEngine.Screen.width / 2 + ((Texture)this.ecranScrollInviteMiseCall).width / 2 - 100), (float)(UnityEngine.Screen.height / 2 + 20), (float)240, (float)60), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Vous perdrez ", this.openingBidValue + this.challengeBidValue), " Cristaux"), this.styleTexteBoutonMoyen);
					}
					else
					{
						GUI.Button(new Rect((float)(UnityEngine.Screen.width / 2 + ((Texture)this.ecranScrollInviteMiseCall).width / 2 - 100), (float)(UnityEngine.Screen.height / 2 + 20), (float)240, (float)60), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("You will loose ", this.openingBidValue + this.challengeBidValue), " Crystals"), this.styleTexteBoutonMoyen);
					}
				}
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 4))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollWaitBid).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollWaitBid).height / 2), (float)((Texture)this.ecranScrollWaitBid).width, (float)((Texture)this.ecranScrollWaitBid).height), this.ecranScrollWaitBid);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 5))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollInviteMiseCall).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollInviteMiseCall).height / 2), (float)((Texture)this.ecranScrollInviteMiseCall).width, (float)((Texture)this.ecranScrollInviteMiseCall).height), this.ecranScrollInviteMiseCall);
				{
					afficheEcranSaisie(2, (int)UnityEngine.Screen.width / 2 - (int)((Texture)this.ecranScrollInviteMiseCall).width / 2, (int)UnityEngine.Screen.height / 2 - (int)((Texture)this.ecranScrollInviteMiseCall).height / 2);
				}
				if (this.gameStep < 60)
				{
					if (this.openingBidValue >= this.openingBidStartingValue * 4)
					{
						GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", alphaScore, 0.7f), 255f)));
						GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollInviteMiseCall).width / 2 + 147), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollInviteMiseCall).height / 2 + 205), (float)((Texture)this.boutonMiseGris).width, (float)((Texture)this.boutonMiseGris).height), this.boutonMiseGris);
						GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
					}
					else
					{
						if (this.decompteBandeauMessages() == 1)
						{
							ajouteBandeauMessage("This is your last chance to increase the bid.");
						}
					}
				}
				else
				{
					if (this.challengeBidValue >= this.challengeBidStartingValue * 4)
					{
						GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", alphaScore, 0.7f), 255f)));
						GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollInviteMiseCall).width / 2 + 147), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollInviteMiseCall).height / 2 + 205), (float)((Texture)this.boutonMiseGris).width, (float)((Texture)this.boutonMiseGris).height), this.boutonMiseGris);
						GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
					}
					else
					{
						if (this.decompteBandeauMessages() == 1)
						{
							ajouteBandeauMessage("This is your last chance to increase the bid.");
						}
					}
				}
				if (zoneSurvol.Contains(new Vector2(UnityEngine.Input.mousePosition.x, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y)))
				{
					GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
					MonoBehaviour.print(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", "dans la zone : ", indiceChoix));
					GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 + ((Texture)this.ecranScrollInviteMiseCall).width / 2 - 100), (float)(UnityEngine.Screen.height / 2 + 20), (float)240, (float)60), this.fondNoir);
					if (this.gameFrenchActive > 0)
					{
						GUI.Button(new Rect((float)(UnityEngine.Screen.width / 2 + ((Texture)this.ecranScrollInviteMiseCall).width / 2 - 100), (float)(UnityEngine.Screen.height / 2 + 20), (float)240, (float)60), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Vous perdrez ", this.openingBidValue + this.challengeBidValue), " Cristaux"), this.styleTexteBoutonMoyen);
					}
					else
					{
						GUI.Button(new Rect((float)(UnityEngine.Screen.width / 2 + ((Texture)this.ecranScrollInviteMiseCall).width / 2 - 100), (float)(UnityEngine.Screen.height / 2 + 20), (float)240, (float)60), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("You will loose ", this.openingBidValue + this.challengeBidValue), " Crystals"), this.styleTexteBoutonMoyen);
					}
				}
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 6))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollEnemyCalls).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollEnemyCalls).height / 2), (float)((Texture)this.ecranScrollEnemyCalls).width, (float)((Texture)this.ecranScrollEnemyCalls).height), this.ecranScrollEnemyCalls);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 7))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollEnemyDoubles).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollEnemyDoubles).height / 2), (float)((Texture)this.ecranScrollEnemyDoubles).width, (float)((Texture)this.ecranScrollEnemyDoubles).height), this.ecranScrollEnemyDoubles);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 8))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollEnemyQuits).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollEnemyQuits).height / 2), (float)((Texture)this.ecranScrollEnemyQuits).width, (float)((Texture)this.ecranScrollEnemyQuits).height), this.ecranScrollEnemyQuits);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 9))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollEnemyBid1).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollEnemyBid1).height / 2), (float)((Texture)this.ecranScrollEnemyBid1).width, (float)((Texture)this.ecranScrollEnemyBid1).height), this.ecranScrollEnemyBid1);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 10))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollEnemyBid2).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollEnemyBid2).height / 2), (float)((Texture)this.ecranScrollEnemyBid2).width, (float)((Texture)this.ecranScrollEnemyBid2).height), this.ecranScrollEnemyBid2);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(choixCourant, 11))
			{
				GUI.DrawTexture(new Rect((float)(UnityEngine.Screen.width / 2 - ((Texture)this.ecranScrollEnemyBid3).width / 2), (float)(UnityEngine.Screen.height / 2 - ((Texture)this.ecranScrollEnemyBid3).height / 2), (float)((Texture)this.ecranScrollEnemyBid3).width, (float)((Texture)this.ecranScrollEnemyBid3).height), this.ecranScrollEnemyBid3);
				break;
			}
		}
		while (false);
		string nomOpeningCrystals = "Cristaux";
		string nomChallengeCrystals = "Cristaux";
		if (this.gameStep < 60)
		{
			if (this.openingBidValue == 1)
			{
				nomOpeningCrystals = "Cristal";
			}
			if (this.openingBidStartingValue > 0 && this.decompteBandeauMessages() == 0)
			{
				if (this.gameFrenchActive > 0)
				{
					ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture est a ", this.openingBidValue), " "), nomOpeningCrystals), "."));
				}
				else
				{
					ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Current opening bid is ", this.openingBidValue), " Crystals."));
				}
			}
			else
			{
				if (this.openingBidStartingValue > 0 && this.decompteBandeauMessages() > 0)
				{
					if (this.gameFrenchActive > 0)
					{
						this.ecranScrollSpecialTab[(int)0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture est a ", this.openingBidValue), " "), nomOpeningCrystals), ".");
					}
					else
					{
						this.ecranScrollSpecialTab[(int)0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Current opening bid is ", this.openingBidValue), " Crystals.");
					}
				}
			}
		}
		else
		{
			if (this.gameFrenchActive > 0)
			{
				if (this.openingBidValue == 1)
				{
					nomOpeningCrystals = "Cristal";
				}
				if (this.challengeBidValue == 1)
				{
					nomChallengeCrystals = "Cristal";
				}
				if (this.challengeBidStartingValue > 0 && this.decompteBandeauMessages() == 0)
				{
					ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture s'est terminee a ", this.openingBidValue), " "), nomOpeningCrystals), "."));
					ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise de defi est actuellement a ", this.challengeBidValue), " "), nomChallengeCrystals), "."));
				}
				else
				{
					if (this.challengeBidStartingValue > 0 && this.decompteBandeauMessages() > 0)
					{
						this.ecranScrollSpecialTab[(int)0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture s'est terminee a ", this.openingBidValue), " "), nomOpeningCrystals), ".");
						this.ecranScrollSpecialTab[(int)1] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise de defi est actuellement a ", this.challengeBidValue), " "), nomChallengeCrystals), ".");
					}
					else
					{
						if (this.challengeBidStartingValue == 0 && this.decompteBandeauMessages() == 0)
						{
							ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture s'est terminee a ", this.openingBidValue), " "), nomOpeningCrystals), "."));
						}
						else
						{
							if (this.challengeBidStartingValue == 0 && this.decompteBandeauMessages() > 0)
							{
								this.ecranScrollSpecialTab[(int)0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture s'est terminee a ", this.openingBidValue), " "), nomOpeningCrystals), ".");
							}
						}
					}
				}
			}
			else
			{
				if (this.challengeBidStartingValue > 0 && this.decompteBandeauMessages() == 0)
				{
					ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Opening bid has ended at ", this.openingBidValue), " Crystals."));
					ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Challenge bid is now at ", this.challengeBidValue), " Crystals."));
				}
				else
				{
					if (this.challengeBidStartingValue > 0 && this.decompteBandeauMessages() > 0)
					{
						this.ecranScrollSpecialTab[(int)0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Opening bid has ended at ", this.openingBidValue), " Crystals.");
						this.ecranScrollSpecialTab[(int)1] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Challenge bid is now at ", this.challengeBidValue), " Crystals.");
					}
					else
					{
						if (this.challengeBidStartingValue == 0 && this.decompteBandeauMessages() == 0)
						{
							ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Opening bid has ended at ", this.openingBidValue), " Crystals."));
						}
						else
						{
							if (this.challengeBidStartingValue == 0 && this.decompteBandeauMessages() > 0)
							{
								this.ecranScrollSpecialTab[(int)0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Opening bid has ended at ", this.openingBidValue), " Crystals.");
							}
						}
					}
				}
			}
		}
		afficheBandeauMessage(alphaScore);
		int posYChoix = -348;
		int posYBidder = (int)UnityEngine.Screen.height / 2 + 180 + posYChoix - 9;
		if (this.gameStep == 31)
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 3) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 5))
			{
				GUI.color = new Color(1f, 1f, 1f, 1f);
				GUI.DrawTexture(new Rect((float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 257, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), (float)posYBidder, (float)((Texture)this.imagePastilleMise).width, (float)((Texture)this.imagePastilleMise).height), this.imagePastilleMise);
				if (this.openingBidValue < 10)
				{
					GUI.Label(new Rect((float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 283, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), (float)(posYBidder + 17), (float)25, (float)25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.openingBidValue), this.styleTextePetit);
				}
				else
				{
					GUI.Label(new Rect((float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 281, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), (float)(posYBidder + 17), (float)25, (float)25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.openingBidValue), this.styleTextePetit);
				}
			}
		}
		else
		{
			if (this.gameStep == 61)
			{
				GUI.color = new Color(1f, 1f, 1f, (float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
				GUI.DrawTexture(new Rect((float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 257, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), (float)posYBidder, (float)((Texture)this.imagePastilleMise).width, (float)((Texture)this.imagePastilleMise).height), this.imagePastilleMise);
				if (this.openingBidValue < 10)
				{
					GUI.Label(new Rect((float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 284, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), (float)(posYBidder + 17), (float)25, (float)25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.openingBidValue), this.styleTextePetit);
				}
				else
				{
					GUI.Label(new Rect((float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 281, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), (float)(posYBidder + 17), (float)25, (float)25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.openingBidValue), this.styleTextePetit);
				}
				GUI.color = new Color(1f, 1f, 1f, 1f);
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 3) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 5))
				{
					GUI.DrawTexture(new Rect((float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 257, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), (float)(posYBidder + 60), (float)((Texture)this.imagePastilleMise).width, (float)((Texture)this.imagePastilleMise).height), this.imagePastilleMise);
					if (this.challengeBidValue < 10)
					{
						GUI.Label(new Rect((float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 283, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), (float)(posYBidder + 77), (float)25, (float)25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.challengeBidValue), this.styleTextePetit);
					}
					else
					{
						GUI.Label(new Rect((float)Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 281, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), (float)(posYBidder + 77), (float)25, (float)25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.challengeBidValue), this.styleTextePetit);
					}
				}
			}
		}
	}
	public virtual int decompteBandeauMessages()
	{
		int compte = 0;
		{
			int i = 0;
			while (i < UnityScript.Lang.Extensions.get_length(this.ecranScrollSpecialTab))
			{
				if (this.ecranScrollSpecialTab[(int)i] != string.Empty)
				{
					compte++;
				}
				i++;
			}
		}
		return compte;
	}
	public virtual void ajouteBandeauMessage(object monMessage)
	{
		int numMessages = decompteBandeauMessages();
		if (numMessages >= UnityScript.Lang.Extensions.get_length(this.ecranScrollSpecialTab))
		{
			this.ecranScrollSpecialTab[(int)0] = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", string.Empty, monMessage), typeof(string));
			this.ecranScrollSpecialTabStatus[(int)0] = 1;
		}
		else
		{
			this.ecranScrollSpecialTab[(int)numMessages] = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", string.Empty, monMessage), typeof(string));
			this.ecranScrollSpecialTabStatus[(int)numMessages] = 1;
		}
	}
}
