/*
 * Plays floor nine as a fixed script of console fights. Mob levels are set once, then each stage
 * prints its resource text and runs a series of fights against one shared Skeleton, Necromancer,
 * Undead and Villager instance. Every stage after the first runs only while myHero.isAlive is
 * true, and each fight helper skips the battle once the hero is dead, so a death fast-forwards to
 * the end. Two stages read console input and loop until they get an accepted answer. The floor
 * sets complete only when the hero survives every stage; on death it prints the death text and
 * sets isAlive back to true.
 */
using System;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10
{
    class FloorNine
    {
        /// <summary>
        /// One Battle and one instance of each mob type serve every fight on the floor. The helpers
        /// call ResetStats on them after each fight so the same object can be fought again.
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
            // Levels are set once, before any fight, on the four shared mob objects; this floor
            // makes no other level call.
            setLevel.setMobLevelFifteen(skel, necro, zombie, villager);


            Console.WriteLine(ResourceFile.FloorNineText.Entrance);

            // The opening five skeleton fights have no isAlive guard here, because SkeletonFight
            // itself skips the battle when the hero is already dead.
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);

            if (myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorNineText.FirstThing);

                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);

            }

            if (myHero.isAlive)
            {
                string secondThingChoice = "";

                // The choice starts empty so the loop runs at least once. Only "1" or "2" ends it,
                // and either branch ends it even if the hero dies inside it; any other input
                // prints Invalid Choice and asks again.
                while (secondThingChoice != "1" && secondThingChoice != "2")
                {
                    Console.WriteLine(ResourceFile.FloorNineText.SecondThing);
                    switch (secondThingChoice = Console.ReadLine())
                    {
                        case "1":
                            Console.WriteLine(ResourceFile.FloorNineText.SecondThingLeft);

                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);

                            break;
                        case "2":
                            Console.WriteLine(ResourceFile.FloorNineText.SecondThingRight);

                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);

                            break;
                        default:
                            Console.WriteLine("Invalid Choice");

                            break;
                    }
                }



            }
            if (myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorNineText.ThirdThing);

                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
            }


            if (myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorNineText.FourthThing);


                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
            }

            if (myHero.isAlive)
            {

                string firstThingChoice = "";

                // Only "1" leaves this loop. "2" prints the right-hand text, waits for a key and
                // clears, then the prompt repeats, just as it does for invalid input.
                while (firstThingChoice != "1")
                {
                    Console.WriteLine(ResourceFile.FloorNineText.FifthThing);



                    switch (firstThingChoice = Console.ReadLine())
                    {
                        case "1":
                            Console.WriteLine(ResourceFile.FloorNineText.FifthThingLeft);

                            SkeletonFight(myHero, skel);
                            VillagerFight(myHero, villager);
                            SkeletonFight(myHero, skel);
                            VillagerFight(myHero, villager);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            VillagerFight(myHero, villager);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            VillagerFight(myHero, villager);
                            break;
                        case "2":
                            Console.WriteLine(ResourceFile.FloorNineText.FifthThingRight);
                            ClearScreen();

                            break;
                        default:
                            Console.WriteLine("Invalid Choice");
                            ClearScreen();

                            break;

                    }
                }
            }

            if (myHero.isAlive)
            {

                Console.WriteLine(ResourceFile.FloorNineText.SixthThing);


                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
            }


            if (myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorNineText.SeventhThing);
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


            // isAlive is still true here only if the hero survived every fight above, and that is
            // the one case that sets complete.
            if (myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorNineText.End);

                ClearScreen();

                complete = true;

            }



            // A death anywhere above ends here: the death text is printed and isAlive is set back
            // to true so the hero can be used again, while complete keeps its previous value.
            if (myHero.isAlive == false)
            {
                Console.WriteLine(ResourceFile.FloorNineText.Dead);

                myHero.isAlive = true;


            }
        }

        /// <summary>
        /// Every fight helper follows the same steps. It fights only while the hero is alive and
        /// waits for a key so the result can be read. It then resets both combatants and clears the
        /// screen, even when the fight was skipped.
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
        /// Pauses for a key before clearing so the text just printed stays readable.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
