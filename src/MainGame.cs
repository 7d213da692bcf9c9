/*
 * The constructor runs the whole game. It builds every area, mob and helper object once, offers to
 * load a save, calls Hero.Initialize, then loops on a menu until the player enters "4". Progress
 * gates come from the same flags the save stores: inn.completeFirst unlocks training fights, and
 * firstTraining.complete unlocks the tomb. Because the objects live for the whole loop, state
 * gained in one menu visit carries into the next.
 */
using System;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza
{
    class MainGame
    {
        Hero myHero;
        public MainGame()
        {
            {
                Training firstTraining = new Training();
                Skeleton skel = new Skeleton();
                Necromancer necro = new Necromancer();
                Undead undead = new Undead();
                SecondTraining secondTraining = new SecondTraining();
                ThirdTraining thirdTraining = new ThirdTraining();
                Inn inn = new Inn();
                Mob mob = new Mob();
                // The only Hero instance. It is kept in the field and passed to every area, the
                // shop and the save code.
                myHero = new Hero();
                FloorOne one = new FloorOne();
                FloorTwo two = new FloorTwo();
                FloorThree three = new FloorThree();
                FloorFour four = new FloorFour();
                FloorFive five = new FloorFive();
                Shop store = new Shop();
                CharacterLoadSave save = new CharacterLoadSave();

                Console.WriteLine("Do you wish to load? (1) Yes (2) No");
                string loadChoice = Console.ReadLine();

                // Only an exact "1" loads. Any other answer starts from a fresh Hero.
                if (loadChoice == "1")
                {
                    save.Load(myHero, inn, firstTraining, one, two, three, four, five);
                }

                // Runs after any load, so it acts on the loaded values rather than the defaults.
                Hero.Initialize(myHero);
                Console.WriteLine(GameText.MainGameOptions);
                Console.WriteLine();
                string select = Console.ReadLine();
                Console.WriteLine();
                // Choices not handled below, such as "8" or an empty line, do nothing and fall
                // through to the pause and the menu redraw.
                while (select != "4")
                {
                    if (select == "1")
                    {
                        inn.Greeting(myHero);
                    }
                    else if (select == "2")
                    {
                        if (inn.completeFirst == true)
                        {
                            Console.WriteLine(GameText.FightMobOptions);
                            string fightChoice = Console.ReadLine();
                            Console.WriteLine();

                            // Three separate checks on the same string, so at most one matches.
                            // Any other input goes back to the menu.
                            if (fightChoice == "1")
                            {
                                firstTraining.entrance(myHero, skel);
                            }

                            if (fightChoice == "2")
                            {
                                secondTraining.entrance(myHero, necro);
                            }

                            if (fightChoice == "3")
                            {
                                thirdTraining.entrance(myHero, undead);
                            }
                        }
                        else
                        {
                            Console.WriteLine(GameText.FightDoInnFirst);
                        }
                    }
                    else if (select == "3")
                    {
                        if (firstTraining.complete)
                        {
                            // A new selector is built on each visit and given the shared mob
                            // object.
                            FloorSelector floorSelector = new FloorSelector();
                            floorSelector.Select(myHero, mob);
                        }
                        else
                        {
                            Console.WriteLine("You must complete training against a skeleton before you are permitted to enter the tomb.");
                        }
                    }
                    else if (select == "5")
                    {
                        // Writes the state as it is now. Save waits for Enter itself, and the
                        // pause below asks again, so a save needs two Enter presses.
                        save.Save(myHero, inn, firstTraining, one, two, three, four, five);
                    }
                    else if (select == "6")
                    {
                        myHero.DisplayStats(myHero);
                    }
                    else if (select == "7")
                    {
                        store.Store(myHero);
                    }
                    // Every pass waits for Enter before clearing, so the output of the chosen
                    // action stays readable.
                    Console.ReadLine();
                    Console.Clear();
                    Console.WriteLine(GameText.MainGameOptions);
                    // Entering "4" here ends the loop and the constructor returns.
                    select = Console.ReadLine();
                    Console.WriteLine();
                }
            }
        }
    }
}
