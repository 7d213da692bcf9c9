/*
 * A boss mob with fixed reward values and full 4000 health; its rolls return random amounts
 * without changing its own state, leaving callers to apply them.
 */
using System;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Characters
{
    internal class KingDrake : Mob
    {
        public KingDrake()
        {
            xp = 50000000;
            gold = 889709740;

            maxHealth = 4000;
            health = 4000;
        }

        public Int32 SpecialAttack() {
            Int32 damage = 0;
            Random rnd = new Random();
            // Random.Next excludes the upper bound, so this yields 50 to 249; the other rolls
            // behave alike.
            damage = rnd.Next(50, 250);
            return damage;
        }

        public Int32 SuperHeal() {
            Int32 heal = 0;
            Random rnd = new Random();
            heal = rnd.Next(1000, 4000);
            return heal;
        }

        public Int32 Finisher() {
            Int32 damage = 0;
            Random rnd = new Random();
            damage = rnd.Next(5000, 10000);
            return damage;
        }

        public void Stun() {
            Console.WriteLine(Resources.BossText.KingDrakeStun);
        }

    }

}
