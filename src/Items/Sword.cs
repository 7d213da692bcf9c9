/*
 * Starter sword, a level 1 item; unset stats such as agility stay zero.
 */
namespace The_Chronicles_of_Solteza.Items
{
    internal class Sword  : Item
    {
        #region Constructors

        public Sword() {
            damage = 2;
            defense = 2;
            sellPrice = 5;
            level = 1;
        }

        #endregion
    }
}
