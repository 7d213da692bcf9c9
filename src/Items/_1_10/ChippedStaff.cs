/*
 * Staff item; level is left unset, so it stays zero.
 */
namespace The_Chronicles_of_Solteza.Items._1_10
{
    internal class ChippedStaff : Item
    {
        public ChippedStaff() {
            damage = 2;
            sellPrice = 4;
            defense = 1;
        }
    }
}
