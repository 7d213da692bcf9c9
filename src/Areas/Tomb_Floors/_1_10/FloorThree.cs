/*
 * Runs one tomb floor as a console story. It sets the levels of its four reusable mobs, shows
 * narrative text, and chains fights whose number and kind depend on what the player types. Each
 * fight goes through a private helper that only battles while the hero is alive and then resets
 * both sides, so after a death the remaining fights in a chain do nothing. Every later stage is
 * also guarded by isAlive. The floor ends either by setting complete or, on death, by showing the
 * death text and setting isAlive back to true.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10.ResourceFile;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10
{
    class FloorThree
    {
        Battle battle = new Battle();
        /// <summary>
        /// Each mob object is fought many times, and the helpers call ResetStats on it after every
        /// fight, so one object serves for every enemy of its kind on this floor.
        /// </summary>
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();
        /// <summary>
        /// Written in only one place, at the end of the right-hand route, and never set back to
        /// false inside this class.
        /// </summary>
        public bool complete = false;

        public void theFloor(Hero myHero, Mob mob)
        {
            // This has to run before the first fight. Because the mobs are fields, calling
            // theFloor again on the same instance sets their levels again.
            setLevel.setMobLevelNine(this.skel, this.necro, this.zombie, this.villager);

            Console.WriteLine(FloorThreeText.Entrance);
            Console.ReadKey();
            Console.Clear();

            // Two necromancer fights open the floor. If the first one kills the hero, the second
            // only resets stats and clears the screen.
            NecromancerFight(myHero, necro);
            NecromancerFight(myHero, necro);

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorThreeText.FirstMove);
                Console.WriteLine();
                string input = Console.ReadLine();
                Console.Clear();

                // Only the exact text "1" accepts the letter and leads to four undead fights. Any
                // other input, including an empty line, takes the else branch.
                if (input == "1")
                {
                    Console.WriteLine(FloorThreeText.YesToLetter);
                    UndeadFight(myHero, zombie);
                    UndeadFight(myHero, zombie);
                    UndeadFight(myHero, zombie);
                    UndeadFight(myHero, zombie);
                    if (myHero.isAlive == true)
                    {
                        Console.WriteLine(FloorThreeText.LetterYesAfterUndead);
                        Console.ReadKey();
                        Console.Clear();
                    }
                }
                else
                {
                    Console.WriteLine(FloorThreeText.NoToLetter);
                    Console.ReadKey();
                    Console.Clear();
                }
            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorThreeText.SecondMove);
                Console.WriteLine();

                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
            }

            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorThreeText.FirstDecision);
                string input2 = Console.ReadLine();
                Console.Clear();

                // The exact text "1" takes the left route of ten undead fights. Anything else
                // takes the right route, which asks a further trap door question.
                if (input2 == "1")
                {
                    Console.WriteLine(FloorThreeText.FirstLeft);
                    Console.WriteLine();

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

                    if (myHero.isAlive == true)
                    {
                        Console.WriteLine(FloorThreeText.FirstLeftTwo);
                    }
                }
                else
                {
                    Console.WriteLine(FloorThreeText.FirstRight);
                    string firstRightChoice = Console.ReadLine();
                    Console.Clear();

                    // "1" drops through the trap door into nine villager fights and then, if the
                    // hero is still alive, four necromancer fights. Any other answer goes straight
                    // to the four necromancer fights.
                    if (firstRightChoice == "1")
                    {
                        Console.WriteLine(FloorThreeText.TrapDoor);
                        VillagerFight(myHero, villager);
                        VillagerFight(myHero, villager);
                        VillagerFight(myHero, villager);
                        VillagerFight(myHero, villager);
                        VillagerFight(myHero, villager);
                        VillagerFight(myHero, villager);
                        VillagerFight(myHero, villager);
                        VillagerFight(myHero, villager);
                        VillagerFight(myHero, villager);

                        if (myHero.isAlive == true)
                        {
                            Console.WriteLine(FloorThreeText.TrapDoorTwo);
                            Console.Clear();
                            Console.WriteLine(FloorThreeText.FirstRightTwoWithCellar);

                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                        }
                    }
                    else
                    {
                        Console.WriteLine(FloorThreeText.FirstRightTwoWithoutCellar);

                        NecromancerFight(myHero, necro);
                        NecromancerFight(myHero, necro);
                        NecromancerFight(myHero, necro);
                        NecromancerFight(myHero, necro);
                    }

                    if (myHero.isAlive == true)
                    {
                        Console.WriteLine(FloorThreeText.FirstRightFinal);
                        Console.ReadKey();
                        Console.Clear();
                        complete = true;
                    }
                }
            }

            // This runs after every route, so a death at any stage ends up here. isAlive is set
            // back to true so the hero object can be used again after this method returns.
            if (myHero.isAlive == false)
            {
                Console.WriteLine(FloorThreeText.Dead);
                Console.ReadKey();
                Console.Clear();
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// The battle, and the key press after its result, happen only while the hero is alive. The
        /// ResetStats calls and the screen clear run either way. The other three helpers below
        /// follow the same pattern for their own mob type.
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
        {//This fight gets used a few times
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
        { //This fight gets used a few times
            if (myHero.isAlive == true)
            {
                battle.Fight(myHero, villager);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            villager.ResetStats(villager);
            Console.Clear();
        }
    }
}
