// Stands in for the terminal emulator ttermpro.exe, which is not rebuilt: it writes each argument
// it received on its own line to standard output, then the lines of the macro that /M= names, as
// the emulator reads that macro to run it, and exits.
using System;
using System.IO;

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

            foreach (string argument in args)
            {
                string macro = argument.StartsWith("/M=") ? argument.Substring(3) : null;
                if (macro != null && File.Exists(macro))
                {
                    Console.WriteLine("Macro " + macro + ":");
                    foreach (string line in File.ReadAllLines(macro))
                    {
                        Console.WriteLine(line);
                    }
                }
            }
        }
    }
}
