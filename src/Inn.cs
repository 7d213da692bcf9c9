/*
 * Runs the inn: a one-time welcome, then an offer to shop that leads into a purchase loop.
 * Greeting shows the intro only on the first visit to this Inn instance, then asks whether to shop
 * and shows the hero's gold before calling Shop. Shop repeats its menu and takes the price of each
 * item from the hero's gold until the leave option is chosen.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Areas.Resources;

namespace The_Chronicles_of_Solteza
{
    class Inn
    {
        /// <summary>
        /// Per-instance flag, so the intro text appears only on the first Greeting call made on the
        /// same Inn object.
        /// </summary>
        public bool completeFirst=false;

        //first entrance
        public void Greeting(Hero myHero)
        {
            if (completeFirst == false)
            {
                Console.WriteLine(InnText.InnFirstEntrance, myHero.Identifier);
                Console.ReadLine();
                Console.Clear();
                completeFirst = true;
            }
            
            Console.WriteLine(InnText.ShopQuestion);
            Console.WriteLine();
            string userInput = Console.ReadLine();


            // Only the exact input "1" opens the shop; every other answer prints the goodbye text
            // and returns.
            if (userInput == "1")
            {
                Console.WriteLine();
                Console.WriteLine(InnText.Gold, myHero.gold);
                Shop(myHero);
            }
            else
            {
                Console.WriteLine(InnText.Goodbye);
                Console.WriteLine();
                Console.Clear();
            }
           
        }
        /// <summary>
        /// Items cost 20, 10, 2 and 5 gold for options 1 to 4; a purchase here only prints text and
        /// lowers gold.
        /// </summary>
        public void Shop(Hero myHero)
        {
            Console.WriteLine();
            string UserInput;
            bool Leave = false;
            while (Leave == false)
            {
                Console.WriteLine(InnText.ShopInterface);

                UserInput = Console.ReadLine();
                Console.WriteLine();
                switch (UserInput)
                {
                    case "1":               
                        // Checking before subtracting keeps gold from going negative, e.g. with 15
                        // gold, option 1 (20) is refused while option 2 (10) leaves 5.
                        if (myHero.gold >= 20)
                        {                           
                            Console.WriteLine(InnText.FineWine);
                            myHero.gold = myHero.gold - 20;
                            Console.WriteLine();
                            Console.WriteLine(InnText.GoldLeft, myHero.gold);
                            Console.WriteLine();
                        }
                        else
                        {
                            Console.WriteLine(InnText.NotEnoughMoney);
                        }
                        break;
                    case "2":               
                        if (myHero.gold >= 10)
                        {                            
                            Console.WriteLine(InnText.DragonsAle);
                            myHero.gold = myHero.gold - 10;
                            Console.WriteLine();
                            Console.WriteLine(InnText.GoldLeft, myHero.gold);
                            Console.WriteLine();
                        }
                        else
                        {
                            Console.WriteLine(InnText.NotEnoughMoney);
                        }
                        break;
                    case "3":                
                        if (myHero.gold >= 2)
                        {                           
                            Console.WriteLine(InnText.Bread);
                            Console.WriteLine();
                            myHero.gold = myHero.gold - 2;
                            Console.WriteLine(InnText.GoldLeft, myHero.gold);
                            Console.WriteLine();
                        }
                        else
                        {
                            Console.WriteLine(InnText.NotEnoughMoney);
                        }
                        break;
                    case "4":                
                        if (myHero.gold >= 5)
                        {
                            
                            Console.WriteLine(InnText.Chicken);
                            Console.WriteLine();
                            myHero.gold = myHero.gold - 5;
                            Console.WriteLine(InnText.GoldLeft, myHero.gold);
                            Console.WriteLine();
                        }
                        else
                        {
                            Console.WriteLine(InnText.NotEnoughMoney);
                        }
                        break;
                    // Option "5" is the only way out of the loop; every other input shows the menu
                    // again.
                    case "5":
                        Leave = true;
                        break;
                    default:
                        Console.WriteLine(InnText.Idiot);
                        Console.WriteLine();
                        break;            
                }
            }
            // After leaving, waits for Enter and then clears the console before returning to the
            // caller.
            Console.WriteLine();
            Console.ReadLine();
            Console.Clear();
        }
    }
}
