/*
 * Runs another scripted console floor in the same pattern. setMobLevelTwentyFive is applied once
 * to four reusable mob instances, then fixed runs of fights alternate with numbered menus that
 * choose a run or add random gold. Each later section checks the hero's isAlive flag, and every
 * fight goes through a helper that fights only a living hero and resets both sides' stats
 * afterwards. The floor ends by setting complete for a survivor, or by setting a fallen hero's
 * isAlive back to true.
 */
using System;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25
{
    class FloorTwentyOne
    {
        /// <summary>
        /// One Battle object serves every fight; the helpers pass it the hero and one of the mob
        /// fields below.
        /// </summary>
        Battle battle = new Battle();
        /// <summary>
        /// A single instance per mob kind is fought repeatedly, so each helper calls ResetStats on
        /// it after every fight.
        /// </summary>
        Characters.Skeleton skel = new Characters.Skeleton();
        Characters.Necromancer necro = new Characters.Necromancer();
        Characters.Undead zombie = new Characters.Undead();
        Characters.SetMobLevels setLevel = new Characters.SetMobLevels();
        Characters.Hero myHero = new Characters.Hero();
        Characters.Villager villager = new Characters.Villager();
        /// <summary>
        /// Set to true only when the hero survives to the end of theFloor; not reset to false in
        /// this class.
        /// </summary>
        public bool complete = false;
        /// <summary>
        /// Calls setMobLevelTwentyFive once at the start, so every fight on this floor uses its
        /// values. Waits on console input at every menu, fight and message.
        /// </summary>
        public void theFloor(Characters.Hero myHero, Characters.Mob mob)
        {
            // set mob levels
            setLevel.setMobLevelTwentyFive(skel, necro, zombie, villager);

            //-----------------------Entrance-----------------------
            Console.WriteLine(Resources.FloorTwentyOneText.Entrance);
            // The entrance text gets its own key press and clear before ThingOne is shown.
            ClearScreen();
            Console.WriteLine(Resources.FloorTwentyOneText.ThingOne);

            // These seven villager fights have no surrounding isAlive check, but each helper
            // checks it itself, so after a death the rest only reset stats and clear the screen.
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);

           
            // Every section from here is wrapped in this check, so a dead hero passes all menus
            // and texts and reaches the Dead message.
            if (myHero.isAlive)
            {
                string choice = "";
                // Ends on "1" or "2". Choice "2" fights nothing and adds 200 to 700 gold, since
                // Next excludes its upper bound; because it also ends the loop, the gold is
                // granted only once per run.
                do
                {
                    Console.WriteLine(Resources.FloorTwentyOneText.ThingTwo);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            Console.WriteLine(Resources.FloorTwentyOneText.FirstThingLeft);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            break;
                        case "2":
                            Random rand = new Random();                        
                            int goldObtained = rand.Next(200, 701);
                            myHero.gold += goldObtained;
                            Console.WriteLine(Resources.FloorTwentyOneText.FirstThingRight);
                            // No pause follows this message, so the SecondThing text and its first
                            // skeleton fight print right after it.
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
                Console.WriteLine(Resources.FloorTwentyOneText.SecondThing);
                // Seven skeleton fights.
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
                // Exits only on "1" or "3": going straight with "2" prints its text, waits for a
                // key and shows the menu again.
                do
                {
                    Console.WriteLine(Resources.FloorTwentyOneText.ThirdThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(Resources.FloorTwentyOneText.ThirdThingLeft);
                                // Seven necromancer fights.
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                            }
                            break;

                        case "2":
                            Console.WriteLine(Resources.FloorTwentyOneText.ThirdThingStraight);
                            ClearScreen();
                            break;

                        case "3":
                            Console.WriteLine(Resources.FloorTwentyOneText.ThirdThingRight);
                            // Three villager and three necromancer fights, interleaved.
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            VillagerFight(myHero, villager);
                            NecromancerFight(myHero, necro);
                            break;

                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choice != "1" && choice != "3");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyOneText.FourthThing);
                // Fourteen fights in a fixed order, seven undead and seven skeleton.
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
            }


            if (myHero.isAlive)
            {
                // The loop ends only on "2". Choice "1" grants 300 to 700 gold the first time and
                // shows the menu again.
                string choice = "";
                bool goldTaken = false;
                do
                {
                    Console.WriteLine(Resources.FloorTwentyOneText.FifthThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            // After the first "1", further "1" inputs skip both the gold and the
                            // message, and the menu is printed again with no pause.
                            if (myHero.isAlive && !goldTaken)
                            {
                                Random rand = new Random();                        // RNG to calculate gold earned and award it
                                int goldObtained = rand.Next(300, 701);
                                myHero.gold += goldObtained;
                                goldTaken = true;
                                Console.WriteLine(Resources.FloorTwentyOneText.FifthThingLeft);
                            }
                            break;

                        case "2":
                            Console.WriteLine(Resources.FloorTwentyOneText.FifthThingRight);
                            // Eight villager fights, the only way out of this loop.
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            break;

                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;

                    }
                } while (choice != "2");
            
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyOneText.SixthThing);
                // Seven skeleton fights.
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
                // Ends on "1" (four undead fights) or "2" (five necromancer fights); any other
                // input shows Invalid choice! and asks again.
                do
                {
                    Console.WriteLine(Resources.FloorTwentyOneText.SeventhThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            Console.WriteLine(Resources.FloorTwentyOneText.SeventhThingLeft);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            break;

                        case "2":
                            Console.WriteLine(Resources.FloorTwentyOneText.SeventhThingRight);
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
                } while (choice != "1" && choice != "2");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyOneText.EighthThing);
                // Eight villager fights before the ending.
                VillagerFight(myHero, villager);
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
                // complete is set only here, after the End text and a key press.
                Console.WriteLine(Resources.FloorTwentyOneText.End);
                ClearScreen();
                complete = true;
            }
            else if (!myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorTwentyOneText.Dead);
                // Sets isAlive back to true so the caller gets a living hero; complete is left
                // unchanged on this path.
                myHero.isAlive = true;


            }
        }

        /// <summary>
        /// Fights only a living hero, then waits for a key so the battle output can be read;
        /// ResetStats on both sides and Console.Clear run either way, so the next call starts from
        /// reset values.
        /// </summary>
        void UndeadFight(Characters.Hero myHero, Characters.Undead zombie)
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
        /// Same steps as UndeadFight, with the shared skeleton instance.
        /// </summary>
        void SkeletonFight(Characters.Hero myHero, Characters.Skeleton skel)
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
        /// Same steps as UndeadFight, with the shared necromancer instance.
        /// </summary>
        void NecromancerFight(Characters.Hero myHero, Characters.Necromancer necro)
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
        /// Same steps as UndeadFight, with the shared villager instance.
        /// </summary>
        void VillagerFight(Characters.Hero myHero, Characters.Villager villager)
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
        /// Waits for any key, then clears the console, so the message printed just before it stays
        /// on screen until the player moves on.
        /// </summary>
        void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();


        }
    }
}
