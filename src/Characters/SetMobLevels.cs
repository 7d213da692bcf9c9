/*
 * Overwrites the combat stats of mob objects from fixed per-level tables, with one public method
 * for each level from one to forty. Each method receives the mobs as parameters and keeps no state
 * of its own. It writes level, xp, maxHealth, health, the damage and heal ranges and healPoint
 * onto every mob it is given; the methods for level twenty and up also write gold. Levels one to
 * eight take skel, necro and zombie, and from level nine on a villager is passed as well. Nothing
 * is computed or checked: a caller picks the method for the level it wants, and the objects are
 * changed in place.
 */
namespace The_Chronicles_of_Solteza.Characters
{
    /// <summary>
    /// Has no fields, so one instance can serve every call, and the calls can come in any order.
    /// The result on a mob depends only on which table ran last against it, with one exception:
    /// gold. Only methods for level twenty and up write gold, so a mob moved from level twenty or
    /// higher down to a lower table keeps its earlier gold value.
    /// </summary>
    class SetMobLevels
    {
        /// <summary>
        /// Starting table. Each mob block is written in turn and nothing is checked. If an argument
        /// is null, the first member access on it throws, and mobs earlier in the method keep their
        /// new values while later ones keep their old ones. A villager is not a parameter at this
        /// level, so no villager is touched.
        /// </summary>
        public void setMobLevelOne(Skeleton skel, Necromancer necro, Undead zombie)
        {
            // At level one, skel has the most health of the three (20 against 12 and 12) but the
            // narrowest damage range, 1 to 5, a spread of four.
            skel.level = 1;
            skel.xp = 10;
            skel.maxHealth = 20;
            // In every block of every method, health gets the same number as maxHealth, so each
            // call leaves the mob at full health and refills one that was damaged.
            skel.health = 20;
            skel.damageMin = 1;
            skel.damageMax = 5;
            skel.maxHeal = 3;
            skel.minHeal = 1;
            skel.healPoint = 5;

            // necro starts with the same 12 health as zombie, but it has the highest damage range,
            // 4 to 14, and the widest heal range, 1 to 6.
            necro.level = 1;
            necro.xp = 10;
            necro.maxHealth = 12;
            necro.health = 12;
            necro.damageMin = 4;
            necro.damageMax = 14;
            necro.maxHeal = 6;
            necro.minHeal = 1;
            necro.healPoint = 5;

            zombie.level = 1;
            zombie.xp = 10;
            zombie.maxHealth = 12;
            zombie.health = 12;
            zombie.damageMin = 1;
            zombie.damageMax = 7;
            zombie.maxHeal = 4;
            zombie.minHeal = 1;
            zombie.healPoint = 5;
        }

      

        /// <summary>
        /// xp doubles from 10 to 20. For the first three tables xp stays in step with the level
        /// number (10, 20, 30). skel's damage range moves from 1..5 to 6..16, so both of its ends
        /// rise by at least five.
        /// </summary>
        public void setMobLevelTwo(Skeleton skel, Necromancer necro, Undead zombie)
        {
            skel.level = 2;
            skel.xp = 20;
            skel.maxHealth = 25;
            skel.health = 25;
            skel.damageMin = 6;
            skel.damageMax = 16;
            skel.maxHeal = 11;
            skel.minHeal = 4;
            skel.healPoint = 5;

            // necro's health of 20 is below the 25 the other two get here, while its damage range
            // of 16 to 28 beats theirs at both ends.
            necro.level = 2;
            necro.xp = 20;
            necro.maxHealth = 20;
            necro.health = 20;
            necro.damageMin = 16;
            necro.damageMax = 28;
            necro.maxHeal = 15;
            necro.minHeal = 5;
            necro.healPoint = 5;

            zombie.level = 2;
            zombie.xp = 20;
            zombie.maxHealth = 25;
            zombie.health = 25;
            zombie.damageMin = 4;
            zombie.damageMax = 13;
            zombie.maxHeal = 11;
            zombie.minHeal = 4;
            zombie.healPoint = 5;
        }

        /// <summary>
        /// This is the last table where xp equals ten times the level; level four writes 35 rather
        /// than 40.
        /// </summary>
        public void setMobLevelThree(Skeleton skel, Necromancer necro, Undead zombie)
        {
            skel.level = 3;
            skel.xp = 30;
            skel.maxHealth = 30;
            skel.health = 30;
            skel.damageMin = 11;
            skel.damageMax = 21;
            skel.maxHeal = 15;
            skel.minHeal = 6;
            skel.healPoint = 5;

            necro.level = 3;
            necro.xp = 30;
            necro.maxHealth = 24;
            necro.health = 24;
            necro.damageMin = 20;
            necro.damageMax = 31;
            necro.maxHeal = 17;
            necro.minHeal = 8;
            necro.healPoint = 5;

            // zombie's heal range stays at 4 to 11, the same values level two writes, so between
            // these two tables only its health and damage grow.
            zombie.level = 3;
            zombie.xp = 30;
            zombie.maxHealth = 30;
            zombie.health = 30;
            zombie.damageMin = 8;
            zombie.damageMax = 14;
            zombie.maxHeal = 11;
            zombie.minHeal = 4;
            zombie.healPoint = 5;
        }

        /// <summary>
        /// xp rises by 5 per level at four and five (35, 40), after steps of 10 for levels one to
        /// three.
        /// </summary>
        public void setMobLevelFour(Skeleton skel, Necromancer necro, Undead zombie)
        {
            skel.level = 4;
            skel.xp = 35;
            skel.maxHealth = 60;
            skel.health = 60;
            skel.damageMin = 12;
            skel.damageMax = 23;
            skel.maxHeal = 15;
            skel.minHeal = 6;
            skel.healPoint = 5;

            // necro's damage range narrows to 30..36, a spread of six, against a spread of eleven
            // at level three (20..31).
            necro.level = 4;
            necro.xp = 35;
            necro.maxHealth = 40;
            necro.health = 40;
            necro.damageMin = 30;
            necro.damageMax = 36;
            necro.maxHeal = 21;
            necro.minHeal = 10;
            necro.healPoint = 5;

            zombie.level = 4;
            zombie.xp = 35;
            zombie.maxHealth = 60;
            zombie.health = 60;
            zombie.damageMin = 12;
            zombie.damageMax = 18;
            zombie.maxHeal = 14;
            zombie.minHeal = 6;
            zombie.healPoint = 5;
        }

        /// <summary>
        /// This is the last table with healPoint 5. Level six writes 10, and level seven onward
        /// writes 15.
        /// </summary>
        public void setMobLevelFive(Skeleton skel, Necromancer necro, Undead zombie)
        {
            skel.level = 5;
            skel.xp = 40;
            skel.maxHealth = 50;
            skel.health = 50;
            skel.damageMin = 15;
            skel.damageMax = 27;
            skel.maxHeal = 19;
            skel.minHeal = 9;
            skel.healPoint = 5;

            necro.level = 5;
            necro.xp = 40;
            necro.maxHealth = 32;
            necro.health = 32;
            necro.damageMin = 35;
            necro.damageMax = 44;
            necro.maxHeal = 26;
            necro.minHeal = 14;
            necro.healPoint = 5;

            zombie.level = 5;
            zombie.xp = 40;
            zombie.maxHealth = 40;
            zombie.health = 40;
            zombie.damageMin = 14;
            zombie.damageMax = 22;
            zombie.maxHeal = 16;
            zombie.minHeal = 8;
            zombie.healPoint = 5;
        }

