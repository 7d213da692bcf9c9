/*
 * Plays floor ten as one boss fight: entrance text, a KuthinBattle fight against the Kuthin held
 * in a field, and a ResetStats call on both. Then comes the finished or death text, each shown
 * until a key is pressed.
 */
using System;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10.ResourceFile;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_5_10_Leveling;


namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10
{
    class FloorTen
    {

        Hero myHero = new Hero();
        Kuthin kuth = new Kuthin();
        KuthinBattle battle = new KuthinBattle();

        public void theFloor(Hero myHero, Mob mob)
        {
            Console.WriteLine(FloorTenText.Entrance);
            ClearScreen();

            battle.Fight(myHero, kuth);
            myHero.ResetStats(myHero);
            kuth.ResetStats(kuth);
            ClearScreen();

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorTenText.Finished);
                ClearScreen();
            }
            else if(!myHero.isAlive)
            {
                Console.WriteLine(FloorTenText.Dead);
                // Reviving here means isAlive is always true when theFloor returns.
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
