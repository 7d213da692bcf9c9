/*
 * Level 2 bow with one more damage and sell price than the sword.
 */
namespace The_Chronicles_of_Solteza.Items._1_10
{
    internal class PlainBow : Item
    {

        public PlainBow() {
            damage = 3;
            defense = 2;
            sellPrice = 6;
            level = 2;
        }
    }
}
