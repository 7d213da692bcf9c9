/*
 * Runs one pass through floor eleven: a fixed script of console text and battles, split into
 * stages that each run only while the hero is alive, with two menus where the player picks a path.
 * Every battle goes through one of four helper methods. Each helper reuses the same enemy object
 * of its type, runs Battle.Fight, pauses for a key, resets both sides with ResetStats and clears
 * the screen. Enemy levels are set through SetMobLevels at the start and again partway through. At
 * the end the floor either marks itself complete or, if the hero died, prints the death text and
 * revives the hero before returning.
 */
using System;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15.Resources;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15
{
    class FloorEleven
    {
        /// <summary>
        /// The battle object is shared by all four helpers. The enemy fields below are single
        /// objects fought again and again, so each is reset by ResetStats after every fight rather
        /// than replaced.
        /// </summary>
        private Battle battle = new Battle();
        private Skeleton skel = new Skeleton();
        private Necromancer necro = new Necromancer();
        private Undead zombie = new Undead();
        private SetMobLevels setLevel = new SetMobLevels();
        private Hero myHero = new Hero();
        private Villager villager = new Villager();

        /// <summary>
        /// This is set to true only when the hero reaches the end alive, and nothing here sets it
        /// back to false, so on a reused instance it stays true after the first clear.
        /// </summary>
        public bool complete = false;

        /// <summary>
        /// Each stage has its own isAlive check, so once the hero dies every later stage is
        /// skipped. The helpers also check isAlive before each battle, so a death partway through a
        /// stage skips the remaining fights in that stage too.
        /// </summary>
        public void theFloor(Hero myHero, Mob mob)
        {
            // This is called at the start of every run on the same four enemy objects, before any
            // fight, so they are set up again even when this instance was used before.
            setLevel.setMobLevelSixteen(skel, necro, zombie, villager);
            Console.WriteLine(FloorElevenText.Entrance);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);


            if (myHero.isAlive)
            {
                Console.WriteLine(FloorElevenText.FirstThing);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }
            
            // The player must enter "1" to leave this loop, or die. Choosing "2" runs the
            // right-hand fights and then shows the same prompt again, so that path can repeat any
            // number of times.
            if (myHero.isAlive)
            {
                string decision = "";
                
                do
                {
                    Console.WriteLine(FloorElevenText.SecondThing);

                    decision = Console.ReadLine();

                    switch (decision)
                    {
                        case "1":
                            Console.WriteLine(FloorElevenText.SecondThingLeft);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);

                            break;
                        case "2":
                            Console.WriteLine(FloorElevenText.SecondThingRight);
                            // If the hero dies, each later helper call skips its battle and the
                            // loop ends.
                            UndeadFight(myHero, zombie);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            UndeadFight(myHero, zombie);
                            Console.WriteLine(FloorElevenText.SecondThingRightSecond);
                            ClearScreen();
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;

                    }
                } while (decision != "1" && myHero.isAlive);

            }

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorElevenText.ThirdThing);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                SkeletonFight(myHero, skel);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
            }
            // This sits outside any isAlive check, so it runs even after the hero has died. Every
            // stage after this point fights the enemies at whatever setMobLevelSeventeen sets.
            setLevel.setMobLevelSeventeen(skel, necro, zombie, villager);

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorElevenText.FourthThing);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorElevenText.FifthThing);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }

            if (myHero.isAlive)
            {
                string decision = "";

                do
                {
                    Console.WriteLine(FloorElevenText.SixthThing);

                    decision = Console.ReadLine();

                    switch (decision)
                    {
                        case "1":
                            Console.WriteLine(FloorElevenText.SixthThingLeft);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);

                            break;
                        case "2":
                            // Next's upper bound is exclusive, so the reward is 250 to 500 gold
                            // inclusive. For example, a roll of 300 with 100 gold already held
                            // prints 400.
                            Random rand = new Random();
                            int goldNumber = rand.Next(250, 501);
                            // goldNumber is passed as the format argument to the SixthThingRight
                            // text.
                            Console.WriteLine(FloorElevenText.SixthThingRight, goldNumber);
                            myHero.gold += goldNumber;
                            Console.WriteLine("\n\nYou now have {0} gold!", myHero.gold);
                            ClearScreen();

                            break;

                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }

                } while (decision != "1" && decision != "2");

            }

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorElevenText.SeventhThing);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorElevenText.End);
                ClearScreen();
                complete = true;
            }

            // Death is undone here so the hero returns alive, while complete is not set on this
            // path.
            if (!myHero.isAlive)
            {
                Console.WriteLine(FloorElevenText.Dead);
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// Each fight helper follows the same order: fight only if alive, wait for a key so the
        /// result stays on screen, then reset hero and enemy and clear the console. The reset and
        /// the clear run even when the fight was skipped.
        /// </summary>
        private void UndeadFight(Hero myHero, Undead zombie)
        {
            if (myHero.isAlive)
            {
                this.battle.Fight(myHero, zombie);
                Console.ReadKey();
            }
            // Resetting after every fight lets the single zombie object be fought again at full
            // health, because Undead.ResetStats sets health back to maxHealth.
            myHero.ResetStats(myHero);
            zombie.ResetStats(zombie);
            Console.Clear();
        }

        private void SkeletonFight(Hero myHero, Skeleton skel)
        {
            if (myHero.isAlive)
            {
                this.battle.Fight(myHero, skel);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            skel.ResetStats(skel);
            Console.Clear();
        }

        private void NecromancerFight(Hero myHero, Necromancer necro)
        {
            if (myHero.isAlive)
            {
                this.battle.Fight(myHero, necro);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            necro.ResetStats(necro);
            Console.Clear();
        }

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
        /// Pauses until a key is pressed and then clears, so the text printed just before stays
        /// readable.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
