/*
 * Routes the player to a tomb floor. Select prints the floor prompt, reads one line from the
 * console and passes the hero and mob to the matching floor object's theFloor method. The
 * twenty-five floor objects are created once with the selector and kept in fields. Any state a
 * floor keeps between runs, such as FloorEleven's complete flag, therefore lasts as long as this
 * selector instance. Floors 26 to 30 and every other input return without running a floor, and
 * Select returns after one answer without prompting again.
 */
using System;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._15_20;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors
{
    class FloorSelector
    {

        /// <summary>
        /// There is one instance per floor, built when the selector is constructed and reused each
        /// time that floor is selected rather than rebuilt.
        /// </summary>
        private FloorOne One = new FloorOne();
        private FloorTwo Two = new FloorTwo();
        private FloorThree Three = new FloorThree();
        private FloorFour Four = new FloorFour();
        private FloorFive Five = new FloorFive();
        private FloorSix Six = new FloorSix();
        private FloorSeven Seven = new FloorSeven();
        private FloorEight Eight = new FloorEight();
        private FloorNine Nine = new FloorNine();
        private FloorTen Ten = new FloorTen();
        private FloorEleven Eleven = new FloorEleven();
        private FloorTwelve Twelve = new FloorTwelve();
        private FloorThirteen Thirteen = new FloorThirteen();
        private FloorFourteen Fourteen = new FloorFourteen();
        private FloorFifteen Fifteen = new FloorFifteen();
        private FloorSixteen Sixteen = new FloorSixteen();
        private FloorSeventeen Seventeen = new FloorSeventeen();
        private FloorEighteen Eighteen = new FloorEighteen();
        private FloorNineteen Nineteen = new FloorNineteen();
        private FloorTwenty Twenty = new FloorTwenty();
        private FloorTwentyOne TwentyOne = new FloorTwentyOne();
        private FloorTwentyTwo TwentyTwo = new FloorTwentyTwo();
        private FloorTwentyThree TwentyThree = new FloorTwentyThree();
        private FloorTwentyFour TwentyFour = new FloorTwentyFour();
        private FloorTwentyFive TwentyFive = new FloorTwentyFive();


        /// <summary>
        /// Makes one selection per call. The chosen floor runs to its end before Select returns.
        /// </summary>
        public void Select(Hero myHero, Mob mob)
        {
            Console.WriteLine();
            Console.WriteLine(GameText.FloorSelector);
            // The raw line is matched exactly, with no trimming or number parsing, so " 5" or "05"
            // reach the default case. At end of input ReadLine returns null, which also falls to
            // default.
            string decision = Console.ReadLine();
            Console.WriteLine();

            switch (decision)
            {
                case "1":
                    One.theFloor(myHero, mob);
                    break;
                case "2":
                    Two.theFloor(myHero, mob);
                    break;
                case "3":
                    Three.theFloor(myHero, mob);
                    break;
                case "4":
                    Four.theFloor(myHero, mob);
                    break;
                case "5":
                    Five.theFloor(myHero, mob);
                    break;
                case "6":
                    Six.theFloor(myHero, mob);
                    break;
                case "7":
                    Seven.theFloor(myHero, mob);
                    break;
                case "8":
                    Eight.theFloor(myHero, mob);
                    break;
                case "9":
                    Nine.theFloor(myHero, mob);
                    break;
                case "10":
                    Ten.theFloor(myHero, mob);
                    break;
                case "11":
                    Eleven.theFloor(myHero, mob);
                    break;
                case "12":
                    Twelve.theFloor(myHero, mob);
                    break;
                case "13":
                    Thirteen.theFloor(myHero, mob);
                    break;
                case "14":
                    Fourteen.theFloor(myHero, mob);
                    break;
                case "15":
                    Fifteen.theFloor(myHero, mob);
                    break;
                case "16":
                    Sixteen.theFloor(myHero, mob);
                    break;
                case "17":
                    Seventeen.theFloor(myHero, mob);
                    break;
                case "18":
                    Eighteen.theFloor(myHero, mob);
                    break;
                case "19":
                    Nineteen.theFloor(myHero, mob);
                    break;
                case "20":
                    Twenty.theFloor(myHero, mob);
                    break;
                case "21":
                    TwentyOne.theFloor(myHero, mob);
                    break;
                case "22":
                    TwentyTwo.theFloor(myHero, mob);
                    break;
                case "23":
                    TwentyThree.theFloor(myHero, mob);
                    break;
                case "24":
                    TwentyFour.theFloor(myHero, mob);
                    break;                    
                case "25":
                    TwentyFive.theFloor(myHero, mob);
                    break;
                // Floors 26 to 30 are recognised but only print a message, since no floor object
                // exists for them.
                case "26":
                    Console.WriteLine("This is not currently in the game.");
                    break;
                case "27":
                    Console.WriteLine("This is not currently in the game.");
                    break;
                case "28":
                    Console.WriteLine("This is not currently in the game.");
                    break;
                case "29":
                    Console.WriteLine("This is not currently in the game.");
                    break;
                case "30":
                    Console.WriteLine("This is not currently in the game.");
                    break;
                // Any unmatched input prints a message and returns without running a floor or
                // asking again.
                default:
                    Console.WriteLine("You're an idiot...");
                    break;
            }


        }
    }
}
