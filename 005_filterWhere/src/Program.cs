/*
 * Prints the values of a fixed array that lie strictly between 0 and 10, using a LINQ query.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace filterWhere
{
    class Program
    {
        static void Main(string[] args)
                        {
                            int[] ints = { 1, -2, 3, -3, 0, -8, 12, 19, 6, 9, 10 };

                            // Chained where clauses act as AND, and the query runs only when the
                            // foreach enumerates it, yielding 1 3 6 9.
                            IEnumerable<int> positives = from n in ints
                                                    where n > 0
                                                    where n < 10
                                                    select n;

        Console.Write("The positive values less than 10: ");

                            foreach (var p in positives)
                                Console.Write(p + " ");

                            Console.WriteLine();
                        }
    }
}
