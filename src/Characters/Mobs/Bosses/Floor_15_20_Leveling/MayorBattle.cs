/*
 * Runs one turn-based console fight against the mob passed in, with a once-only mid-fight heal
 * tied to the mayor field. Each round shows both stat rows, then applies the hero's attack, magic
 * or heal, taking the values from Hero's own get methods. If both sides still stand, the mob heals
 * when at or below its healPoint and otherwise hits back. The first time the mob drops to half its
 * maxHealth it regains 8000 health, capped at max, and mayor.hasHappened blocks a repeat. A hero
 * left at 0 health is marked dead. A winner gets a random mayorLoot drop, the mob's gold and xp,
 * and a level recalculation.
 */
namespace The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_15_20_Leveling
{
    using System;
    using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._15_20.Resources;

    internal class MayorBattle
    {
        private Hero myHero = new Hero();
        private Mob mob = new Mob();
        /// <summary>
        /// Its hasHappened flag lives as long as this MayorBattle, so the half-way heal fires at
        /// most once across all Fight calls on the same instance.
        /// </summary>
        private Mayor mayor = new Mayor();

        public void Fight(Hero myHero, Mob mob)
        {
            Console.WriteLine("You are facing {0}, what do you want to do?", mob.Identifier);
            Console.WriteLine("");
            // Each pass is one round: stats, the hero's move, then the mob's reply. The loop ends
            // as soon as either health reaches 0.
            do
            {
                DisplayStats(myHero, mob);

                //display pause, prompt choices, and get user input

                Console.WriteLine("\n\n");
                PrintChoices();
                string choice = Console.ReadLine();
                Console.WriteLine();
                // Any other input falls to default and does nothing. The mob still takes its turn
                // below, so a typo costs the hero a round.
                switch (choice)
                {
                    case "1":
                        // The chosen name only labels the message. The damage comes from getAttack
                        // whatever was picked, and an unknown choice prints an empty name.
                        string attackChoice = AttackChoices();
                        int myAttack = myHero.getAttack(myHero);

                        mob.health -= myAttack;
                        // Clamping to 0 lets the loop test end the fight and shows the mob's
                        // health as 0 rather than a negative number.
                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }

                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, attackChoice, myAttack, mob.health);

                        break;

                    case "2":
                        string magicChoice = MagicChoices();
                        int myMagic = myHero.getMagic(myHero);

                        mob.health -= myMagic;
                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }

                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, magicChoice, myMagic, mob.health);

                        break;

                    case "3":
                        string healChoice = HealChoices();
                        int myHeal = myHero.getHeal(myHero);

                        // Healing is capped at maxHealth. For example, at 900 of 1000 health a 300
                        // heal gives 1200, which is clamped to 1000.
                        myHero.health += myHeal;
                        if (myHero.health > myHero.maxHealth)
                        {
                            myHero.health = myHero.maxHealth;
                        }

                        Console.WriteLine("\nYou heal yourself for {0} with {1}\n{2} now has {3} health left", myHeal, healChoice, myHero.Identifier, myHero.health);

                        break;

                    case "4":
                        // Fleeing counts as a loss: health 0 ends the loop and marks the hero dead
                        // below, with no loot.
                        myHero.health = 0;
                        Console.WriteLine("\nYou have fled.");
                        break;

