using System;
using System.IO;

namespace BnfToParser
{
    static class Program
    {
        static void Main(string[] args)
        {
            // Exactly one argument is accepted; any other count exits with code 2 and prints
            // nothing to stdout.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: BnfToParser.exe <grammar file>");
                Environment.Exit(2);
            }
            // The generated parser goes to stdout, so it can be redirected into a file.
            Console.WriteLine(SimpleMeasure.CompilerCompiler.Compile(File.ReadAllText(args[0])));
        }
    }
}
