/*
 * Runs a turn-based console fight between a Hero and a Mob and pays out loot when the hero wins.
 * Each round of Fight shows both health lines, reads the player's action and applies the hero's
 * roll. The surviving mob then heals or hits back, and once per fight it can trigger a 200-damage
 * event at half health, tracked by the flag on the aph instance. The static menu helpers only turn
 * a typed digit into a skill name for the message. When the loop ends, zero hero health records a
 * death; otherwise AphorianLoot grants an item bonus or gold, and then gold, xp and level are
 * updated.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25.Resources;

namespace The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floors_25_30_Leveling
{
    class AphorianBattle
    {
        Hero myHero = new Hero();
        Mob mob = new Mob();

        /// <summary>
        /// Only aph's hasHappened flag is used, and it marks whether the half-health event has
        /// fired in the current Fight.
        /// </summary>
        Aphorian aph = new Aphorian();

        public void Fight(Hero myHero, Mob mob)
        {            

            Console.WriteLine("You are facing {0}, what do you want to do?", mob.Identifier);

            // Clearing the flag at the start lets the half-health event fire once per fight, even
            // when the same AphorianBattle is reused.
            aph.hasHappened = false;

            Console.WriteLine("");

            do
            {
                DisplayStats(myHero, mob);

                Console.WriteLine("\n\n");

                AphorianBattle.PrintChoices();

                // Input other than 1 to 4 matches no case, so the hero does nothing this round,
                // but the mob still takes its turn.
                string input = Console.ReadLine();

                Console.WriteLine();

                int attackDamage, damage, healAmount, mobHeal;

                string choice;



                switch (input)
                {

                    case "1":
                        // The skill name only appears in the message: damage comes from getAttack
                        // whatever is chosen, and an unmatched entry gives an empty name.
                        choice = AphorianBattle.AttackChoices();

                        attackDamage = myHero.getAttack(myHero);

                        mob.health -= attackDamage;

                        // Keeps the printed mob health from going negative; the loop condition
                        // ends the fight at 0 either way.
                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }

                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, choice, attackDamage, mob.health);

                        break;

                    case "2":

                        choice = AphorianBattle.MagicChoices();

                        damage = myHero.getMagic(myHero);

                        mob.health -= damage;

                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }

                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, choice, damage, mob.health);

                        break;

                    case "3":

                        choice = AphorianBattle.HealChoices();

                        healAmount = myHero.getHeal(myHero);

                        myHero.health += healAmount;

                        // Healing is capped at maxHealth; for example, health 18 of 20 plus a roll
                        // of 5 gives 20, not 23.
                        if (myHero.health > myHero.maxHealth)
                        {
                            myHero.health = myHero.maxHealth;
                        }

                        Console.WriteLine("\nYou heal yourself for {0} with {1}\n{2} now has {3} health left", healAmount, choice, myHero.Identifier, myHero.health);

                        break;

                    case "4":

                        // Fleeing zeroes health, so the loop ends and the code after it records
                        // the flight as a death: isAlive becomes false and deathCount goes up by
                        // one.
                        myHero.health = 0;
                        Console.WriteLine("\nYou have fled.");

                        break;
                }

                #region Mob Move
                // The mob acts only while both sides are above 0, so a killing blow by the hero
                // ends the fight before any counterattack or half-health event.
                if (myHero.health > 0 && mob.health > 0)
                {
                    // At or below healPoint the mob heals instead of attacking, using the amount
                    // returned by its own heal method.
                    if (mob.health <= mob.healPoint)
                    {
                        Console.WriteLine(FloorTwentyFiveText.Heal);
                        Console.WriteLine();

                        mobHeal = mob.heal(mob);

                        mob.health += mobHeal;

                        // The cap stops repeated heals from pushing the mob past its maximum.
                        if (mob.health > mob.maxHealth)
                        {
                            mob.health = mob.maxHealth;
                        }

                        Console.WriteLine("{0} healed itself for {1} points", mob.Identifier, mobHeal);
                    }
                    else
                    {
                        Console.WriteLine(FloorTwentyFiveText.Taunt);
                        Console.WriteLine();

                        damage = mob.getDamage(mob);

                        myHero.health -= damage;

                        // The clamp ensures that health is exactly 0 after a loss; a negative
                        // value would pass neither the death check nor the win check after the
                        // loop.
                        if (myHero.health < 0)
                        {
                            myHero.health = 0;
                        }

                        Console.WriteLine("{0} attacked {1} for {2} points \n{1} has {3} health left", mob.Identifier, myHero.Identifier, damage, myHero.health);
                    }

                    // Integer division sets the threshold: a maxHealth of 2500 gives 1250, and
                    // 2501 also gives 1250. The check runs after the mob's own move, so a heal
                    // that lifts it above half in the same round stops the event that round.
                    if (mob.health <= mob.maxHealth / 2 && aph.hasHappened == false)
                    {
                        Console.WriteLine(FloorTwentyFiveText.HalfWayPoint);
                        Console.WriteLine();

                        // The event deals a flat 200 to the hero; for example, 450 health drops to
                        // 250, and 150 drops to 0 after the clamp below, which ends the loop.
                        myHero.health -= 200;

                        if (myHero.health < 0)
                        {
                            myHero.health = 0;
                        }

                        // The flag is set after the damage, so later rounds below half health skip
                        // the event.
                        aph.hasHappened = true;
                    }

                    // The pause and clear happen only after a round in which the mob moved; the
                    // final round is paused by the ReadKey after the loop.
                    Console.ReadKey();
                    Console.Clear();
                #endregion
                }

            } while (myHero.health > 0 && mob.health > 0);

            Console.ReadKey();
            Console.Clear();

            #region Hero death/Loot Dialog
            // Health of exactly 0 is the defeat signal, and the clamps above guarantee it for any
            // loss or flight.
            if (myHero.health == 0)
            {
                myHero.isAlive = false;

                myHero.deathCount++;
            }

            if (myHero.health > 0)
            {
                // Loot is rolled before the mob's gold is added, so gold from a duplicate drop and
                // the mob's gold both count toward the printed total.
                AphorianLoot(myHero);

                myHero.gold = myHero.gold + mob.gold;

                myHero.xp = myHero.xp + mob.xp;

                // The level is recomputed only after the new xp is added, so the calculation sees
                // this fight's xp.
                myHero.GetPlayerLevel(myHero);

                Console.WriteLine("You now have {0} gold\n{1} xp\nYou're level {2}", myHero.gold, myHero.xp, myHero.level);
            }

            Console.WriteLine("Battle done.");
            #endregion
        }

        /// <summary>
        /// Only prints the menu; Fight reads the answer itself.
        /// </summary>
        public static void PrintChoices()
        {
            Console.WriteLine(
@"
1. Attack
2. Magic Attack
3. Heal
4. Flee
");
        }
        /// <summary>
        /// Prints the list, reads its own line and maps 1 to 6 to a skill name; any other entry
        /// returns an empty string, which the caller prints as is.
        /// </summary>
        public static string AttackChoices()
        {
            Console.WriteLine(
@"
1. Sword Swipe
2. Fury Strike
3. Lunge
4. Clean Attack
5. Martialed Strength
6. Low Cut");

            Console.WriteLine();

            string input = Console.ReadLine();

            string choice = "";

            switch (input)
            {
                case "1":
                    choice = "Sword Swipe";

                    break;
                case "2":
                    choice = "Fury Strike";

                    break;
                case "3":
                    choice = "Lunge";

                    break;
                case "4":
                    choice = "Clean Attack";

                    break;
                case "5":
                    choice = "Martialed Strength";

                    break;
                case "6":
                    choice = "Low Cut";

                    break;


            }
            return choice;
        }
        /// <summary>
        /// Uses the same mapping pattern as AttackChoices for the magic list, and the returned name
        /// is only used in the message.
        /// </summary>
        public static string MagicChoices()
        {
            Console.WriteLine(
@"
1. Firebolt
2. Iceblast
3. Lightning Strike
4. Shadow Blast
5. Raging Inferno
6. Blinding Light");

            Console.WriteLine();

            string input = Console.ReadLine();

            string choice = "";

            switch (input)
            {
                case "1":
                    choice = "Firebolt";

                    break;
                case "2":
                    choice = "Iceblast";

                    break;
                case "3":
                    choice = "Lightning Strike";

                    break;
                case "4":
                    choice = "Shadow Blast";

                    break;
                case "5":
                    choice = "Raging Inferno";

                    break;
                case "6":
                    choice = "Blinding Light";

                    break;

            }

            return choice;
        }
        /// <summary>
        /// Uses the same pattern for heals: unmatched input yields an empty name while the heal
        /// roll still applies.
        /// </summary>
        public static string HealChoices()
        {
            Console.WriteLine(
@"
1. Holy Flash
2. Mending Light
3. Cleansing Draught
4. Reguvenating Words
5. Simple Bandaging
6. Healing Touch");

            Console.WriteLine();

            string input = Console.ReadLine();

            string choice = "";

            switch (input)
            {
                case "1":
                    choice = "Holy Flash";

                    break;
                case "2":
                    choice = "Mending Light";

                    break;
                case "3":
                    choice = "Cleansing Draught";

                    break;
                case "4":
                    choice = "Reguvenating Words";

                    break;
                case "5":
                    choice = "Simple Bandaging";

                    break;
                case "6":
                    choice = "Healing Touch";

                    break;
            }

            return choice;
        }

        /// <summary>
        /// The first data row is the hero and the second the mob, each in name, level, health
        /// order.
        /// </summary>
        public void DisplayStats(Hero myHero, Mob mob)
        {
            Console.WriteLine(
@"
*************************************************************
Name:           Level:          Health:
-------------------------------------------------------------
{0}            {1}              {2}
-------------------------------------------------------------
{3}            {4}              {5}
*************************************************************
", myHero.Identifier, myHero.level, myHero.health, mob.Identifier, mob.level, mob.health);
        }

        public void AphorianLoot(Hero myHero)
        {
            Random rand = new Random();

            // Next(1, 6) returns 1 to 5, so each of the five item cases is equally likely and one
            // of them always runs.
            int randNum = rand.Next(1, 6);

            switch (randNum)
            {
                case 1:
                    
                    // The three branches cover every value, so exactly one applies. Below 600 the
                    // bonus is set to 600 rather than raised by 600, so 250 becomes 600; at 600 or
                    // above the hero gets 4000 gold instead.
                    if (myHero.attackBonus < 600)
                    {
                        Console.WriteLine("Aphorian drops a sword which increases your attack by 600!");

                       myHero.attackBonus = 600;
                    }

                    else if (myHero.attackBonus == 600)
                    {
                        Console.WriteLine("You already have this sword so instead you gain 4000 extra gold");

                        myHero.gold += 4000;
                    }

                    else if (myHero.attackBonus > 600)
                    {
                        Console.WriteLine("You already have something better than this sword, so instead you gain an extra 4000 gold");

                        myHero.gold += 4000;
                    }

                    break;

                case 2:
                    // The staff follows the sword's rule with magicBonus: it is set to 600 when
                    // lower, otherwise the hero gets 4000 gold.
                    if (myHero.magicBonus < 600)
                    {
                        Console.WriteLine("Aphorian drops a staff which increases your magic by 600!");

                        myHero.magicBonus = 600;
                    }

                    else if (myHero.magicBonus == 600)
                    {
                        Console.WriteLine("You already have this staff so instead you gain 4000 extra gold");

                        myHero.gold += 4000;
                    }

                    else if (myHero.magicBonus > 600)
                    {
                        Console.WriteLine("You already have something better than this staff, so instead you gain an extra 4000 gold");

                        myHero.gold += 4000;
                    }

                    break;

                case 3:
                    if (myHero.healthBonus < 600)
                    {
                        Console.WriteLine("Aphorian drops an amulet which increases your health by 600!");

                        myHero.healthBonus = 600;
                    }

                    else if (myHero.healthBonus == 600)
                    {
                        Console.WriteLine("You already have this amulet so instead you gain 4000 extra gold");

                        myHero.gold += 4000;
                    }

                    else if (myHero.healthBonus > 600)
                    {
                        Console.WriteLine("You already have something better than this amulet, so instead you gain an extra 4000 gold");

                        myHero.gold += 4000;
                    }

                    break;

                case 4:
                    // For the healing tome, a healBonus below 600 is set to 600; otherwise the
                    // hero gets 4000 gold.
                    if (myHero.healBonus < 600)
                    {
                        Console.WriteLine("Aphorian drops an healing tome which increases your healing by 600!");

                        myHero.healBonus = 600;
                    }

                    else if (myHero.healBonus == 600)
                    {
                        Console.WriteLine("You already have this healing tome so instead you gain 4000 extra gold");

                        myHero.gold += 4000;
                    }

                    else if (myHero.healBonus > 600)
                    {
                        Console.WriteLine("You already have something better than this healing tome, so instead you gain an extra 4000 gold");

                        myHero.gold += 4000;
                    }

                    break;

                case 5:
                    // Armor uses a lower threshold of 100; for example, an armorBonus of 40
                    // becomes 100, while 100 or more yields 4000 gold.
                    if (myHero.armorBonus < 100)
                    {
                        Console.WriteLine("Aphorian drops armor which increases your armor by 100!");

                        myHero.armorBonus = 100;
                    }

                    else if (myHero.armorBonus == 100)
                    {
                        Console.WriteLine("You already have this armor so instead you gain 4000 extra gold");

                        myHero.gold += 4000;
                    }

                    else if (myHero.armorBonus > 100)
                    {
                        Console.WriteLine("You already have something better than this armor, so instead you gain an extra 4000 gold");

                        myHero.gold += 4000;
                    }

                    break;


            }
        }







    }
}
