/*
 * Groups a character's basic stat, gold and experience values as plain public int fields plus a
 * string Identifier, with no behaviour.
 */
namespace The_Chronicles_of_Solteza.Characters
{
    using System;

    internal class Character
    {
        public String Identifier;
        public int strength;
        public int agility;
        public int damage;
        public int defence;
        public int magic;
        public int gold;
        public int experience;
        public int health;
        public int getDamage;
        public int getMagic;
        public int getHeal;
    }
}