        /// <summary>
        /// xp jumps to 80 here and keeps that value through level nine. healPoint 10 appears only
        /// in this table.
        /// </summary>
        public void setMobLevelSix(Skeleton skel, Necromancer necro, Undead zombie)
        {
            skel.level = 6;
            skel.xp = 80;
            skel.maxHealth = 60;
            skel.health = 60;
            skel.damageMin = 20;
            skel.damageMax = 36;
            skel.maxHeal = 26;
            skel.minHeal = 12;
            skel.healPoint = 10;

            necro.level = 6;
            necro.xp = 80;
            necro.maxHealth = 36;
            necro.health = 36;
            necro.damageMin = 40;
            necro.damageMax = 51;
            necro.maxHeal = 30;
            necro.minHeal = 20;
            necro.healPoint = 10;

            zombie.level = 6;
            zombie.xp = 80;
            zombie.maxHealth = 50;
            zombie.health = 50;
            zombie.damageMin = 18;
            zombie.damageMax = 27;
            zombie.maxHeal = 21;
            zombie.minHeal = 11;
            zombie.healPoint = 10;
        }

        /// <summary>
        /// Starts the run of healPoint 15 that lasts through level thirty. skel and zombie share 90
        /// health here, while necro gets 80.
        /// </summary>
        public void setMobLevelSeven(Skeleton skel, Necromancer necro, Undead zombie)
        {
            skel.level = 7;
            skel.xp = 80;
            skel.maxHealth = 90;
            skel.health = 90;
            skel.damageMin = 35;
            skel.damageMax = 46;
            skel.maxHeal = 46;
            skel.minHeal = 20;
            skel.healPoint = 15;

            // necro's damage minimum of 35 equals skel's, but its maximum of 56 is ten higher. Its
            // heal range of 30..51 is the largest of the three, against 20..46 for skel and 20..31
            // for zombie.
            necro.level = 7;
            necro.xp = 80;
            necro.maxHealth = 80;
            necro.health = 80;
            necro.damageMin = 35;
            necro.damageMax = 56;
            necro.maxHeal = 51;
            necro.minHeal = 30;
            necro.healPoint = 15;

            zombie.level = 7;
            zombie.xp = 80;
            zombie.maxHealth = 90;
            zombie.health = 90;
            zombie.damageMin = 20;
            zombie.damageMax = 35;
            zombie.maxHeal = 31;
            zombie.minHeal = 20;
            zombie.healPoint = 15;
        }

        /// <summary>
        /// Keeps the level-seven heal values for all three mobs (46/20, 51/30, 31/20) and raises
        /// only health and damage. For example, skel's damage range goes from 35..46 to 55..71.
        /// </summary>
        public void setMobLevelEight(Skeleton skel, Necromancer necro, Undead zombie)
        {
            skel.level = 8;
            skel.xp = 80;
            skel.maxHealth = 120;
            skel.health = 120;
            skel.damageMin = 55;
            skel.damageMax = 71;
            skel.maxHeal = 46;
            skel.minHeal = 20;
            skel.healPoint = 15;

            necro.level = 8;
            necro.xp = 80;
            necro.maxHealth = 100;
            necro.health = 100;
            necro.damageMin = 60;
            necro.damageMax = 80;
            necro.maxHeal = 51;
            necro.minHeal = 30;
            necro.healPoint = 15;

            zombie.level = 8;
            zombie.xp = 80;
            zombie.maxHealth = 120;
            zombie.health = 120;
            zombie.damageMin = 40;
            zombie.damageMax = 66;
            zombie.maxHeal = 31;
            zombie.minHeal = 20;
            zombie.healPoint = 15;
        }

        /// <summary>
        /// First table that takes a villager. The villager block gets exactly zombie's numbers: 160
        /// health, damage 55..86 and heal 30..60. Because the villager is written last, a null
        /// villager throws only after the other three mobs have been updated.
        /// </summary>
        public void setMobLevelNine(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 9;
            skel.xp = 80;
            skel.maxHealth = 160;
            skel.health = 160;
            skel.damageMin = 65;
            skel.damageMax = 81;
            skel.maxHeal = 56;
            skel.minHeal = 40;
            skel.healPoint = 15;

            // necro's heal range of 50..81 has a spread of 31, against 16 for skel (40..56) and 30
            // for zombie (30..60).
            necro.level = 9;
            necro.xp = 80;
            necro.maxHealth = 140;
            necro.health = 140;
            necro.damageMin = 60;
            necro.damageMax = 91;
            necro.maxHeal = 81;
            necro.minHeal = 50;
            necro.healPoint = 15;

            zombie.level = 9;
            zombie.xp = 80;
            zombie.maxHealth = 160;
            zombie.health = 160;
            zombie.damageMin = 55;
            zombie.damageMax = 86;
            zombie.maxHeal = 60;
            zombie.minHeal = 30;
            zombie.healPoint = 15;

            villager.level = 9;
            villager.xp = 80;
            villager.maxHealth = 160;
            villager.health = 160;
            villager.damageMin = 55;
            villager.damageMax = 86;
            villager.maxHeal = 60;
            villager.minHeal = 30;
            villager.healPoint = 15;
        }

        /// <summary>
        /// xp goes from 80 to 500 and stays there through level fifteen. zombie and villager match
        /// each other again. skel differs from them only in its damage minimum (80 against 75) and
        /// its heal range (60..91 against 40..81).
        /// </summary>
        public void setMobLevelTen(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 10;
            skel.xp = 500;
            skel.maxHealth = 200;
            skel.health = 200;
            skel.damageMin = 80;
            skel.damageMax = 101;
            skel.maxHeal = 91;
            skel.minHeal = 60;
            skel.healPoint = 15;

            // necro's health of 180 is 20 below the others, and its damage range of 85..111 beats
            // theirs at both ends.
            necro.level = 10;
            necro.xp = 500;
            necro.maxHealth = 180;
            necro.health = 180;
            necro.damageMin = 85;
            necro.damageMax = 111;
            necro.maxHeal = 101;
            necro.minHeal = 80;
            necro.healPoint = 15;

            zombie.level = 10;
            zombie.xp = 500;
            zombie.maxHealth = 200;
            zombie.health = 200;
            zombie.damageMin = 75;
            zombie.damageMax = 101;
            zombie.maxHeal = 81;
            zombie.minHeal = 40;
            zombie.healPoint = 15;

            villager.level = 10;
            villager.xp = 500;
            villager.maxHealth = 200;
            villager.health = 200;
            villager.damageMin = 75;
            villager.damageMax = 101;
            villager.maxHeal = 81;
            villager.minHeal = 40;
            villager.healPoint = 15;
        }

        /// <summary>
        /// From this table on, skel, zombie and villager get the same health, damage, heal and
        /// healPoint values at every level, so necro is the only mob with its own numbers. A change
        /// to one of these three matched blocks needs the same change in the other two to keep them
        /// equal.
        /// </summary>
        public void setMobLevelEleven(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 11;
            skel.xp = 500;
            skel.maxHealth = 250;
            skel.health = 250;
            skel.damageMin = 100;
            skel.damageMax = 121;
            skel.maxHeal = 101;
            skel.minHeal = 80;
            skel.healPoint = 15;

            // necro's health of 200 is 50 below the shared 250, and its heal maximum of 141 is
            // above its own damage maximum of 126.
            necro.level = 11;
            necro.xp = 500;
            necro.maxHealth = 200;
            necro.health = 200;
            necro.damageMin = 100;
            necro.damageMax = 126;
            necro.maxHeal = 141;
            necro.minHeal = 100;
            necro.healPoint = 15;

            zombie.level = 11;
            zombie.xp = 500;
            zombie.maxHealth = 250;
            zombie.health = 250;
            zombie.damageMin = 100;
            zombie.damageMax = 121;
            zombie.maxHeal = 101;
            zombie.minHeal = 80;
            zombie.healPoint = 15;

            villager.level = 11;
            villager.xp = 500;
            villager.maxHealth = 250;
            villager.health = 250;
            villager.damageMin = 100;
            villager.damageMax = 121;
            villager.maxHeal = 101;
            villager.minHeal = 80;
            villager.healPoint = 15;
        }

