using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;
using static SimpleMeasure.Tests.Workbooks;

namespace SimpleMeasure.Tests
{
    /// <summary>The macro calls other than Measure, through SimpleMeasureLib.</summary>
    public class LibTests
    {
        /// <summary>
        /// Device rows are tab-separated: number, name and kind.
        /// </summary>
        static readonly string[] Devices = { "1\tDummy\tDummy", "2\tVar\tVariable" };

        [Fact]
        public void ScriptTestRunsTheDefaultScriptOnTheChosenDevice()
        {
            using (SimpleMeasureLib lib = Lib(Open(Devices)))
            {
                // A non-modal window lets the test drive its controls after ScriptTest returns.
                lib.AddConfig("System.FormScript.Modal", false);
                lib.ScriptTest();
                var form = Forms.Get<FormScriptTest>(lib, "FormScriptObj");
                Forms.Get<ComboBox>(form, "cmbDevice").SelectedItem = "Dummy";
                Forms.Get<TextBox>(form, "txtParam").Text = "42";
                Forms.Get<Button>(form, "btnRun").PerformClick();

                var output = Forms.Get<TextBox>(form, "txtStdout");
                // The run is over once the parameter is echoed and Run is enabled again.
                Pump(() => output.Text.Contains("Parameter=42") && Forms.Get<Button>(form, "btnRun").Enabled);
            }
            Assert.Equal("42", MeasureVariable.Create().LastData);
        }

        [Fact]
        public void CsForAppRunsEachScriptInOneWindow()
        {
            // Store puts "a" in Var["k"] and recall returns it with its own value. "a, b" shows
            // both scripts share one Var.
            const string store = "namespace SimpleMeasure { public class MeasureScript : MeasureScriptBase { public override object[] Main(string value) { Var[\"k\"] = value; System.Console.WriteLine(\"stored\"); return null; } } }";
            const string recall = "namespace SimpleMeasure { public class MeasureScript : MeasureScriptBase { public override object[] Main(string value) { return new object[] { Var[\"k\"], value }; } } }";
            using (SimpleMeasureLib lib = Lib(Open(Devices)))
            {
                lib.CsForApp(store, "a");
                lib.CallScript(recall, "b");
                Assert.True(lib.Busy);

                var output = Forms.Get<TextBox>(Forms.Get<FormCsForApp>(lib, "FormCsForAppObj"), "txtStdout");
                Pump(() => output.Text.Contains("result:a, b"));
                // The first script's output is still at the top, so the second ran in the same
                // window.
                Assert.StartsWith("stored", output.Text);
            }
        }

        [Fact]
        public void CallScriptWithNoWindowOpensOne()
        {
            using (SimpleMeasureLib lib = Lib(Open(Devices)))
            {
                lib.CallScript("namespace SimpleMeasure { public class MeasureScript : MeasureScriptBase { public override object[] Main(string value) { return new object[] { value }; } } }", "b");

                var output = Forms.Get<TextBox>(Forms.Get<FormCsForApp>(lib, "FormCsForAppObj"), "txtStdout");
                Pump(() => output.Text.Contains("result:b"));
            }
        }

        [Fact]
        public void AboutShowsTheLicenceState()
        {
            string shown = null;
            // About blocks until its form closes, so the timer reads the label and closes the
            // form. If the form never opens, shown stays null and the assert fails.
            using (var timer = new Timer { Interval = 50 })
            using (SimpleMeasureLib lib = new SimpleMeasureLib())
            {
                timer.Tick += (sender, e) =>
                {
                    FormAbout about = Application.OpenForms.OfType<FormAbout>().FirstOrDefault();
                    if (about == null) return;
                    shown = Forms.Get<Label>(about, "lblAbout").Text;
                    about.Close();
                };
                timer.Start();
                lib.About();
            }
            Assert.Contains("Licence: Demo", shown);
        }

        [Fact]
        public void BusyHoldsUntilDisposeComClosesTheWindows()
        {
            using (SimpleMeasureLib lib = Lib(Open(Devices)))
            {
                lib.AddConfig("System.FormMeasure.Modal", false);
                lib.Measure();
                Assert.True(lib.Busy);
                // A second Measure while busy opens no second window, so the count stays 1.
                lib.Measure();
                Assert.Equal(1, FormMeasure.Busy);

                // DisposeCom closes the windows and releases the workbook io.
                lib.DisposeCom();
                Assert.False(lib.Busy);
                Assert.Null(ExcelIo.GetIo());
            }
        }

        [Fact]
        public void ALibLeftToTheCollectorLeavesItsWindowAndWorkbook()
        {
            // A macro that never calls DisposeCom leaves the instance to the collector.
            OpenMeasureAndDrop(Open(Devices));
            // Collection and finalizers run here, yet the window and io survive both.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            try
            {
                Assert.Equal(1, FormMeasure.Busy);
                Assert.NotNull(ExcelIo.GetIo());
            }
            finally
            {
                // Clean up by hand so the open window and io don't leak into other tests.
                foreach (FormMeasure form in Application.OpenForms.OfType<FormMeasure>().ToList()) form.Close();
                ExcelIo.GetIo()?.FreeResource();
            }
        }

        /// <summary>
        /// Without inlining, lib lives only in this frame and becomes unreachable once it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void OpenMeasureAndDrop(ExcelHost.Application app)
        {
            SimpleMeasureLib lib = Lib(app);
            lib.AddConfig("System.FormMeasure.Modal", false);
            lib.Measure();
        }
    }
}
