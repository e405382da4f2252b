// Stand-in for Excel, the host program, not part of SimpleMeasure: it plays the workbook's macros,
// one a command line, the way the VBA macros call SimpleMeasureLib, then saves the book and prints
// its Data sheet.
using System;
using System.IO;
using System.Windows.Forms;
using SimpleMeasure;

namespace ExcelHost
{
    static class Program
    {
        const string Usage = "usage: Excel.exe <workbook folder> Measure | ScriptTest | About | CsForApp <script file> <param> [<script file> <param>]...";

        [STAThread]
        static int Main(string[] args)
        {
            // MeasureLib points Console at its own buffer, so the Data sheet goes to the process's own output.
            TextWriter stdout = new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true };
            if (args.Length < 2 || (args[1] == "CsForApp" ? args.Length < 4 || args.Length % 2 != 0 : args.Length != 2))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            Application app = Application.Open(args[0]);

            var lib = new SimpleMeasureLib();
            lib.AddConfig("Excel.Application", app);
            switch (args[1])
            {
                case "Measure":
                    lib.Measure();
                    break;
                case "ScriptTest":
                    lib.ScriptTest();
                    break;
                case "About":
                    lib.About();
                    break;
                case "CsForApp":
                    lib.CsForApp(File.ReadAllText(args[2]), args[3]);
                    for (int i = 4; i < args.Length; i += 2)
                    {
                        lib.CallScript(File.ReadAllText(args[i]), args[i + 1]);
                    }
                    // Excel's own message loop, until the window closes.
                    while (lib.Busy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    break;
                default:
                    Console.Error.WriteLine(Usage);
                    return 2;
            }

            app.ThisWorkbook.Save();
            foreach (string line in File.ReadAllLines(Path.Combine(args[0], "Data.tsv")))
            {
                stdout.WriteLine(line);
            }
            return 0;
        }
    }
}