        /// <summary>
        /// Shared health climbs by 50 per level from level ten to fifteen: 200, 250, 300, 350, 400,
        /// 450. The shared damage range here is 120..151.
        /// </summary>
        public void setMobLevelTwelve(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 12;
            skel.xp = 500;
            skel.maxHealth = 300;
            skel.health = 300;
            skel.damageMin = 120;
            skel.damageMax = 151;
            skel.maxHeal = 121;
            skel.minHeal = 100;
            skel.healPoint = 15;

            // necro's damage range of 130..186 spans 56, the widest necro damage range in the
            // tables up to this level.
            necro.level = 12;
            necro.xp = 500;
            necro.maxHealth = 250;
            necro.health = 250;
            necro.damageMin = 130;
            necro.damageMax = 186;
            necro.maxHeal = 161;
            necro.minHeal = 120;
            necro.healPoint = 15;

            zombie.level = 12;
            zombie.xp = 500;
            zombie.maxHealth = 300;
            zombie.health = 300;
            zombie.damageMin = 120;
            zombie.damageMax = 151;
            zombie.maxHeal = 121;
            zombie.minHeal = 100;
            zombie.healPoint = 15;

            villager.level = 12;
            villager.xp = 500;
            villager.maxHealth = 300;
            villager.health = 300;
            villager.damageMin = 120;
            villager.damageMax = 151;
            villager.maxHeal = 121;
            villager.minHeal = 100;
            villager.healPoint = 15;
        }

        /// <summary>
        /// The shared block is 350 health, damage 140..181 and heal 120..141. xp stays at 500, as
        /// it has since level ten.
        /// </summary>
        public void setMobLevelThirteen(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 13;
            skel.xp = 500;
            skel.maxHealth = 350;
            skel.health = 350;
            skel.damageMin = 140;
            skel.damageMax = 181;
            skel.maxHeal = 141;
            skel.minHeal = 120;
            skel.healPoint = 15;

            // necro's heal range of 180..201 sits above its damage minimum of 150, and its health
            // of 300 is again 50 under the shared value.
            necro.level = 13;
            necro.xp = 500;
            necro.maxHealth = 300;
            necro.health = 300;
            necro.damageMin = 150;
            necro.damageMax = 201;
            necro.maxHeal = 201;
            necro.minHeal = 180;
            necro.healPoint = 15;

            zombie.level = 13;
            zombie.xp = 500;
            zombie.maxHealth = 350;
            zombie.health = 350;
            zombie.damageMin = 140;
            zombie.damageMax = 181;
            zombie.maxHeal = 141;
            zombie.minHeal = 120;
            zombie.healPoint = 15;

            villager.level = 13;
            villager.xp = 500;
            villager.maxHealth = 350;
            villager.health = 350;
            villager.damageMin = 140;
            villager.damageMax = 181;
            villager.maxHeal = 141;
            villager.minHeal = 120;
            villager.healPoint = 15;
        }

        /// <summary>
        /// The shared damage range of 180..201 has a spread of 21, narrower than the spread of 41
        /// at level thirteen (140..181).
        /// </summary>
        public void setMobLevelFourteen(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 14;
            skel.xp = 500;
            skel.maxHealth = 400;
            skel.health = 400;
            skel.damageMin = 180;
            skel.damageMax = 201;
            skel.maxHeal = 161;
            skel.minHeal = 140;
            skel.healPoint = 15;

            // necro's damage minimum of 180 equals the shared one, while its maximum of 221 is 20
            // higher.
            necro.level = 14;
            necro.xp = 500;
            necro.maxHealth = 350;
            necro.health = 350;
            necro.damageMin = 180;
            necro.damageMax = 221;
            necro.maxHeal = 211;
            necro.minHeal = 190;
            necro.healPoint = 15;

            zombie.level = 14;
            zombie.xp = 500;
            zombie.maxHealth = 400;
            zombie.health = 400;
            zombie.damageMin = 180;
            zombie.damageMax = 201;
            zombie.maxHeal = 161;
            zombie.minHeal = 140;
            zombie.healPoint = 15;

            villager.level = 14;
            villager.xp = 500;
            villager.maxHealth = 400;
            villager.health = 400;
            villager.damageMin = 180;
            villager.damageMax = 201;
            villager.maxHeal = 161;
            villager.minHeal = 140;
            villager.healPoint = 15;
        }

        /// <summary>
        /// xp is 500 for all four mobs here. The shared heal range widens to 160..201, a spread of
        /// 41, against 21 at level fourteen (140..161).
        /// </summary>
        public void setMobLevelFifteen(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 15;
            skel.xp = 500;
            skel.maxHealth = 450;
            skel.health = 450;
            skel.damageMin = 200;
            skel.damageMax = 221;
            skel.maxHeal = 201;
            skel.minHeal = 160;
            skel.healPoint = 15;

            // necro's health of 400 is 50 under the shared 450, and its damage range of 200..251
            // starts at the shared minimum.
            necro.level = 15;
            necro.xp = 500;
            necro.maxHealth = 400;
            necro.health = 400;
            necro.damageMin = 200;
            necro.damageMax = 251;
            necro.maxHeal = 231;
            necro.minHeal = 205;
            necro.healPoint = 15;

            zombie.level = 15;
            zombie.xp = 500;
            zombie.maxHealth = 450;
            zombie.health = 450;
            zombie.damageMin = 200;
            zombie.damageMax = 221;
            zombie.maxHeal = 201;
            zombie.minHeal = 160;
            zombie.healPoint = 15;

            villager.level = 15;
            villager.xp = 500;
            villager.maxHealth = 450;
            villager.health = 450;
            villager.damageMin = 200;
            villager.damageMax = 221;
            villager.maxHeal = 201;
            villager.minHeal = 160;
            villager.healPoint = 15;
        }

        /// <summary>
        /// skel and necro get xp 1000 here, while zombie and villager are written with 500; all
        /// their other fields match skel's. Shared health jumps by 150, from 450 to 600, then rises
        /// in steps of 50 to 1300 at level thirty (600 + 14 × 50).
        /// </summary>
        public void setMobLevelSixteen(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 16;
            skel.xp = 1000;
            skel.maxHealth = 600;
            skel.health = 600;
            skel.damageMin = 250;
            skel.damageMax = 300;
            skel.maxHeal = 401;
            skel.minHeal = 350;
            skel.healPoint = 15;

            // necro's health of 500 is now 100 below the shared 600, double the gap of 50 in the
            // earlier tables. Its heal range of 350..401 equals the shared one.
            necro.level = 16;
            necro.xp = 1000;
            necro.maxHealth = 500;
            necro.health = 500;
            necro.damageMin = 300;
            necro.damageMax = 376;
            necro.maxHeal = 401;
            necro.minHeal = 350;
            necro.healPoint = 15;

            zombie.level = 16;
            zombie.xp = 500;
            zombie.maxHealth = 600;
            zombie.health = 600;
            zombie.damageMin = 250;
            zombie.damageMax = 300;
            zombie.maxHeal = 401;
            zombie.minHeal = 350;
            zombie.healPoint = 15;

            villager.level = 16;
            villager.xp = 500;
            villager.maxHealth = 600;
            villager.health = 600;
            villager.damageMin = 250;
            villager.damageMax = 300;
            villager.maxHeal = 401;
            villager.minHeal = 350;
            villager.healPoint = 15;
        }

