/*
 * Plays floor one as a branching console script: the entrance answer decides whether the floor is
 * entered at all, and later answers pick which rooms are fought through. One Battle and one
 * Skeleton, Undead and Necromancer instance are reused for every fight, and SetMobLevels raises
 * their levels in steps as the floor goes on. The fight helpers skip the battle once the hero is
 * dead, so after a death the rest of the script only prints what its isAlive checks allow. The
 * floor ends by reviving a dead hero, or by setting complete when the hero reaches the end alive,
 * and then waits for a key.
 */
using System;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10
{
    class FloorOne
    {
        Battle battle = new Battle();
        Skeleton skel = new Skeleton();
        /// <summary>
        /// This field is never read, because theFloor takes a parameter of the same name that hides
        /// it.
        /// </summary>
        Hero myHero = new Hero();
        Undead zombie = new Undead();
        Necromancer necro = new Necromancer();
        SetMobLevels mobLevel = new SetMobLevels();
        public bool complete = false;
        public void theFloor(Hero myHero, Mob mob)
        {
            Console.WriteLine(ResourceFile.FloorOneText.Entrance);

            // Only "1" enters the floor. Any other answer skips every fight, so complete is not
            // set and the method falls through to the death check and the closing prompt.
            string floorChoice = Console.ReadLine();
            Console.Clear();


            // Levels are raised in steps: two here, three after the fourth battle, four before the
            // last necromancer of the explore route, and five before that route's closing fights.
            mobLevel.setMobLevelTwo(skel, necro, zombie);

            if (floorChoice == "1")
            {
                Console.WriteLine(ResourceFile.FloorOneText.Proceed, "/n");

                //battle 1 --- skeleton
                SkeletonFight(myHero, skel);

                // The fight helpers in this class don't clear the console, so each call is
                // followed by an explicit Clear.
                Console.Clear();
                if (myHero.isAlive)
                {
                    Console.WriteLine(ResourceFile.FloorOneText.MoveOnFirst, "/n");

                }

                //battle 2 --- undead
                UndeadFight(myHero, zombie);

                Console.Clear();

                //battle 3 --- undead
                UndeadFight(myHero, zombie);

                Console.Clear();
                if (myHero.isAlive)
                {
                    Console.WriteLine(ResourceFile.FloorOneText.UndeadSetKilled, "/n");

                    // Only "1" enters the left room with its four necromancer fights; any other
                    // answer goes straight on to the right-hand text.
                    string UndeadSetKilledChoice = Console.ReadLine();

                    //entering first room
                    if (UndeadSetKilledChoice == "1")
                    {
                        Console.WriteLine(ResourceFile.FloorOneText.FirstRoomLeft, "/n");


                        //battles in the first room against four necromancers
                        NecromancerFight(myHero, necro);

                        Console.Clear();
                        NecromancerFight(myHero, necro);

                        Console.Clear();

                        NecromancerFight(myHero, necro);

                        Console.Clear();

                        NecromancerFight(myHero, necro);

                        Console.Clear();

                        if (myHero.isAlive)
                        {
                            Console.WriteLine(ResourceFile.FloorOneText.FirstRoomLeftFinished, "/n");

                        }

                    }
                }
                // This text is printed whenever the hero is alive, whether or not the left room
                // was entered.
                if (myHero.isAlive)
                {
                    Console.WriteLine(ResourceFile.FloorOneText.FirstRoomRight);
                }

                Console.WriteLine();

                //battle 4 --- facing first skeleton
                SkeletonFight(myHero, skel);

                Console.Clear();

                mobLevel.setMobLevelThree(skel, necro, zombie);

                if (myHero.isAlive)
                {
                    Console.WriteLine(ResourceFile.FloorOneText.FirstRoomRightSkelKilled);

                    string firstRightEntrance = Console.ReadLine();

                    // Only "2" adds the two extra skeleton fights; otherwise the story moves
                    // straight on to the next prompt.
                    if (firstRightEntrance == "2")
                    {
                        Console.WriteLine(ResourceFile.FloorOneText.SecondRight);

                        SkeletonFight(myHero, skel);

                        SkeletonFight(myHero, skel);
                        Console.WriteLine(ResourceFile.FloorOneText.SecondRightTurnAround);
                        Console.ReadKey();

                        Console.Clear();
                    }
                }

                if (myHero.isAlive)
                {
                    Console.WriteLine(ResourceFile.FloorOneText.SecondLeft);


                    string secondRightEntrance = Console.ReadLine();

                    // The answer picks one of two routes. "2" is the short route of four fights;
                    // any other answer takes the longer explore route of twelve fights with a gold
                    // reward.
                    if (secondRightEntrance == "2")
                    {
                        Console.WriteLine(ResourceFile.FloorOneText.LastLeftStraight);


                        //facing two skeletons and two undead
                        SkeletonFight(myHero, skel);

                        Console.Clear();


                        UndeadFight(myHero, zombie);

                        Console.Clear();

                        SkeletonFight(myHero, skel);

                        Console.Clear();

                        UndeadFight(myHero, zombie);

                        Console.Clear();
                    }
                    else
                    {
                        if (myHero.isAlive)
                        {
                            Console.WriteLine(ResourceFile.FloorOneText.LastLeftExplore1);

                            NecromancerFight(myHero, necro);
                            Console.Clear();
                            NecromancerFight(myHero, necro);
                            Console.Clear();

                            NecromancerFight(myHero, necro);
                            Console.Clear();

                            //changing levels for next fight
                            mobLevel.setMobLevelFour(skel, necro, zombie);

                            NecromancerFight(myHero, necro);
                            Console.Clear();

                            if (myHero.isAlive)
                            {
                                Console.WriteLine(ResourceFile.FloorOneText.LastLeftExplore2);
                            }
                            SkeletonFight(myHero, skel);

                            Console.Clear();
                            SkeletonFight(myHero, skel);

                            Console.Clear();

                            SkeletonFight(myHero, skel);

                            Console.Clear();

                            if (myHero.isAlive)
                            {
                                Console.WriteLine(ResourceFile.FloorOneText.LastLeftExplore3);
                                // The 50 gold is given only if the hero is alive at this point,
                                // which is before the next necromancer fight.
                                myHero.gold = myHero.gold + 50;
                            }
                            NecromancerFight(myHero, necro);

                            Console.Clear();

                            if (myHero.isAlive)
                            {
                                Console.WriteLine(ResourceFile.FloorOneText.LestLeftExploreFinal);
                            }

                            SkeletonFight(myHero, skel);
                            Console.Clear();

                            mobLevel.setMobLevelFive(skel, necro, zombie);


                            UndeadFight(myHero, zombie);

                            Console.Clear();



                            SkeletonFight(myHero, skel);

                            Console.Clear();


                            UndeadFight(myHero, zombie);

                            Console.Clear();


                        }

                    }
                }
                // complete is set as soon as the end is reached; the path answer only changes
                // which message is printed.
                if (myHero.isAlive)
                {

                    Console.WriteLine(ResourceFile.FloorOneText.End);
                    complete = true;
                    string path = Console.ReadLine();
                    if (path == "2")
                    {
                        Console.WriteLine("Error causing mechanic, go back to town then choose floor 2");
                    }
                    else if (path == "1")
                    {
                        Console.WriteLine("You return back to town to resupply and rest.");
                    }
                    else
                    {
                        Console.WriteLine(ResourceFile.FloorOneText.TurnAround);
                    }


                    complete = true;
                }


            }
            // This check runs whatever the entrance answer was. A dead hero is revived here by
            // setting isAlive back to true, and complete is not set on this call.
            if (myHero.isAlive == false)
            {
                Console.WriteLine("You are sent back to town where the magicians urgently use spells to revive you. Be more careful next time");
                myHero.isAlive = true;


            }



            // The closing prompt runs on every path, including when the floor was never entered.
            Console.WriteLine();
            Console.WriteLine("Press Enter to continue", "/n");
            Console.ReadKey();
        }

        /// <summary>
        /// Fights only while the hero is alive and pauses for a key afterwards. Both combatants are
        /// reset whether or not the fight ran. The other two helpers follow the same steps for
        /// their mob type.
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
        }
    }


}
