/*
 * Sorts a fixed integer array ascending with LINQ OrderBy, prints the values space-separated on
 * one line, then waits for a key.
 */
namespace orderby
{
    using System;
    using System.Linq;

    class Program
    {
        static void Main(string[] args)
        {
            int[] range = { 10, -19, 4, 7, 2, -5, 0 };

            // Sorting is deferred until the foreach enumerates result, producing -19 -5 0 2 4 7
            // 10.
            var result = range.OrderBy(n => n);
            
            Console.Write("Values in ascending order: ");

            foreach (var value in result)
                Console.Write(value + " ");
            
           
            Console.WriteLine();
            // Blocks until a key is pressed, so the output stays visible before exit.
            Console.ReadKey();

        }
    }
}
