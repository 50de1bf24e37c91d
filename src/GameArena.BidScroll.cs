/*
 * Draws the bidding scroll panel chosen by a numeric choice index, keeps a small banner of
 * bid-status messages up to date, and draws bid-amount tokens that slide in as the panel fades.
 * afficheEcranChoix runs the whole path: it draws the panel and its hover tooltip, then writes or
 * rewrites banner text, then hands drawing to afficheBandeauMessage, then places the tokens. The
 * banner lives in the shared arrays ecranScrollSpecialTab and ecranScrollSpecialTabStatus.
 * decompteBandeauMessages counts the filled slots. ajouteBandeauMessage appends at that count, so
 * filled slots are expected to be packed from index 0. Whether the opening bid or the challenge
 * bid is used depends on gameStep being below 60 or not.
 */
using UnityEngine;

public partial class GameArena : MonoBehaviour
{
	/// <summary>
	/// Immediate-mode GUI drawing, so it is meant to be called on every GUI pass. indiceChoix
	/// selects which scroll to show, from 1 to 11; any other value draws no scroll but still
	/// updates the banner and tokens. alphaScore is an object on a 0–255 scale, and all arithmetic
	/// on it is resolved at run time.
	/// </summary>
	public virtual void afficheEcranChoix(object indiceChoix, object alphaScore)
	{
		// Maps alphaScore from 0–255 to a GUI alpha of 0–1, so 255 draws fully opaque and 127.5
		// draws at half opacity.
		GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
		// Hover zone for the tooltip. It is offset (+468, +155) from the top-left of the centred
		// call scroll and sized like the grey bid button, and cases 3 and 5 test it.
		Rect zoneSurvol = new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseCall.width / 2 + 468, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseCall.height / 2 + 155, this.boutonMiseGris.width, this.boutonMiseGris.height);
		// A do/while(false) used as a switch. Each matched case breaks out, so at most one scroll
		// is drawn per call.
		do
		{
			// Choice 1 draws the opening-bid invitation centred on screen and passes its top-left
			// corner to afficheEcranSaisie with mode 1.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 1))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseStart.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseStart.height / 2, this.ecranScrollInviteMiseStart.width, this.ecranScrollInviteMiseStart.height), this.ecranScrollInviteMiseStart);
				{
					afficheEcranSaisie(1, UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseStart.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseStart.height / 2);
				}
				break;
			}
			// Choices 2 and 4 both show the same waiting scroll.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 2))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollWaitBid.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollWaitBid.height / 2, this.ecranScrollWaitBid.width, this.ecranScrollWaitBid.height), this.ecranScrollWaitBid);
				break;
			}
			// Choice 3 is the call-bid invitation. It uses input mode 2, greys out the bid button
			// once the bid has reached its cap, and shows a loss tooltip on hover.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 3))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseCall.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseCall.height / 2, this.ecranScrollInviteMiseCall.width, this.ecranScrollInviteMiseCall.height), this.ecranScrollInviteMiseCall);
				{
					afficheEcranSaisie(2, UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseCall.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseCall.height / 2);
				}
				// Below step 60 the opening bid is checked; from 60 on, the challenge bid is
				// checked.
				if (this.gameStep < 60)
				{
					// The cap is four times the starting value. For example, a start of 5 greys
					// the button once the bid reaches 20. With a starting value of 0, any
					// non-negative bid already counts as capped.
					if (this.openingBidValue >= this.openingBidStartingValue * 4)
					{
						// The grey button is drawn at 70% of the current fade, so an alphaScore of
						// 255 gives 255*0.7/255 = 0.7.
						GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", alphaScore, 0.7f), 255f)));
						GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseCall.width / 2 + 147, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseCall.height / 2 + 205, this.boutonMiseGris.width, this.boutonMiseGris.height), this.boutonMiseGris);
						// Restores the panel's normal alpha so later drawing is not left at 70%.
						GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
					}
				}
				else
				{
					if (this.challengeBidValue >= this.challengeBidStartingValue * 4)
					{
						GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", alphaScore, 0.7f), 255f)));
						GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseCall.width / 2 + 147, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseCall.height / 2 + 205, this.boutonMiseGris.width, this.boutonMiseGris.height), this.boutonMiseGris);
						GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
					}
				}
				// Input.mousePosition has its origin at the bottom-left while GUI rects start at
				// the top-left, so y is flipped with Screen.height - y before the hit test.
				if (zoneSurvol.Contains(new Vector2(UnityEngine.Input.mousePosition.x, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y)))
				{
					// A black backing sits under the 240x60 tooltip, right of the panel's centre
					// line.
					GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 + this.ecranScrollInviteMiseCall.width / 2 - 100, UnityEngine.Screen.height / 2 + 20, 240, 60), this.fondNoir);
					// A positive gameFrenchActive selects French text. The amount shown is the
					// opening and challenge bids added together, for example 8 + 16 gives 24. The
					// button's click result is not read, so it only serves as a text box.
					if (this.gameFrenchActive > 0)
					{
						GUI.Button(new Rect(UnityEngine.Screen.width / 2 + this.ecranScrollInviteMiseCall.width / 2 - 100, UnityEngine.Screen.height / 2 + 20, 240, 60), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Vous perdrez ", this.openingBidValue + this.challengeBidValue), " Cristaux"), this.styleTexteBoutonMoyen);
					}
					else
					{
						GUI.Button(new Rect(UnityEngine.Screen.width / 2 + this.ecranScrollInviteMiseCall.width / 2 - 100, UnityEngine.Screen.height / 2 + 20, 240, 60), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("You will loose ", this.openingBidValue + this.challengeBidValue), " Crystals"), this.styleTexteBoutonMoyen);
					}
				}
				break;
			}
			// Choice 4 shows the same waiting scroll as choice 2.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 4))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollWaitBid.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollWaitBid.height / 2, this.ecranScrollWaitBid.width, this.ecranScrollWaitBid.height), this.ecranScrollWaitBid);
				break;
			}
			// Choice 5 matches choice 3, with two differences: before the cap, it adds a
			// last-chance line when exactly one banner message exists, and its hover branch resets
			// the alpha and logs to the console.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 5))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseCall.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseCall.height / 2, this.ecranScrollInviteMiseCall.width, this.ecranScrollInviteMiseCall.height), this.ecranScrollInviteMiseCall);
				{
					afficheEcranSaisie(2, UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseCall.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseCall.height / 2);
				}
				if (this.gameStep < 60)
				{
					if (this.openingBidValue >= this.openingBidStartingValue * 4)
					{
						GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", alphaScore, 0.7f), 255f)));
						GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseCall.width / 2 + 147, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseCall.height / 2 + 205, this.boutonMiseGris.width, this.boutonMiseGris.height), this.boutonMiseGris);
						GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
					}
					else
					{
						// Runs only while exactly one banner slot is filled. After the add, the
						// count is no longer 1 in the usual case, so the line is not added again
						// on later frames.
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
						GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", alphaScore, 0.7f), 255f)));
						GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollInviteMiseCall.width / 2 + 147, UnityEngine.Screen.height / 2 - this.ecranScrollInviteMiseCall.height / 2 + 205, this.boutonMiseGris.width, this.boutonMiseGris.height), this.boutonMiseGris);
						GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
					}
					else
					{
						if (this.decompteBandeauMessages() == 1)
						{
							ajouteBandeauMessage("This is your last chance to increase the bid.");
						}
					}
				}
				// Same flipped-y hover test as choice 3. It writes a console line on every GUI
				// pass while the pointer stays inside.
				if (zoneSurvol.Contains(new Vector2(UnityEngine.Input.mousePosition.x, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y)))
				{
					GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
					MonoBehaviour.print(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", "dans la zone : ", indiceChoix));
					GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 + this.ecranScrollInviteMiseCall.width / 2 - 100, UnityEngine.Screen.height / 2 + 20, 240, 60), this.fondNoir);
					if (this.gameFrenchActive > 0)
					{
						GUI.Button(new Rect(UnityEngine.Screen.width / 2 + this.ecranScrollInviteMiseCall.width / 2 - 100, UnityEngine.Screen.height / 2 + 20, 240, 60), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Vous perdrez ", this.openingBidValue + this.challengeBidValue), " Cristaux"), this.styleTexteBoutonMoyen);
					}
					else
					{
						GUI.Button(new Rect(UnityEngine.Screen.width / 2 + this.ecranScrollInviteMiseCall.width / 2 - 100, UnityEngine.Screen.height / 2 + 20, 240, 60), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("You will loose ", this.openingBidValue + this.challengeBidValue), " Crystals"), this.styleTexteBoutonMoyen);
					}
				}
				break;
			}
			// Choices 6 to 11 only draw one centred scroll each: a call, a double, a quit, or one
			// of three bid scrolls.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 6))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollEnemyCalls.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollEnemyCalls.height / 2, this.ecranScrollEnemyCalls.width, this.ecranScrollEnemyCalls.height), this.ecranScrollEnemyCalls);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 7))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollEnemyDoubles.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollEnemyDoubles.height / 2, this.ecranScrollEnemyDoubles.width, this.ecranScrollEnemyDoubles.height), this.ecranScrollEnemyDoubles);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 8))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollEnemyQuits.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollEnemyQuits.height / 2, this.ecranScrollEnemyQuits.width, this.ecranScrollEnemyQuits.height), this.ecranScrollEnemyQuits);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 9))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollEnemyBid1.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollEnemyBid1.height / 2, this.ecranScrollEnemyBid1.width, this.ecranScrollEnemyBid1.height), this.ecranScrollEnemyBid1);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 10))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollEnemyBid2.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollEnemyBid2.height / 2, this.ecranScrollEnemyBid2.width, this.ecranScrollEnemyBid2.height), this.ecranScrollEnemyBid2);
				break;
			}
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 11))
			{
				GUI.DrawTexture(new Rect(UnityEngine.Screen.width / 2 - this.ecranScrollEnemyBid3.width / 2, UnityEngine.Screen.height / 2 - this.ecranScrollEnemyBid3.height / 2, this.ecranScrollEnemyBid3.width, this.ecranScrollEnemyBid3.height), this.ecranScrollEnemyBid3);
				break;
			}
		}
		while (false);
		// Default unit words. The singular form replaces them only in French text; English text
		// always says Crystals.
		string nomOpeningCrystals = "Cristaux";
		string nomChallengeCrystals = "Cristaux";
		// First banner update. When the banner is empty, messages are appended. When it already
		// holds text, slot 0 (and slot 1 in the challenge phase) is overwritten so the amounts
		// stay current on every frame without piling up new entries.
		if (this.gameStep < 60)
		{
			// A bid of exactly 1 takes the singular French word.
			if (this.openingBidValue == 1)
			{
				nomOpeningCrystals = "Cristal";
			}
			// Only after an opening start value above 0 has been set. A banner that is still empty
			// gets its first status line.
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
				// When the banner already holds something, slot 0 is overwritten. A start value of
				// 0 or below leaves the banner unchanged.
				if (this.openingBidStartingValue > 0 && this.decompteBandeauMessages() > 0)
				{
					if (this.gameFrenchActive > 0)
					{
						this.ecranScrollSpecialTab[0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture est a ", this.openingBidValue), " "), nomOpeningCrystals), ".");
					}
					else
					{
						this.ecranScrollSpecialTab[0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Current opening bid is ", this.openingBidValue), " Crystals.");
					}
				}
			}
		}
		else
		{
			// Challenge phase in French: opening and challenge amounts each get their own singular
			// or plural word.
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
				// A positive challenge start with an empty banner appends two lines, the closing
				// opening bid and then the running challenge bid, in that order.
				if (this.challengeBidStartingValue > 0 && this.decompteBandeauMessages() == 0)
				{
					ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture s'est terminee a ", this.openingBidValue), " "), nomOpeningCrystals), "."));
					ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise de defi est actuellement a ", this.challengeBidValue), " "), nomChallengeCrystals), "."));
				}
				else
				{
					// When the banner is not empty, the same two lines are rewritten in place in
					// slots 0 and 1. This assumes the array has at least two slots.
					if (this.challengeBidStartingValue > 0 && this.decompteBandeauMessages() > 0)
					{
						this.ecranScrollSpecialTab[0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture s'est terminee a ", this.openingBidValue), " "), nomOpeningCrystals), ".");
						this.ecranScrollSpecialTab[1] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise de defi est actuellement a ", this.challengeBidValue), " "), nomChallengeCrystals), ".");
					}
					else
					{
						// A challenge start of exactly 0 means only the closing opening bid is
						// reported, appended when the banner is empty or rewritten in slot 0
						// otherwise. A negative start matches none of these branches.
						if (this.challengeBidStartingValue == 0 && this.decompteBandeauMessages() == 0)
						{
							ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture s'est terminee a ", this.openingBidValue), " "), nomOpeningCrystals), "."));
						}
						else
						{
							if (this.challengeBidStartingValue == 0 && this.decompteBandeauMessages() > 0)
							{
								this.ecranScrollSpecialTab[0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("La mise d'ouverture s'est terminee a ", this.openingBidValue), " "), nomOpeningCrystals), ".");
							}
						}
					}
				}
			}
			else
			{
				// English mirror of the challenge-phase branches, with the same four cases and the
				// fixed plural word.
				if (this.challengeBidStartingValue > 0 && this.decompteBandeauMessages() == 0)
				{
					ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Opening bid has ended at ", this.openingBidValue), " Crystals."));
					ajouteBandeauMessage(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Challenge bid is now at ", this.challengeBidValue), " Crystals."));
				}
				else
				{
					if (this.challengeBidStartingValue > 0 && this.decompteBandeauMessages() > 0)
					{
						this.ecranScrollSpecialTab[0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Opening bid has ended at ", this.openingBidValue), " Crystals.");
						this.ecranScrollSpecialTab[1] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Challenge bid is now at ", this.challengeBidValue), " Crystals.");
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
								this.ecranScrollSpecialTab[0] = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Opening bid has ended at ", this.openingBidValue), " Crystals.");
							}
						}
					}
				}
			}
		}
		// Banner drawing happens after the text updates, so the text rewritten this frame is the
		// text shown.
		afficheBandeauMessage(alphaScore);
		int posYChoix = -348;
		// With posYChoix = -348 this works out to Screen.height/2 - 177. For example, a
		// 768-pixel-high screen gives y = 207.
		int posYBidder = UnityEngine.Screen.height / 2 + 180 + posYChoix - 9;
		// Tokens are drawn only at steps 31 and 61. Every other step draws none.
		if (this.gameStep == 31)
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 3) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 5))
			{
				GUI.color = new Color(1f, 1f, 1f, 1f);
				// x = 257 - (255 - alphaScore), so the token slides in from the left as the panel
				// fades in: alpha 0 puts it at x = 2 and alpha 255 at x = 257. The token is fully
				// opaque here even while the panel is fading.
				GUI.DrawTexture(new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 257, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), posYBidder, this.imagePastilleMise.width, this.imagePastilleMise.height), this.imagePastilleMise);
				// Single-digit amounts start 2 pixels further right than longer ones (283 against
				// 281) so the number sits centred on the token. The same offsets are used for the
				// challenge label below.
				if (this.openingBidValue < 10)
				{
					GUI.Label(new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 283, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), posYBidder + 17, 25, 25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.openingBidValue), this.styleTextePetit);
				}
				else
				{
					GUI.Label(new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 281, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), posYBidder + 17, 25, 25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.openingBidValue), this.styleTextePetit);
				}
			}
		}
		else
		{
			// At step 61 the opening-bid token is drawn for every choice index and fades with the
			// panel. Its single-digit label sits at 284 rather than 283.
			if (this.gameStep == 61)
			{
				GUI.color = new Color(1f, 1f, 1f, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", alphaScore, 255f)));
				GUI.DrawTexture(new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 257, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), posYBidder, this.imagePastilleMise.width, this.imagePastilleMise.height), this.imagePastilleMise);
				if (this.openingBidValue < 10)
				{
					GUI.Label(new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 284, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), posYBidder + 17, 25, 25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.openingBidValue), this.styleTextePetit);
				}
				else
				{
					GUI.Label(new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 281, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), posYBidder + 17, 25, 25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.openingBidValue), this.styleTextePetit);
				}
				// Resets to full opacity. GUI.color otherwise stays faded for the challenge token
				// and any later drawing.
				GUI.color = new Color(1f, 1f, 1f, 1f);
				// On call choices 3 and 5, a second token for the challenge bid is drawn 60 pixels
				// below the first, with its label 17 pixels lower still (posYBidder + 77).
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 3) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(indiceChoix, 5))
				{
					GUI.DrawTexture(new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 257, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), posYBidder + 60, this.imagePastilleMise.width, this.imagePastilleMise.height), this.imagePastilleMise);
					if (this.challengeBidValue < 10)
					{
						GUI.Label(new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 283, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), posYBidder + 77, 25, 25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.challengeBidValue), this.styleTextePetit);
					}
					else
					{
						GUI.Label(new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 281, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 255f, alphaScore))), posYBidder + 77, 25, 25), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.challengeBidValue), this.styleTextePetit);
					}
				}
			}
		}
	}
	/// <summary>
	/// Returns how many banner slots hold text. Any entry that is not equal to string.Empty counts,
	/// so a null entry would also be counted. An array of length 0 returns 0.
	/// </summary>
	public virtual int decompteBandeauMessages()
	{
		int compte = 0;
		{
			int i = 0;
			// Scans the whole array rather than stopping at the first empty slot, so the count
			// ignores order and gaps.
			while (i < UnityScript.Lang.Extensions.get_length(this.ecranScrollSpecialTab))
			{
				if (this.ecranScrollSpecialTab[i] != string.Empty)
				{
					compte++;
				}
				i++;
			}
		}
		return compte;
	}
	/// <summary>
	/// Appends a message at the index equal to the filled count. This puts it in the first free
	/// slot only when filled slots are packed from index 0, and an earlier filled slot at that
	/// index would be overwritten.
	/// </summary>
	public virtual void ajouteBandeauMessage(object monMessage)
	{
		// The count is read before writing, so the new message goes at index numMessages. For
		// example, with two filled slots it lands in slot 2.
		int numMessages = decompteBandeauMessages();
		// Once every slot is filled, the newest message replaces slot 0 instead of growing the
		// array, and the other slots keep their text.
		if (numMessages >= UnityScript.Lang.Extensions.get_length(this.ecranScrollSpecialTab))
		{
			// Prepending string.Empty turns any message object into its string form before it is
			// stored. The status flag is set to 1 alongside each stored message.
			this.ecranScrollSpecialTab[0] = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", string.Empty, monMessage), typeof(string));
			this.ecranScrollSpecialTabStatus[0] = 1;
		}
		else
		{
			// Normal case: fills the next slot and marks its status 1. The status array is indexed
			// the same way, so it must be at least as long as the text array.
			this.ecranScrollSpecialTab[numMessages] = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", string.Empty, monMessage), typeof(string));
			this.ecranScrollSpecialTabStatus[numMessages] = 1;
		}
	}
}
