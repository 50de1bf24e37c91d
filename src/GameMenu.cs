/*
 * Drives a game's main menu and champion selection through Unity's immediate-mode GUI. OnGUI runs
 * for every GUI event: it handles global hotkeys, then dispatches on menuStep, a state number that
 * each screen advances (0 setup, 1 fade-in, 1002/1003 idle menu, 1001 trophy grid, 10 to 13 leave
 * the menu, pick a leader and load the arena scene). Fades are shared state: tableauAlpha holds a
 * 0–255 opacity per layer index, and apparitionAlpha/disparitionAlpha step a layer and report
 * completion, which is what lets a step move on. Key-hint rows and banner messages are arrays
 * filled by setup code and redrawn each event by their own routines. Leader portraits and card
 * images are loaded on demand from a resource folder next to the game's data folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Public fields are serialized by Unity, so values assigned in the inspector replace the
/// constructor defaults at the end of the class.
/// </summary>
[Serializable]
public class GameMenu : MonoBehaviour
{
	/// <summary>
	/// Guard for menuStep 13: set to 1 the first time the arena loading coroutine starts, so later
	/// GUI events in that step do not start it again.
	/// </summary>
	public int gameLoadingLevel;
	/// <summary>
	/// State read by OnGUI's switch; only 0, 1, 10 to 13 and 1001 to 1003 have handlers, and any
	/// other value draws just the spellbook overlay and the cursor.
	/// </summary>
	public int menuStep;
	/// <summary>
	/// Read here only by the S hotkey, which opens the spellbook only when this is above 1 and
	/// menuStep is above 15.
	/// </summary>
	public int battleStep;
	public int gameStep;
	/// <summary>
	/// Mouse position with a top-left origin, rescaled in OnGUI to a 1920×1152 reference when the
	/// screen is narrower than 1920 pixels.
	/// </summary>
	public int xSouris;
	public int ySouris;
	public int playerDisplaySupremacy;
	public int enemyDisplaySupremacy;
	public int battleRound;
	public int gamePauseActive;
	public int gameCheatActive;
	/// <summary>
	/// Any value above 0 selects the French strings, 0 the English ones; the F key toggles it.
	/// </summary>
	public int gameFrenchActive;
	/// <summary>
	/// The first Q press sets this to 1 and a second Q press while it is set quits; nothing in this
	/// class clears it.
	/// </summary>
	public int gameQuitActive;
	/// <summary>
	/// Toggled between 0 and 1 by the W key.
	/// </summary>
	public int gameSwitchActive;
	/// <summary>
	/// Above 0 while the spellbook overlay is open; afficheEcranSpellbook draws nothing otherwise.
	/// </summary>
	public int gameSpellbookActive;
	/// <summary>
	/// Index into imagesSpellbook1 or imagesSpellbook2, kept between 0 and that array's length
	/// minus 1 by the arrow keys; closing with S resets it to 0, closing with Escape or Space does
	/// not.
	/// </summary>
	public int gameSpellbookPage;
	public int gameShieldActive;
	public int gameDiscardFocusActive;
	public int gameSpellWaitActive;
	public int battleShieldActive;
	public int successDefeatedAcheron;
	public int successDefeatedSylvenia;
	public int playerWheel_skipFocus;
	public float touchKeyTimer;
	public float touchKeyTimerLimit;
	public float touchMouseTimer;
	public float touchMouseTimerLimit;
	public int touchMouseFlag;
	/// <summary>
	/// Drawn at the raw mouse position at the end of every OnGUI call, after the system cursor is
	/// hidden, so it lands above all other GUI.
	/// </summary>
	public Texture2D cursorImage;
	/// <summary>
	/// Black texture stretched under a tinted GUI.color for the dimming overlay, the menu side
	/// panel, the trophy message bar and the loading screen.
	/// </summary>
	public Texture2D fondNoir;
	public Texture2D fondBlanc;
	/// <summary>
	/// Menu backgrounds chosen by screen width (below 1600 uses the 1440 image), drawn at native
	/// size from the top-left corner.
	/// </summary>
	public Texture2D ecranMenu_1440;
	public Texture2D ecranMenu_1920;
	public Texture2D ecranBarreHoriz;
	public Texture2D ecranBarreVert;
	public Texture2D ecranChargementBas;
	public Texture2D ecranGame;
	public Texture2D ecranTrophee;
	public int supremacyColorEffect;
	public int supremacyColorEffectMode;
	/// <summary>
	/// Spellbook page images: set 1 is used when playerLeader is 1 and set 2 otherwise; the
	/// constructor gives each two pages.
	/// </summary>
	public Texture2D[] imagesSpellbook1;
	public Texture2D[] imagesSpellbook2;
	public Texture2D imageSpellbook;
	/// <summary>
	/// Full-screen portraits indexed by selection 1 to 5 (slot 0 is not used), filled on demand by
	/// PrepareChargementLeaderLR and destroyed when the selection moves away.
	/// </summary>
	public Texture2D[] imagesLeader;
	public Texture2D imageSmallScroll;
	public int ecranTutorielStep;
	/// <summary>
	/// Key icons indexed in step with tableauKeys; afficheTableauKeys also reads entry 0's height
	/// for text-only rows, so that entry must be set.
	/// </summary>
	public Texture2D[] imageKeys;
	/// <summary>
	/// Per-hint display mode: 0 hidden, 1 key icon with label, 2 label only. The setup code uses 6,
	/// 17 and 47 on the menu and 6, 27 and 30 on the leader screen.
	/// </summary>
	public int[] tableauKeys;
	public string[] tableauKeysText;
	/// <summary>
	/// Seconds the hints have stayed fully shown in menuStep 1002; once past tableauKeysTimerLimit
	/// the hint layer fades out. Only menuStep 0 resets it.
	/// </summary>
	public float tableauKeysTimer;
	public float tableauKeysTimerLimit;
	/// <summary>
	/// When above 0, hints stack downward from y = 20 instead of upward from the bottom edge.
	/// </summary>
	public int tableauKeysInversePosition;
	/// <summary>
	/// Leader shown on the selection screen, cycling through 1 to 5.
	/// </summary>
	public int chooseCurrentLeader;
	public Texture2D iconeFlecheDroite;
	public AudioSource sound_cardDeal;
	public AudioSource sound_cardShuffle;
	public AudioSource sound_phaseChange;
	public AudioSource sound_phaseCrystals;
	public AudioSource music_menu;
	public int music_mainStep;
	public AudioSource sound_clickMinor;
	public AudioSource sound_clickMajor;
	public AudioSource sound_miniAction;
	public AudioSource sound_bookOpen;
	public AudioSource sound_bookFlip1;
	public AudioSource sound_bookFlip2;
	public AudioSource sound_bookClose;
	public AudioSource music_choose;
	public AudioSource soundStrike;
	public int[] gameEffectCardsDisplay;
	public int gameEffectCardsDisplayIndex;
	/// <summary>
	/// Time spent on the selection screen; its prompt bar is drawn until this reaches
	/// chooseLeaderTimerLimit (5 by default). Nothing in this class resets it.
	/// </summary>
	public float chooseLeaderTimer;
	public float chooseLeaderTimerLimit;
	public float upgradeCardTimer;
	public float upgradeCardTimerLimit;
	public float cardDrawTimer;
	public float cardDrawTimerLimit;
	public float battleStepTimer;
	public float battleStepTimer2;
	public float battleStepTimer3;
	public float battleStepTimerLimit;
	public float battleActionTimer;
	public float battleActionTimerLimit;
	public int cardDrawTarget;
	public int cardDrawStep;
	public int cardDrawMaxPlayer;
	public int cardDrawMaxEnemy;
	public int finalStep;
	public int poolCommonCard;
	public int poolCardPlayer;
	public int poolCardEnemy;
	public int playerFocus;
	public int enemyFocus;
	public int IAD_focusChoice;
	public int playerFocusChoice;
	public int playerDiscardNbNormals;
	public int playerDiscardNbSpecials;
	/// <summary>
	/// When this is 0 or less, the S hotkey refuses to open the spellbook and posts a banner
	/// message instead.
	/// </summary>
	public int playerManaPoints;
	public int enemyManaPoints;
	public int openingBidStartingValue;
	public int openingBidValue;
	public int openingBidWait;
	public int challengeBidStartingValue;
	public int challengeBidValue;
	public int challengeBidWait;
	public int IAD_openingBid;
	public int IAD_challengeBid;
	public int IAD_nbDiscards;
	public int IAD_discardChoice1;
	public int IAD_discardChoice2;
	public int IAD_discardChoice3;
	public GUIStyle styleTexteTitreMoyen;
	public Font policeTexteTitreMoyen;
	public GUIStyle styleTexteTitre;
	public Font policeTexteTitre;
	public GUIStyle styleTexteSousTitre;
	public Font policeTexteSousTitre;
	public GUIStyle styleTexteBoutonMoyen;
	public Font policeTexteBoutonMoyen;
	public GUIStyle styleTexteBouton;
	public Font policeTexteBouton;
	public GUIStyle styleTexteMoyen;
	public GUIStyle styleTexteMoyenDroite;
	public Font policeTexteMoyen;
	public GUIStyle styleTextePetit;
	public Font policeTextePetit;
	public GUIStyle styleTexte;
	public Font policeTexte;
	public GUIStyle styleTextePetitCentre;
	public GUIStyle styleTexteGrandCentre;
	public int discardStep;
	public int roundResultat;
	public int upgradeCardStep;
	public int chooseLeaderStep;
	public int playerCaller;
	/// <summary>
	/// Stays 0 until a leader is confirmed with Space, then becomes 1 or 2 (not the selection
	/// index); menuStep 13 saves it to PlayerPrefs.
	/// </summary>
	public int playerLeader;
	public int enemyLeader;
	public int playerEliteCard;
	public int enemyEliteCard;
	public int playerSwords;
	public int playerShields;
	public int playerSkulls;
	public int playerHearts;
	public int playerLife;
	public int playerCrystals;
	public int playerSupremacyCard;
	public int enemySwords;
	public int enemyShields;
	public int enemySkulls;
	public int enemyHearts;
	public int enemyLife;
	public int enemyCrystals;
	public int enemySupremacyCard;
	public int playerDeckSize;
	public int enemyDeckSize;
	public int fonctionRetour_valeurForte2;
	public int fonctionRetour_valeurForte;
	public int fonctionRetour_rang;
	public int fonctionRetour_valeurTotale;
	public int fonctionRetour_swords;
	public int fonctionRetour_shields;
	public int fonctionRetour_skulls;
	public int fonctionRetour_hearts;
	public int player_valeurForte2;
	public int player_valeurForte;
	public int player_rang;
	public int player_valeurTotale;
	public int player_swords;
	public int player_shields;
	public int player_skulls;
	public int player_hearts;
	public int enemy_valeurForte2;
	public int enemy_valeurForte;
	public int enemy_rang;
	public int enemy_valeurTotale;
	public int enemy_swords;
	public int enemy_shields;
	public int enemy_skulls;
	public int enemy_hearts;
	/// <summary>
	/// Description of the last clicked trophy slot; the empty string hides the bottom message bar
	/// on the trophy screen.
	/// </summary>
	public string chaineMessageTrophee;
	public int trophyPoints;
	public Texture2D[] imageDeck_200;
	public Texture2D[] imageDeck_500;
	public Texture2D ecranScrollSpecialBackground;
	/// <summary>
	/// One horizontal offset shared by all banners, recomputed for each message inside
	/// afficheBandeauMessage.
	/// </summary>
	public int ecranScrollSpecialPositionX;
	public int ecranScrollSpecialPositionY;
	public int ecranScrollSpecialNb;
	/// <summary>
	/// Banner messages, five slots by default, filled from index 0 by ajouteBandeauMessage; a slot
	/// equal to the empty string counts as free.
	/// </summary>
	public string[] ecranScrollSpecialTab;
	/// <summary>
	/// Per-message slide state: 1 while the banner follows the fade value, 2 once it has reached x
	/// = 0 and is pinned there.
	/// </summary>
	public int[] ecranScrollSpecialTabStatus;
	public int affichageDynamic_enCourt;
	/// <summary>
	/// Loaders and relative file paths share slot indices: a card code or leader number selects the
	/// slot, and LanceChargementLR reads the path from TabDUrl and stores its loader in TabDLinks.
	/// </summary>
	public WWW[] TabDLinks;
	public string[] TabDUrl;
	/// <summary>
	/// Set by the Prepare methods to the file URL of the folder around the game's data folder;
	/// monCheminBase adds the resource subfolder and is what every load is resolved against.
	/// </summary>
	public string monCheminApplication;
	public string monCheminBase;
	public string suffixeChargement;
	public string suffixeChargementOrigines;
	/// <summary>
	/// Seconds gathered per fade layer since its last step; a layer only steps once more than 0.02
	/// has built up.
	/// </summary>
	public float[] tableauAlphaTimer;
	/// <summary>
	/// Opacity per fade layer on a 0–255 scale. Layers used here: 0 for the main menu, 2 for the
	/// leader screen, 96 for the key hints.
	/// </summary>
	public float[] tableauAlpha;
	/// <summary>
	/// Base fade step; each step changes a layer by tableauIncrementAlpha × 2 × speed, so 0.1 at
	/// speed 1 moves it 0.2.
	/// </summary>
	public float tableauIncrementAlpha;
	public int interruptionVideo;
	public int modeTableauAlpha;
	/// <summary>
	/// Speed multipliers for the fade routines; of these, this class passes only vitesseAlphaBase
	/// (1 by default).
	/// </summary>
	public float vitesseAlphaTresLente;
	public float vitesseAlphaLente2;
	public float vitesseAlphaLente;
	public float vitesseAlphaBase;
	public float vitesseAlphaRapide;
	public int uniteTemps;

	public virtual void Update()
	{
	}

	/// <summary>
	/// Starts a load for slot indice when its relative path is set: builds a loader on
	/// monCheminBase plus that path, then has it fill calqueDestination, which must be a Texture2D.
	/// An empty path does nothing, so callers set TabDUrl[indice] first.
	/// </summary>
	public virtual void LanceChargementLR(object calqueDestination, object indice)
	{
		string localUrl = TabDUrl[RuntimeServices.UnboxInt32(indice)];
		if (localUrl != string.Empty)
		{
			TabDLinks[RuntimeServices.UnboxInt32(indice)] = new WWW(monCheminBase + localUrl);
			TabDLinks[RuntimeServices.UnboxInt32(indice)].LoadImageIntoTexture((Texture2D) RuntimeServices.Coerce(calqueDestination, typeof(Texture2D)));
		}
	}

	/// <summary>
	/// Loads one card's large image into imageDeck_500[codeCarte]. All URL slots are cleared first,
	/// so only this card's path is set when the load starts. The code is also the URL slot index
	/// and must stay below 100, the TabDUrl size. Example: code 37 loads Cards_500/37.png from the
	/// resource folder into a new 1024×1024 texture.
	/// </summary>
	public virtual void PrepareChargementLR(object codeCarte)
	{
		int index;
		for (index = 0; index < 100; index = checked(index + 1))
			TabDUrl[index] = string.Empty;
		// The resource folder sits beside the data folder: on macOS players dataPath points inside
		// the application bundle, so the path climbs two levels there and one level on other
		// platforms.
		string debutChemin = "file://" + Application.dataPath;
		string dossierChemin = "ExternalRes/";
		if (UnityEngine.Application.platform == RuntimePlatform.OSXPlayer)
			debutChemin = debutChemin + "/../../";
		else if (UnityEngine.Application.platform == RuntimePlatform.WindowsPlayer)
			debutChemin = debutChemin + "/../";
		else
			debutChemin = debutChemin + "/../";
		// Recomputed on every call, so the constructor's fallback base is replaced by the first
		// load.
		monCheminApplication = debutChemin;
		monCheminBase = monCheminApplication + dossierChemin;
		// The new texture is stored in its slot before the load is started on it.
		imageDeck_500[RuntimeServices.UnboxInt32(codeCarte)] = new Texture2D(1024, 1024, TextureFormat.ARGB32, false);
		TabDUrl[RuntimeServices.UnboxInt32(codeCarte)] = (string) RuntimeServices.Coerce(("Cards_500/" + codeCarte) + ".png", typeof(string));
		LanceChargementLR(imageDeck_500[RuntimeServices.UnboxInt32(codeCarte)], codeCarte);
	}

	/// <summary>
	/// Same steps as PrepareChargementLR for a leader portrait: clear the URL slots, rebuild the
	/// base path, then load Champions/mage_&lt;n&gt;_1920.png into a new 2048×2048 RGB texture at
	/// imagesLeader[n], with the leader number as URL slot. Example: leader 3 loads
	/// Champions/mage_3_1920.png into imagesLeader[3].
	/// </summary>
	public virtual void PrepareChargementLeaderLR(object indiceLeader)
	{
		int index;
		for (index = 0; index < 100; index = checked(index + 1))
			TabDUrl[index] = string.Empty;
		string debutChemin = "file://" + Application.dataPath;
		string dossierChemin = "ExternalRes/";
		if (UnityEngine.Application.platform == RuntimePlatform.OSXPlayer)
			debutChemin = debutChemin + "/../../";
		else if (UnityEngine.Application.platform == RuntimePlatform.WindowsPlayer)
			debutChemin = debutChemin + "/../";
		else
			debutChemin = debutChemin + "/../";
		monCheminApplication = debutChemin;
		monCheminBase = monCheminApplication + dossierChemin;
		UnityEngine.MonoBehaviour.print("Chargement dynamique du leader " + indiceLeader + "...");
		TabDUrl[RuntimeServices.UnboxInt32(indiceLeader)] = (string) RuntimeServices.Coerce(("Champions/mage_" + indiceLeader) + "_1920.png", typeof(string));
		imagesLeader[RuntimeServices.UnboxInt32(indiceLeader)] = new Texture2D(2048, 2048, TextureFormat.RGB24, false);
		LanceChargementLR(imagesLeader[RuntimeServices.UnboxInt32(indiceLeader)], indiceLeader);
	}

	/// <summary>
	/// Puts the menu back to its starting selection: clears both leaders, rebuilds the three
	/// default hints and restarts the menu music. Hint texts use the language active at the time of
	/// the call; pressing F later does not rewrite them.
	/// </summary>
	public virtual void miniInit()
	{
		playerLeader = 0;
		enemyLeader = 0;
		resetTableauKeys();
		tableauKeysTimerLimit = 18f;
		tableauKeysInversePosition = 0;
		chooseCurrentLeader = 1;
		music_menu.Play();
		// Default hint set: 6 and 17 show icon and label, 47 shows text only. Stacking upward on a
		// 1080-pixel screen, these rows land at y 1020, 960 and 900 in index order.
		tableauKeys[6] = 1;
		if (gameFrenchActive > 0)
			tableauKeysText[6] = "Switch to English";
		else
			tableauKeysText[6] = "Switch to French";
		tableauKeys[17] = 1;
		if (gameFrenchActive > 0)
			tableauKeysText[17] = "Quitter";
		else
			tableauKeysText[17] = "Quit game";
		tableauKeys[47] = 2;
		tableauKeysText[47] = "Welcome to Sylvenia Demo!";
		tableauKeysTimerLimit = 18f;
	}

	/// <summary>
	/// Called from menuStep 0. Builds the GUI styles, which has to happen inside OnGUI because
	/// GUI.skin is only available during GUI calls, sets up the same default hints as miniInit and
	/// moves on to menuStep 1.
	/// </summary>
	public virtual void initialisation()
	{
		UnityEngine.MonoBehaviour.print("Game Menu : initialisation");
		// Each style is a copy of a skin style (label or button), so its font and alignment can be
		// changed without touching the shared skin.
		styleTexteTitreMoyen = new GUIStyle(GUI.skin.label);
		styleTexteTitre = new GUIStyle(GUI.skin.label);
		styleTexteSousTitre = new GUIStyle(GUI.skin.label);
		styleTexteBoutonMoyen = new GUIStyle(GUI.skin.button);
		styleTexteBouton = new GUIStyle(GUI.skin.button);
		styleTexteMoyen = new GUIStyle(GUI.skin.label);
		styleTexte = new GUIStyle(GUI.skin.label);
		styleTextePetit = new GUIStyle(GUI.skin.label);
		styleTextePetitCentre = new GUIStyle(GUI.skin.button);
		styleTexteMoyenDroite = new GUIStyle(GUI.skin.label);
		styleTexteGrandCentre = new GUIStyle(GUI.skin.label);
		styleTexteTitreMoyen.font = policeTexteTitreMoyen;
		styleTexteTitre.font = policeTexteTitre;
		styleTexteSousTitre.font = policeTexteSousTitre;
		styleTexteBoutonMoyen.font = policeTexteBoutonMoyen;
		styleTexteBouton.font = policeTexteBouton;
		styleTexteMoyen.font = policeTexteMoyen;
		styleTexteMoyenDroite.font = policeTexteMoyen;
		styleTexteMoyenDroite.alignment = TextAnchor.MiddleRight;
		styleTexte.font = policeTexte;
		styleTextePetit.font = policeTextePetit;
		styleTextePetitCentre.font = policeTextePetit;
		styleTextePetitCentre.alignment = TextAnchor.MiddleCenter;
		styleTexteGrandCentre.font = policeTexte;
		styleTexteGrandCentre.alignment = TextAnchor.MiddleCenter;
		// Moving to step 1 here keeps menuStep 0 from rebuilding the styles on the next event.
		menuStep = 1;
		battleShieldActive = 0;
		resetTableauKeys();
		tableauKeys[6] = 1;
		if (gameFrenchActive > 0)
			tableauKeysText[6] = "Switch to English";
		else
			tableauKeysText[6] = "Switch to French";
		tableauKeys[17] = 1;
		if (gameFrenchActive > 0)
			tableauKeysText[17] = "Quitter";
		else
			tableauKeysText[17] = "Quit game";
		tableauKeys[47] = 2;
		tableauKeysText[47] = "Welcome to Sylvenia Demo!";
		tableauKeysTimerLimit = 18f;
		chooseCurrentLeader = 1;
	}

	/// <summary>
	/// Hides every hint and clears its text; the loop runs over tableauKeys' length, so
	/// tableauKeysText must be at least as long (both are 50 by default).
	/// </summary>
	public virtual void resetTableauKeys()
	{
		for (int index = 0; index < Extensions.get_length(tableauKeys); index = checked(index + 1))
		{
			tableauKeys[index] = 0;
			tableauKeysText[index] = string.Empty;
		}
	}

	/// <summary>
	/// Draws the visible hints as a stack with rows 60 pixels apart, starting 60 pixels above the
	/// bottom edge, or at y = 20 when tableauKeysInversePosition is set. keysAlphaValue is an
	/// opacity on the 0–255 scale. Each row is drawn twice, a black copy offset by 2 pixels as a
	/// shadow and then the white one. Only visible rows move the position, so hidden indices leave
	/// no gap.
	/// </summary>
	public virtual void afficheTableauKeys(object keysAlphaValue)
	{
		int keysX = 20;
		int keysY = checked(UnityEngine.Screen.height - 60);
		int decalageY = 60;
		if (tableauKeysInversePosition > 0)
			keysY = 20;
		for (int index = 0; index < Extensions.get_length(tableauKeys); index = checked(index + 1))
		{
			if (tableauKeys[index] == 1)
			{
				GUI.color = new Color(0f, 0f, 0f, RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division", keysAlphaValue, 255f)));
				GUI.DrawTexture(new Rect(checked(keysX + 2), checked(keysY + 2), imageKeys[index].width, imageKeys[index].height), imageKeys[index]);
				// The label starts 20 pixels right of the icon and 4 pixels higher, with a height
				// of the icon's plus 10 to fit the text.
				GUI.Label(new Rect(checked(keysX + imageKeys[index].width + 20 + 2), checked(keysY - 4 + 2), 400f, checked(imageKeys[index].height + 10)), tableauKeysText[index], styleTexteMoyen);
				GUI.color = new Color(1f, 1f, 1f, RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division", keysAlphaValue, 255f)));
				GUI.DrawTexture(new Rect(keysX, keysY, imageKeys[index].width, imageKeys[index].height), imageKeys[index]);
				GUI.Label(new Rect(checked(keysX + imageKeys[index].width + 20), checked(keysY - 4), 400f, checked(imageKeys[index].height + 10)), tableauKeysText[index], styleTexteMoyen);
				if (tableauKeysInversePosition > 0)
					keysY = checked(keysY + decalageY);
				else
					keysY = checked(keysY - decalageY);
			}
			else if (tableauKeys[index] == 2)
			{
				GUI.color = new Color(0f, 0f, 0f, RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division", keysAlphaValue, 255f)));
				// Text-only rows have no icon of their own, so their height comes from
				// imageKeys[0].
				GUI.Label(new Rect(checked(keysX + 2), checked(keysY - 4 + 2), 400f, checked(imageKeys[0].height + 10)), tableauKeysText[index], styleTexteMoyen);
				GUI.color = new Color(1f, 1f, 1f, RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division", keysAlphaValue, 255f)));
				GUI.Label(new Rect(keysX, checked(keysY - 4), 400f, checked(imageKeys[0].height + 10)), tableauKeysText[index], styleTexteMoyen);
				if (tableauKeysInversePosition > 0)
					keysY = checked(keysY + decalageY);
				else
					keysY = checked(keysY - decalageY);
			}
		}
	}

	public virtual void afficheCarte(object modele, object indiceCarte, object coordX, object coordY)
	{
	}

	/// <summary>
	/// Counts slots whose text differs from the empty string. ajouteBandeauMessage uses this count
	/// as the next free index, which holds while messages are only added from the front and cleared
	/// together by resetSpecialMessages.
	/// </summary>
	public virtual int decompteBandeauMessages()
	{
		int compte = 0;
		for (int index = 0; index < Extensions.get_length(ecranScrollSpecialTab); index = checked(index + 1))
		{
			if (ecranScrollSpecialTab[index] != string.Empty)
				compte = checked(compte + 1);
		}
		return compte;
	}

	/// <summary>
	/// Appends a message converted to text, with status 1 so it slides in. When every slot is in
	/// use, slot 0 is overwritten and the other slots stay as they were.
	/// </summary>
	public virtual void ajouteBandeauMessage(object monMessage)
	{
		int numMessages = decompteBandeauMessages();
		if (numMessages >= Extensions.get_length(ecranScrollSpecialTab))
		{
			ecranScrollSpecialTab[0] = (string) RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", string.Empty, monMessage), typeof(string));
			ecranScrollSpecialTabStatus[0] = 1;
		}
		else
		{
			ecranScrollSpecialTab[numMessages] = (string) RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", string.Empty, monMessage), typeof(string));
			ecranScrollSpecialTabStatus[numMessages] = 1;
		}
	}

	/// <summary>
	/// Draws each stored message on a scroll background, rows 60 pixels apart, the first at screen
	/// centre minus 168. alphaScore (0–255) drives the slide with x = alphaScore − 255, so 128 puts
	/// the banner at −127 and 255 at 0. Once a banner reaches 0 its status becomes 2 and it stays
	/// pinned even if alphaScore later drops.
	/// </summary>
	public virtual void afficheBandeauMessage(object alphaScore)
	{
		int origineY = -348;
		for (int index = 0; index < Extensions.get_length(ecranScrollSpecialTab); index = checked(index + 1))
		{
			if (ecranScrollSpecialTab[index] != string.Empty)
			{
				GUI.color = new Color(1f, 1f, 1f, 1f);
				if (ecranScrollSpecialTabStatus[index] != 2)
				{
					// parseInt turns the float sum into an int; when that int comes out as 0 the
					// banner is pinned.
					ecranScrollSpecialPositionX = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseInt", new object[1]{RuntimeServices.InvokeBinaryOperator("op_Addition", -255f, alphaScore)}, typeof(UnityEngine.MonoBehaviour)));
					if (ecranScrollSpecialPositionX == 0)
						ecranScrollSpecialTabStatus[index] = 2;
				}
				else
				{
					ecranScrollSpecialPositionX = 0;
				}
				GUI.DrawTexture(new Rect(ecranScrollSpecialPositionX, checked(UnityEngine.Screen.height / 2 + 180 + origineY + index * 60), ecranScrollSpecialBackground.width, ecranScrollSpecialBackground.height), ecranScrollSpecialBackground);
				// Longer texts get extra background pieces, one more from 42 characters and
				// another from 84, each overlapping the previous by 20 pixels so the scroll grows
				// downward.
				if (Extensions.get_length(ecranScrollSpecialTab[index]) >= 42)
					GUI.DrawTexture(new Rect(ecranScrollSpecialPositionX, checked(UnityEngine.Screen.height / 2 + origineY + 180 + index * 60 + (ecranScrollSpecialBackground.height - 20)), ecranScrollSpecialBackground.width, ecranScrollSpecialBackground.height), ecranScrollSpecialBackground);
				if (Extensions.get_length(ecranScrollSpecialTab[index]) >= 84)
					GUI.DrawTexture(new Rect(ecranScrollSpecialPositionX, checked(UnityEngine.Screen.height / 2 + origineY + 180 + index * 60 + (ecranScrollSpecialBackground.height - 20) + (ecranScrollSpecialBackground.height - 20)), ecranScrollSpecialBackground.width, ecranScrollSpecialBackground.height), ecranScrollSpecialBackground);
				GUI.color = new Color(0f, 0f, 0f, 1f);
				GUI.Label(new Rect(checked(ecranScrollSpecialPositionX + 20), checked(UnityEngine.Screen.height / 2 + origineY + 186 + index * 60), checked(ecranScrollSpecialBackground.width - 30), checked(ecranScrollSpecialBackground.height + 40)), string.Empty + ecranScrollSpecialTab[index], styleTextePetit);
			}
		}
	}

	/// <summary>
	/// Draws the main menu: background, a 40 % dark panel over the right 405 pixels, a vertical
	/// bar, the title and a column of buttons whose opacity follows fade layer 0. Only the trophy
	/// button (to menuStep 1001) and the arena button (to 10) have their click result checked; the
	/// greyed buttons draw but change no state.
	/// </summary>
	public virtual void afficheEcranMenu()
	{
		// Button start and spacing shrink on short screens. Example: a 1080-pixel screen falls in
		// the second band, giving start 240 and spacing 70, so the arena button (start + 3 × 70)
		// sits at 450 and the trophy button (start + 4 × 70) at 520.
		int buttonsY = 300;
		int buttonsYMargin = 80;
		if (UnityEngine.Screen.height < 1000)
		{
			buttonsY = checked(buttonsY - 80);
			buttonsYMargin = 50;
		}
		else if (UnityEngine.Screen.height < 1200)
		{
			buttonsY = checked(buttonsY - 60);
			buttonsYMargin = 70;
		}
		if (UnityEngine.Screen.width < 1600)
			GUI.DrawTexture(new Rect(0, 0, ecranMenu_1440.width, ecranMenu_1440.height), ecranMenu_1440);
		else
			GUI.DrawTexture(new Rect(0, 0, ecranMenu_1920.width, ecranMenu_1920.height), ecranMenu_1920);
		GUI.color = new Color(1f, 1f, 1f, 0.4f);
		GUI.DrawTexture(new Rect(checked(UnityEngine.Screen.width - 405), 0, 405f, UnityEngine.Screen.height), fondNoir);
		GUI.color = new Color(1f, 1f, 1f, tableauAlpha[0] / 255f);
		GUI.DrawTexture(new Rect(checked(UnityEngine.Screen.width - (400 + ecranBarreVert.width)), 0f, ecranBarreVert.width, UnityEngine.Screen.height), ecranBarreVert);
		if (gameFrenchActive > 0)
		{
			GUI.Label(new Rect(checked(UnityEngine.Screen.width - 330), checked(buttonsY - 200), 300f, 150f), "Sylvenia", styleTexteTitre);
			GUI.color = new Color(0.35f, 0.35f, 0.35f, tableauAlpha[0] / 255f);
			GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), buttonsY, 300f, 40f), "Creer votre Champion", styleTexteBouton);
			GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 2), 300f, 40f), "Nouveau Tournoi", styleTexteBouton);
			// These three sit 200 pixels below their slot, forming a second group under the two
			// active buttons.
			GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 3 + 200), 300f, 40f), "Connexion au Serveur", styleTexteBouton);
			GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 4 + 200), 300f, 40f), "Coupe Cooperative", styleTexteBouton);
			GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 5 + 200), 300f, 40f), "Magasin des Arcanes", styleTexteBouton);
			GUI.color = new Color(0.95f, 0.85f, 0.75f, tableauAlpha[0] / 255f);
			if (GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 4), 300f, 40f), "Parchemin des Trophees", styleTexteBouton))
			{
				// Clearing the text opens the trophy screen with no description bar until a slot
				// is clicked.
				menuStep = 1001;
				sound_cardShuffle.Play();
				chaineMessageTrophee = string.Empty;
			}
			if (GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 3), 300f, 40f), "Entrer dans l'Arene", styleTexteBouton))
				menuStep = 10;
		}
		else
		{
			GUI.Label(new Rect(checked(UnityEngine.Screen.width - 330), checked(buttonsY - 200), 300f, 150f), "Sylvenia", styleTexteTitre);
			GUI.color = new Color(0.35f, 0.35f, 0.35f, tableauAlpha[0] / 255f);
			GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 0), 300f, 40f), "Create your Champion", styleTexteBouton);
			GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 2), 300f, 40f), "New Tournament", styleTexteBouton);
			GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 3 + 200), 300f, 40f), "Connect to Server", styleTexteBouton);
			GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 4 + 200), 300f, 40f), "Cooperative League", styleTexteBouton);
			GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 5 + 200), 300f, 40f), "Visit the Arcane Store", styleTexteBouton);
			GUI.color = new Color(0.95f, 0.85f, 0.75f, tableauAlpha[0] / 255f);
			if (GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 4), 300f, 40f), "Trophy Scroll", styleTexteBouton))
			{
				menuStep = 1001;
				sound_cardShuffle.Play();
				chaineMessageTrophee = string.Empty;
			}
			if (GUI.Button(new Rect(checked(UnityEngine.Screen.width - 350), checked(buttonsY + buttonsYMargin * 3), 300f, 40f), "Enter the Arena", styleTexteBouton))
				menuStep = 10;
		}
	}

	/// <summary>
	/// Champion selection screen: left and right cycle chooseCurrentLeader through 1 to 5 with
	/// wrap-around, Space confirms, and the current leader's texts are drawn over its full-screen
	/// portrait with opacity from fade layer 2.
	/// </summary>
	public virtual void afficheEcranChoixLeader()
	{
		if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("space")))
		{
			// Only selections 1 and 4 can be confirmed; they map to playerLeader 1 or 2 and the
			// enemy gets the other. Space on 2, 3 or 5 leaves playerLeader at 0, so menuStep 12
			// does not move on.
			if (chooseCurrentLeader == 1)
			{
				playerLeader = 1;
				enemyLeader = 2;
			}
			else if (chooseCurrentLeader == 4)
			{
				playerLeader = 2;
				enemyLeader = 1;
			}
		}
		if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("right")))
		{
			// The outgoing portrait is destroyed to free its texture; a destroyed Unity object
			// compares equal to null, so coming back to it later passes the null check below and
			// reloads it.
			UnityEngine.Object.Destroy(imagesLeader[chooseCurrentLeader]);
			chooseCurrentLeader = checked(chooseCurrentLeader + 1);
			if (chooseCurrentLeader > 5)
				chooseCurrentLeader = 1;
			// Zeroing layer 2 makes the new leader's texts fade in again through the
			// apparitionAlpha call in menuStep 12.
			tableauAlpha[2] = 0;
			if (imagesLeader[chooseCurrentLeader] == null)
				PrepareChargementLeaderLR(chooseCurrentLeader);
		}
		if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("left")))
		{
			UnityEngine.Object.Destroy(imagesLeader[chooseCurrentLeader]);
			if (chooseCurrentLeader <= 1)
				chooseCurrentLeader = 5;
			else
				chooseCurrentLeader = checked(chooseCurrentLeader - 1);
			tableauAlpha[2] = 0;
			if (imagesLeader[chooseCurrentLeader] == null)
				PrepareChargementLeaderLR(chooseCurrentLeader);
		}
		// Drawn at a fixed 1920×1200 whatever the screen size, so on smaller screens part of the
		// portrait falls outside the view.
		GUI.DrawTexture(new Rect(0, 0, 1920f, 1200f), imagesLeader[chooseCurrentLeader]);
		string leaderNom = string.Empty;
		string leaderLabel = string.Empty;
		string leaderDesc = string.Empty;
		string leaderPower = string.Empty;
		if (gameFrenchActive > 0)
		{
			switch (chooseCurrentLeader)
			{
			case 1:
				leaderNom = "Sylvenia";
				leaderLabel = "Reine des Dryades";
				leaderDesc = "Sylvenia peut facilement se proteger et meme guerir de ses blessures.\n\nElle gagne aussi en menace offensive si elle active sa forme de Loup-Garou.";
				leaderPower = "Gagne 2 Cranes par tour.\nPoints de Focus : 15\n\nFontaine de Jouvence\n(Suite - Restaure sa Force a 20)\n\nNiveau 2    (0 / 200 XP)";
				break;
			case 2:
				leaderNom = "Vesper";
				leaderLabel = "La Sorciere Ardente";
				leaderDesc = "Vesper peut appeler des Demons a son service.\n\nElle dispose aussi de son arsenal de maledictions et pouvoirs de seduction pour reduire la force et la volonte de ses ennemis.";
				leaderPower = "\nGagne 3 Cranes par tour.\nPoints de Focus : 10\n\nNiveau 1    (0 / 100 XP)\nNon disponible dans la version demo.";
				break;
			case 3:
				leaderNom = "Devah";
				leaderLabel = "La Mage Noire";
				leaderDesc = "Devah est capable de transformer ses adversaires en pitoyables creatures, incapables d'utiliser leurs sorts et d'egaler son incroyable pouvoir.";
				leaderPower = "Gagne 2 Cranes par tour.\nPoints de Focus : 15\n\n\nNiveau 1    (0 / 100 XP)\nNon disponible dans la version demo.";
				break;
			case 4:
				leaderNom = "Acheron";
				leaderLabel = "Le Tueur de Mages";
				leaderDesc = "Acheron est un dangereux combattant.\n\nIl acquiert facilement des Epees et dispose de plusieurs moyens pour rendre ses ennemis vulnerables a ses coups.";
				leaderPower = "Gagne 1 Crane et 1 Epee par tour.\nPoints de Focus : 15\n\nPiege du Serpent\n(Brelan - l'adversaire perd 3 en Force)\n\nNiveau 2    (0 / 200 XP)";
				break;
			case 5:
				leaderNom = "Arthus";
				leaderLabel = "Le Grand Guerrier";
				leaderDesc = "Arthus est un champion de la justice.\n\nIl atteint rapidement son ennemi, parvenant parfois meme a l'abattre sans avoir a gagner un seul round de combat.";
				leaderPower = "\nGagne 3 Epees par tour.\nPoints de Focus : 10\n\nNiveau 1    (0 / 100 XP)\nNon disponible dans la version demo.";
				break;
			}
		}
		else
		{
			switch (chooseCurrentLeader)
			{
			case 1:
				leaderNom = "Sylvenia";
				leaderLabel = "The Dryad Queen";
				leaderDesc = "Sylvenia can easily protect and regenerate herself.\n\nWhen active, the Wirewolf form also gives her good offensive capabilities.";
				leaderPower = "Generates 2 Skulls / turn.\nFocus points : 15\n\nFountain of Youth\n(Straight - Restores health to 20)\n\nLevel 2    (0 / 200 XP)";
				break;
			case 2:
				leaderNom = "Vesper";
				leaderLabel = "The Fiery Witch";
				leaderDesc = "Vesper can prepare Rituals to call demons to her service.\n\nShe also uses her own arsenal of curses and seductive powers to reduce her opponent's strength and willpower.";
				leaderPower = "\nGenerates 3 Skulls / turn\nFocus points : 10\n\n\nLevel 1    (0 / 100 XP)\nNot available in demo version.";
				break;
			case 3:
				leaderNom = "Devah";
				leaderLabel = "The Black Mage";
				leaderDesc = "Devah is able to turn her enemies into feeble creatures, unable to use their own spells and match her tremendous powers.";
				leaderPower = "Generates 2 Skulls / turn.\nFocus points : 15\n\n\nLevel 1    (0 / 100 XP)\nNot available in demo version.";
				break;
			case 4:
				leaderNom = "Acheron";
				leaderLabel = "The Mage Slayer";
				leaderDesc = "Acheron is a dangerous fighter.\n\nHe quickly builds Swords and has several means to make any enemy vulnerable to his strikes.";
				leaderPower = "Generates 1 Skull + 1 Sword / turn.\nFocus points : 15\n\nSerpent's Snare\n(3 of a Kind - Opponent loses 3 Strength)\n\nLevel 2    (0 / 200 XP)";
				break;
			case 5:
				leaderNom = "Arthus";
				leaderLabel = "The Great Warrior";
				leaderDesc = "Arthus is a champion of justice.\n\nHe hits his opponent with ease, and may even manage to kill his foe without having to win a single round.";
				leaderPower = "Generates 3 Swords / turn\nFocus points : 10\n\n\nLevel 1    (0 / 100 XP)\nNot available in demo version.";
				break;
			}
		}
		GUI.Label(new Rect(33f, 10f, 390f, 130f), leaderNom, styleTexteTitre);
		GUI.Label(new Rect(33f, 155f, 390f, 130f), leaderLabel, styleTexte);
		GUI.color = new Color(0.95f, 0.85f, 0.85f, tableauAlpha[2] / 255f);
		GUI.Label(new Rect(33f, 260f, 390f, 300f), leaderDesc, styleTexteMoyen);
		GUI.color = new Color(1f, 1f, 1f, tableauAlpha[2] / 255f);
		GUI.Label(new Rect(33f, 520f, 390f, 300f), leaderPower, styleTexteMoyen);
		afficheTableauKeys(tableauAlpha[2]);
		// The prompt bar stays up for the first chooseLeaderTimerLimit seconds on this screen,
		// with time added through deltaTime on each call.
		if (!(chooseLeaderTimer >= chooseLeaderTimerLimit))
		{
			chooseLeaderTimer = checked(chooseLeaderTimer + UnityEngine.Time.deltaTime);
			GUI.color = new Color(1f, 1f, 1f, tableauAlpha[2] / 255f);
			GUI.DrawTexture(new Rect(0f, checked(UnityEngine.Screen.height - ecranChargementBas.height), ecranChargementBas.width, ecranChargementBas.height), ecranChargementBas);
			if (gameFrenchActive > 0)
				GUI.Label(new Rect(checked(UnityEngine.Screen.width / 2 - 300), checked(UnityEngine.Screen.height - 80), 600f, 60f), "Choisissez votre Champion !", styleTexte);
			else
				GUI.Label(new Rect(checked(UnityEngine.Screen.width / 2 - 300), checked(UnityEngine.Screen.height - 80), 600f, 60f), "Please Choose your Champion", styleTexte);
		}
	}

	public virtual void afficheEcranUpgradeCard()
	{
	}

	/// <summary>
	/// Overlay drawn after every menu step while gameSpellbookActive is set: dims the screen to 70
	/// %, centres the book, draws the current page image and its text through
	/// engineDisplaySpellbook, and handles page keys. Left and right stay within the page array and
	/// play a flip sound; Space closes the book and passes the page to enginePlaySpellbookPlayer;
	/// Escape closes it with the close sound.
	/// </summary>
	public virtual void afficheEcranSpellbook()
	{
		if (gameSpellbookActive > 0)
		{
			GUI.color = new Color(1f, 1f, 1f, 0.7f);
			GUI.DrawTexture(new Rect(0f, 0f, UnityEngine.Screen.width, UnityEngine.Screen.height), fondNoir);
			int spellbookPosX = checked(UnityEngine.Screen.width / 2 - imageSpellbook.width / 2);
			int spellbookPosY = checked(UnityEngine.Screen.height / 2 - imageSpellbook.height / 2);
			GUI.color = new Color(1f, 1f, 1f, 1f);
			GUI.DrawTexture(new Rect(spellbookPosX, spellbookPosY, imageSpellbook.width, imageSpellbook.height), imageSpellbook);
			int listeArrayLimit;
			if (playerLeader == 1)
			{
				GUI.DrawTexture(new Rect(checked(spellbookPosX + 43), checked(spellbookPosY + 6), imagesSpellbook1[gameSpellbookPage].width, imagesSpellbook1[gameSpellbookPage].height), imagesSpellbook1[gameSpellbookPage]);
				listeArrayLimit = Extensions.get_length(imagesSpellbook1);
			}
			else
			{
				// Set 2 pages are centred on a point 235 pixels right of and 260 below the book's
				// corner, while set 1 pages sit at a fixed 43 by 6 offset.
				GUI.DrawTexture(new Rect(checked(spellbookPosX + 235 - imagesSpellbook2[gameSpellbookPage].width / 2), checked(spellbookPosY + 260 - imagesSpellbook2[gameSpellbookPage].height / 2), imagesSpellbook2[gameSpellbookPage].width, imagesSpellbook2[gameSpellbookPage].height), imagesSpellbook2[gameSpellbookPage]);
				listeArrayLimit = Extensions.get_length(imagesSpellbook2);
			}
			engineDisplaySpellbook(playerLeader, gameSpellbookPage);
			if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("left")))
			{
				if (gameSpellbookPage > 0)
				{
					gameSpellbookPage = checked(gameSpellbookPage - 1);
					sound_bookFlip2.Play();
				}
			}
			if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("right")))
			{
				if (gameSpellbookPage < checked(listeArrayLimit - 1))
				{
					gameSpellbookPage = checked(gameSpellbookPage + 1);
					sound_bookFlip1.Play();
				}
			}
			if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("space")))
			{
				gameSpellbookActive = 0;
				enginePlaySpellbookPlayer(gameSpellbookPage);
			}
			if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("escape")))
			{
				gameSpellbookActive = 0;
				sound_bookClose.Play();
			}
			GUI.color = new Color(1f, 1f, 1f, 1f);
			GUI.DrawTexture(new Rect(0f, checked(UnityEngine.Screen.height - ecranChargementBas.height), ecranChargementBas.width, ecranChargementBas.height), ecranChargementBas);
			if (gameFrenchActive > 0)
				GUI.Label(new Rect(40f, checked(UnityEngine.Screen.height - 90), 980f, 80f), "Utilisez les fleches gauche et droite pour changer de page.\nAppuyez sur Espace pour valider votre choix, ou Echap ou S pour fermer le livre.", styleTexteMoyen);
			else
				GUI.Label(new Rect(40f, checked(UnityEngine.Screen.height - 90), 980f, 80f), "Use the left and right arrow keys to turn pages.\nUse the spacebar to cast a spell, or press Escape or S to close the book.", styleTexteMoyen);
		}
	}

	public virtual void enginePlaySpellbookPlayer(object indicePage)
	{
	}

	/// <summary>
	/// Coroutine started once from menuStep 13: it begins loading the scene named levelArena
	/// asynchronously and yields the operation, so it resumes only when loading has finished.
	/// </summary>
	public virtual IEnumerator chargementArena()
	{
		AsyncOperation async = Application.LoadLevelAsync("levelArena");
		yield return async;
	}

	/// <summary>
	/// Fills the right-hand page with the power for a leader and page: leaders 1 and 2 each have
	/// pages 0 and 1, in French or English. Any other pair leaves all four strings empty, so only
	/// empty labels are drawn. The leader is compared by value, so a boxed 1 matches.
	/// </summary>
	public virtual void engineDisplaySpellbook(object indiceLeader, object indicePage)
	{
		int spellbookPosX = checked(UnityEngine.Screen.width / 2 - imageSpellbook.width / 2);
		int spellbookPosY = checked(UnityEngine.Screen.height / 2 - imageSpellbook.height / 2);
		string powerName = string.Empty;
		string powerLabel = string.Empty;
		string powerDesc = string.Empty;
		string powerAdvice = string.Empty;
		if (RuntimeServices.EqualityOperator(indiceLeader, 1))
		{
			switch (RuntimeServices.UnboxInt32(indicePage))
			{
			case 0:
				if (gameFrenchActive > 0)
				{
					powerName = "Premonition";
					powerLabel = "Se joue pendant la Phase de Defausse ou la Mise de Defi (Challenge Bet).";
					powerDesc = "La Premonition force votre adversaire a montrer toutes les cartes speciales actuellement dans sa main.\n\nVous verrez alors ses Rituels en preparation, et plus important encore, verrez s'il prepare un Coup Final contre vous.";
					powerAdvice = "Conseil :\n\nN'hesitez pas a 'vous coucher' pendant la Mise de Defi si votre main est mauvaise.\n\nSi votre ennemi dispose de Rituels ou d'un Coup Final, battre en retraite l'empechera de jouer sa main. Il sera furieux !";
				}
				else
				{
					powerName = "Precognition";
					powerLabel = "May be played during the Discard or the Challenge Bet Phase.";
					powerDesc = "Precognition forces your opponent to reveal all Special cards currently in his hand.\n\nYou will then see his Rituals and most importantly, see if he or she prepares a Final Strike against you.";
					powerAdvice = "Strategy tip:\n\nDo not hesitate to 'Quit' after using this.\n\nIf your enemy has strong Rituals or a Final Strike and Swords ready, and your hand is bad, retreating will prevent your opponent from scoring his hand.";
				}
				break;
			case 1:
				if (gameFrenchActive > 0)
				{
					powerName = "Oracle des Bois";
					powerLabel = "Se joue pendant la Phase de Defausse.";
					powerDesc = "L'Oracle vous aide a vous preparer pour l'epreuve a venir ; vous faites une pioche similaire a celle du Focus (plusieurs cartes vous seront revelees, vous choisirez une carte parmi celles-ci).\n\nLa carte viendra remplacer une autre carte qui sera defaussee normalement, sans compter contre votre limite de defausse pour ce round.";
					powerAdvice = "Conseil :\n\nChanger l'avenir est une chose incertaine et il n'est pas garanti que l'Oracle ameliore votre main.\n\nEssayez de l'utiliser quand vous etes dos au mur et que vous n'avez pas d'autre choix que de tenter le tout pour le tout.";
				}
				else
				{
					powerName = "Oracle of the Grove";
					powerLabel = "May be played during the Discard Phase.";
					powerDesc = "The Oracle prepares you for the challenges to come. You immediately draw normal and special cards like in a Focus pick; several cards will be revealed to you, and you may choose one card among them.\n\nThis card replaces one card in your hand, that will be discarded without counting against your current Discard limit.";
					powerAdvice = "Strategy tip:\n\nFuture is uncertain and the Oracle may or may not strengthen your hand.\n\nIt is advised to use it when you are cornered, with no choice other than trying everything to win this round.";
				}
				break;
			}
		}
		else if (RuntimeServices.EqualityOperator(indiceLeader, 2))
		{
			switch (RuntimeServices.UnboxInt32(indicePage))
			{
			case 0:
				if (gameFrenchActive > 0)
				{
					powerName = "Meditation";
					powerLabel = "Se joue pendant la Phase de Defausse.";
					powerDesc = "M�ditation ajoute une carte de 'Transe' � votre main. La Transe est un Rituel puissant qui ajoute beaucoup d'Epees a vos ressources.\n\nLa carte viendra remplacer une carte de votre main, qui sera defaussee normalement, sans compter contre votre limite de defausse pour ce round.";
					powerAdvice = "Conseil :\n\nUtilisez ce pouvoir quand votre main est deja assez forte pour remporter le round actuel. Ce Rituel vous aidera a preparer un Coup Final efficace lors des rounds suivants.";
				}
				else
				{
					powerName = "Meditation";
					powerLabel = "May be played during the Discard Phase.";
					powerDesc = "Meditation adds a 'Trance' Ritual card to your current hand.\n\nThis card replaces a card of your choosing, that will be discarded without counting against your current Discard limit.";
					powerAdvice = "Strategy tip:\n\nScoring a Trance Ritual will add a lot of Swords to your resource pool.\n\nUse this book spell when your hand is already strong enough to win the round, before preparing for a Final Strike on the next rounds.";
				}
				break;
			case 1:
				if (gameFrenchActive > 0)
				{
					powerName = "Frappe Heroique";
					powerLabel = "Se joue pendant la Phase de Defausse.";
					powerDesc = "Ce pouvoir ajoute une carte de Coup Final a votre main.\n\nCette carte viendra remplacer une autre de votre main, qui sera defaussee sans compter dans votre limite de Defausse pour ce round.";
					powerAdvice = "Conseil :\n\nUtilisez ce pouvoir quand votre main est assez puissante pour remporter le round, et qu'il vous reste suffisamment d'Epees pour tuer votre ennemi ou au moins reduire sa Force de facon importante.";
				}
				else
				{
					powerName = "Heroic Strike";
					powerLabel = "May be played during the Discard Phase.";
					powerDesc = "This power adds a Final Strike card to your current hand.\n\nThis card replaces one card in your hand, that will be discarded without counting against your current Discard limit.";
					powerAdvice = "Strategy tip:\n\nUse this book spell when your hand is strong enough to win the round, and when you have enough Swords to kill your enemy or reduce his Strength significantly.";
				}
				break;
			}
		}
		// Brown tones for name and subtitle, black for the description and a reddish brown for the
		// tip.
		GUI.color = new Color(0.36862746f, 0.18039216f, 0f, 1f);
		GUI.Label(new Rect(checked(spellbookPosX + 530), checked(spellbookPosY + 65), 295f, 120f), powerName, styleTexte);
		GUI.color = new Color(0.44705883f, 0.25882354f, 0f, 1f);
		// Names over 15 characters wrap onto a second line, so the rest moves down. Example:
		// 'Oracle of the Grove' has 19 characters and takes the lower layout, 'Precognition' has
		// 12 and takes the upper one.
		if (Extensions.get_length(powerName) > 15)
		{
			GUI.Label(new Rect(checked(spellbookPosX + 530), checked(spellbookPosY + 175), 295f, 90f), powerLabel, styleTextePetit);
			GUI.color = new Color(0f, 0f, 0f, 1f);
			GUI.Label(new Rect(checked(spellbookPosX + 530), checked(spellbookPosY + 205), 285f, 180f), powerDesc, styleTextePetit);
			GUI.color = new Color(0.5f, 0.2f, 0.1f, 1f);
			GUI.Label(new Rect(checked(spellbookPosX + 530), checked(spellbookPosY + 385), 285f, 180f), powerAdvice, styleTextePetit);
		}
		else
		{
			GUI.Label(new Rect(checked(spellbookPosX + 530), checked(spellbookPosY + 125), 295f, 90f), powerLabel, styleTextePetit);
			GUI.color = new Color(0f, 0f, 0f, 1f);
			GUI.Label(new Rect(checked(spellbookPosX + 530), checked(spellbookPosY + 190), 285f, 180f), powerDesc, styleTextePetit);
			GUI.color = new Color(0.5f, 0.2f, 0.1f, 1f);
			GUI.Label(new Rect(checked(spellbookPosX + 530), checked(spellbookPosY + 380), 285f, 180f), powerAdvice, styleTextePetit);
		}
	}

	/// <summary>
	/// Runs for every GUI event. Global keys come first, then the mouse position, then the screen
	/// for menuStep, then the spellbook overlay and finally the cursor sprite, so each later draw
	/// lands on top of the earlier ones.
	/// </summary>
	public virtual void OnGUI()
	{
		// F12 saves a screenshot file.
		if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("f12")))
			Application.CaptureScreenshot("Screenshot.png");
		if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("q")))
		{
			// Quitting takes two Q presses; the first only sets gameQuitActive.
			if (gameQuitActive > 0)
				Application.Quit();
			else
				gameQuitActive = 1;
		}
		if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("w")))
		{
			if (gameSwitchActive > 0)
				gameSwitchActive = 0;
			else
				gameSwitchActive = 1;
		}
		if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("s")))
		{
			// S closes an open book and returns it to page 0. Otherwise it opens the book only
			// with mana left, a battleStep above 1 and a menuStep above 15; with no mana a banner
			// explains why.
			if (gameSpellbookActive > 0)
			{
				gameSpellbookActive = 0;
				gameSpellbookPage = 0;
				sound_bookClose.Play();
			}
			else if (playerManaPoints <= 0)
			{
				ajouteBandeauMessage("You are too weak to cast another spell from your Spellbook. You need a higher Spell Level!");
			}
			else
			{
				if (menuStep > 15 && battleStep > 1)
				{
					gameSpellbookActive = 1;
					sound_bookOpen.Play();
				}
			}
		}
		if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("f")))
		{
			if (gameFrenchActive > 0)
				gameFrenchActive = 0;
			else
				gameFrenchActive = 1;
		}
		// Input measures y from the bottom of the screen while GUI measures from the top, hence
		// the flip.
		Vector3 souris = UnityEngine.Input.mousePosition;
		xSouris = checked((int) souris.x);
		ySouris = checked((int) (UnityEngine.Screen.height - souris.y));
		Rect drawPos = new Rect(souris.x, UnityEngine.Screen.height - souris.y, cursorImage.width, cursorImage.height);
		// Rescale to the 1920×1152 reference. Example: on a 1280×720 screen, a pointer at (640,
		// 360) from the top-left becomes (960, 576). The cursor sprite still uses the unscaled
		// position.
		if (UnityEngine.Screen.width < 1920)
		{
			xSouris = checked(xSouris * 1920) / UnityEngine.Screen.width;
			ySouris = checked(ySouris * 1152) / UnityEngine.Screen.height;
		}
		// The system cursor stays hidden; the sprite drawn at the end of OnGUI takes its place.
		UnityEngine.Screen.showCursor = false;
		GUI.color = new Color(1f, 1f, 1f, 1f);
		switch (menuStep)
		{
		// Step 0: one-time setup; initialisation sets menuStep to 1.
		case 0:
			initialisation();
			music_menu.Play();
			tableauKeysTimer = 0f;
			tableauKeysTimerLimit = 18f;
			break;
		case 1:
			// Step 1: fade the menu in on layer 0, then the key hints on layer 96, then go to
			// 1002. Coming back here from the trophy screen finds layer 0 already at 255, so only
			// the hint fade replays, and since tableauKeysTimer has already passed its limit, step
			// 1002 fades the hints straight out again.
			if (apparitionAlpha(0, vitesseAlphaBase) != 0)
			{
				GUI.color = new Color(1f, 1f, 1f, 1f);
				afficheEcranMenu();
				if (apparitionAlpha(96, vitesseAlphaBase) != 0)
				{
					afficheTableauKeys(tableauAlpha[96]);
					menuStep = 1002;
					UnityEngine.MonoBehaviour.print("passage au menuStep 1002...");
				}
				else
				{
					afficheTableauKeys(tableauAlpha[96]);
				}
			}
			else
			{
				afficheEcranMenu();
			}
			break;
		// Step 1001: trophy scroll over the menu with an 8 × 6 grid of slots, each an invisible
		// button over a dash label. Clicking one stores determineMessageTrophee(column, row) for
		// the bottom bar; Escape returns to step 1.
		case 1001:
			afficheEcranMenu();
			GUI.DrawTexture(new Rect(checked(UnityEngine.Screen.width / 2 - ecranTrophee.width / 2 - 80), checked(UnityEngine.Screen.height / 2 - ecranTrophee.height / 2 - 60), ecranTrophee.width, ecranTrophee.height), ecranTrophee);
			GUI.color = new Color(0.3137255f, 0.22745098f, 0f, 1f);
			for (int mx = 0; mx < 8; mx = checked(mx + 1))
			{
				for (int my = 0; my < 6; my = checked(my + 1))
				{
					GUI.color = new Color(0.3137255f, 0.22745098f, 0f, 1f);
					// Slot (mx, my) sits at (130 + 86 × mx, 145 + 100 × my) from the scroll's
					// top-left corner and is 80 × 90 pixels.
					GUI.Label(new Rect(checked(UnityEngine.Screen.width / 2 - ecranTrophee.width / 2 + 130 + mx * 86 - 80), checked(UnityEngine.Screen.height / 2 - ecranTrophee.height / 2 + 85 + my * 100), 80f, 90f), " - ", styleTexte);
					// Zero alpha hides the button's skin while keeping it clickable.
					GUI.color = new Color(1f, 1f, 1f, 0f);
					if (GUI.Button(new Rect(checked(UnityEngine.Screen.width / 2 - ecranTrophee.width / 2 + 130 + mx * 86 - 80), checked(UnityEngine.Screen.height / 2 - ecranTrophee.height / 2 + 85 + my * 100), 80f, 90f), string.Empty))
					{
						sound_clickMinor.Play();
						chaineMessageTrophee = determineMessageTrophee(mx, my);
					}
				}
			}
			GUI.color = new Color(0.3137255f, 0.22745098f, 0f, 1f);
			if (gameFrenchActive > 0)
				GUI.Label(new Rect(checked(340 + UnityEngine.Screen.width / 2 - ecranTrophee.width / 2 - 80), checked(675 + UnityEngine.Screen.height / 2 - ecranTrophee.height / 2), 280f, 120f), "Les Trophees procurent des points de promotion pour votre Champion Multijoueur.\n\nVous avez actuellement " + trophyPoints + " points de Trophee.\nCliquez sur un emplacement de Trophee pour en apprendre plus � son sujet !", styleTextePetit);
			else
				GUI.Label(new Rect(checked(340 + UnityEngine.Screen.width / 2 - ecranTrophee.width / 2 - 80), checked(675 + UnityEngine.Screen.height / 2 - ecranTrophee.height / 2), 280f, 120f), "Trophies unlock more creation points for your Multiplayer Champion.\n\nYou currently have " + trophyPoints + " trophy points.\nClick on a Trophy slot to learn more.", styleTextePetit);
			if (chaineMessageTrophee != string.Empty)
			{
				GUI.color = new Color(0f, 0f, 0f, 1f);
				GUI.DrawTexture(new Rect(0f, checked(UnityEngine.Screen.height - 60), UnityEngine.Screen.width, 60f), fondNoir);
				GUI.color = new Color(1f, 1f, 1f, 1f);
				GUI.Label(new Rect(10f, checked(UnityEngine.Screen.height - 55), checked(UnityEngine.Screen.width - 20), 50f), string.Empty + chaineMessageTrophee, styleTexteMoyen);
			}
			if (UnityEngine.Event.current.Equals(Event.KeyboardEvent("escape")))
				menuStep = 1;
			break;
		// Step 1002: hints stay fully opaque until tableauKeysTimer passes its limit (18 by
		// default), then layer 96 fades out and the menu settles in step 1003.
		case 1002:
			afficheEcranMenu();
			if (!(tableauKeysTimer > tableauKeysTimerLimit))
			{
				tableauKeysTimer = checked(tableauKeysTimer + UnityEngine.Time.deltaTime);
				afficheTableauKeys(255f);
			}
			else if (disparitionAlpha(96, vitesseAlphaBase) != 0)
			{
				menuStep = 1003;
			}
			else
			{
				afficheTableauKeys(tableauAlpha[96]);
			}
			break;
		case 1003:
			afficheEcranMenu();
			break;
		// Step 10 lasts one event: click sound and music change, then straight to 11 so they start
		// only once.
		case 10:
			afficheEcranMenu();
			sound_clickMinor.Play();
			music_menu.Stop();
			music_choose.Play();
			menuStep = 11;
			break;
		case 11:
			// Step 11: fade the menu out on layer 0; when done, set up the leader-screen hints and
			// go to 12. The language hint is added only on screens taller than 1080 pixels.
			if (disparitionAlpha(0, vitesseAlphaBase) != 0)
			{
				menuStep = 12;
				resetTableauKeys();
				if (UnityEngine.Screen.height > 1080)
				{
					tableauKeys[6] = 1;
					if (gameFrenchActive > 0)
						tableauKeysText[6] = "Switch to English";
					else
						tableauKeysText[6] = "Switch to French";
				}
				tableauKeys[30] = 1;
				if (gameFrenchActive > 0)
					tableauKeysText[30] = "Change Selection";
				else
					tableauKeysText[30] = "Change Selection";
				tableauKeys[27] = 1;
				tableauKeysText[27] = "Choose this Champion";
			}
			else
			{
				afficheEcranMenu();
			}
			break;
		// Step 12: fade the leader screen in on layer 2; a confirmed leader moves on to 13 only
		// once that fade is complete.
		case 12:
			if (apparitionAlpha(2, vitesseAlphaBase) != 0)
			{
				afficheEcranChoixLeader();
				if (playerLeader > 0)
					menuStep = 13;
			}
			else
			{
				afficheEcranChoixLeader();
			}
			break;
		// Step 13: save the leader choice and show a loading screen while the arena scene loads;
		// gameLoadingLevel stops the coroutine from starting again on later events.
		case 13:
			PlayerPrefs.SetInt("PlayerLeader", playerLeader);
			GUI.DrawTexture(new Rect(0f, 0f, UnityEngine.Screen.width, UnityEngine.Screen.height), fondNoir);
			GUI.color = new Color(1f, 1f, 1f, 1f);
			GUI.Label(new Rect(checked(UnityEngine.Screen.width / 2 - 300), checked(UnityEngine.Screen.height / 2 - 150), 600f, 300f), "Loading Arena...", styleTexteGrandCentre);
			if (gameLoadingLevel == 0)
			{
				gameLoadingLevel = 1;
				StartCoroutine_Auto(chargementArena());
			}
			break;
		}
		// Called after every step so the book can appear over any screen; it draws nothing while
		// the book is closed.
		afficheEcranSpellbook();
		GUI.color = new Color(1f, 1f, 1f, 1f);
		GUI.Label(drawPos, cursorImage);
	}

	/// <summary>
	/// Counts entries above 0 among the first longueur items of deck; indexing and comparison are
	/// late-bound, so deck can be any indexable collection of numbers. Example: [3, 0, 7, 0] with
	/// longueur 4 gives 2.
	/// </summary>
	public virtual int compteDeck(object deck, object longueur)
	{
		int compte = 0;
		for (int index = 0; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", index, longueur)); index = checked(index + 1))
		{
			if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", RuntimeServices.GetSlice(deck, string.Empty, new object[1]{index}), 0)))
				compte = checked(compte + 1);
		}
		return compte;
	}

	/// <summary>
	/// Sets the first longueur entries of hand to 0 through a late-bound indexer.
	/// </summary>
	public virtual void resetHand(object hand, object longueur)
	{
		for (int index = 0; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", index, longueur)); index = checked(index + 1))
			RuntimeServices.SetSlice(hand, string.Empty, new object[2]{index, 0});
	}

	/// <summary>
	/// Same loop as resetHand: zeroes the first longueur entries of deck.
	/// </summary>
	public virtual void cacheCartes(object deck, object longueur)
	{
		for (int index = 0; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", index, longueur)); index = checked(index + 1))
			RuntimeServices.SetSlice(deck, string.Empty, new object[2]{index, 0});
	}

	/// <summary>
	/// Empties every banner slot and its status, which restores the front-filled order that
	/// ajouteBandeauMessage relies on.
	/// </summary>
	public virtual void resetSpecialMessages()
	{
		for (int index = 0; index < Extensions.get_length(ecranScrollSpecialTab); index = checked(index + 1))
		{
			ecranScrollSpecialTab[index] = string.Empty;
			ecranScrollSpecialTabStatus[index] = 0;
		}
		ecranScrollSpecialNb = 0;
	}

	/// <summary>
	/// Formats a value for display: 0 becomes a dash and anything else its text form. Example: 0
	/// gives "-", 12 gives "12".
	/// </summary>
	[Boo.Lang.DuckTypedAttribute]
	public virtual object displayValeurNulle(object valeurParam)
	{
		if (RuntimeServices.EqualityOperator(valeurParam, 0))
			return "-";
		else
			return RuntimeServices.InvokeBinaryOperator("op_Addition", string.Empty, valeurParam);
	}

	/// <summary>
	/// Counts how many of the first longueur entries of hand equal recherche, so 0 means absent.
	/// Example: hand [5, 9, 5] searching 5 gives 2.
	/// </summary>
	public virtual int cartePresente(object hand, object longueur, object recherche)
	{
		int compte = 0;
		for (int index = 0; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", index, longueur)); index = checked(index + 1))
		{
			if (RuntimeServices.EqualityOperator(RuntimeServices.GetSlice(hand, string.Empty, new object[1]{index}), recherche))
				compte = checked(compte + 1);
		}
		return compte;
	}

	/// <summary>
	/// Maps a trophy slot to its description in the active language, with y as row (0–5) and x as
	/// column (0–7), matching the grid in menuStep 1001. Coordinates outside that range return the
	/// empty string, which hides the message bar.
	/// </summary>
	public virtual string determineMessageTrophee(object x, object y)
	{
		string text = string.Empty;
		if (gameFrenchActive > 0)
		{
			// Row 0 asks for defeating a given leader, rows 1 and 2 for campaigns and win counts
			// per alignment, row 3 for unhurt runs and league wins, row 4 for mastery combos and
			// 50-resource totals, row 5 for avatar combos.
			switch (RuntimeServices.UnboxInt32(y))
			{
			case 0:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "Vous devez vaincre Sylvenia pour connaitre ce qui est cache ici.";
					break;
				case 1:
					text = "Vous devez vaincre Acheron pour connaitre ce qui est cache ici.";
					break;
				case 2:
					text = "Vous devez vaincre Jhelem pour connaitre ce qui est cache ici.    (extension necessaire)";
					break;
				case 3:
					text = "Vous devez vaincre Arthus pour connaitre ce qui est cache ici.";
					break;
				case 4:
					text = "Vous devez vaincre Vesper pour connaitre ce qui est cache ici.";
					break;
				case 5:
					text = "Vous devez vaincre Devah pour connaitre ce qui est cache ici.";
					break;
				case 6:
					text = "Vous devez vaincre tous les mages bons pour connaitre ce qui est cache ici.";
					break;
				case 7:
					text = "Vous devez vaincre tous les mages malefiques pour connaitre ce qui est cache ici.";
					break;
				}
				break;
			case 1:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "Vous devez remporter la campagne d'Acheron pour avoir ce bonus.    (extension necessaire)";
					break;
				case 1:
					text = "Vous devez remporter la campagne de Vesper pour avoir ce bonus.    (extension necessaire)";
					break;
				case 2:
					text = "Vous devez remporter la campagne de Devah pour avoir ce bonus.    (extension necessaire)";
					break;
				case 3:
					text = "Vous devez sortir victorieux de 100 matchs avec un mage malefique pour avoir ce bonus.";
					break;
				case 4:
					text = "Vous devez remporter 1 match multijoueur avec un mage malefique pour avoir ce bonus.";
					break;
				case 5:
					text = "Vous devez remporter 5 matchs multijoueur avec un mage malefique pour avoir ce bonus.";
					break;
				case 6:
					text = "Vous devez remporter 25 matchs multijoueur avec un mage malefique pour avoir ce bonus.";
					break;
				case 7:
					text = "Vous devez remporter 100 matchs multijoueur avec un mage malefique pour avoir ce bonus.";
					break;
				}
				break;
			case 2:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "Vous devez remporter la campagne de Sylvenia pour avoir ce bonus.    (extension necessaire)";
					break;
				case 1:
					text = "Vous devez remporter la campagne d'Arthus pour avoir ce bonus.    (extension necessaire)";
					break;
				case 2:
					text = "Vous devez remporter la campagne de Jhelem pour avoir ce bonus.    (extension necessaire)";
					break;
				case 3:
					text = "Vous devez sortir victorieux de 100 matchs avec un mage bon pour avoir ce bonus.";
					break;
				case 4:
					text = "Vous devez remporter 1 match multijoueur avec un mage bon pour avoir ce bonus.";
					break;
				case 5:
					text = "Vous devez remporter 5 matchs multijoueur avec un mage bon pour avoir ce bonus.";
					break;
				case 6:
					text = "Vous devez remporter 25 matchs multijoueur avec un mage bon pour avoir ce bonus.";
					break;
				case 7:
					text = "Vous devez remporter 100 matchs multijoueur avec un mage bon pour avoir ce bonus.";
					break;
				}
				break;
			case 3:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "Vous devez sortir indemne de tout un match pour avoir ce bonus.";
					break;
				case 1:
					text = "Vous devez sortir indemne de l'ensemble d'un Tournoi pour avoir ce bonus.";
					break;
				case 2:
					text = "Vous devez sortir indemne de l'ensemble d'une Coupe pour avoir ce bonus.";
					break;
				case 3:
					text = "Vous devez remporter 5 Tournois pour avoir ce bonus.";
					break;
				case 4:
					text = "Vous devez remporter une Coupe avec des joueurs allies pour avoir ce bonus.";
					break;
				case 5:
					text = "Vous devez remporter 5 Coupes avec des joueurs allies pour avoir ce bonus.";
					break;
				case 6:
					text = "Vous devez remporter 25 Coupes avec des joueurs allies pour avoir ce bonus.";
					break;
				case 7:
					text = "Vous devez sortir grand vainqueur de la Dragon League pour avoir ce bonus. (patch a venir)";
					break;
				}
				break;
			case 4:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "Vous devez obtenir la combo 'Sword Mastery' au moins 3 fois pour avoir ce bonus.";
					break;
				case 1:
					text = "Vous devez obtenir la combo 'Shield Mastery' au moins 3 fois pour avoir ce bonus.";
					break;
				case 2:
					text = "Vous devez obtenir la combo 'Life Mastery' au moins 3 fois pour avoir ce bonus.";
					break;
				case 3:
					text = "Vous devez obtenir la combo 'Death Mastery' au moins 3 fois pour avoir ce bonus.";
					break;
				case 4:
					text = "Vous devez reunir 50 Epees en un seul match pour avoir ce bonus.";
					break;
				case 5:
					text = "Vous devez reunir 50 Boucliers en un seul match pour avoir ce bonus.";
					break;
				case 6:
					text = "Vous devez reunir 50 Coeurs en un seul match pour avoir ce bonus.";
					break;
				case 7:
					text = "Vous devez reunir 50 Cranes en un seul match pour avoir ce bonus.";
					break;
				}
				break;
			case 5:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "Vous devez obtenir la combo 'Avatar of Swords' pour avoir ce bonus.";
					break;
				case 1:
					text = "Vous devez obtenir la combo 'Avatar of Shields' pour avoir ce bonus.";
					break;
				case 2:
					text = "Vous devez obtenir la combo 'Avatar of Life' pour avoir ce bonus.";
					break;
				case 3:
					text = "Vous devez obtenir la combo 'Avatar of Death' pour avoir ce bonus.";
					break;
				case 4:
					text = "Vous devez obtenir la combo 'Supreme Avatar of Swords' pour avoir ce bonus.";
					break;
				case 5:
					text = "Vous devez obtenir la combo 'Supreme Avatar of Shields' pour avoir ce bonus.";
					break;
				case 6:
					text = "Vous devez obtenir la combo 'Supreme Avatar of Life' pour avoir ce bonus.";
					break;
				case 7:
					text = "Vous devez obtenir la combo 'Supreme Avatar of Death' pour avoir ce bonus.";
					break;
				}
				break;
			}
		}
		else
		{
			switch (RuntimeServices.UnboxInt32(y))
			{
			case 0:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "You must defeat Sylvenia to know what is hidden here.";
					break;
				case 1:
					text = "You must defeat Acheron to know what is hidden here.";
					break;
				case 2:
					text = "You must defeat Jhelem to know what is hidden here.    (expansion required)";
					break;
				case 3:
					text = "You must defeat Arthus to know what is hidden here.";
					break;
				case 4:
					text = "You must defeat Vesper to know what is hidden here.";
					break;
				case 5:
					text = "You must defeat Devah to know what is hidden here.";
					break;
				case 6:
					text = "You must defeat all good mages to know what is hidden here.";
					break;
				case 7:
					text = "You must defeat all evil mages to know what is hidden here.";
					break;
				}
				break;
			case 1:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "You must win the Acheron campaign to know what is hidden here.    (expansion required)";
					break;
				case 1:
					text = "You must win the Vesper campaign to know what is hidden here.    (expansion required)";
					break;
				case 2:
					text = "You must win the Devah campaign to know what is hidden here.    (expansion required)";
					break;
				case 3:
					text = "You must win 100 matches with an evil mage to know what is hidden here.";
					break;
				case 4:
					text = "You must win 1 multiplayer match with an evil mage to know what is hidden here.";
					break;
				case 5:
					text = "You must win 5 multiplayer matches with an evil mage to know what is hidden here.";
					break;
				case 6:
					text = "You must win 25 multiplayer matches with an evil mage to know what is hidden here.";
					break;
				case 7:
					text = "You must win 100 multiplayer matches with an evil mage to know what is hidden here.";
					break;
				}
				break;
			case 2:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "You must win the Sylvenia campaign to know what is hidden here. (expansion required)";
					break;
				case 1:
					text = "You must win the Arthus campaign to know what is hidden here. (expansion required)";
					break;
				case 2:
					text = "You must win the Jhelem campaign to know what is hidden here. (expansion required)";
					break;
				case 3:
					text = "You must win 100 matches with a good-aligned mage to know what is hidden here.";
					break;
				case 4:
					text = "You must win 1 multiplayer match with a good-aligned mage to know what is hidden here.";
					break;
				case 5:
					text = "You must win 5 multiplayer matches with a good-aligned mage to know what is hidden here.";
					break;
				case 6:
					text = "You must win 25 multiplayer matches with a good-aligned mage to know what is hidden here.";
					break;
				case 7:
					text = "You must win 100 multiplayer matches with a good-aligned mage to know what is hidden here.";
					break;
				}
				break;
			case 3:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "You must stay unhurt in a whole match to know what is hidden here.";
					break;
				case 1:
					text = "You must stay unhurt in a whole tournament to know what is hidden here.";
					break;
				case 2:
					text = "You must stay unhurt in a whole Cooperative League to know what is hidden here.";
					break;
				case 3:
					text = "You must win 5 tournaments to know what is hidden here.";
					break;
				case 4:
					text = "You must win a Cooperative League to know what is hidden here.";
					break;
				case 5:
					text = "You must win 5 Cooperative Leagues to know what is hidden here.";
					break;
				case 6:
					text = "You must win 25 Cooperative Leagues to know what is hidden here.";
					break;
				case 7:
					text = "You must win the online Dragon League to know what is hidden here. (included in next patch)";
					break;
				}
				break;
			case 4:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "You must achieve the Sword Mastery combo at least 3 times to know what is hidden here.";
					break;
				case 1:
					text = "You must achieve the Shield Mastery combo at least 3 times to know what is hidden here.";
					break;
				case 2:
					text = "You must achieve the Life Mastery combo at least 3 times to know what is hidden here.";
					break;
				case 3:
					text = "You must achieve the Death Mastery combo at least 3 times to know what is hidden here.";
					break;
				case 4:
					text = "You must gather 50 Swords in a match to know what is hidden here.";
					break;
				case 5:
					text = "You must gather 50 Shields in a match to know what is hidden here.";
					break;
				case 6:
					text = "You must gather 50 Hearts in a match to know what is hidden here.";
					break;
				case 7:
					text = "You must gather 50 Skulls in a match to know what is hidden here.";
					break;
				}
				break;
			case 5:
				switch (RuntimeServices.UnboxInt32(x))
				{
				case 0:
					text = "You must become the Avatar of Swords to know what is hidden here.";
					break;
				case 1:
					text = "You must become the Avatar of Shields to know what is hidden here.";
					break;
				case 2:
					text = "You must become the Avatar of Life to know what is hidden here.";
					break;
				case 3:
					text = "You must become the Avatar of Death to know what is hidden here.";
					break;
				case 4:
					text = "You must become the Supreme Avatar of Swords to know what is hidden here.";
					break;
				case 5:
					text = "You must become the Supreme Avatar of Shields to know what is hidden here.";
					break;
				case 6:
					text = "You must become the Supreme Avatar of Life to know what is hidden here.";
					break;
				case 7:
					text = "You must become the Supreme Avatar of Death to know what is hidden here.";
					break;
				}
				break;
			}
		}
		return text;
	}

	/// <summary>
	/// Fades layer indice toward 255 and returns 1 once it is there, 0 before. Time builds up per
	/// layer and the alpha only steps once more than 0.02 has gathered, after which the timer
	/// restarts; each step adds tableauIncrementAlpha × 2 × vitesse. It also sets GUI.color to the
	/// layer's current opacity, which the caller's next draws inherit.
	/// </summary>
	public virtual int apparitionAlpha(object indice, object vitesse)
	{
		tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] + UnityEngine.Time.deltaTime;
		int apparitionAlphaReturn;
		if (!(tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] <= 0.02f))
		{
			tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0f;
			// Already full: set an opaque white colour and report done without stepping further.
			if (!(tableauAlpha[RuntimeServices.UnboxInt32(indice)] < 255f))
			{
				GUI.color = new Color(1f, 1f, 1f, 1f);
				tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0f;
				apparitionAlphaReturn = 1;
			}
			else
			{
				GUI.color = new Color(1f, 1f, 1f, tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1f / 255f);
				// With the defaults each step adds 0.1 × 2 × 1 = 0.2, so a layer at 254.9 becomes
				// 255.1 and this call reports 1; the value can end slightly above 255.
				tableauAlpha[RuntimeServices.UnboxInt32(indice)] = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1f, RuntimeServices.InvokeBinaryOperator("op_Multiply", tableauIncrementAlpha * 2f, vitesse)));
				if (!(tableauAlpha[RuntimeServices.UnboxInt32(indice)] >= 255f))
					apparitionAlphaReturn = 0;
				else
					apparitionAlphaReturn = 1;
			}
		}
		else
		{
			// Between steps the current opacity is still applied, so the fade stays steady across
			// events.
			GUI.color = new Color(1f, 1f, 1f, tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1f / 255f);
			if (!(tableauAlpha[RuntimeServices.UnboxInt32(indice)] >= 255f))
				apparitionAlphaReturn = 0;
			else
				apparitionAlphaReturn = 1;
		}
		return apparitionAlphaReturn;
	}

	/// <summary>
	/// Mirror of apparitionAlpha: steps layer indice down by the same amount and returns 1 once the
	/// value is 0 or below, which it can overshoot slightly.
	/// </summary>
	public virtual int disparitionAlpha(object indice, object vitesse)
	{
		tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] + UnityEngine.Time.deltaTime;
		int disparitionAlphaReturn;
		if (!(tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] <= 0.02f))
		{
			tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0f;
			// This branch leaves GUI.color as it was.
			if (!(tableauAlpha[RuntimeServices.UnboxInt32(indice)] > 0))
			{
				tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0f;
				disparitionAlphaReturn = 1;
			}
			else
			{
				GUI.color = new Color(1f, 1f, 1f, tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1f / 255f);
				tableauAlpha[RuntimeServices.UnboxInt32(indice)] = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Subtraction", tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1f, RuntimeServices.InvokeBinaryOperator("op_Multiply", tableauIncrementAlpha * 2f, vitesse)));
				if (!(tableauAlpha[RuntimeServices.UnboxInt32(indice)] > 0))
					disparitionAlphaReturn = 1;
				else
					disparitionAlphaReturn = 0;
			}
		}
		else
		{
			GUI.color = new Color(1f, 1f, 1f, tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1f / 255f);
			if (!(tableauAlpha[RuntimeServices.UnboxInt32(indice)] > 0))
				disparitionAlphaReturn = 1;
			else
				disparitionAlphaReturn = 0;
		}
		return disparitionAlphaReturn;
	}

	/// <summary>
	/// Builds the part of chaineDepart from indiceDepart up to, but not including, indiceFin one
	/// character at a time; an end past the string's length is clamped to it. Example: (2, 10,
	/// "abcde") gives "cde". A start at or past the end gives the empty string.
	/// </summary>
	public virtual string substring(object indiceDepart, object indiceFin, object chaineDepart)
	{
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", indiceFin, RuntimeServices.GetProperty(chaineDepart, "length"))))
			indiceFin = RuntimeServices.GetProperty(chaineDepart, "length");
		string resultat = string.Empty;
		for (object index = indiceDepart; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", index, indiceFin)); index = RuntimeServices.InvokeBinaryOperator("op_Addition", index, 1))
			resultat = (string) RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", resultat, RuntimeServices.GetSlice(chaineDepart, string.Empty, new object[1]{index})), typeof(string));
		return resultat;
	}

	/// <summary>
	/// Sets every fade layer and its timer to 0, then marks layers 1, 3 and 5 fully opaque, so
	/// layers 0, 2 and 96 used by the menu start invisible and must fade in.
	/// </summary>
	public virtual void Main()
	{
		for (int index = 0; index < Extensions.get_length(tableauAlpha); index = checked(index + 1))
		{
			tableauAlpha[index] = 0f;
			tableauAlphaTimer[index] = 0f;
		}
		tableauAlpha[1] = 255f;
		tableauAlpha[3] = 255f;
		tableauAlpha[5] = 255f;
	}

	/// <summary>
	/// Defaults that Unity's serialization can replace with inspector values. The array sizes fix
	/// the index ranges used above: 6 leader portraits (1–5 used), 50 key hints, 5 banner messages,
	/// 100 fade layers and URL slots, 200 card images.
	/// </summary>
	public GameMenu()
	{
		touchKeyTimerLimit = 0.5f;
		touchMouseTimerLimit = 0.5f;
		imagesSpellbook1 = new Texture2D[2];
		imagesSpellbook2 = new Texture2D[2];
		imagesLeader = new Texture2D[6];
		imageKeys = new Texture2D[50];
		tableauKeys = new int[50];
		tableauKeysText = new string[50];
		tableauKeysTimerLimit = 18f;
		chooseCurrentLeader = 1;
		gameEffectCardsDisplay = new int[6];
		chooseLeaderTimerLimit = 5f;
		upgradeCardTimerLimit = 10f;
		cardDrawTimerLimit = 1.5f;
		battleStepTimerLimit = 2.3f;
		battleActionTimerLimit = 3f;
		// Both sides start with the same focus, mana, life and crystal values.
		playerFocus = 15;
		enemyFocus = 15;
		playerManaPoints = 2;
		enemyManaPoints = 2;
		playerLife = 20;
		playerCrystals = 60;
		enemyLife = 20;
		enemyCrystals = 60;
		chaineMessageTrophee = string.Empty;
		imageDeck_200 = new Texture2D[200];
		imageDeck_500 = new Texture2D[200];
		ecranScrollSpecialTab = new string[5];
		ecranScrollSpecialTabStatus = new int[5];
		TabDLinks = new WWW[100];
		TabDUrl = new string[100];
		monCheminApplication = string.Empty;
		// Fallback base for image loads; the Prepare methods replace it before any load is
		// started.
		monCheminBase = "file:///Users/player/Desktop/GameProject/ExternalRes/";
		suffixeChargement = string.Empty;
		suffixeChargementOrigines = string.Empty;
		tableauAlphaTimer = new float[100];
		tableauAlpha = new float[100];
		// Fade defaults: 0.2 per step at base speed 1, with slower and faster multipliers
		// available.
		tableauIncrementAlpha = 0.1f;
		vitesseAlphaTresLente = 0.2f;
		vitesseAlphaLente2 = 0.6f;
		vitesseAlphaLente = 0.8f;
		vitesseAlphaBase = 1f;
		vitesseAlphaRapide = 6f;
	}
}
