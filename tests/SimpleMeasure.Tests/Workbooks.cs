using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The library's singletons (ExcelIo, MeasureStatus, MeasureVariable) are shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimpleMeasure.Tests
{
    /// <summary>Workbooks for the Excel stand-in, and the macro calls a workbook makes.</summary>
    static class Workbooks
    {
        public const string Header = "No\tLabel\tMethod\tDevice\tParameter\tParameter2";

        /// <summary>A workbook folder with the Device and Measure rows given (after their header rows) and an empty Data sheet.</summary>
        public static ExcelHost.Application Open(string[] devices, params string[] measures)
        {
            string folder = Path.Combine(Path.GetTempPath(), "Book" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, "Device.tsv"), new[] { "No\tName\tDevice\tResource" }.Concat(devices));
            File.WriteAllLines(Path.Combine(folder, "Measure.tsv"), new[] { Header }.Concat(measures));
            File.WriteAllLines(Path.Combine(folder, "Data.tsv"), new[] { "No\tOutOfSpec\tData" });
            return ExcelHost.Application.Open(folder);
        }

        public static SimpleMeasureLib Lib(ExcelHost.Application app)
        {
            var lib = new SimpleMeasureLib();
            lib.AddConfig("Excel.Application", app);
            return lib;
        }

        /// <summary>Opens the measurement window modeless, presses Measure and waits for the run to end.</summary>
        public static void Measure(ExcelHost.Application app, Action<Form> whileRunning = null)
        {
            using (SimpleMeasureLib lib = Lib(app))
            {
                lib.AddConfig("System.FormMeasure.Modal", false);
                lib.Measure();
                var form = Forms.Get<FormMeasure>(lib, "FormMeasureObj");
                Forms.Get<Button>(form, "btnMeasure").PerformClick();
                Pump(() => !Forms.Get<Thread>(form, "MeasureThread").IsAlive, whileRunning);
            }
        }

        /// <summary>Runs the message loop until done holds, handing each open window to the callback.</summary>
        public static void Pump(Func<bool> done, Action<Form> eachForm = null)
        {
            DateTime deadline = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < deadline, "timed out");
                Application.DoEvents();
                if (eachForm != null)
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) eachForm(form);
                }
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        public static object Data(ExcelHost.Application app, string cell)
        {
            return app.ThisWorkbook.Worksheets["Data"].Range[cell].Value;
        }
    }
}
