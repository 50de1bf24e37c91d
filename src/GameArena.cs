/*
 * Holds the whole state of a card battle between a player and an enemy as public fields: decks,
 * hands, life, crystals, focus, bids, timers, GUI styles, sounds and card or tutorial textures.
 * initialisation builds the GUI styles from the assigned fonts, puts both sides back to 20 life
 * and 60 crystals, refills the decks and hands, and reads the saved leader choice. miniInit does
 * the same game reset but leaves the styles and menuStep alone and zeroes both leaders. The
 * PrepareChargement methods clear the URL table, recompute the external-resource base path for the
 * running platform, allocate a blank texture and pass it to LanceChargementLR. LanceChargementLR
 * starts a WWW request on a local file URL and loads the image into that texture.
 */
using System;

[Serializable]
public partial class GameArena : UnityEngine.MonoBehaviour {

	public System.Int32 gameLoadingLevel;
	public System.Int32 menuStep;
	public System.Int32 battleStep;
	public System.Int32 gameStep;
	public System.Int32 xSouris;
	public System.Int32 ySouris;
	public System.Int32 playerDisplaySupremacy;
	public System.Int32 enemyDisplaySupremacy;
	public System.Int32 battleRound;
	public System.Int32 gamePauseActive;
	public System.Int32 gameCheatActive;
	public System.Int32 gameFrenchActive;
	public System.Int32 gameQuitActive;
	public System.Int32 gameSwitchActive;
	public System.Int32 gameSpellbookActive;
	public System.Int32 gameSpellbookPage;
	public System.Int32 gameShieldActive;
	public System.Int32 gameDiscardFocusActive;
	public System.Int32 gameSpellWaitActive;
	public System.Int32 battleShieldActive;
	public System.Int32 successDefeatedAcheron;
	public System.Int32 successDefeatedSylvenia;
	public System.Int32 playerWheel_skipFocus;
	public System.Single touchKeyTimer;
	public System.Single touchKeyTimerLimit=0.5f;
	public System.Single touchMouseTimer;
	public System.Single touchMouseTimerLimit=0.5f;
	public System.Int32 touchMouseFlag;
	public UnityEngine.Texture2D cursorImage;
	public UnityEngine.Texture2D fondNoir;
	public UnityEngine.Texture2D fondBlanc;
	public UnityEngine.Texture2D ecranBarreHoriz;
	public UnityEngine.Texture2D ecranBarreVert;
	public UnityEngine.Texture2D ecranChargementBas;
	public UnityEngine.Texture2D ecranGame;
	public UnityEngine.Texture2D ecranTrophee;
	public UnityEngine.Texture2D ecranScrollPhase1;
	public UnityEngine.Texture2D ecranScrollPhase2;
	public UnityEngine.Texture2D ecranScrollPhase3;
	public UnityEngine.Texture2D ecranScrollPhase4;
	public UnityEngine.Texture2D ecranScrollPhase5;
	public UnityEngine.Texture2D ecranScrollPhase6;
	public UnityEngine.Texture2D ecranScrollPhaseArrow;
	public System.Int32 ecranScrollArrowPositionY;
	public UnityEngine.Texture2D ecranScrollSpecialBackground;
	public System.Int32 ecranScrollSpecialPositionX;
	public System.Int32 ecranScrollSpecialPositionY;
	public System.Int32 ecranScrollSpecialNb;
	public System.String[] ecranScrollSpecialTab = new System.String[5];
	public System.Int32[] ecranScrollSpecialTabStatus = new System.Int32[5];
	public System.Single supremacyColorEffect;
	public System.Int32 supremacyColorEffectMode;
	public UnityEngine.Texture2D[] imagesSpellbook1 = new UnityEngine.Texture2D[2];
	public UnityEngine.Texture2D[] imagesSpellbook2 = new UnityEngine.Texture2D[2];
	public UnityEngine.Texture2D imageSpellbook;
	public UnityEngine.Texture2D imageDarkShield;
	public UnityEngine.Texture2D imageSmallScroll;
	public UnityEngine.Texture2D[] ecranTutoriel = new UnityEngine.Texture2D[20];
	public UnityEngine.Texture2D[] ecranTutorielFR = new UnityEngine.Texture2D[20];
	public System.Int32 ecranTutorielStep;
	public UnityEngine.Texture2D[] imageKeys = new UnityEngine.Texture2D[50];
	/// <summary>
	/// Parallel to tableauKeysText: slot i of both arrays is cleared together by resetTableauKeys,
	/// so the two arrays must keep the same length (50).
	/// </summary>
	public System.Int32[] tableauKeys = new System.Int32[50];
	public System.String[] tableauKeysText = new System.String[50];
	public System.Single tableauKeysTimer;
	/// <summary>
	/// miniInit sets this back to 18 as well, so a changed limit only lasts until the next
	/// miniInit.
	/// </summary>
	public System.Single tableauKeysTimerLimit=18.0f;
	public System.Int32 tableauKeysInversePosition;
	/// <summary>
	/// Starts at 1 and is set back to 1 by miniInit; initialisation does not touch it.
	/// </summary>
	public System.Int32 chooseCurrentLeader=1;
	public UnityEngine.Texture2D ecranScrollInviteMiseStart;
	public UnityEngine.Texture2D ecranScrollInviteMiseCall;
	public UnityEngine.Texture2D ecranScrollWaitPlayer;
	public UnityEngine.Texture2D ecranScrollWaitBid;
	public UnityEngine.Texture2D ecranScrollEnemyDoubles;
	public UnityEngine.Texture2D ecranScrollEnemyCalls;
	public UnityEngine.Texture2D ecranScrollEnemyQuits;
	public UnityEngine.Texture2D ecranScrollEnemyBid1;
	public UnityEngine.Texture2D ecranScrollEnemyBid2;
	public UnityEngine.Texture2D ecranScrollEnemyBid3;
	public UnityEngine.Texture2D imagePastilleMise;
	public UnityEngine.Texture2D elementInterfaceJoueur1;
	public UnityEngine.Texture2D elementInterfaceJoueur2;
	public UnityEngine.Texture2D elementInterfaceEnnemi1;
	public UnityEngine.Texture2D elementInterfaceEnnemi2;
	public UnityEngine.Texture2D iconeFlecheDroite;
	public UnityEngine.Texture2D boutonMiseGris;
	public UnityEngine.AudioSource sound_cardDeal;
	public UnityEngine.AudioSource sound_cardShuffle;
	public UnityEngine.AudioSource sound_phaseChange;
	public UnityEngine.AudioSource sound_phaseCrystals;
	public System.Int32 music_mainStep;
	public UnityEngine.AudioSource music_main;
	public UnityEngine.AudioSource music_main2;
	public UnityEngine.AudioSource sound_clickMinor;
	public UnityEngine.AudioSource sound_clickMajor;
	public UnityEngine.AudioSource sound_miniAction;
	public UnityEngine.AudioSource sound_bookOpen;
	public UnityEngine.AudioSource sound_bookFlip1;
	public UnityEngine.AudioSource sound_bookFlip2;
	public UnityEngine.AudioSource sound_bookClose;
	public UnityEngine.AudioSource sound_drawingWheelTheme;
	public UnityEngine.AudioSource sonVictoire;
	public UnityEngine.AudioSource sonDefaite;
	public UnityEngine.AudioSource soundSpell1;
	public UnityEngine.AudioSource soundSpell2;
	public UnityEngine.AudioSource soundSpell3;
	public UnityEngine.AudioSource soundStrike;
	public System.Int32[] gameEffectCardsDisplay= new System.Int32[6];
	public System.Int32 gameEffectCardsDisplayIndex;
	public System.Single chooseLeaderTimer;
	public System.Single chooseLeaderTimerLimit=5;
	public System.Single upgradeCardTimer;
	public System.Single upgradeCardTimerLimit=10;
	public System.Single cardDrawTimer;
	public System.Single cardDrawTimerLimit=1.5f;
	public System.Single battleStepTimer;
	public System.Single battleStepTimer2;
	public System.Single battleStepTimer3;
	public System.Single battleStepTimerLimit=2.3f;
	public System.Single battleActionTimer;
	public System.Single battleActionTimerLimit=3;
	public System.Int32 cardDrawTarget;
	public System.Int32 cardDrawStep;
	public System.Int32 cardDrawMaxPlayer;
	public System.Int32 cardDrawMaxEnemy;
	public System.Int32 finalStep;
	public System.Int32 poolCommonCard;
	public System.Int32 poolCardPlayer;
	public System.Int32 poolCardEnemy;
	/// <summary>
	/// Neither initialisation nor miniInit resets the focus or mana values below, so they keep
	/// whatever a previous game left.
	/// </summary>
	public System.Int32 playerFocus=15;
	public System.Int32 enemyFocus=15;
	public System.Int32[] deckChoiceIndexMemory= new System.Int32[4];
	public System.Int32[] deckChoicePlayer= new System.Int32[4];
	public System.Int32[] deckChoiceEnemy= new System.Int32[4];
	public System.Int32 IAD_focusChoice;
	public System.Int32 playerFocusChoice;
	public System.Int32 playerDiscardNbNormals;
	public System.Int32 playerDiscardNbSpecials;
	public System.Int32 playerManaPoints=2;
	public System.Int32 enemyManaPoints=2;
	public System.Int32 openingBidStartingValue;
	public System.Int32 openingBidValue;
	public System.Int32 openingBidWait;
	public System.Int32 challengeBidStartingValue;
	public System.Int32 challengeBidValue;
	public System.Int32 challengeBidWait;
	public System.Int32 IAD_openingBid;
	public System.Int32 IAD_challengeBid;
	public System.Int32 IAD_nbDiscards;
	public System.Int32 IAD_discardChoice1;
	public System.Int32 IAD_discardChoice2;
	public System.Int32 IAD_discardChoice3;
	public UnityEngine.Texture2D card_leader1_700;
	public UnityEngine.Texture2D card_leader2_700;
	public UnityEngine.Texture2D card_leader1_500;
	public UnityEngine.Texture2D card_leader2_500;
	public UnityEngine.Texture2D card_leader1_300;
	public UnityEngine.Texture2D card_leader2_300;
	public System.Int32 enemyFocusAcheron;
	public System.Int32 enemyFocusSylvenia;
	public System.Int32 enemyFocusBerserk;
	public UnityEngine.GUIStyle styleTexteTitreMoyen;
	public UnityEngine.Font policeTexteTitreMoyen;
	public UnityEngine.GUIStyle styleTexteTitre;
	public UnityEngine.Font policeTexteTitre;
	public UnityEngine.GUIStyle styleTexteSousTitre;
	public UnityEngine.Font policeTexteSousTitre;
	public UnityEngine.GUIStyle styleTexteBoutonMoyen;
	public UnityEngine.Font policeTexteBoutonMoyen;
	public UnityEngine.GUIStyle styleTexteBouton;
	public UnityEngine.Font policeTexteBouton;
	public UnityEngine.GUIStyle styleTexteMoyen;
	public UnityEngine.GUIStyle styleTexteMoyenDroite;
	public UnityEngine.Font policeTexteMoyen;
	public UnityEngine.GUIStyle styleTextePetit;
	public UnityEngine.Font policeTextePetit;
	public UnityEngine.GUIStyle styleTexte;
	public UnityEngine.Font policeTexte;
	public UnityEngine.GUIStyle styleTextePetitCentre;
	public UnityEngine.GUIStyle styleTexteGrandCentre;
	public System.Int32 discardStep;
	public System.Int32 roundResultat;
	public System.Int32 upgradeCardStep;
	public System.Int32 chooseLeaderStep;
	public System.Int32 playerCaller;
	public System.Int32 playerLeader;
	public System.Int32 enemyLeader;
	public System.Int32 playerEliteCard;
	public System.Int32 enemyEliteCard;
	public System.Int32 playerSwords;
	public System.Int32 playerShields;
	public System.Int32 playerSkulls;
	public System.Int32 playerHearts;
	/// <summary>
	/// Life 20 and crystals 60 are the same starting values that initialisation and miniInit
	/// restore for both sides.
	/// </summary>
	public System.Int32 playerLife=20;
	public System.Int32 playerCrystals=60;
	public System.Int32 playerSupremacyCard;
	public System.Int32 enemySwords;
	public System.Int32 enemyShields;
	public System.Int32 enemySkulls;
	public System.Int32 enemyHearts;
	public System.Int32 enemyLife=20;
	public System.Int32 enemyCrystals=60;
	public System.Int32 enemySupremacyCard;
	/// <summary>
	/// Both inits fill the player deck with codes 1..25 in slots 0..24 and 0 in the last 12 slots;
	/// every enemy slot gets 37..73 (slot i holds i+37).
	/// </summary>
	public System.Int32[] playerDeck = new System.Int32[37];
	public System.Int32[] enemyDeck = new System.Int32[37];
	public System.Int32[] playerHand = new System.Int32[5];
	public System.Int32[] playerHandExtended = new System.Int32[6];
	public System.Int32[] playerHandSelection = new System.Int32[5];
	public System.Int32[] playerHandTypeSelection = new System.Int32[5];
	public System.Int32[] playerHandTypeSelectionSpecial = new System.Int32[5];
	public System.Int32[] playerHandSelectionContent = new System.Int32[5];
	public System.Int32[] newDeck = new System.Int32[160];
	public System.Int32[] newDeckBig = new System.Int32[300];
	public System.Int32[] enemyHand = new System.Int32[5];
	public System.Int32[] enemyHandExtended = new System.Int32[6];
	public System.Int32[] enemyHandSelection = new System.Int32[5];
	public System.Int32[] enemyHandSelectionContent = new System.Int32[5];
	public System.Int32[] playerHandRevealed = new System.Int32[5];
	public System.Int32[] enemyHandRevealed = new System.Int32[5];
	public System.Int32 playerHandLimit=5;
	public System.Int32 enemyHandLimit=5;
	public System.Int32 playerHandLimitExpiration;
	public System.Int32 enemyHandLimitExpiration;
	public System.Int32 playerCardSelection;
	public System.Int32 enemyCardSelection;
	public System.Int32 playerCardSelectionIndex;
	public System.Int32 enemyCardSelectionIndex;
	public System.Int32 playerSelectionOver;
	public System.Int32 playerSupremacyCardValue;
	public System.Int32 playerSupremacyCardColor;
	public System.Int32 playerSupremacyCardNewIndex;
	public System.Int32 enemySupremacyCardValue;
	public System.Int32 enemySupremacyCardColor;
	public System.Int32 enemySupremacyCardNewIndex;
	public System.Int32 playerChooseSupremacy;
	public System.Int32 playerDeckSize;
	public System.Int32 enemyDeckSize;
	/// <summary>
	/// Filled with 1..37 for all 37 slots, unlike playerDeck, which keeps only 25 codes; the enemy
	/// copy holds 37..73 like enemyDeck.
	/// </summary>
	public System.Int32[] playerDeckCurrent = new System.Int32[37];
	public System.Int32[] enemyDeckCurrent = new System.Int32[37];
	public System.Int32 fonctionRetour_valeurForte2;
	public System.Int32 fonctionRetour_valeurForte;
	public System.Int32 fonctionRetour_rang;
	public System.Int32 fonctionRetour_valeurTotale;
	public System.Int32 fonctionRetour_swords;
	public System.Int32 fonctionRetour_shields;
	public System.Int32 fonctionRetour_skulls;
	public System.Int32 fonctionRetour_hearts;
	public System.Int32 player_valeurForte2;
	public System.Int32 player_valeurForte;
	public System.Int32 player_rang;
	public System.Int32 player_valeurTotale;
	public System.Int32 player_swords;
	public System.Int32 player_shields;
	public System.Int32 player_skulls;
	public System.Int32 player_hearts;
	public System.Int32 enemy_valeurForte2;
	public System.Int32 enemy_valeurForte;
	public System.Int32 enemy_rang;
	public System.Int32 enemy_valeurTotale;
	public System.Int32 enemy_swords;
	public System.Int32 enemy_shields;
	public System.Int32 enemy_skulls;
	public System.Int32 enemy_hearts;
	public System.String chaineMessageTrophee= String.Empty;
	public System.Int32 trophyPoints;
	/// <summary>
	/// Indexed by card code; a slot is only filled once PrepareChargementNEW or PrepareChargementLR
	/// is called for that code and size.
	/// </summary>
	public UnityEngine.Texture2D[] imageDeck_200 = new UnityEngine.Texture2D[160];
	public UnityEngine.Texture2D[] imageDeck_300 = new UnityEngine.Texture2D[160];
	public UnityEngine.Texture2D[] imageDeck_500 = new UnityEngine.Texture2D[160];
	public System.Int32 affichageDynamic_enCourt;
	/// <summary>
	/// TabDLinks and TabDUrl share one index: LanceChargementLR reads TabDUrl[i] and stores the
	/// request it starts in TabDLinks[i].
	/// </summary>
	public UnityEngine.WWW[] TabDLinks = new UnityEngine.WWW[100];
	public System.String[] TabDUrl = new System.String[100];
	public System.String monCheminApplication= String.Empty;
	/// <summary>
	/// Each PrepareChargement method overwrites this with a path built from Application.dataPath,
	/// so the initializer value is only used if LanceChargementLR runs before any of them.
	/// </summary>
	public System.String monCheminBase= "file:///Users/devuser/Desktop/EXODE_progs/Exode/ExternalRes/";
	public System.String suffixeChargement= String.Empty;
	public System.String suffixeChargementOrigines= String.Empty;
	public System.Single[] tableauAlphaTimer = new System.Single[100];
	public System.Single[] tableauAlpha = new System.Single[100];
	public System.Single tableauIncrementAlpha=0.1f;
	public System.Int32 interruptionVideo;
	public System.Int32 modeTableauAlpha;
	public System.Single vitesseAlphaTresLente=0.2f;
	public System.Single vitesseAlphaLente2=0.6f;
	public System.Single vitesseAlphaLente=0.8f;
	public System.Single vitesseAlphaBase=1;
	public System.Single vitesseAlphaRapide=6f;
	public System.Int32 uniteTemps;

