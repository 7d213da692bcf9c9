/*
 * Item with only a sell price; every other stat stays zero.
 */
namespace The_Chronicles_of_Solteza.Items._1_10.Level_1_Items
{
    internal class OldLetters : Item
    {

        public OldLetters() {
            sellPrice = 1;
        }
    }
}
