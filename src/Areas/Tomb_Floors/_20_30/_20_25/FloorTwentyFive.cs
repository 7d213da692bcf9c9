/*
 * Runs a single boss floor. After the entrance text, the hero fights one Aphorian through
 * AphorianBattle, both sides get ResetStats, and the closing text depends on isAlive. A dead hero
 * is shown the death text and has isAlive set back to true before the method returns.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floors_25_30_Leveling;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25.Resources;


namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25
{
    class FloorTwentyFive
    {
        Hero myHero = new Hero();
        Aphorian aphorian = new Aphorian();
        AphorianBattle battle = new AphorianBattle();

        public void theFloor(Hero myHero, Mob mob)
        {
            Console.WriteLine(FloorTwentyFiveText.Entrance);
            ClearScreen();
            
            battle.Fight(myHero, aphorian);
            myHero.ResetStats(myHero);
            aphorian.ResetStats(aphorian);

            ClearScreen();
            if (myHero.isAlive == true)
            {
                Console.WriteLine(FloorTwentyFiveText.Finished);
                ClearScreen();
            }
            else if (myHero.isAlive == false)
            {
                Console.WriteLine(FloorTwentyFiveText.Dead);
                myHero.isAlive = true;
                ClearScreen();
            }
        }

        /// <summary>
        /// Waits for any key before clearing, so each message stays on screen until the player
        /// presses one.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
