/*
 * Runs the card engine of a two-side duel between the player and the enemy: it resolves card
 * effects, builds, shuffles and draws decks, and clears state at the end of a strike. Hands and
 * decks are int arrays in which 0 marks an empty slot and a positive number is a card id. The
 * helpers take an untyped array and a length and work through Boo runtime slicing, so the same
 * code serves both sides. tirageCarte draws from the playerDeckCurrent and enemyDeckCurrent arrays
 * that resetDeck fills from playerDeck and enemyDeck. Card effects change shared life, resource
 * and hand fields, and set gameStep to 101 or 102 when a side's life reaches zero.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class GameArena : MonoBehaviour
{
    /// <summary>
    /// Applies the ritual card at index 5 of the defeated hand, then checks supremacy for the side
    /// or sides named by roundResultat.
    /// </summary>
    public virtual void enginePlayRitualsDefeat(object defeatedHand, object longueur)
    {
        object typeCarte = RuntimeServices.GetSlice(defeatedHand, "", new object[] { 5 });
        // Card 33 restores 1 life and card 63 restores 2. roundResultat 2 or 3 heals the player
        // and 1 or 3 heals the enemy, so a 3 with card 63 gives both sides +2.
        if (RuntimeServices.EqualityOperator(typeCarte, 33))
        {
            if (roundResultat == 2 || roundResultat == 3)
                playerLife = checked(playerLife + 1);
            if (roundResultat == 1 || roundResultat == 3)
                enemyLife = checked(enemyLife + 1);
        }
        else if (RuntimeServices.EqualityOperator(typeCarte, 63))
        {
            if (roundResultat == 2 || roundResultat == 3)
                playerLife = checked(playerLife + 2);
            if (roundResultat == 1 || roundResultat == 3)
                enemyLife = checked(enemyLife + 2);
        }

        // Result 1 checks player 2, result 2 checks player 1, and result 3 checks both. A nonzero
        // return from engineSupremacyLost clears that side's supremacy card.
        if (roundResultat == 1)
        {
            if (engineSupremacyLost(2) != 0)
            {
                print(
                    "Evenement Supremacy Lost pour le joueur 2. (engineDefeat) "
                );
                enemySupremacyCard = 0;
            }
        }
        else if (roundResultat == 2)
        {
            if (engineSupremacyLost(1) != 0)
            {
                print(
                    "Evenement Supremacy Lost pour le joueur 1. (engineDefeat) "
                );
                playerSupremacyCard = 0;
            }
        }
        else if (roundResultat == 3)
        {
            if (engineSupremacyLost(1) != 0)
            {
                print(
                    "Evenement Supremacy Lost pour le joueur 1. (engineDefeat) "
                );
                playerSupremacyCard = 0;
            }
            if (engineSupremacyLost(2) != 0)
            {
                print(
                    "Evenement Supremacy Lost pour le joueur 2. (engineDefeat) "
                );
                enemySupremacyCard = 0;
            }
        }
    }

    /// <summary>
    /// Resolves a card played by the player against the enemy. Each effect first checks its Swords,
    /// Skulls or Shields cost, then pays it and changes both sides' counters.
    /// </summary>
    public virtual void enginePlayCard(object indiceCarte)
    {
        int randomHand = 0;
        int randomHand2 = 0;
        int randomHand3 = 0;
        // Picks three different enemy hand indices for Entanglement. All three start at 0, so the
        // loop always runs at least once, and it can only end when enemyHandLimit is at least 3.
        // With a limit of 5, Random.Range(1, 6) returns 1..5, and subtracting 1 gives slots 0..4.
        for (
            ;
            randomHand == randomHand2 ||
                randomHand2 == randomHand3 ||
                randomHand3 == randomHand;

        )
        {
            randomHand = checked(
                UnityBuiltins.parseInt(
                    UnityEngine.Random.Range(
                        1,
                        enemyHandLimit + 1
                    )
                ) - 1
            );
            randomHand2 = checked(
                UnityBuiltins.parseInt(
                    UnityEngine.Random.Range(
                        1,
                        enemyHandLimit + 1
                    )
                ) - 1
            );
            randomHand3 = checked(
                UnityBuiltins.parseInt(
                    UnityEngine.Random.Range(
                        1,
                        enemyHandLimit + 1
                    )
                ) - 1
            );
        }

        // Card ids below 25 have no effect here, although the random picks above are still made.
        if (
            RuntimeServices.ToBool(
                RuntimeServices.InvokeBinaryOperator(
                    "op_LessThan",
                    indiceCarte,
                    25
                )
            )
        )
            return;
        // Each id from 25 to 42 has its own branch. Ids 31 to 36 return with no effect, and any id
        // above 42 matches no branch and changes nothing.
        if (RuntimeServices.EqualityOperator(indiceCarte, 25))
        {
            playerShields = checked(playerShields + 3);
            ajouteBandeauMessage("You gained 3 Shields.");
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 26))
            if (playerLife < 20)
            {
                playerLife = checked(playerLife + 2);
                ajouteBandeauMessage("You gained 2 Strength");
            }
            else
                ajouteBandeauMessage(
                    "Strength already at Maximum (Life Breath)."
                );
        else if (RuntimeServices.EqualityOperator(indiceCarte, 27))
            if (playerSwords >= 2)
            {
                playerSwords = checked(playerSwords - 2);
                // Life only drops while it is above 0. Reaching 0 or less sets gameStep to 101,
                // the enemy-defeat step.
                if (enemyLife > 0)
                {
                    enemyLife = checked(enemyLife - 1);
                    ajouteBandeauMessage("Enemy loses 1 Strength.");
                }
                if (enemyLife <= 0)
                    gameStep = 101;
            }
            else
                ajouteBandeauMessage("Not enough Swords to play Brambles.");
        else if (RuntimeServices.EqualityOperator(indiceCarte, 28))
            if (playerSkulls >= 2)
            {
                playerSkulls = checked(playerSkulls - 2);
                // Empties the three distinct slots chosen before the card dispatch.
                enemyHand[randomHand] = 0;
                enemyHand[randomHand2] = 0;
                enemyHand[randomHand3] = 0;
                // If any of the three slots was revealed, the whole revealed array is cleared, not
                // just those slots.
                if (
                    enemyHandRevealed[randomHand] > 0 ||
                        enemyHandRevealed[randomHand2] > 0 ||
                        enemyHandRevealed[randomHand3] > 0
                )
                    resetHand(
                        enemyHandRevealed,
                        enemyHandRevealed.Length
                    );
                // Moves the remaining cards to the front. tirageCarte fills the first zero slot,
                // so the new cards land after the kept ones.
                reorganiseDeck(
                    enemyHand,
                    enemyHand.Length
                );
                // Draws for side 2 until the count of positive slots reaches enemyHandLimit.
                while (
                    compteDeck(
                        enemyHand,
                        enemyHand.Length
                    ) < enemyHandLimit
                )
                    tirageCarte(2);
                ajouteBandeauMessage("Enemy discards and draws 3 cards.");
            }
            else
                ajouteBandeauMessage(
                    "Not enough Skulls to cast Entanglement."
                );
        else if (RuntimeServices.EqualityOperator(indiceCarte, 29))
            if (playerSwords >= 2 && playerSkulls >= 3)
            {
                playerSwords = checked(playerSwords - 2);
                playerSkulls = checked(playerSkulls - 3);
                if (enemyLife > 0)
                {
                    enemyLife = checked(enemyLife - 3);
                    ajouteBandeauMessage("Enemy loses 3 Strength !!!");
                }
                if (enemyLife <= 0)
                    gameStep = 101;
            }
            else
                ajouteBandeauMessage(
                    "Not enough Power to cast the Claw."
                );
        else if (RuntimeServices.EqualityOperator(indiceCarte, 30))
            if (playerShields >= 3)
            {
                playerCrystals = checked(playerCrystals + 2);
                playerShields = checked(playerShields - 3);
                ajouteBandeauMessage(
                    "You renew your power. You gain 2 Crystals."
                );
            }
            else
                ajouteBandeauMessage(
                    "Not enough Power to cast Roots."
                );
        else if (RuntimeServices.EqualityOperator(indiceCarte, 31))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 32))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 33))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 34))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 35))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 36))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 37))
        {
            // With no Skulls this card does nothing and shows no message. The enemy's Swords and
            // Shields are floored at 0.
            if (playerSkulls > 0)
            {
                playerSkulls = checked(playerSkulls - 1);
                enemySwords = checked(enemySwords - 2);
                enemyShields = checked(enemyShields - 2);
                if (enemySwords < 0)
                    enemySwords = 0;
                if (enemyShields < 0)
                    enemyShields = 0;
                ajouteBandeauMessage(
                    "Your enemy loses 2 Swords and Shields."
                );
            }
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 38))
        {
            enemyShields = checked(enemyShields - 2);
            if (enemyShields < 0)
                enemyShields = 0;
            ajouteBandeauMessage(
                "Your enemy loses 2 Shields."
            );
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 39))
            if (playerSwords >= 3)
            {
                playerSwords = checked(playerSwords - 3);
                // Life is lost only when the shields go below zero. For example, 4 shields become
                // -2, which is clamped to 0 with 4 life lost, while 6 shields become 0 with no
                // life lost.
                enemyShields = checked(enemyShields - 6);
                if (enemyShields < 0)
                {
                    enemyShields = 0;
                    enemyLife = checked(enemyLife - 4);
                    ajouteBandeauMessage(
                        "Your enemy loses 6 Shields and 4 Life."
                    );
                }
                else
                    ajouteBandeauMessage(
                        "Your enemy loses 6 Shields."
                    );
            }
            else
                ajouteBandeauMessage(
                    "Not enough Swords to cast Fireball."
                );
        else if (RuntimeServices.EqualityOperator(indiceCarte, 40))
            if (playerSkulls >= 6)
            {
                playerSkulls = checked(playerSkulls - 6);
                // The lower limit of 4 stays in force while playEndStrike finds a positive
                // enemyHandLimitExpiration. Otherwise it returns to 5 at the end of the strike.
                enemyHandLimit = 4;
                // Clears the hand, its revealed flags and both selection arrays before redrawing 4
                // cards.
                resetHand(
                    enemyHand,
                    enemyHand.Length
                );
                resetHand(
                    enemyHandRevealed,
                    enemyHandRevealed.Length
                );
                resetHand(
                    enemyHandSelection,
                    enemyHandSelection.Length
                );
                resetHand(
                    enemyHandSelectionContent,
                    enemyHandSelectionContent.Length
                );
                while (
                    compteDeck(
                        enemyHand,
                        enemyHand.Length
                    ) < enemyHandLimit
                )
                    tirageCarte(2);
                ajouteBandeauMessage(
                    "Enemy loses 5 cards and draws 4."
                );
            }
            else
                ajouteBandeauMessage(
                    "Not enough Skulls to cast Incinerate."
                );
        else if (RuntimeServices.EqualityOperator(indiceCarte, 41))
            if (playerSkulls >= 2)
            {
                // On success this card shows no banner message, unlike most other branches.
                playerSkulls = checked(playerSkulls - 2);
                enemyLife = checked(enemyLife - 1);
                if (enemyLife <= 0)
                    gameStep = 101;
            }
            else
                ajouteBandeauMessage(
                    "Not enough Skulls to cast Burning Pain."
                );
        else if (RuntimeServices.EqualityOperator(indiceCarte, 42))
        {
            playerSwords = checked(playerSwords + 3);
            ajouteBandeauMessage(
                "You gain 3 Swords."
            );
        }
    }

    /// <summary>
    /// Mirrors enginePlayCard for a card the enemy plays against the player, using playerHandLimit
    /// for the random picks. Failed cost checks are silent, and the player's defeat sets gameStep
    /// to 102.
    /// </summary>
    public virtual void enginePlayCardEnemy(object indiceCarte)
    {
        int randomHand = 0;
        int randomHand2 = 0;
        int randomHand3 = 0;
        // Needs playerHandLimit of at least 3 for three distinct indices to exist. The picks lie
        // in 0..playerHandLimit-1.
        for (
            ;
            randomHand == randomHand2 ||
                randomHand2 == randomHand3 ||
                randomHand3 == randomHand;

        )
        {
            randomHand = checked(
                UnityBuiltins.parseInt(
                    UnityEngine.Random.Range(
                        1,
                        playerHandLimit + 1
                    )
                ) - 1
            );
            randomHand2 = checked(
                UnityBuiltins.parseInt(
                    UnityEngine.Random.Range(
                        1,
                        playerHandLimit + 1
                    )
                ) - 1
            );
            randomHand3 = checked(
                UnityBuiltins.parseInt(
                    UnityEngine.Random.Range(
                        1,
                        playerHandLimit + 1
                    )
                ) - 1
            );
        }

        if (
            RuntimeServices.ToBool(
                RuntimeServices.InvokeBinaryOperator(
                    "op_LessThan",
                    indiceCarte,
                    25
                )
            )
        )
            return;
        if (RuntimeServices.EqualityOperator(indiceCarte, 25))
        {
            enemyShields = checked(enemyShields + 3);
            ajouteBandeauMessage("Enemy gains 3 Shields.");
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 26))
        {
            if (enemyLife < 20)
            {
                enemyLife = checked(enemyLife + 2);
                ajouteBandeauMessage("Enemy gains 2 Strength");
            }
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 27))
        {
            if (enemySwords >= 2)
            {
                enemySwords = checked(enemySwords - 2);
                if (playerLife > 0)
                {
                    playerLife = checked(playerLife - 1);
                    ajouteBandeauMessage(
                        "You are hurt by Brambles and lose 1 Strength."
                    );
                }
                if (playerLife <= 0)
                    gameStep = 102;
            }
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 28))
        {
            if (enemySkulls >= 2)
            {
                enemySkulls = checked(enemySkulls - 2);
                // Unlike the player's Entanglement, this branch does not reset any revealed flags
                // before compacting and redrawing.
                playerHand[randomHand] = 0;
                playerHand[randomHand2] = 0;
                playerHand[randomHand3] = 0;
                reorganiseDeck(
                    playerHand,
                    playerHand.Length
                );
                // Refills the player's hand from side 1's deck until it holds playerHandLimit
                // cards.
                while (
                    compteDeck(
                        playerHand,
                        playerHand.Length
                    ) < playerHandLimit
                )
                    tirageCarte(1);
                ajouteBandeauMessage(
                    "You have been entangled (lost 3 cards)."
                );
            }
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 29))
        {
            if (enemySwords >= 2 && enemySkulls >= 3)
            {
                enemySwords = checked(enemySwords - 2);
                enemySkulls = checked(enemySkulls - 3);
                if (playerLife > 0)
                {
                    playerLife = checked(playerLife - 3);
                    ajouteBandeauMessage(
                        "A Beast Claw tears you apart. You lost 3 Strength !"
                    );
                }
                if (playerLife <= 0)
                    gameStep = 102;
            }
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 30))
        {
            if (enemyShields >= 3)
            {
                enemyCrystals = checked(enemyCrystals + 2);
                enemyShields = checked(enemyShields - 3);
                ajouteBandeauMessage("Sylvenia feels her power renewed. She gains 2 Crystals.");
            }
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 31))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 32))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 33))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 34))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 35))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 36))
            return;
        else if (RuntimeServices.EqualityOperator(indiceCarte, 37))
        {
            // With no enemy Skulls the card has no effect. The player's Swords and Shields are
            // clamped at 0 after the loss of 2 each.
            if (enemySkulls > 0)
            {
                enemySkulls = checked(enemySkulls - 1);
                playerSwords = checked(playerSwords - 2);
                playerShields = checked(playerShields - 2);
                if (playerSwords < 0)
                    playerSwords = 0;
                if (playerShields < 0)
                    playerShields = 0;
                ajouteBandeauMessage(
                    "Smoke and shadow costs you 2 Swords and Shields."
                );
            }
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 38))
        {
            playerShields = checked(playerShields - 2);
            if (playerShields < 0)
                playerShields = 0;
            ajouteBandeauMessage(
                "A quick assault made you lose 2 Shields."
            );
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 39))
        {
            if (enemySwords >= 3)
            {
                enemySwords = checked(enemySwords - 3);
                playerShields = checked(playerShields - 6);
                // A negative result means the 6-shield hit exceeded the player's shields. For
                // example, 2 shields clamp to 0 and cost 4 life.
                if (playerShields < 0)
                {
                    playerShields = 0;
                    playerLife = checked(playerLife - 4);
                    ajouteBandeauMessage(
                        "You are hit by a fireball; you lost 6 Shields and 4 Life !"
                    );
                }
                else
                    ajouteBandeauMessage(
                        "You are hit by a fireball; you lost 6 Shields."
                    );
            }
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 40))
        {
            if (enemySkulls >= 6)
            {
                enemySkulls = checked(enemySkulls - 6);
                // playEndStrike restores the limit to 5 once playerHandLimitExpiration is no
                // longer positive.
                playerHandLimit = 4;
                resetHand(
                    playerHand,
                    playerHand.Length
                );
                resetHand(
                    playerHandSelection,
                    playerHandSelection.Length
                );
                resetHand(
                    playerHandSelectionContent,
                    playerHandSelectionContent.Length
                );
                while (
                    compteDeck(
                        playerHand,
                        playerHand.Length
                    ) < playerHandLimit
                )
                    tirageCarte(1);
                ajouteBandeauMessage(
                    "You are incinerated! You lost 5 cards, and may draw only 4."
                );
            }
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 41))
        {
            if (enemySkulls >= 2)
            {
                enemySkulls = checked(enemySkulls - 2);
                playerLife = checked(playerLife - 1);
                // The defeat step is set before the message is queued. Neither step depends on the
                // other.
                if (playerLife <= 0)
                    gameStep = 102;
                ajouteBandeauMessage(
                    "Your skin burns. You lose 1 Strength."
                );
            }
        }
        else if (RuntimeServices.EqualityOperator(indiceCarte, 42))
        {
            enemySwords = checked(enemySwords + 3);
            ajouteBandeauMessage(
                "Enemy gains 3 Swords thanks to a new Combat Stance."
            );
        }
    }

    /// <summary>
    /// Ends a strike. It clears messages, bids and both hands, counts down or restores hand limits,
    /// grants each side's leader income, sets gameStep to 9, and releases most cached card images.
    /// </summary>
    public virtual void playEndStrike()
    {
        resetSpecialMessages();
        openingBidValue = 0;
        openingBidStartingValue = 0;
        openingBidWait = 0;
        IAD_openingBid = 0;
        challengeBidValue = 0;
        challengeBidStartingValue = 0;
        ecranScrollArrowPositionY = 80;

        // Zeroing the positive slots is followed by resetHand, which zeroes every slot anyway,
        // including any negative ones.
        int i = 0;
        for (
            ;
            i < playerHand.Length;
            i = checked(i + 1)
        )
            if (playerHand[i] > 0)
                playerHand[i] = 0;
        i = 0;
        for (
            ;
            i < enemyHand.Length;
            i = checked(i + 1)
        )
            if (enemyHand[i] > 0)
                enemyHand[i] = 0;
        resetHand(playerHand, playerHand.Length);
        resetHand(
            enemyHand,
            enemyHand.Length
        );
        // A positive expiration is counted down by one per strike, and only when it is already 0
        // does the limit go back to 5. For example, an expiration of 2 keeps the reduced limit for
        // two more strikes and restores it on the third.
        if (playerHandLimitExpiration > 0)
            playerHandLimitExpiration = checked(
                playerHandLimitExpiration - 1
            );
        else
            playerHandLimit = 5;
        if (enemyHandLimitExpiration > 0)
            enemyHandLimitExpiration = checked(
                enemyHandLimitExpiration - 1
            );
        else
            enemyHandLimit = 5;
        sound_cardShuffle.Play();
        battleStep = 0;
        battleStepTimer = 0;
        gameStep = 9;
        // Leader 1 earns 2 Skulls per strike, leader 2 earns 1 Skull and 1 Sword, and any other
        // leader earns nothing.
        if (playerLeader == 1)
            playerSkulls = checked(playerSkulls + 2);
        else if (playerLeader == 2)
        {
            playerSkulls = checked(playerSkulls + 1);
            playerSwords = checked(playerSwords + 1);
        }
        if (enemyLeader == 1)
            enemySkulls = checked(enemySkulls + 2);
        else if (enemyLeader == 2)
        {
            enemySkulls = checked(enemySkulls + 1);
            enemySwords = checked(enemySwords + 1);
        }
        i = 0;
        for (
            ;
            i < imageDeck_500.Length;
            i = checked(i + 1)
        )
        {
            // Indices 49 to 60 keep their images and every other index is set to null. For
            // example, index 50 is kept and index 48 is cleared. The i > 1 test adds nothing,
            // since i >= 49 already implies it.
            if (
                i > 1 &&
                    (
                        i >= 49 &&
                        i <= 60
                    )
            )
            {
                continue;
            }
            imageDeck_500[i] = null;
        }
    }

    /// <summary>
    /// Compacts the positive card ids to the front in their original order and zeroes the rest. For
    /// example, [0,7,0,3,9] becomes [7,3,9,0,0]. Negative entries are dropped.
    /// </summary>
    public virtual void reorganiseDeck(object deck, object longueur)
    {
        int newI = 0;
        for (
            int i = 0;
            RuntimeServices.ToBool(
                RuntimeServices.InvokeBinaryOperator("op_LessThan", i, longueur)
            );
            i = checked(i + 1)
        )
            if (
                RuntimeServices.ToBool(
                    RuntimeServices.InvokeBinaryOperator(
                        "op_GreaterThan",
                        RuntimeServices.GetSlice(deck, "", new object[] { i }),
                        0
                    )
                )
            )
            {
                // newDeck is a shared scratch buffer that must hold at least as many entries as
                // the deck has positive cards. Only its first newI entries are read back.
                newDeck[newI] = RuntimeServices.UnboxInt32(RuntimeServices.GetSlice(deck, "", new object[] { i }));
                newI = checked(newI + 1);
            }
        // Clearing the whole length first ensures the slots after the compacted cards end up 0.
        resetHand(deck, longueur);
        int j = 0;
        for (
            ;
            RuntimeServices.ToBool(
                RuntimeServices.InvokeBinaryOperator("op_LessThan", j, newI)
            );
            j = checked(j + 1)
        )
            RuntimeServices.SetSlice(deck, "", new object[] { j, newDeck[j] });
    }

    /// <summary>
    /// Fills a deck with the 24 common cards plus 12 leader cards, swapping in the elite version of
    /// one card, and always sets slot 36 to card 53.
    /// </summary>
    public virtual void giveAllBaseCards(
        object deck,
        object longueur,
        object leader,
        object eliteCardIndex
    )
    {
        // The else branches belong to the i < 24 test. Slots 0..23 get cards 1..24, and slots
        // 24..35 get leader cards. For a leader other than 1 or 2, slots 24..35 are left
        // unchanged.
        for (
            int i = 0;
            RuntimeServices.ToBool(
                RuntimeServices.InvokeBinaryOperator("op_LessThan", i, longueur)
            );
            i = checked(i + 1)
        )
            if (i < 24)
                RuntimeServices.SetSlice(deck, "", new object[] { i, checked(i + 1) });
        else if (RuntimeServices.EqualityOperator(leader, 1) && i < 36)
        {
            RuntimeServices.SetSlice(deck, "", new object[] { i, checked(i + 1) });
            // The elite card id is 30 above its base card. For example, with leader 1 and an elite
            // of 60, slot 29 first gets 30 and is then replaced by 60.
            if (
                RuntimeServices.EqualityOperator(
                    checked(i + 1),
                    RuntimeServices.InvokeBinaryOperator(
                        "op_Subtraction",
                        eliteCardIndex,
                        30
                    )
                )
            )
                RuntimeServices.SetSlice(deck, "", new object[] { i, eliteCardIndex });
        }
        else if (RuntimeServices.EqualityOperator(leader, 2) && i < 36)
        {
            // Leader 2's slots 24..35 hold cards 37..48. With an elite of 70, slot 27 gets 40 and
            // then 70.
            RuntimeServices.SetSlice(deck, "", new object[] { i, checked(i + 13) });
            if (
                RuntimeServices.EqualityOperator(
                    checked(i + 13),
                    RuntimeServices.InvokeBinaryOperator(
                        "op_Subtraction",
                        eliteCardIndex,
                        30
                    )
                )
            )
                RuntimeServices.SetSlice(deck, "", new object[] { i, eliteCardIndex });
        }

        // Slot 36 is written whatever longueur is, so the deck must have at least 37 entries.
        RuntimeServices.SetSlice(deck, "", new object[] { 36, 53 });
    }

    /// <summary>
    /// Stores the card in the first empty slot of playerHandSelectionContent. check stops the loop
    /// after one write, and if no slot is 0 the card is not stored.
    /// </summary>
    public virtual void ajouteHandSelection(object indiceCarte)
    {
        int check = 0;
        for (
            int i = 0;
            i < playerHandSelectionContent.Length && check == 0;
            i = checked(i + 1)
        )
            if (
                playerHandSelectionContent[i] == 0
            )
            {
                playerHandSelectionContent[i] = RuntimeServices.UnboxInt32(indiceCarte);
                check = 1;
            }
    }

    /// <summary>
    /// Counts the slots holding a positive card id. Zero and negative entries are not counted, and
    /// a longueur of 0 gives 0.
    /// </summary>
    public virtual int compteDeck(object deck, object longueur)
    {
        int numberCards = 0;
        for (
            int i = 0;
            RuntimeServices.ToBool(
                RuntimeServices.InvokeBinaryOperator("op_LessThan", i, longueur)
            );
            i = checked(i + 1)
        )
            if (
                RuntimeServices.ToBool(
                    RuntimeServices.InvokeBinaryOperator(
                        "op_GreaterThan",
                        RuntimeServices.GetSlice(deck, "", new object[] { i }),
                        0
                    )
                )
            )
                numberCards = checked(numberCards + 1);
        return numberCards;
    }

    /// <summary>
    /// Sets the first longueur entries to 0, which marks them as empty for compteDeck, tirageCarte
    /// and ajouteHandSelection.
    /// </summary>
    public virtual void resetHand(object hand, object longueur)
    {
        for (
            int i = 0;
            RuntimeServices.ToBool(
                RuntimeServices.InvokeBinaryOperator("op_LessThan", i, longueur)
            );
            i = checked(i + 1)
        )
            RuntimeServices.SetSlice(hand, "", new object[] { i, 0 });
    }

    /// <summary>
    /// Scatters the deck's cards into random free slots of the 199-slot working range of
    /// newDeckBig, then reads them back in slot order, which yields a random permutation at the
    /// front of the deck.
    /// </summary>
    public virtual void gameShuffle(object deck, object longueur)
    {
        int i = 0;
        for (
            ;
            i < newDeckBig.Length;
            i = checked(i + 1)
        )
            newDeckBig[i] = 0;
        int rndCard = 0;
        int rndPosition = 0;
        int check = 0;
        int iChecker = 0;
        // Walks the deck from its last entry down to index 0. longueur is subtracted through the
        // runtime because its type is only known at run time.
        i = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", longueur, 1));
        for (
            ;
            i >= 0;
            i = checked(i - 1)
        )
        {
            rndCard = RuntimeServices.UnboxInt32(RuntimeServices.GetSlice(deck, "", new object[] { i }));
            check = 0;
            // Retries random slots until it finds an empty one, for at most 500 tries per card.
            // iChecker is reset after each card so every card gets its own 500 tries.
            for (
                ;
                check == 0 && iChecker < 500;
                iChecker = checked(iChecker + 1)
            )
            {
                // The integer overload of Random.Range excludes its maximum, so positions are
                // 0..198, and newDeckBig needs at least 199 entries.
                rndPosition = UnityEngine.Random.Range(0, 199);
                if (newDeckBig[rndPosition] == 0)
                    check = 1;
            }
            iChecker = 0;
            newDeckBig[rndPosition] = rndCard;
        }
        int j = 0;
        i = 0;
        // Copies the placed cards back into the deck from index 0 in slot order, skipping empty
        // slots.
        for (
            ;
            i < newDeckBig.Length;
            i = checked(i + 1)
        )
            if (
                newDeckBig[i] > 0
            )
            {
                RuntimeServices.SetSlice(deck, "", new object[] { j, newDeckBig[i] });
                j = checked(j + 1);
            }
    }

    /// <summary>
    /// Zeroes the first longueur entries of the array, exactly as resetHand does.
    /// </summary>
    public virtual void cacheCartes(object deck, object longueur)
    {
        for (
            int i = 0;
            RuntimeServices.ToBool(
                RuntimeServices.InvokeBinaryOperator("op_LessThan", i, longueur)
            );
            i = checked(i + 1)
        )
            RuntimeServices.SetSlice(deck, "", new object[] { i, 0 });
    }

    /// <summary>
    /// Empties every special scroll message and its status, then sets the count to 0. The status
    /// array must be at least as long as ecranScrollSpecialTab.
    /// </summary>
    public virtual void resetSpecialMessages()
    {
        for (
            int i = 0;
            i < ecranScrollSpecialTab.Length;
            i = checked(i + 1)
        )
        {
            ecranScrollSpecialTab[i] = string.Empty;
            ecranScrollSpecialTabStatus[i] = 0;
        }
        ecranScrollSpecialNb = 0;
    }

    /// <summary>
    /// Copies each side's base deck into its current deck, turning the base card of that side's
    /// elite into the elite id. For example, with playerEliteCard 70, a deck entry of 40 becomes 70
    /// in playerDeckCurrent.
    /// </summary>
    public virtual void resetDeck()
    {
        int i = 0;
        for (
            ;
            i < playerDeck.Length;
            i = checked(i + 1)
        )
            if (
                playerDeck[i] == checked(playerEliteCard - 30)
            )
                playerDeckCurrent[i] = checked(
                    playerDeck[i] + 30
                );
            else
                playerDeckCurrent[i] = playerDeck[i];
        i = 0;
        for (
            ;
            i < enemyDeck.Length;
            i = checked(i + 1)
        )
            if (
                enemyDeck[i] == checked(enemyEliteCard - 30)
            )
                enemyDeckCurrent[i] = checked(
                    enemyDeck[i] + 30
                );
            else
                enemyDeckCurrent[i] = enemyDeck[i];
    }

    [Boo.Lang.DuckTyped]
    public virtual string displayValeurNulle(object valeurParam)
    {
        // Shows 0 as "-" and any other value as its string form, so 5 becomes "5".
        return RuntimeServices.EqualityOperator(valeurParam, 0)
            ? "-"
            : (string)RuntimeServices.InvokeBinaryOperator(
                "op_Addition",
                "",
                valeurParam
            );
    }

    /// <summary>
    /// Moves the first card of the target side's current deck into the first empty slot of that
    /// side's hand. Side 1 is the player and side 2 is the enemy, and any other value does nothing.
    /// </summary>
    public virtual void tirageCarte(object joueurCible)
    {
        int rndCard = 0;
        int check = 0;
        int i;
        if (RuntimeServices.EqualityOperator(joueurCible, 1))
        {
            i = 0;
            // Takes the lowest-index positive card and zeroes its slot, so draw order comes from
            // the order of the deck array rather than from a random pick here.
            for (
                ;
                i < playerDeckCurrent.Length;
                i = checked(i + 1)
            )
                if (
                    playerDeckCurrent[i] > 0 &&
                        check == 0
                )
                {
                    rndCard = playerDeckCurrent[i];
                    playerDeckCurrent[i] = 0;
                    check = 1;
                }
            check = 0;
            if (rndCard > 0)
            {
                i = 0;
                for (
                    ;
                    i < playerHand.Length;
                    i = checked(i + 1)
                )
                    if (
                        playerHand[i] == 0 &&
                            check == 0
                    )
                    {
                        playerHand[i] = rndCard;
                        // Cards above 24 are loaded through PrepareChargementLR. If the card is
                        // the base of either side's elite, the elite image (id + 30) is loaded
                        // too.
                        if (rndCard > 24)
                        {
                            PrepareChargementLR(rndCard);
                            if (
                                rndCard == playerEliteCard - 30 ||
                                    rndCard == enemyEliteCard - 30
                            )
                                PrepareChargementLR(
                                    checked(rndCard + 30)
                                );
                        }
                        check = 1;
                    }
            }
            else
                print(
                    "Le joueur n'a plus de carte dans sa pioche..."
                );
        }
        else if (RuntimeServices.EqualityOperator(joueurCible, 2))
        {
            i = 0;
            for (
                ;
                i < enemyDeckCurrent.Length;
                i = checked(i + 1)
            )
                if (
                    enemyDeckCurrent[i] > 0 &&
                        check == 0
                )
                {
                    rndCard = enemyDeckCurrent[i];
                    enemyDeckCurrent[i] = 0;
                    check = 1;
                }
            check = 0;
            if (rndCard > 0)
            {
                i = 0;
                for (
                    ;
                    i < enemyHand.Length;
                    i = checked(i + 1)
                )
                    if (
                        enemyHand[i] == 0 &&
                            check == 0
                    )
                    {
                        enemyHand[i] = rndCard;
                        check = 1;
                        if (rndCard > 24)
                        {
                            PrepareChargementLR(rndCard);
                            if (
                                rndCard == playerEliteCard - 30 ||
                                    rndCard ==
                                        enemyEliteCard - 30
                            )
                                PrepareChargementLR(
                                    checked(rndCard + 30)
                                );
                        }
                    }
            }
            else
                print(
                    "L'ennemi n'a plus de carte dans sa pioche..."
                );
        }
    }

    /// <summary>
    /// Writes each positive card of the focus array back into the target side's current deck, at
    /// the deck index stored at the same position in deckChoiceIndexMemory. Slots of the focus
    /// array that are zero or negative are skipped.
    /// </summary>
    public virtual void remetCarteFocus(object deckFocus, object longueur, object joueurCible)
    {
        int i;
        if (RuntimeServices.EqualityOperator(joueurCible, 2))
        {
            i = 0;
            for (
                ;
                RuntimeServices.ToBool(
                    RuntimeServices.InvokeBinaryOperator(
                        "op_LessThan",
                        i,
                        longueur
                    )
                );
                i = checked(i + 1)
            )
                if (
                    RuntimeServices.ToBool(
                        RuntimeServices.InvokeBinaryOperator(
                            "op_GreaterThan",
                            RuntimeServices.GetSlice(deckFocus, "", new object[] { i }),
                            0
                        )
                    )
                )
                    enemyDeckCurrent[deckChoiceIndexMemory[i]] = RuntimeServices.UnboxInt32(RuntimeServices.GetSlice(deckFocus, "", new object[] { i }));
        }
        else if (RuntimeServices.EqualityOperator(joueurCible, 1))
        {
            i = 0;
            for (
                ;
                RuntimeServices.ToBool(
                    RuntimeServices.InvokeBinaryOperator(
                        "op_LessThan",
                        i,
                        longueur
                    )
                );
                i = checked(i + 1)
            )
                if (
                    RuntimeServices.ToBool(
                        RuntimeServices.InvokeBinaryOperator(
                            "op_GreaterThan",
                            RuntimeServices.GetSlice(deckFocus, "", new object[] { i }),
                            0
                        )
                    )
                )
                    playerDeckCurrent[deckChoiceIndexMemory[i]] = RuntimeServices.UnboxInt32(RuntimeServices.GetSlice(deckFocus, "", new object[] { i }));
        }
    }
}
