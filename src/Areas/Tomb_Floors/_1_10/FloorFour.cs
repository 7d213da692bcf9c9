/*
 * Runs floor four of the tomb as a fixed script of console battles against one shared zombie and
 * one shared villager, split into two rooms with an explore prompt after each. theFloor sets the
 * mobs to level nine for the first room and to level ten for the second. Each fight helper calls
 * battle.Fight only while the hero is alive, then resets both fighters' stats and clears the
 * screen. Because the same mob objects are fought again and again, those resets between fights
 * matter. The complete flag is set only when the hero reaches the end alive.
 */
using System;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10
{
    class FloorFour
    {
        /// <summary>
        /// A single Battle instance serves every fight on this floor.
        /// </summary>
        Battle battle = new Battle();
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();

        /// <summary>
        /// Starts false and turns true only at the end of the second room with the hero alive.
        /// Death leaves it false.
        /// </summary>
        public bool complete = false;
        public void theFloor(Hero myHero, Mob mob)
        {
            // All four mobs are leveled before any text is shown, even though only the zombie and
            // villager fight here.
            setLevel.setMobLevelNine(skel, necro, zombie, villager);
            Console.WriteLine(ResourceFile.FloorFourText.Entrance);
            ClearScreen();
            Console.WriteLine(ResourceFile.FloorFourText.FirstRoomAttack);
            //Floor 4 Battle Begins
            UndeadFight(myHero, zombie);
            // The fights run in a fixed order. If the hero dies partway, the later calls still
            // run, but each only resets stats and clears the screen without fighting.
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            VillagerFight(myHero, villager);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            VillagerFight(myHero, villager);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            VillagerFight(myHero, villager);
            VillagerFight(myHero, villager);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            // This gate and the ones after it read isAlive once the fight calls return, so they
            // are what stop the floor after a death.
            if (myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorFourText.FirstRoomFinished);
                //Floor 4.1 Branch One
                string firstChoice = Console.ReadLine();
                ClearScreen();
                // Only the exact input "1" explores. Any other input, including an empty line,
                // takes the don't-explore text. Both branches only print text.
                if (firstChoice == "1")
                {
                    Console.WriteLine(ResourceFile.FloorFourText.ExploreFirstRoom);
                    ClearScreen();
                }
                else
                {
                    Console.WriteLine(ResourceFile.FloorFourText.DontExploreFirstRoom);
                    ClearScreen();
                }
            }

            if (myHero.isAlive)
            {
                // The mobs are raised to level ten before the second room, so every fight below
                // uses the higher level.
                setLevel.setMobLevelTen(skel, necro, zombie, villager);
                Console.WriteLine(ResourceFile.FloorFourText.SecondRoomAttack);
                //Floor 4.2 Battle Begins
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);

                if (myHero.isAlive)
                {
                    Console.WriteLine(ResourceFile.FloorFourText.SecondRoomFinished);
                    string exploreChoice = Console.ReadLine();
                    ClearScreen();
                    // Exploring leads to a second prompt about a chest. Not exploring prints its
                    // text with no key wait before the End text below.
                    if (exploreChoice == "1")
                    {
                        Console.WriteLine(ResourceFile.FloorFourText.ExploreSecondRoom);
                        string secondChoice = Console.ReadLine();
                        ClearScreen();
                        // Only "1" opens the chest. Any other input leaves the hero's gold
                        // unchanged.
                        if (secondChoice == "1")
                        {
                            Random random = new Random();
                            // Next has an exclusive upper bound, so loot is 1 to 100.
                            int loot = random.Next(1, 101);
                            // The resource string is used as a composite format string, with loot
                            // as its only argument.
                            Console.WriteLine(ResourceFile.FloorFourText.OpenChest, loot);
                            // The gold is added after the message is printed, so the message shows
                            // the same roll that is added.
                            myHero.gold = myHero.gold + loot;
                            ClearScreen();
                        }
                        else
                        {
                            Console.WriteLine(ResourceFile.FloorFourText.DontOpenChest);
                            ClearScreen();
                        }
                    }
                    else Console.WriteLine(ResourceFile.FloorFourText.DontExploreSecondRoom);
                }
                // Reached from every branch of the second room. It repeats the alive check because
                // the fights above may have killed the hero.
                if (myHero.isAlive)
                {
                    Console.WriteLine(ResourceFile.FloorFourText.End);
                    ClearScreen();
                    complete = true;
                }
            }
            // Covers a death in either room. isAlive is set back to true, so the hero leaves this
            // method alive while complete stays false.
            if (!myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorFourText.Dead);
                myHero.isAlive = true;
            }
        }
        /// <summary>
        /// The key wait follows only a fight that actually ran. The resets and the screen clear
        /// happen on every call.
        /// </summary>
        void UndeadFight(Hero myHero, Undead zombie)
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
        /// Pauses for a keypress before clearing, so the printed text stays on screen until the
        /// user continues.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
