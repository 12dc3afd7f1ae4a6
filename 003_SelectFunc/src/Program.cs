/*
 * Takes the square roots of the array's positive values with a LINQ query, prints each rounded to
 * at most two decimals, then waits for a key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelectFunc
{
    class Program
    {
        static void Main(string[] args)
        {
            double[] values = { -10, 16.4, 12.125, 100.85, -2.2, 25.25, -3.50 };

            // The query runs only when the foreach enumerates it.
            IEnumerable<double> selectExpr = from n in values where n > 0 select Math.Sqrt(n);

            Console.WriteLine("The square roots of the positive values rounded to two decimal places:");
            foreach(double n in selectExpr)
            {
                // For example, sqrt(16.4) ≈ 4.0497 prints as "4.05".
                Console.WriteLine("{0:#.##}", n);
            }
            Console.WriteLine();

            Console.ReadKey();

        }
    }
}
