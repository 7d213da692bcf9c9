/*
 * Defines the Mayor boss as a Mob whose constructor sets level 30 stats, rewards and healing
 * range, each higher than Asazi's.
 */
namespace The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_15_20_Leveling
{
    class Mayor : Mob
    {
        public bool hasHappened = false;

        public Mayor()
        {
            this.Identifier = "The Mayor";
            this.gold = 1500;
            this.health = 10000;
            this.maxHealth = 10000;
            this.xp = 20000;
            this.damageMin = 450;
            this.damageMax = 700;
            this.maxHeal = 5000;
            this.minHeal = 4000;
            this.level = 30;
            this.healPoint = 100;
        }
        /// <summary>
        /// Restores the argument's health to its maxHealth and touches no other field. Only the
        /// argument is used, not the instance the method is called on.
        /// </summary>
        public void ResetStats(Mayor mayor)
        {
            mayor.health = mayor.maxHealth;
        }
    }
}
