/*
 * Runs a turn-based console boss fight. Each round shows both stat lines, reads the player's move
 * and applies it; then, if both sides still stand, the mob attacks or heals and a one-time
 * half-health event is checked. The fight loops until either side's health reaches zero. A hero at
 * zero is marked dead and counted, while a surviving hero gets a random loot roll from AsaziLoot
 * plus the mob's gold and xp. Damage, healing and level-up math come from Hero and Mob methods;
 * this class only clamps the results and prints them. The half-health flag lives on an Asazi
 * object held by this class, so the event fires at most once per AsaziBattle instance.
 */
using System;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15.Resources;

namespace The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_15_20_Leveling
{
    class AsaziBattle
    {
        Hero myHero = new Hero();

        Mob mob = new Mob();




        /// <summary>
        /// Only hasHappened is used from this object. Because it is a field and is never reset
        /// here, a second Fight on the same AsaziBattle skips the half-health event.
        /// </summary>
        Asazi asazi = new Asazi();

        public void Fight(Hero myHero, Mob mob)
        {


            Console.WriteLine("You are facing {0}, what do you want to do?", mob.Identifier);

            Console.WriteLine("");



            do
            {
                DisplayStats(myHero, mob);
                Console.WriteLine("\n\n");

                PrintChoices();


                string choice = Console.ReadLine();
                Console.WriteLine();
                string choiceName;
                int attack = 0;
                int magic = 0;
                int heal = 0;
                int mobHeal = 0;


                // Input other than 1 to 4 matches no case, so the player does nothing this round
                // while the mob still takes its turn below.
                switch (choice)
                {

                    case "1":



                        // The chosen move only names the attack in the message; the damage comes
                        // from getAttack whichever move is picked. An answer outside 1 to 6 leaves
                        // the name empty.
                        choiceName = AttackChoices();
                        attack = myHero.getAttack(myHero);
                        mob.health -= attack;
                        // Clamping at zero keeps negative health out of the display and out of the
                        // checks below.
                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }
                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, choiceName, attack, mob.health);

                        break;
                    case "2":


                        choiceName = MagicChoices();
                        magic = myHero.getMagic(myHero);
                        mob.health -= magic;
                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }
                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, choiceName, magic, mob.health);

                        break;
                    case "3":

                        choiceName = HealChoices();
                        heal = myHero.getHeal(myHero);
                        // Healing is capped at maxHealth: for example, health 90 of 100 with a
                        // heal of 25 ends at 100, not 115.
                        myHero.health += heal;
                        if (myHero.health > myHero.maxHealth)
                        {
                            myHero.health = myHero.maxHealth;
                        }
                        Console.WriteLine("\nYou heal yourself for {0} with {1}\n{2} now has {3} health left", heal, choiceName, myHero.Identifier, myHero.health);

                        break;
                    case "4":
                        // Fleeing sets the hero's health to zero. That ends the loop and is then
                        // handled exactly like a defeat: isAlive is set false and deathCount is
                        // raised.
                        myHero.health = 0;

