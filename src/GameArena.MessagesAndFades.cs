/*
 * Builds the text the arena's GUI shows and steps its fade-in and fade-out effects.
 * messageValeurMain turns the player_ or enemy_ rang, valeurForte and valeurForte2 fields into one
 * English sentence, reading them as they stand at call time. determineMessageTrophee picks one of
 * 48 French or English hints from a 6-row by 8-column grid. apparitionAlpha and disparitionAlpha
 * share the tableauAlpha and tableauAlphaTimer arrays, one slot per faded element, and every call
 * both advances that slot and sets GUI.color for whatever is drawn next. Main puts every slot at a
 * known start value for the fades to step from, and substring copies a character range through
 * Boo's dynamic runtime.
 */
using UnityEngine;
using Boo.Lang.Runtime;
public partial class GameArena : MonoBehaviour {
		/// <summary>
		/// Describes a hand's value as a sentence. A target of 1 reads the player_ fields and a
		/// target of 2 reads the enemy_ fields. rang selects the wording and valeurForte and
		/// valeurForte2 fill in the numbers. For ranks 8 to 10, valeurForte2 instead selects one of
		/// four suits.
		/// </summary>
		public virtual string messageValeurMain(object target) {
                // These start at zero and empty, so a target other than 1 or 2 leaves rang at 0.
                // No case of the switch below matches 0, and the method then returns an empty
                // string.
                var rang = 0;
                var valeurForte = 0;
                var valeurForte2 = 0;
                var leCas = string.Empty;
                var leWho = string.Empty;
                var leResultat = string.Empty;
                // target is an untyped object, so Boo's runtime equality compares it against the
                // integer rather than checking reference identity.
                if (RuntimeServices.EqualityOperator(target, 1)) {
                        rang = player_rang;
                        valeurForte = player_valeurForte;
                        valeurForte2 = player_valeurForte2;
                        // leCas opens the sentences for ranks 1 to 8. leWho opens the Avatar
                        // sentences for ranks 9 and 10, which swap "are" for "is" depending on the
                        // target.
                        leCas = "You have ";
                        leWho = "You ";
                } else {
                        if (RuntimeServices.EqualityOperator(target, 2)) {
                                rang = enemy_rang;
                                valeurForte = enemy_valeurForte;
                                valeurForte2 = enemy_valeurForte2;
                                leCas = "Enemy has ";
                                leWho = "Enemy ";
                        }
                }
                // Each rang from 1 to 10 has its own wording. Any other value, including the 0
                // left by an unknown target, matches no case, and the method returns an empty
                // string.
                switch (rang) {
                        case 1:
                                // A value is concatenated straight into the text, so it appears as
                                // plain digits. For example, target 1 with rang 1 and valeurForte
                                // 7 gives "You have no magic ready (7).".
                                leResultat = ((leCas + "no magic ready (") + valeurForte)
                                            + ").";
                                break;
                        case 2:
                                leResultat = ((leCas + "a magic missile (Pair, ") + valeurForte)
                                            + ").";
                                break;
                        case 3:
                                // Both values appear in the sentence. For example, target 2 with
                                // valeurForte 10 and valeurForte2 4 gives "Enemy has two magic
                                // missiles (Double Pair, 10 and 4).".
                                leResultat = (((((leCas + "two magic missiles (Double Pair, ") + valeurForte)
                                            + " and ") + valeurForte2) + ").");
                                break;
                        case 4:
                                leResultat = ((leCas + "the focus of Trinity (Three of a kind, ") + valeurForte)
                                            + ").";
                                break;
                        case 5:
                                leResultat = ((leCas + "a chainlightning (Straight, ") + valeurForte)
                                            + ").";
                                break;
                        case 6:
                                // Both values appear here, joined by "by". For example, target 1
                                // with valeurForte 5 and valeurForte2 9 gives "You have a mastery
                                // spell (Full, 5 by 9).".
                                leResultat = (((((leCas + "a mastery spell (Full, ") + valeurForte)
                                            + " by ") + valeurForte2) + ").");
                                break;
                        case 7:
                                leResultat = ((leCas + "the True Power (Four of a kind, ") + valeurForte)
                                            + ").";
                                break;
                        // For ranks 8, 9 and 10, valeurForte2 is a suit code rather than a number
                        // to print. The codes are 1 Sword, 2 Shield, 3 Life and 4 Death. Any other
                        // code leaves the result empty.
                        case 8:
                                switch (valeurForte2) {
                                        case 1:
                                                // Rank 8 still prints valeurForte, so the suit and
                                                // the number can vary independently.
                                                leResultat = ((leCas + "the Sword Mastery (") + valeurForte)
                                                            + ").";
                                                break;
                                        case 2:
                                                leResultat = ((leCas + "the Shield Mastery (") + valeurForte)
                                                            + ").";
                                                break;
                                        case 3:
                                                leResultat = ((leCas + "the Life Mastery (") + valeurForte)
                                                            + ").";
                                                break;
                                        case 4:
                                                leResultat = ((leCas + "the Death Mastery (") + valeurForte)
                                                            + ").";
                                                break;
                                }
                                break;
                        // Rank 9 prints no number. The sentence is first built with "are", which
                        // suits "You ". For target 2 it is rebuilt with "is", so the enemy case
                        // reads "Enemy is the Avatar of Swords." rather than "Enemy are".
                        case 9:
                                switch (valeurForte2) {
                                        case 1:
                                                leResultat = (leWho + "are the Avatar of Swords.");
                                                // Only targets 1 and 2 can reach this point, because
                                                // any other target leaves rang at 0. Target 1
                                                // therefore keeps the "are" form.
                                                if (RuntimeServices.EqualityOperator(target, 2)) {
                                                        leResultat = (leWho + "is the Avatar of Swords.");
                                                }
                                                break;
                                        case 2:
                                                leResultat = (leWho + "are the Avatar of Shields.");
                                                if (RuntimeServices.EqualityOperator(target, 2)) {
                                                        leResultat = (leWho + "is the Avatar of Shields.");
                                                }
                                                break;
                                        case 3:
                                                leResultat = (leWho + "are the Avatar of Life.");
                                                if (RuntimeServices.EqualityOperator(target, 2)) {
                                                        leResultat = (leWho + "is the Avatar of Life.");
                                                }
                                                break;
                                        case 4:
                                                leResultat = (leWho + "are the Avatar of Death.");
                                                if (RuntimeServices.EqualityOperator(target, 2)) {
                                                        leResultat = (leWho + "is the Avatar of Death.");
                                                }
                                                break;
                                }
                                break;
                        // Rank 10 uses the same suit codes and the same "are"/"is" swap as rank 9,
                        // with "Supreme" added to the title.
                        case 10:
                                switch (valeurForte2) {
                                        case 1:
                                                leResultat = (leWho + "are the Supreme Avatar of Swords.");
                                                if (RuntimeServices.EqualityOperator(target, 2)) {
                                                        leResultat = (leWho + "is the Supreme Avatar of Swords.");
                                                }
                                                break;
                                        case 2:
                                                leResultat = (leWho + "are the Supreme Avatar of Shields.");
                                                if (RuntimeServices.EqualityOperator(target, 2)) {
                                                        leResultat = (leWho + "is the Supreme Avatar of Shields.");
                                                }
                                                break;
                                        case 3:
                                                leResultat = (leWho + "are the Supreme Avatar of Life.");
                                                if (RuntimeServices.EqualityOperator(target, 2)) {
                                                        leResultat = (leWho + "is the Supreme Avatar of Life.");
                                                }
                                                break;
                                        case 4:
                                                leResultat = (leWho + "are the Supreme Avatar of Death.");
                                                if (RuntimeServices.EqualityOperator(target, 2)) {
                                                        leResultat = (leWho + "is the Supreme Avatar of Death.");
                                                }
                                                break;
                                }
                                break;
                }
                // The result is empty whenever the rang or suit code matches no case.
                return leResultat;
        }
		/// <summary>
		/// Returns the hint text for one cell of a grid, where ligne is the row from 0 to 5 and
		/// colonne is the column from 0 to 7. The same cell holds the same requirement in both
		/// languages, so a change to one cell belongs in both the French and the English branches.
		/// </summary>
		public virtual string determineMessageTrophee(object colonne, object ligne) {
                var leResultat = string.Empty;
                // Any gameFrenchActive above zero selects French. Zero or a negative value falls
                // through to the English branch.
                if (gameFrenchActive > 0) {
                        // In row 0, columns 0 to 5 each name one mage to defeat, column 6 asks for
                        // all good mages and column 7 asks for all evil mages.
                        if (RuntimeServices.EqualityOperator(ligne, 0)) {
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "Vous devez vaincre Sylvenia pour connaitre ce qui est cache ici.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "Vous devez vaincre Acheron pour connaitre ce qui est cache ici.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        // The bracketed suffix, including its run of spaces, is
                                        // part of the shown text.
                                        leResultat = "Vous devez vaincre Jhelem pour connaitre ce qui est cache ici.    (extension necessaire)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "Vous devez vaincre Arthus pour connaitre ce qui est cache ici.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "Vous devez vaincre Vesper pour connaitre ce qui est cache ici.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "Vous devez vaincre Devah pour connaitre ce qui est cache ici.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "Vous devez vaincre tous les mages bons pour connaitre ce qui est cache ici.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "Vous devez vaincre tous les mages malefiques pour connaitre ce qui est cache ici.";
                                }
                        } else if (RuntimeServices.EqualityOperator(ligne, 1)) {
                                // In row 1, columns 0 to 2 are the Acheron, Vesper and Devah
                                // campaigns. Columns 3 to 7 count wins with an evil mage: 100
                                // matches, then 1, 5, 25 and 100 multiplayer matches.
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "Vous devez remporter la campagne d'Acheron pour avoir ce bonus.    (extension necessaire)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "Vous devez remporter la campagne de Vesper pour avoir ce bonus.    (extension necessaire)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "Vous devez remporter la campagne de Devah pour avoir ce bonus.    (extension necessaire)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "Vous devez sortir victorieux de 100 matchs avec un mage malefique pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "Vous devez remporter 1 match multijoueur avec un mage malefique pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "Vous devez remporter 5 matchs multijoueur avec un mage malefique pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "Vous devez remporter 25 matchs multijoueur avec un mage malefique pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "Vous devez remporter 100 matchs multijoueur avec un mage malefique pour avoir ce bonus.";
                                }
                        } else if (RuntimeServices.EqualityOperator(ligne, 2)) {
                                // Row 2 mirrors row 1 for good mages, with the Sylvenia, Arthus
                                // and Jhelem campaigns and the same win counts.
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "Vous devez remporter la campagne de Sylvenia pour avoir ce bonus.    (extension necessaire)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "Vous devez remporter la campagne d'Arthus pour avoir ce bonus.    (extension necessaire)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "Vous devez remporter la campagne de Jhelem pour avoir ce bonus.    (extension necessaire)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "Vous devez sortir victorieux de 100 matchs avec un mage bon pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "Vous devez remporter 1 match multijoueur avec un mage bon pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "Vous devez remporter 5 matchs multijoueur avec un mage bon pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "Vous devez remporter 25 matchs multijoueur avec un mage bon pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "Vous devez remporter 100 matchs multijoueur avec un mage bon pour avoir ce bonus.";
                                }
                        } else if (RuntimeServices.EqualityOperator(ligne, 3)) {
                                // In row 3, columns 0 to 2 require finishing unhurt over growing
                                // spans of play. Columns 3 to 6 count tournament and league wins,
                                // and column 7 is the Dragon League entry.
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "Vous devez sortir indemne de tout un match pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "Vous devez sortir indemne de l'ensemble d'un Tournoi pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "Vous devez sortir indemne de l'ensemble d'une Coupe pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "Vous devez remporter 5 Tournois pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "Vous devez remporter une Coupe avec des joueurs allies pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "Vous devez remporter 5 Coupes avec des joueurs allies pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "Vous devez remporter 25 Coupes avec des joueurs allies pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "Vous devez sortir grand vainqueur de la Dragon League pour avoir ce bonus. (patch a venir)";
                                }
                        } else if (RuntimeServices.EqualityOperator(ligne, 4)) {
                                // In row 4, columns 0 to 3 require each Mastery combo at least 3
                                // times, in the suit order Sword, Shield, Life, Death. That order
                                // matches valeurForte2 codes 1 to 4 in messageValeurMain. Columns
                                // 4 to 7 require gathering 50 of each item in one match.
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "Vous devez obtenir la combo 'Sword Mastery' au moins 3 fois pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "Vous devez obtenir la combo 'Shield Mastery' au moins 3 fois pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "Vous devez obtenir la combo 'Life Mastery' au moins 3 fois pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "Vous devez obtenir la combo 'Death Mastery' au moins 3 fois pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "Vous devez reunir 50 Epees en un seul match pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "Vous devez reunir 50 Boucliers en un seul match pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "Vous devez reunir 50 Coeurs en un seul match pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "Vous devez reunir 50 Cranes en un seul match pour avoir ce bonus.";
                                }
                        } else if (RuntimeServices.EqualityOperator(ligne, 5)) {
                                // In row 5, columns 0 to 3 are the four Avatar combos and columns
                                // 4 to 7 the four Supreme Avatar combos, in the same suit order.
                                // These correspond to ranks 9 and 10 in messageValeurMain.
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "Vous devez obtenir la combo 'Avatar of Swords' pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "Vous devez obtenir la combo 'Avatar of Shields' pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "Vous devez obtenir la combo 'Avatar of Life' pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "Vous devez obtenir la combo 'Avatar of Death' pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "Vous devez obtenir la combo 'Supreme Avatar of Swords' pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "Vous devez obtenir la combo 'Supreme Avatar of Shields' pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "Vous devez obtenir la combo 'Supreme Avatar of Life' pour avoir ce bonus.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "Vous devez obtenir la combo 'Supreme Avatar of Death' pour avoir ce bonus.";
                                }
                        }
                } else {
                        // The English branch covers the same 6 by 8 grid. Each cell states the
                        // same requirement as its French counterpart, but the English lines end in
                        // "to know what is hidden here" instead of naming a bonus.
                        if (RuntimeServices.EqualityOperator(ligne, 0)) {
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "You must defeat Sylvenia to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "You must defeat Acheron to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "You must defeat Jhelem to know what is hidden here.    (expansion required)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "You must defeat Arthus to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "You must defeat Vesper to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "You must defeat Devah to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "You must defeat all good mages to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "You must defeat all evil mages to know what is hidden here.";
                                }
                        } else if (RuntimeServices.EqualityOperator(ligne, 1)) {
                                // Row 1 covers evil-mage campaigns and win counts, as in the
                                // French branch.
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "You must win the Acheron campaign to know what is hidden here.    (expansion required)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "You must win the Vesper campaign to know what is hidden here.    (expansion required)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "You must win the Devah campaign to know what is hidden here.    (expansion required)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "You must win 100 matches with an evil mage to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "You must win 1 multiplayer match with an evil mage to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "You must win 5 multiplayer matches with an evil mage to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "You must win 25 multiplayer matches with an evil mage to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "You must win 100 multiplayer matches with an evil mage to know what is hidden here.";
                                }
                        } else if (RuntimeServices.EqualityOperator(ligne, 2)) {
                                // Row 2 covers good-aligned mage campaigns and win counts. Here
                                // the suffix follows a single space rather than the run of spaces
                                // used in row 1.
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "You must win the Sylvenia campaign to know what is hidden here. (expansion required)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "You must win the Arthus campaign to know what is hidden here. (expansion required)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "You must win the Jhelem campaign to know what is hidden here. (expansion required)";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "You must win 100 matches with a good-aligned mage to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "You must win 1 multiplayer match with a good-aligned mage to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "You must win 5 multiplayer matches with a good-aligned mage to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "You must win 25 multiplayer matches with a good-aligned mage to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "You must win 100 multiplayer matches with a good-aligned mage to know what is hidden here.";
                                }
                        } else if (RuntimeServices.EqualityOperator(ligne, 3)) {
                                // Row 3 covers unhurt runs, tournament and league wins, and the
                                // Dragon League.
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "You must stay unhurt in a whole match to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "You must stay unhurt in a whole tournament to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "You must stay unhurt in a whole Cooperative League to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "You must win 5 tournaments to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "You must win a Cooperative League to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "You must win 5 Cooperative Leagues to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "You must win 25 Cooperative Leagues to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "You must win the online Dragon League to know what is hidden here. (included in next patch)";
                                }
                        } else if (RuntimeServices.EqualityOperator(ligne, 4)) {
                                // Row 4 lists the Mastery combos in suit order, then 50 Swords,
                                // Shields, Hearts and Skulls in one match.
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "You must achieve the Sword Mastery combo at least 3 times to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "You must achieve the Shield Mastery combo at least 3 times to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "You must achieve the Life Mastery combo at least 3 times to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "You must achieve the Death Mastery combo at least 3 times to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "You must gather 50 Swords in a match to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "You must gather 50 Shields in a match to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "You must gather 50 Hearts in a match to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "You must gather 50 Skulls in a match to know what is hidden here.";
                                }
                        } else if (RuntimeServices.EqualityOperator(ligne, 5)) {
                                // Row 5 lists the Avatar titles in columns 0 to 3 and the Supreme
                                // Avatar titles in columns 4 to 7.
                                if (RuntimeServices.EqualityOperator(colonne, 0)) {
                                        leResultat = "You must become the Avatar of Swords to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 1)) {
                                        leResultat = "You must become the Avatar of Shields to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 2)) {
                                        leResultat = "You must become the Avatar of Life to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 3)) {
                                        leResultat = "You must become the Avatar of Death to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 4)) {
                                        leResultat = "You must become the Supreme Avatar of Swords to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 5)) {
                                        leResultat = "You must become the Supreme Avatar of Shields to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 6)) {
                                        leResultat = "You must become the Supreme Avatar of Life to know what is hidden here.";
                                } else if (RuntimeServices.EqualityOperator(colonne, 7)) {
                                        leResultat = "You must become the Supreme Avatar of Death to know what is hidden here.";
                                }
                        }
                }
                // A row outside 0 to 5 or a column outside 0 to 7 matches no branch, and the
                // method returns an empty string.
                return leResultat;
        }
        /// <summary>
        /// Advances the fade-in for slot indice and tints GUI.color to that slot's current alpha,
        /// on the 0 to 255 scale divided by 255. It returns 1 once the slot has reached 255 and 0
        /// while still fading. The call must come just before the element is drawn, because
        /// GUI.color stays set for every later GUI draw until something changes it.
        /// </summary>
        public virtual int apparitionAlpha(object indice, object vitesse) {
                // indice is unboxed to int and used directly, so it must be a valid index into
                // tableauAlpha and tableauAlphaTimer.
                tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = (tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)]
                            + Time.deltaTime);
                int resultat;
                // The alpha steps only when more than 0.02 seconds have built up. For example, at
                // 60 fps (deltaTime about 0.0167) the timer passes 0.02 on every second frame,
                // giving about 30 steps a second. At 20 fps every frame steps, giving about 20 a
                // second.
                if (tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] > 0.02f) {
                        // The timer resets to zero rather than subtracting 0.02, so leftover time
                        // is dropped. This is why slow frame rates produce fewer steps per second.
                        tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0;
                        // Once the slot is already full, the tint is forced to exactly opaque
                        // white and the alpha is not changed further.
                        if ((tableauAlpha[RuntimeServices.UnboxInt32(indice)] >= 255f)) {
                                GUI.color = new Color(1f, 1f, 1f, 1f);
                                tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0;
                                resultat = 1;
                        } else {
                                // The tint uses the alpha from before this step, so what is drawn
                                // this frame lags the stored value by one step.
                                GUI.color = new Color(1f, 1f, 1f, ((tableauAlpha[RuntimeServices.UnboxInt32(indice)]
                                                * 1f) / 255f));
                                // vitesse is untyped, so the multiply and add go through Boo's
                                // runtime operators and the sum is unboxed back to float. For
                                // example, if tableauIncrementAlpha * 2 * vitesse is 10, a slot
                                // starting at 0 reaches 250 after 25 steps and 260 on the 26th
                                // step. That 26th step is the one that returns 1.
                                tableauAlpha[RuntimeServices.UnboxInt32(indice)] = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", (tableauAlpha[RuntimeServices.UnboxInt32(indice)]
                                                * 1f), RuntimeServices.InvokeBinaryOperator("op_Multiply", (tableauIncrementAlpha
                                                        * 2f), vitesse)));
                                // The stored value is not clamped and can end above 255. The
                                // result is 1 as soon as the value is at or beyond 255.
                                resultat = ((!(tableauAlpha[RuntimeServices.UnboxInt32(indice)] < 255f)) ? 1 : 0);
                        }
                } else {
                        // On frames without a step, the tint is still reapplied so the element
                        // drawn this frame keeps the slot's current alpha. The return value
                        // reports whether the slot has reached full.
                        GUI.color = new Color(1f, 1f, 1f, ((tableauAlpha[RuntimeServices.UnboxInt32(indice)]
                                        * 1f) / 255f));
                        resultat = ((!(tableauAlpha[RuntimeServices.UnboxInt32(indice)] < 255f)) ? 1 : 0);
                }
                return resultat;
        }
        /// <summary>
        /// Mirrors apparitionAlpha for fading out. The slot's alpha decreases by
        /// tableauIncrementAlpha * 2 * vitesse on each 0.02-second step, the same tint is set, and
        /// the method returns 1 once the alpha is at or below zero.
        /// </summary>
        public virtual int disparitionAlpha(object indice, object vitesse) {
                tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = (tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)]
                            + Time.deltaTime);
                int resultat;
                // The stepping rule is the same as in apparitionAlpha: a step needs more than 0.02
                // seconds of accumulated deltaTime, and leftover time is dropped on reset.
                if (tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] > 0.02f) {
                        tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0;
                        // When the slot is already at or below zero, this path returns 1 without
                        // setting GUI.color, so the tint left by earlier GUI code remains in
                        // effect.
                        if ((tableauAlpha[RuntimeServices.UnboxInt32(indice)] <= 0)) {
                                tableauAlphaTimer[RuntimeServices.UnboxInt32(indice)] = 0;
                                resultat = 1;
                        } else {
                                // The tint uses the alpha from before the subtraction, matching
                                // the one-step lag in apparitionAlpha.
                                GUI.color = new Color(1f, 1f, 1f, ((tableauAlpha[RuntimeServices.UnboxInt32(indice)]
                                                * 1f) / 255f));
                                // vitesse is untyped, so the arithmetic runs through Boo's runtime
                                // operators as in apparitionAlpha. Nothing clamps the result, so
                                // the alpha can go below zero. For example, with a step of 10, a
                                // value of 5 becomes -5.
                                tableauAlpha[RuntimeServices.UnboxInt32(indice)] = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Subtraction", (tableauAlpha[RuntimeServices.UnboxInt32(indice)]
                                                * 1f), RuntimeServices.InvokeBinaryOperator("op_Multiply", (tableauIncrementAlpha
                                                        * 2f), vitesse)));
                                // The result is 1 when the new alpha is at or below zero and 0
                                // otherwise.
                                resultat = ((!(tableauAlpha[RuntimeServices.UnboxInt32(indice)] <= 0)) ? 0 : 1);
                        }
                } else {
                        GUI.color = new Color(1f, 1f, 1f, ((tableauAlpha[RuntimeServices.UnboxInt32(indice)]
                                        * 1f) / 255f));
                        // On frames without a step, the tint is reapplied and the same
                        // at-or-below-zero test gives the result.
                        resultat = ((!(tableauAlpha[RuntimeServices.UnboxInt32(indice)] <= 0)) ? 0 : 1);
                }
                return resultat;
        }
		/// <summary>
		/// Returns the characters of chaineDepart from position indiceDepart up to, but not
		/// including, indiceFin, built one character at a time. Every operation goes through Boo's
		/// runtime because all three arguments are untyped.
		/// </summary>
		public virtual string substring(object indiceDepart, object indiceFin, object chaineDepart) {
                // An end past the value's "length" property is pulled back to that length, so
                // asking for too many characters stops at the end of the text.
                if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", indiceFin, RuntimeServices.GetProperty(chaineDepart, "length")))) {
                        indiceFin = RuntimeServices.GetProperty(chaineDepart, "length");
                }
                var mot = string.Empty;
                // The start index is used as given. When it is not below indiceFin, the loop never
                // runs and the result is an empty string.
                var position = indiceDepart;
                while (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", position, indiceFin))) {
                        // Each pass reads the single element at position through the runtime slice
                        // call, appends it to mot and coerces the result back to string. For
                        // example, indices 1 and 4 on "arena" copy positions 1, 2 and 3, giving
                        // "ren".
                        mot = ((string)RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", mot, RuntimeServices.GetSlice(chaineDepart, string.Empty, new object[] {
                                position
                        })), typeof(string)));
                        // position advances through the runtime add operator, because it keeps
                        // whatever boxed type indiceDepart had.
                        position = RuntimeServices.InvokeBinaryOperator("op_Addition", position, 1);
                }
                return mot;
        }
		/// <summary>
		/// Puts every fade slot at a known start. All alphas and timers are set to zero, then slots
		/// 1, 3 and 5 are set fully opaque.
		/// </summary>
		public virtual void Main() {
                var boucle = 0;
                // The loop bound uses only tableauAlpha.Length but clears both arrays, so
                // tableauAlphaTimer must be at least as long as tableauAlpha.
                while ((boucle
                            < tableauAlpha.Length)) {
                        tableauAlpha[boucle] = 0;
                        tableauAlphaTimer[boucle] = 0;
                        boucle = (boucle + 1);
                }
                // Slots 1, 3 and 5 start at 255, which requires tableauAlpha to hold at least 6
                // slots. For these slots, disparitionAlpha starts from full, and apparitionAlpha
                // returns 1 on its first call.
                tableauAlpha[1] = 255f;
                tableauAlpha[3] = 255f;
                tableauAlpha[5] = 255f;
        }
}
