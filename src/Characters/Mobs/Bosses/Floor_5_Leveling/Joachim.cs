/*
 * Joachim boss stats as a Mob, with fixed health, damage, heal and reward values; ResetStats
 * restores only health to maxHealth and leaves hasHappened and every other field as they are.
 */
namespace The_Chronicles_of_Solteza.Characters.Mobs.Bosses.Floor_5_Leveling
{
    class Joachim : Mob
    {
        public bool hasHappened = false;

        public Joachim()
        {
            Identifier = "Joachim";
            gold = 200;
            health = 1000;
            maxHealth = 1000;
            xp = 2000;
            damageMin = 75;
            damageMax = 105;
            maxHeal = 700;
            minHeal = 400;
            level = 10;
            healPoint = 5;




        }

        public void ResetStats(Joachim joach)
        {
            joach.health = joach.maxHealth;

        }

    }

}
