/*
 * Holds the player character's stats and the console routines around them. Initialize asks for a
 * name only when Identifier is unset, and then shows the intro screens. The roll methods draw
 * inclusive random values from the current min/max fields, while battle loot code such as
 * AphorianBattle writes the bonus fields. ResetStats refills health, GetPlayerLevel hands the hero
 * to CalcHeroLevel, and DisplayStats prints every stat and waits for a key before clearing the
 * screen.
 */
using System;
using The_Chronicles_of_Solteza.Characters.Resources;

namespace The_Chronicles_of_Solteza.Characters
{
    class Hero : Character
    {
        public string profession;

        /// <summary>
        /// Only a null, empty or single-space Identifier triggers the prompt and the intro screens;
        /// a hero that already has a name returns at once with no output.
        /// </summary>
        public static void Initialize(Hero hero)
        {
            if (hero.Identifier == null || hero.Identifier == "" || hero.Identifier == " ")
            {
                Console.WriteLine(CharacterText.EnterCharacterName);

                hero.Identifier = Console.ReadLine();

                // Asks again until the answer is not blank.
                while (hero.Identifier == null || hero.Identifier == "" || hero.Identifier == " ")
                {
                    Console.WriteLine(CharacterText.EnterCharacterName);

                    hero.Identifier = Console.ReadLine();
                }

                // Each Press Enter pause is a ReadLine, so the screen is cleared only after the
                // player presses Enter.
                Console.WriteLine();
                Console.WriteLine("Press Enter to continue...");
                Console.ReadLine();

                Console.Clear();

                Console.WriteLine("\t\t\tIronleaf Studios presents...");

                Console.WriteLine("\t\t\tThe Chronicles of Solteza...");

                Console.WriteLine();
                Console.WriteLine("Press Enter to continue...");
                Console.ReadLine();

                Console.Clear();

                Console.WriteLine(CharacterText.CharacterArrivesInTown, hero.Identifier);

                Console.WriteLine();
                Console.WriteLine("Press Enter to continue...");
                Console.ReadLine();

                Console.Clear();
            }
        }

        /// <summary>
        /// Starting attributes
        /// </summary>

        public int armor = 5;
        public int baseArmor = 5;

        /// <summary>
        /// health is the current value: combat lowers it toward 0, heals are capped at maxHealth,
        /// and ResetStats copies maxHealth back.
        /// </summary>
        public int health = 20;
        public int baseHealth = 20;

        /// <summary>
        /// Battle code raises xp and gold after a win and then calls GetPlayerLevel, so level is
        /// recomputed after the new xp is in place.
        /// </summary>
        public int xp = 0;


        public int level = 1;
        public int gold = 0;

        public int maxHealth = 20;

        public int baseMinHeal = 1;
        public int baseMaxHeal = 7;
        public int baseMinAttack = 1;
        public int baseMaxAttack = 11;
        public int baseMinMagic = 1;
        public int baseMaxMagic = 11;

        /// <summary>
        /// getHeal, getAttack and getMagic roll from these current ranges, and each range is
        /// inclusive on both ends.
        /// </summary>
        public int minHeal = 1;
        public int maxHeal = 7;
        public int minAttack = 1;
        public int maxAttack = 11;
        public int minMagic = 1;
        public int maxMagic = 11;


        /// <summary>
        /// Bonuses from items
        /// </summary>
        public int attackBonus = 0;
        /// <summary>
        /// AphorianLoot sets these bonuses to a fixed value rather than adding to them; the roll
        /// methods read the min/max fields instead.
        /// </summary>
        public int healthBonus = 0;
        public int magicBonus = 0;
        public int healBonus = 0;
        public int armorBonus = 0;

        /// <summary>
        /// Varible to determine if you are still alive
        /// </summary>
        public bool isAlive = true;

        /// <summary>
        /// deathCount rises by one each time a battle ends with health at 0, and in AphorianBattle
        /// that includes fleeing.
        /// </summary>
        public int deathCount = 0;

        /// <summary>
        /// Method to determine attack
        /// </summary>
        public int getAttack(Hero myHero)
        {
            Random rand = new Random();

            // With the starting range of 1 to 11, each of the eleven values is equally likely.
            int dmg = 0;

            // Next excludes its upper bound, so maxAttack + 1 lets maxAttack itself be rolled.
            dmg = rand.Next(minAttack, maxAttack + 1);

            return dmg;
        }

        /// <summary>
        /// method to determine amount healed
        /// </summary>
        public int getHeal(Hero myHero)
        {
            Random rand = new Random();

            int amount = 0;

            // With the starting values 1 and 7 this returns 1 to 7.
            amount = rand.Next(minHeal, maxHeal + 1);

            return amount;
        }

        /// <summary>
        /// Method to determine amount of magic done
        /// </summary>
        public int getMagic(Hero myHero)
        {
            Random rand = new Random();

            int amount = 0;

            // With the starting minMagic of 1 and maxMagic of 11, the result is 1 to 11 inclusive.
            amount = rand.Next(minMagic, maxMagic + 1);

            return amount;
        }

        /// <summary>
        /// Method to reset stats
        /// </summary>
        public void ResetStats(Hero myHero)
        {
            // Only health is restored; level, xp, gold and bonuses stay as they are.
            health = maxHealth;
        }

        /// <summary>
        /// Method to calculate level
        /// </summary>
        public void GetPlayerLevel(Hero myHero)
        {
            // A new calculator is made on each call, and the hero object itself is passed to it,
            // so any change it makes lands on that hero.
            CalcHeroLevel levelCalculator = new CalcHeroLevel();

            levelCalculator.GetPlayerLevel(myHero);

        }

        public void DisplayStats(Hero myHero)
        {
            // The argument order must match the numbered placeholders: 0 to 4 are name, level,
            // health and attack range; 5 to 10 are magic range, heal range, armor and gold; 11 to
            // 14 are the four bonuses under their headers; 15 is attackBonus and 16 is deathCount.
            Console.WriteLine(
@"
*************************************************************************
Name:           Level:          Health:           Attack Range:    
-------------------------------------------------------------------------
{0}             {1}             {2}               {3}-{4}
*************************************************************************
*************************************************************************
Magic Range:         Heal Range:          Armor:         Gold:      
-------------------------------------------------------------------------
{5}-{6}                  {7}-{8}              {9}             {10}
*************************************************************************
*************************************************************************
Magic Bonus:       Heal Bonus:          Armor Bonus:       Health Bonus:      
-------------------------------------------------------------------------
{11}                       {12}                  {13}             {14}
*************************************************************************
*************************************************************************
Attack Bonus:      Death Count:
-------------------------------------------------------------------------
{15}                       {16}
*************************************************************************", myHero.Identifier, myHero.level, myHero.health, myHero.minAttack, myHero.maxAttack, myHero.minMagic, myHero.maxMagic, myHero.minHeal, myHero.maxHeal, myHero.armor, myHero.gold,
myHero.magicBonus, myHero.healBonus, myHero.armorBonus, myHero.healthBonus, myHero.attackBonus, myHero.deathCount );

            // Waits for any key so the table stays visible, then clears it.
            Console.ReadKey();
            Console.Clear();


        }

    }
}
