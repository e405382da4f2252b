using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static SimpleMeasure.Tests.Workbooks;

namespace SimpleMeasure.Tests
{
    public class MeasureTests
    {
        static readonly string[] Dummy = { "1\tDummy\tDummy" };

        [Fact]
        public void MeasureWritesReadingsIntoTheDataSheet()
        {
            // Each step's data goes to the row below its step number, with the number in column A.
            // Step 1 writes " 1.5, 2.5 ;3 ". Step 2 reads it back split at commas and semicolons,
            // trimmed, into C3:E3. The ";" step is skipped but still numbered. ReadString trims
            // only the ends. The row with no number ends the run.
            var app = Open(Dummy,
                "1\tSet\tWrite\tDummy\t 1.5, 2.5 ;3 ",
                "2\tValues\tRead\tDummy",
                "3\tNote\t;Write\tDummy\tskipped",
                "4\tText\tWrite\tDummy\t  hello   world  ",
                "5\tReply\tReadString\tDummy",
                "\tAfter\tWrite\tDummy\tnot run");

            Measure(app);

            Assert.Equal(new object[] { 2.0, "1.5", "2.5", "3" }, new[] { "A3", "C3", "D3", "E3" }.Select(c => Data(app, c)));
            Assert.Null(Data(app, "C4"));
            Assert.Equal(3.0, Data(app, "A4"));
            Assert.Equal("hello   world", Data(app, "C6"));
            Assert.Null(Data(app, "A7"));
        }

        [Fact]
        public void VariableWaitAndEndDevices()
        {
            // The disabled ";Off" device with an unknown kind doesn't stop the run. Var keeps
            // Dummy's "4.2" from the time of step 2, despite the later "other". The End device
            // stops after recording step 6.
            var app = Open(new[] { "1\tDummy\tDummy", "2\t;Off\tNoSuchKind", "3\tVar\tVariable", "4\tStop\tEnd", "5\tPause\tWait" },
                "1\tSet\tWrite\tDummy\t4.2",
                "2\tStore\tWrite\tVar\tv",
                "3\tOther\tWrite\tDummy\tother",
                "4\tRecall\tRead\tVar\tv",
                "5\tPause\tWrite\tPause\t300",
                "6\tStop\tWrite\tStop",
                "7\tAfter\tWrite\tDummy\tnot run");

            var clock = Stopwatch.StartNew();
            Measure(app);

            Assert.Equal("4.2", Data(app, "C5"));
            Assert.True(clock.ElapsedMilliseconds >= 300);
            Assert.Equal(6.0, Data(app, "A7"));
            Assert.Null(Data(app, "A8"));
        }

        [Fact]
        public void CancelStopsTheRunAfterTheCurrentRow()
        {
            var app = Open(new[] { "1\tDummy\tDummy", "2\tPause\tWait" },
                "1\tPause\tWrite\tPause\t3000",
                "2\tAfter\tWrite\tDummy\tnot run");
            var clock = Stopwatch.StartNew();

            using (var answer = new Timer { Interval = 50 })
            {
                // The Cancel button asks first; the person answers Yes.
                answer.Tick += (sender, e) =>
                {
                    // The message box is matched by type name, since its class isn't public.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        box.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick();
                    }
                };
                answer.Start();
                Measure(app, form =>
                {
                    if (!(form is FormMeasure)) return;
                    var cancel = Forms.Get<Button>(form, "btnCancel");
                    // Cancel only once the run is busy, 300 ms have passed and the button is
                    // enabled.
                    if (MeasureStatus.Create().Busy && clock.ElapsedMilliseconds > 300 && cancel.Enabled) cancel.PerformClick();
                });
            }

            // Under 3000 ms means the 3000 ms wait was cut short. Step 1 is still recorded and
            // step 2 never runs.
            Assert.True(clock.ElapsedMilliseconds < 3000);
            Assert.Equal(1.0, Data(app, "A2"));
            Assert.Null(Data(app, "A3"));
        }

        /// <summary>A data cell whose write the workbook keeps rejecting, as Excel does while a cell is edited.</summary>
        public class RejectingCell
        {
            /// <summary>
            /// Every accessor returns the same object, so any range chain ends at Value, which
            /// always throws.
            /// </summary>
            public RejectingCell Range { get { return this; } }
            public RejectingCell Offset { get { return this; } }
            public RejectingCell this[string cell] { get { return this; } }
            public RejectingCell this[int row, int column] { get { return this; } }
            public object Value { set { throw new COMException("Call was rejected by callee."); } }
        }