	/// <summary>
	/// Unity calls this every frame, but the body is empty, so no field here changes over time
	/// unless another method is called.
	/// </summary>
	public virtual void Update () {
	}
	
	/// <summary>
	/// Builds the URL as monCheminBase plus TabDUrl[indice], so monCheminBase must already hold the
	/// base path. For example, after PrepareChargementLR(12), TabDUrl[12] is "Cards_500/12.png" and
	/// the request goes to that file under the ExternalRes folder. calqueDestination must be a
	/// Texture2D or the cast throws InvalidCastException. indice goes through Convert.ToInt32, so a
	/// boxed int or a numeric string both work.
	/// </summary>
	public virtual void LanceChargementLR (System.Object calqueDestination, System.Object indice) {
		System.String localUrl = TabDUrl[System.Convert.ToInt32(indice)];
		// Every Prepare method sets all 100 URLs to empty before filling one slot, so this check
		// skips every slot except the one just requested.
		if ((localUrl!=""))
		{
		TabDLinks[System.Convert.ToInt32(indice)] = new UnityEngine.WWW((monCheminBase+localUrl));
		TabDLinks[System.Convert.ToInt32(indice)].LoadImageIntoTexture((UnityEngine.Texture2D) calqueDestination);
		}
	}
	
	/// <summary>
	/// Loads the 500-size image for one card code into imageDeck_500. codeCarte indexes both
	/// TabDUrl (100 slots) and imageDeck_500 (160 slots), so it has to be in 0..99.
	/// </summary>
	public virtual void PrepareChargementLR (System.Object codeCarte) {
		// Clearing all 100 URLs first means a later LanceChargementLR call for any other index
		// does nothing until that slot is set again.
		for (System.Int32 i = 0;  i<100; i=(i+1)) 
		{
		TabDUrl[i] = "";
		}
		// On a macOS player, dataPath points inside the .app bundle's Contents folder, so two
		// levels up reach the folder holding the app. A Windows player's dataPath is the _Data
		// folder beside the executable, so one level up is enough.
		System.String debutChemin = ("file://" + UnityEngine.Application.dataPath);
		System.String dossierChemin = "ExternalRes/";
		if (UnityEngine.Application.platform==UnityEngine.RuntimePlatform.OSXPlayer)
		{
		debutChemin = (debutChemin+"/../../");
		}
		else if (UnityEngine.Application.platform==UnityEngine.RuntimePlatform.WindowsPlayer)
		{
		debutChemin = (debutChemin+"/../");
		}
		else
		{
		// Every other platform, the editor included, also goes one level up from dataPath.
		debutChemin = (debutChemin+"/../");
		}
		monCheminApplication = debutChemin;
		monCheminBase = (monCheminApplication+dossierChemin);
		// A new 1024x1024 ARGB32 texture without mipmaps is created for each call and replaces any
		// texture already in this slot; the loaded image then overwrites its contents.
		imageDeck_500[System.Convert.ToInt32(codeCarte)] = new UnityEngine.Texture2D (1024,1024, UnityEngine.TextureFormat.ARGB32, false);
		TabDUrl[System.Convert.ToInt32(codeCarte)] = ("Cards_500/" + codeCarte + ".png");
		LanceChargementLR(imageDeck_500[System.Convert.ToInt32(codeCarte)],codeCarte);
	}
	
