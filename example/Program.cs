/*
 * Builds one EpcRead, prints what read_init and EpcJusty return in that order, then closes it.
 */
using System;

namespace EPCREAD
{
    public static class Program
    {
        public static void Main()
        {
            var reader = new EpcRead();
            Console.WriteLine("read_init: " + reader.read_init());
            Console.WriteLine("EpcJusty: " + reader.EpcJusty());
            // Closed last, after both reads; its outcome isn't printed.
            reader.Reader_Close();
            Console.WriteLine("Reader_Close: returned");
        }
    }
}
