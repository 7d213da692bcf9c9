/*
 * Runs one scripted floor as a console sequence: fixed runs of fights against four reusable mob
 * instances, broken up by numbered menus whose choices pick the next run or add random gold.
 * theFloor sets the mob levels three times along the way and walks its sections in a fixed order.
 * It reads the outcome of each fight only through the hero's isAlive flag. Every fight goes
 * through a per-mob helper that fights only a living hero, then calls ResetStats on both sides and
 * clears the screen. At the end complete is set for a survivor, while a fallen hero gets isAlive
 * set back to true.
 */
using System;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._15_20
{

    class FloorNineteen
    {
        /// <summary>
        /// One Battle object serves every fight on this floor; the four helpers pass it the hero
        /// and one of the mob fields below.
        /// </summary>
        Battle battle = new Battle();
        /// <summary>
        /// Each mob kind has a single instance that is fought again and again, so the helpers call
        /// ResetStats on it after every fight and each setLevel call changes all later fights of
        /// that kind.
        /// </summary>
        Characters.Skeleton skel = new Characters.Skeleton();
        Characters.Necromancer necro = new Characters.Necromancer();
        Characters.Undead zombie = new Characters.Undead();
        Characters.SetMobLevels setLevel = new Characters.SetMobLevels();
        Characters.Hero myHero = new Characters.Hero();
        Characters.Villager villager = new Characters.Villager();
        /// <summary>
        /// Becomes true only when the hero is alive at the end of theFloor; nothing in this class
        /// sets it back to false.
        /// </summary>
        public bool complete = false;

        /// <summary>
        /// Needs an interactive console: each menu waits on Console.ReadLine and each fight or
        /// message waits on Console.ReadKey. The order is fixed: setMobLevelTwentySeven, six undead
        /// fights, first menu, second section, setMobLevelTwentyEight, third section, fourth menu,
        /// setMobLevelThirty, gold and fifth section, sixth menu, seventh section, eighth menu,
        /// ninth section, then the ending.
        /// </summary>
        public void theFloor(Characters.Hero myHero, Characters.Mob mob)
        {
            // set mob levels
            setLevel.setMobLevelTwentySeven(skel, necro, zombie, villager);
            //-----------------------Entrance-----------------------
            Console.WriteLine(Resources.FloorNineteenText.Entrance);
            //--------------Undead Mobbiness------------------------
            UndeadFight(myHero, zombie);
            // If the hero dies partway through these six fights, the later calls skip the fight
            // and the key wait but still reset stats and clear the screen.
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
            UndeadFight(myHero, zombie);
   
            // Each later section is wrapped in this check, so a dead hero passes every menu and
            // text and lands on the Dead message; the setLevel calls between sections still run.
            if (myHero.isAlive)
            {
                string choice = "";
                // Repeats until the input is exactly "1" or "2"; the string switch matches
                // exactly, so " 1" or any other text prints Invalid choice! and waits for a key
                // before the menu is shown again.
                do
                {
                    Console.WriteLine(Resources.FloorNineteenText.FirstThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            Console.WriteLine(Resources.FloorNineteenText.FirstThingLeft);
                            // Left path: four necromancer fights with a villager fight between the
                            // second and third.
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            VillagerFight(myHero, villager);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            break;
                        case "2":
                            Console.WriteLine(Resources.FloorNineteenText.FirstThingRight);
                            // Right path: eight skeleton fights in a row.
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choice != "1" && choice != "2");
            }
            
            //----------------------2nd Thing----------------------
           
            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorNineteenText.SecondThing);
                // Seven fights alternating skeleton and undead, starting and ending with a
                // skeleton.
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
            }

            // set mob levels
            setLevel.setMobLevelTwentyEight(skel, necro, zombie, villager);
            

            // Fights from here use the values set by setMobLevelTwentyEight just above, which runs
            // whether or not the hero is still alive.
            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorNineteenText.ThirdThing);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }

            if (myHero.isAlive)
            {
                string choice = "";
                // This loop exits only on "1": choice "2" prints its text, waits for a key and
                // shows the menu again, so a living hero always ends up taking the sixteen
                // necromancer fights below.
                do
                {
                    Console.WriteLine(Resources.FloorNineteenText.FourthThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            Console.WriteLine(Resources.FloorNineteenText.FourthThingLeft);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);

                            break;
                        case "2":
                            Console.WriteLine(Resources.FloorNineteenText.FourthThingRight);
                            ClearScreen();
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choice != "1");
            }



            // set mob levels
            setLevel.setMobLevelThirty(skel, necro, zombie, villager);

            // setMobLevelThirty has just been applied, so this section and every later fight use
            // its values.
            if (myHero.isAlive)
            {
                Random rand = new Random();                        // RNG to calculate gold earned and award it
                // Next excludes its upper bound, so the award is 100 to 1000 gold; it is added
                // before the fights, so the hero keeps it even if one of them is lost.
                int goldObtained = rand.Next(100, 1001);
                myHero.gold += goldObtained;
                Console.WriteLine(Resources.FloorNineteenText.FifthThing);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                SkeletonFight(myHero, skel);
            }

            if (myHero.isAlive)
            {
                // The loop ends only on "1" or "3". Choice "2" adds 100 to 700 gold the first time
                // and returns to this menu.
                string choice = "";
                // Local to this block, so the one-time limit holds within a single run of theFloor
                // and starts fresh on the next.
                bool goldTaken = false;
                do
                {
                    Console.WriteLine(Resources.FloorNineteenText.SixthThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(Resources.FloorNineteenText.SixthThingOne);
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

                        case "2":
                            // A repeated "2" leaves the switch at once with no message or pause,
                            // so only the menu text is printed again.
                            if (goldTaken)
                            {
                                break;
                            }
                            Random rand = new Random();                        // RNG to calculate gold earned and award it
                            int goldObtained = rand.Next(100, 701);
                            myHero.gold += goldObtained;
                            goldTaken = true;
                            Console.WriteLine(Resources.FloorNineteenText.SixthThingTwo);
                            ClearScreen();
                            break;

                        case "3":
                            Console.WriteLine(Resources.FloorNineteenText.SixthThingThree);
                            // Fifteen skeleton fights in a row.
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
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            SkeletonFight(myHero, skel);
                            break;

                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                           
                    }
                } while (choice != "1" && choice != "3");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorNineteenText.SeventhThing);
                // Seven undead fights.
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
                UndeadFight(myHero, zombie);
            }


            if (myHero.isAlive)
            {
                string choice = "";
                // Ends on "1" (twelve villager fights) or "2" (five necromancer fights); anything
                // else shows Invalid choice! and asks again.
                do
                {
                    Console.WriteLine(Resources.FloorNineteenText.EighthThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            Console.WriteLine(Resources.FloorNineteenText.EighthThingLeft);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            break;
                        case "2":
                            Console.WriteLine(Resources.FloorNineteenText.EighthThingRight);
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
            
            if (myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorNineteenText.NinthThing);
                // Twenty fights in a fixed mixed order: seven necromancer, six villager, five
                // undead and two skeleton.
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                UndeadFight(myHero, zombie);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                UndeadFight(myHero, zombie);
                NecromancerFight(myHero, necro);
                SkeletonFight(myHero, skel);
                NecromancerFight(myHero, necro);
            }

            if (myHero.isAlive)
            {
                // complete is only set here, after the End text and a key press.
                Console.WriteLine(Resources.FloorNineteenText.End);
                ClearScreen();
                complete = true;
            }
            else if (!myHero.isAlive)
            {
                Console.WriteLine(Resources.FloorNineteenText.Dead);
                // Setting isAlive back to true hands the caller a living hero again; complete is
                // not touched on this path.
                myHero.isAlive = true;


            }
            
        }

        /// <summary>
        /// Fights only a living hero, then waits for a key so the battle output can be read.
        /// ResetStats on both sides and Console.Clear run whether or not a fight happened, so the
        /// next call starts from reset values.
        /// </summary>
        void UndeadFight(Characters.Hero myHero, Characters.Undead zombie)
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
        /// Same steps as UndeadFight, using the shared skeleton instance.
        /// </summary>
        void SkeletonFight(Characters.Hero myHero, Characters.Skeleton skel)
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
        /// Same steps as UndeadFight, using the shared necromancer instance.
        /// </summary>
        void NecromancerFight(Characters.Hero myHero, Characters.Necromancer necro)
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

        /// <summary>
        /// Same steps as UndeadFight, using the shared villager instance.
        /// </summary>
        void VillagerFight(Characters.Hero myHero, Characters.Villager villager)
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
        /// Waits for any key, then clears the console, so a message printed just before stays
        /// readable until the player moves on.
        /// </summary>
        void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();


        }
    }
}
