/*
 * Plays floor eighteen as a fixed script of story text, menus and fights against one shared set of
 * four mobs. The mobs are set to level 25 first and raised to level 26 after the fourth stage.
 * Each later stage is wrapped in an isAlive check. Each fight helper skips the battle for a dead
 * hero but still resets both sides' stats and clears the screen, so a death turns the rest of the
 * script into silent no-ops. Menu stages loop on Console.ReadLine until the input that moves on.
 * At the end a living hero sets complete, while a dead one gets the death text and has isAlive set
 * back to true.
 */
namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._15_20
{
    using System;
    using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._15_20.Resources;
    using The_Chronicles_of_Solteza.Characters;

    internal class FloorEighteen
    {
        /// <summary>
        /// Set to true only at the end of a run the hero survives. A death leaves it as it was, and
        /// nothing here ever sets it back to false.
        /// </summary>
        public bool complete = false;
        /// <summary>
        /// One Battle object runs every encounter on this floor.
        /// </summary>
        private Battle battle = new Battle();
        /// <summary>
        /// Each mob type has a single instance reused for every fight of that type. The helpers
        /// call ResetStats on it after each fight, and setLevel changes its level in place.
        /// </summary>
        private Skeleton skel = new Skeleton();
        private Necromancer necro = new Necromancer();
        private Undead zombie = new Undead();
        private SetMobLevels setLevel = new SetMobLevels();
        private Hero myHero = new Hero();
        private Villager villager = new Villager();

        public void theFloor(Hero myHero, Mob mob)
        {
            // Levels must be set before the first fight. The same four objects are raised to level
            // 26 later in the script.
            setLevel.setMobLevelTwentyFive(skel, necro, zombie, villager);
            Console.WriteLine(FloorEighteenText.Entrance);

            // Eight villager fights in a row. If one of them kills the hero, the remaining calls
            // skip Battle.Fight and only reset and clear.
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);

            String secondChoice;
            if (myHero.isAlive)
            {
                secondChoice = "";

                // Repeats until the input is exactly "1" or "2". Anything else, including an empty
                // line, prints an error and waits for a key. Both paths join at the second stage.
                do
                {
                    Console.WriteLine(FloorEighteenText.FirstThing);
                    secondChoice = Console.ReadLine();

                    switch (secondChoice)
                    {
                        case "1":
                            Console.WriteLine(FloorEighteenText.FirstThingLeft);
                            SkeletonFight(myHero, skel);
                            UndeadFight(myHero, zombie);
                            SkeletonFight(myHero, skel);
                            NecromancerFight(myHero, necro);
                            UndeadFight(myHero, zombie);
                            SkeletonFight(myHero, skel);
                            UndeadFight(myHero, zombie);
                            break;

                        case "2":
                            Console.WriteLine(FloorEighteenText.FirstThingRight);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            Console.WriteLine(FloorEighteenText.FirstThingRightTwo);
                            ClearScreen();
                            break;

                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (secondChoice != "1" && secondChoice != "2");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorEighteenText.SecondThing);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
            }

            if (myHero.isAlive)
            {
                secondChoice = "";

                // Only "3" leaves this loop. Options 1 and 2 show their text and return to the
                // prompt, so the player can read both any number of times before option 3's three
                // villager fights.
                do
                {
                    Console.WriteLine(FloorEighteenText.ThirdThing);
                    secondChoice = Console.ReadLine();

                    switch (secondChoice)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(FloorEighteenText.ThirdThingOne);
                                ClearScreen();
                            }

                            break;

                        case "2":
                            Console.WriteLine(FloorEighteenText.ThirdThingTwo);
                            ClearScreen();
                            break;

                        case "3":
                            Console.WriteLine(FloorEighteenText.ThirdThingThree);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            break;

                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (secondChoice != "3");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorEighteenText.FourthThing);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }

            // Runs whether or not the hero is alive. From here on, every fight uses level-26 mobs.
            setLevel.setMobLevelTwentySix(skel, necro, zombie, villager);

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorEighteenText.FifthThing);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorEighteenText.SixthThing);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }

            if (myHero.isAlive)
            {
                secondChoice = "";
                // Local to this stage, so option 2's gold is paid at most once per run of
                // theFloor.
                bool goldTaken = false;

                do
                {
                    Console.WriteLine(FloorEighteenText.SeventhThing);
                    secondChoice = Console.ReadLine();

                    switch (secondChoice)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(FloorEighteenText.SeventhThingLeft);
                                NecromancerFight(myHero, necro);
                            }
                            break;

                        case "2":
                            // This break leaves only the switch, so a repeated "2" returns to the
                            // prompt with no text and no pause.
                            if (goldTaken)
                            {
                                break;
                            }
                            Random rnd = new Random();
                            // Random.Next excludes its upper bound, so this gives 100 to 700 gold.
                            // The gold path does not leave the loop, but pays only the first time.
                            Int32 gold = rnd.Next(100, 701);
                            myHero.gold = myHero.gold + gold;
                            goldTaken = true;
                            Console.WriteLine(FloorEighteenText.SeventhThingRight);
                            ClearScreen();
                            break;

                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (secondChoice != "1");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorEighteenText.End);
                ClearScreen();
                complete = true;
            }
            // A dead hero gets the death text and isAlive is set back to true, so the caller
            // receives a living hero with complete unchanged.
            if (!myHero.isAlive)
            {
                Console.WriteLine(FloorEighteenText.Dead);
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// This is the pattern shared by all four fight helpers. The battle and its key pause run
        /// only for a living hero. ResetStats on both sides and Console.Clear run every time, so
        /// calls made after a death ask for no input.
        /// </summary>
        private void UndeadFight(Hero myHero, Undead zombie)
        {
            if (myHero.isAlive)
            {
                battle.Fight(myHero, zombie);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            zombie.ResetStats(zombie);

            Console.Clear();
        }

        /// <summary>
        /// Same pattern as UndeadFight, for the shared skeleton.
        /// </summary>
        private void SkeletonFight(Hero myHero, Skeleton skel)
        {
            if (myHero.isAlive)
            {
                battle.Fight(myHero, skel);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            skel.ResetStats(skel);

            Console.Clear();
        }

        /// <summary>
        /// Same pattern as UndeadFight, for the shared necromancer.
        /// </summary>
        private void NecromancerFight(Hero myHero, Necromancer necro)
        {
            if (myHero.isAlive)
            {
                battle.Fight(myHero, necro);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            necro.ResetStats(necro);

            Console.Clear();
        }

        /// <summary>
        /// Same pattern as UndeadFight, for the shared villager.
        /// </summary>
        private void VillagerFight(Hero myHero, Villager villager)
        {
            if (myHero.isAlive)
            {
                battle.Fight(myHero, villager);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            villager.ResetStats(villager);

            Console.Clear();
        }

        /// <summary>
        /// Keeps the last printed text on screen until a key is pressed, then clears it.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
