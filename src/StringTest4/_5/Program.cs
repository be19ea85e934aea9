/*
 * Runs the ten-copy string and StringBuilder timings with one shared TestUtil and word, each twice
 * in mirrored order, then waits for input.
 */
using System;

namespace StringTest4._5
{
    class Program
    {
        static void Main(string[] args)
        {
            StringTest.TestUtil testUtil = new StringTest.TestUtil();

            StringTest.Test.RunString10InF2(testUtil, "abcdefghijklmn1234567890opqrst~!@#^&*()");
            StringTest.Test.RunSB10InF2(testUtil, "abcdefghijklmn1234567890opqrst~!@#^&*()");
            StringTest.Test.RunSB10InF2(testUtil, "abcdefghijklmn1234567890opqrst~!@#^&*()");
            StringTest.Test.RunString10InF2(testUtil, "abcdefghijklmn1234567890opqrst~!@#^&*()");
            // Blocks until input arrives, before Main returns.
            Console.Read();
        }
    }
}
