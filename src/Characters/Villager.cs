/*
 * Defines a low-level enemy with fixed starting stats, plus random damage and heal rolls bounded
 * by those stats.
 */
using System;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Characters
{
    class Villager : Mob
    {
        public int getDamage(Mob mob)
        {
            // Next excludes its upper bound, so with damageMin 1 and damageMax 5 the roll is 1 to
            // 4.
            int damage = 0;
            Random rand = new Random();
            damage = rand.Next(damageMin, damageMax);
            return damage;
        }

        public Villager()
        {
            Identifier = "Villager";
            gold = 2;
            health = 20;
            maxHealth = 20;
            xp = 10;
            damageMax = 5;
            damageMin = 1;
            maxHeal = 3;
            minHeal = 1;
            level = 1;
            healPoint = 5;
        }

        public static void Initialize(Skeleton skel)
        {
            skel.Identifier = "Necromancer";
        }

        public int Heal(Mob mob)
        {
            int heal = 0;
            Random rand = new Random();
            // With minHeal 1 and maxHeal 3 this returns 1 or 2, since maxHeal itself is excluded.
            heal = rand.Next(minHeal, maxHeal);
            return heal;
        }

        public void ResetStats(Skeleton skel)
        {
            // Restores this villager's own health to its maxHealth.
            health = maxHealth;
        }
    }
}
