/*
 * Entry point: sets the console title, then constructs a MainGame.
 */
using System;

namespace The_Chronicles_of_Solteza
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Title = "The Chronicles of Solteza Alpha Version 6.0";
            new MainGame();
        }
    }
}
