/*
 * Declares an empty internal class with no fields or methods.
 */
namespace The_Chronicles_of_Solteza.Characters.Resources
{
    class Class1
    {
    }
}
