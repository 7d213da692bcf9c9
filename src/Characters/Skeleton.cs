/*
 * Defines the basic skeleton mob, with constructor stats, random damage and heal rolls, and a
 * health reset between fights.
 */
using System;

namespace The_Chronicles_of_Solteza.Characters
{
    class Skeleton : Mob
    {
        /// <summary>
        /// Next's upper bound is exclusive, so damage is damageMin to damageMax - 1.
        /// </summary>
        public int getDamage(Mob mob)
        {
            int random = 0;
            Random r = new Random();
            // With the constructor values, Next(1, 5) yields 1 to 4. Callers that raise the level
            // through other code get whatever bounds that code sets.
            random = r.Next(damageMin, damageMax);
            return random;
        }
        public Skeleton()
        {
            base.Identifier = "Skeleton";
            base.gold = 2;
            base.health = 20;
            base.maxHealth = 20;
            base.xp = 10;
            base.damageMax = 5;
            base.damageMin = 1;
            base.maxHeal = 3;
            base.minHeal = 1;
            base.level = 1;
            base.healPoint = 5;
        }
        /// <summary>
        /// Sets the same Identifier that the constructor already assigns, on the skeleton passed
        /// in.
        /// </summary>
        public static void Initialize(Skeleton skel)
        {
            skel.Identifier = "Skeleton";
        }
        public int Heal(Mob mob)
        {
            int random = 0;
            Random r = new Random();
            // The upper bound is exclusive, so with minHeal 1 and maxHeal 3 a heal is 1 or 2.
            random = r.Next(minHeal, maxHeal);
            return random;
        }
        public void ResetStats(Skeleton skel)
        {
            // Restores this instance's health to maxHealth. Other stats keep their current values.
            base.health = maxHealth;
        }
    }
}
