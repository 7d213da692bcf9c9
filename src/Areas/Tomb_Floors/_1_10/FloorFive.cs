/*
 * Runs a single scripted boss fight: shows entrance text and a speech, has JoachimBattle fight the
 * hero against one Joachim instance, and resets both sides' stats. It then marks the floor
 * complete if the hero lived, or shows the death text and sets the hero alive again.
 */
using System;
using The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_5_Leveling;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10
{
    class FloorFive
    {
       
        Characters.Hero myHero = new Characters.Hero();
        Characters.Mobs.Bosses.Floor_5_Leveling.Joachim joach = new Characters.Mobs.Bosses.Floor_5_Leveling.Joachim();
        Characters.Mobs.Bosses.Floor_5_Leveling.JoachimBattle battle = new JoachimBattle();
        public bool complete = false;

        public void theFloor(Characters.Hero myHero, Characters.Mob mob)
        {
            // Entrance is used as a composite format string with the hero's Identifier as its only
            // argument.
            Console.WriteLine(ResourceFile.FloorFiveText.Entrance, myHero.Identifier);
            ClearScreen();
            Console.WriteLine(ResourceFile.FloorFiveText.JoachimSpeech);
            Console.WriteLine();
            battle.Fight(myHero, joach);
            ClearScreen();
            myHero.ResetStats(myHero);
            joach.ResetStats(joach);
            if (myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorFiveText.Finished);
                ClearScreen();
                complete = true;
            }
            else if (!myHero.isAlive)
            {
                Console.WriteLine(ResourceFile.FloorFiveText.Dead);
                myHero.isAlive = true;
                ClearScreen();

            }
        }
        void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();


        }
        
    }
}
