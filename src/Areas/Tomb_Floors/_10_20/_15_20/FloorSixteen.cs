/*
 * Runs floor sixteen as a fixed console script. It sets the four shared mob objects to level
 * twenty-one and plays waves of fights, then a three-way choice loop. It then raises the mobs to
 * level twenty-two for a mixed wave and plays a two-way choice. Every fight goes through a private
 * helper that fights only while the hero is alive, then calls ResetStats on hero and mob and
 * clears the console. The same mob instances serve every fight, so that reset runs between
 * encounters. The floor ends by setting complete, or, after a death, by printing the death text
 * and setting isAlive back to true.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._15_20.Resources;


namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._15_20
{
    class FloorSixteen
    {
        Battle battle = new Battle();
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();
        /// <summary>
        /// Becomes true only when the hero is alive at the end of theFloor, and nothing here sets
        /// it back to false.
        /// </summary>
        public bool complete = false;


        /// <summary>
        /// After the opening wave, each section is wrapped in an isAlive check, so once the hero
        /// dies the rest is skipped and control falls through to the death branch at the end.
        /// </summary>
        public void theFloor(Hero myHero, Mob mob)
        {
            // This must run before the first fight because the skeleton, necromancer, zombie and
            // villager fields are the only mob instances the floor uses.
            setLevel.setMobLevelTwentyOne(skel,necro,zombie,villager);

            Console.WriteLine(FloorSixteenText.Entrance);
            // These seven calls have no outer isAlive guard; UndeadFight itself skips the battle
            // once the hero is dead, but it still resets stats and clears the screen.
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorSixteenText.SecondThing);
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
            if (myHero.isAlive)
            {
                string choice = "";
                bool necroChoiceComplete = false;
                // The loop repeats until the player takes path 2, survives the three necromancers
                // on path 3 or dies. Path 1 can be taken again and again for more gold, and any
                // other input asks again.
                do
                {
                    Console.WriteLine(FloorSixteenText.ThirdThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(FloorSixteenText.ThirdThingOne);
                                SkeletonFight(myHero, skel);
                                UndeadFight(myHero, zombie);
                                SkeletonFight(myHero, skel);
                                UndeadFight(myHero, zombie);
                                UndeadFight(myHero, zombie);
                                SkeletonFight(myHero, skel);
                                if (myHero.isAlive)
                                {
                                    // Random.Next excludes its upper bound, so the loot is 100 to
                                    // 500 inclusive; a hero holding 200 gold who rolls 350 ends
                                    // with 550.
                                    Random rng = new Random();
                                    int lootGold = rng.Next(100, 501);
                                    myHero.gold += lootGold;
                                    // The rolled amount and the new total are passed as format
                                    // arguments to the ThirdThingOneTwo text.
                                    Console.WriteLine(FloorSixteenText.ThirdThingOneTwo,lootGold, myHero.gold);
                                    ClearScreen();
                                }
                            }
                            break;
                        case "2":
                            Console.WriteLine(FloorSixteenText.ThirdThingTwo);
                            ClearScreen();
                            break;
                        case "3":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(FloorSixteenText.ThirdThingThree);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                if (myHero.isAlive)
                                {
                                    // This is set only if the hero survives all three
                                    // necromancers; a death here ends the loop through the isAlive
                                    // part of its condition instead.
                                    necroChoiceComplete = true;
                                }
                            }
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choice != "2" && !necroChoiceComplete && myHero.isAlive);
            }

            // This runs even after a death, and only after the choice loop, so every fight on path
            // 1 or path 3 uses level twenty-one mobs and everything below uses level twenty-two.
            setLevel.setMobLevelTwentyTwo(skel, necro, zombie, villager);

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorSixteenText.FourthThing);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
            }

            // The loop ends on "1" or "2" whatever the outcome of the fights, and death is not
            // part of its condition; any other input prints a message, waits for a key and asks
            // again.
            if (myHero.isAlive)
            {
                string choice = "";
                do
                {
                    Console.WriteLine(FloorSixteenText.FifthThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            Console.WriteLine(FloorSixteenText.FifthThingLeft);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            break;
                        case "2":
                            Console.WriteLine(FloorSixteenText.FifthThingRight);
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
                } while (choice != "1" && choice != "2");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine();
            }
            if (myHero.isAlive)
            {
                Console.WriteLine(FloorSixteenText.End);
                ClearScreen();
                complete = true;
            }
            // The death text is printed, then isAlive is set to true, so the caller gets the hero
            // back alive while complete is still false.
            if (myHero.isAlive == false)
            {
                Console.WriteLine(FloorSixteenText.Dead);
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// The battle and the key wait happen only while the hero is alive. The reset and clear
        /// always run, so after a death each later call only resets stats and clears the screen.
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
        /// This follows the same pattern as UndeadFight, for the shared skeleton.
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
        /// This follows the same pattern as UndeadFight, for the shared necromancer.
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
        /// This follows the same pattern as UndeadFight, for the shared villager.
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
        /// This waits for any key before clearing, so the text just printed stays on screen until
        /// the player presses one.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
