/*
 * Console entry point that prints one line, then waits for a key.
 */
using System;

namespace HelloWorldApplication
{

    class HelloWorld
    {
        static void Main(string[] args)
        {
            Console.WriteLine("test");
            Console.ReadKey();
        }
    }
}