	/// <summary>
	/// Same loading path as PrepareChargementLR, but tailleModele picks both the folder and the
	/// texture array. For example, codeCarte 40 and tailleModele 300 give TabDUrl[40] =
	/// "Cards_300/40.png" and load into imageDeck_300[40].
	/// </summary>
	public virtual void PrepareChargementNEW (System.Object codeCarte, System.Object tailleModele) {
		for (System.Int32 i = 0;  i<100; i=(i+1)) 
		{
		TabDUrl[i] = "";
		}
		System.String debutChemin = ("file://" + UnityEngine.Application.dataPath);
		System.String dossierChemin = "ExternalRes/";
		if (UnityEngine.Application.platform==UnityEngine.RuntimePlatform.OSXPlayer)
		{
		debutChemin = (debutChemin+"/../../");
		}
		else if (UnityEngine.Application.platform==UnityEngine.RuntimePlatform.WindowsPlayer)
		{
		debutChemin = (debutChemin+"/../");
		}
		else
		{
		debutChemin = (debutChemin+"/../");
		}
		monCheminApplication = debutChemin;
		monCheminBase = (monCheminApplication+dossierChemin);
		// Size 200 gets a 512x512 texture; sizes 300 and 500 get 1024x1024.
		if (System.Convert.ToInt32(tailleModele)==200)
		{
		imageDeck_200[System.Convert.ToInt32(codeCarte)] = new UnityEngine.Texture2D (512,512, UnityEngine.TextureFormat.ARGB32, false);
		}
		else if (System.Convert.ToInt32(tailleModele)==300)
		{
		imageDeck_300[System.Convert.ToInt32(codeCarte)] = new UnityEngine.Texture2D (1024,1024, UnityEngine.TextureFormat.ARGB32, false);
		}
		else if (System.Convert.ToInt32(tailleModele)==500)
		{
		imageDeck_500[System.Convert.ToInt32(codeCarte)] = new UnityEngine.Texture2D (1024,1024, UnityEngine.TextureFormat.ARGB32, false);
		}
		// tailleModele is joined as text, so the folder name follows whatever value was passed.
		// With a size other than 200, 300 or 500 the URL is still set, but no texture is allocated
		// and no load starts.
		TabDUrl[System.Convert.ToInt32(codeCarte)] = ("Cards_" + tailleModele + "/" + codeCarte + ".png");
		// This chain must match the allocation chain above, so that the load targets the texture
		// that was just created.
		if (System.Convert.ToInt32(tailleModele)==200)
		{
		LanceChargementLR(imageDeck_200[System.Convert.ToInt32(codeCarte)],codeCarte);
		}
		else if (System.Convert.ToInt32(tailleModele)==300)
		{
		LanceChargementLR(imageDeck_300[System.Convert.ToInt32(codeCarte)],codeCarte);
		}
		else if (System.Convert.ToInt32(tailleModele)==500)
		{
		LanceChargementLR(imageDeck_500[System.Convert.ToInt32(codeCarte)],codeCarte);
		}
	}
	
