/*
 * Holds two characters as public fields, set by the constructor.
 */
namespace NestedSelect
{
    class ChrPair
    {
        public ChrPair(char first, char second)
        {
            First = first;
            Second = second;
        }

        public char First;
        public char Second;
    }
}
