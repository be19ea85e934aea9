/*
 * Times repeated calls to TestUtil's two ways of repeating a word, and prints each elapsed time in
 * milliseconds after a label. Every method reads DateTime.Now, counts a loop down to zero while
 * calling one builder, then reads the clock again; the built strings are discarded. The Min
 * variants build two copies per call, and the 10 variants build ten.
 */
using System;

namespace StringTest
{
    public class Test
    {
        /// <summary>
        /// Base iteration count for the 10 loops; the Min loops run five times this many.
        /// </summary>
        private static readonly int runCount = 10000000;

        public static void RunStringMinInF2(TestUtil testUtil, string word)
        {
            DateTime start = DateTime.Now;
            // 10,000,000 * 5 = 50,000,000, which fits well within int range.
            int count = runCount * 5;
            while (count > 0)
            {
                testUtil.CreateString(2, word);
                count--;
            }
            DateTime end = DateTime.Now;
            // This is wall-clock time, so it also counts anything else the machine does during the
            // loop.
            Console.WriteLine("stringMin:" + (end - start).TotalMilliseconds);
        }

        public static void RunSBMinInF2(TestUtil testUtil, string word)
        {
            DateTime start = DateTime.Now;
            int count = runCount * 5;
            while (count > 0)
            {
                testUtil.CreateStringBuilder(2, word);
                count--;
            }
            DateTime end = DateTime.Now;
            Console.WriteLine("stringbuilderMin:" + (end - start).TotalMilliseconds);
        }

        public static void RunString10InF2(TestUtil testUtil, string word)
        {
            DateTime start = DateTime.Now;
            int count = runCount;
            while (count > 0)
            {
                testUtil.CreateString(10, word);
                count--;
            }
            DateTime end = DateTime.Now;
            Console.WriteLine("string10:" + (end - start).TotalMilliseconds);
        }

        public static void RunSB10InF2(TestUtil testUtil, string word)
        {
            DateTime start = DateTime.Now;
            int count = runCount;
            while (count > 0)
            {
                testUtil.CreateStringBuilder(10, word);
                count--;
            }
            DateTime end = DateTime.Now;
            Console.WriteLine("stringbuilder10:" + (end - start).TotalMilliseconds);
        }
    }
}