	/// <summary>
	/// Tutorial pages are indexed from 0, but the files are numbered from 1: page 0 loads
	/// tutorial_1.png, or tutorial_fr_1.png when gameFrenchActive is above 0. Both tutorial arrays
	/// have 20 slots, so indicePage must be in 0..19.
	/// </summary>
	public virtual void PrepareChargementTutorialLR (System.Object indicePage) {
		for (System.Int32 i = 0;  i<100; i=(i+1)) 
		{
		TabDUrl[i] = "";
		}
		System.String debutChemin = ("file://" + UnityEngine.Application.dataPath);
		System.String dossierChemin = "ExternalRes/";
		if (UnityEngine.Application.platform==UnityEngine.RuntimePlatform.OSXPlayer)
		{
		debutChemin = (debutChemin+"/../../");
		}
		else if (UnityEngine.Application.platform==UnityEngine.RuntimePlatform.WindowsPlayer)
		{
		debutChemin = (debutChemin+"/../");
		}
		else
		{
		debutChemin = (debutChemin+"/../");
		}
		monCheminApplication = debutChemin;
		monCheminBase = (monCheminApplication+dossierChemin);
		UnityEngine.MonoBehaviour.print("Chargement dynamique de l'ecran tutoriel "+indicePage+"...");
		// Only the array for the chosen language gets a new texture; the other language's slot
		// keeps its previous content.
		if (gameFrenchActive>0)
		{
			TabDUrl[System.Convert.ToInt32(indicePage)] = ("Tutorial/tutorial_fr_"+(System.Convert.ToInt32(indicePage)+1)+".png");
			ecranTutorielFR[System.Convert.ToInt32(indicePage)] = new UnityEngine.Texture2D (1024,1024, UnityEngine.TextureFormat.ARGB32, false);
			LanceChargementLR(ecranTutorielFR[System.Convert.ToInt32(indicePage)],indicePage);		
		}
		else
		{
			TabDUrl[System.Convert.ToInt32(indicePage)] = ("Tutorial/tutorial_"+(System.Convert.ToInt32(indicePage)+1)+".png");
			ecranTutoriel[System.Convert.ToInt32(indicePage)] = new UnityEngine.Texture2D (1024,1024, UnityEngine.TextureFormat.ARGB32, false);
			LanceChargementLR(ecranTutoriel[System.Convert.ToInt32(indicePage)],indicePage);
		}
	}
	