        /// <summary>
        /// xp is 1000 for all four mobs here and through level nineteen. The shared heal range is
        /// 400..451, fifty above level sixteen at both ends.
        /// </summary>
        public void setMobLevelSeventeen(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 17;
            skel.xp = 1000;
            skel.maxHealth = 650;
            skel.health = 650;
            skel.damageMin = 300;
            skel.damageMax = 350;
            skel.maxHeal = 451;
            skel.minHeal = 400;
            skel.healPoint = 15;

            // necro's health and damage each rise by 50 over level sixteen, to 550 health and
            // damage 350..426.
            necro.level = 17;
            necro.xp = 1000;
            necro.maxHealth = 550;
            necro.health = 550;
            necro.damageMin = 350;
            necro.damageMax = 426;
            necro.maxHeal = 401;
            necro.minHeal = 350;
            necro.healPoint = 15;

            zombie.level = 17;
            zombie.xp = 1000;
            zombie.maxHealth = 650;
            zombie.health = 650;
            zombie.damageMin = 300;
            zombie.damageMax = 350;
            zombie.maxHeal = 451;
            zombie.minHeal = 400;
            zombie.healPoint = 15;

            villager.level = 17;
            villager.xp = 1000;
            villager.maxHealth = 650;
            villager.health = 650;
            villager.damageMin = 300;
            villager.damageMax = 350;
            villager.maxHeal = 451;
            villager.minHeal = 400;
            villager.healPoint = 15;
        }

        /// <summary>
        /// The shared block is 700 health, damage 350..400 and heal 450..501, each 50 above level
        /// seventeen.
        /// </summary>
        public void setMobLevelEighteen(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 18;
            skel.xp = 1000;
            skel.maxHealth = 700;
            skel.health = 700;
            skel.damageMin = 350;
            skel.damageMax = 400;
            skel.maxHeal = 501;
            skel.minHeal = 450;
            skel.healPoint = 15;

            // necro's damage range and heal range have the same bounds here, 450..501, and its
            // damage minimum is 100 above the shared 350.
            necro.level = 18;
            necro.xp = 1000;
            necro.maxHealth = 600;
            necro.health = 600;
            necro.damageMin = 450;
            necro.damageMax = 501;
            necro.maxHeal = 501;
            necro.minHeal = 450;
            necro.healPoint = 15;

            zombie.level = 18;
            zombie.xp = 1000;
            zombie.maxHealth = 700;
            zombie.health = 700;
            zombie.damageMin = 350;
            zombie.damageMax = 400;
            zombie.maxHeal = 501;
            zombie.minHeal = 450;
            zombie.healPoint = 15;

            villager.level = 18;
            villager.xp = 1000;
            villager.maxHealth = 700;
            villager.health = 700;
            villager.damageMin = 350;
            villager.damageMax = 400;
            villager.maxHeal = 501;
            villager.minHeal = 450;
            villager.healPoint = 15;
        }

        /// <summary>
        /// This is the last table with xp 1000 and the last that does not assign gold. Every mob
        /// passed to this method keeps whatever gold value it held before the call.
        /// </summary>
        public void setMobLevelNineteen(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 19;
            skel.xp = 1000;
            skel.maxHealth = 750;
            skel.health = 750;
            skel.damageMin = 400;
            skel.damageMax = 450;
            skel.maxHeal = 551;
            skel.minHeal = 500;
            skel.healPoint = 15;

            // necro's health of 650 is 100 below the shared 750; its damage range is 500..551.
            necro.level = 19;
            necro.xp = 1000;
            necro.maxHealth = 650;
            necro.health = 650;
            necro.damageMin = 500;
            necro.damageMax = 551;
            necro.maxHeal = 551;
            necro.minHeal = 400;
            necro.healPoint = 15;

            zombie.level = 19;
            zombie.xp = 1000;
            zombie.maxHealth = 750;
            zombie.health = 750;
            zombie.damageMin = 400;
            zombie.damageMax = 450;
            zombie.maxHeal = 551;
            zombie.minHeal = 500;
            zombie.healPoint = 15;

            villager.level = 19;
            villager.xp = 1000;
            villager.maxHealth = 750;
            villager.health = 750;
            villager.damageMin = 400;
            villager.damageMax = 450;
            villager.maxHeal = 551;
            villager.minHeal = 500;
            villager.healPoint = 15;
        }

        /// <summary>
        /// First table that writes gold, 50 for every mob, and it raises xp to 1500; both values
        /// hold through level twenty-nine. Since lower tables never touch gold, calling one of them
        /// after this method leaves the 50 in place.
        /// </summary>
        public void setMobLevelTwenty(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 20;
            skel.xp = 1500;
            skel.gold = 50;
            skel.maxHealth = 800;
            skel.health = 800;
            skel.damageMin = 450;
            skel.damageMax = 500;
            skel.maxHeal = 601;
            skel.minHeal = 550;
            skel.healPoint = 15;

            // necro's health of 700 is 100 below the shared 800, and that gap of 100 holds in
            // every table through level thirty.
            necro.level = 20;
            necro.xp = 1500;
            necro.gold = 50;
            necro.maxHealth = 700;
            necro.health = 700;
            necro.damageMin = 550;
            necro.damageMax = 601;
            necro.maxHeal = 601;
            necro.minHeal = 550;
            necro.healPoint = 15;

            zombie.level = 20;
            zombie.xp = 1500;
            zombie.gold = 50;
            zombie.maxHealth = 800;
            zombie.health = 800;
            zombie.damageMin = 450;
            zombie.damageMax = 500;
            zombie.maxHeal = 601;
            zombie.minHeal = 550;
            zombie.healPoint = 15;

            villager.level = 20;
            villager.xp = 1500;
            villager.gold = 50;
            villager.maxHealth = 800;
            villager.health = 800;
            villager.damageMin = 450;
            villager.damageMax = 500;
            villager.maxHeal = 601;
            villager.minHeal = 550;
            villager.healPoint = 15;
        }

        /// <summary>
        /// The skel block assigns gold between maxHealth and health rather than right after xp.
        /// Each line only assigns a constant to its own field, so the different order changes
        /// nothing in the values written.
        /// </summary>
        public void setMobLevelTwentyOne(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 21;
            skel.xp = 1500;
            skel.maxHealth = 850;
            skel.gold = 50;
            skel.health = 850;
            skel.damageMin = 500;
            skel.damageMax = 550;
            skel.maxHeal = 651;
            skel.minHeal = 600;
            skel.healPoint = 15;

            // necro's heal range equals its damage range here, 600..651.
            necro.level = 21;
            necro.xp = 1500;
            necro.gold = 50;
            necro.maxHealth = 750;
            necro.health = 750;
            necro.damageMin = 600;
            necro.damageMax = 651;
            necro.maxHeal = 651;
            necro.minHeal = 600;
            necro.healPoint = 15;

            zombie.level = 21;
            zombie.xp = 1500;
            zombie.gold = 50;
            zombie.maxHealth = 850;
            zombie.health = 850;
            zombie.damageMin = 500;
            zombie.damageMax = 550;
            zombie.maxHeal = 651;
            zombie.minHeal = 600;
            zombie.healPoint = 15;

            villager.level = 21;
            villager.xp = 1500;
            villager.gold = 50;
            villager.maxHealth = 850;
            villager.health = 850;
            villager.damageMin = 500;
            villager.damageMax = 550;
            villager.maxHeal = 651;
            villager.minHeal = 600;
            villager.healPoint = 15;
        }

