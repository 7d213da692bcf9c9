/*
 * Runs a console shop where a hero spends gold on one of five stat bonuses, with prices and bonus
 * sizes picked by the hero's level. Store is the entry point: it loops, sends control to one of
 * nine tier methods by level band, pauses through ClearScreen, and asks whether to shop again.
 * Each tier method prints its own fixed menu, reads one choice, and if the hero has enough gold
 * takes the price and sets one bonus field on the hero. The shop keeps no state of its own, so
 * every change lands directly on the Hero passed in.
 */
using The_Chronicles_of_Solteza.Characters;
using System;

namespace The_Chronicles_of_Solteza
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of heroes; all effects of a visit are
    /// the gold and bonus fields written on the Hero given to Store.
    /// </summary>
    class Shop
    {
        /// <summary>
        /// Runs one shop visit and returns only when the player answers anything other than 1 to
        /// the closing question. The hero is changed in place, so the caller sees the new gold and
        /// bonuses without any return value.
        /// </summary>
        public void Store(Hero myHero)
        {
            // Declared outside the loop because the while condition reads it after the body ends;
            // the body always assigns it before that read.
            string again;
            
            do
            {
                // The bands are contiguous: 1-4, 5-9, 10-14 and so on in steps of five up to
                // 35-39, then 40 and above share one menu. A level of 0 or below matches no
                // branch, so no menu is shown and the loop goes straight to the shop-again
                // question. Level is read again on each pass, but nothing here changes it, so
                // every pass of one visit gets the same tier.
                if (myHero.level >= 1 && myHero.level <= 4)
                {
                    // Example: a hero at level 3 with 25 gold who picks 1 pays 10 and leaves this
                    // call with 15 gold and armorBonus 2.
                    OneToFour(myHero);

                    // Holds the purchase result on screen until a key is pressed, then wipes it so
                    // the shop-again question appears alone. It also runs after an unrecognised
                    // choice, when the screen is already blank, so the player still has to press a
                    // key on an empty screen.
                    ClearScreen();
                }
                else if (myHero.level >= 5 && myHero.level <= 9)
                {
                    FiveToNine(myHero);

                    // Every branch pairs a tier method with this pause, so a change to the pause
                    // has to be made in all nine branches.
                    ClearScreen();
                }
                else if (myHero.level >= 10 && myHero.level <= 14)
                {
                    TenToFourteen(myHero);

                    ClearScreen();
                }
                else if (myHero.level >= 15 && myHero.level <= 19)
                {
                    FifteenToNineteen(myHero);

                    ClearScreen();
                }
                else if (myHero.level >= 20 && myHero.level <= 24)
                {
                    // From here the method names give only the band's lower edge: Twenty serves 20
                    // through 24, TwentyFive serves 25 through 29, and so on.
                    Twenty(myHero);

                    ClearScreen();
                }
                else if (myHero.level >= 25 && myHero.level <= 29)
                {
                    TwentyFive(myHero);

                    ClearScreen();
                }
                else if (myHero.level >= 30 && myHero.level <= 34)
                {
                    Thirty(myHero);

                    ClearScreen();
                }
                else if (myHero.level >= 35 && myHero.level <= 39)
                {
                    ThirtyFive(myHero);

                    ClearScreen();
                }
                else if (myHero.level >= 40)
                {
                    // No upper bound, so levels 40, 45 or 100 all see the same top menu at 10000
                    // gold; this branch is what keeps high levels from getting no menu.
                    Forty(myHero);

                    ClearScreen();
                }

                // Only the exact string 1 repeats the loop. Any other answer, including 2, a blank
                // line, a 1 with spaces around it, or null when input has ended, closes the shop.
                Console.WriteLine("Do you want to shop some more today? (1) Yes, (2) No");
                again = Console.ReadLine();
                // Clears before either the next menu or the return to the caller, so neither
                // starts on top of this prompt.
                Console.Clear();
            } while (again == "1");
        }



        //what the shop sells
        private void OneToFour(Hero myHero)
        {
            // Tier for levels 1 through 4, every item at 10 gold. The menu is a literal string
            // kept apart from the switch below, so a price or bonus change has to be made both in
            // this text and in the matching case, or the menu will disagree with what is charged
            // and granted. The leading line break prints a blank line before item 1.
            Console.WriteLine("\r\n1. Armor - 2 Armor - 10 gold\r\n2. Sword - 5 Damage - 10 gold\r\n3. Staff - 5 Magic - 10 gold\r\n4. Amulet - 5 Health - 10 gold\r\n5. Healing Tome - 5 Healing -10 gold");
            // The line is compared exactly as typed: 1 matches case 1, but a 1 with a leading
            // space, 01 or the word one match nothing.
            string item = Console.ReadLine();
            // Clearing here removes the menu so only the result message stays on screen for
            // ClearScreen to hold.
            Console.Clear();
            // There is no default case: an unknown choice prints nothing, spends nothing and
            // changes no bonus, and control returns to Store, which still waits for a key before
            // asking to shop again.
            switch (item)
            {
                case "1":
                    // The check is greater-or-equal, so a hero with exactly 10 gold can buy and is
                    // left with 0. Since the price is taken only after this check passes, a
                    // purchase never leaves gold below zero.
                    if (myHero.gold >= 10)
                    {
                        // Gold is taken before the message is printed so the placeholder shows the
                        // balance after the purchase: 25 gold becomes 15 and the message reports
                        // 15.
                        myHero.gold -= 10;
                        // The bonus is assigned, not added: it replaces whatever armorBonus held,
                        // so buying armor twice here costs 20 gold for a bonus that is still 2,
                        // and a later tier's armor overwrites this value instead of stacking on
                        // it.
                        myHero.armorBonus = 2;
                        Console.WriteLine("You bought armor for 10 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        // On refusal no field changes; the hero keeps all gold and the current
                        // bonus.
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "2":
                    // Each case ends in break because C# does not let one non-empty case run on
                    // into the next.
                    if (myHero.gold >= 10)
                    {
                        myHero.gold -= 10;
                        // The sword sets attackBonus, the field behind the menu's Damage line.
                        myHero.attackBonus = 5;
                        Console.WriteLine("You bought a sword for 10 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "3":
                    if (myHero.gold >= 10)
                    {
                        myHero.gold -= 10;
                        // The staff sets magicBonus, the field behind the menu's Magic line.
                        myHero.magicBonus = 5;
                        Console.WriteLine("You bought a staff for 10 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "4":
                    if (myHero.gold >= 10)
                    {
                        myHero.gold -= 10;
                        // The amulet sets healthBonus, the field behind the menu's Health line.
                        myHero.healthBonus = 5;
                        Console.WriteLine("You bought an amulet for 10 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "5":
                    if (myHero.gold >= 10)
                    {
                        myHero.gold -= 10;
                        // The healing tome sets healBonus, a different field from the amulet's
                        // healthBonus.
                        myHero.healBonus = 5;
                        Console.WriteLine("You bought a healing tome for 10 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;
           }
        }

        /// <summary>
        /// Tier for levels 5 through 9: every item costs 20 gold and each bonus is double the first
        /// tier's, armor 4 and the other four 10. It follows the same read, clear, check, subtract
        /// and assign order as OneToFour.
        /// </summary>
        private void FiveToNine(Hero myHero)
        {
            Console.WriteLine("\r\n1. Armor - 4 Armor - 20 gold\r\n2. Sword - 10 Damage - 20 gold\r\n3. Staff - 10 Magic - 20 gold\r\n4. Amulet - 10 Health -20 gold\r\n5. Healing Tome - 10 Healing -20 gold");
            string item = Console.ReadLine();
            Console.Clear();
            switch (item)
            {
                case "1":
                    // Example: with 35 gold the hero can afford one item and keeps 15; a second
                    // purchase in the same visit is refused because 15 is under 20.
                    if (myHero.gold >= 20)
                    {
                        myHero.gold -= 20;
                        // Replaces any earlier armorBonus, so a first-tier value of 2 becomes 4
                        // rather than 6.
                        myHero.armorBonus = 4;
                        Console.WriteLine("You bought armor for 20 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "2":
                    if (myHero.gold >= 20)
                    {
                        myHero.gold -= 20;
                        myHero.attackBonus = 10;
                        Console.WriteLine("You bought a sword for 20 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "3":
                    if (myHero.gold >= 20)
                    {
                        myHero.gold -= 20;
                        myHero.magicBonus = 10;
                        Console.WriteLine("You bought a staff for 20 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "4":
                    if (myHero.gold >= 20)
                    {
                        myHero.gold -= 20;
                        myHero.healthBonus = 10;
                        Console.WriteLine("You bought an amulet for 20 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "5":
                    if (myHero.gold >= 20)
                    {
                        myHero.gold -= 20;
                        myHero.healBonus = 10;
                        Console.WriteLine("You bought a healing tome for 20 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Tier for levels 10 through 14 at 40 gold per item. Unlike the tiers on either side of
        /// it, the items here carry four different values: armor 8, sword and staff 15, amulet 35,
        /// tome 30.
        /// </summary>
        private void TenToFourteen(Hero myHero)
        {
            Console.WriteLine("\r\n1. Armor - 8 Armor - 40 gold\r\n2. Sword - 15 Damage - 40 gold\r\n3. Staff - 15 Magic - 40 gold\r\n4. Amulet - 35 Health - 40 gold\r\n5. Healing Tome - 30 Healing - 40 gold");
            string item = Console.ReadLine();
            Console.Clear();
            switch (item)
            {
                case "1":
                    // A hero with 120 gold can buy three items at this tier over three passes of
                    // Store's loop, ending at 0.
                    if (myHero.gold >= 40)
                    {
                        myHero.gold -= 40;
                        myHero.armorBonus = 8;
                        Console.WriteLine("You bought armor for 40 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "2":
                    if (myHero.gold >= 40)
                    {
                        myHero.gold -= 40;
                        myHero.attackBonus = 15;
                        Console.WriteLine("You bought a sword for 40 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "3":
                    if (myHero.gold >= 40)
                    {
                        myHero.gold -= 40;
                        myHero.magicBonus = 15;
                        Console.WriteLine("You bought a staff for 40 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "4":
                    if (myHero.gold >= 40)
                    {
                        myHero.gold -= 40;
                        // From this tier on, the amulet and tome values differ from the sword and
                        // staff values.
                        myHero.healthBonus = 35;
                        Console.WriteLine("You bought an amulet for 40 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "5":
                    if (myHero.gold >= 40)
                    {
                        myHero.gold -= 40;
                        // The tome gives 30 here, less than the amulet's 35 at the same price.
                        myHero.healBonus = 30;
                        Console.WriteLine("You bought a healing tome for 40 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Tier for levels 15 through 19 at 100 gold; armor gives 14 and each of the other four
        /// items gives 45.
        /// </summary>
        private void FifteenToNineteen(Hero myHero)
        {
            Console.WriteLine("\r\n1. Armor - 14 Armor -100 gold\r\n2. Sword - 45 Damage -100 gold\r\n3. Staff - 45 Magic -100 gold\r\n4. Amulet - 45 Health -100 gold\r\n5. Healing Tome - 45 Healing -100 gold");
            string item = Console.ReadLine();
            Console.Clear();
            switch (item)
            {
                case "1":
                    // A hero with 99 gold is refused every item here, even though the same gold
                    // would buy two items in the tier below.
                    if (myHero.gold >= 100)
                    {
                        myHero.gold -= 100;
                        myHero.armorBonus = 14;
                        Console.WriteLine("You bought armor for 100 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "2":
                    if (myHero.gold >= 100)
                    {
                        myHero.gold -= 100;
                        myHero.attackBonus = 45;
                        Console.WriteLine("You bought a sword for 100 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "3":
                    if (myHero.gold >= 100)
                    {
                        myHero.gold -= 100;
                        myHero.magicBonus = 45;
                        Console.WriteLine("You bought a staff for 100 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "4":
                    if (myHero.gold >= 100)
                    {
                        myHero.gold -= 100;
                        myHero.healthBonus = 45;
                        Console.WriteLine("You bought an amulet for 100 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "5":
                    if (myHero.gold >= 100)
                    {
                        myHero.gold -= 100;
                        myHero.healBonus = 45;
                        Console.WriteLine("You bought a healing tome for 100 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Tier for levels 20 through 24 at 500 gold; armor gives 20 and each of the other four
        /// items gives 100.
        /// </summary>
        private void Twenty(Hero myHero)
        {
            Console.WriteLine("\r\n1. Armor - 20 Armor -500 gold\r\n2. Sword - 100 Damage -500 gold\r\n3. Staff - 100 Magic -500 gold\r\n4. Amulet - 100 Health -500 gold\r\n5. Healing Tome - 100 Healing -500 gold");
            string item = Console.ReadLine();
            Console.Clear();
            switch (item)
            {
                case "1":
                    // With 1200 gold the hero can make two purchases, dropping to 700 and then
                    // 200, and a third is refused.
                    if (myHero.gold >= 500)
                    {
                        myHero.gold -= 500;
                        myHero.armorBonus = 20;
                        Console.WriteLine("You bought armor for 500 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "2":
                    if (myHero.gold >= 500)
                    {
                        myHero.gold -= 500;
                        myHero.attackBonus = 100;
                        Console.WriteLine("You bought a sword for 500 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "3":
                    if (myHero.gold >= 500)
                    {
                        myHero.gold -= 500;
                        myHero.magicBonus = 100;
                        Console.WriteLine("You bought a staff for 500 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "4":
                    if (myHero.gold >= 500)
                    {
                        myHero.gold -= 500;
                        myHero.healthBonus = 100;
                        Console.WriteLine("You bought an amulet for 500 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "5":
                    if (myHero.gold >= 500)
                    {
                        myHero.gold -= 500;
                        myHero.healBonus = 100;
                        Console.WriteLine("You bought a healing tome for 500 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Tier for levels 25 through 29 at 1500 gold; armor gives 30 and each of the other four
        /// items gives 150.
        /// </summary>
        private void TwentyFive(Hero myHero)
        {
            Console.WriteLine("\r\n1. Armor - 30 Armor -1500 gold\r\n2. Sword - 150 Damage -1500 gold\r\n3. Staff - 150 Magic -1500 gold\r\n4. Amulet - 150 Health -1500 gold\r\n5. Healing Tome - 150 Healing -1500 gold");
            string item = Console.ReadLine();
            Console.Clear();
            switch (item)
            {
                case "1":
                    // Buying all five items at this tier needs 7500 gold over five passes of
                    // Store's loop, since each pass allows only one choice.
                    if (myHero.gold >= 1500)
                    {
                        myHero.gold -= 1500;
                        myHero.armorBonus = 30;
                        Console.WriteLine("You bought armor for 1500 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "2":
                    if (myHero.gold >= 1500)
                    {
                        myHero.gold -= 1500;
                        myHero.attackBonus = 150;
                        Console.WriteLine("You bought a sword for 1500 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "3":
                    if (myHero.gold >= 1500)
                    {
                        myHero.gold -= 1500;
                        myHero.magicBonus = 150;
                        Console.WriteLine("You bought a staff for 1500 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "4":
                    if (myHero.gold >= 1500)
                    {
                        myHero.gold -= 1500;
                        myHero.healthBonus = 150;
                        Console.WriteLine("You bought an amulet for 1500 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "5":
                    if (myHero.gold >= 1500)
                    {
                        myHero.gold -= 1500;
                        myHero.healBonus = 150;
                        Console.WriteLine("You bought a healing tome for 1500 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Tier for levels 30 through 34 at 4000 gold; armor gives 40 and each of the other four
        /// items gives 200.
        /// </summary>
        private void Thirty(Hero myHero)
        {
            Console.WriteLine("\r\n1. Armor - 40 Armor -4000 gold\r\n2. Sword - 200 Damage -4000 gold\r\n3. Staff - 200 Magic -4000 gold\r\n4. Amulet - 200 Health -4000 gold\r\n5. Healing Tome - 200 Healing -4000 gold");
            string item = Console.ReadLine();
            Console.Clear();
            switch (item)
            {
                case "1":
                    // Exactly 4000 gold passes the check and leaves 0.
                    if (myHero.gold >= 4000)
                    {
                        myHero.gold -= 4000;
                        myHero.armorBonus = 40;
                        Console.WriteLine("You bought armor for 4000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "2":
                    if (myHero.gold >= 4000)
                    {
                        myHero.gold -= 4000;
                        myHero.attackBonus = 200;
                        Console.WriteLine("You bought a sword for 4000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "3":
                    if (myHero.gold >= 4000)
                    {
                        myHero.gold -= 4000;
                        myHero.magicBonus = 200;
                        Console.WriteLine("You bought a staff for 4000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "4":
                    if (myHero.gold >= 4000)
                    {
                        myHero.gold -= 4000;
                        myHero.healthBonus = 200;
                        Console.WriteLine("You bought an amulet for 4000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "5":
                    if (myHero.gold >= 4000)
                    {
                        myHero.gold -= 4000;
                        myHero.healBonus = 200;
                        Console.WriteLine("You bought a healing tome for 4000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Tier for levels 35 through 39 at 8000 gold; armor gives 60 and each of the other four
        /// items gives 300.
        /// </summary>
        private void ThirtyFive(Hero myHero)
        {
            Console.WriteLine("\r\n1. Armor - 60 Armor -8000 gold\r\n2. Sword - 300 Damage -8000 gold\r\n3. Staff - 300 Magic -8000 gold\r\n4. Amulet - 300 Health -8000 gold\r\n5. Healing Tome - 300 Healing -8000 gold");
            string item = Console.ReadLine();
            Console.Clear();
            switch (item)
            {
                case "1":
                    // A hero still holding armorBonus 40 from the tier below ends with 60 after
                    // this purchase, not 100, because the field is overwritten.
                    if (myHero.gold >= 8000)
                    {
                        myHero.gold -= 8000;
                        myHero.armorBonus = 60;
                        Console.WriteLine("You bought armor for 8000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "2":
                    if (myHero.gold >= 8000)
                    {
                        myHero.gold -= 8000;
                        myHero.attackBonus = 300;
                        Console.WriteLine("You bought a sword for 8000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "3":
                    if (myHero.gold >= 8000)
                    {
                        myHero.gold -= 8000;
                        myHero.magicBonus = 300;
                        Console.WriteLine("You bought a staff for 8000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "4":
                    if (myHero.gold >= 8000)
                    {
                        myHero.gold -= 8000;
                        myHero.healthBonus = 300;
                        Console.WriteLine("You bought an amulet for 8000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "5":
                    if (myHero.gold >= 8000)
                    {
                        myHero.gold -= 8000;
                        myHero.healBonus = 300;
                        Console.WriteLine("You bought a healing tome for 8000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Top tier, reached for every level of 40 or more, at 10000 gold; armor gives 80 and each
        /// of the other four items gives 400. No tier sits above it, so these are the largest
        /// bonuses the shop can set.
        /// </summary>
        private void Forty(Hero myHero)
        {
            Console.WriteLine("\r\n1. Armor - 80 Armor -10000 gold\r\n2. Sword - 400 Damage -10000 gold\r\n3. Staff - 400 Magic -10000 gold\r\n4. Amulet - 400 Health -10000 gold\r\n5. Healing Tome - 400 Healing -10000 gold");
            string item = Console.ReadLine();
            Console.Clear();
            switch (item)
            {
                case "1":
                    // With 25000 gold the hero can buy two items, dropping to 15000 and then 5000.
                    if (myHero.gold >= 10000)
                    {
                        myHero.gold -= 10000;
                        myHero.armorBonus = 80;
                        Console.WriteLine("You bought armor for 10000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "2":
                    if (myHero.gold >= 10000)
                    {
                        myHero.gold -= 10000;
                        myHero.attackBonus = 400;
                        Console.WriteLine("You bought a sword for 10000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "3":
                    if (myHero.gold >= 10000)
                    {
                        myHero.gold -= 10000;
                        myHero.magicBonus = 400;
                        Console.WriteLine("You bought a staff for 10000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "4":
                    if (myHero.gold >= 10000)
                    {
                        myHero.gold -= 10000;
                        myHero.healthBonus = 400;
                        Console.WriteLine("You bought an amulet for 10000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;

                case "5":
                    if (myHero.gold >= 10000)
                    {
                        myHero.gold -= 10000;
                        myHero.healBonus = 400;
                        Console.WriteLine("You bought a healing tome for 10000 gold, you now have {0} gold left", myHero.gold);
                    }
                    else
                    {
                        Console.WriteLine("You don not have enough money for this.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Pause-and-wipe helper that Store calls after each tier method returns.
        /// </summary>
        private void ClearScreen()
        {
            // Waits for any single key; the key is echoed, but the next line clears it at once.
            Console.ReadKey();

            // Leaves a blank screen so Store's shop-again question starts at the top.
            Console.Clear();
        }
    }
}
