/*
 * Runs a turn-based console boss fight. Each round the player attacks, casts, heals or flees, then
 * the boss strikes or heals depending on its health, and a one-time 200-point hit lands when the
 * boss first falls to a quarter of its maximum health. Fight drives the loop, using the static
 * menu helpers for choices, DisplayStats for the status table and KuthinLoot on victory. The kuth
 * field carries the one-time flag across rounds. The result is written back to the hero: death
 * flag and count on a loss, or loot, gold, xp and level on a win.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10.ResourceFile;

namespace The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_5_10_Leveling
{
    class KuthinBattle
    {
        Hero myHero = new Hero();
        Mob mob = new Mob();
        /// <summary>
        /// Supplies only the hasHappened flag here; the boss's health, damage and rewards all come
        /// from the mob passed into Fight.
        /// </summary>
        Kuthin kuth = new Kuthin();

        /// <summary>
        /// Loops until either side reaches 0 health. Health is clamped at 0 on every hit, so the
        /// equality test after the loop works. The player's action resolves first; if it kills the
        /// boss, the boss's turn and the per-round pause are skipped.
        /// </summary>
        public void Fight(Hero myHero, Mob mob)
        {
            Console.WriteLine("You are facing {0}, what do you want to do?", mob.Identifier);
            // Cleared at the start of every call, so the quarter-health strike can happen once in
            // each fight rather than once per object.
            kuth.hasHappened = false;
            Console.WriteLine("");
            do
            {
                int damage;
                int magic;
                int heal;
                string attackType;
                string magicType;
                string healType;

                DisplayStats(myHero, mob);
                Console.WriteLine("\n\n");
                PrintChoices();
                string choice = Console.ReadLine();
                Console.WriteLine();

                // Any input other than "1" to "4" does nothing on the player's side, but the boss
                // still takes its turn.
                switch (choice)
                {
                    case "1":
                        // The name only labels the message. Damage comes from getAttack whatever
                        // was picked, and an invalid pick leaves the name empty.
                        attackType = AttackChoices();
                        damage = myHero.getAttack(myHero);
                        mob.health -= damage;
                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }
                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, attackType, damage, mob.health);
                        break;
                    case "2":
                        magicType = MagicChoices();
                        magic = myHero.getMagic(myHero);
                        mob.health -= magic;
                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }
                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, magicType, magic, mob.health);
                        break;
                    case "3":
                        healType = HealChoices();
                        heal = myHero.getHeal(myHero);
                        // Healing is capped at maxHealth: for example, 90 of 100 health plus a
                        // heal of 25 gives 100, not 115.
                        myHero.health += heal;
                        if (myHero.health > myHero.maxHealth)
                        {
                            myHero.health = myHero.maxHealth;
                        }
                        Console.WriteLine("\nYou heal yourself for {0} with {1}\n{2} now has {3} health left", heal, healType, myHero.Identifier, myHero.health);
                        break;
                    case "4":
                        // Fleeing sets health to 0, which ends the loop and is then handled
                        // exactly like a defeat, including the deathCount increase.
                        myHero.health = 0;
                        Console.WriteLine("\nYou have fled.");
                        break;
                }

                if (myHero.health > 0 && mob.health > 0)
                {
                    // The boss attacks while above healPoint and heals at or below it. For
                    // example, with healPoint 100, health 101 attacks and health 100 heals.
                    if (mob.health > mob.healPoint)
                    {
                        Console.WriteLine(FloorTenText.Taunt);
                        Console.WriteLine();
                        damage = mob.getDamage(mob);
                        myHero.health -= damage;
                        if (myHero.health < 0)
                        {
                            myHero.health = 0;
                        }
                        Console.WriteLine("{0} attacked {1} for {2} points \n{1} has {3} health left", mob.Identifier, myHero.Identifier, damage, myHero.health);
                    }
                    else
                    {
                        Console.WriteLine(FloorTenText.Heal);
                        Console.WriteLine();
                        heal = mob.heal(mob);
                        mob.health += heal;
                        // The boss's heal is capped at its maxHealth, the same way the hero's is.
                        if (mob.health > mob.maxHealth)
                        {
                            mob.health = mob.maxHealth;
                        }
                        Console.WriteLine("{0} healed itself for {1} points", mob.Identifier, heal);
                    }

                    // Checked after the boss's action, so a heal this turn can lift the boss back
                    // above the threshold first. maxHealth / 4 is integer division: 1000 gives
                    // 250, and 1003 also gives 250. The flag limits the 200-point hit to once per
                    // fight, and that hit can bring the hero to 0 and end the loop.
                    if (mob.health <= mob.maxHealth / 4 && kuth.hasHappened == false)
                    {
                        Console.WriteLine(FloorTenText.QuarterPoint);
                        Console.WriteLine();
                        myHero.health -= 200;
                        if (myHero.health < 0)
                        {
                            myHero.health = 0;
                        }
                        kuth.hasHappened = true;
                    }

                    // This pause only happens when both sides survive the round; the pause after
                    // the loop covers the final round.
                    Console.ReadKey();
                    Console.Clear();
                }

            } while (myHero.health > 0 && mob.health > 0);
            Console.ReadKey();
            Console.Clear();

            // The two tests never both pass, because health is never left below 0.
            if (myHero.health == 0)
            {
                myHero.isAlive = false;
                myHero.deathCount++;
            }
            if (myHero.health > 0)
            {
                // Loot is rolled before the mob's gold and xp are added, so gold paid by the loot
                // and the mob's gold both count toward the total printed below.
                KuthinLoot(myHero);

                myHero.gold = myHero.gold + mob.gold;
                myHero.xp = myHero.xp + mob.xp;
                // Called after gold and xp are added; the level printed next is read after this
                // call.
                myHero.GetPlayerLevel(myHero);
                Console.WriteLine("You now have {0} gold\n{1} xp\nYou're level {2}", myHero.gold, myHero.xp, myHero.level);
            }

            Console.WriteLine("Battle done.");
        }

        /// <summary>
        /// The menu numbers match the cases in Fight's switch.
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
        /// Reads one line and maps "1" to "6" to a name; anything else returns an empty string.
        /// MagicChoices and HealChoices work the same way with their own lists.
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
            string choice = Console.ReadLine();
            string attackType = "";
            switch (choice)
            {
                case "1":
                attackType = "Sword Swipe";
                    break;
                case "2":
                    attackType = "Fury Strike";
                    break;
                case "3":
                    attackType = "Lunge";
                    break;
                case "4":
                    attackType = "Clean Attack";
                    break;
                case "5":
                    attackType = "Martialed Strength";
                    break;
                case "6":
                    attackType = "Low Cut";
                    break;

            }
            return attackType;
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
            string choice = Console.ReadLine();
            string magicType = "";
            switch (choice)
            {
                case "1":
                    magicType = "Firebolt";
                    break;
                case "2":
                    magicType = "Iceblast";
                    break;
                case "3":
                    magicType = "Lightning Strike";
                    break;
                case "4":
                    magicType = "Shadow Blast";
                    break;
                case "5":
                    magicType = "Raging Inferno";
                    break;
                case "6":
                    magicType = "Blinding Light";
                    break;

            }
            return magicType;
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
            string choice = Console.ReadLine();
            string healType = "";
            switch (choice)
            {
                case "1":
                    healType = "Holy Flash";
                    break;
                case "2":
                    healType = "Mending Light";
                    break;
                case "3":
                    healType = "Cleansing Draught";
                    break;
                case "4":
                    healType = "Reguvenating Words";
                    break;
                case "5":
                    healType = "Simple Bandaging";
                    break;
                case "6":
                    healType = "Healing Touch";
                    break;
            }
            return healType;
        }

        /// <summary>
        /// Fills a two-row table with the name, level and health of the hero and then the mob, as
        /// format arguments {0} to {5}.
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

        /// <summary>
        /// Next(1, 6) excludes its upper bound, so it rolls 1 to 5 with equal chance, one case per
        /// item type. Each item sets its bonus to a fixed value rather than adding to it: an
        /// attackBonus of 30 becomes 100. A bonus already at or above that value gets 500 gold
        /// instead, so the roll never lowers a bonus.
        /// </summary>
        public void KuthinLoot(Hero myHero)
        {
            Random rnd = new Random();
            int loot = rnd.Next(1, 6);

            switch (loot)
            {
                case(1):
                    if (myHero.attackBonus < 100)
                    {
                        Console.WriteLine("Kuthin drops a sword which increases your attack by 100!");
                        myHero.attackBonus = 100;
                    }
                    else if (myHero.attackBonus == 100)
                    {
                        Console.WriteLine("You already have this sword so instead you gain 500 extra gold");
                        myHero.gold += 500;
                    }
                    else if (myHero.attackBonus > 100)
                    {
                        Console.WriteLine("You already have something better than this sword, so instead you gain an extra 500 gold");
                        myHero.gold += 500;
                    }
                    break;
                case (2):
                    if (myHero.magicBonus < 100)
                    {
                        Console.WriteLine("Kuthin drops a staff which increases your magic by 100!");
                        myHero.magicBonus = 100;
                    }
                    else if (myHero.magicBonus == 100)
                    {
                        Console.WriteLine("You already have this staff so instead you gain 500 extra gold");
                        myHero.gold += 500;
                    }
                    else if (myHero.magicBonus > 100)
                    {
                        Console.WriteLine("You already have something better than this staff, so instead you gain an extra 500 gold");
                        myHero.gold += 500;
                    }
                    break;
                case (3):
                    if (myHero.healthBonus < 100)
                    {
                        Console.WriteLine("Kuthin drops an amulet which increases your health by 100!");
                        myHero.healthBonus = 100;
                    }
                    else if (myHero.healthBonus == 100)
                    {
                        Console.WriteLine("You already have this amulet so instead you gain 500 extra gold");
                        myHero.gold += 500;
                    }
                    else if (myHero.healthBonus > 100)
                    {
                        Console.WriteLine("You already have something better than this amulet, so instead you gain an extra 500 gold");
                        myHero.gold += 500;
                    }
                    break;
                case (4):
                    if (myHero.healBonus < 100)
                    {
                        Console.WriteLine("Kuthin drops an healing tome which increases your healing by 100!");
                        myHero.healBonus = 100;
                    }
                    else if (myHero.healBonus == 100)
                    {
                        Console.WriteLine("You already have this healing tome so instead you gain 500 extra gold");
                        myHero.gold += 500;
                    }
                    else if (myHero.healBonus > 100)
                    {
                        Console.WriteLine("You already have something better than this healing tome, so instead you gain an extra 500 gold");
                        myHero.gold += 500;
                    }
                    break;
                case (5):
                    // Armor uses 50 as both the threshold and the new value, where the other four
                    // items use 100.
                    if (myHero.armorBonus < 50)
                    {
                        Console.WriteLine("Kuthin drops armor which increases your armor by 50!");
                        myHero.armorBonus = 50;
                    }
                    else if (myHero.armorBonus == 50)
                    {
                        Console.WriteLine("You already have this armor so instead you gain 500 extra gold");
                        myHero.gold += 500;
                    }
                    else if (myHero.armorBonus > 50)
                    {
                        Console.WriteLine("You already have something better than this armor, so instead you gain an extra 500 gold");
                        myHero.gold += 500;
                    }
                    break;
            }
        }
    }
}
