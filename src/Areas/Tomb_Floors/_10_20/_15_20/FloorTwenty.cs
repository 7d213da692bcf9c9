/*
 * Runs one boss fight: entrance text, a keypress pause, a MayorBattle fight between the passed
 * hero and the mayor field, a stat reset for both, then finished or dead text chosen by isAlive.
 * On defeat the flag is set back to true, so the hero comes back alive.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_15_20_Leveling;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._15_20.Resources;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._15_20
{
    class FloorTwenty
    {
        Hero myHero = new Hero();
        Mayor mayor = new Mayor();
        MayorBattle battle = new MayorBattle();
        /// <summary>
        /// Inside this method myHero is the argument, which hides the field of the same name.
        /// </summary>
        public void theFloor(Hero myHero, Mob mob)
        {
            Console.WriteLine(FloorTwentyText.Entrance);
            ClearScreen();
            {
                battle.Fight(myHero, mayor);
                myHero.ResetStats(myHero);
                mayor.ResetStats(mayor);
            }
            ClearScreen();
            if (myHero.isAlive)
            {
                Console.WriteLine(FloorTwentyText.Finished);
                ClearScreen();
            }
            else if (!myHero.isAlive)
            {
                Console.WriteLine(FloorTwentyText.Dead);
                myHero.isAlive = true;
                ClearScreen();
            }
        }

        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
