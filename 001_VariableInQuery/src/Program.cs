using System;
using System.Linq;

namespace VariableInQuery
{
    class Program
    {
        static void Main(string[] args)
        {
            //The words to sort.
            string[] words = { "alpha", "beta", "gamma" };
            // Create the query that produces the sorted list.
            var sortedWords =
                from str in words
                from ch in str.ToCharArray()
                orderby ch
                select ch;

            Console.WriteLine("The individual characters in sorted order:");

            // Execute the query.
            sortedWords.ElementAt(0);
            // Enumerating runs the deferred query again, flattening the 14 letters of all three
            // words and sorting them by char value, so repeated letters all print.
            foreach (char c in sortedWords)
                Console.Write("{0} ", c);

            // Ends the line started by the space-separated letters.
            Console.WriteLine();

            // Keep the console window open in debug mode.
            Console.ReadKey();
        }
    }
}
