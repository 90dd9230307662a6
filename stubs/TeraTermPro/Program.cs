// Stands in for the terminal emulator ttermpro.exe, which is not rebuilt: it writes each argument
// it received on its own line to standard output and exits.
using System;

namespace TeraTermPro
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (string argument in args)
            {
                Console.WriteLine(argument);
            }
        }
    }
}
