/*
 * Plays floor fifteen as one boss fight: entrance text, a fight between the hero and the Asazi
 * held in a field, a ResetStats call on both, then the finished or death text.
 */
using System;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15.Resources;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_15_20_Leveling;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15
{
    class FloorFifteen
    {
        Hero myHero = new Hero();
        Asazi asazi = new Asazi();
        AsaziBattle battle = new AsaziBattle();

        public void theFloor(Hero myHero, Mob mob)
        {
            Console.WriteLine(FloorFifteenText.Entrance);
            ClearScreen();

            battle.Fight(myHero, asazi);
            myHero.ResetStats(myHero);
            asazi.ResetStats(asazi);
            ClearScreen();

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorFifteenText.Finished);
                ClearScreen();
            }
            else if(!myHero.isAlive)
            {
                Console.WriteLine(FloorFifteenText.Dead);
                // The hero is revived here, so isAlive is true whenever theFloor returns and
                // callers can't read the outcome from it.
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
