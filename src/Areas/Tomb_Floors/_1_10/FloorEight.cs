/*
 * Runs one floor of the tomb as a script of fights broken up by three menu choices read from the
 * console. theFloor sets the levels of the shared mobs, then goes through its stages in order.
 * Every stage after the entrance is guarded by a check that the hero is still alive, and each
 * branching stage loops until a choice that ends it is typed. All battles go through four helpers
 * that fight only while the hero lives, then reset the hero and the mob and clear the screen. If
 * the hero survives, complete is set; on death the death text is printed and isAlive is set back
 * to true.
 */
using System;
using The_Chronicles_of_Solteza.Areas;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10.ResourceFile;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10
{
    class FloorEight
    {
        //global
        Battle battle = new Battle();
        /// <summary>
        /// One object per mob type is reused for every encounter on this floor, so the helpers
        /// reset its stats after each fight.
        /// </summary>
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();
        /// <summary>
        /// Set to true only on the survival path at the end of theFloor; nothing here sets it back
        /// to false.
        /// </summary>
        public bool complete = false;

        /// <summary>
        /// The myHero parameter hides the field of the same name, so all fights and alive checks
        /// use the caller's hero.
        /// </summary>
        public void theFloor(Hero myHero, Mob mob)
        {
            //mob levels
            setLevel.setMobLevelFourteen(skel, necro, zombie, villager);
            
            
            
           
            
            
            //beginning
            Console.WriteLine(FloorEightText.Entrance);
            // Five villager fights with no alive guard around them; after a death, the helpers
            // skip each remaining battle.
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorEightText.First);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }


            // Declared outside the guard and given an empty string inside it, so the do-while
            // condition reads an assigned value; any input other than "1" or "2" shows the prompt
            // again.
            string secondEvent;
            if (myHero.isAlive == true)
            {
                secondEvent = "";
                do
                {
                    Console.WriteLine(FloorEightText.SecondThing);
                    // The input is compared as an exact string, so "1" with spaces around it, or
                    // any other text, falls to the default case.
                    secondEvent = Console.ReadLine();

                    switch (secondEvent)
                    {
                        case "1":
                            Console.WriteLine(FloorEightText.LeftFirst);

                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            break;
                        case "2":
                            Console.WriteLine(FloorEightText.RightFirst);

                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            break;
                        // For invalid input the code waits for a key, clears the console, and the
                        // loop then shows the prompt again.
                        default:
                            Console.WriteLine("Invalid Choice!");
                            ClearScreen();
                            break;
                    }
                } while (!(secondEvent == "1" || secondEvent == "2"));
            }

            string thirdEvent;
            if (myHero.isAlive == true)
            {
                thirdEvent = "";
                do
                {
                    // Choice 1 goes straight to the six door fights. Choice 2 first fights five
                    // skeletons in the crawl space and then runs the same six door fights, so both
                    // paths end at the same point.
                    Console.WriteLine(FloorEightText.DoorAndCrawlSpaceThird);
                    thirdEvent = Console.ReadLine();

                    switch (thirdEvent)
                    {
                        case "1":
                            Console.WriteLine(FloorEightText.DoorToThirdThing);

                            
                            NecromancerFight(myHero, necro);
                            UndeadFight(myHero, zombie);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            UndeadFight(myHero, zombie);
                            NecromancerFight(myHero, necro);
                            break;
                        case "2":
                            Console.WriteLine(FloorEightText.FourthThing);

                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            // If the hero died among the skeletons, this text and the door text
                            // still print, while the door fights that follow are skipped by the
                            // helpers.
                            Console.WriteLine(FloorEightText.CrawlSpaceToThirdThing);
                            ClearScreen();
                            
                            Console.WriteLine(FloorEightText.DoorToThirdThing);

                            NecromancerFight(myHero, necro);
                            UndeadFight(myHero, zombie);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            UndeadFight(myHero, zombie);
                            NecromancerFight(myHero, necro);
                            
                            break;
                        default:
                            Console.WriteLine("Invalid Choice!");
                            ClearScreen();
                            break;
                    }
                } while (!(thirdEvent == "1" || thirdEvent == "2"));
            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorEightText.FifthThing);


                // One necromancer followed by seven villagers.
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorEightText.SixthThing);


                // Seven fights alternating between skeletons and undead after the first two
                // skeletons.
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
            }

            string seventhEvent;
            // Only "1" and "3" end this loop. Choosing "2" prints its text and waits for a key,
            // and then the prompt appears again, the same as for invalid input.
            if (myHero.isAlive == true)
            {
                seventhEvent = "";
                do
                {
                    Console.WriteLine(FloorEightText.SventhThing);
                    seventhEvent = Console.ReadLine();

                    switch (seventhEvent)
                    {
                        case "1":
                            Console.WriteLine(FloorEightText.SixDoorOne);


                            // Nine skeleton fights in a row.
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
                            Console.WriteLine(FloorEightText.SixDoorTwo);

                            ClearScreen();
                            break;
                        case "3":
                            Console.WriteLine(FloorEightText.SixDoorThree);


                            // Four necromancer fights.
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            break;
                        default:
                            Console.WriteLine("Invalid Choice!");
                            ClearScreen();
                            break;
                    }
                } while (!(seventhEvent == "1" || seventhEvent == "3"));
            }


            // Success path: the end text is shown, ClearScreen waits for a key, and then complete
            // is set.
            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorEightText.End);

                ClearScreen();
                complete = true;
            }

            if (myHero.isAlive == false)
            {
                Console.WriteLine(FloorEightText.Dead);
                // The hero is handed back alive, while complete stays false.
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// Each helper fights and waits for a key only while the hero lives, then resets both stats
        /// and clears the console either way, so the next encounter starts from reset values.
        /// </summary>
        private void UndeadFight(Hero myHero, Undead zombie)
        {
            if (myHero.isAlive == true)
            {
                battle.Fight(myHero, zombie);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            zombie.ResetStats(zombie);
            Console.Clear();
        }
        private void SkeletonFight(Hero myHero, Skeleton skel)
        {
            if (myHero.isAlive == true)
            {
                battle.Fight(myHero, skel);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            skel.ResetStats(skel);
            Console.Clear();
        }
        private void NecromancerFight(Hero myHero, Necromancer necro)
        {
            if (myHero.isAlive == true)
            {
                battle.Fight(myHero, necro);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            necro.ResetStats(necro);
            Console.Clear();
        }
        private void VillagerFight(Hero myHero, Villager villager)
        {
            if (myHero.isAlive == true)
            {
                battle.Fight(myHero, villager);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            villager.ResetStats(villager);
            Console.Clear();
        }
        /// <summary>
        /// Waits for any key so the last printed text stays visible, then wipes the console.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