        [Fact]
        public void AReadingTheWorkbookKeepsRejectingIsNotDropped()
        {
            var config = MeasureLibConfig.Create().Config;
            // The timeout is saved and restored so that later tests see the original value.
            object timeout = config["System.Excel.Timeout"];
            ExcelIo io = ExcelIo.Create(Open(Dummy));
            try
            {
                config["System.Excel.Timeout"] = 50;
                // With a 50 ms timeout, the repeated rejection must come out as a COMException and
                // not be dropped.
                Assert.Throws<COMException>(() => io.SetRangeOffset(new RejectingCell(), "C2", 0, 1, "2.5"));
            }
            finally
            {
                config["System.Excel.Timeout"] = timeout;
                io.FreeResource();
            }
        }

        [Fact]
        public void ScriptMethodWritesTheScriptsResults()
        {
            // LastData is "7" from step 1, and the double 2.5 stays a number in E3.
            const string script = "namespace SimpleMeasure { public class MeasureScript : MeasureScriptBase { public override object[] Main(string value) { return new object[] { LastData, value, 2.5 }; } } }";
            var app = Open(Dummy,
                "1\tSet\tWrite\tDummy\t7",
                "2\tCalc\tScript\tDummy\t" + script + "\tp");

            Measure(app);

            Assert.Equal(new object[] { "7", "p", 2.5 }, new[] { "C3", "D3", "E3" }.Select(c => Data(app, c)));
        }

        [Fact]
        public void DemoRunStopsAfterNineRowsWithAMessage()
        {
            // Twelve steps are given but only nine run in this mode. The message box that follows
            // is closed on its own thread.
            var app = Open(Dummy, Enumerable.Range(1, 12).Select(i => i + "\tStep\tWrite\tDummy\t" + i).ToArray());
            bool messaged = false;

            Measure(app, form =>
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    messaged = true;
                    form.Invoke(new Action(form.Close));
                }
            });

            Assert.True(messaged);
            Assert.Equal(9.0, Data(app, "A10"));
            Assert.Null(Data(app, "A11"));
        }

        [Fact]
        public void CursorKeysChooseTheFirstRowOfTheRun()
        {
            var app = Open(Dummy,
                "1\tA\tWrite\tDummy\ta",
                "2\tB\tWrite\tDummy\tb",
                "3\tC\tWrite\tDummy\tc");
            using (SimpleMeasureLib lib = Lib(app))
            {
                lib.AddConfig("System.FormMeasure.Modal", false);
                lib.Measure();
                var form = Forms.Get<FormMeasure>(lib, "FormMeasureObj");
                var button = Forms.Get<Button>(form, "btnMeasure");
                // The person has clicked the header row; Up there stays put.
                app.ThisWorkbook.Worksheets["Measure"].Range["A1"].Select();
                // From header row 1, Up stays there. End goes to row 4, the last step, and Up goes
                // to row 3. The run then starts at step 2: A2 stays empty while A3 and A4 hold 2
                // and 3.
                foreach (Keys key in new[] { Keys.Up, Keys.End, Keys.Up })
                {
                    Forms.Call(form, "ControlKeyDown", button, new PreviewKeyDownEventArgs(key));
                }
                Assert.Equal(3, app.ActiveCell.Row);

                button.PerformClick();
                Pump(() => !Forms.Get<System.Threading.Thread>(form, "MeasureThread").IsAlive);
            }

            Assert.Null(Data(app, "A2"));
            Assert.Equal(new object[] { 2.0, 3.0 }, new[] { "A3", "A4" }.Select(c => Data(app, c)));
        }

        [Fact]
        public void VisaDeviceTalksToASocketInstrument()
        {
            // Port 0 lets the system choose a free port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var heard = new StringBuilder();
            Task instrument = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    var buffer = new byte[256];
                    foreach (string reply in new[] { "SIM,METER,1\n", "1.25,2.5\n" })
                    {
                        // Each read must hold one whole command. The expected "*IDN?|MEAS?|" shows
                        // the commands arrive with no terminator.
                        heard.Append(Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length))).Append('|');
                        byte[] bytes = Encoding.ASCII.GetBytes(reply);
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            });
            var app = Open(new[] { "1\tMeter\tVISA\tTCPIP0::127.0.0.1::" + port + "::SOCKET" },
                "1\tId\tReadString\tMeter\t*IDN?",
                "2\tVolts\tRead\tMeter\tMEAS?");

            try
            {
                Measure(app);
                // Wait for the socket task to end so that heard is complete before the asserts.
                Pump(() => instrument.IsCompleted);
            }
            finally
            {
                listener.Stop();
            }

            Assert.Equal("*IDN?|MEAS?|", heard.ToString());
            // The reply's trailing newline is stripped, and "1.25,2.5" splits into C3 and D3.
            Assert.Equal(new object[] { "SIM,METER,1", "1.25", "2.5" }, new[] { "C2", "C3", "D3" }.Select(c => Data(app, c)));
        }
    }
}