	/// <summary>
	/// Puts both sides back to their starting game state (stats, decks, hands, draw counters, hand
	/// limits, key table) without touching GUI styles or menuStep. Unlike initialisation, it sets
	/// both leaders to 0 instead of reading the saved choice.
	/// </summary>
	public virtual void miniInit () {
		playerLeader = 0;
		playerEliteCard = 0;
		enemyLeader = 0;
		enemyEliteCard = 0;
		playerSwords = 0;
		playerShields = 0;
		playerHearts = 0;
		playerSkulls = 0;
		playerLife = 20;
		playerCrystals = 60;
		enemySwords = 0;
		enemyShields = 0;
		enemyHearts = 0;
		enemySkulls = 0;
		enemyLife = 20;
		enemyCrystals = 60;
		
		// Player slots 0..24 hold card codes 1..25 and the remaining 12 slots are 0.
		for (var i = 0;  i<playerDeck.Length; i=(i+1)) 
		{
		if (i<25)
		playerDeck[i] = (i+1);
		else
		playerDeck[i] = 0;
		}
		for (var i = 0;  i<enemyDeck.Length; i=(i+1)) 
		{
		// Enemy codes run from 37 (slot 0) to 73 (slot 36).
		enemyDeck[i] = (i+37);
		}
		for (var i = 0;  i<playerDeck.Length; i=(i+1)) 
		{
		playerDeckCurrent[i] = (i+1);
		}
		for (var i = 0;  i<enemyDeck.Length; i=(i+1)) 
		{
		enemyDeckCurrent[i] = (i+37);
		}
		for (var i = 0;  i<playerHand.Length; i=(i+1)) 
		{
		playerHand[i] = 0;
		}
		for (var i = 0;  i<enemyHand.Length; i=(i+1)) 
		{
		enemyHand[i] = 0;
		}
		// The revealed arrays are sized like the hands (5), so looping on the hand lengths covers
		// every revealed slot.
		for (var i = 0;  i<playerHand.Length; i=(i+1)) 
		{
		playerHandRevealed[i] = 0;
		}
		for (var i = 0;  i<enemyHand.Length; i=(i+1)) 
		{
		enemyHandRevealed[i] = 0;
		}
		// Both sides may draw up to 5 cards, matching the 5-slot hands and the hand limits set
		// below.
		cardDrawMaxPlayer = 5;
		cardDrawMaxEnemy = 5;
		cardDrawStep = 0;
		cardDrawTarget = 0;
		playerSupremacyCard = 0;
		enemySupremacyCard = 0;
		playerCardSelection = 0;
		enemyCardSelection = 0;
		playerHandLimit = 5;
		enemyHandLimit = 5;
		playerHandLimitExpiration = 0;
		enemyHandLimitExpiration = 0;
		battleShieldActive = 0;
		resetTableauKeys();
		
		tableauKeysTimerLimit = 18;
		tableauKeysInversePosition = 0;
		chooseCurrentLeader = 1;
		resetTableauKeys();
	}
	
