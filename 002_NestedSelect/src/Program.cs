/*
 * Prints every pairing of ABC with XYZ, one per line, then waits for a key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NestedSelect
{
    class Program
    {
        static void Main(string[] args)
        {
            char[] chrs = { 'A', 'B', 'C' };
            char[] chrs2 = { 'X', 'Y', 'Z' };

            // Runs lazily when the foreach reads it; the outer letter changes slowest, giving nine
            // pairs: AX, AY, AZ, BX, and so on through CZ.
            IEnumerable<ChrPair> result = chrs.SelectMany(ch1 => chrs2, (ch1, ch2) => new ChrPair(ch1, ch2));

            Console.WriteLine("All combinations of ABC with XYZ: ");
            foreach (var pair in result)
                Console.WriteLine("{0} {1}", pair.First, pair.Second);

            Console.ReadKey();
        }
    }
}
