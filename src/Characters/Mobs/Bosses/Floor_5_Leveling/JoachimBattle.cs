/*
 * Runs the turn-based duel with the floor-five boss and settles its outcome. Each round shows both
 * stat rows, reads a menu choice and applies the hero's attack, magic, heal or flee. Then, if both
 * sides still have health, the mob heals at or below healPoint or attacks otherwise. A one-time
 * halfway event adds 500 health to the mob, guarded by a flag on the Joachim held in a field.
 * After the loop a hero at zero health is marked dead, while a winner rolls loot from JoachimLoot
 * and collects the mob's gold and xp.
 */
using System;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10.ResourceFile;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_5_Leveling
{
    class JoachimBattle
    {
        Hero myHero = new Hero();
        Mob mob = new Mob();
        /// <summary>
        /// Its hasHappened flag, not anything on the mob being fought, gates the halfway event, so
        /// once set it stays set for every later Fight on this JoachimBattle instance.
        /// </summary>
        Joachim joach = new Joachim();

        public void Fight(Hero myHero, Mob mob)
        {
            Console.WriteLine("You are facing {0}, what do you want to do?", mob.Identifier);
            Console.WriteLine("");

            // A do-while, so at least one round is played even if a side starts at zero health.
            do
            {
                DisplayStats(myHero, mob);
                Console.WriteLine("\n\n");
                PrintChoices();
                // Input other than "1" to "4" matches no case: the hero does nothing, but the mob
                // still takes its turn.
                string charChoice = Console.ReadLine();
                Console.WriteLine();

                int myHeroDamage;
                int healHeroAmount;
                string weapon;
                string magic;
                string healSpell;

                switch (charChoice)
                {
                    case "1": // attack
                        // The picked name is only used in the message; damage comes from getAttack
                        // whatever was chosen, and unrecognized input gives an empty name.
                        weapon = AttackChoices();//picks attack
                        myHeroDamage = myHero.getAttack(myHero);

                        mob.health -= myHeroDamage;
                        // Health is clamped at zero so the display never goes negative and the
                        // health == 0 test after the loop catches every death.
                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }

                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, weapon, myHeroDamage, mob.health);
                        break;

                    case "2": // Mage Attack
                        magic = MagicChoices();
                        myHeroDamage = myHero.getMagic(myHero);

                        mob.health -= myHeroDamage;

                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }
                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, magic, myHeroDamage, mob.health);
                        break;

                    case "3": // Heal
                        healSpell = HealChoices();
                        // The heal amount is added, then capped at maxHealth, e.g. 90 of 100
                        // health plus 25 gives 100.
                        healHeroAmount = myHero.getHeal(myHero);

                        myHero.health += healHeroAmount;

                        if (myHero.health > myHero.maxHealth)
                        {
                            myHero.health = myHero.maxHealth;
                        }
                        Console.WriteLine("\nYou heal yourself for {0} with {1}\n{2} now has {3} health left", healHeroAmount, healSpell, myHero.Identifier, myHero.health);
                        break;

                    case "4": // flee
                        // Fleeing zeroes the hero's health, which ends the loop and is handled
                        // exactly like a death: isAlive false and deathCount incremented.
                        myHero.health = 0;
                        Console.WriteLine("\nYou have fled.");
                        break;
                }

                // The mob only acts while both are above zero, so a killing blow gets no reply and
                // skips the per-round pause; the pause after the loop covers that round.
                if (myHero.health > 0 && mob.health > 0)
                {

                    // On any mob turn where its health is at or below healPoint it heals instead
                    // of attacking; e.g. health 150 with healPoint 200 heals, and if that lifts it
                    // past 200 it attacks on its next turn.
                    if (mob.health <= mob.healPoint)
                    {
                        Console.WriteLine(FloorFiveText.Heal);
                        Console.WriteLine();

                        int mobHeal = mob.heal(mob);
                        mob.health += mobHeal;

                        // Capped like the hero's heal.
                        if (mob.health > mob.maxHealth)
                        {
                            mob.health = mob.maxHealth;
                        }
                        Console.WriteLine("{0} healed itself for {1} points", mob.Identifier, mobHeal);
                    }
                    else
                    {
                        Console.WriteLine(FloorFiveText.Taunt);
                        Console.WriteLine();

                        // The hero's armor does not reduce this damage.
                        int mobAttack = mob.getDamage(mob);

                        myHero.health -= mobAttack;

                        // Clamped at zero for the same reason as the mob's health.
                        if (myHero.health < 0)
                        {
                            myHero.health = 0;
                        }
                        Console.WriteLine("{0} attacked {1} for {2} points \n{1} has {3} health left", mob.Identifier, myHero.Identifier, mobAttack, myHero.health);
                    }

                    // Checked after the mob's action each round, with integer division: maxHealth
                    // 1001 gives a threshold of 500. Unlike the heals, the 500 added below is not
                    // capped at maxHealth, e.g. maxHealth 1000 and health 480 becomes 980.
                    if (mob.health <= mob.maxHealth / 2)
                    {
                        if (!joach.hasHappened)
                        {
                            Console.WriteLine(FloorFiveText.HalfwayPoint);
                            Console.WriteLine();
                            mob.health += 500;
                            joach.hasHappened = true;
                        }
                    }
                    // Pause and clear once per full round, so the next DisplayStats starts on a
                    // clean screen.
                    Console.ReadKey();
                    Console.Clear();
                }
            }
            while (myHero.health > 0 && mob.health > 0);
            // This pause shows the last round's messages, including a killing blow that skipped
            // the in-loop pause.
            Console.ReadKey();
            Console.Clear();

            // Relies on the clamps above: any loss leaves health at exactly zero.
            if (myHero.health == 0)
            {
                myHero.isAlive = false;
                myHero.deathCount++;
            }
            // Loot's 250 gold for duplicates adds on top of the mob's gold; xp is added before
            // GetPlayerLevel so the level call sees the new xp.
            if (myHero.health > 0)
            {
                JoachimLoot(myHero);
                myHero.gold = myHero.gold + mob.gold;
                myHero.xp = myHero.xp + mob.xp;
                myHero.GetPlayerLevel(myHero);
                Console.WriteLine("You now have {0} gold\n{1} xp\nYou're level {2}", myHero.gold, myHero.xp, myHero.level);
            }

            // Printed for both outcomes.
            Console.WriteLine("Battle done.");

        }

        /// <summary>
        /// Menu numbers match the cases in Fight's switch.
        /// </summary>
        public static void PrintChoices()
        {
            Console.WriteLine(@"
1. Attack
2. Magic Attack
3. Heal
4. Flee
");

        }

        /// <summary>
        /// Maps "1" to "6" to an attack name for the message only; other input returns an empty
        /// string without asking again. MagicChoices and HealChoices work the same way.
        /// </summary>
        public static string AttackChoices()
        {
            Console.WriteLine(@"
1. Sword Swipe
2. Fury Strike
3. Lunge
4. Clean Attack
5. Martialed Strength
6. Low Cut");
            Console.WriteLine();

            string attackChoice = Console.ReadLine();
            string heroAttack = "";
            switch (attackChoice)
            {
                case "1":
                    heroAttack = "Sword Swipe";
                    break;
                case "2":
                    heroAttack = "Fury Strike";
                    break;
                case "3":
                    heroAttack = "Lunge";
                    break;
                case "4":
                    heroAttack = "Clean Attack";
                    break;
                case "5":
                    heroAttack = "Martialed Strength";
                    break;
                case "6":
                    heroAttack = "Low Cut";
                    break;
            }
            return heroAttack;
        }

        public static string MagicChoices()
        {
            Console.WriteLine(@"
1. Firebolt
2. Iceblast
3. Lightning Strike
4. Shadow Blast
5. Raging Inferno
6. Blinding Light");
            Console.WriteLine();
            string magicChoice = Console.ReadLine();
            string heroMagic = "";
            switch (magicChoice)
            {
                case "1":
                    heroMagic = "Firebolt";
                    break;
                case "2":
                    heroMagic = "Iceblast";
                    break;
                case "3":
                    heroMagic = "Lightning Strike";
                    break;
                case "4":
                    heroMagic = "Shadow Blast";
                    break;
                case "5":
                    heroMagic = "Raging Inferno";
                    break;
                case "6":
                    heroMagic = "Blinding Light";
                    break;
            }
            return heroMagic;
        }

        public static string HealChoices()
        {
            Console.WriteLine(@"
1. Holy Flash
2. Mending Light
3. Cleansing Draught
4. Reguvenating Words
5. Simple Bandaging
6. Healing Touch");
            Console.WriteLine();
            string healChoice = Console.ReadLine();
            string healSpell = "";
            switch (healChoice)
            {
                case "1":
                    healSpell = "Holy Flash";
                    break;
                case "2":
                    healSpell = "Mending Light";
                    break;
                case "3":
                    healSpell = "Cleansing Draught";
                    break;
                case "4":
                    healSpell = "Reguvenating Words";
                    break;
                case "5":
                    healSpell = "Simple Bandaging";
                    break;
                case "6":
                    healSpell = "Healing Touch";
                    break;
            }
            return healSpell;
        }

        /// <summary>
        /// A verbatim string, so its line breaks print as written; placeholders 0 to 2 fill the
        /// hero row and 3 to 5 the mob row.
        /// </summary>
        public void DisplayStats(Hero myHero, Mob mob)
        {
            Console.WriteLine(@"
*************************************************************
Name:           Level:          Health:
-------------------------------------------------------------
{0}            {1}              {2}
-------------------------------------------------------------
{3}            {4}              {5}
*************************************************************
", myHero.Identifier, myHero.level, myHero.health, mob.Identifier, mob.level, mob.health);

        }

        public void JoachimLoot(Hero myHero)
        {
            Random rand = new Random();
            // Random.Next(1, 6) returns 1 to 5, so each roll lands on one of the five cases and
            // always gives something.
            switch (rand.Next(1, 6))
            {
                case 1: //increases player's attack by 35.
                    // Each case follows one rule: a bonus below the item's value is set to that
                    // value, not increased by it, e.g. attackBonus 20 becomes 35, not 55; a bonus
                    // equal to or above it turns the drop into 250 gold. The three branches cover
                    // every value, so exactly one runs.
                    if (myHero.attackBonus < 35)
                    {
                        Console.WriteLine("Joachim drops a sword which increases your attack by 35!");
                        myHero.attackBonus = 35;
                    }
                    else if (myHero.attackBonus == 35)
                    {
                        Console.WriteLine("You already have this sword so instead you gain 250 extra gold");
                        myHero.gold += 250;
                    }
                    else if (myHero.attackBonus > 35)
                    {
                        Console.WriteLine("You already have something better than this sword, so instead you gain an extra 250 gold");
                        myHero.gold += 250;
                    }
                    break;

                case 2: //increases player's magic attack by 35.
                    if (myHero.magicBonus < 35)
                    {
                        Console.WriteLine("Joachim drops a staff which increases your magic by 35!");
                        myHero.magicBonus = 35;
                    }
                    else if (myHero.magicBonus == 35)
                    {
                        Console.WriteLine("You already have this staff so instead you gain 250 extra gold");
                        myHero.gold += 250;
                    }
                    else if (myHero.magicBonus > 35)
                    {
                        Console.WriteLine("You already have something better than this staff, so instead you gain an extra 250 gold");
                        myHero.gold += 250;
                    }
                    break;

                case 3: //increases players health by 50
                    // Health's item value is 50 and armor's below is 15; attack, magic and heal
                    // use 35.
                    if (myHero.healthBonus < 50)
                    {
                        Console.WriteLine("Joachim drops an amulet which increases your health by 50!");
                        myHero.healthBonus = 50;
                    }
                    else if (myHero.healthBonus == 50)
                    {
                        Console.WriteLine("You already have this amulet so instead you gain 250 extra gold");
                        myHero.gold += 250;
                    }
                    else if (myHero.healthBonus > 50)
                    {
                        Console.WriteLine("You already have something better than this amulet, so instead you gain an extra 250 gold");
                        myHero.gold += 250;
                    }
                    break;

                case 4: //increases players heal amount by 35
                    if (myHero.healBonus < 35)
                    {
                        Console.WriteLine("Joachim drops an healing tome which increases your healing by 35!");
                        myHero.healBonus = 35;
                    }
                    else if (myHero.healBonus == 35)
                    {
                        Console.WriteLine("You already have this healing tome so instead you gain 250 extra gold");
                        myHero.gold += 250;
                    }
                    else if (myHero.healBonus > 35)
                    {
                        Console.WriteLine("You already have something better than this healing tome, so instead you gain an extra 250 gold");
                        myHero.gold += 250;
                    }
                    break;

                case 5: //increases player armor by 15
                    if (myHero.armorBonus < 15)
                    {
                        Console.WriteLine("Joachim drops armor which increases your armor by 15!");
                        myHero.armorBonus = 15;
                    }
                    else if (myHero.armorBonus == 15)
                    {
                        Console.WriteLine("You already have this armor so instead you gain 250 extra gold");
                        myHero.gold += 250;
                    }
                    else if (myHero.armorBonus > 15)
                    {
                        Console.WriteLine("You already have something better than this armor, so instead you gain an extra 250 gold");
                        myHero.gold += 250;
                    }
                    break;
            }
        }
    }
}
