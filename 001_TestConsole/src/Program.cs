/*
 * Console entry point that writes one fixed line of text, then exits.
 */
using System;

namespace TestConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Just a test");
        }
    }
}
