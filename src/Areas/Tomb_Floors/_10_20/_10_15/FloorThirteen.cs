/*
 * Runs one tomb floor as a fixed script of console fights against four enemy instances that are
 * reused throughout, with a mid-floor branch chosen from the keyboard. theFloor sets the enemies'
 * levels once, then goes through stages; each stage prints a FloorThirteenText message and calls
 * the per-enemy fight helpers. Every stage after the first is skipped once the hero's isAlive is
 * false. The helpers share the battle object and the enemy fields, and reset stats after each
 * fight so the same instance can be fought again. Reaching the end sets complete; a death instead
 * revives the hero and leaves complete untouched.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15.Resources;


namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15
{
    class FloorThirteen
    {
        /// <summary>
        /// Set to true only when the hero survives every stage of theFloor; a death does not change
        /// it, so a caller can check it after each attempt.
        /// </summary>
        public bool complete = false;

        /// <summary>
        /// Each stage is guarded by isAlive, and each fight helper also checks it. A death partway
        /// through a stage therefore turns that stage's remaining calls into stat resets and screen
        /// clears, with no further fights.
        /// </summary>
        public void theFloor(Hero myHero, Mob mob)
        {
            // Levels are applied to the field instances before any fight. Because those same
            // instances are reused, this one call covers every fight on the floor.
            setLevel.setMobLevelNineteen(skel, necro, zombie, villager);
                Console.WriteLine(FloorThirteenText.Entrance);
                // Six skeleton fights in a row need no isAlive check around them, because
                // SkeletonFight checks it itself.
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorThirteenText.FirstThing);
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
                Console.WriteLine(FloorThirteenText.SecondThing);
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
                // The branch prompt repeats until the player picks "2" or dies. Picking "1" runs a
                // skeleton wave, pays gold and then asks again, so it can be taken any number of
                // times; any other input prints an error and asks again.
                string turn = "";
                do
                {
                    Console.WriteLine(FloorThirteenText.ThirdThing);
                    turn = Console.ReadLine();
                    switch (turn)
                    {
                        case "1":
                            Console.WriteLine(FloorThirteenText.ThirdThingLeft);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            if (myHero.isAlive == true)
                            {
                                Random random = new Random();
                                // Next's upper bound is exclusive, so the reward is 300 to 500
                                // inclusive. For example, a roll of 412 with 1000 gold already
                                // held gives 1412, and the message shows both numbers.
                                int gold = random.Next(300, 501);
                                myHero.gold += gold;
                                Console.WriteLine(FloorThirteenText.ThridThingLeftTwo, gold, myHero.gold);
                                ClearScreen();
                            }
                                break;

                        case "2":
                            // Choosing "2" ends the loop after this wave, whatever its outcome.
                            if (myHero.isAlive == true)
                            {
                                Console.WriteLine(FloorThirteenText.ThirdThingRight);
                                VillagerFight(myHero, villager);
                                VillagerFight(myHero, villager);
                                VillagerFight(myHero, villager);
                                VillagerFight(myHero, villager);
                                VillagerFight(myHero, villager);
                                VillagerFight(myHero, villager);
                                VillagerFight(myHero, villager);
                                VillagerFight(myHero, villager);
                            }
                            break;

                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                   
                } while (turn != "2" && myHero.isAlive);
            }
            
            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorThirteenText.FourthThing);
                VillagerFight(myHero, villager);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
            }
            
            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorThirteenText.FifthThing);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
            }

            if (myHero.isAlive == true)
            {
                    // Reached only if the hero lived through every stage, including the branch
                    // loop.
                    Console.WriteLine(FloorThirteenText.End);
                    ClearScreen();
                    complete = true;
            }

            // Death is reported and isAlive is set back to true, so the hero can act again after
            // leaving the floor; complete is not set on this path.
            if (myHero.isAlive == false)
            {
                Console.WriteLine(FloorThirteenText.Dead);
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// Shared by every fight helper. The enemy instances last as long as this floor object, not
        /// for a single fight.
        /// </summary>
        Battle battle = new Battle();
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();

        /// <summary>
        /// Fights only while the hero is alive, then waits for a key. The resets and the screen
        /// clear run either way, so the zombie starts its next fight from reset stats. The other
        /// three helpers follow the same shape for their enemy types.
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
        /// Waits for a key before clearing, so the last message stays readable.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }

}