        /// <summary>
        /// The shared heal range becomes 550..700, a spread of 150, while the shared damage range
        /// keeps a spread of 50 (550..600).
        /// </summary>
        public void setMobLevelTwentyTwo(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 22;
            skel.xp = 1500;
            skel.gold = 50;
            skel.maxHealth = 900;
            skel.health = 900;
            skel.damageMin = 550;
            skel.damageMax = 600;
            skel.maxHeal = 700;
            skel.minHeal = 550;
            skel.healPoint = 15;

            // From here through level twenty-six, necro's damage and heal ranges have identical
            // bounds: 650..700 at this level, then 700..750, 750..800, 800..850 and 850..900.
            necro.level = 22;
            necro.xp = 1500;
            necro.gold = 50;
            necro.maxHealth = 800;
            necro.health = 800;
            necro.damageMin = 650;
            necro.damageMax = 700;
            necro.maxHeal = 700;
            necro.minHeal = 650;
            necro.healPoint = 15;

            zombie.level = 22;
            zombie.xp = 1500;
            zombie.gold = 50;
            zombie.maxHealth = 900;
            zombie.health = 900;
            zombie.damageMin = 550;
            zombie.damageMax = 600;
            zombie.maxHeal = 700;
            zombie.minHeal = 550;
            zombie.healPoint = 15;

            villager.level = 22;
            villager.xp = 1500;
            villager.gold = 50;
            villager.maxHealth = 900;
            villager.health = 900;
            villager.damageMin = 550;
            villager.damageMax = 600;
            villager.maxHeal = 700;
            villager.minHeal = 550;
            villager.healPoint = 15;
        }

        /// <summary>
        /// The shared block is 950 health, damage 600..650 and heal 600..750, each value 50 above
        /// level twenty-two.
        /// </summary>
        public void setMobLevelTwentyThree(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 23;
            skel.xp = 1500;
            skel.gold = 50;
            skel.maxHealth = 950;
            skel.health = 950;
            skel.damageMin = 600;
            skel.damageMax = 650;
            skel.maxHeal = 750;
            skel.minHeal = 600;
            skel.healPoint = 15;

            necro.level = 23;
            necro.xp = 1500;
            necro.gold = 50;
            necro.maxHealth = 850;
            necro.health = 850;
            necro.damageMin = 700;
            necro.damageMax = 750;
            necro.maxHeal = 750;
            necro.minHeal = 700;
            necro.healPoint = 15;

            zombie.level = 23;
            zombie.xp = 1500;
            zombie.gold = 50;
            zombie.maxHealth = 950;
            zombie.health = 950;
            zombie.damageMin = 600;
            zombie.damageMax = 650;
            zombie.maxHeal = 750;
            zombie.minHeal = 600;
            zombie.healPoint = 15;

            villager.level = 23;
            villager.xp = 1500;
            villager.gold = 50;
            villager.maxHealth = 950;
            villager.health = 950;
            villager.damageMin = 600;
            villager.damageMax = 650;
            villager.maxHeal = 750;
            villager.minHeal = 600;
            villager.healPoint = 15;
        }

        /// <summary>
        /// Shared health reaches 1000 here. The shared heal range of 700..800 raises its minimum by
        /// 100 over level twenty-three (600..750) but its maximum by only 50.
        /// </summary>
        public void setMobLevelTwentyFour(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 24;
            skel.xp = 1500;
            skel.gold = 50;
            skel.maxHealth = 1000;
            skel.health = 1000;
            skel.damageMin = 650;
            skel.damageMax = 700;
            skel.maxHeal = 800;
            skel.minHeal = 700;
            skel.healPoint = 15;

            necro.level = 24;
            necro.xp = 1500;
            necro.gold = 50;
            necro.maxHealth = 900;
            necro.health = 900;
            necro.damageMin = 750;
            necro.damageMax = 800;
            necro.maxHeal = 800;
            necro.minHeal = 750;
            necro.healPoint = 15;

            zombie.level = 24;
            zombie.xp = 1500;
            zombie.gold = 50;
            zombie.maxHealth = 1000;
            zombie.health = 1000;
            zombie.damageMin = 650;
            zombie.damageMax = 700;
            zombie.maxHeal = 800;
            zombie.minHeal = 700;
            zombie.healPoint = 15;

            villager.level = 24;
            villager.xp = 1500;
            villager.gold = 50;
            villager.maxHealth = 1000;
            villager.health = 1000;
            villager.damageMin = 650;
            villager.damageMax = 700;
            villager.maxHeal = 800;
            villager.minHeal = 700;
            villager.healPoint = 15;
        }
        /// <summary>
        /// From this table to level thirty, each shared field rises by exactly 50 per level. Here
        /// the values are health 1050, damage 700..750 and heal 750..850; at level thirty they
        /// reach 1300, 950..1000 and 1000..1100.
        /// </summary>
        public void setMobLevelTwentyFive(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 25;
            skel.xp = 1500;
            skel.gold = 50;
            skel.maxHealth = 1050;
            skel.health = 1050;
            skel.damageMin = 700;
            skel.damageMax = 750;
            skel.maxHeal = 850;
            skel.minHeal = 750;
            skel.healPoint = 15;

            necro.level = 25;
            necro.xp = 1500;
            necro.gold = 50;
            necro.maxHealth = 950;
            necro.health = 950;
            necro.damageMin = 800;
            necro.damageMax = 850;
            necro.maxHeal = 850;
            necro.minHeal = 800;
            necro.healPoint = 15;

            zombie.level = 25;
            zombie.xp = 1500;
            zombie.gold = 50;
            zombie.maxHealth = 1050;
            zombie.health = 1050;
            zombie.damageMin = 700;
            zombie.damageMax = 750;
            zombie.maxHeal = 850;
            zombie.minHeal = 750;
            zombie.healPoint = 15;

            villager.level = 25;
            villager.xp = 1500;
            villager.gold = 50;
            villager.maxHealth = 1050;
            villager.health = 1050;
            villager.damageMin = 700;
            villager.damageMax = 750;
            villager.maxHeal = 850;
            villager.minHeal = 750;
            villager.healPoint = 15;
        }

        /// <summary>
        /// The shared block is 1100 health and damage 750..800. necro gets 1000 health and damage
        /// 850..900, so both of its damage bounds are 100 above the shared ones.
        /// </summary>
        public void setMobLevelTwentySix(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 26;
            skel.xp = 1500;
            skel.gold = 50;
            skel.maxHealth = 1100;
            skel.health = 1100;
            skel.damageMin = 750;
            skel.damageMax = 800;
            skel.maxHeal = 900;
            skel.minHeal = 800;
            skel.healPoint = 15;

            necro.level = 26;
            necro.xp = 1500;
            necro.gold = 50;
            necro.maxHealth = 1000;
            necro.health = 1000;
            necro.damageMin = 850;
            necro.damageMax = 900;
            necro.maxHeal = 900;
            necro.minHeal = 850;
            necro.healPoint = 15;

            zombie.level = 26;
            zombie.xp = 1500;
            zombie.gold = 50;
            zombie.maxHealth = 1100;
            zombie.health = 1100;
            zombie.damageMin = 750;
            zombie.damageMax = 800;
            zombie.maxHeal = 900;
            zombie.minHeal = 800;
            zombie.healPoint = 15;

            villager.level = 26;
            villager.xp = 1500;
            villager.gold = 50;
            villager.maxHealth = 1100;
            villager.health = 1100;
            villager.damageMin = 750;
            villager.damageMax = 800;
            villager.maxHeal = 900;
            villager.minHeal = 800;
            villager.healPoint = 15;
        }

