/*
 * Runs the whole arena match as a state machine inside Unity's OnGUI. Unity calls OnGUI once per
 * GUI event, so every branch both draws the screen and moves the game forward. menuStep picks
 * setup (0, 1, 15) or the battle (16). Inside the battle, gameStep picks the phase, and
 * battleStep, discardStep, finalStep or openingBidWait pick the step within it; float timers and
 * tableauAlpha fade slots pace each move. A round runs draw (1, 2), opening bid (3, 31, 32),
 * discard (4), challenge bid (6, 61, 62), supremacy choice (7) and strike (8). Step 9 resets the
 * table and 101, 102 and 103 end the match. All state lives in fields shared with the other
 * GameArena methods.
 */
using UnityEngine;

public partial class GameArena : MonoBehaviour
{
/// <summary>
/// The order inside this method matters. Global hotkeys are handled first, then the pointer
/// position is computed, then exactly one menuStep or gameStep branch draws and advances. The
/// spellbook and the cursor are drawn last, so they appear above everything the branch painted.
/// OnGUI draws in call order, and later draws cover earlier ones.
/// </summary>
public virtual void OnGUI ()
{
// Each hotkey test compares the current event with a key-down event for that key. It therefore
// fires once per press, not on every call while the key is held.
if (Event.current.Equals(Event.KeyboardEvent("f12"))) Application.CaptureScreenshot("Screenshot.png");
// Quitting needs two presses of Q. The first press only sets gameQuitActive to 1; a later press,
// seen with the flag above zero, calls Application.Quit. Nothing in this method clears the flag,
// so once it is armed, any later Q quits.
if (Event.current.Equals(Event.KeyboardEvent("q"))) { if (gameQuitActive>0) Application.Quit(); else gameQuitActive = 1; }
if (Event.current.Equals(Event.KeyboardEvent("w"))) { if (gameSwitchActive>0) gameSwitchActive = 0; else gameSwitchActive = 1; }
// S closes an open spellbook and rewinds it to page 0, or else tries to open it. Opening is
// refused with a banner when playerManaPoints is zero or below. It is silently ignored until the
// battle runs (menuStep above 15) and battleStep is past 1, so the book cannot open during setup
// or during a phase's title fade.
if (Event.current.Equals(Event.KeyboardEvent("s"))) { if (gameSpellbookActive>0) { gameSpellbookActive=0; gameSpellbookPage=0; sound_bookClose.Play (); } else { if (playerManaPoints<=0) ajouteBandeauMessage("You are too weak to cast another spell from your Spellbook. You need a higher Spell Level!"); else { if (menuStep>15 && battleStep>1) { gameSpellbookActive=1; sound_bookOpen.Play(); } }} }
// F flips gameFrenchActive. Both branches reload the current tutorial page through
// PrepareChargementTutorialLR while the tutorial is on screen (menuStep 16, gameStep 0), so the
// page texture follows the language switch at once.
if (Event.current.Equals(Event.KeyboardEvent("f"))) { if (gameFrenchActive>0) { gameFrenchActive = 0; if (menuStep==16 && gameStep==0) PrepareChargementTutorialLR(ecranTutorielStep); } else { gameFrenchActive = 1; if (menuStep==16 && gameStep==0) PrepareChargementTutorialLR(ecranTutorielStep); }}
// Input.mousePosition has its origin at the bottom-left, while GUI rectangles start at the
// top-left, so y is flipped with Screen.height. After this, xSouris and ySouris hold the pointer
// in GUI orientation, in whole pixels.
Vector3 positionSouris=Input.mousePosition;
xSouris=(int)(positionSouris.x);
ySouris=(int)((Screen.height)-(positionSouris.y));
// zoneCurseur is the cursor sprite rectangle in real screen pixels. It is built before any
// rescaling, so the sprite drawn at the end of the method lands exactly under the pointer.
Rect zoneCurseur=new Rect(positionSouris.x,(Screen.height)-(positionSouris.y),cursorImage.width,cursorImage.height);
// On screens narrower than 1920 pixels, both coordinates are rescaled into a fixed 1920×1152
// layout using integer arithmetic. Example: on 1280×720, a pointer 180 pixels above the bottom at
// x 640 gives y = 720-180 = 540, then x = 640*1920/1280 = 960 and y = 540*1152/720 = 864. At 1920
// pixels wide or more, neither axis is scaled.
if (Screen.width<1920) {
	xSouris=(xSouris*1920)/(Screen.width);
	ySouris=(ySouris*1152)/(Screen.height); 
}
// The system pointer is hidden on every call; cursorImage, drawn at the end of the method, stands
// in for it.
Screen.showCursor = false;
// GUI.color carries over between draws within one OnGUI pass, so it is reset to opaque white
// before any branch draws.
GUI.color=new Color(1,1,1,1); 
// gameLoadingLevel above zero overrides every other screen with full black. Only value 1 adds the
// loading label, and no game state advances while it is set.
if (gameLoadingLevel>0) {
// Loading de l'ecran de chargement
	GUI.color=new Color(1,1,1,1); 
	GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir);
	if (gameLoadingLevel==1) GUI.Label(new Rect((Screen.width/2)-300,(Screen.height/2)-150,600,300),"Loading Campaign...",styleTexteGrandCentre);
}	
else if (menuStep==0) {
	// menuStep 0 calls initialisation() on every call made in this state and sets the key-hint
	// timer limit to 18. menuStep itself is not changed in this branch.
	initialisation();
	tableauKeysTimer = 0; tableauKeysTimerLimit=18;
}
else if (menuStep==1) {
	// menuStep 1 waits until playerLeader is above zero, then builds the whole match in one pass
	// and moves to 15. The player's elite id is fixed per leader: 66 for leader 1, 77 for leader
	// 2. The enemy's is random: Random.Range(61,67) gives 61 to 66 for leader 1, otherwise
	// Random.Range(73,79) gives 73 to 78. giveAllBaseCards fills each deck with these ids.
	// resetDeck and two gameShuffle calls then prepare the current decks, and every hand,
	// selection and reveal array is cleared. The loop sets imageDeck_500 ids 31–36, 43–48, 61–66
	// and 73–78 to null.
	if (playerLeader>0) { menuStep=15; playerDeckSize=playerDeck.Length; enemyDeckSize=enemyDeck.Length; if (playerLeader==1) playerEliteCard = 66; else if (playerLeader==2) playerEliteCard = 77; giveAllBaseCards(playerDeck,playerDeck.Length,playerLeader,playerEliteCard); if (enemyLeader==1) enemyEliteCard = Random.Range(61,67); else enemyEliteCard = Random.Range(73,79); giveAllBaseCards(enemyDeck,enemyDeck.Length,enemyLeader,enemyEliteCard); resetDeck(); gameShuffle(playerDeckCurrent,playerDeckCurrent.Length); gameShuffle(enemyDeckCurrent,enemyDeckCurrent.Length); playerSupremacyCard = 0; enemySupremacyCard=0; resetHand(playerHand,playerHand.Length); resetHand(enemyHand,enemyHand.Length); resetHand(playerHandSelection,playerHandSelection.Length); resetHand(playerHandRevealed,playerHandRevealed.Length); resetHand(enemyHandRevealed,enemyHandRevealed.Length); sound_cardDeal.Play(); for (int i=0; i<imageDeck_500.Length; i++) { if (i>=31 && i<=36) imageDeck_500[i]=null; if (i>=61 && i<=66) imageDeck_500[i]=null; if (i>=43 && i<=48) imageDeck_500[i]=null; if (i>=73 && i<=78) imageDeck_500[i]=null; } playerCaller = Random.Range(0,2); music_main.Play(); music_main2.Stop(); music_mainStep=1; playerEliteCard = 0; } 
}
else if (menuStep==15) {
	// menuStep 15 fades the battle screen in on tableauAlpha slot 6. When apparitionAlpha returns
	// nonzero, the round state is set up: battle menu 16, tutorial gameStep 0, round 1. A random
	// caller is drawn as 0 or 1, because Random.Range on integers excludes its maximum.
	if (apparitionAlpha(6,vitesseAlphaBase)!=0) { afficheEcranBataille(tableauAlpha[6]); menuStep=16; battleStep = 0; gameStep=0; battleRound=1; playerCaller = Random.Range(0,2);
	// playerHandLimit and enemyHandLimit are the sizes every draw loop fills the hands up to. The
	// two expiration counters decide in gameStep 9 when a changed limit goes back to 5.
	cardDrawTarget = playerCaller+1; cardDrawMaxPlayer = 5; cardDrawMaxEnemy = 5; cardDrawStep=0; cardDrawTarget = 0; playerHandLimit = 5; enemyHandLimit = 5; playerHandLimitExpiration=0; enemyHandLimitExpiration=0;
	// All bid values start at 0. A starting bid of 0 is what phases 31, 32, 61 and 62 read as
	// "nobody has opened yet".
	playerCardSelection = 0; enemyCardSelection=0; openingBidValue=0; openingBidStartingValue=0; challengeBidValue=0; challengeBidStartingValue=0; playerCardSelectionIndex = 0; enemyCardSelectionIndex = 0; playerSelectionOver = 0;
	// The key-hint table is rebuilt with two entries labelled in the current language: slot 6 for
	// the language switch and slot 30 for turning pages. tableauKeysInversePosition is set before
	// the table appears on the first tutorial page.
	PrepareChargementTutorialLR(0); resetSpecialMessages(); resetTableauKeys(); tableauKeys[6]=1; if (gameFrenchActive>0) tableauKeysText[6]="Revenir a l'anglais"; else tableauKeysText[6]="Switch to French"; tableauKeys[30]=1; if (gameFrenchActive>0) tableauKeysText[30]="Changer de page"; else tableauKeysText[30]="Turn Pages"; tableauKeysInversePosition=1; }
	else afficheEcranBataille(tableauAlpha[6]);
}
else if (menuStep==16) {
	// Two music tracks take turns. When the one marked by music_mainStep has stopped playing, the
	// other starts and music_mainStep flips between 1 and 2, so the battle music never goes
	// silent.
	if (music_main.isPlaying==false && music_mainStep==1) { music_main2.Play(); music_main.Stop(); music_mainStep=2; }
	else if (music_main2.isPlaying==false && music_mainStep==2) { music_main.Play(); music_main2.Stop(); music_mainStep=1; }
	// P toggles pause, and only inside the battle. While paused, no gameStep branch runs, so every
	// phase timer and sub-step stays frozen where it was.
	if (Event.current.Equals(Event.KeyboardEvent("p"))) { if (gamePauseActive>0) gamePauseActive = 0; else gamePauseActive = 1; }
	if (gamePauseActive>0) {
		// While paused, the table is drawn at full alpha with a 200-pixel black strip across the
		// middle carrying the pause title.
		afficheEcranBataille(255);
		GUI.color=new Color(1,1,1,1);
		GUI.DrawTexture(new Rect(0,(Screen.height/2)-100,Screen.width,200),fondNoir);
		if (gameFrenchActive>0) GUI.Button(new Rect((Screen.width/2)-280,(Screen.height/2)-75,560,150),"Le jeu est en Pause",styleTexteTitre);
		else GUI.Button(new Rect((Screen.width/2)-210,(Screen.height/2)-75,500,150),"Game is paused",styleTexteTitre);
		}
	else if (gameStep==0) {
		// The tutorial page is centred from its own texture width and height, taken from the
		// French or the English array according to gameFrenchActive.
		afficheEcranBataille(255);
		GUI.color=new Color(1,1,1,1);
		if (gameFrenchActive>0) { if (ecranTutorielStep<=ecranTutorielFR.Length) GUI.DrawTexture(new Rect((Screen.width/2)-((ecranTutorielFR[ecranTutorielStep].width)/2),(Screen.height/2)-((ecranTutorielFR[ecranTutorielStep].height)/2),ecranTutorielFR[ecranTutorielStep].width,ecranTutorielFR[ecranTutorielStep].height),ecranTutorielFR[ecranTutorielStep]); } 
		else { if (ecranTutorielStep<=ecranTutoriel.Length) GUI.DrawTexture(new Rect((Screen.width/2)-((ecranTutoriel[ecranTutorielStep].width)/2),(Screen.height/2)-((ecranTutoriel[ecranTutorielStep].height)/2),ecranTutoriel[ecranTutorielStep].width,ecranTutoriel[ecranTutorielStep].height),ecranTutoriel[ecranTutorielStep]); }
		
		// Left goes back one page but never below 0. The page is reloaded, and one of two flip
		// sounds plays: Random.Range(1,4) gives 1, 2 or 3, so flip 2 plays two times in three.
		if (Event.current.Equals(Event.KeyboardEvent("left"))) {
			if (ecranTutorielStep>0) { ecranTutorielStep--; PrepareChargementTutorialLR(ecranTutorielStep); if (Random.Range(1,4)<3) sound_bookFlip2.Play(); else sound_bookFlip1.Play(); } }
		if (Event.current.Equals(Event.KeyboardEvent("right"))) { 
			// Right moves forward. Past the last English page the tutorial ends: gameStep 1 starts
			// the first round, the page index is pulled back into range, and every tutorial
			// texture in both languages is destroyed so their memory is released.
			ecranTutorielStep++; 
			if (ecranTutorielStep>=ecranTutoriel.Length) { 
				gameStep=1; battleStep=0; ecranScrollArrowPositionY = 80; ecranTutorielStep--; 
				for (int i=0; i<ecranTutorielFR.Length; i++) { Destroy (ecranTutoriel[i]); Destroy (ecranTutorielFR[i]); }
				sound_phaseCrystals.Play(); }
			else {
				// A forward move destroys the previous page's textures in both languages before
				// the new page is preloaded.
				Destroy (ecranTutoriel[ecranTutorielStep-1]);
				Destroy (ecranTutorielFR[ecranTutorielStep-1]);
				if (Random.Range (1,4)<3) sound_bookFlip1.Play(); else sound_bookFlip2.Play();
				PrepareChargementTutorialLR(ecranTutorielStep);
			}
		}
		// Escape, or a page index past the end of the active language's array, leaves the tutorial
		// the same way finishing it does. It resets the shield scroll arrow position and plays the
		// crystals phase sound.
		if (gameFrenchActive>0) { if (ecranTutorielStep>=ecranTutorielFR.Length || Event.current.Equals(Event.KeyboardEvent("escape"))) { gameStep=1; battleStep=0; ecranScrollArrowPositionY = 80; for (int i=0; i<ecranTutorielFR.Length; i++) { Destroy (ecranTutoriel[i]); Destroy (ecranTutorielFR[i]); } sound_phaseCrystals.Play();  }}
		else { if (ecranTutorielStep>=ecranTutoriel.Length || Event.current.Equals(Event.KeyboardEvent("escape"))) { gameStep=1; battleStep=0; for (int i=0; i<ecranTutoriel.Length; i++) { Destroy (ecranTutoriel[i]); Destroy (ecranTutorielFR[i]); } ecranScrollArrowPositionY = 80; sound_phaseCrystals.Play(); } }
		// The key-hint table fades in on slot 96 only while the first page is shown.
		if (ecranTutorielStep==0 && apparitionAlpha(96,vitesseAlphaBase)!=0) afficheTableauKeys(tableauAlpha[96]);
	}
	
	else if (gameStep==1) {
		// Most phases open the same way. battleStep 0 fades in a tableauAlpha slot with the phase
		// title over a half-dark veil, then holds it for battleStepTimerLimit seconds. battleStep
		// 1 fades it out, and battleStep 2 does the phase's work. A nonzero result from
		// apparitionAlpha or disparitionAlpha is where the code moves on; the other branch only
		// redraws at the current fade.
		if (battleStep==0) {
			if (apparitionAlpha(8,vitesseAlphaBase)!=0) {
				// The veil alpha is half of the fade value. (tableauAlpha[8]/2)/255 reaches 0.5
				// when the slot is at 255, so the table stays visible behind the title while the
				// title itself is drawn at the full fade.
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[8]);
				if (battleStepTimer<=battleStepTimerLimit) battleStepTimer += Time.deltaTime;
				else { battleStep=1; battleStepTimer = 0; resetSpecialMessages(); }
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[8]);
			}
		}
		else if (battleStep==1) { 
			if (disparitionAlpha(8,vitesseAlphaBase)!=0) { 
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[8]); 
				battleStep=2; battleStepTimer = 0; 
				// gameShieldActive is cleared so a shield choice from the previous round cannot
				// carry into this round's draws.
				gameShieldActive=0;
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[8]);
			}
		}
		else if (battleStep==2) {
			afficheEcranBataille(255);
			// Each side pays 2 crystals to enter a round. The player is checked first, so if both
			// reach zero together the match goes to defeat (102), not victory (101).
			playerCrystals-=2; enemyCrystals-=2;
			if (playerCrystals<=0) { gameStep = 102; battleStep=0; }
			else if (enemyCrystals<=0) { gameStep = 101; battleStep=0; }
			else {
				// poolCommonCard is a random normal card id. Random.Range(2,8)-1 gives a value of
				// 1 to 6, and (Random.Range(1,5)-1)*6 gives a colour offset of 0, 6, 12 or 18, so
				// ids run from 1 to 24. For example, rolls of 4 and 3 give 3 + 12 = 15. Supremacy
				// cards use the same value-plus-colour layout in gameStep 7.
				poolCommonCard = (Random.Range(2,8)-1)+(((Random.Range(1,5))-1)*6);
				resetHand(enemyHandRevealed,enemyHandRevealed.Length); resetHand(playerHandRevealed,enemyHandRevealed.Length);
				print("Trace. Passage par battleStep 2.");
				// Five rounds are played; once battleRound reaches 6, the match goes to gameStep
				// 103. Later rounds go to the shield choice (21). Round 1 skips it: each side
				// draws one normal card, the player's first card is shown face up, and play goes
				// straight to the AI focus decision.
				if (battleRound>=6) { gameStep=103; battleStep=0; }
				else if (battleRound>1) { battleStep=21; sound_drawingWheelTheme.Play(); battleStepTimer=0; IAD_focusChoice =0; }
				else { tirageCarteNormale(1); tirageCarteNormale(2); playerHandRevealed[0]=1; battleStep=3; IAD_focusChoice =0; }
			} 
		}
		else if (battleStep==21) {
			afficheEcranBataille(255);
			// battleStep 21 first darkens the table on slot 21 at double speed. It then fades in
			// the shield on slot 22 before the four scroll options start reacting to the pointer.
			if (apparitionAlpha(21,vitesseAlphaBase*2)!=0) { // Tableau des options en Shield
				GUI.color=new Color(1,1,1,0.7f); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir);
				GUI.color=new Color(1,1,1,1);
				if (apparitionAlpha(22,vitesseAlphaBase)!=0) { // Affichage du shield initial, puis tableau des options
					// gameShieldActive codes: 1 means the shield is shown with no option hovered,
					// 11 to 14 the hovered quadrant, and 21 to 24 the clicked option (hover value
					// plus 10). Values of 10 or more are kept, so the last hover survives to the
					// next call.
					if (gameShieldActive<10) gameShieldActive=1;
					// The quadrants are tested on the raw Input.mousePosition, whose y grows
					// upwards, with a 40-pixel dead zone around the screen centre. A y above
					// yCentre+40 therefore means the upper half of the screen.
					int xCentre = (Screen.width/2)-20; int sizeZones=40; int yCentre = (Screen.height/2)-20;
					Vector3 positionSourisBouclier=Input.mousePosition;
					if (gameShieldActive<20) { // Affichage du tableau des scrolls prets a s'ouvrir
						// Upper-left (x left of centre minus 40, y above centre plus 40) gives
						// option 11, five normal cards. Upper-right gives 12, lower-left gives 13
						// (the Focus), and lower-right gives 14. Inside the dead zone no branch
						// matches and the previous value stays.
						if (!(positionSourisBouclier.x>=(xCentre-sizeZones) || positionSourisBouclier.y<=(yCentre+sizeZones))) { gameShieldActive=11; GUI.DrawTexture(new Rect(xCentre-620,(Screen.height/2)-275,imageSmallScroll.width,imageSmallScroll.height),imageSmallScroll); GUI.color=new Color(0.4f,0.15f,0f,1); GUI.Label(new Rect(xCentre-550+60,(Screen.height/2)-185,250,80),"Draw 5 normal cards",styleTexteMoyen); }
						else if (!(positionSourisBouclier.x<=(xCentre+sizeZones) || positionSourisBouclier.y<=(yCentre+sizeZones))) { gameShieldActive=12; GUI.DrawTexture(new Rect(xCentre+620-imageSmallScroll.width,(Screen.height/2)-285,imageSmallScroll.width,imageSmallScroll.height),imageSmallScroll); GUI.color=new Color(0.4f,0.15f,0f,1); GUI.Label(new Rect(xCentre+560-imageSmallScroll.width-40,(Screen.height/2)-210,imageSmallScroll.width,80),"Draw 4 normal cards\nDraw 1 special card",styleTexteMoyenDroite); }
						else if (!(positionSourisBouclier.x>=(xCentre-sizeZones) || positionSourisBouclier.y>=(yCentre-sizeZones))) { gameShieldActive=13; GUI.DrawTexture(new Rect(xCentre-620,(Screen.height/2)+245-imageSmallScroll.height,imageSmallScroll.width,imageSmallScroll.height),imageSmallScroll); GUI.color=new Color(0.4f,0.15f,0f,1); GUI.Label(new Rect(xCentre-550+60,(Screen.height/2)+95,250,80),"Use your Focus\n("+playerFocus+" points left)",styleTexteMoyen); }
						else if (!(positionSourisBouclier.x<=(xCentre+sizeZones) || positionSourisBouclier.y>=(yCentre-sizeZones))) { gameShieldActive=14; GUI.DrawTexture(new Rect(xCentre+630-imageSmallScroll.width,(Screen.height/2)+245-imageSmallScroll.height,imageSmallScroll.width,imageSmallScroll.height),imageSmallScroll); GUI.color=new Color(0.4f,0.15f,0f,1); GUI.Label(new Rect(xCentre+560-imageSmallScroll.width-40,(Screen.height/2)+245-160,imageSmallScroll.width,80),"Draw 3 normal cards\nDraw 2 special cards",styleTexteMoyenDroite); }
						// Holding the left button over a hovered option adds 10 once. The next
						// call sees a value above 20, skips this block and moves to battleStep 22.
						if (Input.GetMouseButton(0) && gameShieldActive>10) gameShieldActive+=10;
					}
					GUI.color=new Color(1,1,1,1);
					GUI.DrawTexture(new Rect((Screen.width/2)-(imageDarkShield.width/2),(Screen.height/2)-(imageDarkShield.height/2),imageDarkShield.width,imageDarkShield.height),imageDarkShield);
					// Any value above 20 means an option was clicked, and the switch in battleStep
					// 22 acts on that exact code.
					if (gameShieldActive>20) { battleStep=22; print("Passage â battleStep 22, valeur de gameShieldActive : "+gameShieldActive+""); }
				}
				else GUI.DrawTexture(new Rect((Screen.width/2)-(imageDarkShield.width/2),(Screen.height/2)-(imageDarkShield.height/2),imageDarkShield.width,imageDarkShield.height),imageDarkShield);
			}
			else GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir);
		}
		else if (battleStep==22) {
			afficheEcranBataille(255);
			// battleStep 22 fades the shield out on slot 22. Then, every battleStepTimerLimit
			// seconds, it deals one card for the chosen option until the hand reaches
			// playerHandLimit. Each dealt card is flagged revealed in the last filled slot.
			if (disparitionAlpha(22,vitesseAlphaBase)!=0) { // Disparition du shield initial après les trois secondes
				if (battleStepTimer <= battleStepTimerLimit) battleStepTimer += Time.deltaTime;
				else {
					if (compteDeck(playerHand,playerHand.Length)<playerHandLimit) { // Action liée à l'option du scroll du shield séléctionné
						// With a limit of 5 and an empty hand, each case draws as follows. Case 21
						// always draws normal cards (5 normal). Case 22 draws normal while fewer
						// than 4 cards are held, then special (4+1). Case 24 draws normal below 3
						// cards (3+2). Case 23 goes to the focus steps with the hand still empty;
						// battleStep 5 then gives it one normal card first.
						switch (gameShieldActive) {
							case 21: tirageCarteNormale(1); sound_cardDeal.Play(); playerHandRevealed[compteDeck(playerHand,playerHand.Length)-1]=1; break;
							case 22: if (compteDeck(playerHand,playerHand.Length)<(playerHandLimit-1)) tirageCarteNormale(1); else tirageCarteSpeciale(1); sound_cardDeal.Play(); playerHandRevealed[compteDeck(playerHand,playerHand.Length)-1]=1; break;
							case 24: if (compteDeck(playerHand,playerHand.Length)<(playerHandLimit-2)) tirageCarteNormale(1); else tirageCarteSpeciale(1); sound_cardDeal.Play(); playerHandRevealed[compteDeck(playerHand,playerHand.Length)-1]=1; break;
							case 23: battleStep=3; playerFocusChoice=0; battleStepTimer = 0; touchMouseFlag = 0; break;
						} 
					}
					else { playerWheel_skipFocus=1; battleStep=3; playerFocusChoice=0; touchMouseFlag = 0; }
					// The timer is reset after each deal, so the next card waits a full
					// battleStepTimerLimit.
					battleStepTimer = 0;
				}
			}
			else { // Affichage du masque sombre sous les trois scrolls pendant l'action du Shield
				GUI.color=new Color(1,1,1,tableauAlpha[22]/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir);
				GUI.DrawTexture(new Rect((Screen.width/2)-(imageDarkShield.width/2),(Screen.height/2)-(imageDarkShield.height/2),imageDarkShield.width,imageDarkShield.height),imageDarkShield);
			}
		}
		else if (battleStep==3) { // Phase de choix pour l'IA de savoir si elle va utiliser son Focus ou faire un tirage normal (Draw)
			// battleStep 3 runs in a single call: the AI decides on Focus, fills its hand, and
			// then the flow waits in battleStep 4.
			print("Trace. Passage par battleStep 3, IAD_focus : "+IAD_focusChoice+".");
			afficheEcranBataille(255);
			if (sound_drawingWheelTheme.isPlaying) sound_drawingWheelTheme.Stop();
			// Reset des messages speciaux de dépenses d'IA
			enemyFocusAcheron=0; enemyFocusSylvenia=0; enemyFocusBerserk=0;
			// The AI spends Focus only if it has some and has not already decided. It always
			// focuses when short of crystals (under 40) or life (under 12). Otherwise
			// Random.Range(1,3) gives 1 (focus) or 2 (drawing wheel) with even odds.
			// enemyHandExtended is cleared so candidate cards can be ranked in spare slots.
			if (enemyFocus>0 && IAD_focusChoice == 0) { resetHand(enemyHandExtended,enemyHandExtended.Length); if (enemyFocus<=0) IAD_focusChoice=0; else if (enemyCrystals<40 || enemyLife<12) IAD_focusChoice=1; else IAD_focusChoice = Random.Range(1,3); 
					print ("L'IA a pris la decision suivante par rapport Ã  son Focus : "+IAD_focusChoice+".");
					if (IAD_focusChoice==1) {
						// From round 2 the enemy hand is empty at this point, so one normal card
						// is drawn first. Slot 0 of the extended hand holds that card, and each
						// focus pick goes into the next slot, starting with indiceFocus at 1.
						if (battleRound>1 && compteDeck(enemyHand,enemyHand.Length)==0) { tirageCarteNormale(2); enemyHandExtended[0]=enemyHand[0]; }
						else enemyHandExtended[0]=enemyHand[0];
						// Berserk mode applies only to leader 2. It turns on when the enemy's
						// Swords already reach the player's Shields plus Life, and it keeps the
						// focus loop running.
						int indiceFocus=1; if (enemyLeader==2 && enemySwords>=(playerShields+playerLife)) enemyFocusBerserk=1;
						// Each pass spends one Focus point and draws candidates into
						// deckChoiceEnemy with tirageCarteFocus. It ranks every candidate placed
						// in slot indiceFocus, keeps the best one and returns the rest with
						// remetCarteFocus.
						while(IAD_focusChoice == 1 && enemyFocus>0) {
							enemyFocus--;
							tirageCarteFocus(deckChoiceEnemy,deckChoiceEnemy.Length,2);
							
							int[] enemyFocusValues = new int[4];
							for (int i=0; i<deckChoiceEnemy.Length; i++) {
								// fonctionRetour_rang is the rank that valeurMain reports for the
								// extended hand. It serves as the candidate's score, and the
								// leader rules below overwrite it for particular ids.
								enemyHandExtended[indiceFocus] = deckChoiceEnemy[i]; valeurMain(enemyHandExtended,enemyHandExtended.Length);
								if (enemyLeader==1) {
									// For leader 1, any id above 24 scores 0, and ids 35 or 65
									// score 3 once the enemy holds 6 Skulls or more.
									if (deckChoiceEnemy[i]>24) fonctionRetour_rang=0; // Base - On privilégie les sorts et les rituels
									if (deckChoiceEnemy[i]==35 || deckChoiceEnemy[i]==65) if (enemySkulls>=6) fonctionRetour_rang=3; // Focus - On valorise plus Ruin du Focus Skull Sylvenia
								}
								else if (enemyLeader==2) { 
									if (enemyFocusBerserk>0) { 
										if (deckChoiceEnemy[i]>24) fonctionRetour_rang=0; // Base - On privilégie les sorts et les rituels
									}
									else {
										// Leader 2 without Berserk gives listed ids a score from 2
										// to 4 when the enemy's resources meet that id's
										// threshold; for example, id 40 scores 4 with at least 6
										// Skulls. Id 53 scores 4 and switches Berserk on when
										// Swords reach 12.
										if (deckChoiceEnemy[i]==38 && playerShields>0) fonctionRetour_rang=3;
										else if (deckChoiceEnemy[i]==37 && enemySkulls>=1) fonctionRetour_rang=3;
										else if (deckChoiceEnemy[i]==39 && enemySwords>=3) fonctionRetour_rang=3;
										else if (deckChoiceEnemy[i]==40 && enemySkulls>=6) fonctionRetour_rang=4;
										else if (deckChoiceEnemy[i]==41 && enemySkulls>=2) fonctionRetour_rang=2;
										else if (deckChoiceEnemy[i]==42) fonctionRetour_rang=3;
										else if (deckChoiceEnemy[i]==53 && enemySwords>=12) { fonctionRetour_rang=4; enemyFocusBerserk=1; }
									} // Focus - On valorise plus Ruin du Focus Skull Berserk
								}
								enemyFocusValues[i]=fonctionRetour_rang;
							}
							// The highest score wins, and a tie keeps the earlier candidate
							// because only a strictly greater score replaces the pick. For
							// example, scores {1, 3, 3, 0} pick index 1.
							int selection=enemyFocusValues[0]; int selectionIndex = 0;
							for (int i=0; i<enemyFocusValues.Length; i++) if (enemyFocusValues[i]>selection) { selection = enemyFocusValues[i]; selectionIndex = i; }
							enemyHand[indiceFocus]=deckChoiceEnemy[selectionIndex];
							enemyHandExtended [indiceFocus]=deckChoiceEnemy[selectionIndex];
							// The chosen slot in deckChoiceEnemy is zeroed before remetCarteFocus
							// runs, so only the unpicked candidates go back.
							deckChoiceEnemy[selectionIndex]=0;
							remetCarteFocus(deckChoiceEnemy,deckChoiceEnemy.Length,2);
							indiceFocus++; IAD_focusChoice=0;
							// Another pass runs while Focus remains and the hand is below its
							// limit, either when the AI is short (crystals under 20 or life under
							// 10) or when Berserk is on. Otherwise the loop ends with
							// IAD_focusChoice at 0.
							if (enemyCrystals<20 || enemyLife<10) if (enemyFocus>0 && compteDeck(enemyHand,enemyHand.Length)<enemyHandLimit) { IAD_focusChoice=1; continue; }
							if (enemyFocusBerserk>0 && enemyFocus>0 && compteDeck(enemyHand,enemyHand.Length)<enemyHandLimit) { IAD_focusChoice=1; }
						}
						// After focusing, the scratch hand is cleared and any remaining gaps are
						// filled with tirageCarte(2) until the enemy hand reaches enemyHandLimit.
						resetHand(enemyHandExtended,enemyHandExtended.Length);
						while (compteDeck(enemyHand,enemyHand.Length)<enemyHandLimit) tirageCarte(2);
					}
					else {
						// Without Focus, compteRessourcesEnnemi picks the wheel option. Under 12
						// means normal cards only; 12 to 35 means one special card and then
						// normals; 36 or more means two specials and then normals.
						print ("L'IA n'utilise pas le Focus ; elle utilise donc la Drawing Wheel.");
						// Draw
						if (compteRessourcesEnnemi()<12) while (compteDeck(enemyHand,enemyHand.Length)<enemyHandLimit) tirageCarteNormale(2); 
						// Normal Draw + une carte speciale
						else if (compteRessourcesEnnemi()<36) { tirageCarteSpeciale(2); while (compteDeck(enemyHand,enemyHand.Length)<enemyHandLimit) tirageCarteNormale(2); }
						// Normal Draw + deux cartes speciales
						else { tirageCarteSpeciale(2); tirageCarteSpeciale(2); while (compteDeck(enemyHand,enemyHand.Length)<enemyHandLimit) tirageCarteNormale(2); }
					}
				}
			else {
				// This is the same wheel rule, used when the AI has no Focus points or had already
				// decided this round.
				print ("L'IA n'utilise pas le Focus ; elle utilise donc la Drawing Wheel.");
				if (compteRessourcesEnnemi()<12) while (compteDeck(enemyHand,enemyHand.Length)<enemyHandLimit) tirageCarteNormale(2); 
				else if (compteRessourcesEnnemi()<36) { tirageCarteSpeciale(2); while (compteDeck(enemyHand,enemyHand.Length)<enemyHandLimit) tirageCarteNormale(2); }
				else { tirageCarteSpeciale(2); tirageCarteSpeciale(2); while (compteDeck(enemyHand,enemyHand.Length)<enemyHandLimit) tirageCarteNormale(2); }
			}
			print ("Trace. Passage par battleStep 3, l'ennemi a maintenant une main complete.");
			print("Rapport de cartes chez l'IA : "+enemyHand[0]+" / "+enemyHand[1]+" / "+enemyHand[2]+" / "+enemyHand[3]+" / "+enemyHand[4]+"");
			print("Rapport de cartes chez le joueur : "+playerHand[0]+" / "+playerHand[1]+" / "+playerHand[2]+" / "+playerHand[3]+" / "+playerHand[4]+"");
			print("Rapport de Focus joueur / IA : "+playerFocus+" / "+enemyFocus+"");
			// Display temporaire du bandeau de message
			resetSpecialMessages(); 
			// The player sees only a neutral banner, not which way the AI chose. IAD_focusChoice
			// is cleared so next round's decision starts fresh.
			IAD_focusChoice=0;
			if (gameFrenchActive>0) ajouteBandeauMessage("L'adversaire a fait son choix de Focus.");
			else ajouteBandeauMessage ("The opponent has secretly decided whether to use his Focus or not.");
			battleStep=4; battleStepTimer=0;
		}
		else if (battleStep==4) {
			afficheEcranBataille(255);
			// battleStep 4 holds the banner for battleStepTimerLimit+7 seconds. It fades the
			// banner in at 120 alpha per second, so it is fully opaque after about 2.1 seconds.
			if (battleStepTimer<(battleStepTimerLimit+7)) battleStepTimer+=Time.deltaTime; 
			else { battleStepTimer=0; battleStep=5; } 
			float alphaBandeau=battleStepTimer*120;
			if (alphaBandeau>255) alphaBandeau=255;
			afficheBandeauMessage(alphaBandeau);
		}
		else if (battleStep==5) { // Résultat du choix de l'IA ; affichage des trois boutons dans le cas du draw normal
			afficheEcranBataille(255);
			// battleStep 5 loops. While the player has not chosen and the hand is short, the Focus
			// prompt is shown. Choosing Focus fills deckChoicePlayer and switches to the card
			// picker (choice 1), which returns to 0 after a pick. The prompt therefore comes back
			// until the hand is full, Draw is pressed, or Focus runs out (choice 2).
			if (playerFocusChoice==0 && compteDeck(playerHand,playerHand.Length)<playerHandLimit) {
				// After the Focus scroll was clicked in a later round, the hand is still empty
				// here. One normal card is dealt and revealed first, and gameShieldActive is
				// cleared so this happens only once.
				if (battleRound>1 && gameShieldActive>20) { tirageCarteNormale(1); gameShieldActive=0; playerHandExtended[0]=playerHand[0]; playerHandRevealed[0]=1; }
				else playerHandExtended[0]=playerHand[0];
				if (playerFocus>0) {
					if (apparitionAlpha(80,vitesseAlphaBase)!=0) {
						// The prompt is drawn on the ecranTrophee panel. Its text is placed
						// relative to the screen centre, and the Draw and Focus labels sit over
						// two buttons at offset +590 on the panel.
						GUI.color=new Color(1,1,1,0.5f); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,1); GUI.DrawTexture(new Rect((Screen.width/2)-(ecranTrophee.width/2),(Screen.height/2)-(ecranTrophee.height/2),ecranTrophee.width,ecranTrophee.height),ecranTrophee);
						GUI.color=new Color(0,0,0,1); 
						if (gameFrenchActive>0) {
							GUI.Button(new Rect((Screen.width/2)-(300),(Screen.height/2)-350,600,150),"Utiliser votre Focus ?",styleTexte); 
							GUI.Label(new Rect((Screen.width/2)-(300),(Screen.height/2)-(250),600,350),"Utiliser votre Focus vous permettra de piocher 4 cartes depuis votre talon, puis d'ajouter celle de votre choix a votre main.\n\nDeux des cartes seront des cartes normales, et les deux autres des cartes speciales (de Sorts ou de Rituels).\n\nL'utilisation du Focus vous donne un net avantage ; mais vous n'avez que quelques points de Focus disponibles pour l'ensemble du match...",styleTexteMoyen);
							GUI.Button(new Rect((Screen.width/2)-(300),(Screen.height/2)+(240),600,150),"Il vous reste "+playerFocus+" points de Focus.",styleTexte);
							GUI.color=new Color(0.509804f,0.2509804f,0f,tableauAlpha[80]/255);
							GUI.Label(new Rect((Screen.width/2)-(ecranTrophee.width/2)+210,(Screen.height/2)-(ecranTrophee.height/2)+590,145,90),"Pioche",styleTexte);
							GUI.Label(new Rect((Screen.width/2)-(ecranTrophee.width/2)+570,(Screen.height/2)-(ecranTrophee.height/2)+590,145,90),"Focus",styleTexte);
						}
						else {
							GUI.Button(new Rect((Screen.width/2)-(300),(Screen.height/2)-350,600,150),"Do you want to Focus?",styleTexte); 
							GUI.Label(new Rect((Screen.width/2)-(300),(Screen.height/2)-(250),600,350),"Using your Focus will allow you to draw four cards from your deck, then choose one card and add it to your current hand.\n\nTwo cards are guaranteed to be normal cards, two are guaranteed to be Special Cards.\n\nFocusing provides you with several strategic options for this round; but you only have a few Focus points available for the whole match.",styleTexteMoyen);
							GUI.Button(new Rect((Screen.width/2)-(300),(Screen.height/2)+(240),600,150),"You have "+playerFocus+" remaining points.",styleTexte);
							GUI.color=new Color(0.509804f,0.2509804f,0f,tableauAlpha[80]/255);
							GUI.Label(new Rect((Screen.width/2)-(ecranTrophee.width/2)+240,(Screen.height/2)-(ecranTrophee.height/2)+590,145,90),"Draw",styleTexte);
							GUI.Label(new Rect((Screen.width/2)-(ecranTrophee.width/2)+570,(Screen.height/2)-(ecranTrophee.height/2)+590,145,90),"Focus",styleTexte);
						}
						// Alpha 0 makes the two buttons invisible but still clickable. They line
						// up under the Draw and Focus labels drawn just above.
						GUI.color=new Color(0,0,0,0);
						// Draw sets choice 2. Focus costs one point, clears deckChoicePlayer and
						// fills it with tirageCarteFocus for side 1; the player is side 1 and the
						// enemy side 2 throughout.
						if (GUI.Button(new Rect((Screen.width/2)-(ecranTrophee.width/2)+170,(Screen.height/2)-(ecranTrophee.height/2)+590,200,60),"")) { playerFocusChoice = 2; sound_clickMinor.Play(); }
						else if (GUI.Button(new Rect((Screen.width/2)-(ecranTrophee.width/2)+540,(Screen.height/2)-(ecranTrophee.height/2)+590,200,60),"")) { playerFocusChoice=1; playerFocus--; resetHand(deckChoicePlayer,deckChoicePlayer.Length); tirageCarteFocus(deckChoicePlayer,deckChoicePlayer.Length,1); sound_clickMinor.Play(); }
					}
					else {
						// While the slot 80 fade is still running, the same prompt is drawn at the
						// current alpha without buttons, so no choice can be made before the
						// prompt is fully shown.
						GUI.color=new Color(1,1,1,0.5f); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[80]/255); GUI.DrawTexture(new Rect((Screen.width/2)-(ecranTrophee.width/2),(Screen.height/2)-(ecranTrophee.height/2),ecranTrophee.width,ecranTrophee.height),ecranTrophee);
						GUI.color=new Color(0,0,0,tableauAlpha[80]/255); 
						if (gameFrenchActive>0) {
							GUI.Button(new Rect((Screen.width/2)-(300),(Screen.height/2)-350,600,150),"Utiliser votre Focus ?",styleTexte); 
							GUI.Label(new Rect((Screen.width/2)-(300),(Screen.height/2)-(250),600,350),"Utiliser votre Focus vous permettra de piocher 4 cartes depuis votre talon, puis d'ajouter celle de votre choix a votre main.\n\nDeux des cartes seront des cartes normales, et les deux autres des cartes speciales (de Sorts ou de Rituels).\n\nL'utilisation du Focus vous donne un net avantage ; mais vous n'avez que quelques points de Focus disponibles pour l'ensemble du match...",styleTexteMoyen);
							GUI.Button(new Rect((Screen.width/2)-(300),(Screen.height/2)+(240),600,150),"Il vous reste "+playerFocus+" points de Focus.",styleTexte);
							GUI.color=new Color(0.509804f,0.2509804f,0f,tableauAlpha[80]/255);
							GUI.Label(new Rect((Screen.width/2)-(ecranTrophee.width/2)+210,(Screen.height/2)-(ecranTrophee.height/2)+590,145,90),"Pioche",styleTexte);
							GUI.Label(new Rect((Screen.width/2)-(ecranTrophee.width/2)+570,(Screen.height/2)-(ecranTrophee.height/2)+590,145,90),"Focus",styleTexte);
						}
						else {
							GUI.Button(new Rect((Screen.width/2)-(300),(Screen.height/2)-350,600,150),"Do you want to Focus?",styleTexte); 
							GUI.Label(new Rect((Screen.width/2)-(300),(Screen.height/2)-(250),600,350),"Using your Focus will allow you to draw four cards from your deck, then choose one card and add it to your current hand.\n\nTwo cards are guaranteed to be normal cards, two are guaranteed to be Special Cards.\n\nFocusing provides you with several strategic options for this round; but you only have a few Focus points available for the whole match...",styleTexteMoyen);
							GUI.Button(new Rect((Screen.width/2)-(300),(Screen.height/2)+(240),600,150),"You have "+playerFocus+" remaining points.",styleTexte);
							GUI.color=new Color(0.509804f,0.2509804f,0f,tableauAlpha[80]/255);
							GUI.Label(new Rect((Screen.width/2)-(ecranTrophee.width/2)+240,(Screen.height/2)-(ecranTrophee.height/2)+590,145,90),"Draw",styleTexte);
							GUI.Label(new Rect((Screen.width/2)-(ecranTrophee.width/2)+570,(Screen.height/2)-(ecranTrophee.height/2)+590,145,90),"Focus",styleTexte);
						}
					}
				}
				else playerFocusChoice = 2;
			}
			else if (playerFocusChoice==1) {
				GUI.color=new Color(1,1,1,0.5f); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir);
				// Candidates are drawn in a row 320 pixels apart starting at x 20, each covered by
				// an invisible 300×447 button.
				for (int i=0; i<deckChoicePlayer.Length; i++) {
				GUI.color=new Color(1,1,1,1); afficheCarte(3,deckChoicePlayer[i],20+(i*320),20);
				GUI.color=new Color(0,0,0,0); if (GUI.Button(new Rect(20+(i*320),20,300,447),"")) { 
					// The pick goes into the first free slot, using compteDeck's count of held
					// cards as the index, and is marked revealed. Ids above 24 get
					// PrepareChargementLR; when the id equals playerEliteCard-30, id+30 is
					// prepared too. The candidate slot is then zeroed so remetCarteFocus returns
					// only the others.
					playerHandRevealed[compteDeck(playerHand,playerHand.Length)]=1; 
					playerHand[compteDeck(playerHand,playerHand.Length)]=deckChoicePlayer[i]; 
					if (deckChoicePlayer[i]>24) {
						PrepareChargementLR(deckChoicePlayer[i]); if (deckChoicePlayer[i]==playerEliteCard-30) PrepareChargementLR(deckChoicePlayer[i]+30); 
					}
					deckChoicePlayer[i]=0; 
					remetCarteFocus(deckChoicePlayer,deckChoicePlayer.Length,1);
					playerFocusChoice=0; 
					sound_cardDeal.Play(); 
				}}
			}
			else if (playerFocusChoice==2 || compteDeck(playerHand,playerHand.Length)>=playerHandLimit) { 
				// The step ends once Draw was chosen or the hand is full. gameStep 2 then tops up
				// any remaining gaps one card at a time.
				print ("Trace. Passage par battleStep 5 pour sortir vers le 6, le joueur a fini d'utiliser ses Focus.");
				print("Rapport de cartes chez l'IA : "+enemyHand[0]+" / "+enemyHand[1]+" / "+enemyHand[2]+" / "+enemyHand[3]+" / "+enemyHand[4]+"");
				print("Rapport de cartes chez le joueur : "+playerHand[0]+" / "+playerHand[1]+" / "+playerHand[2]+" / "+playerHand[3]+" / "+playerHand[4]+"");
				print("Rapport de Focus joueur / IA : "+playerFocus+" / "+enemyFocus+"");
				battleStep = 6; playerFocusChoice = 0; 
			}
		}
		else if (battleStep==6) { gameStep=2; battleStep=0; cardDrawTimer=0; cardDrawTarget=1; resetSpecialMessages(); sound_phaseChange.Play(); }
	}
	
	else if (gameStep==2) {
		// gameStep 2 uses fade slot 8 with the usual title, hold and fade-out steps before any
		// card is dealt.
		if (battleStep==0) {
			if (apparitionAlpha(8,vitesseAlphaBase)!=0) {
				afficheEcranBataille(255);
				GUI.color=new Color(1,1,1,(tableauAlpha[8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[8]/255);
				if (battleStepTimer>battleStepTimerLimit) { 
					battleStep=1; battleStepTimer = 0; 
					afficheMessageEtape(gameStep,tableauAlpha[8]); 
				}
				else {
					battleStepTimer += Time.deltaTime; 
					afficheMessageEtape (gameStep,tableauAlpha[8]);
				}
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[8]/255);
				afficheMessageEtape(gameStep-1,tableauAlpha[8]);
			}
		}
		else if (battleStep==1) { 
			if (disparitionAlpha(8,vitesseAlphaBase)!=0) {
				afficheEcranBataille(255);
				GUI.color=new Color(1,1,1,(tableauAlpha[8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[8]);
				battleStep=2;
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[8]);
			}
		}
		else {
			afficheEcranBataille(255);
			// Every cardDrawTimerLimit seconds, the player's hand gets one tirageCarte(1) if it is
			// short, and all of its cards are shown face up. The enemy hand is not drawn here,
			// because battleStep 3 already filled it.
			if (cardDrawTimer<cardDrawTimerLimit) cardDrawTimer+=Time.deltaTime;
			else {
				sound_cardDeal.Play();
				
				if (compteDeck(playerHand,playerHand.Length)<playerHandLimit) tirageCarte(1);
				for (int i=0; i<playerHandRevealed.Length; i++) playerHandRevealed[i]=1;
				
				cardDrawTimer = 0;
				IAD_openingBid = 0;
				// The phase ends only when both hands are at their limits. Fade slots 8 to 10 and
				// both timers are zeroed so the bid phases fade in from scratch.
				if (compteDeck(playerHand,playerHand.Length)>=playerHandLimit && compteDeck(enemyHand,enemyHand.Length)>=enemyHandLimit) { gameStep=3; battleStep=0; tableauAlpha[8]=0; tableauAlpha[9]=0; tableauAlpha[10]=0; battleStepTimer = 0; battleStepTimer2=0;
					sound_phaseChange.Play();
					print ("Trace. Passage de la phase de tirage des cartes vers la phase de mise (Opening)."); 
					print("Rapport de cartes chez l'IA : "+enemyHand[0]+" / "+enemyHand[1]+" / "+enemyHand[2]+" / "+enemyHand[3]+" / "+enemyHand[4]+"");
					print("Rapport de cartes chez le joueur : "+playerHand[0]+" / "+playerHand[1]+" / "+playerHand[2]+" / "+playerHand[3]+" / "+playerHand[4]+"");
					print ("Rapport de suprematie (joueur / IA) : "+playerSupremacyCard+" / "+enemySupremacyCard+"");
					}
			}
		}
	}
	
	else if (gameStep==31) { // Phase d'opening
		afficheEcranBataille(255);
		// openingBidWait is 0 while the player's answer is pending and 1, 2 or 3 once it is given.
		// The choice screen shown is 1 when nobody has opened yet, 5 when the player is the
		// caller, and 3 otherwise.
		if (openingBidWait==0) {
			if (apparitionAlpha(9,vitesseAlphaBase)!=0) {
				if (openingBidStartingValue==0) afficheEcranChoix(1,tableauAlpha[9]);
				else if (playerCaller>0) afficheEcranChoix(5,tableauAlpha[9]);
				else afficheEcranChoix(3,tableauAlpha[9]);
			}
			else {
				if (openingBidStartingValue==0) afficheEcranChoix(1,tableauAlpha[9]);
				else if (playerCaller>0) afficheEcranChoix(5,tableauAlpha[9]);
				else afficheEcranChoix(3,tableauAlpha[9]);
			}
		}
		else {
			if (disparitionAlpha(9,vitesseAlphaBase)!=0){
				battleStepTimer=0; battleActionTimer = 0; battleStep=0; IAD_openingBid = 0;
				// With no bid yet, answers 1 to 3 open at that many crystals, and the AI answers
				// in gameStep 32.
				if (openingBidStartingValue==0) {
					if (openingBidWait==1) { gameStep=32; openingBidStartingValue=1; }
					else if (openingBidWait==2) { gameStep=32; openingBidStartingValue=2; }
					else if (openingBidWait==3) { gameStep=32; openingBidStartingValue=3; }
					openingBidValue = openingBidStartingValue;
				}
				else {
					// After an AI bid, the player's answers mean the following. Answer 1 calls and
					// moves to the discard phase (4). Answer 2 doubles the bid, unless it already
					// reached four times the opening; then a banner says so and the player is
					// asked again. Answer 3 quits the round.
					if (openingBidWait==1) { 
						sound_phaseChange.Play();
						battleStep=0; battleStepTimer = 0; tableauAlpha[8] = 0; gameStep=4; 
					}
					else if (openingBidWait==2) {
						// The cap is four times the opening bid. An opening of 2 can be doubled to
						// 4 and then to 8; at 8 = 2*4, no further raise is accepted.
						if (openingBidValue>=(openingBidStartingValue*4)) { ajouteBandeauMessage("The bid is already maxed. You may Call or Quit."); openingBidWait = 0; }
						else { openingBidValue = openingBidValue*2; gameStep=32; }
					}
					else if (openingBidWait==3) {
						// A player who quits pays half the current bid if it was raised, or the
						// opening itself otherwise, and the AI always gains 2. Example: opened at
						// 2 and raised to 8, quitting costs 4; an unraised 2 costs 2.
						if (openingBidStartingValue<openingBidValue) playerCrystals -= (openingBidValue/2);
						else if (openingBidStartingValue==0) { }
						else playerCrystals-= openingBidStartingValue;
						enemyCrystals+=2;
						playEndStrike ();
					}
				}
			}
			else {
				if (openingBidStartingValue==0) afficheEcranChoix(1,tableauAlpha[9]);
				else if (playerCaller>0) afficheEcranChoix(5,tableauAlpha[9]);
				else afficheEcranChoix(3,tableauAlpha[9]);
			}
		}
	}
	
	else if (gameStep==32) { // Reaction IA (Opening)
		afficheEcranBataille(255);
		if (battleStep==0) {
			// The AI shows its thinking screen (2) for battleStepTimerLimit seconds and then sets
			// IAD_openingBid. The codes are 1 call, 2 raise, 3 quit, and 4 to 6 open at 1 to 3
			// crystals. The answer is acted on in battleStep 2, after the thinking screen fades
			// out.
			if (apparitionAlpha(9,vitesseAlphaBase)!=0) {
				afficheEcranChoix(2,tableauAlpha[9]);
				if (battleStepTimer<=battleStepTimerLimit) battleStepTimer += Time.deltaTime;
				else {
					battleStepTimer = 0;
					battleStep=1;
					print ("Trace. Mise IA (Opening). Entree dans la procedure (phase 31).");
					print("-- Rapport de cartes chez l'IA : "+enemyHand[0]+" / "+enemyHand[1]+" / "+enemyHand[2]+" / "+enemyHand[3]+" / "+enemyHand[4]+"");
					print("-- Rapport de cartes chez le joueur : "+playerHand[0]+" / "+playerHand[1]+" / "+playerHand[2]+" / "+playerHand[3]+" / "+playerHand[4]+"");
					// A hand limit under 5 makes the AI cautious. It opens at 1 (code 4), and when
					// facing a bid, Random.Range(1,3) gives 1 or 2 with 2 turned into 1, so it
					// always calls.
					if (enemyHandLimit<5) {
						if (openingBidStartingValue==0) IAD_openingBid = 4;
						else { IAD_openingBid = Random.Range(1,3); if (IAD_openingBid==2) IAD_openingBid=1; }
					}
					else if (openingBidStartingValue==0) {
						// The opening bid follows hand strength. Rank above 2 gives 5 or 6 (open
						// at 2 or 3). Rank 2 gives 4 or 5 for leader 1, or 4 to 6 for other
						// leaders. Rank 1 or less gives Random.Range(1,2)+3 = 4, an opening of 1.
						IAD_openingBid = Random.Range(1,4)+3;
						valeurMain(enemyHand,enemyHand.Length); print ("MISE / IA - Elle reflechit. Valeur de sa main : - Rank "+fonctionRetour_rang+"/ High value "+fonctionRetour_valeurForte+" / low value "+fonctionRetour_valeurForte2+"");
						if (enemyLeader==1) {
							if (fonctionRetour_rang>2) IAD_openingBid = Random.Range(2,4)+3;
							else if (fonctionRetour_rang==2) IAD_openingBid = Random.Range(1,3)+3;
							else if (fonctionRetour_rang<=1) IAD_openingBid = Random.Range(1,2)+3; }
						else {  
							if (fonctionRetour_rang>2) IAD_openingBid = Random.Range(2,4)+3;
							else if (fonctionRetour_rang==2) IAD_openingBid = Random.Range(1,4)+3;
							else if (fonctionRetour_rang<=1) IAD_openingBid = Random.Range(1,2)+3; }
					}
					else {
						// Answering a bid: rank above 2 always raises, since Random.Range(2,3) is
						// 2. Rank 2 calls once the bid is 6 or more, and otherwise calls or
						// raises. Rank 1 or below draws 1 to 3; leader 1 turns a 2 into 3 (call or
						// quit), and other leaders turn it into 1 (call or quit).
						IAD_openingBid = Random.Range(1,3);	
						valeurMain(enemyHand,enemyHand.Length); print ("MISE / IA - Elle reflechit. Valeur de sa main : - Rank "+fonctionRetour_rang+"/ High value "+fonctionRetour_valeurForte+" / low value "+fonctionRetour_valeurForte2+"");
						if (enemyLeader==1) {
							if (fonctionRetour_rang>2) IAD_openingBid = Random.Range(2,3);
							else if (fonctionRetour_rang==2) { if (openingBidValue>=6) IAD_openingBid = Random.Range(1,2); else IAD_openingBid = Random.Range(1,3); }
							else if (fonctionRetour_rang<=1) { IAD_openingBid = Random.Range(1,4); if (IAD_openingBid==2) IAD_openingBid=3; } }
						else {  
							if (fonctionRetour_rang>2) IAD_openingBid = Random.Range(2,3);
							else if (fonctionRetour_rang==2) { if (openingBidValue>=6) IAD_openingBid = Random.Range(1,2); else IAD_openingBid = Random.Range(1,3); }
							else if (fonctionRetour_rang<=1) { IAD_openingBid = Random.Range(1,4); if (IAD_openingBid==2) IAD_openingBid=1; }
						}
						// A bid already at four times the opening can only be called, whatever was
						// drawn above.
						if (openingBidValue>=(openingBidStartingValue*4)) { IAD_openingBid=1; }
					}
					}
				}
			else afficheEcranChoix(2,tableauAlpha[9]);
		}
		else if (battleStep==1) { 
			if (disparitionAlpha(9,vitesseAlphaBase)!=0) { 
				afficheEcranChoix(2,tableauAlpha[9]); 
				battleStep=2; 
				// Slot 10 is zeroed so the AI's answer screen fades in from nothing in battleStep
				// 2.
				tableauAlpha[10]=0;
			}
			else afficheEcranChoix(2,tableauAlpha[9]);
		}
		else if (battleStep==2) {
			// When the AI quits (code 3), after battleActionTimerLimit it pays the way a quitting
			// player would: half a raised bid, or else the opening. The player gains 2 crystals,
			// and gameStep is set to 1 before playEndStrike runs.
			if (IAD_openingBid==3) {
				if (apparitionAlpha(10,vitesseAlphaBase)!=0) {
					afficheEcranChoix(8,tableauAlpha[10]);
					if (battleActionTimer<=battleActionTimerLimit) { battleActionTimer += Time.deltaTime; }
					else { 
						battleActionTimer = 0; gameStep=1; battleStep=0; battleStepTimer = 0; 
						// Calcul des crystaux du joueur et message
						if (openingBidStartingValue<openingBidValue) enemyCrystals -= (openingBidValue/2);
						else if (openingBidStartingValue==0) { } else enemyCrystals-= openingBidStartingValue;
						playerCrystals+=2;
						playEndStrike ();
					}
				}
				else afficheEcranChoix(8,tableauAlpha[10]);
			}
			else if (IAD_openingBid==2) {
				if (apparitionAlpha(10,vitesseAlphaBase)!=0) {
					afficheEcranChoix(7,tableauAlpha[10]);
					if (battleActionTimer<=battleActionTimerLimit) { battleActionTimer += Time.deltaTime; }
					else {
						battleActionTimer = 0; battleStep=0; battleStepTimer = 0;
						// When the AI raises (code 2), the bid doubles and control returns to the
						// player in 31. openingBidWait is cleared so a fresh answer is awaited.
						openingBidValue = openingBidValue*2; openingBidWait=0;
						if (openingBidValue>=(openingBidStartingValue*4)) { gameStep=31; } 
						else { gameStep=31; }
					}
				}
				else afficheEcranChoix(7,tableauAlpha[10]);
			}
			else if (IAD_openingBid==1) {
				if (apparitionAlpha(10,vitesseAlphaBase)!=0) {
					afficheEcranChoix(6,tableauAlpha[10]);
					if (battleActionTimer<=battleActionTimerLimit) { battleActionTimer += Time.deltaTime; }
					else {
						// When the AI calls (code 1), play moves to the discard phase. Clearing
						// openingBidWait keeps an old answer out of the challenge bids.
						battleActionTimer = 0; battleStep=0; battleStepTimer = 0; gameStep=4; openingBidWait = 0;
						sound_phaseChange.Play();
						tableauAlpha[8] = 0;
					}
				}
				else afficheEcranChoix(6,tableauAlpha[10]);
			}
			else if (IAD_openingBid>=4 && IAD_openingBid<=6) {
				if (apparitionAlpha(10,vitesseAlphaBase)!=0) {
					// When the AI opens (codes 4 to 6), screens 9 to 11 are shown; for example,
					// code 5 shows screen 10 and opens at 2. Both bid values take that amount, and
					// the player answers in 31.
					afficheEcranChoix((IAD_openingBid-3)+8,tableauAlpha[10]);
					if (battleActionTimer<=battleActionTimerLimit) { battleActionTimer += Time.deltaTime; }
					else {
						battleActionTimer = 0; battleStep=0; battleStepTimer = 0; openingBidStartingValue=(IAD_openingBid-3); openingBidValue=openingBidStartingValue; gameStep=31; openingBidWait=0;
					}
				}
				else afficheEcranChoix((IAD_openingBid-3)+8,tableauAlpha[10]);
			}
		}
	}
	
	else if (gameStep==3) {
		if (battleStep==0) {
			// Phases 3, 4, 6, 7 and 8 use tableauAlpha[gameStep+8] as their fade slot (11, 12, 14,
			// 15 and 16), so each keeps its own fade. This phase uses its own battleStepTimer3 and
			// holds the title one second longer than battleStepTimerLimit.
			if (apparitionAlpha(gameStep+8,vitesseAlphaBase)!=0) {
				afficheEcranBataille(255);
				GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				if (battleStepTimer3>(battleStepTimerLimit+1)) { 
					battleStep=1; battleStepTimer3 = 0;
					// gameDiscardFocusActive is cleared here so the discard phase starts without
					// the focus card picker open.
					gameDiscardFocusActive = 0;
					afficheMessageEtape(gameStep,255); 
				}
				else {
					battleStepTimer3 += Time.deltaTime; 
					afficheMessageEtape (gameStep,255);
				}
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(gameStep-1,tableauAlpha[gameStep+8]);
			}
		}
		else if (battleStep==1) { 
			if (disparitionAlpha(gameStep+8,vitesseAlphaBase)!=0) {
				afficheEcranBataille(255);
				GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[gameStep+8]);
				battleStep=2;
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[gameStep+8]);
			}
		}
		else {
			afficheEcranBataille(255);
			// The bid answer variables are cleared before bidding starts.
			openingBidWait=0; IAD_openingBid = 0;
			// The caller bids first: playerCaller above 0 sends the player to 31, and otherwise
			// the AI opens in 32.
			if (playerCaller>0) { battleStep=0; gameStep=31; }
			else { battleStep=0; gameStep=32; }
		}
	}
	
	else if (gameStep==4) { // Phase de defausse
		if (battleStep==0) {
			if (apparitionAlpha(gameStep+8,vitesseAlphaBase)!=0) {
				afficheEcranBataille(255);
				GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				if (battleStepTimer2>(battleStepTimerLimit+1)) { 
					battleStep=1;
					// All of the player's cards are turned face up, and the help banners are
					// queued in the active language before the AI acts, so the AI's messages
					// follow them in the queue.
					for (int i=0; i<playerHandRevealed.Length; i++) playerHandRevealed[i]=1;
					resetSpecialMessages();
					print ("Trace. Passage a la phase de Discard.");
					if (gameFrenchActive>0) {
						ajouteBandeauMessage("Selectionnez de 0 a 3 cartes pour la defausse.");
						ajouteBandeauMessage("Cliquez sur une carte pour la selectionner, et une seconde fois pour changer de type de defausse.");
						ajouteBandeauMessage("Cliquez sur le bouton droit pour annuler la selection.");
						ajouteBandeauMessage("Appuyez sur S pour ouvrir le Livre de Sorts.");
					}
					else {
						ajouteBandeauMessage("Please choose up to 3 cards to discard.");
						ajouteBandeauMessage("Left click to select a card for normal draw.\nLeft click on it again to switch modes.");
						ajouteBandeauMessage("");
						ajouteBandeauMessage("Right click to cancel your selection.");
						ajouteBandeauMessage("Press S to open your Spellbook.");
					}
					battleStepTimer2=0; playerSelectionOver=0; discardStep=0;
					afficheMessageEtape(gameStep,255);
					
					// Depenses speciales de l'IA : Hearts en Cristaux, Skulls en Focus
					print ("L'IA reflechit a ses depenses speciales de Hearts et Skulls...");
					// Before discarding, the AI spends surplus Hearts: while it holds 11 or more,
					// 5 Hearts buy one crystal. Example: 23 Hearts become 18, 13 and then 8, for 3
					// crystals and three banners.
					while (enemyHearts>=11) {
						enemyHearts-=5; enemyCrystals++;
						sound_miniAction.Play();
						if (gameFrenchActive>0) ajouteBandeauMessage("L'adversaire draine 5 de ses Coeurs pour obtenir un Cristal.");
						else ajouteBandeauMessage("The enemy drains 5 Hearts Power to generate a new Crystal.");
					}
					// Skulls work the same way with a threshold of 17: 5 Skulls buy one Focus
					// point. For example, 20 Skulls become 15 and give one point. The sound is not
					// restarted if it is still playing.
					while (enemySkulls>=17) {
						enemySkulls-=5; enemyFocus++;
						if (!sound_miniAction.isPlaying) sound_miniAction.Play();
						if (gameFrenchActive>0) ajouteBandeauMessage("L'adversaire draine 5 de ses Cranes pour obtenir un point de Focus.");
						else ajouteBandeauMessage("The enemy drains 5 Skulls Power to generate a new Focus point.");
					}
					
					// Defausse de l'IA
					print ("L'IA reflechit a sa propre defausse...");
					// The AI discard search starts from the hand's rank and top values reported by
					// valeurMain. The shown discard count and the three chosen ids are cleared
					// first.
					IAD_nbDiscards=0; int choixTermine=0; IAD_discardChoice1=0; IAD_discardChoice2=0; IAD_discardChoice3=0; int tentatives=0;
					valeurMain(enemyHand,enemyHand.Length); print ("MISE / IA - Elle reflechit. Valeur de sa main : - Rank "+fonctionRetour_rang+"/ High value "+fonctionRetour_valeurForte+" / low value "+fonctionRetour_valeurForte2+"");
					// The search repeats until at least one discard is chosen or a random choice
					// is settled. tentatives caps it at 50 passes in case random picks keep
					// landing on protected cards.
					while (IAD_nbDiscards==0 && choixTermine==0 && tentatives<50) {
						tentatives++;
						for (int i=0; i<enemyHand.Length; i++) {
							// A card is judged useless when the AI lacks the resources that id
							// needs, using the thresholds listed below. Id 42 always counts as
							// useless, and ids 25, 26, 37 and 38 count unless
							// fonctionRetour_valeurForte is 2.
							int carte=enemyHand[i];
							// Cartes jugees inutiles au vu des ressources actuelles de l'IA
							bool carteInutile = carte==42
								|| ((carte==37 || carte==25 || carte==26 || carte==38) && fonctionRetour_valeurForte!=2)
								|| (carte==39 && enemySwords<3) || (carte==30 && enemyShields<3)
								|| (carte==40 && enemySkulls<6) || (carte==41 && enemySkulls<2)
								|| (carte==43 && enemyHearts<4) || (carte==73 && enemyHearts<1)
								|| (carte==44 && enemySkulls<3) || (carte==74 && enemySkulls<2)
								|| (carte==46 && (enemySkulls<3 || enemySwords<3)) || (carte==76 && enemySkulls<3)
								|| (carte==48 && (enemyHearts<4 || enemySwords<4 || enemyShields<4)) || (carte==78 && (enemyHearts<4 || enemyShields<4))
								|| (carte==31 && enemyHearts<3) || (carte==61 && enemyHearts<1)
								|| (carte==32 && enemySkulls<3)
								|| (carte==34 && (enemySkulls<4 || enemySwords<4)) || (carte==64 && (enemySkulls<2 || enemySwords<2))
								|| (carte==35 && enemySkulls<6) || (carte==65 && enemySkulls<4)
								|| (carte==36 && enemySwords<4) || (carte==66 && enemySwords<2);
							if (carteInutile) {
								// Useless cards fill the three discard slots in hand order; any
								// beyond three are ignored.
								if (IAD_discardChoice1==0 && IAD_nbDiscards<3) { IAD_discardChoice1=carte; IAD_nbDiscards++; }
								else if (IAD_discardChoice2==0 && IAD_nbDiscards<3) { IAD_discardChoice2=carte; IAD_nbDiscards++; }
								else if (IAD_discardChoice3==0 && IAD_nbDiscards<3) { IAD_discardChoice3=carte; IAD_nbDiscards++; }
							}
							// Aucune carte inutile : defausse au hasard selon la valeur de la main
							if (IAD_nbDiscards==0) {
								// If nothing is useless, a rank 2 hand drops one random card
								// unless it matches either top value from valeurMain. A hand of
								// rank 1 or lower tries two random cards, skipping the top value
								// and a repeat of the first pick. Stronger hands keep everything.
								if (fonctionRetour_rang==2) {
									IAD_discardChoice1=enemyHand[Random.Range(0,5)];
									if (IAD_discardChoice1==fonctionRetour_valeurForte || IAD_discardChoice1==fonctionRetour_valeurForte2) IAD_discardChoice1=0;
									else { IAD_nbDiscards++; choixTermine=1; }
								}
								else if (fonctionRetour_rang<=1) {
									IAD_discardChoice1=enemyHand[Random.Range(0,5)];
									if (IAD_discardChoice1==fonctionRetour_valeurForte) IAD_discardChoice1=0; else IAD_nbDiscards++;
									IAD_discardChoice2=enemyHand[Random.Range(0,5)];
									if (IAD_discardChoice2==fonctionRetour_valeurForte || IAD_discardChoice2==IAD_discardChoice1) IAD_discardChoice2=0; else IAD_nbDiscards++;
									choixTermine=1;
								}
								else choixTermine=1;
							}
						}
					}
					// The count is capped at three. Discards are then removed by id: every hand
					// slot holding one of the chosen ids is emptied and counted.
					if (IAD_nbDiscards>3) IAD_nbDiscards=3;
					print ("L'IA a reflechi a sa propre defausse. Defausse de "+IAD_nbDiscards+" cartes ( "+IAD_discardChoice1+" / "+IAD_discardChoice2+" / "+IAD_discardChoice3+").");
					int cartesRetirees=0;
					if (IAD_nbDiscards>0) {
						for (int i=0; i<enemyHand.Length; i++) if (enemyHand[i]==IAD_discardChoice1 || enemyHand[i]==IAD_discardChoice2 || enemyHand[i]==IAD_discardChoice3) {
							enemyHand[i]=0;
							if (i==0) enemyHandRevealed[i]=0;
							cartesRetirees++;
						}
					}
					if (IAD_nbDiscards==0) { if (gameFrenchActive>0) ajouteBandeauMessage("L'adversaire est confiant, il ne defausse rien."); else ajouteBandeauMessage("The enemy is confident, and doesn't discard anything."); }
					else if (IAD_nbDiscards==1) {
						if (gameFrenchActive>0) ajouteBandeauMessage("L'adversaire defausse 1 carte."); else ajouteBandeauMessage("The enemy discards 1 card.");
						// Each discarded id goes to enginePlayCardEnemy, and the matching banner
						// names how many cards were discarded.
						enginePlayCardEnemy(IAD_discardChoice1);
					}
					else if (IAD_nbDiscards==2) {
						if (gameFrenchActive>0) ajouteBandeauMessage("L'adversaire defausse 2 cartes."); else ajouteBandeauMessage("The enemy discards 2 cards.");
						enginePlayCardEnemy(IAD_discardChoice1); enginePlayCardEnemy(IAD_discardChoice2);
					}
					else if (IAD_nbDiscards==3) {
						if (gameFrenchActive>0) ajouteBandeauMessage("L'adversaire defausse  "+IAD_nbDiscards+"  cartes."); else ajouteBandeauMessage("The enemy discards "+IAD_nbDiscards+" cards.");
						enginePlayCardEnemy(IAD_discardChoice1); enginePlayCardEnemy(IAD_discardChoice2); enginePlayCardEnemy(IAD_discardChoice3);
					}
					if (cartesRetirees>0) {
						// Emptied slots are refilled with normal cards, one per removed card,
						// stopping early if the hand reaches enemyHandLimit.
						for (int i=0; i<cartesRetirees && compteDeck(enemyHand,enemyHand.Length)<enemyHandLimit; i++) tirageCarteNormale(2);
					}
				}
				else {
					battleStepTimer2 += Time.deltaTime; 
					afficheMessageEtape (gameStep,255);
				}
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(gameStep-1,tableauAlpha[gameStep+8]);
			}
		}
		else if (battleStep==1) { 
			if (disparitionAlpha(gameStep+8,vitesseAlphaBase)!=0) {
				afficheEcranBataille(255);
				GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[gameStep+8]);
				battleStep=2;
				// When the title leaves, all selection arrays are cleared so discardStep 0 starts
				// with nothing selected.
				resetHand(playerHandSelection,playerHandSelection.Length);
				resetHand(playerHandSelectionContent,playerHandSelectionContent.Length);
				resetHand(playerHandTypeSelection,playerHandTypeSelection.Length);
				resetHand(playerHandTypeSelectionSpecial,playerHandTypeSelectionSpecial.Length);
				resetHand(enemyHandSelection,enemyHandSelection.Length);
				playerCardSelectionIndex = 0;
				enemyCardSelectionIndex = 0;
				afficheBandeauMessage(255);
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[gameStep+8]);
				afficheBandeauMessage(255-tableauAlpha[gameStep+8]);
			}
		}
		else {
			afficheEcranBataille(255);
			// discardStep runs the player's discard: 0 selection, 1 removal, 2 timed redraws, 3
			// summary banner, and 4 exit to the challenge bid (gameStep 6).
			if (discardStep==0) {
			// A focus pick during the discard shows the cards in deckChoicePlayer. It is only open
			// while gameDiscardFocusActive is set and at least one hand card is selected.
			if (gameDiscardFocusActive>0 && compteDeck(playerHandSelection,playerHandSelection.Length)>0) {
				GUI.color=new Color(1,1,1,0.5f); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir);
				for (int i=0; i<deckChoicePlayer.Length; i++) {
				GUI.color=new Color(1,1,1,1); afficheCarte(3,deckChoicePlayer[i],20+(i*320),20);
				GUI.color=new Color(0,0,0,0); if (GUI.Button(new Rect(20+(i*320),20,300,447),"")) { 
					int flag=0;
					for (int k=0; k<playerHandSelection.Length && flag==0; k++) {
						if (playerHandSelection[k]>0) {
							enginePlayCard(playerHandSelectionContent[k]);
							playerHandSelectionContent[k]=0;
							playerHandSelection[k]=0;
							playerHand[k]=0;
							flag=1;
						}
					}
					resetHand(playerHandSelection,playerHandSelection.Length);
					resetHand(playerHandSelectionContent,playerHandSelectionContent.Length);
					resetHand(playerHandTypeSelection,playerHandTypeSelection.Length);
					resetHand(playerHandTypeSelectionSpecial,playerHandTypeSelectionSpecial.Length);
					gameDiscardFocusActive = 0;
					int ok=0;
					// ok stops the loop at the first empty slot, so exactly one slot takes the
					// picked card. The candidate is then zeroed and the others go back through
					// remetCarteFocus.
					for (int k=0; k<playerHand.Length && ok==0; k++) {
						if (playerHand[k]==0) {
							ok++;
							playerHand[k]=deckChoicePlayer[i]; 
							if (deckChoicePlayer[i]>24) {
								PrepareChargementLR(deckChoicePlayer[i]); if (deckChoicePlayer[i]==playerEliteCard-30) PrepareChargementLR(deckChoicePlayer[i]+30);
							}
							deckChoicePlayer[i]=0;
							sound_cardDeal.Play();
							remetCarteFocus(deckChoicePlayer,deckChoicePlayer.Length,1);
							resetSpecialMessages ();
							ajouteBandeauMessage ("You drain some of your mana to Focus.");
						} 
					}
				}}
				afficheBandeauMessage(255);
			}
			else {
				afficheBandeauMessage(255);
				// touchMouseFlag debounces the left button. It is set on the first press and
				// cleared after touchMouseTimerLimit seconds, so holding the button does not
				// toggle a card on every call.
				if (touchMouseFlag==1) {
					if (touchMouseTimer<=touchMouseTimerLimit) touchMouseTimer+=Time.deltaTime;
					else { touchMouseFlag=0; touchMouseTimer=0; }
				}
				// playerSelectionOver indexes playerHand with an offset of one, and 0 means no
				// card is under the pointer.
				if (playerSelectionOver!=0) {
					// While a spellbook spell waits for a target (gameSpellWaitActive), a press
					// marks the hovered card selected and casts spell gameSpellWaitActive-1 with
					// it. The first press only arms touchMouseFlag.
					if (Input.GetMouseButton(0) && gameSpellWaitActive>0) {
						if (touchMouseFlag==1) {
							print ("Selection de la carte pour lancer le sort : "+(playerSelectionOver-1)+"");
							if (playerHandTypeSelection[playerSelectionOver-1]==0) { playerHandTypeSelection[playerSelectionOver-1]=1; playerHandTypeSelectionSpecial[playerSelectionOver-1]=0; }
							playerHandSelection[playerSelectionOver-1]=1;
							ajouteHandSelection(playerHand[(playerSelectionOver-1)]);
							enginePlaySpellbookPlayer(gameSpellWaitActive-1);
						}
						else touchMouseFlag=1;
					}
					else if (Input.GetMouseButton(0) && gameSpellbookActive<=0) {
						// A normal left click acts only when the button is not debounced and the
						// spellbook is closed.
						if (touchMouseFlag==0) {
							touchMouseFlag=1;
							sound_clickMinor.Play();
							// On an already selected card, a click moves type 0 to 1 and switches
							// between 1 and 2. Type 1 asks for a normal replacement and type 2 for
							// a special one, which playerHandTypeSelectionSpecial marks.
							if (playerHandSelection[playerSelectionOver-1]==1) {
								print ("Appui sur la carte deja selectionnee : "+(playerSelectionOver-1)+"");
								if (playerHandTypeSelection[playerSelectionOver-1]==0) { playerHandTypeSelection[playerSelectionOver-1]=1; playerHandTypeSelectionSpecial[playerSelectionOver-1]=0; }
								else if (playerHandTypeSelection[playerSelectionOver-1]==1) { playerHandTypeSelection[playerSelectionOver-1]=2; playerHandTypeSelectionSpecial[playerSelectionOver-1]=1; }
								else if (playerHandTypeSelection[playerSelectionOver-1]==2) { playerHandTypeSelection[playerSelectionOver-1]=1; playerHandTypeSelectionSpecial[playerSelectionOver-1]=0; }
							}
							else {
								print ("Selection de la carte : "+(playerSelectionOver-1)+"");
								if (playerHandTypeSelection[playerSelectionOver-1]==0) { playerHandTypeSelection[playerSelectionOver-1]=1; playerHandTypeSelectionSpecial[playerSelectionOver-1]=0; }
								else if (playerHandTypeSelection[playerSelectionOver-1]==1) { playerHandTypeSelection[playerSelectionOver-1]=0; playerHandTypeSelectionSpecial[playerSelectionOver-1]=1; }
								else if (playerHandTypeSelection[playerSelectionOver-1]==2) { playerHandTypeSelection[playerSelectionOver-1]=1; playerHandTypeSelectionSpecial[playerSelectionOver-1]=0; }
							}
							// At most three cards can be selected. A fourth click only adds a
							// reminder banner, and only while three or fewer banners are queued.
							if (compteDeck(playerHandSelection,playerHandSelection.Length)<3) { 
								if (playerHandSelection[playerSelectionOver-1]==1) { }
								else { playerHandSelection[playerSelectionOver-1]=1;	ajouteHandSelection(playerHand[(playerSelectionOver-1)]); }
							}
							else if (decompteBandeauMessages()<=3) { if (gameFrenchActive>0) ajouteBandeauMessage("Cliquez droit pour deselectionner vos cartes."); else ajouteBandeauMessage("Right click to deselect cards."); }
						}
					}
				}
				// The right button clears every selection array at once, together with their
				// stored card ids.
				if (Input.GetMouseButton(1)) { resetHand(playerHandSelection,playerHandSelection.Length); resetHand(playerHandSelectionContent,playerHandSelectionContent.Length); resetHand(playerHandTypeSelection,playerHandTypeSelection.Length); resetHand(playerHandTypeSelectionSpecial,playerHandTypeSelectionSpecial.Length);	sound_cardShuffle.Play(); }
				
				// Affichage Bouton de confirmation
				if (compteDeck(playerHandSelection,playerHandSelection.Length)>0) {
					// The button reads Discard when a selection exists, which goes to removal (1),
					// and Skip Phase otherwise, which jumps to the summary (3).
					GUI.color=new Color(1,1,1,1);
					if (gameFrenchActive>0) { if (GUI.Button(new Rect(360,(Screen.height/2)-70,300,60),"Defausser",styleTexteBouton)) { discardStep=1; resetSpecialMessages(); sound_clickMajor.Play(); }}
					else { if (GUI.Button(new Rect(360,(Screen.height/2)-70,300,60),"Discard",styleTexteBouton)) { discardStep=1; resetSpecialMessages(); sound_clickMajor.Play(); }}
				}
				else if (gameFrenchActive>0) { GUI.color=new Color(1,1,1,1); if (GUI.Button(new Rect(360,(Screen.height/2)-70,300,60),"Ne rien defausser",styleTexteBouton)) { discardStep=3; resetSpecialMessages(); sound_clickMajor.Play(); }}
				else { GUI.color=new Color(1,1,1,1); if (GUI.Button(new Rect(360,(Screen.height/2)-70,300,60),"Skip Phase",styleTexteBouton)) { discardStep=3; resetSpecialMessages(); sound_clickMajor.Play(); }}
			}
			}
			else if (discardStep==1) {
				// Each selected card id goes to enginePlayCard, its slot is emptied, and
				// reorganiseDeck is applied to the hand before the redraw delay starts.
				for (int i=0; i<playerHandSelectionContent.Length; i++) if (playerHandSelectionContent[i]>0) enginePlayCard(playerHandSelectionContent[i]);
				for (int i=0; i<playerHandSelection.Length; i++) if (playerHandSelection[i]>0) playerHand[i]=0;
				reorganiseDeck(playerHand,playerHand.Length);
				cardDrawTimer=0;
				discardStep=2;
				// The redraw counts are taken with compteDeck over the type arrays: one count for
				// normal redraws and one for special ones.
				playerDiscardNbNormals=compteDeck(playerHandTypeSelection,playerHandTypeSelection.Length);
				playerDiscardNbSpecials=compteDeck(playerHandTypeSelectionSpecial,playerHandTypeSelectionSpecial.Length);
			}
			else if (discardStep==2) {
				// One card is drawn every cardDrawTimerLimit seconds while the hand is short.
				if (cardDrawTimer<cardDrawTimerLimit) cardDrawTimer+=Time.deltaTime;
			else {
				resetHand (playerHandSelection,playerHandSelection.Length);
				if (compteDeck(playerHand,playerHand.Length)<playerHandLimit) { 
					sound_cardDeal.Play();
					// Special redraws come first, then normal ones, then a plain draw if both
					// counts are spent. A full hand ends the redraws and resets fade slot 0 for
					// the summary banner.
					if (playerDiscardNbSpecials>0) { tirageCarteSpeciale(1);playerDiscardNbSpecials--; }
					else if (playerDiscardNbNormals>0) { tirageCarteNormale(1);	playerDiscardNbNormals--; }
					else { print ("ERREUR - On tire une carte sans precision de Normale ou de Speciale, cela ne devrait pourtant plus arriver."); tirageCarte(1); } 
				}
				else { discardStep=3;	tableauAlpha[0]=0; }
				cardDrawTimer=0;
			}}
			else if (discardStep==3) {
				// Affichage bandeau
				if (tableauAlpha[0]<255) tableauAlpha[0]+=Time.deltaTime*80;
				else tableauAlpha[0]=255;
				// The summary banner fades in at 80 alpha per second, reaching full after about
				// 3.2 seconds, and stays for 4 seconds in total before discardStep 4.
				if (cardDrawTimer<4) cardDrawTimer+=Time.deltaTime;
				else { cardDrawTimer=0; discardStep=4; }
				afficheBandeauMessage(tableauAlpha[0]);
			}
			else if (discardStep==4) { gameStep=6; resetHand(playerHandSelectionContent,playerHandSelectionContent.Length); resetHand(playerHandSelection,playerHandSelection.Length); discardStep=0; battleStep=0; battleStepTimer=0; }
		}
	}
	
	else if (gameStep==5) {
		// Plus de dépense de mana, procedure annulée.
		afficheEcranBataille(255); 
		// gameStep 5 only draws one frame of the table and passes straight to the challenge phase.
		gameStep = 6;
	}

	else if (gameStep==6) {
		if (battleStep==0) {
			if (apparitionAlpha(gameStep+8,vitesseAlphaBase)!=0) {
				afficheEcranBataille(255);
				GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				// The challenge phase title holds one second longer than battleStepTimerLimit, on
				// fade slot 14.
				if (battleStepTimer>(battleStepTimerLimit+1)) { 
					battleStep=1; battleStepTimer = 0; 
					afficheMessageEtape(gameStep,255); 
				}
				else {
					battleStepTimer += Time.deltaTime; 
					afficheMessageEtape (gameStep,255);
				}
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(4,tableauAlpha[gameStep+8]);
			}
		}
		else if (battleStep==1) { 
			if (disparitionAlpha(gameStep+8,vitesseAlphaBase)!=0) {
				afficheEcranBataille(255);
				GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[gameStep+8]);
				battleStep=2;
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[gameStep+8]);
			}
		}
		else {
			print ("Trace. Entree dans la phase de mise de Challenge.");
			print("Rapport de cartes chez l'IA : "+enemyHand[0]+" / "+enemyHand[1]+" / "+enemyHand[2]+" / "+enemyHand[3]+" / "+enemyHand[4]+"");
			print("Rapport de cartes chez le joueur : "+playerHand[0]+" / "+playerHand[1]+" / "+playerHand[2]+" / "+playerHand[3]+" / "+playerHand[4]+"");
			afficheEcranBataille(255);
			// Challenge bidding reuses openingBidWait and IAD_openingBid as its answer variables
			// but has its own challenge values. openingBidValue is kept, because the round's loser
			// pays both bids.
			openingBidWait=0; IAD_openingBid = 0; challengeBidStartingValue=0; challengeBidValue=0; tableauAlpha[9]=0; tableauAlpha[10]=0; battleStepTimer=0;
			// As in the opening, the caller bids first: 61 is the player's turn and 62 the AI's.
			if (playerCaller>0) { battleStep=0; gameStep=61; }
			else { battleStep=0; gameStep=62; }
		}
	}
	
	else if (gameStep==61) {
		afficheEcranBataille(255);
		if (openingBidWait==0) {
			if (apparitionAlpha(9,vitesseAlphaBase)!=0) {
				if (challengeBidStartingValue==0) afficheEcranChoix(1,tableauAlpha[9]);
				else if (playerCaller>0) afficheEcranChoix(5,tableauAlpha[9]);
				else afficheEcranChoix(3,tableauAlpha[9]);
			}
			else {
				if (challengeBidStartingValue==0) afficheEcranChoix(1,tableauAlpha[9]);
				else if (playerCaller>0) afficheEcranChoix(5,tableauAlpha[9]);
				else afficheEcranChoix(3,tableauAlpha[9]);
			}
		}
		else {
			if (disparitionAlpha(9,vitesseAlphaBase)!=0){
				battleStepTimer=0; battleActionTimer = 0; battleStep=0; IAD_openingBid = 0;
				// With no challenge yet, answers 1 to 3 open the challenge at that value and hand
				// over to the AI in 62.
				if (challengeBidStartingValue==0) {
					if (openingBidWait==1) { gameStep=62; challengeBidStartingValue=1; }
					else if (openingBidWait==2) { gameStep=62; challengeBidStartingValue=2; }
					else if (openingBidWait==3) { gameStep=62; challengeBidStartingValue=3; }
					challengeBidValue = challengeBidStartingValue;
				}
				else {
					// A call moves to the supremacy phase (7), and slot 8 is zeroed.
					if (openingBidWait==1) { 
						sound_phaseChange.Play();
						battleStep=0; battleStepTimer = 0; tableauAlpha[8] = 0; gameStep=7; 
					}
					else if (openingBidWait==2) {
						// The cap is again four times the starting challenge: 3 can be raised to 6
						// and then to 12.
						if (challengeBidValue>=(challengeBidStartingValue*4)) { if (gameFrenchActive>0) ajouteBandeauMessage("La mise de base a deja ete doublee deux fois. Vous pouvez suivre (Call) ou quitter."); else ajouteBandeauMessage("The bid is already maxed. You may Call or Quit."); openingBidWait = 0; }
						else { challengeBidValue = challengeBidValue*2; gameStep=62; }
					}
					else if (openingBidWait==3) {
						// Quitting the challenge costs the opening bid plus half a raised
						// challenge, or plus the starting challenge if it was not raised, and the
						// AI gains 2. Example: opening 2, challenge 1 raised to 4 costs 2 + 4/2 =
						// 4 crystals.
						if (challengeBidStartingValue<challengeBidValue) { playerCrystals -= (openingBidValue+(challengeBidValue/2)); enemyCrystals+=2; }
						else if (challengeBidStartingValue==0) {}
						else { playerCrystals-= (openingBidValue+challengeBidStartingValue); enemyCrystals+=2; }
						playEndStrike ();
					}
				}
			}
			else {
				if (challengeBidStartingValue==0) afficheEcranChoix(1,tableauAlpha[9]);
				else if (playerCaller>0) afficheEcranChoix(5,tableauAlpha[9]);
				else afficheEcranChoix(3,tableauAlpha[9]);
			}
		}
	}
	
	else if (gameStep==62) { // Reaction IA (Challenge)
		afficheEcranBataille(255);
		if (battleStep==0) {
			if (apparitionAlpha(9,vitesseAlphaBase)!=0) {
				afficheEcranChoix(2,tableauAlpha[9]);
				if (battleStepTimer<=battleStepTimerLimit) battleStepTimer += Time.deltaTime;
				else {
					battleStepTimer = 0;
					battleStep=1;
					print ("Trace. Entree dans la procedure IA, mise de Challenge.");
					// The challenge AI matches the opening AI, except that one rule set covers
					// both leaders and a rank 2 hand facing a bid may call or raise at any size.
					if (enemyHandLimit<5) {
						if (challengeBidStartingValue==0) IAD_openingBid = 4;
						else { IAD_openingBid = Random.Range(1,3); if (IAD_openingBid==2) IAD_openingBid=1; }
					}
					else if (challengeBidStartingValue==0) {
						// Rank above 2 opens at 2 or 3, rank 2 opens at 1 to 3, and rank 1 or less
						// opens at 1.
						IAD_openingBid = Random.Range(1,4)+3;
						valeurMain(enemyHand,enemyHand.Length); print ("MISE / IA - Elle reflechit. Valeur de sa main : - Rank "+fonctionRetour_rang+"/ High value "+fonctionRetour_valeurForte+" / low value "+fonctionRetour_valeurForte2+"");
						if (fonctionRetour_rang>2) IAD_openingBid = Random.Range(2,4)+3;
						else if (fonctionRetour_rang==2) IAD_openingBid = Random.Range(1,4)+3;
						else if (fonctionRetour_rang<=1) IAD_openingBid = Random.Range(1,2)+3; 
					}
					else {
						IAD_openingBid = Random.Range(1,3);	
						valeurMain(enemyHand,enemyHand.Length); print ("MISE / IA - Elle reflechit. Valeur de sa main : - Rank "+fonctionRetour_rang+"/ High value "+fonctionRetour_valeurForte+" / low value "+fonctionRetour_valeurForte2+"");
						if (fonctionRetour_rang>2) IAD_openingBid = Random.Range(2,3);
						else if (fonctionRetour_rang==2) IAD_openingBid = Random.Range(1,3);
						else if (fonctionRetour_rang<=1) { IAD_openingBid = Random.Range(1,4); if (IAD_openingBid==2) IAD_openingBid=1; }
						// A challenge at four times its starting value can only be called.
						if (challengeBidValue>=(challengeBidStartingValue*4)) IAD_openingBid=1;
					}
				}
			}
			else afficheEcranChoix(2,tableauAlpha[9]);
		}
		else if (battleStep==1) { 
			if (disparitionAlpha(9,vitesseAlphaBase)!=0) { 
				afficheEcranChoix(2,tableauAlpha[9]); 
				battleStep=2; 
				// Slot 10 is zeroed so the AI's answer screen fades in from nothing.
				tableauAlpha[10]=0; 
			}
			else afficheEcranChoix(2,tableauAlpha[9]);
		}
		else if (battleStep==2) {
			if (IAD_openingBid==3) {
				if (apparitionAlpha(10,vitesseAlphaBase)!=0) {
					afficheEcranChoix(8,tableauAlpha[10]);
					if (battleActionTimer<=battleActionTimerLimit) { battleActionTimer += Time.deltaTime; }
					else { 
						battleActionTimer = 0; gameStep=1; battleStep=0; battleStepTimer = 0; 
						// When the AI quits, it pays the opening plus half a raised challenge, or
						// plus the starting one; the player gains 2 crystals in every case.
						if (challengeBidStartingValue<challengeBidValue) { enemyCrystals -= (openingBidValue+(challengeBidValue/2)); playerCrystals+=2; }
						else if (challengeBidStartingValue==0) playerCrystals+=2;
						else { enemyCrystals-= (openingBidValue+challengeBidStartingValue); playerCrystals+=2; }
						// Musique de Victoire
						playEndStrike (); 
					}
				}
				else afficheEcranChoix(8,tableauAlpha[10]);
			}
			else if (IAD_openingBid==2) {
				if (apparitionAlpha(10,vitesseAlphaBase)!=0) {
					afficheEcranChoix(7,tableauAlpha[10]);
					if (battleActionTimer<=battleActionTimerLimit) { battleActionTimer += Time.deltaTime; }
					else {
						battleActionTimer = 0; battleStep=0; battleStepTimer = 0;
						// An AI raise doubles the challenge and returns the answer to the player
						// in 61 with a fresh wait.
						challengeBidValue = challengeBidValue*2; openingBidWait=0;
						if (challengeBidValue>=(challengeBidStartingValue*4)) { gameStep=61; } 
						else { gameStep=61; }
					}
				}
				else afficheEcranChoix(7,tableauAlpha[10]);
			}
			else if (IAD_openingBid==1) {
				if (apparitionAlpha(10,vitesseAlphaBase)!=0) {
					afficheEcranChoix(6,tableauAlpha[10]);
					if (battleActionTimer<=battleActionTimerLimit) { battleActionTimer += Time.deltaTime; }
					else {
						// An AI call moves to the supremacy phase (7).
						battleActionTimer = 0; battleStep=0; battleStepTimer = 0; gameStep=7; openingBidWait = 0;
						sound_phaseChange.Play();
						tableauAlpha[8] = 0;
					}
				}
				else afficheEcranChoix(6,tableauAlpha[10]);
			}
			else if (IAD_openingBid>=4 && IAD_openingBid<=6) {
				if (apparitionAlpha(10,vitesseAlphaBase)!=0) {
					afficheEcranChoix((IAD_openingBid-3)+8,tableauAlpha[10]);
					if (battleActionTimer<=battleActionTimerLimit) { battleActionTimer += Time.deltaTime; }
					else {
						// When the AI opens the challenge, both challenge values take
						// IAD_openingBid-3 (1 to 3) and the player answers in 61.
						battleActionTimer = 0; battleStep=0; battleStepTimer = 0; challengeBidStartingValue=(IAD_openingBid-3); challengeBidValue=challengeBidStartingValue; gameStep=61; openingBidWait=0;
					}
				}
				else afficheEcranChoix((IAD_openingBid-3)+8,tableauAlpha[10]);
			}
		}
	}

	else if (gameStep==7) {
		if (battleStep==0) {
			// The supremacy phase uses fade slot 15, holding the title one second longer than
			// battleStepTimerLimit.
			if (apparitionAlpha(gameStep+8,vitesseAlphaBase)!=0) {
				afficheEcranBataille(255);
				GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				if (battleStepTimer>battleStepTimerLimit+1) { 
					battleStep=1; battleStepTimer = 0; 
					afficheMessageEtape(gameStep,255); 
				}
				else {
					battleStepTimer += Time.deltaTime; 
					afficheMessageEtape (gameStep,255);
				}
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(6,tableauAlpha[gameStep+8]);
			}
		}
		else if (battleStep==1) { 
			if (disparitionAlpha(gameStep+8,vitesseAlphaBase)!=0) {
				afficheEcranBataille(255);
				GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[gameStep+8]);
				// When the title leaves, both supremacy choices and the effect-card list are
				// reset. A player supremacy card's art is preloaded, plus the elite art when the
				// card id is the elite id minus 30.
				battleStep=2; playerSupremacyCardNewIndex = 0; enemySupremacyCardNewIndex =0; playerSupremacyCardColor=0; playerSupremacyCardValue=0; enemySupremacyCardColor=0; enemySupremacyCardValue=0; resetHand(gameEffectCardsDisplay,gameEffectCardsDisplay.Length); gameEffectCardsDisplayIndex = 0; resetSpecialMessages();
				if (playerSupremacyCard>0) { PrepareChargementLR(playerSupremacyCard); if (playerSupremacyCard==playerEliteCard-30) PrepareChargementLR(playerEliteCard); }
			}
			else {
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep+8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep+8]/255);
				afficheMessageEtape(gameStep,tableauAlpha[gameStep+8]);
			}
		}
		else if (battleStep==2) {
			afficheEcranBataille(255);
			if (playerSupremacyCard>0) { 
				// engineSupremacyChoicePossible gates the dialog: a result above 0 means something
				// must be chosen. A result of 0 or 2 greys out and disables the colour buttons,
				// and 0 or 4 does the same to the value buttons. A light tint marks the current
				// pick.
				if (engineSupremacyChoicePossible(playerSupremacyCard,1)>0 && playerSupremacyCardNewIndex==0) {
					GUI.color=new Color(1,1,1,0.8f); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); 
					GUI.color=new Color(1,1,1,1); GUI.DrawTexture(new Rect(40,Screen.height-imageDeck_500[playerSupremacyCard].height-80+20,(Screen.width-580),imageDeck_500[playerSupremacyCard].height-80),fondBlanc); 
					GUI.DrawTexture(new Rect(40+2,Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+2,(Screen.width-580)+4,imageDeck_500[playerSupremacyCard].height-80-4),fondNoir); 
					afficheCarte(5,playerSupremacyCard,Screen.width-540,Screen.height-imageDeck_500[playerSupremacyCard].height-80-20);
					GUI.color=new Color(1,1,1,1);
					if (gameFrenchActive>0) {
						GUI.Label(new Rect(80+2,Screen.height-imageDeck_500[playerSupremacyCard].height-80+40+20,400,100),"Carte modifiable",styleTexte);
						GUI.Label(new Rect(80+2,Screen.height-imageDeck_500[playerSupremacyCard].height-80+180+20,300,250),"Choisissez la valeur de votre carte de Suprematie pour le round actuel.",styleTexteMoyen);
					}
					else {
						GUI.Label(new Rect(80+2,Screen.height-imageDeck_500[playerSupremacyCard].height-80+40+20,400,100),"Supremacy Card",styleTexte);
						GUI.Label(new Rect(80+2,Screen.height-imageDeck_500[playerSupremacyCard].height-80+180+20,300,250),"Please choose your Supremacy Card value for this round.",styleTexte);
					}
					if (playerSupremacyCardColor==1)GUI.color=new Color(1,0.9f,0.85f,1);
					else if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==2) GUI.color=new Color(0.4f,0.4f,0.4f,1); else GUI.color=new Color(0.9f,0.9f,0.9f,1);
					// Colours are numbered Sword 1, Shield 2, Skull 3 and Heart 4.
					if (GUI.Button(new Rect((Screen.width-540-200),(Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+60),150,40),"Sword",styleTexteBoutonMoyen)) {
						if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==2) {} else playerSupremacyCardColor = 1; }
					if (playerSupremacyCardColor==2) GUI.color=new Color(1,0.9f,0.85f,1); else if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==2) GUI.color=new Color(0.4f,0.4f,0.4f,1); else GUI.color=new Color(0.9f,0.9f,0.9f,1);
					if (GUI.Button(new Rect((Screen.width-540-200),(Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+140),150,40),"Shield",styleTexteBoutonMoyen)) { 
						if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==2) {} else playerSupremacyCardColor = 2; }
					if (playerSupremacyCardColor==3) GUI.color=new Color(1,0.9f,0.85f,1);else if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==2) GUI.color=new Color(0.4f,0.4f,0.4f,1); else GUI.color=new Color(0.9f,0.9f,0.9f,1);
					if (GUI.Button(new Rect((Screen.width-540-200),(Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+220),150,40),"Skull",styleTexteBoutonMoyen)) {
						if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==2) {} else playerSupremacyCardColor = 3; }
					if (playerSupremacyCardColor==4) GUI.color=new Color(1,0.9f,0.85f,1); else if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==2) GUI.color=new Color(0.4f,0.4f,0.4f,1); else GUI.color=new Color(0.9f,0.9f,0.9f,1);
					if (GUI.Button(new Rect((Screen.width-540-200),(Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+300),150,40),"Heart",styleTexteBoutonMoyen)) {
						if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==2) {} else playerSupremacyCardColor = 4; }
					
					// Values run from 2 to 7 in buttons stacked 80 pixels apart.
					if (playerSupremacyCardValue==2)GUI.color=new Color(1,0.9f,0.85f,1);else if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) GUI.color=new Color(0.4f,0.4f,0.4f,1); else GUI.color=new Color(0.9f,0.9f,0.9f,1);
					if (GUI.Button(new Rect((Screen.width-520-400),(Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+60),150,40),"2",styleTexteBoutonMoyen)) {
						if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) {} else playerSupremacyCardValue = 2; }
					if (playerSupremacyCardValue==3)GUI.color=new Color(1,0.9f,0.85f,1);else if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) GUI.color=new Color(0.4f,0.4f,0.4f,1); else GUI.color=new Color(0.9f,0.9f,0.9f,1);
					if (GUI.Button(new Rect((Screen.width-520-400),(Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+140),150,40),"3",styleTexteBoutonMoyen)) {
						if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) {} else playerSupremacyCardValue = 3; }
					if (playerSupremacyCardValue==4)GUI.color=new Color(1,0.9f,0.85f,1);else if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) GUI.color=new Color(0.4f,0.4f,0.4f,1); else GUI.color=new Color(0.9f,0.9f,0.9f,1);
					if (GUI.Button(new Rect((Screen.width-520-400),(Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+220),150,40),"4",styleTexteBoutonMoyen)) {
						if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) {} else playerSupremacyCardValue = 4; }
					if (playerSupremacyCardValue==5)GUI.color=new Color(1,0.9f,0.85f,1);else if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) GUI.color=new Color(0.4f,0.4f,0.4f,1); else GUI.color=new Color(0.9f,0.9f,0.9f,1);
					if (GUI.Button(new Rect((Screen.width-520-400),(Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+300),150,40),"5",styleTexteBoutonMoyen)) {
						if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) {} else playerSupremacyCardValue = 5; }
					if (playerSupremacyCardValue==6)GUI.color=new Color(1,0.9f,0.85f,1);else if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) GUI.color=new Color(0.4f,0.4f,0.4f,1); else GUI.color=new Color(0.9f,0.9f,0.9f,1);
					if (GUI.Button(new Rect((Screen.width-520-400),(Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+380),150,40),"6",styleTexteBoutonMoyen)) {
						if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) {} else playerSupremacyCardValue = 6; }
					if (playerSupremacyCardValue==7)GUI.color=new Color(1,0.9f,0.85f,1);else if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) GUI.color=new Color(0.4f,0.4f,0.4f,1); else GUI.color=new Color(0.9f,0.9f,0.9f,1);
					if (GUI.Button(new Rect((Screen.width-520-400),(Screen.height-imageDeck_500[playerSupremacyCard].height-80+20+460),150,40),"7",styleTexteBoutonMoyen)) {
						if (engineSupremacyChoicePossible(playerSupremacyCard,1)==0 || engineSupremacyChoicePossible(playerSupremacyCard,1)==4) {} else playerSupremacyCardValue = 7; }
					// Once both are chosen, the card becomes normal id (value-1)+(colour-1)*6. For
					// example, Skull (3) with value 4 gives 3 + 12 = 15. A card with nothing to
					// choose uses the preset value and colour directly.
					if (playerSupremacyCardColor>0 && playerSupremacyCardValue>0) playerSupremacyCardNewIndex = (playerSupremacyCardValue-1)+((playerSupremacyCardColor-1)*6);
				}
				else playerSupremacyCardNewIndex = (playerSupremacyCardValue-1)+((playerSupremacyCardColor-1)*6);
			}
			
			if (enemySupremacyCard>0) { 
				// The AI tries each allowed choice in extended slot 5, ranks the hand with
				// valeurMain, and keeps the first choice with the best rank.
				if (engineSupremacyChoicePossible(enemySupremacyCard,2)>0 && enemySupremacyCardNewIndex==0) {
					resetHand(enemyHandExtended,enemyHandExtended.Length);
					// enemyHandExtended copies the hand cards, with slot 5 reserved for the
					// supremacy card under test.
					for (int i=0; i<enemyHandExtended.Length; i++) { if (i<enemyHand.Length) enemyHandExtended[i]=enemyHand[i]; else enemyHandExtended[i]=0; }
					int bestValue=0; int bestValueIndex =0; int tableColorIndex=0;
					int[] tableValues = new int[7]; resetHand(tableValues,tableValues.Length);
					// With a fixed value, the four colours are tried as ids value-1 plus 0, 6, 12
					// and 18. The best index from 0 to 3 becomes colour 1 to 4.
					if (enemySupremacyCardValue>0) {
						enemyHandExtended[5]=enemySupremacyCardValue-1;
						valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[0]=fonctionRetour_rang;
						enemyHandExtended[5]=enemySupremacyCardValue+6-1;
						valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[1]=fonctionRetour_rang;
						enemyHandExtended[5]=enemySupremacyCardValue+12-1;
						valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[2]=fonctionRetour_rang;
						enemyHandExtended[5]=enemySupremacyCardValue+18-1;
						valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[3]=fonctionRetour_rang;
						for (int i=0; i<tableValues.Length; i++) if (tableValues[i] > bestValue) { bestValue = tableValues[i]; bestValueIndex=i; }
						if (bestValueIndex==0) enemySupremacyCardColor = 1; else if (bestValueIndex==1) enemySupremacyCardColor=2; else if (bestValueIndex==2) enemySupremacyCardColor=3; else if (bestValueIndex==3) enemySupremacyCardColor = 4;
					}
					else if (enemySupremacyCardColor>0) {
						// With a fixed colour, ids (colour-1)*6+1 to +6 are tried. Best index i
						// gives value i+2, on the player's 2 to 7 scale, so that
						// (value-1)+(colour-1)*6 gives back the tried id.
						enemyHandExtended[5]=((enemySupremacyCardColor-1)*6)+1;
						valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[0]=fonctionRetour_rang;
						enemyHandExtended[5]=((enemySupremacyCardColor-1)*6)+2;
						valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[1]=fonctionRetour_rang;
						enemyHandExtended[5]=((enemySupremacyCardColor-1)*6)+3;
						valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[2]=fonctionRetour_rang;
						enemyHandExtended[5]=((enemySupremacyCardColor-1)*6)+4;
						valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[3]=fonctionRetour_rang;
						enemyHandExtended[5]=((enemySupremacyCardColor-1)*6)+5;
						valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[4]=fonctionRetour_rang;
						enemyHandExtended[5]=((enemySupremacyCardColor-1)*6)+6;
						valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[5]=fonctionRetour_rang;
						for (int i=0; i<tableValues.Length; i++) if (tableValues[i] > bestValue) { bestValue = tableValues[i]; bestValueIndex=i;  }
						enemySupremacyCardValue = bestValueIndex+2;
					}
					else {
						// With a free choice, all 24 ids are tried. bestValue carries across
						// colours, so the first strictly best id wins, and tableColorIndex records
						// its colour.
						for (int j=1; j<=4; j++) {
							enemyHandExtended[5]=((j-1)*6)+1;
							valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[0]=fonctionRetour_rang;
							enemyHandExtended[5]=((j-1)*6)+2;
							valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[1]=fonctionRetour_rang;
							enemyHandExtended[5]=((j-1)*6)+3;
							valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[2]=fonctionRetour_rang;
							enemyHandExtended[5]=((j-1)*6)+4;
							valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[3]=fonctionRetour_rang;
							enemyHandExtended[5]=((j-1)*6)+5;
							valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[4]=fonctionRetour_rang;
							enemyHandExtended[5]=((j-1)*6)+6;
							valeurMain(enemyHandExtended,enemyHandExtended.Length); tableValues[5]=fonctionRetour_rang;
							for (int i=0; i<tableValues.Length; i++) if (tableValues[i] > bestValue) { bestValue = tableValues[i]; bestValueIndex=i; tableColorIndex=j; }
						}
						enemySupremacyCardValue = bestValueIndex+2; enemySupremacyCardColor = tableColorIndex;
					}
					// The resolved index uses the same (value-1)+(colour-1)*6 layout as the
					// player's.
					enemySupremacyCardNewIndex = (enemySupremacyCardValue-1)+((enemySupremacyCardColor-1)*6);
					print ("Supremacy IA - Choix de la valeur "+enemySupremacyCardValue+" et de la couleur "+enemySupremacyCardColor+" pour la carte "+enemySupremacyCard+"");
				}
				else enemySupremacyCardNewIndex = (enemySupremacyCardValue-1)+((enemySupremacyCardColor-1)*6);
			}
			
			// The strike starts once each side either has no supremacy card or has a resolved
			// index above 0.
			if (enemySupremacyCard==0  || enemySupremacyCardNewIndex>0) {
				if (playerSupremacyCard==0 || playerSupremacyCardNewIndex>0) {
					tableauAlpha[9]=0; tableauAlpha[10]=0; battleStepTimer = 0;
					battleStep=0; finalStep=0; gameStep=8;
				}
			}
		}
	}
	
	else if (gameStep==8) {
	
		afficheEcranBataille(255);
		if (battleStep==0) {
			// gameStep 8 reveals the enemy's cards one at a time, every battleStepTimerLimit
			// seconds from slot 0 upwards, before the hands are evaluated.
			if (battleStepTimer<=battleStepTimerLimit) battleStepTimer+=Time.deltaTime;
			else { battleStepTimer = 0; enemyHandRevealed[finalStep]=1; finalStep++; if (finalStep==enemyHandRevealed.Length) { battleStep=1; finalStep=0; } }
		}
		else if (battleStep==1) {
			// valeurMain reports through the shared fonctionRetour_* fields. They are zeroed
			// before each call and copied into player_* or enemy_* right after; a second call
			// before the copy would overwrite the player's result.
			fonctionRetour_valeurForte2=0; fonctionRetour_valeurForte=0; fonctionRetour_rang=0; fonctionRetour_valeurTotale=0; fonctionRetour_swords=0; fonctionRetour_shields =0; fonctionRetour_skulls =0; fonctionRetour_hearts=0;
			player_valeurForte2=0; player_valeurForte=0; player_rang=0; player_valeurTotale=0;
			enemy_valeurForte2=0; enemy_valeurForte=0; enemy_rang=0; enemy_valeurTotale=0;
			resetHand(playerHandExtended,playerHandExtended.Length); resetHand(enemyHandExtended,enemyHandExtended.Length);
			// Each extended hand is the five cards plus the resolved supremacy card in slot 5,
			// when that side has one.
			for (int i=0; i<playerHand.Length; i++) playerHandExtended[i]=playerHand[i]; for (int i=0; i<enemyHand.Length; i++) enemyHandExtended[i]=enemyHand[i];
			if (playerSupremacyCard>0) playerHandExtended[5]=playerSupremacyCardNewIndex;
			if (enemySupremacyCard>0) enemyHandExtended[5]=enemySupremacyCardNewIndex;
			valeurMain(playerHandExtended,playerHandExtended.Length);
			print ("Test function (player) - Rank "+fonctionRetour_rang+"/ High value "+fonctionRetour_valeurForte+" / low value "+fonctionRetour_valeurForte2+"");
			player_valeurForte2=fonctionRetour_valeurForte2; player_valeurForte=fonctionRetour_valeurForte; player_rang=fonctionRetour_rang; player_valeurTotale=fonctionRetour_valeurTotale;
			player_swords = fonctionRetour_swords; player_shields = fonctionRetour_shields; player_skulls = fonctionRetour_skulls; player_hearts = fonctionRetour_hearts;
			fonctionRetour_valeurForte2=0; fonctionRetour_valeurForte=0; fonctionRetour_rang=0; fonctionRetour_valeurTotale=0;  fonctionRetour_swords=0; fonctionRetour_shields =0; fonctionRetour_skulls =0; fonctionRetour_hearts=0;
			valeurMain(enemyHandExtended,enemyHandExtended.Length);
			enemy_valeurForte2=fonctionRetour_valeurForte2; enemy_valeurForte=fonctionRetour_valeurForte; enemy_rang=fonctionRetour_rang; enemy_valeurTotale=fonctionRetour_valeurTotale;
			enemy_swords = fonctionRetour_swords; enemy_shields = fonctionRetour_shields; enemy_skulls = fonctionRetour_skulls; enemy_hearts = fonctionRetour_hearts;
			fonctionRetour_valeurForte2=0; fonctionRetour_valeurForte=0; fonctionRetour_rang=0; fonctionRetour_valeurTotale=0;
			battleStep=2;
			
			roundResultat = 0;
			print ("Final Strike - we evaluate hands");
			print ("Player - Rank "+player_rang+"/ High value "+player_valeurForte+" / low value "+player_valeurForte2+"");
			print ("Enemy - Rank "+enemy_rang+"/ High value "+enemy_valeurForte+" / low value "+enemy_valeurForte2+"");
		}
		// Reveal happens here
		else if (battleStep==2) {
			// On the first call of battleStep 2, both hand descriptions are queued as banners, and
			// the slot 16 fade starts from 0.
			if (battleStepTimer==0 && finalStep==0) { ajouteBandeauMessage(""+messageValeurMain(1)); ajouteBandeauMessage(""+messageValeurMain(2)); tableauAlpha[gameStep+8]=0;  }
			// finalStep advances every battleStepTimerLimit+1 seconds. The move from step 4 to 5
			// decides the round, steps 5 to 9 leave time to read, and rituals follow in battleStep
			// 3.
			if (battleStepTimer>(battleStepTimerLimit+1)) {
				battleStepTimer = 0;
				if (finalStep==0) { print ("Final Strike - "+messageValeurMain(1)); finalStep = 1; }
				else if (finalStep==1) { print ("Final Strike - "+messageValeurMain(2)); finalStep = 2; }
				else if (finalStep==2) finalStep=3; else if (finalStep==3) finalStep=4;
				else if (finalStep==4) { 
					finalStep = 5;
					// Hands are compared by rank, then top value, then second value, then total.
					// Example: both at rank 2 with top value 5, a player second value of 3 beats
					// 2, so roundResultat becomes 1. Equal on all four measures is a draw: no
					// crystals change hands and no resources are added.
					if ((player_rang>enemy_rang) || (player_rang==enemy_rang && player_valeurForte > enemy_valeurForte) || (player_rang==enemy_rang && player_valeurForte==enemy_valeurForte && player_valeurForte2 > enemy_valeurForte2) || (player_rang==enemy_rang && player_valeurForte==enemy_valeurForte && player_valeurForte2==enemy_valeurForte2 && player_valeurTotale > enemy_valeurTotale)) { 
						soundStrike.Play();
						ajouteBandeauMessage("Your opponent loses this round!"); print ("Your opponent loses this round!"); roundResultat = 1;
						print ("Controle des Secret Attacks du joueur...");
						// Secret attacks on a win: leader 1 with rank 5 restores life to at least
						// 20. Leader 2 with rank 4, 6 or 7 takes 3 life from the opponent.
						if (playerLeader==1 && player_rang==5) { if (playerLife<20) playerLife = 20; ajouteBandeauMessage("You close your eyes and bask in the forest light, cleaning your soul of all magical wounds. (Secret Attack)");
						} 
						else if (playerLeader==2) {
							if (player_rang==4 || player_rang==6 || player_rang==7) { enemyLife=enemyLife-3; ajouteBandeauMessage("You surprise your opponent with a swift and deadly blow. He loses 3 Strength. (Secret Attack)"); }
						}
						// The loser pays the opening plus the challenge bid, and the winner adds
						// its hand's resource counts to its own totals.
						enemyCrystals-= (openingBidValue+challengeBidValue);
						ajouteBandeauMessage("Your opponent loses "+(openingBidValue+challengeBidValue)+" crystals."); print ("Your opponent loses "+(openingBidValue+challengeBidValue)+" crystals.");
						playerSwords+=player_swords;playerShields+=player_shields; playerSkulls+=player_skulls; playerHearts+=player_hearts;
						if (player_swords>0 || player_shields>0 || player_skulls>0 || player_hearts>0) { 
							// The gains line lists Swords, Shields, Hearts and Skulls in that
							// order, singular or plural, with commas between the items present.
							// For example, 2 Swords and 1 Heart give "You gain 2 Swords, 1 Heart."
							string buildingStringAttack="You gain "; string buildingStringDefense="";
							if (player_swords==1) buildingStringDefense+=""+player_swords+" Sword";
							if (player_swords>1) buildingStringDefense+=""+player_swords+" Swords"; 
							if (player_swords>0) if (player_shields>0||player_skulls>0||player_hearts>0) buildingStringDefense+=", ";
							if (player_shields==1) buildingStringDefense+=""+player_shields+" Shield";
							if (player_shields>1) buildingStringDefense+=""+player_shields+" Shields";
							if (player_shields>0) if (player_hearts>0||player_skulls>0) buildingStringDefense+=", ";
							if (player_hearts==1) buildingStringDefense+=""+player_hearts+" Heart";
							if (player_hearts>1) buildingStringDefense+=""+player_hearts+" Hearts"; 
							if (player_hearts>0 && player_skulls>0) buildingStringDefense+=", ";
							if (player_skulls==1) buildingStringDefense+=""+player_skulls+" Skull";
							if (player_skulls>1) buildingStringDefense+=""+player_skulls+" Skulls"; 
							buildingStringDefense+=".";
							ajouteBandeauMessage(buildingStringAttack+buildingStringDefense);
						}
					}
					else if ((player_rang<enemy_rang) || (player_rang==enemy_rang && player_valeurForte < enemy_valeurForte) || (player_rang==enemy_rang && player_valeurForte==enemy_valeurForte && player_valeurForte2 < enemy_valeurForte2) || (player_rang==enemy_rang && player_valeurForte==enemy_valeurForte && player_valeurForte2==enemy_valeurForte2 && player_valeurTotale < enemy_valeurTotale)) { 
						soundStrike.Play();
						ajouteBandeauMessage("Your opponent wins this round!"); print ("Your opponent wins this round!"); roundResultat = 2;
						// When the AI wins, the player pays both bids and the AI adds its hand's
						// resources before its secret attack is checked.
						playerCrystals-= (openingBidValue+challengeBidValue);
						ajouteBandeauMessage("You loose "+(openingBidValue+challengeBidValue)+" crystals."); print ("You loose "+(openingBidValue+challengeBidValue)+" crystals.");
						enemySwords+=enemy_swords;enemyShields+=enemy_shields; enemySkulls+=enemy_skulls; enemyHearts+=enemy_hearts;
						
						// The AI's secret attacks follow the same leader and rank rules as the
						// player's.
						if (enemyLeader==1 && enemy_rang==5) { if (enemyLife<20) enemyLife = 20; ajouteBandeauMessage("Sylvenia closes her eyes and basks in the forest light, cleaning her soul of all magical wounds.");
						} 
						else if (enemyLeader==2) {
							if (enemy_rang==4 || enemy_rang==6 || enemy_rang==7) { playerLife=playerLife-3; ajouteBandeauMessage("Acheron surprises you opponent with a swift and deadly blow (-3 Strength)."); }
						}
					
						// The AI's gains line is built with the same order and punctuation as the
						// player's.
						if (enemy_swords>0 || enemy_shields>0 || enemy_skulls>0 || enemy_hearts>0) { 
							string buildingStringAttack="Your opponent gains "; string buildingStringDefense="";
							if (enemy_swords==1) buildingStringDefense+=""+enemy_swords+" Sword";
							if (enemy_swords>1) buildingStringDefense+=""+enemy_swords+" Swords"; 
							if (enemy_swords>0) if (enemy_shields>0||enemy_skulls>0||enemy_hearts>0) buildingStringDefense+=", ";
							if (enemy_shields==1) buildingStringDefense+=""+enemy_shields+" Shield";
							if (enemy_shields>1) buildingStringDefense+=""+enemy_shields+" Shields";
							if (enemy_shields>0) if (enemy_hearts>0||enemy_skulls>0) buildingStringDefense+=", ";
							if (enemy_hearts==1) buildingStringDefense+=""+enemy_hearts+" Heart";
							if (enemy_hearts>1) buildingStringDefense+=""+enemy_hearts+" Hearts"; 
							if (enemy_hearts>0 && enemy_skulls>0) buildingStringDefense+=", ";
							if (enemy_skulls==1) buildingStringDefense+=""+enemy_skulls+" Skull";
							if (enemy_skulls>1) buildingStringDefense+=""+enemy_skulls+" Skulls"; 
							buildingStringDefense+=".";
							ajouteBandeauMessage(buildingStringAttack+buildingStringDefense);
						}
					}
					else { ajouteBandeauMessage("This is a draw!"); print ("This is a draw!"); roundResultat = 3; ajouteBandeauMessage("No crystal has been lost."); }
					finalStep = 5;
				}
				else if (finalStep==5) finalStep=6; else if (finalStep==6) finalStep=7; else if (finalStep==7) finalStep=8; else if (finalStep==8) finalStep=9;
				else if (finalStep==9) { battleStep=3; finalStep=0; }
			}
			else battleStepTimer+=Time.deltaTime;
			// From finalStep 1 onwards, the queued banners fade in on slot 16.
			if (finalStep==0) {}
			else if (finalStep==1) {
				if (apparitionAlpha(gameStep+8,vitesseAlphaBase)!=0) {}
				afficheBandeauMessage(tableauAlpha[gameStep+8]);
			}
			else if (finalStep>=2) {
				if (apparitionAlpha(gameStep+8,vitesseAlphaBase)!=0) {}
				afficheBandeauMessage(tableauAlpha[gameStep+8]);
			}
		}
		else if (battleStep==3) {
			// Rituals resolve next: the winner's extended hand goes to enginePlayRituals and the
			// loser's to enginePlayRitualsDefeat. On a draw, both hands use the defeat version.
			resetSpecialMessages();
			// Résolution des rituels / Effets de cartes: processus
			if (roundResultat == 1) { enginePlayRituals(playerHandExtended,playerHandExtended.Length); enginePlayRitualsDefeat(enemyHandExtended,enemyHandExtended.Length); }
			else if (roundResultat == 2) { enginePlayRituals(enemyHandExtended,enemyHandExtended.Length); enginePlayRitualsDefeat(playerHandExtended,playerHandExtended.Length); }
			else if (roundResultat == 3) { enginePlayRitualsDefeat(playerHandExtended,playerHandExtended.Length); enginePlayRitualsDefeat(enemyHandExtended,enemyHandExtended.Length); }
			battleStep = 4; battleStepTimer = 0;
		}
		else if (battleStep==4) {
			// Affichage des cartes de résultat d'effet
			if (gameEffectCardsDisplayIndex > 0) {
				GUI.color=new Color(1,1,1,0.4f); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir);
				GUI.color=new Color(1,1,1,1);
				// On the first call of the display, one sound is chosen: the strike sound if id 53
				// is among the effect cards, otherwise one of three spell sounds at random.
				if (battleStepTimer==0) {
					if (cartePresente (gameEffectCardsDisplay,gameEffectCardsDisplay.Length,53)!=0) soundStrike.Play();
					else {
					int soundPicker = Random.Range(1,4); 
					if (soundPicker==1) soundSpell1.Play();
					else if (soundPicker==2) soundSpell2.Play();
					else if (soundPicker==3) soundSpell3.Play();
					}
					}
				// Effect cards stay up for twelve times battleStepTimerLimit. A single card is
				// drawn large; more cards spread leftwards from the right edge, 400, 310 or 200
				// pixels apart as their number grows.
				if (battleStepTimer<(battleStepTimerLimit*12)) { 
					battleStepTimer+=Time.deltaTime;
					for (int i=0; i<gameEffectCardsDisplay.Length; i++) if (gameEffectCardsDisplay[i]>0) {
						// Display en mode habituel
						if (gameEffectCardsDisplayIndex==1) afficheCarte(5,gameEffectCardsDisplay[i],(Screen.width-600),Screen.height-50-744);
						if (gameEffectCardsDisplayIndex==2) afficheCarte(3,gameEffectCardsDisplay[i],(Screen.width-400-(400*i)),Screen.height-50-500);
						if (gameEffectCardsDisplayIndex==3) afficheCarte(3,gameEffectCardsDisplay[i],(Screen.width-310-(310*i)),Screen.height-50-500);
						if (gameEffectCardsDisplayIndex>=4) afficheCarte(3,gameEffectCardsDisplay[i],(Screen.width-310-(200*i)),Screen.height-50-500);
					}
					// The banner fades in at 90 alpha per second, reaching full after about 2.8
					// seconds.
					float alphaBandeau=battleStepTimer*90;
					if (alphaBandeau>255) alphaBandeau=255;
					afficheBandeauMessage(alphaBandeau);
				}
				else battleStep = 5;
			}
			else battleStep = 5;
		}
		else if (battleStep>=5) {
			// Musique de Victoire
			playEndStrike ();
		}
	}
	
	else if (gameStep==9) { // Reset de la table
		// gameStep 9 clears both hands, rebuilds and reshuffles the decks, zeroes the bids and
		// advances battleRound. The next round then starts at gameStep 1.
		resetHand(playerHand,playerHand.Length); resetHand(enemyHand,enemyHand.Length);
		resetDeck(); gameShuffle(playerDeckCurrent,playerDeckCurrent.Length); gameShuffle(enemyDeckCurrent,enemyDeckCurrent.Length);
		sound_phaseCrystals.Play();
		battleStep = 0; battleStepTimer = 0; gameStep=1; afficheEcranBataille(255);
		ecranScrollArrowPositionY = 80;
		openingBidValue = 0; openingBidStartingValue=0; IAD_openingBid=0; openingBidWait=0; challengeBidValue=0;
		battleRound++;
		// Life is checked after the round's effects. The player is tested first, so if both sides
		// are at zero the result is a defeat.
		if (playerLife<=0) gameStep=102;
		else if (enemyLife<=0) gameStep=101;
		else { 
			// A changed hand limit lasts while its expiration counter is above zero. A counter of
			// 2 is lowered at two resets, and the limit returns to 5 at the third.
			if (playerHandLimitExpiration>0) playerHandLimitExpiration--; else playerHandLimit=5;
			if (enemyHandLimitExpiration>0) enemyHandLimitExpiration--; else enemyHandLimit=5;
		}
	}
	
	else if (gameStep==101) {
		// Bravo, le joueur a gagné
		music_main.Stop(); music_main2.Stop(); if (!sonVictoire.isPlaying) sonVictoire.Play();
		// Supremacy id 78 or 48 revives a defeated enemy instead of ending the match, with life 8
		// for 78 and 6 for 48. The card is cleared so the revival happens only once, and
		// battleStep 4 shows the banner before a new round.
		if (enemySupremacyCard==78 || enemySupremacyCard == 48) {
			// Si carte d'Ariakas ou Soul of the Dragona, on continue le match
			battleStep = 4; enemyLife = 6; if (enemySupremacyCard == 78) enemyLife = 8; resetSpecialMessages();
			ajouteBandeauMessage("Your enemy draws strength from the Dragon Spirit. He recovers!"); ajouteBandeauMessage("A new round will now begin."); enemySupremacyCard = 0;
			battleStepTimer = 0;
		}
		if (battleStep==4) {
			afficheEcranBataille(255);
			// The revival banner fades in at 160 alpha per second, about 1.6 seconds to full, and
			// a new round starts after battleStepTimerLimit+4 seconds.
			if (battleStepTimer < (battleStepTimerLimit+4)) {
				battleStepTimer+=Time.deltaTime;
				float alphaBandeau=0; alphaBandeau=battleStepTimer*160; if (alphaBandeau>255) alphaBandeau=255;
				afficheBandeauMessage(alphaBandeau);
			}
			else { gameStep=1; battleStep=0; sound_phaseCrystals.Play(); music_main.Play(); }
		}
		else if (battleStep==0) {
			afficheEcranBataille(255);
			battleStep=1; battleStepTimer=0;
		}
		else if (battleStep==1) {
			if (disparitionAlpha(gameStep-8,vitesseAlphaBase)!=0) { afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep-8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep-8]/255); battleStep=2; battleStepTimer = 0; }
		}
		else if (battleStep==2) {
			// The victory title is drawn twice: a black copy offset by 2 pixels acts as a shadow
			// under the tinted one, both following the slot 24 fade. After battleStepTimerLimit+6
			// seconds the step moves on.
			if (apparitionAlpha(24,vitesseAlphaBase)!=0) {
				GUI.color=new Color(0,0,0,1);
				if (gameFrenchActive>0) GUI.Button(new Rect((Screen.width/2)-340+2,(Screen.height/2)-75+2,680,150),"Vous etes victorieux !",styleTexteTitre);
				else GUI.Button(new Rect((Screen.width/2)-340+2,(Screen.height/2)-75+2,680,150),"You are victorious!",styleTexteTitre);
				GUI.color=new Color(1,0.95f,0.85f,1);
				if (gameFrenchActive>0) GUI.Button(new Rect((Screen.width/2)-340,(Screen.height/2)-75,680,150),"Vous etes victorieux !",styleTexteTitre);
				else GUI.Button(new Rect((Screen.width/2)-340,(Screen.height/2)-75,680,150),"You are victorious!",styleTexteTitre);
				if (battleStepTimer < (battleStepTimerLimit+6)) battleStepTimer+=Time.deltaTime;
				else battleStep=3;
			}
			else {
				GUI.color=new Color(0,0,0,tableauAlpha[24]/255);
				if (gameFrenchActive>0) GUI.Button(new Rect((Screen.width/2)-340+2,(Screen.height/2)-75+2,680,150),"Vous etes victorieux !",styleTexteTitre);
				else GUI.Button(new Rect((Screen.width/2)-340+2,(Screen.height/2)-75+2,680,150),"You are victorious!",styleTexteTitre);
				GUI.color=new Color(1,0.95f,0.85f,tableauAlpha[24]/255);
				if (gameFrenchActive>0) GUI.Button(new Rect((Screen.width/2)-340,(Screen.height/2)-75,680,150),"Vous etes victorieux !",styleTexteTitre);
				else GUI.Button(new Rect((Screen.width/2)-340,(Screen.height/2)-75,680,150),"You are victorious!",styleTexteTitre);
			}
		}
		else if (battleStep==3) {
			// Fading slot 6 back down darkens the table before levelMenu is loaded.
			if (disparitionAlpha(6,vitesseAlphaBase)!=0) Application.LoadLevel("levelMenu");
			else afficheEcranBataille(tableauAlpha[6]);
		}
	}
	
	else if (gameStep==103) {
		// Contrôle de la fin du match en cas de match nul / multi round
		music_main.Stop(); music_main2.Stop();
		if (sound_drawingWheelTheme.isPlaying) sound_drawingWheelTheme.Stop();
		// gameStep 103 ends the match once five rounds have been played. It stops all music and
		// shows a closing message.
		if (battleStep==0) {
			afficheEcranBataille(255);
			GUI.color=new Color(1,1,1,(tableauAlpha[gameStep-8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep-8]/255);
			afficheEcranBataille(255);
			battleStep=1; battleStepTimer = 0;
		}
		else if (battleStep==1) {
			if (disparitionAlpha(gameStep-8,vitesseAlphaBase)!=0) { 
				afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep-8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep-8]/255); battleStep=2; battleStepTimer = 0; sonDefaite.Play();
			}
		}
		else if (battleStep==2) {
			// The closing text follows the same shadow-then-tint drawing as the victory title.
			if (apparitionAlpha(24,vitesseAlphaBase)!=0) {
				GUI.color=new Color(0,0,0,1);
				if (gameFrenchActive>0) { 
					GUI.Button(new Rect((Screen.width/2)-(280),(Screen.height/2)-350,560,150),"A suivre...",styleTexteTitre); 
					GUI.Button(new Rect((Screen.width/2)-340+20,(Screen.height/2)-150,640,650),"Ceci marque la fin de cette preview.\nFort heureusement, des aventures plus impressionnantes encore\nvous attendent dans le jeu complet !\n\nCreez votre Champion, personnalisez son deck,\nchoisissez les cartes a ameliorer avec son experience,\nparticipez aux Tournois contre d'autres joueurs,\net rejoignez vos amis dans les ligues coopÃ©ratives !\n\nJetez un oeil et faites votre choix sur:\nhttp://www.fullgame.example",styleTexteMoyen); }
				else { 
					GUI.Button(new Rect((Screen.width/2)-(280),(Screen.height/2)-350,560,150),"To be continued...",styleTexteTitre); 
					GUI.Button(new Rect((Screen.width/2)-340+20,(Screen.height/2)-150,640,650),"This is the end of the current preview.\nFortunately, more features and content await you in the Sylvenia full game!\n\nCreate your Champion and customize his deck,\nchoose which cards to upgrade with experience points,\nengage in epic Tournaments against other players,\nand join your friends in cooperative leagues!\n\nPlease have a look at:\nhttp://www.fullgame.example",styleTexteMoyen); }
				GUI.color=new Color(1,0.95f,0.85f,1);
				if (gameFrenchActive>0) { 
					GUI.Button(new Rect((Screen.width/2)-(280),(Screen.height/2)-350,560,150),"A suivre...",styleTexteTitre); 
					GUI.Button(new Rect((Screen.width/2)-340+20,(Screen.height/2)-150,640,650),"Ceci marque la fin de cette preview.\nFort heureusement, des aventures plus impressionnantes encore\nvous attendent dans le jeu complet !\n\nCreez votre Champion, personnalisez son deck,\nchoisissez les cartes a ameliorer avec son experience,\nparticipez aux Tournois contre d'autres joueurs,\net rejoignez vos amis dans les ligues coopÃ©ratives !\n\nJetez un oeil et faites votre choix sur:\nhttp://www.fullgame.example",styleTexteMoyen); }
				else { 
					GUI.Button(new Rect((Screen.width/2)-(280),(Screen.height/2)-350,560,150),"To be continued...",styleTexteTitre); 
					GUI.Button(new Rect((Screen.width/2)-340+20,(Screen.height/2)-150,640,650),"This is the end of the current preview.\nFortunately, more features and content await you in the Sylvenia full game!\n\nCreate your Champion and customize his deck,\nchoose which cards to upgrade with experience points,\nengage in epic Tournaments against other players,\nand join your friends in cooperative leagues!\n\nPlease have a look at:\nhttp://www.fullgame.example",styleTexteMoyen);
					GUI.color=new Color(1,0.9f,0.8f,1);
				}
				// The closing text stays up for battleStepTimerLimit+12 seconds.
				if (battleStepTimer < (battleStepTimerLimit+12)) battleStepTimer+=Time.deltaTime;
				else battleStep=3;
			}
			else {
				GUI.color=new Color(0,0,0,tableauAlpha[24]/255);
				if (gameFrenchActive>0) { 
					GUI.Button(new Rect((Screen.width/2)-(280),(Screen.height/2)-350,560,150),"A suivre...",styleTexteTitre); 
					GUI.Button(new Rect((Screen.width/2)-340+20,(Screen.height/2)-150,640,650),"Ceci marque la fin de cette preview.\nFort heureusement, des aventures plus impressionnantes encore\nvous attendent dans le jeu complet !\n\nCreez votre Champion, personnalisez son deck,\nchoisissez les cartes a ameliorer avec son experience,\nparticipez aux Tournois contre d'autres joueurs,\net rejoignez vos amis dans les ligues coopÃ©ratives !\n\nJetez un oeil et faites votre choix sur:\nhttp://www.fullgame.example",styleTexteMoyen); }
				else { 
					GUI.Button(new Rect((Screen.width/2)-(280),(Screen.height/2)-350,560,150),"To be continued...",styleTexteTitre); 
					GUI.Button(new Rect((Screen.width/2)-340+20,(Screen.height/2)-150,640,650),"This is the end of the current preview.\nFortunately, more features and content await you in the Sylvenia full game!\n\nCreate your Champion and customize his deck,\nchoose which cards to upgrade with experience points,\nengage in epic Tournaments against other players,\nand join your friends in cooperative leagues!\n\nPlease have a look at:\nhttp://www.fullgame.example",styleTexteMoyen); }
				GUI.color=new Color(1,0.95f,0.85f,1);
				if (gameFrenchActive>0) { 
					GUI.Button(new Rect((Screen.width/2)-(280),(Screen.height/2)-350,560,150),"A suivre...",styleTexteTitre); 
					GUI.Button(new Rect((Screen.width/2)-340+20,(Screen.height/2)-150,640,650),"Ceci marque la fin de cette preview.\nFort heureusement, des aventures plus impressionnantes encore\nvous attendent dans le jeu complet !\n\nCreez votre Champion, personnalisez son deck,\nchoisissez les cartes a ameliorer avec son experience,\nparticipez aux Tournois contre d'autres joueurs,\net rejoignez vos amis dans les ligues coopÃ©ratives !\n\nJetez un oeil et faites votre choix sur:\nhttp://www.fullgame.example",styleTexteMoyen); }
				else { 
					GUI.Button(new Rect((Screen.width/2)-(280),(Screen.height/2)-350,560,150),"To be continued...",styleTexteTitre); 
					GUI.Button(new Rect((Screen.width/2)-340+20,(Screen.height/2)-150,640,650),"This is the end of the current preview.\nFortunately, more features and content await you in the Sylvenia full game!\n\nCreate your Champion and customize his deck,\nchoose which cards to upgrade with experience points,\nengage in epic Tournaments against other players,\nand join your friends in cooperative leagues!\n\nPlease have a look at:\nhttp://www.fullgame.example",styleTexteMoyen);
					GUI.color=new Color(1,0.9f,0.8f,1);
				}
			}
		}
		else if (battleStep==3) {
			// The leaving label is drawn on the same call that loads levelMenu.
			if (disparitionAlpha(6,vitesseAlphaBase)!=0) {
				GUI.color=new Color(1,1,1,1);
				GUI.Label(new Rect((Screen.width/2)-300,(Screen.height/2)-150,600,300),"Leaving Arena...",styleTexteGrandCentre);
				Application.LoadLevel("levelMenu");
			}
			else afficheEcranBataille(tableauAlpha[6]);
		}
	}
	
	else if (gameStep==102) {
		// Le joueur a perdu
		music_main.Stop(); music_main2.Stop(); if (!sonDefaite.isPlaying) sonDefaite.Play();
		// Supremacy id 78 or 48 revives the player the same way: life 8 or 6, the card cleared,
		// and a new round after the banner.
		if (playerSupremacyCard==78 || playerSupremacyCard == 48) {
			// Si carte d'Ariakas ou Soul of the Dragona, on continue le match
			battleStep = 4; playerLife = 6; if (playerSupremacyCard == 78) playerLife = 8; resetSpecialMessages();
		ajouteBandeauMessage("You draw strength from the Dragon Spirit. You recover!"); ajouteBandeauMessage("A new round will now begin."); playerSupremacyCard = 0;
		battleStepTimer = 0;
		}
		// The player's revival banner uses the same timing as the enemy's: 160 alpha per second,
		// with a new round after battleStepTimerLimit+4 seconds.
		if (battleStep==4) {
			afficheEcranBataille(255);
			if (battleStepTimer < (battleStepTimerLimit+4)) {
				battleStepTimer+=Time.deltaTime;
				float alphaBandeau=0; alphaBandeau=battleStepTimer*160; if (alphaBandeau>255) alphaBandeau=255;
				afficheBandeauMessage(alphaBandeau);
			}
			else { gameStep=1; battleStep=0; sound_phaseCrystals.Play(); music_main.Play(); }
		}
		else if (battleStep==0) {
			afficheEcranBataille(255);
			GUI.color=new Color(1,1,1,(tableauAlpha[gameStep-8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep-8]/255);
			afficheEcranBataille(255);
			battleStep=1; battleStepTimer = 0;
		}
		else if (battleStep==1) {
			if (disparitionAlpha(gameStep-8,vitesseAlphaBase)!=0) { afficheEcranBataille(255); GUI.color=new Color(1,1,1,(tableauAlpha[gameStep-8]/2)/255); GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fondNoir); GUI.color=new Color(1,1,1,tableauAlpha[gameStep-8]/255); battleStep=2; battleStepTimer = 0; }
		}
		else if (battleStep==2) {
			// The defeat title uses the shadow-then-tint drawing and stays up for
			// battleStepTimerLimit+6 seconds.
			if (apparitionAlpha(24,vitesseAlphaBase)!=0) {
				GUI.color=new Color(0,0,0,1);
				if (gameFrenchActive>0) GUI.Button(new Rect((Screen.width/2)-280+2,(Screen.height/2)-75+2,560,150),"Vous etes vaincu !",styleTexteTitre);
				else GUI.Button(new Rect((Screen.width/2)-280+2,(Screen.height/2)-75+2,560,150),"You are defeated!",styleTexteTitre);
				GUI.color=new Color(1,0.95f,0.85f,1);
				if (gameFrenchActive>0) GUI.Button(new Rect((Screen.width/2)-280,(Screen.height/2)-75,560,150),"Vous etes vaincu !",styleTexteTitre);
				else GUI.Button(new Rect((Screen.width/2)-280,(Screen.height/2)-75,560,150),"You are defeated!",styleTexteTitre);
				if (battleStepTimer < (battleStepTimerLimit+6)) battleStepTimer+=Time.deltaTime;
				else battleStep=3;
			}
			else {
				GUI.color=new Color(0,0,0,tableauAlpha[24]/255);
				if (gameFrenchActive>0) GUI.Button(new Rect((Screen.width/2)-280+2,(Screen.height/2)-75+2,560,150),"Vous etes vaincu !",styleTexteTitre);
				else GUI.Button(new Rect((Screen.width/2)-280+2,(Screen.height/2)-75+2,560,150),"You are defeated!",styleTexteTitre);
				GUI.color=new Color(1,0.95f,0.85f,tableauAlpha[24]/255);
				if (gameFrenchActive>0) GUI.Button(new Rect((Screen.width/2)-280,(Screen.height/2)-75,560,150),"Vous etes vaincu !",styleTexteTitre);
				else GUI.Button(new Rect((Screen.width/2)-280,(Screen.height/2)-75,560,150),"You are defeated!",styleTexteTitre);
			}
		}
		else if (battleStep==3) {
			// After the defeat title, the table fades out on slot 6 and the menu level loads.
			if (disparitionAlpha(6,vitesseAlphaBase)!=0) Application.LoadLevel("levelMenu");
			else afficheEcranBataille(tableauAlpha[6]);
		}
	}
	
}
// The spellbook is drawn after every branch, including setup and end screens, so it appears above
// the table.
afficheEcranSpellbook();
GUI.color=new Color(1,1,1,1);
// The cursor texture is drawn last, at the unscaled pointer rectangle, so nothing covers it.
GUI.Label(zoneCurseur,cursorImage);
}
}
