/*
 * Runs one floor of the tomb as a fixed script of fights. theFloor sets the levels of the four
 * shared mobs, prints the entrance text, then runs 24, 31 and 39 battles in three stages, and each
 * later stage starts only if the hero is still alive. Every battle goes through one of four
 * helpers. Each helper skips the fight when the hero is dead but still resets stats and clears the
 * console, so after a death the remaining calls pass through quickly. At the end the floor either
 * sets complete to true or prints the death text and sets isAlive back to true.
 */
using System;
using The_Chronicles_of_Solteza.Areas;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15.Resources;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15
{
    class FloorFourteen
    {
        //global
        Battle battle = new Battle();
        /// <summary>
        /// One instance per mob type is created here and reused for every encounter on the floor,
        /// which is why each fight helper calls ResetStats on the mob after the fight.
        /// </summary>
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();
        /// <summary>
        /// Becomes true only when the hero is alive after all three stages, and nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool complete = false;
        /// <summary>
        /// The myHero parameter hides the field of the same name, so every fight and isAlive check
        /// uses the hero the caller passes in.
        /// </summary>
        public void theFloor(Hero myHero, Mob mob)
        {
            //mob levels
            setLevel.setMobLevelTwenty(skel, necro, zombie, villager);





            //beginning
            Console.WriteLine(FloorFourteenText.Entrance);
            // The entrance stage has no alive check of its own; if the hero dies partway, the
            // remaining helper calls still run but skip battle.Fight.
            SkeletonFight(myHero, skel);
            NecromancerFight(myHero, necro);
            SkeletonFight(myHero, skel);
            UndeadFight(myHero, zombie);
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);
            UndeadFight(myHero, zombie);
            NecromancerFight(myHero, necro);
            VillagerFight(myHero, villager);
            SkeletonFight(myHero, skel);
            UndeadFight(myHero, zombie);
            SkeletonFight(myHero, skel);
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);
            UndeadFight(myHero, zombie);
            SkeletonFight(myHero, skel);
            UndeadFight(myHero, zombie);
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);
            SkeletonFight(myHero, skel);
            UndeadFight(myHero, zombie);
            VillagerFight(myHero, villager);
            NecromancerFight(myHero, necro);
            VillagerFight(myHero, villager);




            //First
            if(myHero.isAlive == true)
            {
                // Reached only if the hero is alive after all 24 entrance fights; this stage has
                // 31 fights.
                Console.WriteLine(FloorFourteenText.FirstThing);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                SkeletonFight(myHero, skel);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
            }           


            //Second
            if (myHero.isAlive == true)
            {
                // Second stage of 39 fights, again only if the hero is still alive after the first
                // stage.
                Console.WriteLine(FloorFourteenText.SecondThing);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                SkeletonFight(myHero, skel);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                SkeletonFight(myHero, skel);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
            }
                      



            // Success path: the end text is shown, ClearScreen waits for a key before clearing,
            // and only then is complete set.
            if(myHero.isAlive == true)
            {
                Console.WriteLine(FloorFourteenText.End);
                ClearScreen();
                complete = true;
            }
            // The success branch does not change isAlive, so at most one of these two branches
            // runs.
            if (myHero.isAlive == false)
            {
                Console.WriteLine(FloorFourteenText.Dead);
                // Setting isAlive back to true hands the caller a live hero, while complete stays
                // false.
                myHero.isAlive = true;
            }
        }
        /// <summary>
        /// Every fight helper follows the same order: it fights and waits for a key only while the
        /// hero is alive, then resets the hero's and the mob's stats and clears the console either
        /// way, so the next encounter starts from reset values.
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
        /// Waits for any key so the last message stays on screen until the player has read it, then
        /// wipes the console.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
        
    }
}