        /// <summary>
        /// The shared blocks follow the plain rise of 50 per level: 1150 health, damage 800..850
        /// and heal 850..950.
        /// </summary>
        public void setMobLevelTwentySeven(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 27;
            skel.xp = 1500;
            skel.gold = 50;
            skel.maxHealth = 1150;
            skel.health = 1150;
            skel.damageMin = 800;
            skel.damageMax = 850;
            skel.maxHeal = 950;
            skel.minHeal = 850;
            skel.healPoint = 15;

            // necro's heal range is 800..950 at this level, a spread of 150, while its damage
            // range is 900..950.
            necro.level = 27;
            necro.xp = 1500;
            necro.gold = 50;
            necro.maxHealth = 1050;
            necro.health = 1050;
            necro.damageMin = 900;
            necro.damageMax = 950;
            necro.maxHeal = 950;
            necro.minHeal = 800;
            necro.healPoint = 15;

            zombie.level = 27;
            zombie.xp = 1500;
            zombie.gold = 50;
            zombie.maxHealth = 1150;
            zombie.health = 1150;
            zombie.damageMin = 800;
            zombie.damageMax = 850;
            zombie.maxHeal = 950;
            zombie.minHeal = 850;
            zombie.healPoint = 15;

            villager.level = 27;
            villager.xp = 1500;
            villager.gold = 50;
            villager.maxHealth = 1150;
            villager.health = 1150;
            villager.damageMin = 800;
            villager.damageMax = 850;
            villager.maxHeal = 950;
            villager.minHeal = 850;
            villager.healPoint = 15;
        }

        /// <summary>
        /// The shared heal range reaches 900..1000 and necro's damage range reaches 950..1000.
        /// Every range in this table spans either 50 or 100.
        /// </summary>
        public void setMobLevelTwentyEight(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 28;
            skel.xp = 1500;
            skel.gold = 50;
            skel.maxHealth = 1200;
            skel.health = 1200;
            skel.damageMin = 850;
            skel.damageMax = 900;
            skel.maxHeal = 1000;
            skel.minHeal = 900;
            skel.healPoint = 15;

            necro.level = 28;
            necro.xp = 1500;
            necro.gold = 50;
            necro.maxHealth = 1100;
            necro.health = 1100;
            necro.damageMin = 950;
            necro.damageMax = 1000;
            necro.maxHeal = 1000;
            necro.minHeal = 900;
            necro.healPoint = 15;

            zombie.level = 28;
            zombie.xp = 1500;
            zombie.gold = 50;
            zombie.maxHealth = 1200;
            zombie.health = 1200;
            zombie.damageMin = 850;
            zombie.damageMax = 900;
            zombie.maxHeal = 1000;
            zombie.minHeal = 900;
            zombie.healPoint = 15;

            villager.level = 28;
            villager.xp = 1500;
            villager.gold = 50;
            villager.maxHealth = 1200;
            villager.health = 1200;
            villager.damageMin = 850;
            villager.damageMax = 900;
            villager.maxHeal = 1000;
            villager.minHeal = 900;
            villager.healPoint = 15;
        }

        /// <summary>
        /// This is the last table with xp 1500 and gold 50; level thirty writes 2000 and 100.
        /// </summary>
        public void setMobLevelTwentyNine(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 29;
            skel.xp = 1500;
            skel.gold = 50;
            skel.maxHealth = 1250;
            skel.health = 1250;
            skel.damageMin = 900;
            skel.damageMax = 950;
            skel.maxHeal = 1050;
            skel.minHeal = 950;
            skel.healPoint = 15;

            necro.level = 29;
            necro.xp = 1500;
            necro.gold = 50;
            necro.maxHealth = 1150;
            necro.health = 1150;
            necro.damageMin = 1000;
            necro.damageMax = 1050;
            necro.maxHeal = 1050;
            necro.minHeal = 950;
            necro.healPoint = 15;

            zombie.level = 29;
            zombie.xp = 1500;
            zombie.gold = 50;
            zombie.maxHealth = 1250;
            zombie.health = 1250;
            zombie.damageMin = 900;
            zombie.damageMax = 950;
            zombie.maxHeal = 1050;
            zombie.minHeal = 950;
            zombie.healPoint = 15;

            villager.level = 29;
            villager.xp = 1500;
            villager.gold = 50;
            villager.maxHealth = 1250;
            villager.health = 1250;
            villager.damageMin = 900;
            villager.damageMax = 950;
            villager.maxHeal = 1050;
            villager.minHeal = 950;
            villager.healPoint = 15;
        }
        /// <summary>
        /// Raises xp to 2000 and gold to 100, and gold stays at 100 through level thirty-nine.
        /// Health and damage still follow the climb of 50 per level, since the large jump comes in
        /// the next table.
        /// </summary>
        public void setMobLevelThirty(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 30;
            skel.xp = 2000;
            skel.gold = 100;
            skel.maxHealth = 1300;
            skel.health = 1300;
            skel.damageMin = 950;
            skel.damageMax = 1000;
            skel.maxHeal = 1100;
            skel.minHeal = 1000;
            skel.healPoint = 15;

            // necro gets 1200 health, damage 1050..1100 and heal 1000..1100.
            necro.level = 30;
            necro.xp = 2000;
            necro.gold = 100;
            necro.maxHealth = 1200;
            necro.health = 1200;
            necro.damageMin = 1050;
            necro.damageMax = 1100;
            necro.maxHeal = 1100;
            necro.minHeal = 1000;
            necro.healPoint = 15;

            zombie.level = 30;
            zombie.xp = 2000;
            zombie.gold = 100;
            zombie.maxHealth = 1300;
            zombie.health = 1300;
            zombie.damageMin = 950;
            zombie.damageMax = 1000;
            zombie.maxHeal = 1100;
            zombie.minHeal = 1000;
            zombie.healPoint = 15;

            villager.level = 30;
            villager.xp = 2000;
            villager.gold = 100;
            villager.maxHealth = 1300;
            villager.health = 1300;
            villager.damageMin = 950;
            villager.damageMax = 1000;
            villager.maxHeal = 1100;
            villager.minHeal = 1000;
            villager.healPoint = 15;
        }

