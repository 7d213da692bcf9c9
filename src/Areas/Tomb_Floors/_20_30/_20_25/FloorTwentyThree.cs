/*
 * Runs a long tomb floor. It first calls setMobLevelTwentyFive on its four reusable mobs, then
 * alternates narrative text with fixed chains of fights and three menu prompts that repeat until
 * they get an accepted answer. Every fight goes through a private helper that only battles while
 * the hero is alive and then resets both sides. Every stage after the opening undead chain is
 * guarded by isAlive, so a death skips the rest of the stages straight to the end. complete is set
 * only if the hero is alive after the last stage; otherwise the death text is shown and isAlive is
 * set back to true.
 */
using System;

using The_Chronicles_of_Solteza.Characters;

using The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25.Resources;


namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25
{
    class FloorTwentyThree
    {
        Battle battle = new Battle();
        /// <summary>
        /// Each mob object is fought many times, and the helpers call ResetStats on it after every
        /// fight, so one object serves for all enemies of its kind.
        /// </summary>
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();
        public bool complete = false;

        public void theFloor(Hero myHero, Mob mob)
        {
            // This must run before the first fight, because every helper fights the fields it sets
            // up.
            setLevel.setMobLevelTwentyFive(this.skel, this.necro, this.zombie, this.villager);

            Console.WriteLine(FloorTwentyThreeText.Entrance);
            ClearScreen();
            Console.WriteLine(FloorTwentyThreeText.FirstThing);
            // There are eight undead fights in all, with no isAlive guard around them. The helper
            // itself skips the battle once the hero is dead.
            UndeadFight(myHero, zombie);

            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);

            // From here on, each stage checks isAlive again, because any chain above may have
            // ended with the hero dead. This stage holds ten skeleton fights.
            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwentyThreeText.SecondThing);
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

            if (myHero.isAlive == true)
            {
                string input = "";
                // The prompt repeats until the input is exactly "1" or "2". Anything else prints
                // "Invalid choice!", waits for a key and asks again.
                do
                {
                    Console.WriteLine(FloorTwentyThreeText.ThirdThing);
                    input = Console.ReadLine();

                    switch (input)
                    {
                        case "1":
                            // The left choice gives one villager fight, then six necromancer
                            // fights.
                            Console.WriteLine(FloorTwentyThreeText.ThirdThingLeft);
                            VillagerFight(myHero, villager);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            break;

                        case "2":
                            // The right choice gives ten villager fights.
                            Console.WriteLine(FloorTwentyThreeText.ThirdThingRight);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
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
                } while (input != "1" && input != "2");
                

            }

            if (myHero.isAlive == true)
            {
                // Nine skeleton fights.
                Console.WriteLine(FloorTwentyThreeText.FourthThing);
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

            if (myHero.isAlive == true)
            {
                string input = ""; 
                    // Unlike the other prompts, only "2" ends this loop. Choosing "1" shows
                    // FifthThingLeft, waits for a key and then asks the same question again.
                    do
                    {
                        Console.WriteLine(FloorTwentyThreeText.FifthThing);
                        input = Console.ReadLine();

                        switch (input)
                        {
                            case "1":
                                if (myHero.isAlive == true)
                                {
                                    Console.WriteLine(FloorTwentyThreeText.FifthThingLeft);
                                    ClearScreen();
                                    break;
                                }
                                else
                                {
                                    break;
                                }
                            case "2":
                            // Ten necromancer fights with a villager fight after every second one,
                            // fourteen fights in all. If the hero dies partway through, the
                            // remaining helpers do nothing, and the loop still ends because the
                            // input is "2".
                            Console.WriteLine(FloorTwentyThreeText.FifthThingRight);
                            NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                VillagerFight(myHero, villager);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                VillagerFight(myHero, villager);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                VillagerFight(myHero, villager);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                VillagerFight(myHero, villager);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                break;

                            default:
                                Console.WriteLine("Invalid choice!");
                                ClearScreen();
                                break;
                        }
                    }
                    while (input != "2");
                

            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwentyThreeText.SixthThing);
                // Twelve undead fights.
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
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }

            if (myHero.isAlive == true)
            {
                string input = ""; ;
                do
                {
                    Console.WriteLine(FloorTwentyThreeText.SeventhThing);
                    input = Console.ReadLine();

                    switch (input)
                    {
                        case "1":
                            Console.WriteLine(FloorTwentyThreeText.SeventhThingLeft);
                            // The first choice costs eight skeleton fights.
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
                            // Next(100, 701) excludes its upper bound, so the bonus is 100 to 700
                            // gold inclusive. For example, a roll of 350 raises gold by 350. This
                            // choice has no fight.
                            Random randomGenerator = new Random();
                            int extraGold = randomGenerator.Next(100, 701);
                            myHero.gold += extraGold;
                            Console.WriteLine(FloorTwentyThreeText.SeventhThingRight);
                            ClearScreen();
                            break;

                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (input != "1" && input != "2"); 
                
            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwentyThreeText.EighthThing);
                // Ten necromancer fights, followed by six villager fights in the next stage.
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

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwentyThreeText.NinthThing);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
            
            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwentyThreeText.End);
                ClearScreen();
                // This is the only place complete is set, and a hero who died at any stage never
                // reaches it.
                complete = true;
            }

            // A death at any stage ends up here. isAlive is set back to true so the hero object
            // can be used again, and the method returns without waiting for a key.
            if(!myHero.isAlive)
            {
                Console.WriteLine(FloorTwentyThreeText.Dead);
                myHero.isAlive = true;
            }


        }

        /// <summary>
        /// The battle, and the key press after its result, happen only while the hero is alive. The
        /// ResetStats calls and the screen clear run either way. The other fight helpers below
        /// follow the same pattern.
        /// </summary>
        private void UndeadFight(Hero myHero, Undead zombie)
        { //This fight gets used a few times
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
        { //This fight gets used a few times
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
        { //This fight gets used a few times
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
        /// Waits for any key and then clears the console, so the text above stays readable until
        /// the player moves on.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
