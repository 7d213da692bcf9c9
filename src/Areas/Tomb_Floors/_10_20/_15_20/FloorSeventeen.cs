/*
 * Runs one dungeon floor as a fixed script of console text, batches of battles and numbered
 * choices read from the console, all from one call to theFloor. The four mob objects are created
 * once with the class and reused for every fight of their kind. They are passed to a leveling call
 * at the start and to a second one partway through. Each battle goes through a helper that fights
 * only while the hero's isAlive flag is true and then calls ResetStats on both sides, so once the
 * hero falls every later stage is skipped. At the end the floor either sets complete or reports
 * the death and sets isAlive back to true.
 */
using System;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._15_20
{
    class FloorSeventeen
    {
        /// <summary>
        /// One instance per enemy kind is shared by every fight on the floor, and the fight helpers
        /// call ResetStats on it after each battle instead of creating a new one.
        /// </summary>
        Battle battle = new Battle();
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        Characters.SetMobLevels setLevel = new Characters.SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();

        /// <summary>
        /// Set to true only when the hero is still alive after the last stage, so a death leaves it
        /// unchanged.
        /// </summary>
        public bool complete = false;

        /// <summary>
        /// Stages run in a fixed order, each wrapped in an isAlive check, so a death in any battle
        /// skips the text and choices of every stage after it.
        /// </summary>
        public void theFloor(Hero myHero, Mob mob)
        {
            // Levels the shared mob objects before any battle; the same four objects go through a
            // second leveling call after the third stage.
            setLevel.setMobLevelTwentyThree(skel, necro, zombie, villager);
            Console.WriteLine(Resources.FloorSeventeenText.Entrance);

            // Seven villager and seven necromancer fights in turn. After a death the remaining
            // calls skip their battles but still reset stats and clear the screen.
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);

            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorSeventeenText.FirstThing);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
            }
            if (myHero.isAlive)
            {
                // goldTaken lives only for this loop, so the gold can be collected at most once
                // per run of theFloor.
                string choiceOne = "";
                bool goldTaken = false;
                do
                {
                    Console.WriteLine(Resources.FloorSeventeenText.SecondThing);
                    choiceOne = Console.ReadLine();
                    switch (choiceOne)
                    {
                        case "1":
                            // The gold is found only the first time this street is taken.
                            if (myHero.isAlive && !goldTaken)
                            {
                                goldTaken = true;
                                Random rand = new Random();
                                // Next excludes its upper bound, so the gain is 100 to 300. For
                                // example, a hero holding 50 gold who rolls 120 ends with 170, and
                                // both numbers are passed as format arguments to the text.
                                int goldObtained = rand.Next(100, 301);
                                myHero.gold += goldObtained;
                                Console.WriteLine(Resources.FloorSeventeenText.SecondThingLeft, goldObtained, myHero.gold);
                                ClearScreen();
                            }
                            break;
                        case "2":

                            Console.WriteLine(Resources.FloorSeventeenText.SecondThingRight);
                            // Five necromancer fights, after which the loop condition ends the
                            // loop even if the hero died in them.
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choiceOne != "2");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorSeventeenText.ThirdThing);

                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }

            // This line sits outside any isAlive check, so the second leveling call runs even
            // after a death; the later stages are skipped anyway.
            setLevel.setMobLevelTwentyFour(skel, necro, zombie, villager);

            if (myHero.isAlive)
            {
                string choiceTwo = "";
                do
                {
                    // Here "1" is the way out: it shows its text and leaves. Choosing "2" runs
                    // eight skeleton fights and prompts again, so the player can repeat them.
                    Console.WriteLine(Resources.FloorSeventeenText.FouthThing);
                    choiceTwo = Console.ReadLine();
                    switch (choiceTwo)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(Resources.FloorSeventeenText.FouthThingLeft);
                                ClearScreen();
                            }
                            break;
                        case "2":
                            Console.WriteLine(Resources.FloorSeventeenText.FouthThingRight);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choiceTwo != "1" && myHero.isAlive);
            }

            if (myHero.isAlive)
            {
                string choiceOneHalf = "";
                do
                {
                    // Choices "1" and "2" only show text and wait for a key. Only "3", which runs
                    // five undead and five villager fights, ends the loop.
                    Console.WriteLine(Resources.FloorSeventeenText.FifthThing);
                    choiceOneHalf = Console.ReadLine();
                    switch (choiceOneHalf)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(Resources.FloorSeventeenText.FifthThingOne);
                                ClearScreen();
                            }
                            break;
                        case "2":
                            Console.WriteLine(Resources.FloorSeventeenText.FifthThingTwo);
                            ClearScreen();
                            break;
                        case "3":
                            Console.WriteLine(Resources.FloorSeventeenText.FifthThingThree);

                            UndeadFight(myHero, zombie);
                            VillagerFight(myHero, villager);
                            UndeadFight(myHero, zombie);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            UndeadFight(myHero, zombie);
                            VillagerFight(myHero, villager);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            VillagerFight(myHero, villager);
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choiceOneHalf != "3");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorSeventeenText.SixthThing);

                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
            }

            if (myHero.isAlive)
            {
                string choiceOneQuarter = "";
                do
                {
                    // Choice "1" shows text and prompts again, while "2" runs six skeleton fights
                    // and ends the loop.
                    Console.WriteLine(Resources.FloorSeventeenText.SeventhThing);
                    choiceOneQuarter = Console.ReadLine();
                    switch (choiceOneQuarter)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(Resources.FloorSeventeenText.SeventhThingLeft);
                                ClearScreen();
                            }
                            break;
                        case "2":
                            Console.WriteLine(Resources.FloorSeventeenText.SeventhThingRight);

                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choiceOneQuarter != "2");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorSeventeenText.EighthThing);

                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
            }

            // Reaching here alive means every stage has run, so the floor is marked complete after
            // the closing text and a key press.
            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorSeventeenText.End);
                ClearScreen();
                complete = true;
            }
            // On death the Dead text is shown and isAlive is set back to true before returning,
            // with complete left unset.
            if (!myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorSeventeenText.Dead);
                myHero.isAlive = true;
            }

        }

        /// <summary>
        /// All four fight helpers share one pattern: they fight and wait for a key only while the
        /// hero lives, then call ResetStats on both the hero and the mob and clear the console.
        /// </summary>
        void UndeadFight(Hero myHero, Undead zombie)
        {
            if (myHero.isAlive)
            {
                battle.Fight(myHero, zombie);
                Console.ReadKey();
            }
            // The resets run whether or not a battle took place, so the shared mob object is reset
            // before the next call reuses it.
            myHero.ResetStats(myHero);
            zombie.ResetStats(zombie);
            Console.Clear();
        }

        void SkeletonFight(Hero myHero, Skeleton skel)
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

        void NecromancerFight(Hero myHero, Necromancer necro)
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

        void VillagerFight(Hero myHero, Villager villager)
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
        /// Waits for any key so the text on screen can be read, then clears the console for the
        /// next prompt.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }

    }
}