        /// <summary>
        /// This is the largest step between any two tables. xp goes from 2000 to 10000 and
        /// healPoint from 15 to 30. Shared health goes from 1300 to 2200 (+900), and the shared
        /// damage range goes from 950..1000 to 1750..1800 (+800 at each end). healPoint then stays
        /// at 30 through level forty.
        /// </summary>
        public void setMobLevelThirtyOne(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 31;
            skel.xp = 10000;
            skel.gold = 100;
            skel.maxHealth = 2200;
            skel.health = 2200;
            skel.damageMin = 1750;
            skel.damageMax = 1800;
            skel.maxHeal = 1500;
            skel.minHeal = 1400;
            skel.healPoint = 30;

            // The gap between necro's health and the shared health doubles again, to 200 (2000
            // against 2200), and stays 200 in every table through level forty.
            necro.level = 31;
            necro.xp = 10000;
            necro.gold = 100;
            necro.maxHealth = 2000;
            necro.health = 2000;
            necro.damageMin = 1850;
            necro.damageMax = 1900;
            necro.maxHeal = 1700;
            necro.minHeal = 1500;
            necro.healPoint = 30;

            zombie.level = 31;
            zombie.xp = 10000;
            zombie.gold = 100;
            zombie.maxHealth = 2200;
            zombie.health = 2200;
            zombie.damageMin = 1750;
            zombie.damageMax = 1800;
            zombie.maxHeal = 1500;
            zombie.minHeal = 1400;
            zombie.healPoint = 30;

            villager.level = 31;
            villager.xp = 10000;
            villager.gold = 100;
            villager.maxHealth = 2200;
            villager.health = 2200;
            villager.damageMin = 1750;
            villager.damageMax = 1800;
            villager.maxHeal = 1500;
            villager.minHeal = 1400;
            villager.healPoint = 30;
        }

        /// <summary>
        /// From level thirty-one to forty, every shared field rises by 50 per table. Here the
        /// values are health 2250, damage 1800..1850 and heal 1450..1550.
        /// </summary>
        public void setMobLevelThirtyTwo(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 32;
            skel.xp = 10000;
            skel.gold = 100;
            skel.maxHealth = 2250;
            skel.health = 2250;
            skel.damageMin = 1800;
            skel.damageMax = 1850;
            skel.maxHeal = 1550;
            skel.minHeal = 1450;
            skel.healPoint = 30;

            // necro's damage range of 1900..1950 is 100 above the shared range at both ends, and
            // it keeps that lead in every table from level thirty-one to forty.
            necro.level = 32;
            necro.xp = 10000;
            necro.gold = 100;
            necro.maxHealth = 2050;
            necro.health = 2050;
            necro.damageMin = 1900;
            necro.damageMax = 1950;
            necro.maxHeal = 1750;
            necro.minHeal = 1550;
            necro.healPoint = 30;

            zombie.level = 32;
            zombie.xp = 10000;
            zombie.gold = 100;
            zombie.maxHealth = 2250;
            zombie.health = 2250;
            zombie.damageMin = 1800;
            zombie.damageMax = 1850;
            zombie.maxHeal = 1550;
            zombie.minHeal = 1450;
            zombie.healPoint = 30;

            villager.level = 32;
            villager.xp = 10000;
            villager.gold = 100;
            villager.maxHealth = 2250;
            villager.health = 2250;
            villager.damageMin = 1800;
            villager.damageMax = 1850;
            villager.maxHeal = 1550;
            villager.minHeal = 1450;
            villager.healPoint = 30;
        }