                    default:
                        break;
                }

                // The mob acts only while both sides stand. When this round ended the fight, the
                // pause after the loop is used instead.
                if (myHero.health > 0 && mob.health > 0)
                {
                    // At or below healPoint the mob heals instead of attacking. For example,
                    // health 1500, a heal of 3000 and maxHealth 4000 give 4500, which is capped to
                    // 4000.
                    if (mob.health <= mob.healPoint)
                    {
                        Console.WriteLine(FloorTwentyText.Heal);
                        Console.WriteLine();
                        int mobHeal = mob.heal(mob);
                        mob.health = mob.health + mobHeal;
                        if (mob.health > mob.maxHealth)
                        {
                            mob.health = mob.maxHealth;
                        }
                        Console.WriteLine("{0} healed itself for {1} points", mob.Identifier, mobHeal);
                    }
                    else
                    {
                        Console.WriteLine(FloorTwentyText.Taunt);
                        Console.WriteLine();
                        int damage = mob.getDamage(mob);
                        myHero.health -= damage;
                        // The outcome checks after the loop test health == 0 and health > 0. A
                        // negative value would match neither, so the hero would get neither death
                        // nor loot.
                        if (myHero.health < 0)
                        {
                            myHero.health = 0;
                        }

                        Console.WriteLine("{0} attacked {1} for {2} points \n{1} has {3} health left", mob.Identifier, myHero.Identifier, damage, myHero.health);
                    }
                    // Checked after the mob's action and only while both sides stand, with integer
                    // halving (maxHealth 20001 gives 10000). For example, maxHealth 20000 and
                    // health 9000 become 17000. A blow that takes the mob from above half straight
                    // to 0 never reaches this check.
                    if (mob.health <= mob.maxHealth / 2 && mayor.hasHappened == false)
                    {
                        Console.WriteLine(FloorTwentyText.HalfWayPoint);
                        Console.WriteLine();
                        mob.health += 8000;
                        if (mob.health > mob.maxHealth)
                        {
                            mob.health = mob.maxHealth;
                        }
                        mayor.hasHappened = true;
                    }
                    Console.ReadKey();
                    Console.Clear();
                }
            } while (myHero.health > 0 && mob.health > 0);

            Console.ReadKey();
            Console.Clear();
            // A hero at exactly 0 loses: isAlive goes false for the caller and deathCount grows by
            // one.
            if (myHero.health == 0)
            {
                myHero.isAlive = false;
                myHero.deathCount += 1;
            }
            if (myHero.health > 0)

            {
                // Loot is rolled before the mob's gold is added, and mayorLoot may itself add 2000
                // gold.
                mayorLoot(myHero);
                myHero.gold = myHero.gold + mob.gold;
                myHero.xp = myHero.xp + mob.xp;
                // Called after xp is added, so the printed level reflects the new total.
                myHero.GetPlayerLevel(myHero);
                Console.WriteLine("You now have {0} gold\n{1} xp\nYou're level {2}", myHero.gold, myHero.xp, myHero.level);
            }
            Console.WriteLine("Battle done.");
        }

        /// <summary>
        /// The numbers match the cases in Fight's switch, with 4 as flee.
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
        /// Reads a second line and returns the move name for 1 to 6, or an empty string for
        /// anything else. The result is only used as message text.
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
            string input = Console.ReadLine();
            string finalChoice = "";
            switch (input)
            {
                case "1":
                    finalChoice = "Sword Swipe";
                    break;

                case "2":
                    finalChoice = "Fury Strike";
                    break;

                case "3":
                    finalChoice = "Lunge";
                    break;

                case "4":
                    finalChoice = "Clean Attack";
                    break;

                case "5":
                    finalChoice = "Martialed Strength";
                    break;

                case "6":
                    finalChoice = "Low Cut";
                    break;
            }
            return finalChoice;
        }

        /// <summary>
        /// Same scheme as AttackChoices, for spell names.
        /// </summary>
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
            string input = Console.ReadLine();
            string finalChoice = "";
            switch (input)
            {
                case "1":
                    finalChoice = "Firebolt";
                    break;

                case "2":
                    finalChoice = "Iceblast";
                    break;

                case "3":
                    finalChoice = "Lightning Strike";
                    break;

                case "4":
                    finalChoice = "Shadow Blast";
                    break;

                case "5":
                    finalChoice = "Raging Inferno";
                    break;

                case "6":
                    finalChoice = "Blinding Light";
                    break;
            }
            return finalChoice;
        }

        /// <summary>
        /// Same scheme as AttackChoices, for heal names.
        /// </summary>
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
            string input = Console.ReadLine();
            string finalChoice = "";
            switch (input)
            {
                case "1":
                    finalChoice = "Holy Flash";
                    break;

                case "2":
                    finalChoice = "Mending Light";
                    break;

                case "3":
                    finalChoice = "Cleansing Draught";
                    break;

                case "4":
                    finalChoice = "Reguvenating Words";
                    break;

                case "5":
                    finalChoice = "Simple Bandaging";
                    break;

                case "6":
                    finalChoice = "Healing Touch";
                    break;
            }
            return finalChoice;
        }

        public void DisplayStats(Hero myHero, Mob mob)
        {
            // Placeholders 0 to 2 fill the hero row and 3 to 5 fill the mob row.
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

        #region mayor loot table

        public void mayorLoot(Hero myHero)
        {
            Random rnd = new Random();
            // Next excludes its upper bound, so loot is 1 to 5, one case per item.
            int loot = rnd.Next(1, 5 + 1);
            switch (loot)
            {
                case 1:
                    // Each item sets its bonus to the fixed value rather than adding to it, so
                    // attackBonus 150 becomes 400. The three branches cover below, equal and
                    // above, so exactly one runs. Any bonus at or above the item's value turns the
                    // drop into 2000 gold.
                    if (myHero.attackBonus < 400)
                    {
                        Console.WriteLine("mayor drops a sword which increases your attack by 400!");
                        myHero.attackBonus = 400;
                    }
                    else if (myHero.attackBonus == 400)
                    {
                        Console.WriteLine("You already have this sword so instead you gain 2000 extra gold");
                        myHero.gold += 2000;
                    }
                    else if (myHero.attackBonus > 400)
                    {
                        Console.WriteLine("You already have something better than this sword, so instead you gain an extra 2000 gold");
                        myHero.gold += 2000;
                    }
                    break;

                case 2:
                    if (myHero.magicBonus < 400)
                    {
                        Console.WriteLine("mayor drops a staff which increases your magic by 400!");
                        myHero.magicBonus = 400;
                    }
                    else if (myHero.magicBonus == 400)
                    {
                        Console.WriteLine("You already have this staff so instead you gain 2000 extra gold");
                        myHero.gold += 2000;
                    }
                    else if (myHero.magicBonus > 400)
                    {
                        Console.WriteLine("You already have something better than this staff, so instead you gain an extra 2000 gold");
                        myHero.gold += 2000;
                    }
                    break;

                case 3:
                    if (myHero.healthBonus < 400)
                    {
                        Console.WriteLine("mayor drops an amulet which increases your health by 400!");
                        myHero.healthBonus = 400;
                    }
                    else if (myHero.healthBonus == 400)
                    {
                        Console.WriteLine("You already have this amulet so instead you gain 2000 extra gold");
                        myHero.gold += 2000;
                    }
                    else if (myHero.healthBonus > 400)
                    {
                        Console.WriteLine("You already have something better than this amulet, so instead you gain an extra 2000 gold");
                        myHero.gold += 2000;
                    }
                    break;

                case 4:
                    if (myHero.healBonus < 400)
                    {
                        Console.WriteLine("mayor drops an healing tome which increases your healing by 400!");
                        myHero.healBonus = 400;
                    }
                    else if (myHero.healBonus == 400)
                    {
                        Console.WriteLine("You already have this healing tome so instead you gain 2000 extra gold");
                        myHero.gold += 2000;
                    }
                    else if (myHero.healBonus > 400)
                    {
                        Console.WriteLine("You already have something better than this healing tome, so instead you gain an extra 2000 gold");
                        myHero.gold += 2000;
                    }
                    break;

                case 5:
                    // Armor uses 50 instead of 400 but follows the same three-way rule.
                    if (myHero.armorBonus < 50)
                    {
                        Console.WriteLine("mayor drops armor which increases your armor by 50!");
                        myHero.armorBonus = 50;
                    }
                    else if (myHero.armorBonus == 50)
                    {
                        Console.WriteLine("You already have this armor so instead you gain 2000 extra gold");
                        myHero.gold += 2000;
                    }
                    else if (myHero.armorBonus > 50)
                    {
                        Console.WriteLine("You already have something better than this armor, so instead you gain an extra 2000 gold");
                        myHero.gold += 2000;
                    }
                    break;
            }
        }
        #endregion mayor loot table
    }
}
