/*
 * Runs a turn-based console fight between a Hero and a Mob, then applies the result to the hero.
 * Each round shows both sides' stats, reads the player's action, changes health, and then lets the
 * mob attack or heal if both sides still stand. The attack, magic and heal sub-menus only supply
 * the move's display name; the amounts come from the Hero and Mob methods. When the loop ends, the
 * hero is marked dead or paid in gold and xp.
 */
using System;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza
{
    class Battle
    {
        Hero myHero = new Hero();
        Mob mob = new Mob();
        /// <summary>
        /// The loop runs until either health reaches zero; both values are clamped at 0, so the ==
        /// 0 check after the loop detects a hero defeat.
        /// </summary>
        public void Fight(Hero myHero, Mob mob)
        {
            Console.WriteLine("You are facing a {0}, what do you want to do?", mob.Identifier);
            Console.WriteLine("");
            do
            {
                DisplayStats(myHero, mob);
                Console.WriteLine("\n\n");
                PrintChoices();
                // Input other than "1" to "4" matches no case: the hero does nothing that round,
                // but the mob still takes its turn.
                string UserInput = Console.ReadLine();
                int damage;
                int heal;

                string attackChoice;
                string healChoice;
                string magicChoice;
                Console.WriteLine();

                switch (UserInput)
                {
                    case "1":
                        // The sub-menu choice only names the move in the message; damage comes
                        // from getAttack whatever was picked, and any unlisted input gives an
                        // empty name.
                        attackChoice = AttackChoices();
                        damage = myHero.getAttack(myHero);
                        mob.health = mob.health - damage;
                        // Clamps at zero, e.g. 7 health taking 10 damage becomes -3 and is set to
                        // 0, which ends the loop and shows 0 rather than a negative number.
                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }
                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, attackChoice, damage, mob.health);
                        break;
                    case "2":
                        magicChoice = MagicChoices();
                        damage = myHero.getMagic(myHero);
                        mob.health = mob.health - damage;
                        if (mob.health < 0)
                        {
                            mob.health = 0;
                        }
                        Console.WriteLine("\nYou attack {0} with {1} for {2} damage. \n{0} now has {3} health left.", mob.Identifier, magicChoice, damage, mob.health);
                        break;
                    case "3":
                        healChoice = HealChoices();
                        heal = myHero.getHeal(myHero);
                        myHero.health = myHero.health + heal;
                        // Caps healing at maxHealth, e.g. 90 health plus a 25 heal with a maximum
                        // of 100 gives 115, which is cut to 100.
                        if (myHero.health > myHero.maxHealth)
                        {
                            myHero.health = myHero.maxHealth;
                        }
                        Console.WriteLine("\nYou heal yourself for {0} with {1}\n{2} now has {3} health left", heal, healChoice, myHero.Identifier, myHero.health);
                        break;
                    case "4":
                        // Fleeing sets the hero's health to 0, so after the loop it counts exactly
                        // like a defeat: isAlive becomes false and deathCount rises.
                        myHero.health = 0;
                        Console.WriteLine("\nYou have fled.");
                        break;
                }
                // The mob acts only while both sides are above zero, so a killing blow or a flee
                // ends the round without a counterattack.
                if ((myHero.health > 0) && (mob.health > 0))
                {
                    // The mob attacks only while its health is strictly above healPoint; at or
                    // below it the mob heals instead, e.g. with healPoint 20, a mob at 20 heals
                    // and a mob at 21 attacks.
                    if (mob.health > mob.healPoint)
                    {
                        damage = mob.getDamage(mob);
                        myHero.health = myHero.health - damage;
                        if (myHero.health < 0)
                        {
                            myHero.health = 0;
                        }
                        Console.WriteLine("{0} attacked {1} for {2} points \n{1} has {3} health left", mob.Identifier, myHero.Identifier, damage, myHero.health);
                    }
                    else
                    {
                        heal = mob.heal(mob);
                        mob.health = mob.health + heal;
                        if (mob.health > mob.maxHealth)
                        {
                            mob.health = mob.maxHealth;
                        }
                        Console.WriteLine("{0} healed itself for {1} points", mob.Identifier, heal);
                    }
                    Console.ReadKey();
                    Console.Clear();
                }
            } while (myHero.health > 0 && mob.health > 0);
            // Waits for a key after the final round's message before clearing the screen and
            // showing the outcome.
            Console.ReadKey();
            Console.Clear();
            if (myHero.health == 0)
            {
                myHero.isAlive = false;
                myHero.deathCount++;
            }
            // Rewards are added before GetPlayerLevel is called, so the level shown in the message
            // reflects the new xp.
            if (myHero.health > 0)
            {
                myHero.gold = myHero.gold + mob.gold;
                myHero.xp = myHero.xp + mob.xp;
                myHero.GetPlayerLevel(myHero);
                Console.WriteLine("You now have {0} gold\n{1} xp\nYou're level {2}", myHero.gold, myHero.xp, myHero.level);
            }
            Console.WriteLine("Battle done.");
        }

        /// <summary>
        /// The numbers in this menu are the inputs that Fight's switch accepts.
        /// </summary>
        public static void PrintChoices()
        {    
            String battleInterface =
            @"
1. Attack
2. Magic Attack
3. Heal
4. Flee
";
            Console.WriteLine(battleInterface);
        }

        /// <summary>
        /// Reads one line and maps "1" to "6" to a move name; any other input returns an empty
        /// string without asking again.
        /// </summary>
        public static string AttackChoices()
        {
            String attackInterface =
            @"
1. Sword Swipe
2. Fury Strike
3. Lunge
4. Clean Attack
5. Martialed Strength
6. Low Cut";
            Console.WriteLine(attackInterface);
            Console.WriteLine();
            string UserInput = Console.ReadLine();
            string AttackType = "";
            switch (UserInput)
            {
                case "1":
                    AttackType = "Sword Swipe";
                    break;
                case "2":
                    AttackType = "Fury Strike";
                    break;
                case "3":
                    AttackType = "Lunge";
                    break;
                case "4":
                    AttackType = "Clean Attack";
                    break;
                case "5":
                    AttackType = "Martialed Strength";
                    break;
                case "6":
                    AttackType = "Low Cut";
                    break;
            }
            return AttackType;
        }

        public static string MagicChoices()
        {
            String magicInterface =
            @"
1. Firebolt
2. Iceblast
3. Lightning Strike
4. Shadow Blast
5. Raging Inferno
6. Blinding Light";
            Console.WriteLine(magicInterface);
            Console.WriteLine();
            string UserInput = Console.ReadLine();
            string MagicType = "";
            switch (UserInput)
            {
                case "1":
                    MagicType = "Firebolt";
                    break;
                case "2":
                    MagicType = "Iceblast";
                    break;
                case "3":
                    MagicType = "Lightning Strike";
                    break;
                case "4":
                    MagicType = "Shadow Blast";
                    break;
                case "5":
                    MagicType = "Raging Inferno";
                    break;
                case "6":
                    MagicType = "Blinding Light";
                    break;
            }
            return MagicType;
        }

        public static string HealChoices()
        {
            String healInterface =
            @"
1. Holy Flash
2. Mending Light
3. Cleansing Draught
4. Reguvenating Words
5. Simple Bandaging
6. Healing Touch";
            Console.WriteLine(healInterface);
            Console.WriteLine();
            string UserInput = Console.ReadLine();
            string HealType = "";
            switch (UserInput)
            {
                case "1":
                    HealType = "Holy Flash";
                    break;
                case "2":
                    HealType = "Mending Light";
                    break;
                case "3":
                    HealType = "Cleansing Draught";
                    break;
                case "4":
                    HealType = "Reguvenating Words";
                    break;
                case "5":
                    HealType = "Simple Bandaging";
                    break;
                case "6":
                    HealType = "Healing Touch";
                    break;
            }
            return HealType;
        }

        /// <summary>
        /// The format string shows the hero in placeholders 0 to 2 and the mob in 3 to 5, in the
        /// order they are passed below.
        /// </summary>
        public void DisplayStats(Hero myHero, Mob mob)
        {
            string Interface =
            @"
*************************************************************
Name:           Level:          Health:
-------------------------------------------------------------
{0}            {1}              {2}
-------------------------------------------------------------
{3}            {4}              {5}
*************************************************************
";
            Console.WriteLine(Interface, myHero.Identifier, myHero.level, myHero.health, mob.Identifier, mob.level, mob.health);
        }

    }
}
