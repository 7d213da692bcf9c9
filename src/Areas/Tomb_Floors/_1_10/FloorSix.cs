/*
 * Plays a fixed route through the floor. Mob levels are set to eleven, three skeleton fights
 * follow, then a two-way fork. Levels rise to twelve for a three-way fork, a mixed tunnel and a
 * two-way door choice, and end text closes the route. Every fight goes through a helper that
 * fights only while the hero is alive but always resets stats and clears the screen. Once the hero
 * dies, the remaining calls pass without fighting and each later stage is skipped by its isAlive
 * check. The complete flag is set only when the hero survives the whole route.
 */
using System;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10
{
    class FloorSix
    {
        /// <summary>
        /// The same single instance of each mob is reused for every fight on the floor, with its
        /// stats reset after each one.
        /// </summary>
        Battle battle = new Battle();
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();
        public bool complete = false;

        public void theFloor(Hero myHero, Mob mob)
        {
            // Levels the four shared mob objects, so every fight up to the setMobLevelTwelve call
            // uses these levels.
            setLevel.setMobLevelEleven(skel, necro, zombie, villager);
            Console.WriteLine(ResourceFile.FloorSixText.Entrance);

            // If the hero dies in the second of these three fights, the third call skips Fight,
            // still resets stats and clears, and the fork below is skipped.
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            string forkChoice;
            if (myHero.isAlive)
            {
                // Repeats until the input is exactly "1" or "2". Anything else, including "1 "
                // with a space, prints the rebuke and asks again. ClearScreen waits for a key
                // after each choice.
                do
                {
                    Console.WriteLine(ResourceFile.FloorSixText.ForkInThePathOne);

                    forkChoice = Console.ReadLine();

                    ClearScreen();

                    switch (forkChoice)
                    {
                        case "1":
                            Console.WriteLine(ResourceFile.FloorSixText.FirstLeft);
                            NecromancerFight(myHero, necro);
                            VillagerFight(myHero, villager);
                            NecromancerFight(myHero, necro);
                            VillagerFight(myHero, villager);
                            NecromancerFight(myHero, necro);
                            VillagerFight(myHero, villager);
                            break;

                        case "2":
                            Console.WriteLine(ResourceFile.FloorSixText.FirstRight);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            break;

                        default:
                            Console.WriteLine("You made the wrong decision you incompetent moron");
                            break;
                    }
                    
                }
                while (forkChoice != "1" && forkChoice != "2");
            }
            // Runs whether or not the hero is alive. From here on, every fight uses the higher
            // levels.
            setLevel.setMobLevelTwelve(skel, necro, zombie, villager);

            if (myHero.isAlive)
            {
               string secondForkChoice="";
            // Same retry pattern as the first fork, but with three valid answers. A wrong entry
            // re-shows the SecondFork text.
            do
            {
                Console.WriteLine(ResourceFile.FloorSixText.SecondFork);

                secondForkChoice = Console.ReadLine();

                ClearScreen();

                switch (secondForkChoice)
                {
                    case "1":
                        Console.WriteLine(ResourceFile.FloorSixText.SecondFirst); 
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                        break;

                    case "2":
                        Console.WriteLine(ResourceFile.FloorSixText.SecondSecond);
                        VillagerFight(myHero, villager);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                        break;

                    case "3":
                        Console.WriteLine(ResourceFile.FloorSixText.SecondThird);
                        VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                        break;

                    default:
                        Console.WriteLine("You made the wrong decision you incompetent moron");
                        break;
                }
              
            }
            while (secondForkChoice != "1" && secondForkChoice != "2"&&secondForkChoice!="3");
            }

            // The tunnel is entered only if the hero lived through the second fork. The door
            // choice below is nested so it needs a survival check of its own.
            if (myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorSixText.TunnelThird);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);

                if (myHero.isAlive)
                {
                    string doorChoice;

                    do
                    {
                        Console.WriteLine(ResourceFile.FloorSixText.TwoDoorsAfterTunnel);

                        doorChoice = Console.ReadLine();

                        ClearScreen();

                        switch (doorChoice)
                        {
                            case "1":
                                Console.WriteLine(ResourceFile.FloorSixText.TunnelLeft);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                NecromancerFight(myHero, necro);
                                break;

                            case "2":
                                Console.WriteLine(ResourceFile.FloorSixText.TunnelRight);
                                SkeletonFight(myHero, skel);
                                SkeletonFight(myHero, skel);
                                SkeletonFight(myHero, skel);
                                break;

                            default:
                                Console.WriteLine("You made the wrong decision you incompetent moron");
                                break;
                        }
                    }
                    while (doorChoice != "1" && doorChoice != "2");
                }
            }

            // Neither this block nor the next changes isAlive before its own check, so exactly one
            // of them runs.
            if (myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorSixText.End);
                ClearScreen();
                complete = true;
            }

            if(!myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorSixText.Dead);
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// Fights only while the hero is alive, pausing for a key after the battle. The stat reset
        /// and screen clear run in every case, so a dead hero's stats are reset too.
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
        /// Waits for any key before clearing, so text printed just before stays on screen until the
        /// player reads it.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
