/*
 * Defines the Asazi boss as a Mob whose constructor fixes its name, level 20 stats, gold and xp
 * rewards, and healing range.
 */
namespace The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_15_20_Leveling
{
    class Asazi : Mob
    {
        public bool hasHappened = false;

        public Asazi()
        {
            this.Identifier = "Asazi";
            this.gold = 1000;
            this.health = 2500;  
            this.maxHealth = 2500;
            this.xp = 10000; 
            this.damageMin = 350;
            this.damageMax = 415;
            this.maxHeal = 1050;
            this.minHeal = 800;
            this.level = 20;
            this.healPoint = 50;
        }
        /// <summary>
        /// Restores the argument's health to its maxHealth and touches no other field. The instance
        /// the method is called on plays no part.
        /// </summary>
        public void ResetStats(Asazi asazi)
        {
            asazi.health = asazi.maxHealth;
        }
    }
}
