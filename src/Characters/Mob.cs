/*
 * Holds a mob's combat stats, rolls its damage and heal amounts, and restores health on reset.
 */
using System;

namespace The_Chronicles_of_Solteza.Characters
{
    class Mob : Character
    {
		public int health, maxHealth, xp, damageMax, damageMin, maxHeal, minHeal, level, healPoint;
		
		public Mob()
		{
			Identifier = "";
		}

		public int getDamage(Mob mob)
		{
			int damage = 0;
			Random rand = new Random();
			// Random.Next excludes the upper bound, so damageMin 5 and damageMax 10 give 5 to 9;
			// heal works the same way.
			damage = rand.Next(damageMin, damageMax);
			return damage;
		}

		public int heal(Mob mob)
		{
			int heal = 0;
			Random rand = new Random();
			heal = rand.Next(minHeal, maxHeal);
			return heal;
		}

		/// <summary>
		/// Sets this instance's health; the argument is not read.
		/// </summary>
		public void ResetStats(Mob mob)
		{
			health = maxHealth;
		}
	}
}
