namespace NestedSelect
{
    /// <summary>
    /// Holds one letter from each set; fields are public and mutable.
    /// </summary>
    class ChrPair
    {
        public ChrPair(char c, char c2)
        {
            First = c;
            Second = c2;
        }

        public char First;
        public char Second;
    }
}
