using System;

namespace The_Chronicles_of_Solteza.Characters
{
    /// <summary>
    /// A basic floor mob. The constructor sets its base stats, and SetMobLevels can overwrite them
    /// for each floor.
    /// </summary>
    class Necromancer : Mob
    {
        public Necromancer()
        {
            Identifier = "Necromancer";
            gold = 5;
            health = 12;
            maxHealth = 12;
            xp = 10;
            damageMin = 4;
            damageMax = 14;
            maxHeal = 6;
            minHeal = 1;
            level = 1;
            healPoint = 5;



        }
        /// <summary>
        /// Rolls within the damage range that the constructor or SetMobLevels set. Random.Next
        /// excludes its upper bound, so damageMax itself is never rolled.
        /// </summary>
        public int getDamage(Mob nec)
        {

            int damage = 0;
            Random rnd2 = new Random();

            damage = rnd2.Next(damageMin, damageMax);




            return damage;
        }

        /// <summary>
        /// Random.Next excludes maxHeal, so with the defaults the heal is 1 to 5.
        /// </summary>
        public int heal(Mob mob)
        {
            int heal = 0;
            Random rnd = new Random();
            heal = rnd.Next(minHeal, maxHeal);
            return heal;
        }

        /// <summary>
        /// This resets the instance it is called on, not the argument.
        /// </summary>
        public void ResetStats(Necromancer necro)
        {
            health = maxHealth;

        }
    }
}
