/*
 * Base for every item: public stat fields that subclasses set in their constructors, all
 * defaulting to zero.
 */
namespace The_Chronicles_of_Solteza.Items
{
    internal class Item
    {
        public int damage;
        public int sellPrice;
        public int defense;
        public int agility;
        public int cunning;
        public int power;
        public int critChance;
        public int level;
    }
}
