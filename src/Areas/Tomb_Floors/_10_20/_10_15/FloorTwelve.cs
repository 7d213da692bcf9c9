/*
 * Runs one tomb floor as a fixed sequence of console fights against four shared mob instances,
 * with two points where the player types 1 or 2 to choose between two fight sequences. theFloor
 * prepares the mobs and then runs a series of stages, each guarded by the hero's isAlive flag.
 * Each stage calls the per-mob helpers, which hand the fight to Battle.Fight and then reset both
 * combatants. The floor ends in one of two ways: `complete` is set when the hero survives every
 * stage, or isAlive is restored after a death so the caller can carry on with the same Hero.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25.Resources;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15.Resources;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15
{
    class FloorTwelve
    {
        /// <summary>
        /// A single Battle instance runs every encounter on this floor.
        /// </summary>
        Battle battle = new Battle();
        /// <summary>
        /// The same skel, necro, zombie and villager objects are reused for every encounter of
        /// their kind, so their stats carry over unless they are reset between fights.
        /// </summary>
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        /// <summary>
        /// Every method here takes a Hero parameter with this same name, which hides this field, so
        /// the hero that actually fights is always the one passed in.
        /// </summary>
        Hero myHero = new Hero();
        Villager villager = new Villager();

        /// <summary>
        /// Becomes true only when the hero is still alive after the final stage; after a death it
        /// keeps its previous value.
        /// </summary>
        public bool complete = false;

        /// <summary>
        /// Stages run in a fixed order. Once the hero dies, each later stage is skipped by its
        /// isAlive check, and any remaining helper calls inside the current stage only reset stats
        /// and clear the screen.
        /// </summary>
        public void theFloor(Hero myHero, Mob mob)
        {
            // Must run before the first fight so the four shared mobs are set up through setLevel.
            setLevel.setMobLevelEighteen(skel, necro, zombie, villager);

            Console.WriteLine(FloorTwelveText.Entrance);
            // Five consecutive skeleton encounters with the same instance; the helper resets it
            // after each one so every encounter starts fresh.
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwelveText.FirstThing);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwelveText.SecondThing);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }

            if (myHero.isAlive == true)
            {
                // The prompt repeats until the input is exactly "1" or "2"; anything else,
                // including surrounding spaces, prints an error and waits for a key before asking
                // again.
                string choice = "";
                do
                {
                    Console.WriteLine(FloorTwelveText.ThirdThing);
                    choice = Console.ReadLine();
                    // Case "1" and case "2" each run one fixed six-fight sequence, and the player
                    // takes only one of them per visit.
                    switch (choice)
                    {
                        case "1":
                            Console.WriteLine(FloorTwelveText.ThirdThingLeft);
                            UndeadFight(myHero, zombie);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            SkeletonFight(myHero, skel);
                            break;

                        case "2":
                            Console.WriteLine(FloorTwelveText.ThirdThingRight);
                            NecromancerFight(myHero, necro);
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

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwelveText.FourthThing);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                VillagerFight(myHero, villager);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwelveText.FifthThing);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
            }

            if (myHero.isAlive == true)
            {
                // Same choice pattern as the earlier fork: only "1" or "2" leaves the loop, and
                // each choice picks a different six-fight route.
                string choice = "";
                do
                {
                    Console.WriteLine(FloorTwelveText.SixthThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            Console.WriteLine(FloorTwelveText.SixthThingLeft);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            break;

                        case "2":
                            Console.WriteLine(FloorTwelveText.SixthThingRight);
                            NecromancerFight(myHero, necro);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            NecromancerFight(myHero, necro);
                            SkeletonFight(myHero, skel);
                            break;

                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choice != "1" && choice != "2");
            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwelveText.SeventhThing);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwelveText.EithThing);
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

            // Reaching this point alive means every stage ran with its fights, so the floor is
            // marked complete after the closing text and a key press.
            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwelveText.End);
                ClearScreen();
                complete = true;
            }

            // On death the floor prints its death text and sets isAlive back to true, so the same
            // Hero can be used again; `complete` is not set, which lets the caller tell a failed
            // run apart.
            if (myHero.isAlive == false)
            {
                Console.WriteLine(FloorTwelveText.Dead);
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// Each helper fights only while the hero is alive, then waits for a key; the stat resets
        /// and the screen clear happen even when the fight was skipped.
        /// </summary>
        void UndeadFight(Hero myHero, Undead zombie)
        {
            if (myHero.isAlive == true)
            { 
                battle.Fight(myHero, zombie);
                Console.ReadKey();
            }
            // Resetting both sides after every call keeps the shared mob instance and the hero
            // ready for the next encounter in the sequence.
            myHero.ResetStats(myHero);
            zombie.ResetStats(zombie);
            Console.Clear();
        }

        void SkeletonFight(Hero myHero, Skeleton skel)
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

        void NecromancerFight(Hero myHero, Necromancer necro)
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

        void VillagerFight(Hero myHero, Villager villager)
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
        /// Pauses for any key before wiping the console, so the message printed just before it
        /// stays visible.
        /// </summary>
        void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
