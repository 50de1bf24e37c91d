/*
 * Runs the start screen as a state machine in OnGUI, keyed on styleSet: a background and two logos
 * fade in one after another with the logo sound, then fade out to the loading screen with intro
 * music. Escape skips straight to the loading state. There, a random hint from the English or
 * French table (toggled with F) is replaced every 9 seconds, checkVersion runs once, and an update
 * panel may be shown before the menu level is loaded asynchronously. Fades use apparitionAlpha and
 * disparitionAlpha, which keep per-slot alpha and timer values in tableauAlpha and
 * tableauAlphaTimer. Main fills the message tables and resets those slots.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[System.Serializable]
public class GameStart : MonoBehaviour
{

	/// <summary>
	/// Any value above 0 selects tableauMessagesFR when a new loading message is picked; F flips it
	/// between 0 and 1.
	/// </summary>
	public int gameFrenchActive = 0;
	/// <summary>
	/// Stays 0 until the level-loading coroutine is started, then 1, so OnGUI starts the coroutine
	/// only once.
	/// </summary>
	public int chargementFait;
	
	public float tempsReference;
	public float tempsTemporaire;
	
		/// <summary>
		/// Shown in the update panel as the current version.
		/// </summary>
		public string versionNumber = "0.1";
		/// <summary>
		/// 0 makes the loading state call checkVersion; 2 keeps "Checking updates..." as the
		/// message and shows the update panel; 1 lets loading go ahead. Both panel buttons set it
		/// back to 1.
		/// </summary>
		public int versionChecked;
		public int versionCheckedOK;
		/// <summary>
		/// Inserted into the update panel text next to versionNumber.
		/// </summary>
		public string versionRetrieved = "";
	
			public int featuresCheckedOK;
			/// <summary>
			/// Shown as-is under the update panel heading.
			/// </summary>
			public string featuresRetrieved = "";



    public Texture2D fondNoir;
		
    public Texture2D ecranChargement;
    public Texture2D ecranChargementBas;



    public Texture2D imageFondLogo;
    public Texture2D imageLogo1;
    public Texture2D imageLogo2;
    
    /// <summary>
    /// Counts Time.deltaTime inside a logo state and is reset to 0 whenever the state advances.
    /// </summary>
    public float logoTimer;
	public float logoTimerLimit1 = 0.2f; // before second logo
	public float logoTimerLimit = 2.5f; // before third logo
	public float logoTimerLimit2 = 2f;
	
	public AudioSource sonLogo;
	/// <summary>
	/// Counts Time.deltaTime in the loading state; once it passes 9 seconds a new message is picked
	/// and it restarts at 0.
	/// </summary>
	public float messageTimer;
	
	
	public AudioSource musiqueIntro;



	public GUIStyle styleTexteMoyen;
	public Font policeTexteMoyen;

	public GUIStyle styleBoutonMoyen;
	public Font policeBoutonMoyen;
	
	//
	//  Set à 0 permet de créer les Styles à l'intérieur du OnGUI
	//
	
	public int styleSet = 0;
	
	//
	//  ECRAN DE LOADING
	//

	public string messageLoad;
	
	
	public Random gen;
	
	/// <summary>
	/// Both tables hold 20 entries, which matches the Random.Range(0, 20) calls; the integer
	/// overload returns 0 to 19.
	/// </summary>
	public string[] tableauMessages = new string[20];
	public string[] tableauMessagesFR = new string[20];

	//
	//
	//  MENAGERIE
	//
	//

    public int coordXLogos = 0;
    public int coordYLogos = 0;
	
    /// <summary>
    /// One slot per fade. Each timer builds up deltaTime until it passes 0.02 s, and only then does
    /// the matching alpha step.
    /// </summary>
    public float[] tableauAlphaTimer = new float[100];
    public float[] tableauAlpha = new float[100];		// de alpha0 à alpha99
    /// <summary>
    /// Step size per fade tick is tableauIncrementAlpha * 2 * speed. With a speed of
    /// vitesseAlphaBase * 12, that is 0.1 * 2 * 12 = 2.4 alpha units on a 0 to 255 scale.
    /// </summary>
    public float tableauIncrementAlpha = 0.1f;
    public int interruptionVideo = 0;

    public int modeTableauAlpha;
    public float vitesseAlphaTresLente = 0.2f;
    public float vitesseAlphaLente2 = 0.6f;
    public float vitesseAlphaLente = 0.8f;
    public float vitesseAlphaBase = 1f;
    public float vitesseAlphaRapide = 6f;
	
	public int uniteTemps;

	//
	//  FONCTION INITIALISATION
	//
	
	public virtual void Awake()
	{
		
		// Picks the first loading message from the English table before any state has run.
		messageLoad = tableauMessages[UnityEngine.Random.Range(0, 20)];
	
	}
	
	public virtual void Start()
	{
	
	}
	
	public virtual void Update()
	{
	

	}
	
	
	
	/// <summary>
	/// Draws ecranChargement at its native size in the top-right corner and ecranChargementBas in
	/// the bottom-left corner.
	/// </summary>
	public virtual void afficheEcranLoading()
	{
	
		
		GUI.DrawTexture(new Rect (Screen.width-ecranChargement.width,0,ecranChargement.width,ecranChargement.height) ,ecranChargement);
		GUI.DrawTexture(new Rect (0,Screen.height-ecranChargementBas.height,ecranChargementBas.width,ecranChargementBas.height) ,ecranChargementBas);
		
	}
	
	
	
	public virtual void checkFeatures() 
	{
		
	}
	
	
	public virtual void checkVersion() 
	{
	
			// Setting 1 right away means the next OnGUI pass in the loading state skips the
			// version branch and goes on to start the level load.
			versionChecked = 1;
		
	}
	
	
	
	/// <summary>
	/// Coroutine started once from OnGUI.
	/// </summary>
	public virtual System.Collections.IEnumerator chargementNiveau()
	{
	
		print("GameStart : 2. chargement niveau.");
	
	    // Starts loading the "levelMenu" scene in the background; yielding the AsyncOperation
	    // suspends the coroutine until the load reports done.
	    AsyncOperation async = Application.LoadLevelAsync("levelMenu");
	    yield return async;
	
		print("GameStart : 2 bis. chargement niveau en cours...");
		
	}
	
    public virtual void Main()
	{
	
		int i = 0;
		
		// The switch maps each index 0 to 19 to its English message, so the array's 20 slots are
		// all filled; a larger array would leave extra slots null.
		for(i=0; i<tableauMessages.Length; i = checked(i + 1))
		{
		
			
			switch (i)
			{
				case 0:
					tableauMessages[i] = "Press the F key at any time to switch to French language.";
					break;
					
				case 1:
					tableauMessages[i] = "Loading Sylvenia...";
					break;
			
				case 2:
					tableauMessages[i] = "Press the P key at any time to pause the game.";
					break;
			
				case 3:
					tableauMessages[i] = "Hint: Withdrawing during a bet cancels the Final Strike Phase, but gives crystals back to your opponent.";
					break;
			
				case 4:
					tableauMessages[i] = "Taking a nap...";
					break;
			
				case 5:
					tableauMessages[i] = "Waking Up Menagerie...";
					break;
			
				case 6:
					tableauMessages[i] = "Hint: Rituals and Spells are often discardable at the beginning, but very useful to end an ongoing duel.";
					break;
			
				case 7:
					tableauMessages[i] = "Loading Cards...";
					break;
			
				case 8:
					tableauMessages[i] = "We are dedicated to your players. Several features will be added along with free patches.";
					break;
			
				case 9:
					tableauMessages[i] = "Press the F12 key at any time to capture a screenshot (named Screenshot.png in local folder).";
					break;
			
				case 10:
					tableauMessages[i] = "Demo is for evaluation purpose; you also cannot win Trophies in the demo.";
					break;
			
				case 11:
					tableauMessages[i] = "Loading super rare invisible card...";
					break;
			
				case 12:
					tableauMessages[i] = "Hint: Rituals can only be played if you win the current round.";
					break;
			
				case 13:
					tableauMessages[i] = "Hint: Acheron is a dangerous boy, but Sylvenia is quite hard to defeat.";
					break;
			
				case 14:
					tableauMessages[i] = "Hint: Heart Power is required to cast protective spells and several supremacy powers.";
					break;
			
				case 15:
					tableauMessages[i] = "Hint: Skull Power is required to cast most spells.";
					break;
			
				case 16:
					tableauMessages[i] = "Hint: Shield Power is used to protect you from Strike damage.";
					break;
			
				case 17:
					tableauMessages[i] = "Hint: Sword Power is used to deal damage during a Final Strike.";
					break;
			
				case 18:
					tableauMessages[i] = "Win Trophies to receive more points to customize your Avatar!";
					break;
			
				case 19:
					tableauMessages[i] = "Loading huge and scary things...";
					break;
			
			}

		}
		
		// Same layout as the English table: index i here is the French counterpart of index i
		// there, and OnGUI picks from either with the same random index range.
		for(i=0; i<tableauMessagesFR.Length; i = checked(i + 1))
		{
		
			
			switch (i)
			{
				case 0:
					tableauMessagesFR[i] = "Appuyez sur F a n'importe quel moment pour revenir a la langue anglaise.";
					break;
					
				case 1:
					tableauMessagesFR[i] = "Chargement de Sylvenia...";
					break;
			
				case 2:
					tableauMessagesFR[i] = "Appuyez sur P a n'importe quel moment pour mettre le jeu en pause.";
					break;
			
				case 3:
					tableauMessagesFR[i] = "Conseil : Cliquez sur 'Quit' pendant une mise annule la fin de round, mais redonne des Cristaux a votre adversaire.";
					break;
			
				case 4:
					tableauMessagesFR[i] = "Pique un somme...";
					break;
			
				case 5:
					tableauMessagesFR[i] = "Reveil de la Menagerie...";
					break;
			
				case 6:
					tableauMessagesFR[i] = "Conseil : Les Rituels et Sorts sont souvent genants en debut de partie, mais tres utiles plus tard dans le combat.";
					break;
			
				case 7:
					tableauMessagesFR[i] = "Chargement des Cartes...";
					break;
			
				case 8:
					tableauMessagesFR[i] = "Beta Test : Appuyez sur T pour activer le mode Triche et reveler la main de votre adversaire.";
					break;
			
				case 9:
					tableauMessagesFR[i] = "Appuyez sur F12 a n'importe quel moment pour faire une capture ecran (Screenshot.png dans le dossier local).";
					break;
			
				case 10:
					tableauMessagesFR[i] = "La demo sert � evaluer le jeu; vous ne pouvez pas y debloquer des Trophees.";
					break;
			
				case 11:
					tableauMessagesFR[i] = "Chargement d'une carte tres rare et invisible...";
					break;
			
				case 12:
					tableauMessagesFR[i] = "Conseil : Les Rituels ne peuvent etre joues que si vous remportez le round.";
					break;
			
				case 13:
					tableauMessagesFR[i] = "Conseil : Acheron est dangereux, mais Sylvenia est solide et tres difficile a vaincre.";
					break;
			
				case 14:
					tableauMessagesFR[i] = "Conseil : Les Coeurs sont utilises pour payer certains Sortileges de protection et certaines cartes de Suprematie.";
					break;
			
				case 15:
					tableauMessagesFR[i] = "Conseil : Les Cranes sont utilises dans beaucoup de Sorts et Rituels.";
					break;
			
				case 16:
					tableauMessagesFR[i] = "Conseil : Les Boucliers vous protegent des degats d'un coup direct et de plusieurs sorts d'Acheron.";
					break;
			
				case 17:
					tableauMessagesFR[i] = "Conseil : Les Epees servent aux sorts offensifs et a causer des degats pendant un Coup Final - si vous avez cette carte en main !";
					break;
			
				case 18:
					tableauMessagesFR[i] = "Gagnez des Trophees pour recevoir des points de promotion pour votre Avatar, et le faire progresser comme dans un jeu de role.";
					break;
			
				case 19:
					tableauMessagesFR[i] = "Chargement de choses horribles et tr�s secretes...";
					break;
			
			}

		}

		
		
		
		
		// Clears every fade slot so each fade starts from transparent with a fresh timer.
		for(i=0; i<tableauAlpha.Length; i = checked(i + 1))
		{

			tableauAlpha[i] = 0;
			tableauAlphaTimer[i] = 0;

		}
		
		// Slots 1, 3 and 5 are not used by the logo sequence, which fades slots 0, 2 and 4.
		tableauAlpha[1] = 255;	// Must not be faded
		tableauAlpha[3] = 255;	// Must not be faded
		tableauAlpha[5] = 255;	// Must not be faded
		
	}
	
	
    public virtual void OnGUI()
    {
    		
		
		
		
		//
   		//
   		//    Capture Screenshot
   		//
    	if(Event.current.Equals(Event.KeyboardEvent("f12")))
    	{
    		
    		// Writes the capture to Screenshot.png, as the loading hints describe.
    		Application.CaptureScreenshot("Screenshot.png");
    		
    	}

		
		
		
		
   		//
   		//
   		//    Change Language
   		//
    	if(Event.current.Equals(Event.KeyboardEvent("f")))
    	{
    		
    		// Only changes which table the next random message comes from; the message already on
    		// screen stays until the next pick.
    		if(gameFrenchActive > 0)
    		{
    			gameFrenchActive = 0;
    		}
    		else
    		{
    			gameFrenchActive = 1;
    		}
    		
    	}
		
		
		
		
   		//
   		//
   		//    Skip Logo Sequence
   		//
    	if(Event.current.Equals(Event.KeyboardEvent("escape")))
    	{
    		// Jumps directly to the loading state from any logo state; the music check avoids
    		// restarting intro music that is already playing.
    		styleSet = 5;
    		
    		sonLogo.Stop();
			if(!musiqueIntro.isPlaying) musiqueIntro.Play();
			
		}
		
		
		
    	// State 0 runs once: it builds the two label-based styles with their fonts, works out the
    	// logo positions for the screen size and starts the logo sound.
    	if(styleSet == 0)
    	{
    	
    		print("GameStart : D�part.");
    		
	        styleBoutonMoyen = new GUIStyle(GUI.skin.label);
	        styleBoutonMoyen.font = policeBoutonMoyen;
	        
	        styleTexteMoyen = new GUIStyle(GUI.skin.label);
	        styleTexteMoyen.font = policeTexteMoyen;
	    	
	    	styleSet = 1;
	    	
    		print("GameStart : 1. styles pr�par�s.");
	    	
	    	// Horizontal logo offset: under 1600 px wide gives 80, exactly 1600 gives 120, and
	    	// wider screens keep 180.
	    	coordXLogos = 180;
	    	if(Screen.width < 1600)
	    	{
	    		coordXLogos = 80;
	    	}
	    	if(Screen.width == 1600)
	    	{
	    		coordXLogos = 120;
	    	}
	    	
	    	// On screens taller than 1080 the logos are centred vertically; for example, a height
	    	// of 1440 gives (1440 - 1080) / 2 = 180. Other heights use a fixed 120.
	    	if(Screen.height > 1080)
	    	{
	    		coordYLogos = (Screen.height - 1080) / 2;
	    	}
	    	else
	    	{
	    		coordYLogos = 120;
	    	}
	    	
	    	sonLogo.Play();
	    	
    	}
    	else if(styleSet == 1)
    	{
    	
	    	// Fades slot 0 in while drawing the background. From 0 it needs about 107 ticks of 2.4
	    	// to reach 255, and only then does logoTimer start counting toward logoTimerLimit1.
	    	if(apparitionAlpha(0, vitesseAlphaBase * 12) != 0)
	    	{
	    		
        		GUI.DrawTexture(new Rect (Screen.width-imageFondLogo.width,coordYLogos,imageFondLogo.width,imageFondLogo.height) ,imageFondLogo);
        		
        		logoTimer += Time.deltaTime;
        		
	    		if(logoTimer >= logoTimerLimit1)
	    		{
	    			styleSet = 2;
	    			logoTimer = 0;
	    		}
        		
	    	}
	    	else
	    	{
	    		
        		GUI.DrawTexture(new Rect (Screen.width-imageFondLogo.width,coordYLogos,imageFondLogo.width,imageFondLogo.height) ,imageFondLogo);

	    	}
    	}
    	else if(styleSet == 2)
    	{
        		// Resets the tint so the already-faded background draws fully opaque while slot 2
        		// fades the first logo in.
        		GUI.color = new Color(1f,1f,1f,1f);	// this is to amplify to 255 because previous function is capped at 254.8
    		
        		GUI.DrawTexture(new Rect (Screen.width-imageFondLogo.width,coordYLogos,imageFondLogo.width,imageFondLogo.height) ,imageFondLogo);
        		
        		
	    	// The first logo is drawn 250 px below coordYLogos; once slot 2 is full, logoTimer
	    	// runs for logoTimerLimit2 seconds before state 3.
	    	if(apparitionAlpha(2, vitesseAlphaBase * 12) != 0)
	    	{
        		GUI.DrawTexture(new Rect (coordXLogos,250+coordYLogos,imageLogo1.width,imageLogo1.height) ,imageLogo1);
        		
        		logoTimer += Time.deltaTime;
        		
	    		if(logoTimer >= logoTimerLimit2)
	    		{
	    			styleSet = 3;
	    			logoTimer = 0;
	    		}
        		
	    	}
	    	else
	    	{
        		GUI.DrawTexture(new Rect (coordXLogos,250+coordYLogos,imageLogo1.width,imageLogo1.height) ,imageLogo1);
        		
	    	}
    	}
   		else if(styleSet == 3)
   		{
        		// State 3 only holds both images fully visible until logoTimer reaches
        		// logoTimerLimit.
        		GUI.color = new Color(1f,1f,1f,1f);	// this is to amplify to 255 because previous function is capped at 254.8
        		
        		GUI.DrawTexture(new Rect (Screen.width-imageFondLogo.width,coordYLogos,imageFondLogo.width,imageFondLogo.height) ,imageFondLogo);
        		GUI.DrawTexture(new Rect (coordXLogos,250+coordYLogos,imageLogo1.width,imageLogo1.height) ,imageLogo1);
        		
        		logoTimer += Time.deltaTime;
        		
	    		if(logoTimer >= logoTimerLimit)
	    		{
	    			styleSet = 4;
	    			logoTimer = 0;
	    		}
   		}
   		else if(styleSet == 4)
   		{
        		GUI.color = new Color(1f,1f,1f,1f); 	// this is to amplify to 255 because previous function is capped at 254.8
        		
        		GUI.DrawTexture(new Rect (Screen.width-imageFondLogo.width,coordYLogos,imageFondLogo.width,imageFondLogo.height) ,imageFondLogo);
        		GUI.DrawTexture(new Rect (coordXLogos,250+coordYLogos,imageLogo1.width,imageLogo1.height) ,imageLogo1);
	    		
	    		
	    	// Slot 4 fades the second logo in at 650 px below coordYLogos. Once it is full, the
	    	// move to the fade-out state also waits until ten real seconds have passed since
	    	// startup, so fast machines still show the logos that long.
	    	if(apparitionAlpha(4, vitesseAlphaBase * 12) != 0)
	    	{
        		GUI.DrawTexture(new Rect (coordXLogos,650+coordYLogos,imageLogo2.width,imageLogo2.height) ,imageLogo2);
        		
	        	if(Time.realtimeSinceStartup >= 10)
					{
	        		styleSet = 6;
		    		logoTimer = 0;
	        	}
	    	}
	    	else
	    	{
      		GUI.DrawTexture(new Rect (coordXLogos,650+coordYLogos,imageLogo2.width,imageLogo2.height) ,imageLogo2);
        		
	    	}
   		}
   		else if(styleSet == 6)
   		{
	    	// Fades slot 4 down from wherever the fade-in left it, at 0.1 * 2 * 20 = 4 units per
	    	// tick. The tint set here also applies to all three images below, so they fade out
	    	// together. At 0 it starts the intro music and switches to the loading state.
	    	if(disparitionAlpha(4, vitesseAlphaBase * 20) != 0)
	    	{
	    		musiqueIntro.Play();
	    		styleSet = 5;
	    		
	    	}
	    	else
	    	{
	    		GUI.DrawTexture(new Rect (Screen.width-imageFondLogo.width,coordYLogos,imageFondLogo.width,imageFondLogo.height) ,imageFondLogo);
        		GUI.DrawTexture(new Rect (coordXLogos,250+coordYLogos,imageLogo1.width,imageLogo1.height) ,imageLogo1);
        		GUI.DrawTexture(new Rect (coordXLogos,650+coordYLogos,imageLogo2.width,imageLogo2.height) ,imageLogo2);

	    	}
   		}
   		else if(styleSet == 5)
   		{
   			// The message changes only when no update check is showing; while versionChecked is 2,
   			// the fixed text replaces it on every pass.
   			messageTimer += Time.deltaTime;
   			
			if(versionChecked != 2 && messageTimer > 9)
			{
				
				print("GameStart : - nouveau message");
				
	    		messageTimer = 0;
   				tempsTemporaire = tempsReference;
				
				if(gameFrenchActive > 0)
				{
					messageLoad = tableauMessagesFR[UnityEngine.Random.Range(0, 20)];
				}
				else
				{
					messageLoad = tableauMessages[UnityEngine.Random.Range(0, 20)];
				}

			}
			else if(versionChecked == 2)
			{
				
				messageLoad = "Checking updates...";

			}
   			
   			
   			afficheEcranLoading();
   			
	        // The button only displays messageLoad at the bottom centre in the button style; its
	        // click branch is empty.
	        if (GUI.Button (new Rect (Screen.width / 2 - 300, Screen.height - 80, 800, 80), messageLoad, styleBoutonMoyen))
	        {
	        

	        }
	        	
   			// First loading pass: run the version check, show a message from the active language,
   			// and leave the level load to a later pass.
   			if(versionChecked == 0)
   			{
   				checkVersion();
   				
				messageLoad = (gameFrenchActive > 0 ? tableauMessagesFR : tableauMessages)[UnityEngine.Random.Range(0, 20)];
				
   				GUI.Label (new Rect (Screen.width/2 - 300, Screen.height - 80, 800, 80), messageLoad, styleTexteMoyen) ;
   				
   			}
   			else if(versionChecked == 2)
			{

   				// Dims the whole screen with fondNoir at 70% opacity behind the update panel.
   				GUI.color = new Color(1f,1f,1f,0.7f);
	   			
	   			GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height) ,fondNoir);
	   			
				// Panel is 700 px wide, centred horizontally (half-width 350), with its contents
				// placed relative to this corner.
				int coordXAideAgauche = Screen.width / 2 - 350;
				int coordYAideAgauche = 140;

				GUI.color = new Color(0.3f,0.6f,1f,1f); // background of Help in General

		    	// Empty button used as the blue panel background; clicks on it are ignored.
		    	if (GUI.Button (new Rect (coordXAideAgauche, coordYAideAgauche+40, 700, 400), ""))
		    	{
				}
				
				GUI.color = new Color(0.8f,0.8f,1f,1); // Texte High Priority - general News

		        GUI.Label (new Rect (coordXAideAgauche+30, coordYAideAgauche+90, 540, 40), "A new version is available!", styleTexteMoyen) ;
		        
				GUI.color = new Color(1f,1f,1f,1f); // Texte High Priority - general News

		        GUI.Label (new Rect (coordXAideAgauche+30, coordYAideAgauche+130, 640, 380), "Your current version is " +versionNumber+ ".\nA new version (" +versionRetrieved+ ") is available for download. It will add the following:", styleTexteMoyen) ;
		
				GUI.color = new Color(1f,0.8f,0.6f,1); // Texte High Priority - general News

		        GUI.Label (new Rect (coordXAideAgauche+30, coordYAideAgauche+200, 640, 340), ""+featuresRetrieved, styleTexteMoyen) ;
		        
		        
				GUI.color = new Color(1f,1f,1f,1f);
		        
			    if (GUI.Button (new Rect (coordXAideAgauche, coordYAideAgauche+460, 340, 60), "Download update in background", styleBoutonMoyen))
			    {

   					// Opens the download address with the system's default handler, then closes
   					// the panel so loading continues.
   					Application.OpenURL("http://www.downloads.example/demo/update.zip");
   					
			    	versionChecked = 1;
			    	
				}
				

		        // Closes the panel without downloading; the next pass reaches the level-load
		        // branch.
		        if (GUI.Button (new Rect (coordXAideAgauche+360, coordYAideAgauche+460, 340, 60), "Continue playing", styleBoutonMoyen))
			    {
			    	
			    	versionChecked = 1;
			    	
				}

   				
   			}
   			else if(chargementFait == 0)
   			{
   				
   				chargementFait = 1;
   				
   				StartCoroutine_Auto(chargementNiveau());
   				
   			}
   			
   	
    	}

	}
	
	
	
	
	
	
	
	/// <summary>
	/// Fades slot indice toward 255 and sets GUI.color so the caller's next draw uses the current
	/// alpha. It returns 1 once the slot is full and 0 before that. Arguments arrive boxed and are
	/// unboxed as int and float on each use.
	/// </summary>
	public virtual int apparitionAlpha(object indice, object vitesse)
	{
	
		int trouveAlpha = 0;
	

	//
	//
	//  Fill array table
	//  ================
	//
   		tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] + Time.deltaTime;
   		
   		// Steps at most once per 0.02 s of accumulated delta time. Calls in between only reapply
   		// the current alpha, so the fade speed does not depend on how often OnGUI runs.
   		if(tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] > 0.02f)
   		{
   			
   			tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0;

   			if(tableauAlpha[RuntimeServices.UnboxInt32(indice)] >= 255)
   			{
   				
   				GUI.color = new Color(1f,1f,1f,1f);
   				tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0;
   				
   				trouveAlpha = 1;
   				
   			}
   			else
   			{

   				// The tint uses the value from before this step, so the alpha drawn is one step
   				// behind the stored value.
   				GUI.color = new Color(1f,1f,1f,(tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1 / 255));
   				
	   			tableauAlpha[RuntimeServices.UnboxInt32(indice)] = (tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1 + ((tableauIncrementAlpha * 2)*RuntimeServices.UnboxSingle(vitesse)));
   				
   				if(tableauAlpha[RuntimeServices.UnboxInt32(indice)] >= 255)
   				{
   					trouveAlpha = 1;
   				}
   				
   			}
   			
   		}
   		else
   		{
   			
   			GUI.color = new Color(1f,1f,1f,(tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1 / 255));
   			
   			if(tableauAlpha[RuntimeServices.UnboxInt32(indice)] >= 255)
   			{
   				trouveAlpha = 1;
   			}

		}



		return trouveAlpha;
	}
	
	
	
	
	
	/// <summary>
	/// Mirror of apparitionAlpha: it decreases the slot by the same kind of step and returns 1 once
	/// the value is at or below 0.
	/// </summary>
	public virtual int disparitionAlpha(object indice, object vitesse)
	{
	
		int trouveAlpha = 0;
	

	//
	//
	//  Fill array table
	//  ================
	//
   		tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] + Time.deltaTime;
   		
   		if(tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] > 0.02f)
   		{
   			
   			tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0;

   			// When the slot is already empty, GUI.color is left as it was, and the caller stops
   			// drawing on seeing the result 1.
   			if(tableauAlpha[RuntimeServices.UnboxInt32(indice)] <= 0)
   			{
   				tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0;
   				
   				trouveAlpha = 1;
   				
   			}
   			else
   			{
   				
   				GUI.color = new Color(1f,1f,1f,(tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1 / 255));
	   			
	   			tableauAlpha[RuntimeServices.UnboxInt32(indice)] = (tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1 - ((tableauIncrementAlpha * 2)*RuntimeServices.UnboxSingle(vitesse)));
   				
   				if(tableauAlpha[RuntimeServices.UnboxInt32(indice)] <= 0)
   				{
   					trouveAlpha = 1;
   				}
   				
   			}
   			
   		}
   		else
   		{
   			
   			GUI.color = new Color(1f,1f,1f,(tableauAlpha[RuntimeServices.UnboxInt32(indice)] * 1 / 255));
   			
   			if(tableauAlpha[RuntimeServices.UnboxInt32(indice)] <= 0)
   			{
   				trouveAlpha = 1;
   			}

		}

		return trouveAlpha;
	}
	
}
