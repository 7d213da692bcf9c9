/*
 * Turns a hero's experience total into one of 40 levels and rewrites that hero's stats to match. A
 * single method walks an if/else-if chain of xp ranges from lowest to highest, and the first range
 * that matches wins. Each range from level 2 up writes eight fixed base values, then rebuilds
 * armor, health, attack, heal and magic by adding the hero's bonus fields to those bases. Callers
 * set xp and the bonus fields before calling; the method reads them and leaves them as they are,
 * except that xp is capped at the top level. Xp below zero matches no range and leaves the hero
 * untouched, and 0 to 19 xp sets only the level, so every stat keeps the value it already had.
 */
using System.Linq;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza.Characters
{
    /// <summary>
    /// Keeps no state that the level calculation depends on. Everything it reads and writes lives
    /// on the Hero passed to GetPlayerLevel, so one instance can handle any number of heroes and
    /// repeated calls.
    /// </summary>
    class CalcHeroLevel
    {
        //This method adds/removes levels depending on your current xp
        public void GetPlayerLevel(Hero myHero)
        {
            //max xp 12750000; when reaching lv 40 your xp is held at 12750000
            if (myHero.xp >= 0 && myHero.xp < 20)
            {
                //if you have 0-19 xp you are lvl 1 this is the base level of all new heroes
                myHero.level = 1;
            }
            else if (myHero.xp >= 20 && myHero.xp < 100)
            {
                //from 20 to 99 you will have lvl 2, so each time you surpass the xp it'll be calculated here.
                //this is done by calculating the new stats for you and storing them in the hero.
                myHero.level = 2;
                // Base values are absolute for the level, not increments. Each branch overwrites
                // them outright, so the result depends only on the current xp and never on how the
                // hero got there. A hero that jumps from 15 xp straight to 450 xp lands in the
                // level 5 branch with level 5 bases, and levels 2 to 4 are never visited.
                myHero.baseArmor = 15;
                // Base health for level 2 is 25. This is the value that both health and maxHealth
                // are built from a few lines below.
                myHero.baseHealth = 25;
                myHero.baseMaxAttack = 16;
                myHero.baseMinAttack = 5;
                myHero.baseMinHeal = 5;
                myHero.baseMaxHeal = 16;
                myHero.baseMinMagic = 5;
                myHero.baseMaxMagic = 16;
                // Each derived stat is its base plus the matching bonus field. With baseArmor 15
                // and armorBonus 4, armor becomes 19. The base fields have to be written before
                // these sums, because the sums read them; swapping the two groups would combine
                // the bonus with the previous level's base.
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                // Current health is set to the full maximum here. Any call that matches this range
                // or a higher one therefore refills health, even when the level does not change. A
                // hero at 3 health with 50 xp and healthBonus 0 comes back with 25.
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                // MaxHealth gets the same sum as health, so the two are equal when the method
                // returns.
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                // The same attackBonus is added to both ends of the attack range, so the gap
                // between them is fixed by the level alone. At level 2 with attackBonus 3 the
                // range becomes 8 to 19, still 11 apart like the bases 5 and 16.
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                // MinAttack is derived independently of maxAttack. Which one is written first does
                // not matter, because each reads only its own base and the shared bonus.
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                // Heal follows the attack pattern with healBonus on both ends. At level 2 with
                // healBonus 0 the heal range is 5 to 16.
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                // Magic uses magicBonus on both ends. At level 2 with magicBonus 2 the range is 7
                // to 18.
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 3
            else if (myHero.xp >= 100 && myHero.xp < 200)
            {
                // Level 3 covers 100 to 199 xp. The lower bound is inclusive and the upper one
                // exclusive, so xp of exactly 100 lands here and not in level 2.
                myHero.level = 3;
                // Compared with level 2, armor goes from 15 to 20, health from 25 to 35 and max
                // attack from 16 to 26.
                myHero.baseArmor = 20;
                myHero.baseHealth = 35;
                myHero.baseMaxAttack = 26;
                myHero.baseMinAttack = 10;
                myHero.baseMinHeal = 10;
                myHero.baseMaxHeal = 21;
                myHero.baseMinMagic = 10;
                myHero.baseMaxMagic = 26;
                // The sums are the same in every branch; only the base values above them differ
                // from level to level.
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 4
            else if (myHero.xp >= 200 && myHero.xp < 400)
            {
                // Level 4 covers 200 to 399 xp. From level 3 through level 12 each range starts
                // where the previous one ends and doubles it: 100, 200, 400, up to 102400. Each of
                // these ranges is as wide as its own lower bound; level 4 spans 200 values.
                myHero.level = 4;
                myHero.baseArmor = 25;
                myHero.baseHealth = 45;
                myHero.baseMaxAttack = 36;
                // Base min attack doubles here, from 10 at level 3 to 20.
                myHero.baseMinAttack = 20;
                myHero.baseMinHeal = 20;
                myHero.baseMaxHeal = 31;
                myHero.baseMinMagic = 20;
                myHero.baseMaxMagic = 36;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 5
            else if (myHero.xp >= 400 && myHero.xp < 800)
            {
                // Level 5 covers 400 to 799 xp. A hero with 399 xp is level 4, and one more point
                // moves it here.
                myHero.level = 5;
                myHero.baseArmor = 30;
                myHero.baseHealth = 55;
                myHero.baseMaxAttack = 46;
                myHero.baseMinAttack = 30;
                // From this level on, heal bases no longer match the attack and magic bases: here
                // heal is 25 to 35 while attack and magic are 30 to 46.
                myHero.baseMinHeal = 25;
                myHero.baseMaxHeal = 35;
                myHero.baseMinMagic = 30;
                myHero.baseMaxMagic = 46;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 6
            else if (myHero.xp >= 800 && myHero.xp < 1600)
            {
                // Level 6 covers 800 to 1599 xp. Base armor is 35, five more than level 5.
                myHero.level = 6;
                myHero.baseArmor = 35;
                myHero.baseHealth = 65;
                myHero.baseMaxAttack = 56;
                myHero.baseMinAttack = 40;
                myHero.baseMinHeal = 30;
                myHero.baseMaxHeal = 40;
                myHero.baseMinMagic = 40;
                myHero.baseMaxMagic = 56;
                // With armorBonus 10 at this level, armor is 35 + 10 = 45.
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 7
            else if (myHero.xp >= 1600 && myHero.xp < 3200)
            {
                // Level 7 covers 1600 to 3199 xp. Its armor, attack, heal and magic bases are the
                // same as level 6; only base health changes, from 65 to 70.
                myHero.level = 7;
                myHero.baseArmor = 35;
                myHero.baseHealth = 70;
                myHero.baseMaxAttack = 56;
                myHero.baseMinAttack = 40;
                myHero.baseMinHeal = 30;
                myHero.baseMaxHeal = 40;
                myHero.baseMinMagic = 40;
                myHero.baseMaxMagic = 56;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                // At this level, reaching 1600 xp raises full health by only 5 points over level
                // 6, since base health is the only base that changes.
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 8
            else if (myHero.xp >= 3200 && myHero.xp < 6400)
            {
                // Level 8 covers 3200 to 6399 xp. Base health goes from 70 to 90, and attack, heal
                // and magic all span 50 to 80.
                myHero.level = 8;
                myHero.baseArmor = 40;
                myHero.baseHealth = 90;
                myHero.baseMaxAttack = 80;
                myHero.baseMinAttack = 50;
                myHero.baseMinHeal = 50;
                myHero.baseMaxHeal = 80;
                myHero.baseMinMagic = 50;
                myHero.baseMaxMagic = 80;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 9
            else if (myHero.xp >= 6400 && myHero.xp < 12800)
            {
                // Level 9 covers 6400 to 12799 xp. Base max heal is 105, higher than max attack
                // and max magic at 100.
                myHero.level = 9;
                myHero.baseArmor = 45;
                myHero.baseHealth = 120;
                myHero.baseMaxAttack = 100;
                myHero.baseMinAttack = 55;
                myHero.baseMinHeal = 60;
                myHero.baseMaxHeal = 105;
                myHero.baseMinMagic = 55;
                myHero.baseMaxMagic = 100;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 10
            else if (myHero.xp >= 12800 && myHero.xp < 25600)
            {
                // Level 10 covers 12800 to 25599 xp. Not every base goes up from level 9: min heal
                // goes from 60 to 50, max heal from 105 to 100 and min magic from 55 to 46, while
                // armor, health and max attack rise. Derived stats follow the bases, so a hero's
                // heal range can shrink when it reaches this level.
                myHero.level = 10;
                myHero.baseArmor = 55;
                myHero.baseHealth = 150;
                myHero.baseMaxAttack = 120;
                myHero.baseMinAttack = 55;
                myHero.baseMinHeal = 50;
                myHero.baseMaxHeal = 100;
                // Base min magic 46 with max 120 gives a magic range of 74 points before
                // magicBonus is added.
                myHero.baseMinMagic = 46;
                myHero.baseMaxMagic = 120;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 11
            else if (myHero.xp >= 25600 && myHero.xp < 51200)
            {
                // Level 11 covers 25600 to 51199 xp. Base health goes up by 50 here, from 150 to
                // 200.
                myHero.level = 11;
                myHero.baseArmor = 60;
                myHero.baseHealth = 200;
                myHero.baseMaxAttack = 140;
                myHero.baseMinAttack = 80;
                myHero.baseMinHeal = 80;
                myHero.baseMaxHeal = 120;
                myHero.baseMinMagic = 80;
                myHero.baseMaxMagic = 140;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 12
            else if (myHero.xp >= 51200 && myHero.xp < 102400)
            {
                // Level 12 covers 51200 to 102399 xp, the last of the doubling ranges.
                myHero.level = 12;
                myHero.baseArmor = 80;
                myHero.baseHealth = 250;
                myHero.baseMaxAttack = 160;
                myHero.baseMinAttack = 100;
                myHero.baseMinHeal = 100;
                myHero.baseMaxHeal = 150;
                myHero.baseMinMagic = 100;
                myHero.baseMaxMagic = 160;
                // At this level, armorBonus 20 gives armor 80 + 20 = 100.
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 13
            else if (myHero.xp >= 102400 && myHero.xp < 120000)
            {
                // Level 13 covers only 102400 to 119999 xp, 17600 values. From here the bounds
                // stop doubling and follow fixed steps, so this range is narrower than the one
                // before it.
                myHero.level = 13;
                myHero.baseArmor = 90;
                myHero.baseHealth = 300;
                myHero.baseMaxAttack = 180;
                myHero.baseMinAttack = 120;
                myHero.baseMinHeal = 120;
                myHero.baseMaxHeal = 180;
                myHero.baseMinMagic = 120;
                myHero.baseMaxMagic = 180;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 14
            else if (myHero.xp >= 120000 && myHero.xp < 160000)
            {
                // Level 14 covers 120000 to 159999 xp, 40000 values.
                myHero.level = 14;
                myHero.baseArmor = 100;
                myHero.baseHealth = 350;
                myHero.baseMaxAttack = 200;
                myHero.baseMinAttack = 140;
                myHero.baseMinHeal = 140;
                myHero.baseMaxHeal = 200;
                myHero.baseMinMagic = 140;
                myHero.baseMaxMagic = 200;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                // At 120000 xp with healthBonus 0, health and maxHealth both become 350.
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 15
            else if (myHero.xp >= 160000 && myHero.xp < 220000)
            {
                // Level 15 covers 160000 to 219999 xp, 60000 values. From level 13 to level 16
                // every min base rises by 20 per level.
                myHero.level = 15;
                myHero.baseArmor = 110;
                myHero.baseHealth = 400;
                myHero.baseMaxAttack = 220;
                myHero.baseMinAttack = 160;
                myHero.baseMinHeal = 160;
                myHero.baseMaxHeal = 220;
                myHero.baseMinMagic = 160;
                myHero.baseMaxMagic = 220;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 16
            else if (myHero.xp >= 220000 && myHero.xp < 350000)
            {
                // Level 16 covers 220000 to 349999 xp, 130000 values.
                myHero.level = 16;
                myHero.baseArmor = 120;
                myHero.baseHealth = 420;
                myHero.baseMaxAttack = 260;
                myHero.baseMinAttack = 200;
                myHero.baseMinHeal = 200;
                myHero.baseMaxHeal = 250;
                myHero.baseMinMagic = 200;
                myHero.baseMaxMagic = 260;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 17
            else if (myHero.xp >= 350000 && myHero.xp < 500000)
            {
                // Level 17 covers 350000 to 499999 xp. Base min magic is 250 here, while min
                // attack and min heal are 240.
                myHero.level = 17;
                myHero.baseArmor = 140;
                myHero.baseHealth = 480;
                myHero.baseMaxAttack = 300;
                myHero.baseMinAttack = 240;
                myHero.baseMinHeal = 240;
                myHero.baseMaxHeal = 300;
                // With magicBonus 0 at this level, magic ranges from 250 to 300, ten points
                // narrower than attack's 240 to 300.
                myHero.baseMinMagic = 250;
                myHero.baseMaxMagic = 300;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 18
            else if (myHero.xp >= 500000 && myHero.xp < 700000)
            {
                // Level 18 covers 500000 to 699999 xp. From this level to 40, every min base for
                // attack, heal and magic is 50 below its max. Each level's min also equals the
                // previous level's max, so at level 19 attack becomes 350 to 400, starting where
                // 300 to 350 ended.
                myHero.level = 18;
                myHero.baseArmor = 160;
                // Base health climbs by 50 per level from here to level 40: 550, 600, 650, up to
                // 1650.
                myHero.baseHealth = 550;
                myHero.baseMaxAttack = 350;
                myHero.baseMinAttack = 300;
                myHero.baseMinHeal = 300;
                myHero.baseMaxHeal = 350;
                myHero.baseMinMagic = 300;
                myHero.baseMaxMagic = 350;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 19
            else if (myHero.xp >= 700000 && myHero.xp < 920000)
            {
                // Level 19 covers 700000 to 919999 xp, 220000 values.
                myHero.level = 19;
                myHero.baseArmor = 180;
                myHero.baseHealth = 600;
                myHero.baseMaxAttack = 400;
                myHero.baseMinAttack = 350;
                myHero.baseMinHeal = 350;
                myHero.baseMaxHeal = 400;
                myHero.baseMinMagic = 350;
                myHero.baseMaxMagic = 400;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 20
            else if (myHero.xp >= 920000 && myHero.xp < 1500000)
            {
                // Level 20 covers 920000 to 1499999 xp, the widest single range at 580000 values.
                myHero.level = 20;
                myHero.baseArmor = 200;
                myHero.baseHealth = 650;
                myHero.baseMaxAttack = 450;
                myHero.baseMinAttack = 400;
                myHero.baseMinHeal = 400;
                myHero.baseMaxHeal = 450;
                myHero.baseMinMagic = 400;
                myHero.baseMaxMagic = 450;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 21
            else if (myHero.xp >= 1500000 && myHero.xp < 1750000)
            {
                // Level 21 covers 1500000 to 1749999 xp. Ranges are 250000 wide through level 22,
                // 500000 wide from level 23 through 30, and 750000 wide from level 31 through 39.
                myHero.level = 21;
                // Base armor climbs by 20 per level from here to level 30, going from 220 to 400.
                myHero.baseArmor = 220;
                myHero.baseHealth = 700;
                myHero.baseMaxAttack = 500;
                myHero.baseMinAttack = 450;
                myHero.baseMinHeal = 450;
                myHero.baseMaxHeal = 500;
                myHero.baseMinMagic = 450;
                myHero.baseMaxMagic = 500;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 22
            else if (myHero.xp >= 1750000 && myHero.xp < 2000000)
            {
                // Level 22 covers 1750000 to 1999999 xp.
                myHero.level = 22;
                myHero.baseArmor = 240;
                myHero.baseHealth = 750;
                myHero.baseMaxAttack = 550;
                myHero.baseMinAttack = 500;
                myHero.baseMinHeal = 500;
                myHero.baseMaxHeal = 550;
                myHero.baseMinMagic = 500;
                myHero.baseMaxMagic = 550;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 23
            else if (myHero.xp >= 2000000 && myHero.xp < 2500000)
            {
                // Level 23 covers 2000000 to 2499999 xp, the first of the 500000-wide ranges.
                myHero.level = 23;
                myHero.baseArmor = 260;
                myHero.baseHealth = 800;
                myHero.baseMaxAttack = 600;
                myHero.baseMinAttack = 550;
                myHero.baseMinHeal = 550;
                myHero.baseMaxHeal = 600;
                myHero.baseMinMagic = 550;
                myHero.baseMaxMagic = 600;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 24
            else if (myHero.xp >= 2500000 && myHero.xp < 3000000)
            {
                // Level 24 covers 2500000 to 2999999 xp.
                myHero.level = 24;
                myHero.baseArmor = 280;
                myHero.baseHealth = 850;
                myHero.baseMaxAttack = 650;
                myHero.baseMinAttack = 600;
                myHero.baseMinHeal = 600;
                myHero.baseMaxHeal = 650;
                myHero.baseMinMagic = 600;
                myHero.baseMaxMagic = 650;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 24 again: the branch above already takes this range, so 3000000 xp and up reach level 25
            else if (myHero.xp >= 2500000 && myHero.xp < 3000000)
            {
                myHero.level = 24;
                myHero.baseArmor = 280;
                myHero.baseHealth = 850;
                myHero.baseMaxAttack = 650;
                myHero.baseMinAttack = 600;
                myHero.baseMinHeal = 600;
                myHero.baseMaxHeal = 650;
                myHero.baseMinMagic = 600;
                myHero.baseMaxMagic = 650;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 25
            else if (myHero.xp >= 3000000 && myHero.xp < 3500000)
            {
                // Level 25 covers 3000000 to 3499999 xp. Base armor 300 sits on the 20-per-level
                // armor step that started at level 21.
                myHero.level = 25;
                myHero.baseArmor = 300;
                myHero.baseHealth = 900;
                myHero.baseMaxAttack = 700;
                myHero.baseMinAttack = 650;
                myHero.baseMinHeal = 650;
                myHero.baseMaxHeal = 700;
                myHero.baseMinMagic = 650;
                myHero.baseMaxMagic = 700;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 26
            else if (myHero.xp >= 3500000 && myHero.xp < 4000000)
            {
                // Level 26 covers 3500000 to 3999999 xp.
                myHero.level = 26;
                myHero.baseArmor = 320;
                myHero.baseHealth = 950;
                myHero.baseMaxAttack = 750;
                myHero.baseMinAttack = 700;
                myHero.baseMinHeal = 700;
                myHero.baseMaxHeal = 750;
                myHero.baseMinMagic = 700;
                myHero.baseMaxMagic = 750;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 27
            else if (myHero.xp >= 4000000 && myHero.xp < 4500000)
            {
                // Level 27 covers 4000000 to 4499999 xp. Base health reaches 1000 here.
                myHero.level = 27;
                myHero.baseArmor = 340;
                myHero.baseHealth = 1000;
                myHero.baseMaxAttack = 800;
                myHero.baseMinAttack = 750;
                myHero.baseMinHeal = 750;
                myHero.baseMaxHeal = 800;
                myHero.baseMinMagic = 750;
                myHero.baseMaxMagic = 800;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                // With healthBonus 25 at this level, health and maxHealth both become 1025.
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 28
            else if (myHero.xp >= 4500000 && myHero.xp < 5000000)
            {
                // Level 28 covers 4500000 to 4999999 xp.
                myHero.level = 28;
                myHero.baseArmor = 360;
                myHero.baseHealth = 1050;
                myHero.baseMaxAttack = 850;
                myHero.baseMinAttack = 800;
                myHero.baseMinHeal = 800;
                myHero.baseMaxHeal = 850;
                myHero.baseMinMagic = 800;
                myHero.baseMaxMagic = 850;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 29
            else if (myHero.xp >= 5000000 && myHero.xp < 5500000)
            {
                // Level 29 covers 5000000 to 5499999 xp.
                myHero.level = 29;
                myHero.baseArmor = 380;
                myHero.baseHealth = 1100;
                myHero.baseMaxAttack = 900;
                myHero.baseMinAttack = 850;
                myHero.baseMinHeal = 850;
                myHero.baseMaxHeal = 900;
                myHero.baseMinMagic = 850;
                myHero.baseMaxMagic = 900;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 30
            else if (myHero.xp >= 5500000 && myHero.xp < 6000000)
            {
                // Range 5500000 to 5999999.
                myHero.level = 30;
                // Level 30 ends the 20-per-level armor step at 400. The next level jumps by 50.
                myHero.baseArmor = 400;
                myHero.baseHealth = 1150;
                myHero.baseMaxAttack = 950;
                myHero.baseMinAttack = 900;
                myHero.baseMinHeal = 900;
                myHero.baseMaxHeal = 950;
                myHero.baseMinMagic = 900;
                myHero.baseMaxMagic = 950;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 31
            else if (myHero.xp >= 6000000 && myHero.xp < 6750000)
            {
                // Level 31 covers 6000000 to 6749999 xp, the first of the 750000-wide ranges.
                myHero.level = 31;
                // Base armor now rises by 50 per level, from 450 here to 900 at level 40.
                myHero.baseArmor = 450;
                myHero.baseHealth = 1200;
                myHero.baseMaxAttack = 1000;
                myHero.baseMinAttack = 950;
                myHero.baseMinHeal = 950;
                myHero.baseMaxHeal = 1000;
                myHero.baseMinMagic = 950;
                myHero.baseMaxMagic = 1000;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 32
            else if (myHero.xp >= 6750000 && myHero.xp < 7500000)
            {
                // Level 32 covers 6750000 to 7499999 xp.
                myHero.level = 32;
                myHero.baseArmor = 500;
                myHero.baseHealth = 1250;
                myHero.baseMaxAttack = 1050;
                myHero.baseMinAttack = 1000;
                myHero.baseMinHeal = 1000;
                myHero.baseMaxHeal = 1050;
                myHero.baseMinMagic = 1000;
                myHero.baseMaxMagic = 1050;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 33
            else if (myHero.xp >= 7500000 && myHero.xp < 8250000)
            {
                // Level 33 covers 7500000 to 8249999 xp.
                myHero.level = 33;
                myHero.baseArmor = 550;
                myHero.baseHealth = 1300;
                myHero.baseMaxAttack = 1100;
                myHero.baseMinAttack = 1050;
                myHero.baseMinHeal = 1050;
                myHero.baseMaxHeal = 1100;
                myHero.baseMinMagic = 1050;
                myHero.baseMaxMagic = 1100;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 34
            else if (myHero.xp >= 8250000 && myHero.xp < 9000000)
            {
                // Level 34 covers 8250000 to 8999999 xp.
                myHero.level = 34;
                myHero.baseArmor = 600;
                myHero.baseHealth = 1350;
                myHero.baseMaxAttack = 1150;
                myHero.baseMinAttack = 1100;
                myHero.baseMinHeal = 1100;
                myHero.baseMaxHeal = 1150;
                myHero.baseMinMagic = 1100;
                myHero.baseMaxMagic = 1150;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 35
            else if (myHero.xp >= 9000000 && myHero.xp < 9750000)
            {
                // Level 35 covers 9000000 to 9749999 xp.
                myHero.level = 35;
                myHero.baseArmor = 650;
                myHero.baseHealth = 1400;
                myHero.baseMaxAttack = 1200;
                myHero.baseMinAttack = 1150;
                myHero.baseMinHeal = 1150;
                myHero.baseMaxHeal = 1200;
                myHero.baseMinMagic = 1150;
                myHero.baseMaxMagic = 1200;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 36
            else if (myHero.xp >= 9750000 && myHero.xp < 10500000)
            {
                // Level 36 covers 9750000 to 10499999 xp.
                myHero.level = 36;
                myHero.baseArmor = 700;
                myHero.baseHealth = 1450;
                myHero.baseMaxAttack = 1250;
                myHero.baseMinAttack = 1200;
                myHero.baseMinHeal = 1200;
                myHero.baseMaxHeal = 1250;
                myHero.baseMinMagic = 1200;
                myHero.baseMaxMagic = 1250;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 37
            else if (myHero.xp >= 10500000 && myHero.xp < 11250000)
            {
                // Level 37 covers 10500000 to 11249999 xp.
                myHero.level = 37;
                myHero.baseArmor = 750;
                myHero.baseHealth = 1500;
                myHero.baseMaxAttack = 1300;
                myHero.baseMinAttack = 1250;
                myHero.baseMinHeal = 1250;
                myHero.baseMaxHeal = 1300;
                myHero.baseMinMagic = 1250;
                myHero.baseMaxMagic = 1300;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 38
            else if (myHero.xp >= 11250000 && myHero.xp < 12000000)
            {
                // Level 38 covers 11250000 to 11999999 xp.
                myHero.level = 38;
                myHero.baseArmor = 800;
                myHero.baseHealth = 1550;
                myHero.baseMaxAttack = 1350;
                myHero.baseMinAttack = 1300;
                myHero.baseMinHeal = 1300;
                myHero.baseMaxHeal = 1350;
                myHero.baseMinMagic = 1300;
                myHero.baseMaxMagic = 1350;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 39
            else if (myHero.xp >= 12000000 && myHero.xp < 12750000)
            {
                // Level 39 covers 12000000 to 12749999 xp, the last bounded range. One point past
                // it, the hero reaches the cap branch below.
                myHero.level = 39;
                myHero.baseArmor = 850;
                myHero.baseHealth = 1600;
                myHero.baseMaxAttack = 1400;
                myHero.baseMinAttack = 1350;
                myHero.baseMinHeal = 1350;
                myHero.baseMaxHeal = 1400;
                myHero.baseMinMagic = 1350;
                myHero.baseMaxMagic = 1400;
                // At this level, armorBonus 50 gives armor 850 + 50 = 900, the same as an
                // unbonused level 40 hero.
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
            //Level 40 (max level)
            else if (myHero.xp >= 12750000)
            {
                //When you reach the max experience and level you are maxed out, so you can't have more exp for now
                myHero.xp = 12750000;
                // xp stays at the lower bound of this range, so every later call lands here again.
                myHero.level = 40;
                // The top level has no upper bound. Any xp of 12750000 or more ends here, after it
                // has been lowered to 12750000 above, so 20000000 xp gives the same level and
                // stats as 12750000.
                myHero.baseArmor = 900;
                myHero.baseHealth = 1650;
                myHero.baseMaxAttack = 1450;
                myHero.baseMinAttack = 1400;
                myHero.baseMinHeal = 1400;
                myHero.baseMaxHeal = 1450;
                myHero.baseMinMagic = 1400;
                myHero.baseMaxMagic = 1450;
                myHero.armor = myHero.baseArmor + myHero.armorBonus;
                // Because xp is held at the cap and this branch matches it again, every later call
                // refills health to 1650 plus healthBonus.
                myHero.health = myHero.baseHealth + myHero.healthBonus;
                myHero.maxHealth = myHero.baseHealth + myHero.healthBonus;
                // Attack at the cap is 1400 to 1450 plus attackBonus; with attackBonus 30 that
                // gives 1430 to 1480.
                myHero.maxAttack = myHero.baseMaxAttack + myHero.attackBonus;
                myHero.minAttack = myHero.baseMinAttack + myHero.attackBonus;
                myHero.minHeal = myHero.baseMinHeal + myHero.healBonus;
                myHero.maxHeal = myHero.baseMaxHeal + myHero.healBonus;
                myHero.minMagic = myHero.baseMinMagic + myHero.magicBonus;
                myHero.maxMagic = myHero.baseMaxMagic + myHero.magicBonus;
            }
        }

        /// <summary>
        /// Inside GetPlayerLevel, the parameter named myHero hides this field. The level
        /// calculation therefore reads and writes only the hero passed in, never this instance.
        /// </summary>
        private Hero myHero = new Hero();
    }
}
