/*
 * Defines a level-40 boss mob whose constructor sets its fixed stats and whose ResetStats refills
 * the health of the given instance.
 */
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floors_25_30_Leveling
{
    class Aphorian : Mob
    {
        public bool hasHappened = false;
        public Aphorian()
        {
            base.Identifier = "Aphorian";
            base.gold = 5000;
            base.health = 20000;
            base.maxHealth = 20000;
            base.xp = 50000;
            base.damageMin = 650;
            base.damageMax = 950;
            base.maxHeal = 10000;
            base.minHeal = 5000;
            base.level = 40;
            base.healPoint = 1000;
        }
        /// <summary>
        /// Only health is restored, to maxHealth. The other stats stay as they are.
        /// </summary>
        public void ResetStats(Aphorian aph)
        {
            aph.health = aph.maxHealth;
        }
    }
}
