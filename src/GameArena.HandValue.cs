/*
 * Scores a hand of integer card codes for the GameArena component. valeurMain reads the first
 * longueur entries of hand, maps each recognised code to a value from 2 to 7 and one of four
 * suits, and builds per-value tallies, per-suit counts and per-suit value sums. Pattern tests then
 * run from strongest to weakest. rang is both the result and the gate, because most later tests
 * run only while rang is at or below a threshold. cartePresente is asked whether particular codes
 * are in the hand. Results are written to the class's fonctionRetour_ fields instead of being
 * returned, and callers read them after the call.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public partial class GameArena : MonoBehaviour
{
    /// <summary>
    /// rang ends as one of these codes: 0 when no recognised card was read, 1 for the highest
    /// single card, 2 for exactly one pair, 3 for two or more pairs, 4 for exactly three of one
    /// value, 5 for values 2 to 6 or 3 to 7 all present, 6 for a triple plus a pair, 7 for four or
    /// more of one value, 8 for five or more cards of one suit, 9 for the 2-to-6 run in one suit
    /// and 10 for the 3-to-7 run in one suit. valeurForte2 holds a suit number (1 swords, 2
    /// shields, 3 hearts, 4 skulls) or a second value.
    /// </summary>
    public virtual void valeurMain(object hand, object longueur)
    {
        // Sum of the values of every recognised card, duplicates included. No test reads it; it is
        // published unchanged as fonctionRetour_valeurTotale at the end.
        var total = 0;
        // Each of these six tallies starts at its own value and is multiplied by 10 for every card
        // of that value. Sevens is therefore 7 with no seven, 70 with one, 700 with two, 7000 with
        // three and 70000 with four. Every start value is below 10, so the thresholds 10, 100,
        // 1000 and 10000 used below mean at least one, two, three and four cards for every value
        // alike.
        var sevens = 7;
        var sixes = 6;
        var fives = 5;
        var fours = 4;
        var threes = 3;
        var twos = 2;
        // Per-suit card counts. A count of 5 or more is what the run-in-one-suit and
        // five-of-a-suit tests look for.
        var heartCount = 0;
        var swordCount = 0;
        var shieldCount = 0;
        var skullCount = 0;
        // Per-suit sums of card values. They are copied into the fonctionRetour_ suit fields only
        // when one of the two run tests succeeds; every other path adds single values to those
        // fields instead.
        var swordSum = 0;
        var shieldSum = 0;
        var skullSum = 0;
        var heartSum = 0;
        // Stays 0 unless a recognised code is read. The first such card sets it to 1, and the
        // pattern tests after the scan raise or replace it.
        var rang = 0;
        // valeurForte holds the deciding value of the pattern found and valeurForte2 a suit number
        // or secondary value. Both start at 0, and the triple and pair blocks rely on valeurForte
        // still being 0 to tell their first match from a later one.
        var valeurForte = 0;
        var valeurForte2 = 0;
        // The bound is compared through the Boo runtime, so longueur can be any boxed number.
        // Entries 0 to longueur minus one are read. A longueur of zero or less reads nothing, so
        // rang, valeurForte, valeurForte2 and total all publish as 0.
        for (var index = 0; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", index, longueur)); index = checked(index + 1))
        {
            object carte;
            // GetSlice with an empty member name indexes hand dynamically at the current position.
            carte = RuntimeServices.GetSlice(hand, string.Empty, new object[] { index });
            // Code 0 marks an empty slot and is skipped without touching rang. The chain below has
            // no final else, so any code without a branch, such as 27 to 36, is ignored the same
            // way.
            if (RuntimeServices.EqualityOperator(carte, 0)) continue;
            else if (RuntimeServices.EqualityOperator(carte, 1))
            {
                // Codes 1 to 6 are swords with values 2 to 7. Every branch in this chain does the
                // same five steps: add the value to total, lift rang from 0 to 1, push a zero onto
                // the value's tally, and bump the suit's count and sum. Only the value and suit
                // differ between branches.
                total = checked(total + 2);
                // Only the first recognised card changes rang. Later cards find it at 1 and leave
                // it there, because no pattern test runs until the scan is over.
                if (rang == 0) rang = 1;
                // The multiply is checked, so a tally that outgrows int throws OverflowException.
                // This happens at the ninth card of a value from 3 to 7 and at the tenth card of
                // value 2.
                twos = checked(twos * 10);
                swordCount = checked(swordCount + 1);
                swordSum = checked(swordSum + 2);
            }
            else if (RuntimeServices.EqualityOperator(carte, 2))
            {
                total = checked(total + 3);
                if (rang == 0) rang = 1;
                threes = checked(threes * 10);
                swordCount = checked(swordCount + 1);
                swordSum = checked(swordSum + 3);
            }
            else if (RuntimeServices.EqualityOperator(carte, 3))
            {
                total = checked(total + 4);
                if (rang == 0) rang = 1;
                fours = checked(fours * 10);
                swordCount = checked(swordCount + 1);
                swordSum = checked(swordSum + 4);
            }
            else if (RuntimeServices.EqualityOperator(carte, 4))
            {
                total = checked(total + 5);
                if (rang == 0) rang = 1;
                fives = checked(fives * 10);
                swordCount = checked(swordCount + 1);
                swordSum = checked(swordSum + 5);
            }
            else if (RuntimeServices.EqualityOperator(carte, 5))
            {
                total = checked(total + 6);
                if (rang == 0) rang = 1;
                sixes = checked(sixes * 10);
                swordCount = checked(swordCount + 1);
                swordSum = checked(swordSum + 6);
            }
            else if (RuntimeServices.EqualityOperator(carte, 6))
            {
                total = checked(total + 7);
                if (rang == 0) rang = 1;
                sevens = checked(sevens * 10);
                swordCount = checked(swordCount + 1);
                swordSum = checked(swordSum + 7);
            }
            else if (RuntimeServices.EqualityOperator(carte, 7))
            {
                // Codes 7 to 12 are shields with values 2 to 7, the sword codes shifted by 6.
                total = checked(total + 2);
                if (rang == 0) rang = 1;
                twos = checked(twos * 10);
                shieldCount = checked(shieldCount + 1);
                shieldSum = checked(shieldSum + 2);
            }
            else if (RuntimeServices.EqualityOperator(carte, 8))
            {
                total = checked(total + 3);
                if (rang == 0) rang = 1;
                threes = checked(threes * 10);
                shieldCount = checked(shieldCount + 1);
                shieldSum = checked(shieldSum + 3);
            }
            else if (RuntimeServices.EqualityOperator(carte, 9))
            {
                total = checked(total + 4);
                if (rang == 0) rang = 1;
                fours = checked(fours * 10);
                shieldCount = checked(shieldCount + 1);
                shieldSum = checked(shieldSum + 4);
            }
            else if (RuntimeServices.EqualityOperator(carte, 10))
            {
                total = checked(total + 5);
                if (rang == 0) rang = 1;
                fives = checked(fives * 10);
                shieldCount = checked(shieldCount + 1);
                shieldSum = checked(shieldSum + 5);
            }
            else if (RuntimeServices.EqualityOperator(carte, 11))
            {
                total = checked(total + 6);
                if (rang == 0) rang = 1;
                sixes = checked(sixes * 10);
                shieldCount = checked(shieldCount + 1);
                shieldSum = checked(shieldSum + 6);
            }
            else if (RuntimeServices.EqualityOperator(carte, 12))
            {
                total = checked(total + 7);
                if (rang == 0) rang = 1;
                sevens = checked(sevens * 10);
                shieldCount = checked(shieldCount + 1);
                shieldSum = checked(shieldSum + 7);
            }
            else if (RuntimeServices.EqualityOperator(carte, 13))
            {
                // Codes 13 to 18 are skulls with values 2 to 7. Skulls have exactly one code per
                // value, which keeps their checks below the simplest.
                total = checked(total + 2);
                if (rang == 0) rang = 1;
                twos = checked(twos * 10);
                skullCount = checked(skullCount + 1);
                skullSum = checked(skullSum + 2);
            }
            else if (RuntimeServices.EqualityOperator(carte, 14))
            {
                total = checked(total + 3);
                if (rang == 0) rang = 1;
                threes = checked(threes * 10);
                skullCount = checked(skullCount + 1);
                skullSum = checked(skullSum + 3);
            }
            else if (RuntimeServices.EqualityOperator(carte, 15))
            {
                total = checked(total + 4);
                if (rang == 0) rang = 1;
                fours = checked(fours * 10);
                skullCount = checked(skullCount + 1);
                skullSum = checked(skullSum + 4);
            }
            else if (RuntimeServices.EqualityOperator(carte, 16))
            {
                total = checked(total + 5);
                if (rang == 0) rang = 1;
                fives = checked(fives * 10);
                skullCount = checked(skullCount + 1);
                skullSum = checked(skullSum + 5);
            }
            else if (RuntimeServices.EqualityOperator(carte, 17))
            {
                total = checked(total + 6);
                if (rang == 0) rang = 1;
                sixes = checked(sixes * 10);
                skullCount = checked(skullCount + 1);
                skullSum = checked(skullSum + 6);
            }
            else if (RuntimeServices.EqualityOperator(carte, 18))
            {
                total = checked(total + 7);
                if (rang == 0) rang = 1;
                sevens = checked(sevens * 10);
                skullCount = checked(skullCount + 1);
                skullSum = checked(skullSum + 7);
            }
            else if (RuntimeServices.EqualityOperator(carte, 19))
            {
                // Codes 19 to 24 are hearts with values 2 to 7.
                total = checked(total + 2);
                if (rang == 0) rang = 1;
                twos = checked(twos * 10);
                heartCount = checked(heartCount + 1);
                heartSum = checked(heartSum + 2);
            }
            else if (RuntimeServices.EqualityOperator(carte, 20))
            {
                total = checked(total + 3);
                if (rang == 0) rang = 1;
                threes = checked(threes * 10);
                heartCount = checked(heartCount + 1);
                heartSum = checked(heartSum + 3);
            }
            else if (RuntimeServices.EqualityOperator(carte, 21))
            {
                total = checked(total + 4);
                if (rang == 0) rang = 1;
                fours = checked(fours * 10);
                heartCount = checked(heartCount + 1);
                heartSum = checked(heartSum + 4);
            }
            else if (RuntimeServices.EqualityOperator(carte, 22))
            {
                total = checked(total + 5);
                if (rang == 0) rang = 1;
                fives = checked(fives * 10);
                heartCount = checked(heartCount + 1);
                heartSum = checked(heartSum + 5);
            }
            else if (RuntimeServices.EqualityOperator(carte, 23))
            {
                total = checked(total + 6);
                if (rang == 0) rang = 1;
                sixes = checked(sixes * 10);
                heartCount = checked(heartCount + 1);
                heartSum = checked(heartSum + 6);
            }
            else if (RuntimeServices.EqualityOperator(carte, 24))
            {
                total = checked(total + 7);
                if (rang == 0) rang = 1;
                sevens = checked(sevens * 10);
                heartCount = checked(heartCount + 1);
                heartSum = checked(heartSum + 7);
            }
            else if (RuntimeServices.EqualityOperator(carte, 25))
            {
                // Code 25 counts exactly like code 7, a shield of value 2. Wherever a test below
                // needs the shield 2, it accepts 7, 25 or 37.
                total = checked(total + 2);
                if (rang == 0) rang = 1;
                twos = checked(twos * 10);
                shieldCount = checked(shieldCount + 1);
                shieldSum = checked(shieldSum + 2);
            }
            else if (RuntimeServices.EqualityOperator(carte, 26))
            {
                // Code 26 counts like code 19, a heart of value 2. Later tests accept either 19 or
                // 26 for that card.
                total = checked(total + 2);
                if (rang == 0) rang = 1;
                twos = checked(twos * 10);
                heartCount = checked(heartCount + 1);
                heartSum = checked(heartSum + 2);
            }
            else if (RuntimeServices.EqualityOperator(carte, 37))
            {
                // Code 37 is a third shield of value 2, handled the same as 7 and 25.
                total = checked(total + 2);
                if (rang == 0) rang = 1;
                twos = checked(twos * 10);
                shieldCount = checked(shieldCount + 1);
                shieldSum = checked(shieldSum + 2);
            }
            else if (RuntimeServices.EqualityOperator(carte, 38))
            {
                // Code 38 counts like code 3, a sword of value 4. Later tests accept either 3 or
                // 38 for that card.
                total = checked(total + 4);
                if (rang == 0) rang = 1;
                fours = checked(fours * 10);
                swordCount = checked(swordCount + 1);
                swordSum = checked(swordSum + 4);
            }
        }

        // Logs the tallies through MonoBehaviour.print. The output has no effect on the result.
        print("Test de la valeur main. Apres scan: ");
        // Each logged tally reads as the value followed by one zero per card held, for example 500
        // for two fives or 3 for no threes.
        print(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Valeur 2 : ", twos), " /  Valeur 3 : "), threes), " / Valeur 4 : "), fours), " / Valeur 5 : "), fives), " / Valeur 6 : "), sixes), " / Valeur 7 : "), sevens));
        // A tally of at least 10 means at least one card of that value, so this detects the run of
        // values 2 to 6 regardless of suit. It sets rang 5, with valeurForte 6 as the run's top
        // value.
        if (twos >= 10 && threes >= 10 && fours >= 10 && fives >= 10 && sixes >= 10)
        {
            rang = 5;
            valeurForte = 6;
            // Each suit test requires five cards of that suit and every card of the run in that
            // suit by code, so five shields that do not cover 2 to 6 fail. The shield 2 may be any
            // of 7, 25 or 37. A match sets rang 9 and valeurForte2 to the suit number, 2 for
            // shields.
            if (shieldCount >= 5 && cartePresente(hand, longueur, 8) != 0 && cartePresente(hand, longueur, 9) != 0 && cartePresente(hand, longueur, 10) != 0 && cartePresente(hand, longueur, 11) != 0)
                if (cartePresente(hand, longueur, 7) != 0 || cartePresente(hand, longueur, 25) != 0 || cartePresente(hand, longueur, 37) != 0)
                {
                    rang = 9;
                    valeurForte2 = 2;
                }

            // Swords need 1, 2, 4 and 5, plus either 3 or 38 for the value 4. valeurForte2 1 marks
            // swords.
            if (swordCount >= 5 && cartePresente(hand, longueur, 2) != 0 && cartePresente(hand, longueur, 4) != 0)
                if (cartePresente(hand, longueur, 3) != 0 || cartePresente(hand, longueur, 38) != 0)
                    if (cartePresente(hand, longueur, 5) != 0 && cartePresente(hand, longueur, 1) != 0)
                    {
                        rang = 9;
                        valeurForte2 = 1;
                    }

            // Hearts need 20 to 23 plus either 19 or 26 for the value 2. valeurForte2 3 marks
            // hearts.
            if (heartCount >= 5 && cartePresente(hand, longueur, 20) != 0 && cartePresente(hand, longueur, 21) != 0 &&
                cartePresente(hand, longueur, 22) != 0 && cartePresente(hand, longueur, 23) != 0)
                if (cartePresente(hand, longueur, 19) != 0 || cartePresente(hand, longueur, 26) != 0)
                {
                    rang = 9;
                    valeurForte2 = 3;
                }

            // Skulls need all of 13 to 17. valeurForte2 4 marks skulls. The four suit tests are
            // independent, so if more than one passes, the last one evaluated decides
            // valeurForte2.
            if (skullCount >= 5 && cartePresente(hand, longueur, 13) != 0 && cartePresente(hand, longueur, 14) != 0 &&
                cartePresente(hand, longueur, 15) != 0 && cartePresente(hand, longueur, 16) != 0 &&
                cartePresente(hand, longueur, 17) != 0)
            {
                rang = 9;
                valeurForte2 = 4;
            }

            // The suit fields are overwritten here with the scanned suit sums rather than added
            // to, so whatever they held before the call is discarded. The five-of-a-suit and
            // four-of-a-kind blocks below can still add on top of these sums, because they accept
            // rang 5.
            fonctionRetour_swords = swordSum;
            fonctionRetour_shields = shieldSum;
            fonctionRetour_skulls = skullSum;
            fonctionRetour_hearts = heartSum;
        }

        // Detects the run of values 3 to 7. It runs after the 2-to-6 test, so a hand holding every
        // value from 2 to 7 ends with this block's valeurForte 7. Its rang 5 is assigned
        // unconditionally, so it also replaces a 9 set by the block above.
        if (threes >= 10 && fours >= 10 && fives >= 10 && sixes >= 10 && sevens >= 10)
        {
            rang = 5;
            valeurForte = 7;
            // Same suit tests as the lower run, shifted up one value. A match sets rang 10.
            // Shields here need 8 to 12, so no value-2 shield code is involved.
            if (shieldCount >= 5 && cartePresente(hand, longueur, 8) != 0 && cartePresente(hand, longueur, 9) != 0 && cartePresente(hand, longueur, 10) != 0 &&
                cartePresente(hand, longueur, 11) != 0 && cartePresente(hand, longueur, 12) != 0)
            {
                rang = 10;
                valeurForte2 = 2;
            }

            // Swords need 2, 4, 5 and 6, plus either 3 or 38 for the value 4.
            if (swordCount >= 5 && cartePresente(hand, longueur, 2) != 0 && cartePresente(hand, longueur, 4) != 0)
                if (cartePresente(hand, longueur, 3) != 0 || cartePresente(hand, longueur, 38) != 0)
                    if (cartePresente(hand, longueur, 5) != 0 && cartePresente(hand, longueur, 6) != 0)
                    {
                        rang = 10;
                        valeurForte2 = 1;
                    }

            // Hearts need all of 20 to 24.
            if (heartCount >= 5 && cartePresente(hand, longueur, 20) != 0 && cartePresente(hand, longueur, 21) != 0 &&
                cartePresente(hand, longueur, 22) != 0 && cartePresente(hand, longueur, 23) != 0 &&
                cartePresente(hand, longueur, 24) != 0)
            {
                rang = 10;
                valeurForte2 = 3;
            }

            // Skulls need all of 14 to 18.
            if (skullCount >= 5 && cartePresente(hand, longueur, 14) != 0 && cartePresente(hand, longueur, 15) != 0 &&
                cartePresente(hand, longueur, 16) != 0 && cartePresente(hand, longueur, 17) != 0 &&
                cartePresente(hand, longueur, 18) != 0)
            {
                rang = 10;
                valeurForte2 = 4;
            }

            // As in the lower run, the suit fields are replaced by the scanned sums. When both
            // runs matched, these assignments repeat the same values.
            fonctionRetour_swords = swordSum;
            fonctionRetour_shields = shieldSum;
            fonctionRetour_skulls = skullSum;
            fonctionRetour_hearts = heartSum;
        }

        // Runs for rang 0, 1 or 5. Both runs in one suit are excluded, while a plain run can be
        // replaced by five cards of one suit. Each suit with a count of 5 or more sets rang 8 and
        // valeurForte2 to that suit's number.
        if (rang <= 5)
        {
            // The codes are tested in ascending value order, so valeurForte ends at the highest
            // shield value present. Each code that cartePresente reports adds its value once,
            // however many copies the hand holds. Example: shields 7, 8, 9, 10 and 12 leave
            // valeurForte 7 and add 2+3+4+5+7 = 21 to fonctionRetour_shields.
            if (shieldCount >= 5)
            {
                rang = 8;
                // The three value-2 shield codes are tested separately. A hand holding both 25 and
                // 7 therefore adds 2 twice, while valeurForte stays 2.
                if (cartePresente(hand, longueur, 25) != 0)
                {
                    valeurForte = 2;
                    fonctionRetour_shields = checked(fonctionRetour_shields + 2);
                }

                if (cartePresente(hand, longueur, 37) != 0)
                {
                    valeurForte = 2;
                    fonctionRetour_shields = checked(fonctionRetour_shields + 2);
                }

                if (cartePresente(hand, longueur, 7) != 0)
                {
                    valeurForte = 2;
                    fonctionRetour_shields = checked(fonctionRetour_shields + 2);
                }

                if (cartePresente(hand, longueur, 8) != 0)
                {
                    valeurForte = 3;
                    fonctionRetour_shields = checked(fonctionRetour_shields + 3);
                }

                if (cartePresente(hand, longueur, 9) != 0)
                {
                    valeurForte = 4;
                    fonctionRetour_shields = checked(fonctionRetour_shields + 4);
                }

                if (cartePresente(hand, longueur, 10) != 0)
                {
                    valeurForte = 5;
                    fonctionRetour_shields = checked(fonctionRetour_shields + 5);
                }

                if (cartePresente(hand, longueur, 11) != 0)
                {
                    valeurForte = 6;
                    fonctionRetour_shields = checked(fonctionRetour_shields + 6);
                }

                if (cartePresente(hand, longueur, 12) != 0)
                {
                    valeurForte = 7;
                    fonctionRetour_shields = checked(fonctionRetour_shields + 7);
                }

                // Set after the value checks. If several suits have five cards, the later block in
                // the order shields, swords, hearts, skulls overwrites both valeurForte and
                // valeurForte2.
                valeurForte2 = 2;
            }

            // Swords test 3 and 38 separately as the value 4, so holding both adds 4 twice, the
            // same way the shield value-2 codes do.
            if (swordCount >= 5)
            {
                rang = 8;
                // Example: swords 1, 2, 4, 5 and 6 leave valeurForte 7 and add 2+3+5+6+7 = 23 to
                // fonctionRetour_swords.
                if (cartePresente(hand, longueur, 1) != 0)
                {
                    valeurForte = 2;
                    fonctionRetour_swords = checked(fonctionRetour_swords + 2);
                }

                if (cartePresente(hand, longueur, 2) != 0)
                {
                    valeurForte = 3;
                    fonctionRetour_swords = checked(fonctionRetour_swords + 3);
                }

                if (cartePresente(hand, longueur, 3) != 0)
                {
                    valeurForte = 4;
                    fonctionRetour_swords = checked(fonctionRetour_swords + 4);
                }

                if (cartePresente(hand, longueur, 38) != 0)
                {
                    valeurForte = 4;
                    fonctionRetour_swords = checked(fonctionRetour_swords + 4);
                }

                if (cartePresente(hand, longueur, 4) != 0)
                {
                    valeurForte = 5;
                    fonctionRetour_swords = checked(fonctionRetour_swords + 5);
                }

                if (cartePresente(hand, longueur, 5) != 0)
                {
                    valeurForte = 6;
                    fonctionRetour_swords = checked(fonctionRetour_swords + 6);
                }

                if (cartePresente(hand, longueur, 6) != 0)
                {
                    valeurForte = 7;
                    fonctionRetour_swords = checked(fonctionRetour_swords + 7);
                }

                valeurForte2 = 1;
            }

            // Hearts test 26 and 19 separately as the value 2, then 20 to 24 in ascending order.
            if (heartCount >= 5)
            {
                rang = 8;
                if (cartePresente(hand, longueur, 26) != 0)
                {
                    valeurForte = 2;
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + 2);
                }

                if (cartePresente(hand, longueur, 19) != 0)
                {
                    valeurForte = 2;
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + 2);
                }

                if (cartePresente(hand, longueur, 20) != 0)
                {
                    valeurForte = 3;
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + 3);
                }

                if (cartePresente(hand, longueur, 21) != 0)
                {
                    valeurForte = 4;
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + 4);
                }

                if (cartePresente(hand, longueur, 22) != 0)
                {
                    valeurForte = 5;
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + 5);
                }

                if (cartePresente(hand, longueur, 23) != 0)
                {
                    valeurForte = 6;
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + 6);
                }

                if (cartePresente(hand, longueur, 24) != 0)
                {
                    valeurForte = 7;
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + 7);
                }

                valeurForte2 = 3;
            }

            // Skulls have one code per value, so each value adds at most once and the added total
            // equals the sum of distinct skull values present.
            if (skullCount >= 5)
            {
                rang = 8;
                if (cartePresente(hand, longueur, 13) != 0)
                {
                    valeurForte = 2;
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + 2);
                }

                if (cartePresente(hand, longueur, 14) != 0)
                {
                    valeurForte = 3;
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + 3);
                }

                if (cartePresente(hand, longueur, 15) != 0)
                {
                    valeurForte = 4;
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + 4);
                }

                if (cartePresente(hand, longueur, 16) != 0)
                {
                    valeurForte = 5;
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + 5);
                }

                if (cartePresente(hand, longueur, 17) != 0)
                {
                    valeurForte = 6;
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + 6);
                }

                if (cartePresente(hand, longueur, 18) != 0)
                {
                    valeurForte = 7;
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + 7);
                }

                valeurForte2 = 4;
            }
        }

        // Runs unless a five-card suit or a run in one suit was found. A tally of 10000 or more
        // means four or more cards of one value. It sets rang 7 and adds that value to all four
        // suit fields, whatever suits the cards are in. Values go from 7 down to 2, so with two
        // such groups each adds its value, but the lower one is left in valeurForte.
        if (rang <= 5)
        {
            if (sevens >= 10000)
            {
                // Example: four sixes make sixes 60000. That passes the 10000 threshold here and
                // fails the 1000-to-10000 range used for exactly three below.
                rang = 7;
                valeurForte = 7;
                fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
            }

            if (sixes >= 10000)
            {
                rang = 7;
                valeurForte = 6;
                fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
            }

            if (fives >= 10000)
            {
                rang = 7;
                valeurForte = 5;
                fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
            }

            if (fours >= 10000)
            {
                rang = 7;
                valeurForte = 4;
                fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
            }

            if (threes >= 10000)
            {
                rang = 7;
                valeurForte = 3;
                fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
            }

            // Twos are tested last, so a group of four twos sets valeurForte 2 even if a higher
            // group of four already set it.
            if (twos >= 10000)
            {
                rang = 7;
                valeurForte = 2;
                fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
            }
        }

        // Runs only when no pattern has been found yet, so rang is 0 or 1 and valeurForte is still
        // 0 on entry. A tally from 1000 up to but not including 10000 means exactly three cards of
        // that value and sets rang 4. Values go from 7 down to 2, so the first triple found, the
        // highest, fills valeurForte, and any further triple goes into valeurForte2.
        if (rang <= 1)
        {
            if (sevens >= 1000 && sevens < 10000)
            {
                // A later triple overwrites valeurForte2, so with three triples the lowest one is
                // kept there.
                rang = 4;
                if (valeurForte > 0)
                    valeurForte2 = 7;
                else
                    valeurForte = 7;

                // The suit checks find the first suit lacking this value's card, in the order
                // swords, shields, skulls, hearts, and credit the other three suits. The credit is
                // valeurForte, so a second triple adds the first triple's value. Example: sevens
                // from codes 6, 12 and 18 find 24 absent and add 7 to swords, shields and skulls.
                if (cartePresente(hand, longueur, 6) == 0)
                {
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 12) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 18) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                }
                else if (cartePresente(hand, longueur, 24) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
            }

            // Same credit rule for a triple of sixes, using codes 5, 11, 17 and 23 for swords,
            // shields, skulls and hearts.
            if (sixes >= 1000 && sixes < 10000)
            {
                rang = 4;
                if (valeurForte > 0)
                    valeurForte2 = 6;
                else
                    valeurForte = 6;

                if (cartePresente(hand, longueur, 5) == 0)
                {
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 11) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 17) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                }
                else if (cartePresente(hand, longueur, 23) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
            }

            // Same credit rule for a triple of fives, using codes 4, 10, 16 and 22.
            if (fives >= 1000 && fives < 10000)
            {
                rang = 4;
                if (valeurForte > 0)
                    valeurForte2 = 5;
                else
                    valeurForte = 5;

                if (cartePresente(hand, longueur, 4) == 0)
                {
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 10) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 16) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                }
                else if (cartePresente(hand, longueur, 22) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
            }

            // Triple of fours, using codes 3 or 38, 9, 15 and 21.
            if (fours >= 1000 && fours < 10000)
            {
                rang = 4;
                if (valeurForte > 0)
                    valeurForte2 = 4;
                else
                    valeurForte = 4;

                // Swords count as missing only when neither 3 nor 38 is present, because both
                // codes stand for the sword 4.
                if (cartePresente(hand, longueur, 3) == 0 && cartePresente(hand, longueur, 38) == 0)
                {
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 9) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 15) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                }
                else if (cartePresente(hand, longueur, 21) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
            }

            // Triple of threes, using codes 2, 8, 14 and 20.
            if (threes >= 1000 && threes < 10000)
            {
                rang = 4;
                if (valeurForte > 0)
                    valeurForte2 = 3;
                else
                    valeurForte = 3;

                if (cartePresente(hand, longueur, 2) == 0)
                {
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 8) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 14) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                }
                else if (cartePresente(hand, longueur, 20) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
            }

            // Triple of twos. Three twos can all be shields (7, 25 and 37), in which case swords
            // are the first missing suit and hearts, shields and skulls are credited.
            if (twos >= 1000 && twos < 10000)
            {
                rang = 4;
                if (valeurForte > 0)
                    valeurForte2 = 2;
                else
                    valeurForte = 2;

                if (cartePresente(hand, longueur, 1) == 0)
                {
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 7) == 0 && cartePresente(hand, longueur, 25) == 0 && cartePresente(hand, longueur, 37) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
                else if (cartePresente(hand, longueur, 13) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                }
                else if (cartePresente(hand, longueur, 19) == 0 && cartePresente(hand, longueur, 26) == 0)
                {
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                }
            }
        }

        // Runs only after a triple was found. Another value with exactly two cards (tally 100 to
        // 999) raises rang to 6 and stores that value in valeurForte2. Values go from 7 down to 2,
        // so with several pairs the lowest is kept. A second triple is not a pair, so two triples
        // with no pair stay at rang 4.
        if (rang == 4)
        {
            if (sevens >= 100 && sevens < 1000)
            {
                rang = 6;
                valeurForte2 = 7;
                // The nested checks find the first two suits lacking this value, in the order
                // swords, shields, skulls, hearts, and credit valeurForte2 to the remaining two,
                // which are the suits the pair is in. The triple's earlier credit stays in place.
                if (cartePresente(hand, longueur, 6) == 0)
                {
                    if (cartePresente(hand, longueur, 12) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 18) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 24) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 12) == 0)
                {
                    if (cartePresente(hand, longueur, 18) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 24) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 18) == 0 && cartePresente(hand, longueur, 24) == 0)
                {
                    // Reached when both the sword and the shield seven are present; both other
                    // suits must be missing for these two to be credited.
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                }
            }

            // Same two-suit credit for a pair of sixes, using codes 5, 11, 17 and 23.
            if (sixes >= 100 && sixes < 1000)
            {
                rang = 6;
                valeurForte2 = 6;
                if (cartePresente(hand, longueur, 5) == 0)
                {
                    if (cartePresente(hand, longueur, 11) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 17) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 23) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 11) == 0)
                {
                    if (cartePresente(hand, longueur, 17) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 23) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 17) == 0 && cartePresente(hand, longueur, 23) == 0)
                {
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                }
            }

            // Pair of fives. Example: codes 4 and 16 pass the sword check, find 10 absent, then 16
            // present and 22 absent, so 5 is added to skulls and swords.
            if (fives >= 100 && fives < 1000)
            {
                rang = 6;
                valeurForte2 = 5;
                if (cartePresente(hand, longueur, 4) == 0)
                {
                    if (cartePresente(hand, longueur, 10) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 16) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 22) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 10) == 0)
                {
                    if (cartePresente(hand, longueur, 16) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 22) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 16) == 0 && cartePresente(hand, longueur, 22) == 0)
                {
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                }
            }

            // Pair of fours. The sword card may be 3 or 38, so swords count as missing only when
            // both are absent.
            if (fours >= 100 && fours < 1000)
            {
                rang = 6;
                valeurForte2 = 4;
                if (cartePresente(hand, longueur, 3) == 0 && cartePresente(hand, longueur, 38) == 0)
                {
                    if (cartePresente(hand, longueur, 9) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 15) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 21) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 9) == 0)
                {
                    if (cartePresente(hand, longueur, 15) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 21) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 15) == 0 && cartePresente(hand, longueur, 21) == 0)
                {
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                }
            }

            // Pair of threes, using codes 2, 8, 14 and 20.
            if (threes >= 100 && threes < 1000)
            {
                rang = 6;
                valeurForte2 = 3;
                if (cartePresente(hand, longueur, 2) == 0)
                {
                    if (cartePresente(hand, longueur, 8) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 14) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 20) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 8) == 0)
                {
                    if (cartePresente(hand, longueur, 14) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 20) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 14) == 0 && cartePresente(hand, longueur, 20) == 0)
                {
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                }
            }

            // Pair of twos. Shields may be 7, 25 or 37 and hearts 19 or 26, so each of those suits
            // counts as missing only when all of its codes are absent.
            if (twos >= 100 && twos < 1000)
            {
                rang = 6;
                valeurForte2 = 2;
                if (cartePresente(hand, longueur, 1) == 0)
                {
                    if (cartePresente(hand, longueur, 7) == 0 && cartePresente(hand, longueur, 25) == 0 && cartePresente(hand, longueur, 37) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 13) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 19) == 0 && cartePresente(hand, longueur, 26) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 7) == 0 && cartePresente(hand, longueur, 25) == 0 && cartePresente(hand, longueur, 37) == 0)
                {
                    if (cartePresente(hand, longueur, 13) == 0)
                    {
                        fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                    else if (cartePresente(hand, longueur, 19) == 0 && cartePresente(hand, longueur, 26) == 0)
                    {
                        fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else if (cartePresente(hand, longueur, 13) == 0 && cartePresente(hand, longueur, 19) == 0 && cartePresente(hand, longueur, 26) == 0)
                {
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                }
            }
        }

        // Runs only when nothing stronger than a single card was found, so no triple is present.
        // Each value with exactly two cards sets rang 3. Values go from 7 down to 2: the highest
        // pair fills valeurForte, and each later pair overwrites valeurForte2, leaving the lowest.
        // Unlike the triple block, each pair credits its own value to the two suits it is in,
        // using the same missing-suit search as the block above.
        if (rang <= 1)
        {
            if (sevens >= 100 && sevens < 1000)
            {
                rang = 3;
                // valeurForte is 0 on entry to this block, so this branch runs only for the second
                // and later pairs. The other branch handles the first pair.
                if (valeurForte > 0)
                {
                    valeurForte2 = 7;
                    if (cartePresente(hand, longueur, 6) == 0)
                    {
                        if (cartePresente(hand, longueur, 12) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 18) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 24) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 12) == 0)
                    {
                        if (cartePresente(hand, longueur, 18) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 24) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 18) == 0 && cartePresente(hand, longueur, 24) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else
                {
                    // The two branches differ only in which variable is filled and credited; the
                    // suit search is identical.
                    valeurForte = 7;
                    if (cartePresente(hand, longueur, 6) == 0)
                    {
                        if (cartePresente(hand, longueur, 12) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 18) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 24) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 12) == 0)
                    {
                        if (cartePresente(hand, longueur, 18) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 24) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 18) == 0 && cartePresente(hand, longueur, 24) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    }
                }
            }

            // Same handling for a pair of sixes, with codes 5, 11, 17 and 23.
            if (sixes >= 100 && sixes < 1000)
            {
                rang = 3;
                if (valeurForte > 0)
                {
                    valeurForte2 = 6;
                    if (cartePresente(hand, longueur, 5) == 0)
                    {
                        if (cartePresente(hand, longueur, 11) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 17) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 23) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 11) == 0)
                    {
                        if (cartePresente(hand, longueur, 17) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 23) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 17) == 0 && cartePresente(hand, longueur, 23) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else
                {
                    valeurForte = 6;
                    if (cartePresente(hand, longueur, 5) == 0)
                    {
                        if (cartePresente(hand, longueur, 11) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 17) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 23) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 11) == 0)
                    {
                        if (cartePresente(hand, longueur, 17) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 23) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 17) == 0 && cartePresente(hand, longueur, 23) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    }
                }
            }

            // Same handling for a pair of fives, with codes 4, 10, 16 and 22.
            if (fives >= 100 && fives < 1000)
            {
                rang = 3;
                if (valeurForte > 0)
                {
                    valeurForte2 = 5;
                    if (cartePresente(hand, longueur, 4) == 0)
                    {
                        if (cartePresente(hand, longueur, 10) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 16) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 22) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 10) == 0)
                    {
                        if (cartePresente(hand, longueur, 16) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 22) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 16) == 0 && cartePresente(hand, longueur, 22) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else
                {
                    valeurForte = 5;
                    if (cartePresente(hand, longueur, 4) == 0)
                    {
                        if (cartePresente(hand, longueur, 10) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 16) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 22) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 10) == 0)
                    {
                        if (cartePresente(hand, longueur, 16) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 22) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 16) == 0 && cartePresente(hand, longueur, 22) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    }
                }
            }

            // Same handling for a pair of fours, where either 3 or 38 stands for the sword 4.
            if (fours >= 100 && fours < 1000)
            {
                rang = 3;
                if (valeurForte > 0)
                {
                    valeurForte2 = 4;
                    if (cartePresente(hand, longueur, 3) == 0 && cartePresente(hand, longueur, 38) == 0)
                    {
                        if (cartePresente(hand, longueur, 9) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 15) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 21) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 9) == 0)
                    {
                        if (cartePresente(hand, longueur, 15) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 21) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 15) == 0 && cartePresente(hand, longueur, 21) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else
                {
                    valeurForte = 4;
                    if (cartePresente(hand, longueur, 3) == 0 && cartePresente(hand, longueur, 38) == 0)
                    {
                        if (cartePresente(hand, longueur, 9) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 15) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 21) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 9) == 0)
                    {
                        if (cartePresente(hand, longueur, 15) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 21) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 15) == 0 && cartePresente(hand, longueur, 21) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    }
                }
            }

            // Same handling for a pair of threes, with codes 2, 8, 14 and 20.
            if (threes >= 100 && threes < 1000)
            {
                rang = 3;
                if (valeurForte > 0)
                {
                    valeurForte2 = 3;
                    if (cartePresente(hand, longueur, 2) == 0)
                    {
                        if (cartePresente(hand, longueur, 8) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 14) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 20) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 8) == 0)
                    {
                        if (cartePresente(hand, longueur, 14) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 20) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 14) == 0 && cartePresente(hand, longueur, 20) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else
                {
                    valeurForte = 3;
                    if (cartePresente(hand, longueur, 2) == 0)
                    {
                        if (cartePresente(hand, longueur, 8) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 14) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 20) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 8) == 0)
                    {
                        if (cartePresente(hand, longueur, 14) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 20) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 14) == 0 && cartePresente(hand, longueur, 20) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    }
                }
            }

            // Pair of twos, where 7, 25 or 37 stands for the shield 2 and 19 or 26 for the heart
            // 2.
            if (twos >= 100 && twos < 1000)
            {
                rang = 3;
                // Example: pairs of fives and twos set valeurForte 5 first. Here valeurForte2
                // becomes 2, and the suits holding the twos are credited 2 each.
                if (valeurForte > 0)
                {
                    valeurForte2 = 2;
                    if (cartePresente(hand, longueur, 1) == 0)
                    {
                        if (cartePresente(hand, longueur, 7) == 0 && cartePresente(hand, longueur, 25) == 0 && cartePresente(hand, longueur, 37) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 13) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 19) == 0 && cartePresente(hand, longueur, 26) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 7) == 0 && cartePresente(hand, longueur, 25) == 0 && cartePresente(hand, longueur, 37) == 0)
                    {
                        if (cartePresente(hand, longueur, 13) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                        else if (cartePresente(hand, longueur, 19) == 0 && cartePresente(hand, longueur, 26) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte2);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                        }
                    }
                    else if (cartePresente(hand, longueur, 13) == 0 && cartePresente(hand, longueur, 19) == 0 && cartePresente(hand, longueur, 26) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte2);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte2);
                    }
                }
                else
                {
                    valeurForte = 2;
                    if (cartePresente(hand, longueur, 1) == 0)
                    {
                        if (cartePresente(hand, longueur, 7) == 0 && cartePresente(hand, longueur, 25) == 0 && cartePresente(hand, longueur, 37) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 13) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 19) == 0 && cartePresente(hand, longueur, 26) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 7) == 0 && cartePresente(hand, longueur, 25) == 0 && cartePresente(hand, longueur, 37) == 0)
                    {
                        if (cartePresente(hand, longueur, 13) == 0)
                        {
                            fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                        else if (cartePresente(hand, longueur, 19) == 0 && cartePresente(hand, longueur, 26) == 0)
                        {
                            fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);
                            fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                        }
                    }
                    else if (cartePresente(hand, longueur, 13) == 0 && cartePresente(hand, longueur, 19) == 0 && cartePresente(hand, longueur, 26) == 0)
                    {
                        fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);
                        fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);
                    }
                }
            }
        }

        // Separates one pair from two pairs. Each test needs exactly two cards of its value and
        // fewer than two of every other value, so at most one test can pass. A pass lowers rang
        // from 3 to 2 and sets valeurForte to the value the pair block already stored there. The
        // pair block's suit credits are kept. Two or more pairs fail every test and stay at rang
        // 3.
        if (rang <= 3)
        {
            // Example: a lone pair of threes makes threes 300, while each other tally is its start
            // value or that value with one zero, all below 100, so only the threes test passes.
            if (twos >= 100 && twos < 1000 && threes < 100 && fours < 100 && fives < 100 && sixes < 100 && sevens < 100)
            {
                rang = 2;
                valeurForte = 2;
            }

            if (threes >= 100 && threes < 1000 && twos < 100 && fours < 100 && fives < 100 && sixes < 100 && sevens < 100)
            {
                rang = 2;
                valeurForte = 3;
            }

            if (fours >= 100 && fours < 1000 && twos < 100 && threes < 100 && fives < 100 && sixes < 100 && sevens < 100)
            {
                rang = 2;
                valeurForte = 4;
            }

            if (fives >= 100 && fives < 1000 && twos < 100 && threes < 100 && fours < 100 && sixes < 100 && sevens < 100)
            {
                rang = 2;
                valeurForte = 5;
            }

            if (sixes >= 100 && sixes < 1000 && twos < 100 && threes < 100 && fours < 100 && fives < 100 && sevens < 100)
            {
                rang = 2;
                valeurForte = 6;
            }

            if (sevens >= 100 && sevens < 1000 && twos < 100 && threes < 100 && fours < 100 && fives < 100 && sixes < 100)
            {
                rang = 2;
                valeurForte = 7;
            }
        }

        // Reached only when no pair or stronger pattern was found. The tests run in ascending
        // order, so valeurForte ends as the highest value held. Example: cards 2, 9 and 22 (sword
        // 3, shield 4, heart 5) give valeurForte 5 and add 5 to fonctionRetour_hearts only.
        if (rang == 1)
        {
            if (twos >= 10)
                valeurForte = 2;
            if (threes >= 10)
                valeurForte = 3;
            if (fours >= 10)
                valeurForte = 4;
            if (fives >= 10)
                valeurForte = 5;
            if (sixes >= 10)
                valeurForte = 6;
            if (sevens >= 10)
                valeurForte = 7;
            // Only the block matching the final valeurForte runs. At rang 1 every value appears at
            // most once, so exactly one suit test inside it passes and only that suit field gains
            // the value.
            if (valeurForte == 2)
            {
                if (cartePresente(hand, longueur, 1) != 0)
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);

                // Any of 7, 25 or 37 counts as the shield 2, and either 19 or 26 as the heart 2.
                if (cartePresente(hand, longueur, 7) != 0 || cartePresente(hand, longueur, 25) != 0 || cartePresente(hand, longueur, 37) != 0)
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);

                if (cartePresente(hand, longueur, 13) != 0)
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);

                if (cartePresente(hand, longueur, 19) != 0 || cartePresente(hand, longueur, 26) != 0)
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
            }

            if (valeurForte == 3)
            {
                if (cartePresente(hand, longueur, 2) != 0)
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);

                if (cartePresente(hand, longueur, 8) != 0)
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);

                if (cartePresente(hand, longueur, 14) != 0)
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);

                if (cartePresente(hand, longueur, 20) != 0)
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
            }

            if (valeurForte == 4)
            {
                // Either 3 or 38 counts as the sword 4.
                if (cartePresente(hand, longueur, 3) != 0 || cartePresente(hand, longueur, 38) != 0)
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);

                if (cartePresente(hand, longueur, 9) != 0)
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);

                if (cartePresente(hand, longueur, 15) != 0)
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);

                if (cartePresente(hand, longueur, 21) != 0)
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
            }

            if (valeurForte == 5)
            {
                if (cartePresente(hand, longueur, 4) != 0)
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);

                if (cartePresente(hand, longueur, 10) != 0)
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);

                if (cartePresente(hand, longueur, 16) != 0)
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);

                if (cartePresente(hand, longueur, 22) != 0)
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
            }

            if (valeurForte == 6)
            {
                if (cartePresente(hand, longueur, 5) != 0)
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);

                if (cartePresente(hand, longueur, 11) != 0)
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);

                if (cartePresente(hand, longueur, 17) != 0)
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);

                if (cartePresente(hand, longueur, 23) != 0)
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
            }

            if (valeurForte == 7)
            {
                if (cartePresente(hand, longueur, 6) != 0)
                    fonctionRetour_swords = checked(fonctionRetour_swords + valeurForte);

                if (cartePresente(hand, longueur, 12) != 0)
                    fonctionRetour_shields = checked(fonctionRetour_shields + valeurForte);

                if (cartePresente(hand, longueur, 18) != 0)
                    fonctionRetour_skulls = checked(fonctionRetour_skulls + valeurForte);

                if (cartePresente(hand, longueur, 24) != 0)
                    fonctionRetour_hearts = checked(fonctionRetour_hearts + valeurForte);
            }
        }

        // The scalar results are published only here, after every block has run; the suit fields
        // were updated in place along the way. valeurForte2 stays 0 for patterns that never set
        // it, such as a single pair or a group of four.
        fonctionRetour_valeurForte2 = valeurForte2;
        fonctionRetour_valeurForte = valeurForte;
        fonctionRetour_rang = rang;
        fonctionRetour_valeurTotale = total;
    }
}
