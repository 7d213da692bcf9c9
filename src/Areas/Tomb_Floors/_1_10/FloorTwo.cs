/*
 * Plays floor two as a scripted run of fights against three reused mob objects, whose levels go
 * from six to seven to eight as the hero goes deeper. After the corridor fights the player picks
 * the first or second room: both in either order, one, or neither if they type anything else. The
 * unavoidable third room and the long large room follow. Every fight goes through one of three
 * helpers, which skip the battle once the hero is dead but still reset both sides, so a death
 * turns the remaining scripted calls into no-ops.
 */
using System;
using System.Linq;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10.ResourceFile;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10
{
    class FloorTwo //start from the second floor.
    {
        Battle battle = new Battle();
        /// <summary>
        /// One instance of each mob is created here and passed to every fight on the floor.
        /// </summary>
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        /// <summary>
        /// Set to true only after the large room is cleared and never set back to false here, so it
        /// stays true for later calls on the same instance.
        /// </summary>
        public bool complete = false;

        public void theFloor(Hero myHero, Mob mob)
        {
            // All three mobs start at level six for the corridor and both side rooms.
            setLevel.setMobLevelSix(skel, necro, zombie);

            //intro
            Console.WriteLine(FloorTwoText.Entrance);

            //start fighting, lvl 6
            UndeadFight(myHero, zombie);
            // The same zombie object is fought twice; the ResetStats call in the helper between
            // the fights is what lets it be fought again.
            UndeadFight(myHero, zombie);
            if (myHero.isAlive)
            {
                //first room or continue down, only one way down here.
                Console.WriteLine(FloorTwoText.FirstMove);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
            }

            if (myHero.isAlive)
            {
                //another choice here, first or second room.
                Console.WriteLine(FloorTwoText.SecondMove);
                // Only "1" and "2" lead into a side room; any other input skips both rooms and
                // falls through to the level-seven fights.
                string choice = Console.ReadLine();
                if (choice == "1")
                {
                    //first room, level is the same as it was in the previous determined room (second room)
                    Console.WriteLine(FloorTwoText.ChoseFirstRoomSecondMove);
                    NecromancerFight(myHero, necro);
                    SkeletonFight(myHero, skel);
                    if (myHero.isAlive)
                    {
                        Console.WriteLine(FloorTwoText.FirstRoomFinished);
                        // Only "1" goes on to the second room; anything else skips it and moves on
                        // to the third room.
                        string choiceSecondRoom = Console.ReadLine();

                        if (choiceSecondRoom == "1")
                        {
                            //chose to head to second room after completing first room.
                            Console.WriteLine(FloorTwoText.ChoseSecondRoomSecondMove);
                            string chestChoiceSecondChoice = Console.ReadLine();
                            bool invalidChoice = true;

                            // Keeps asking until the chest answer is "1" or "2". In the default
                            // case continue jumps to the while test, where invalidChoice is still
                            // true, so the new input is switched on next; e.g. "x" then "2" gives
                            // one reprompt and then the no-chest path.
                            do
                            {
                                switch (chestChoiceSecondChoice)
                                {
                                    case "1":
                                        Console.Clear();
                                        Console.WriteLine(FloorTwoText.SecondRoomOpenChest, "\n");
                                        Console.ReadKey();
                                        Console.Clear();
                                        // Opening the chest adds 100 gold; a valid answer ends the
                                        // loop, so it is given once per visit.
                                        myHero.gold += 100;
                                        break;

                                    case "2":
                                        Console.Clear();
                                        Console.WriteLine(FloorTwoText.DontOpenChestSecondRoom);
                                        Console.ReadKey();
                                        Console.Clear();
                                        break;

                                    default:
                                        Console.Clear();
                                        Console.WriteLine("You picked an invalid option. You idiot.");
                                        Console.ReadKey();
                                        Console.Clear();
                                        Console.WriteLine(FloorTwoText.ChoseSecondRoomSecondMove);
                                        chestChoiceSecondChoice = Console.ReadLine();
                                        continue;
                                }
                                // This is the only place invalidChoice becomes false, and it is
                                // reached only after a valid case.
                                invalidChoice = (chestChoiceSecondChoice != "1" && chestChoiceSecondChoice != "2");
                            } while (invalidChoice);

                            Console.Clear();
                            Console.WriteLine(FloorTwoText.FirstRoomSecondRoomFinished);
                            Console.ReadKey();
                        }
                    }
                }
                else if (choice == "2")
                {
                    Console.WriteLine(FloorTwoText.ChoseSecondRoomSecondMove);
                    string chestChoice = Console.ReadLine();
                    bool invalidChoice = true;

                    // Same chest loop as the other path, but the follow-up prompt and the optional
                    // first-room fights sit inside the loop body after the switch; continue skips
                    // them on invalid input, so they run once, after a valid chest answer.
                    do
                    {
                        switch (chestChoice)
                        {
                            case "1":
                                Console.Clear();
                                Console.WriteLine(FloorTwoText.SecondRoomOpenChest);
                                Console.ReadKey();
                                Console.Clear();
                                myHero.gold += 100;
                                break;

                            case "2":
                                Console.Clear();
                                Console.WriteLine(FloorTwoText.DontOpenChestSecondRoom);
                                Console.ReadKey();
                                Console.Clear();
                                break;

                            default:
                                Console.Clear();
                                Console.WriteLine("You picked an invalid option. You idiot.");
                                Console.ReadKey();
                                Console.Clear();
                                Console.WriteLine(FloorTwoText.ChoseSecondRoomSecondMove);
                                chestChoice = Console.ReadLine();
                                continue;
                        }
                        Console.Clear();
                        Console.WriteLine(FloorTwoText.FinishedSecondRoom);
                        string choiceFirstRoom = Console.ReadLine();
                        // Only "1" takes the hero back to the first room; other input ends the
                        // side rooms.
                        if (choiceFirstRoom == "1")
                        {
                            Console.Clear();
                            Console.WriteLine(FloorTwoText.ChoseFirstRoomSecondMove);
                            NecromancerFight(myHero, necro);
                            SkeletonFight(myHero, skel);
                            if (myHero.isAlive)
                            {
                                Console.Clear();
                                Console.WriteLine(FloorTwoText.FinishedSecondRoomFirstRoom);
                                Console.ReadKey();
                                Console.Clear();
                            }
                        }

                        invalidChoice = (chestChoice != "1" && chestChoice != "2");
                    } while (invalidChoice);
                }
            }

            // Raised to seven whatever path was taken and even if the hero is already dead, before
            // the third room.
            setLevel.setMobLevelSeven(skel, necro, zombie);

            if (myHero.isAlive)
            {
                //This is the large room, it dead-ends on two sides, varyies fighting in a large argoma.
                //This one cannot be avoided, also has no direct level save.
                Console.Clear();
                Console.WriteLine(FloorTwoText.ThirdRoom);

                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);

                // This guard keeps the ThirdRoomNecrosKilled text from showing after a death; the
                // helpers alone would only skip the fights.
                if (myHero.isAlive)
                {
                    Console.Clear();
                    Console.WriteLine(FloorTwoText.ThirdRoomNecrosKilled);
                    UndeadFight(myHero, zombie);
                }
            }

            // Twenty-nine fights in fixed order, the first twelve at level seven and the last
            // seventeen at level eight. A death partway turns the rest into reset-and-clear calls.
            if (myHero.isAlive)
            {
                Console.WriteLine(FloorTwoText.ThirdRoomFinished);

                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);

                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);

                // The level change lands mid-room, so every fight after this line uses level-eight
                // mobs.
                setLevel.setMobLevelEight(skel, necro, zombie);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);

                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);

                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);

                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);

                NecromancerFight(myHero, necro);

                if (myHero.isAlive)
                {
                    Console.Clear();
                    Console.WriteLine(FloorTwoText.LargeRoomCompleted);
                    Console.ReadKey();
                    Console.Clear();
                    complete = true;
                }
            }

            // Reached after a death anywhere on the floor, since every later block is guarded by
            // isAlive.
            if (!myHero.isAlive)
            {
                Console.Clear();
                Console.WriteLine(FloorTwoText.Dead);
                Console.ReadKey();
                Console.Clear();
                // Reviving the hero means isAlive is true on return in every case; complete is the
                // flag that tells success apart.
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// Fights only a living hero, and pauses for a key only after a real fight. ResetStats and
        /// the screen clear run either way, so the next scripted fight starts with the mob reset.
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
        /// Same pattern for the shared necromancer, which is fought twelve times in the large room,
        /// more than either other mob.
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
    }
}