                        Console.WriteLine("\nYou have fled.");
                        break;

                }



                // The mob acts only if the player's move left both sides above zero. A killing
                // blow or fleeing ends the round here, without the mob's turn or the half-health
                // check.
                if (myHero.health > 0 && mob.health > 0)
                {



                    // The mob attacks while its health is above healPoint and heals once it is at
                    // or below it; with healPoint 50, health 51 attacks and health 50 heals.
                    if (mob.health > mob.healPoint)
                    {
                        Console.WriteLine(FloorFifteenText.Taunt);

                        Console.WriteLine();
                        int damage = mob.getDamage(mob);

                        int armor = 0;
                        // Armor is a percentage cut, truncated to an int: damage 80 with armor 15
                        // gives 1200 / 100 = 12 blocked, so 68 damage lands.
                        double ArmorCalc = (damage * myHero.armor);
                        ArmorCalc = ArmorCalc / 100;
                        armor = (int)ArmorCalc;
                        damage = damage - armor;
                        myHero.health -= damage;
                        if (myHero.health < 0)
                        {
                            myHero.health = 0;
                        }
                        Console.WriteLine("{0} attacked {1} for {2} points \n{1} has {3} health left", mob.Identifier, myHero.Identifier, damage, myHero.health);

                    }
                    else
                    {
                        Console.WriteLine(FloorFifteenText.Heal);

                        Console.WriteLine();
                        mobHeal = mob.heal(mob);
                        mob.health += mobHeal;
                        if (mob.health > mob.maxHealth)
                        {
                            mob.health = mob.maxHealth;
                        }
                        Console.WriteLine("{0} healed itself for {1} points", mob.Identifier, mobHeal);
                    }



                    // This is checked after the mob's turn, so a mob that healed back above half
                    // on that turn does not trigger it. The 500 is added without a cap, so health
                    // can end above maxHealth; for example, 450 of 800 becomes 950.
                    if (mob.health <= (mob.maxHealth / 2) && !asazi.hasHappened)
                    {
                        Console.WriteLine(FloorFifteenText.HalfWayPoint);

                        Console.WriteLine();
                        mob.health += 500;

                        asazi.hasHappened = true;
                    }

                    // The pause and clear happen only when both sides survived the round; the
                    // final round's pause is the ReadKey after the loop.
                    Console.ReadKey();
                    Console.Clear();

                }




            } while (myHero.health > 0 && mob.health > 0);

            Console.ReadKey();

            Console.Clear();

            // A loss shows up here as exactly zero, because every path in the loop that lowers the
            // hero's health stops at zero.
            if (myHero.health == 0)
            {
                myHero.isAlive = false;
                myHero.deathCount++;

            }

            if (myHero.health > 0)
            {

                // Loot is rolled before the mob's gold and xp are added, so a duplicate item's
                // 1000 gold stacks with mob.gold. GetPlayerLevel runs after the xp is added, so
                // the printed level reflects it.
                AsaziLoot(myHero);
                myHero.gold = myHero.gold + mob.gold;
                myHero.xp = myHero.xp + mob.xp;
                myHero.GetPlayerLevel(myHero);
                Console.WriteLine("You now have {0} gold\n{1} xp\nYou're level {2}", myHero.gold, myHero.xp, myHero.level);


            }



            Console.WriteLine("Battle done.");








        }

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
        /// Reads one answer without re-prompting and returns only a display name; MagicChoices and
        /// HealChoices work the same way with their own names.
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
            string AttackChoice = Console.ReadLine();
            string SelectedChoice = "";
            switch (AttackChoice)
            {

                case "1":
                    SelectedChoice = "Sword Swipe";


                    break;
                case "2":
                    SelectedChoice = "Fury Strike";


                    break;
                case "3":
                    SelectedChoice = "Lunge";


                    break;
                case "4":
                    SelectedChoice = "Clean Attack";


                    break;
                case "5":
                    SelectedChoice = "Martialed Strength";


                    break;

                case "6":
                    SelectedChoice = "Low Cut";

                    break;
            }

            return SelectedChoice;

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
            string MagicChoice = Console.ReadLine();
            string SelectedChoice = "";
            switch (MagicChoice)
            {

                case "1":
                    SelectedChoice = "Firebolt";


                    break;
                case "2":
                    SelectedChoice = "Iceblast";


                    break;
                case "3":
                    SelectedChoice = "Lightning Strike";


                    break;
                case "4":
                    SelectedChoice = "Shadow Blast";


                    break;
                case "5":
                    SelectedChoice = "Raging Inferno";


                    break;

                case "6":
                    SelectedChoice = "Blinding Light";

                    break;
            }

            return SelectedChoice;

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
            string HealChoice = Console.ReadLine();
            string SelectedChoice = "";
            switch (HealChoice)
            {

                case "1":
                    SelectedChoice = "Holy Flash";


                    break;
                case "2":
                    SelectedChoice = "Mending Light";


                    break;
                case "3":
                    SelectedChoice = "Cleansing Draught";


                    break;
                case "4":
                    SelectedChoice = "Reguvenating Words";


                    break;
                case "5":
                    SelectedChoice = "Simple Bandaging";


                    break;

                case "6":
                    SelectedChoice = "Healing Touch";

                    break;
            }

            return SelectedChoice;

        }

        /// <summary>
        /// Columns are aligned with fixed spaces, so names of other lengths shift the level and
        /// health values out of line with the headers.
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

        public void AsaziLoot(Hero myHero)
        {
            // Next(1, 6) excludes 6, so the roll is 1 to 5: one item slot each, with equal odds.
            Random random = new Random();
            switch (random.Next(1, 6))
            {
                // Each slot follows the same rule. A bonus below the item's value is raised to it
                // (set, not added, so 100 becomes 150); a bonus already at or above it gives 1000
                // gold instead.
                case 1:
                    if (myHero.attackBonus < 150)
                    {
                        Console.WriteLine("Asazi drops a sword which increases your attack by 150!");

                        myHero.attackBonus = 150;

                    }

                    else if (myHero.attackBonus == 150)
                    {

                        Console.WriteLine("You already have this sword so instead you gain 1000 extra gold");

                        myHero.gold += 1000;

                    }

                    else if (myHero.attackBonus > 150)
                    {

                        Console.WriteLine("You already have something better than this sword, so instead you gain an extra 1000 gold");



                        myHero.gold += 1000;

                    }
                    break;

                case 2:
                    if (myHero.magicBonus < 150)
                    {
                        Console.WriteLine("Asazi drops a staff which increases your magic by 150!");

                        myHero.magicBonus = 150;

                    }

                    else if (myHero.magicBonus == 150)
                    {

                        Console.WriteLine("You already have this staff so instead you gain 1000 extra gold");

                        myHero.gold += 1000;
                    }

                    else if (myHero.magicBonus > 150)
                    {

                        Console.WriteLine("You already have something better than this staff, so instead you gain an extra 1000 gold");



                        myHero.gold += 1000;

                    }
                    break;

                case 3:

                    if (myHero.healthBonus < 150)
                    {
                        Console.WriteLine("Asazi drops an amulet which increases your health by 150!");

                        myHero.healthBonus = 150;

                    }

                    else if (myHero.healthBonus == 150)
                    {

                        Console.WriteLine("You already have this amulet so instead you gain 1000 extra gold");

                        myHero.gold += 1000;
                    }

                    else if (myHero.healthBonus > 150)
                    {

                        Console.WriteLine("You already have something better than this amulet, so instead you gain an extra 1000 gold");



                        myHero.gold += 1000;

                    }
                    break;

                case 4:
                    if (myHero.healBonus < 150)
                    {
                        Console.WriteLine("Asazi drops an healing tome which increases your healing by 150!");

                        myHero.healBonus = 150;

                    }

                    else if (myHero.healBonus == 150)
                    {

                        Console.WriteLine("You already have this healing tome so instead you gain 1000 extra gold");

                        myHero.gold += 1000;
                    }

                    else if (myHero.healBonus > 150)
                    {

                        Console.WriteLine("You already have something better than this healing tome, so instead you gain an extra 1000 gold");



                        myHero.gold += 1000;

                    }
                    break;

                case 5:

                    // The armor slot uses 15 as its item value where the other slots use 150; the
                    // rest of the rule is the same.
                    if (myHero.armorBonus < 15)
                    {
                        Console.WriteLine("Asazi drops armor which increases your armor by 15!");

                        myHero.armorBonus = 15;

                    }

                    else if (myHero.armorBonus == 15)
                    {

                        Console.WriteLine("You already have this armor so instead you gain 1000 extra gold");

                        myHero.gold += 1000;
                    }

                    else if (myHero.armorBonus > 15)
                    {

                        Console.WriteLine("You already have something better than this armor, so instead you gain an extra 1000 gold");


                        myHero.gold += 1000;

                    }

                    break;

            }
        }


    }
}
