/*
 * Defines the Undead enemy: fixed starting stats set in the constructor, random damage and heal
 * rolls, and a reset that restores health to its starting maximum.
 */
using System;

namespace The_Chronicles_of_Solteza.Characters
{
    class Undead : Mob
    {
        public int defense = 3;
        
        /// <summary>
        /// health must be set before maxHealth copies it, giving a maximum of 12.
        /// </summary>
        public Undead()
        {
            this.Identifier = "Undead";

            this.gold = 4;
            this.health = 12;
            maxHealth = health;
            this.damageMin = 1;
            this.damageMax = 7;
            this.maxHeal = 4;
            this.minHeal = 1;
            this.xp = 10;
            this.level = 1;
            healPoint = 5;
        }

        /// <summary>
        /// Next excludes the maximum, so with the defaults the result is 1 to 6.
        /// </summary>
        public int getDamage(Mob zombie)
        {
            int damageDone = 0;

            Random rando = new Random();
            damageDone = rando.Next(damageMin, damageMax);

            return damageDone;
        }

        /// <summary>
        /// This uses the same exclusive upper bound as getDamage, so with minHeal 1 and maxHeal 4
        /// the result is 1 to 3.
        /// </summary>
        public int heal(Mob mob)
        {
            int healAmount = 0;

            Random rando = new Random();

            healAmount = rando.Next(this.minHeal, this.maxHeal);

            return healAmount;
        }

        public void ResetStats(Undead zombie)
        {
            health = maxHealth;
        }
    }
}