        /// <summary>
        /// The shared block is 2300 health, damage 1850..1900 and heal 1500..1600. xp 10000 and
        /// gold 100 are unchanged from level thirty-one.
        /// </summary>
        public void setMobLevelThirtyThree(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 33;
            skel.xp = 10000;
            skel.gold = 100;
            skel.maxHealth = 2300;
            skel.health = 2300;
            skel.damageMin = 1850;
            skel.damageMax = 1900;
            skel.maxHeal = 1600;
            skel.minHeal = 1500;
            skel.healPoint = 30;

            necro.level = 33;
            necro.xp = 10000;
            necro.gold = 100;
            necro.maxHealth = 2100;
            necro.health = 2100;
            necro.damageMin = 1950;
            necro.damageMax = 2000;
            necro.maxHeal = 1800;
            necro.minHeal = 1600;
            necro.healPoint = 30;

            zombie.level = 33;
            zombie.xp = 10000;
            zombie.gold = 100;
            zombie.maxHealth = 2300;
            zombie.health = 2300;
            zombie.damageMin = 1850;
            zombie.damageMax = 1900;
            zombie.maxHeal = 1600;
            zombie.minHeal = 1500;
            zombie.healPoint = 30;

            villager.level = 33;
            villager.xp = 10000;
            villager.gold = 100;
            villager.maxHealth = 2300;
            villager.health = 2300;
            villager.damageMin = 1850;
            villager.damageMax = 1900;
            villager.maxHeal = 1600;
            villager.minHeal = 1500;
            villager.healPoint = 30;
        }
        /// <summary>
        /// The shared heal range of 1550..1650 keeps the spread of 100 used in every table from
        /// level thirty-one on.
        /// </summary>
        public void setMobLevelThirtyFour(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 34;
            skel.xp = 10000;
            skel.gold = 100;
            skel.maxHealth = 2350;
            skel.health = 2350;
            skel.damageMin = 1900;
            skel.damageMax = 1950;
            skel.maxHeal = 1650;
            skel.minHeal = 1550;
            skel.healPoint = 30;

            necro.level = 34;
            necro.xp = 10000;
            necro.gold = 100;
            necro.maxHealth = 2150;
            necro.health = 2150;
            necro.damageMin = 2000;
            necro.damageMax = 2050;
            necro.maxHeal = 1800;
            necro.minHeal = 1600;
            necro.healPoint = 30;

            zombie.level = 34;
            zombie.xp = 10000;
            zombie.gold = 100;
            zombie.maxHealth = 2350;
            zombie.health = 2350;
            zombie.damageMin = 1900;
            zombie.damageMax = 1950;
            zombie.maxHeal = 1650;
            zombie.minHeal = 1550;
            zombie.healPoint = 30;

            villager.level = 34;
            villager.xp = 10000;
            villager.gold = 100;
            villager.maxHealth = 2350;
            villager.health = 2350;
            villager.damageMin = 1900;
            villager.damageMax = 1950;
            villager.maxHeal = 1650;
            villager.minHeal = 1550;
            villager.healPoint = 30;
        }
        /// <summary>
        /// Worked check of the rule of 50 per level from level thirty-one: shared health 2400 =
        /// 2200 + 4 × 50, and the shared damage minimum 1950 = 1750 + 4 × 50.
        /// </summary>
        public void setMobLevelThirtyFive(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 35;
            skel.xp = 10000;
            skel.gold = 100;
            skel.maxHealth = 2400;
            skel.health = 2400;
            skel.damageMin = 1950;
            skel.damageMax = 2000;
            skel.maxHeal = 1700;
            skel.minHeal = 1600;
            skel.healPoint = 30;

            necro.level = 35;
            necro.xp = 10000;
            necro.gold = 100;
            necro.maxHealth = 2200;
            necro.health = 2200;
            necro.damageMin = 2050;
            necro.damageMax = 2100;
            necro.maxHeal = 1850;
            necro.minHeal = 1650;
            necro.healPoint = 30;

            zombie.level = 35;
            zombie.xp = 10000;
            zombie.gold = 100;
            zombie.maxHealth = 2400;
            zombie.health = 2400;
            zombie.damageMin = 1950;
            zombie.damageMax = 2000;
            zombie.maxHeal = 1700;
            zombie.minHeal = 1600;
            zombie.healPoint = 30;

            villager.level = 35;
            villager.xp = 10000;
            villager.gold = 100;
            villager.maxHealth = 2400;
            villager.health = 2400;
            villager.damageMin = 1950;
            villager.damageMax = 2000;
            villager.maxHeal = 1700;
            villager.minHeal = 1600;
            villager.healPoint = 30;
        }
        /// <summary>
        /// The shared damage minimum is 2000 here. necro's heal range of 1700..1900 spans 200,
        /// twice the shared spread of 100.
        /// </summary>
        public void setMobLevelThirtySix(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 36;
            skel.xp = 10000;
            skel.gold = 100;
            skel.maxHealth = 2450;
            skel.health = 2450;
            skel.damageMin = 2000;
            skel.damageMax = 2050;
            skel.maxHeal = 1750;
            skel.minHeal = 1650;
            skel.healPoint = 30;

            necro.level = 36;
            necro.xp = 10000;
            necro.gold = 100;
            necro.maxHealth = 2250;
            necro.health = 2250;
            necro.damageMin = 2100;
            necro.damageMax = 2150;
            necro.maxHeal = 1900;
            necro.minHeal = 1700;
            necro.healPoint = 30;

            zombie.level = 36;
            zombie.xp = 10000;
            zombie.gold = 100;
            zombie.maxHealth = 2450;
            zombie.health = 2450;
            zombie.damageMin = 2000;
            zombie.damageMax = 2050;
            zombie.maxHeal = 1750;
            zombie.minHeal = 1650;
            zombie.healPoint = 30;

            villager.level = 36;
            villager.xp = 10000;
            villager.gold = 100;
            villager.maxHealth = 2450;
            villager.health = 2450;
            villager.damageMin = 2000;
            villager.damageMax = 2050;
            villager.maxHeal = 1750;
            villager.minHeal = 1650;
            villager.healPoint = 30;
        }
        /// <summary>
        /// Shared health is 2500, against necro's 2300. necro's damage range is 2150..2200, and the
        /// shared range is 2050..2100.
        /// </summary>
        public void setMobLevelThirtySeven(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 37;
            skel.xp = 10000;
            skel.gold = 100;
            skel.maxHealth = 2500;
            skel.health = 2500;
            skel.damageMin = 2050;
            skel.damageMax = 2100;
            skel.maxHeal = 1800;
            skel.minHeal = 1700;
            skel.healPoint = 30;

            necro.level = 37;
            necro.xp = 10000;
            necro.gold = 100;
            necro.maxHealth = 2300;
            necro.health = 2300;
            necro.damageMin = 2150;
            necro.damageMax = 2200;
            necro.maxHeal = 1950;
            necro.minHeal = 1750;
            necro.healPoint = 30;

            zombie.level = 37;
            zombie.xp = 10000;
            zombie.gold = 100;
            zombie.maxHealth = 2500;
            zombie.health = 2500;
            zombie.damageMin = 2050;
            zombie.damageMax = 2100;
            zombie.maxHeal = 1800;
            zombie.minHeal = 1700;
            zombie.healPoint = 30;

            villager.level = 37;
            villager.xp = 10000;
            villager.gold = 100;
            villager.maxHealth = 2500;
            villager.health = 2500;
            villager.damageMin = 2050;
            villager.damageMax = 2100;
            villager.maxHeal = 1800;
            villager.minHeal = 1700;
            villager.healPoint = 30;
        }
        /// <summary>
        /// The shared block is 2550 health, damage 2100..2150 and heal 1750..1850, each 50 above
        /// level thirty-seven.
        /// </summary>
        public void setMobLevelThirtyEight(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 38;
            skel.xp = 10000;
            skel.gold = 100;
            skel.maxHealth = 2550;
            skel.health = 2550;
            skel.damageMin = 2100;
            skel.damageMax = 2150;
            skel.maxHeal = 1850;
            skel.minHeal = 1750;
            skel.healPoint = 30;

            necro.level = 38;
            necro.xp = 10000;
            necro.gold = 100;
            necro.maxHealth = 2350;
            necro.health = 2350;
            necro.damageMin = 2200;
            necro.damageMax = 2250;
            necro.maxHeal = 2000;
            necro.minHeal = 1800;
            necro.healPoint = 30;

            zombie.level = 38;
            zombie.xp = 10000;
            zombie.gold = 100;
            zombie.maxHealth = 2550;
            zombie.health = 2550;
            zombie.damageMin = 2100;
            zombie.damageMax = 2150;
            zombie.maxHeal = 1850;
            zombie.minHeal = 1750;
            zombie.healPoint = 30;

            villager.level = 38;
            villager.xp = 10000;
            villager.gold = 100;
            villager.maxHealth = 2550;
            villager.health = 2550;
            villager.damageMin = 2100;
            villager.damageMax = 2150;
            villager.maxHeal = 1850;
            villager.minHeal = 1750;
            villager.healPoint = 30;
        }
        /// <summary>
        /// This is the last table with xp 10000 and gold 100.
        /// </summary>
        public void setMobLevelThirtyNine(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 39;
            skel.xp = 10000;
            skel.gold = 100;
            skel.maxHealth = 2600;
            skel.health = 2600;
            skel.damageMin = 2150;
            skel.damageMax = 2200;
            skel.maxHeal = 1900;
            skel.minHeal = 1800;
            skel.healPoint = 30;

            necro.level = 39;
            necro.xp = 10000;
            necro.gold = 100;
            necro.maxHealth = 2400;
            necro.health = 2400;
            necro.damageMin = 2250;
            necro.damageMax = 2300;
            necro.maxHeal = 2050;
            necro.minHeal = 1850;
            necro.healPoint = 30;

            zombie.level = 39;
            zombie.xp = 10000;
            zombie.gold = 100;
            zombie.maxHealth = 2600;
            zombie.health = 2600;
            zombie.damageMin = 2150;
            zombie.damageMax = 2200;
            zombie.maxHeal = 1900;
            zombie.minHeal = 1800;
            zombie.healPoint = 30;

            villager.level = 39;
            villager.xp = 10000;
            villager.gold = 100;
            villager.maxHealth = 2600;
            villager.health = 2600;
            villager.damageMin = 2150;
            villager.damageMax = 2200;
            villager.maxHeal = 1900;
            villager.minHeal = 1800;
            villager.healPoint = 30;
        }
        /// <summary>
        /// Top table of the class. xp rises to 15000 and gold to 200 for all four mobs, while
        /// shared health and damage keep the step of 50, reaching 2650 and 2200..2250.
        /// </summary>
        public void setMobLevelForty(Skeleton skel, Necromancer necro, Undead zombie, Villager villager)
        {
            skel.level = 40;
            skel.xp = 15000;
            skel.gold = 200;
            skel.maxHealth = 2650;
            skel.health = 2650;
            skel.damageMin = 2200;
            skel.damageMax = 2250;
            skel.maxHeal = 1950;
            skel.minHeal = 1850;
            skel.healPoint = 30;

            // necro's heal range of 1900..2200 spans 300, the widest heal range written anywhere
            // in the class.
            necro.level = 40;
            necro.xp = 15000;
            necro.gold = 200;
            necro.maxHealth = 2450;
            necro.health = 2450;
            necro.damageMin = 2300;
            necro.damageMax = 2350;
            necro.maxHeal = 2200;
            necro.minHeal = 1900;
            necro.healPoint = 30;

            zombie.level = 40;
            zombie.xp = 15000;
            zombie.gold = 200;
            zombie.maxHealth = 2650;
            zombie.health = 2650;
            zombie.damageMin = 2200;
            zombie.damageMax = 2250;
            zombie.maxHeal = 1950;
            zombie.minHeal = 1850;
            zombie.healPoint = 30;

            villager.level = 40;
            villager.xp = 15000;
            villager.gold = 200;
            villager.maxHealth = 2650;
            villager.health = 2650;
            villager.damageMin = 2200;
            villager.damageMax = 2250;
            villager.maxHeal = 1950;
            villager.minHeal = 1850;
            villager.healPoint = 30;
        }
    }
}
