/*
 * Runs one dungeon floor as a fixed script of console text, long batches of battles, numbered
 * choices read from the console and two gold rewards, all from one call to theFloor. The four mob
 * objects are created with the class, passed to one leveling call at the start and reused for
 * every fight of their kind. Each battle goes through a helper that fights only while the hero's
 * isAlive flag is true and then calls ResetStats on both sides. Each stage checks isAlive, so a
 * death skips everything after it. The floor then either sets complete or reports the death and
 * restores isAlive.
 */
using System;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25
{
    class FloorTwentyTwo
    {
        /// <summary>
        /// One shared object per enemy kind. The fight helpers reset it after each battle so the
        /// next fight of that kind can reuse it.
        /// </summary>
        Battle battle = new Battle();
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        Characters.SetMobLevels setLevel = new Characters.SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();

        /// <summary>
        /// Set to true only when the hero survives the final stage, so a death leaves it unchanged.
        /// </summary>
        public bool complete = false;

        /// <summary>
        /// Stages run in a fixed order. The choice loops stop only on the answers that lead onward,
        /// and every other answer shows its text or an error and prompts again.
        /// </summary>
        public void theFloor(Hero myHero, Mob mob)
        {
            // Every fight on this floor uses the level set by this one call, made before the
            // entrance text and not changed later in the method.
            setLevel.setMobLevelTwentyFive(skel, necro, zombie, villager);
            Console.WriteLine(Resources.FloorTwentyTwoText.Entrance);
            // Waits for a key and clears, so the entrance text stays on screen until the player is
            // ready.
            ClearScreen();

            if (myHero.isAlive)
            {
                // Both "1" (five necromancer fights) and "2" (eight skeleton fights) end this
                // loop; any other input shows an error and prompts again.
                string choiceOne = "";
                do
                {
                    Console.WriteLine(Resources.FloorTwentyTwoText.FirstThing);
                    choiceOne = Console.ReadLine();
                    switch (choiceOne)
                    {
                        case "1":
                            Console.WriteLine(Resources.FloorTwentyTwoText.FirstThingLeft);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            break;

                        case "2":
                            Console.WriteLine(Resources.FloorTwentyTwoText.FirstThingRight);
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
                } while (choiceOne != "1" && choiceOne != "2");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyTwoText.SecondThing);
                // Six undead fights against one undead object that is reset between them.
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }
            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyTwoText.ThirdThing);
                Random rand = new Random();
                // Next excludes 201, so the gain is 0 to 200. It is added silently: 40 gold
                // becomes 175 after a roll of 135, with only ThirdThing printed and no key wait
                // before the next text.
                int goldObtained = rand.Next(0, 201);

                myHero.gold += goldObtained;
            }

            if (myHero.isAlive)
            {
                // Seven necromancer and three villager fights.
                Console.WriteLine(Resources.FloorTwentyTwoText.FourthThing);

                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
            }

            if (myHero.isAlive)
            {
                // Twelve skeleton fights in a row against the same reset skeleton object.
                Console.WriteLine(Resources.FloorTwentyTwoText.FifthThing);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
            }

            // Only "2" ends this loop. "1" just shows text and "3" pays gold the first time, and
            // both prompt again.
            if (myHero.isAlive)
            {
                string choiceFour = "";
                // goldTaken is local to this loop, so the 300 to 800 reward can be collected at
                // most once per call to theFloor, however often "3" is picked.
                bool goldTaken = false;
                do
                {
                    Console.WriteLine(Resources.FloorTwentyTwoText.SixthThing);
                    choiceFour = Console.ReadLine();
                    switch (choiceFour)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(Resources.FloorTwentyTwoText.SixthThingLeft);
                                ClearScreen();
                            }
                            break;
                        case "2":
                            // The only exit from this loop: seven necromancer and five undead
                            // fights, after which the loop ends whether or not the hero lived.
                            Console.WriteLine(Resources.FloorTwentyTwoText.SixthThingStraight);

                            NecromancerFight(myHero, necro);
                            UndeadFight(myHero, zombie);
                            NecromancerFight(myHero, necro);
                            UndeadFight(myHero, zombie);
                            NecromancerFight(myHero, necro);
                            UndeadFight(myHero, zombie);
                            NecromancerFight(myHero, necro);
                            UndeadFight(myHero, zombie);
                            NecromancerFight(myHero, necro);
                            UndeadFight(myHero, zombie);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            break;
                        case "3":
                            // A second pick of "3" breaks out of the switch at once, with no text
                            // and no key wait, and the prompt is shown again.
                            if (goldTaken)
                            {
                                break;
                            }
                            Random rand = new Random();
                            // The bound 801 is exclusive, so the first pick of "3" adds 300 to 800
                            // gold.
                            int goldObtained = rand.Next(300, 801);
                            // The gold is added before the text is shown, and the amount itself is
                            // never printed.
                            myHero.gold += goldObtained;
                            goldTaken = true;

                            Console.WriteLine(Resources.FloorTwentyTwoText.SixthThingRight);
                            ClearScreen();
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choiceFour != "2");
            }

            // Seven villager fights, then five necromancer fights in the next stage, each stage
            // checking isAlive first.
            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyTwoText.SeventhThing);

                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyTwoText.EigthThing);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
            }

            if (myHero.isAlive)
            {
                // As in the first choice, either path ends the loop: "1" runs ten skeleton fights
                // and "2" runs eight undead fights.
                string choiceFive = "";
                do
                {
                    Console.WriteLine(Resources.FloorTwentyTwoText.NinthThing);
                    choiceFive = Console.ReadLine();
                    switch (choiceFive)
                    {
                        case "1":
                            Console.WriteLine(Resources.FloorTwentyTwoText.NinthThingLeft);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            break;
                        case "2":
                            Console.WriteLine(Resources.FloorTwentyTwoText.NinthThingRight);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choiceFive != "1" && choiceFive != "2");
            }

            // The last two stages are the longest batches: twelve necromancer fights, then fifteen
            // skeleton fights.
            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyTwoText.TenthThing);

                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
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
                Console.WriteLine(Resources.FloorTwentyTwoText.EleventhThing);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
            }

            // Reaching here alive means every stage has run, so complete is set after the closing
            // text and a key press.
            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyTwoText.End);
                ClearScreen();
                complete = true;
            }
            // A dead hero gets the Dead text and has isAlive set back to true before the method
            // returns, with complete left unchanged.
            if (!myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyTwoText.Dead);
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// Each fight helper fights and waits for a key only while the hero lives, then resets both
        /// hero and mob and clears the console. After a death the calls still reset and clear but
        /// skip the battle.
        /// </summary>
        void UndeadFight(Hero myHero, Undead zombie)
        {
            if (myHero.isAlive)
            {
                battle.Fight(myHero, zombie);
                Console.ReadKey();
            }
            // Each object's ResetStats receives that same object. Running it after every call
            // keeps the shared mob ready for the next fight of its kind.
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
        /// Waits for any key so the text stays readable, then clears the console for the next
        /// prompt or stage.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
