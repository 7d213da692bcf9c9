/*
 * Kuthin is a Mob whose constructor sets its fixed name, rewards, level and combat ranges, and
 * ResetStats refills a given instance's health.
 */
namespace The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_5_10_Leveling
{
    class Kuthin : Mob
    {
        public bool hasHappened = false;

        public Kuthin()
        {
            this.Identifier = "Kuthin";
            this.gold = 500;
            this.health = 2500;
            this.maxHealth = 2500;
            this.xp = 10000;
            this.damageMin = 100;
            this.damageMax = 136;
            this.maxHeal = 1050;
            this.minHeal = 800;
            this.level = 15;
            // In the shown battle loop, a mob at or below healPoint heals instead of attacking.
            this.healPoint = 50;

        }
        public void ResetStats(Kuthin kuth)
        {
            kuth.health = kuth.maxHealth;
        }
    }
}