	/// <summary>
	/// Reads UnityEngine.GUI.skin, which Unity only allows during OnGUI, so this method has to be
	/// called from an OnGUI pass. It builds every text style, resets the game state like miniInit,
	/// sets menuStep to 1 and picks the leaders from PlayerPrefs.
	/// </summary>
	public virtual void initialisation () {
		UnityEngine.MonoBehaviour.print("Game Menu : initialisation");
		// The GUIStyle copy constructor gives each style its own copy, so setting font and
		// alignment below does not change the shared skin's label or button.
		styleTexteTitreMoyen = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.label); 
		styleTexteTitre = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.label);
		styleTexteSousTitre = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.label); 
		styleTexteBoutonMoyen = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.button);
		styleTexteBouton = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.button); 
		styleTexteMoyen = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.label); 
		styleTexte = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.label);
		styleTextePetit = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.label);
		// This centered small style is based on the button style, not on the label style.
		styleTextePetitCentre = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.button); 
		styleTexteMoyenDroite = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.label); 
		styleTexteGrandCentre = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.label); 
		styleTexteTitreMoyen.font = policeTexteTitreMoyen;
		styleTexteTitre.font = policeTexteTitre;
		styleTexteSousTitre.font = policeTexteSousTitre;
		styleTexteBoutonMoyen.font = policeTexteBoutonMoyen;
		styleTexteBouton.font = policeTexteBouton;
		styleTexteMoyen.font = policeTexteMoyen;
		// Uses the same font as styleTexteMoyen; only the right alignment set next differs.
		styleTexteMoyenDroite.font = policeTexteMoyen;
		styleTexteMoyenDroite.alignment = UnityEngine.TextAnchor.MiddleRight;
		styleTexte.font = policeTexte;
		styleTextePetit.font = policeTextePetit;
		styleTextePetitCentre.font = policeTextePetit;
		styleTextePetitCentre.alignment = UnityEngine.TextAnchor.MiddleCenter;
		styleTexteGrandCentre.font = policeTexte;
		styleTexteGrandCentre.alignment = UnityEngine.TextAnchor.MiddleCenter;
		
		playerSwords = 0;
		playerShields = 0;
		playerHearts = 0;
		playerSkulls = 0;
		playerLife = 20;
		playerCrystals = 60;
		enemySwords = 0;
		enemyShields = 0;
		enemyHearts = 0;
		enemySkulls = 0;
		enemyLife = 20;
		enemyCrystals = 60;
		
		for (var i = 0;  i<playerDeck.Length; i=(i+1)) 
		{
		if (i<25)
		playerDeck[i] = (i+1);
		else
		playerDeck[i] = 0;
		}
		for (var i = 0;  i<enemyDeck.Length; i=(i+1)) 
		{
		enemyDeck[i] = (i+37);
		}
		
		for (var i = 0;  i<playerDeck.Length; i=(i+1)) 
		{
		playerDeckCurrent[i] = (i+1);
		}
		for (var i = 0;  i<enemyDeck.Length; i=(i+1)) 
		{
		enemyDeckCurrent[i] = (i+37);
		}
		for (var i = 0;  i<playerHand.Length; i=(i+1)) 
		{
		playerHand[i] = 0;
		}
		for (var i = 0;  i<enemyHand.Length; i=(i+1)) 
		{
		enemyHand[i] = 0;
		}
		for (var i = 0;  i<playerHand.Length; i=(i+1)) 
		{
		playerHandRevealed[i] = 0;
		}
		for (var i = 0;  i<enemyHand.Length; i=(i+1)) 
		{
		enemyHandRevealed[i] = 0;
		}
		cardDrawMaxPlayer = 5;
		cardDrawMaxEnemy = 5;
		cardDrawStep = 0;
		cardDrawTarget = 0;
		playerSupremacyCard = 0;
		enemySupremacyCard = 0;
		playerCardSelection = 0;
		enemyCardSelection = 0;
		playerHandLimit = 5;
		enemyHandLimit = 5;
		playerHandLimitExpiration = 0;
		enemyHandLimitExpiration = 0;
		// Only initialisation sets menuStep; miniInit leaves it as it is.
		menuStep = 1;
		battleShieldActive = 0;
		resetTableauKeys();
		
		// When the key is missing, playerLeader keeps its current value, which the check below
		// then forces to 1 or 2.
		if (UnityEngine.PlayerPrefs.HasKey("PlayerLeader"))
		{
			playerLeader=UnityEngine.PlayerPrefs.GetInt("PlayerLeader");
		}
		// Any value other than 1 or 2 becomes 1. For example, a stored 0 or 5 gives playerLeader
		// 1.
		if ((playerLeader!=1) && (playerLeader!=2))
		{
		playerLeader = 1;
		}
		// The enemy always gets the other leader: 1 gives 2, 2 gives 1. After the check above, one
		// of these two branches always runs.
		if (playerLeader==1)
		{
		enemyLeader = 2;
		}
		else if (playerLeader==2)
		{
		enemyLeader = 1;
		}
	}
	
	/// <summary>
	/// Sets each of the 50 key codes to 0 and each key text to an empty string. initialisation
	/// calls it once and miniInit calls it twice.
	/// </summary>
	public virtual void resetTableauKeys () {
		for (var i = 0;  i<tableauKeys.Length; i=(i+1)) 
		{
			tableauKeys[i] = 0;
			tableauKeysText[i] = "";
		}
	}

	/// <summary>
	/// Unity creates MonoBehaviour instances itself; this constructor does no work beyond running
	/// the field initializers.
	/// </summary>
	public GameArena () {}

}
