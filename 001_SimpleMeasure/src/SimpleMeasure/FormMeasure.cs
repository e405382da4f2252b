/*
 * Runs measurements against an open Excel workbook from a small WinForms window. The constructor
 * reads the product and measurement config, sets up a second workbook window, and selects the
 * starting rows: window 1 shows the measure sheet and window 2 the data sheet. Measure runs
 * MesLib.Measure on a worker thread for the active cell's row. A WinForms timer copies the
 * captured output into the text box and moves the cursors whenever Status.Index changes. The timer
 * stops itself once Status.Busy is cleared. Busy and Cancel are written by both the UI thread and
 * the worker, and controls are changed only on the UI thread through Invoke.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using Microsoft.VisualBasic;
using SimpleMeasure.Excel;
using Microsoft.Win32;
using System.Linq;

namespace SimpleMeasure
{
    public class FormMeasure : Form
    {
        /// <summary>
        /// Counts open forms. A constructor that sees a positive count closes at once, so only one
        /// window is active at a time. The count is incremented at the end of construction and
        /// decremented in FormClosed.
        /// </summary>
        public static int Busy = 0;

        /// <summary>
        /// Trimming of captured output is off when this is zero or negative.
        /// </summary>
        private int StdoutMaxLength = 0;
        /// <summary>
        /// DevObj.Stdout is a StringWriter, so its StringBuilder is read, trimmed and cleared in
        /// place.
        /// </summary>
        private MeasureLib MesLib;
        private MeasureStatus Status;
        /// <summary>
        /// A new thread is created for each run, and this field holds the latest one.
        /// </summary>
        private Thread MeasureThread;
        private MeasureLibConfig MesLibConfig;
        private ExcelIo ExcelIoObj;

        private System.ComponentModel.IContainer components;
        private TextBox txtStdout;
        private Button btnMeasure;
        private Button btnCancel;
        private System.Windows.Forms.Timer timStdout;
        private CheckBox chkStdoutEnable;

        /// <summary>
        /// These signatures let the worker thread route control changes through Invoke onto the UI
        /// thread.
        /// </summary>
        private delegate void SetEnabledDelegate(object obj, bool enabled);
        private delegate void SetFocusDelegate(object obj, bool Focus);
        private delegate void SetTextDelegate(object obj, string text);

        /// <summary>
        /// Holds the last Status.Index whose cursor placement succeeded. The starting value of -1
        /// can never match an index, so a failed first placement is retried by the timer.
        /// </summary>
        private int OldIndex = -1;

        /*
         * ///////////////////////////////////////////////////
         * constructor
         * ///////////////////////////////////////////////////
         */
        public FormMeasure()
        {
            // A second form leaves without building its controls or touching Busy.
            if (0 < Busy)
            {
                Close();
                return;
            }
            InitializeComponent();

            // ProductConfig reading
            GetProductConfig ProductConfigObj = GetProductConfig.Create();

            // Status
            Status = MeasureStatus.Create();

            // MesLibConfig reading
            MesLibConfig = MeasureLibConfig.Create();
            StdoutMaxLength = (int)(MesLibConfig.Config["System.StdoutMaxlength"]);
            // This overrides the TopMost = true set in InitializeComponent.
            TopMost = (bool)MesLibConfig.Config["System.FormMeasure.TopMost"];

            // MesLib
            MesLib = new MeasureLib();

            // Title setting
            string TitleString = "";
            switch (ProductConfigObj.RunMode)
            {
                case GetProductConfig.RunModes.Full:
                    TitleString = "";
                    break;
                case GetProductConfig.RunModes.Trial:
                    // TimeSpan.Days truncates, so a limit 2.9 days away shows "2 days remaining".
                    TitleString = $"Trial({(ProductConfigObj.LimitDate - DateTime.Now).Days.ToString()} days remaining)";
                    break;
                case GetProductConfig.RunModes.Demo:
                    TitleString = "Free";
                    break;
            }
            Text = $"SimpleMeasure {Assembly.GetExecutingAssembly().GetName().Version} {TitleString}";

            // Excel I/O
            ExcelIoObj = ExcelIo.GetIo();

            // Sheet Open
            SheetOpen();
            // WinForms Timer intervals are in milliseconds.
            timStdout.Interval = (int)MesLibConfig.Config["System.FormMeasure.TimeInterval"];

            // The count is incremented last, so only a fully constructed form counts toward Busy.
            ++Busy;
        }

        /*
         * ///////////////////////////////////////////////////
         * private method
         * ///////////////////////////////////////////////////
         */
        private void SheetOpen()
        {
            // While the workbook has one window, Excel's caption is the bare file name, ending
            // here in 'm'. Once a second window exists, captions gain ":1" or ":2", so the second
            // window is created only once.
            if (ExcelIoObj.ExcelApp.ActiveWindow.Caption[ExcelIoObj.ExcelApp.ActiveWindow.Caption.Length - 1] == 'm')
            {
                ExcelIoObj.ExcelApp.ActiveWindow.NewWindow();
                // NewWindow makes the new window active, so window 1 is brought back to the front.
                ExcelIoObj.Windows[$"{ExcelIoObj.ExcelApp.ThisWorkbook.Name}:1"].Activate();
                if ((bool)MesLibConfig.Config["Excel.WindowArrange"])
                {
                    ExcelIoObj.Windows.Arrange(XlArrangeStyle.xlArrangeStyleTiled);
                }
            }
            ExcelIoObj.Window1 = ExcelIoObj.Windows[$"{ExcelIoObj.ExcelBook.Name}:1"];
            ExcelIoObj.Window2 = ExcelIoObj.Windows[$"{ExcelIoObj.ExcelBook.Name}:2"];

            // Each window's sheet is activated in turn, ending on window 1. This leaves ActiveCell
            // on the measure sheet, which Measure and the cursor keys read.
            ExcelIoObj.Window2.Activate();
            ExcelIoObj.DataSheet.Activate();
            ExcelIoObj.Window1.Activate();
            ExcelIoObj.MeasureSheet.Activate();

            // Index is 1-based: index 1 maps to each sheet's configured start row.
            Status.Index = 1;
            SetCursol();
        }

        /// <summary>
        /// The boxed row number comes from ParameterizedThreadStart. The finally block restores the
        /// buttons through Invoke, because controls belong to the UI thread. Busy is cleared last,
        /// so the timer's next tick still copies the final output before it disables itself.
        /// </summary>
        private void MeasureThreadFunc(object index)
        {
            SetEnabledDelegate SetEnabledInvoker = SetEnabled;
            SetFocusDelegate SetFocusInvoker = SetFocus;
            try
            {
                Status.Busy = true;
                // Clearing Cancel keeps an earlier abort request from affecting this run.
                Status.Cancel = false;
                MesLib.Measure((int)index);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Simple Measure");
            }
            finally
            {
                Invoke(SetEnabledInvoker, btnMeasure, true);
                Invoke(SetEnabledInvoker, btnCancel, false);
                Invoke(SetFocusInvoker, btnMeasure, true);
                Status.Cancel = false;
                Status.Busy = false;
            }
        }

        /// <summary>
        /// Each row is computed as Index - 1 + start index. For example, Index 3 with
        /// Measure.Start.Index 5 selects row 7 in the configured index column. Each sheet is
        /// governed by its own config flag, and errors are swallowed so that one sheet's failure
        /// does not block the other.
        /// </summary>
        private void SetCursol()
        {
            int MeasureStartIndex = (int)MesLibConfig.Config["Measure.Start.Index"];
            int DataStartIndex = (int)MesLibConfig.Config["Data.Start.Index"];

            // Data Sheet
            try
            {
                if ((bool)MesLibConfig.Config["System.Data.Cursol"])
                {
                    ExcelIoObj.Select(ExcelIoObj.Window2, ExcelIoObj.DataSheet, 
                        $"{MesLibConfig.Config["Data.Index.Column"]}{(Status.Index - 1 + DataStartIndex)}");
                    ExcelIoObj.ExcelApp.ScreenUpdating = true;
                }
            }
            catch (Exception) { }

            // Measure Sheet
            try
            {
                if ((bool)MesLibConfig.Config["System.Measure.Cursol"])
                {
                    ExcelIoObj.Select(ExcelIoObj.Window1, ExcelIoObj.MeasureSheet, 
                        $"{MesLibConfig.Config["Measure.Index.Column"]}{(Status.Index - 1 + MeasureStartIndex)}");
                    ExcelIoObj.ExcelApp.ScreenUpdating = true;
                }

                // This is reached only if the measure-sheet block did not throw, so a failed
                // placement is retried on the next timer tick.
                OldIndex = Status.Index;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// With dynamic dispatch, any object with an Enabled property works. An object without one
        /// throws at runtime.
        /// </summary>
        private void SetEnabled(object obj, bool enabled)
        {
            ((dynamic)obj).Enabled = enabled;
        }

        /// <summary>
        /// The focus argument is ignored; Focus() is always called.
        /// </summary>
        private void SetFocus(object obj, bool focus)
        {
            ((dynamic)obj).Focus();
        }

        private void SetText(object obj, string text)
        {
            ((dynamic)obj).Text = text;
        }

        /// <summary>
        /// Activates this process's window by id so keyboard input returns to the form after Excel
        /// changes the selection. Close and Dispose then release the Process handle.
        /// </summary>
        private void SetMyProcess()
        {
            Process P = Process.GetCurrentProcess();
            Interaction.AppActivate(P.Id);
            P.Close();
            P.Dispose();
        }

        /*
         * ///////////////////////////////////////////////////
         * event method
         * ///////////////////////////////////////////////////
         */
        private void FormMeasure_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form cannot close during a run.
            if (Status.Busy)
                e.Cancel = true;
        }

        private void FormMeasure_FormClosed(object sender, FormClosedEventArgs e)
        {
            --Busy;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The default answer is No. A Yes only raises Cancel and disables the button; the
            // buttons are re-enabled by the worker's finally block.
            if (MessageBox.Show("Abort Measure?", "SimpleMeasure", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Status.Cancel = true;
                btnCancel.Enabled = false;
            }
        }

        private void btnMeasure_Click(object sender, EventArgs e)
        {
            if (Status.Busy) return;
            btnMeasure.Enabled = false;
            btnCancel.Enabled = true;

            // The buffer is reset to the current text box contents. New output is then appended
            // after it, and the first timer comparison leaves the box unchanged.
            MesLib.DevObj.Stdout.GetStringBuilder().Clear();
            MesLib.DevObj.Stdout.Write(txtStdout.Text);

            // Busy is set before the thread starts, so the first tick keeps the timer running and
            // the cursor keys stay locked.
            Status.Busy = true;
            MeasureThread = new Thread(MeasureThreadFunc);
            // The measurement starts at the row of Excel's active cell.
            MeasureThread.Start(ExcelIoObj.ExcelApp.ActiveCell.Row);
            timStdout.Enabled = true;
        }

        /// <summary>
        /// Each tick holds the Console.Out lock while copying, trimming or clearing the buffer. It
        /// then follows Status.Index and stops the timer once the run is no longer busy. Errors in
        /// the copy are swallowed, so the tick still reaches the cursor and stop checks.
        /// </summary>
        private void timStdout_Tick(object sender, EventArgs e)
        {
            if (MesLib != null && MesLib.DevObj != null)
            {
                try
                {
                    // Console.Out is the synchronized writer over Stdout that the run prints through
                    // (MeasureLib sets it), so its lock keeps the run's writes out while the buffer is
                    // read, trimmed or cleared here.
                    lock (Console.Out)
                    {
                        if (chkStdoutEnable.Checked)
                        {
                            var sb = MesLib.DevObj.Stdout.GetStringBuilder();
                            // Comparing hash codes is the change test; the box is rewritten only
                            // when the hashes differ.
                            if (sb != null && txtStdout.Text.GetHashCode() != sb.ToString().GetHashCode())
                            {
                                if (0 < StdoutMaxLength && StdoutMaxLength < sb.Length)
                                {
                                    // This drops the oldest half-limit of characters. For example,
                                    // a limit of 1000 with 1200 buffered removes 500, leaving 700.
                                    sb.Remove(0, StdoutMaxLength / 2);
                                }

                                txtStdout.Text = sb.ToString();
                                txtStdout.Select(txtStdout.Text.Length, 0);
                                txtStdout.ScrollToCaret();
                            }
                        }
                        else
                        {
                            // With output display off, buffered output is discarded rather than
                            // saved for later.
                            MesLib.DevObj.Stdout.GetStringBuilder().Clear();
                        }
                    }
                }
                catch (Exception) { }
            }

            if (Status.Index != OldIndex)
            {
                SetCursol();
            }

            if (!Status.Busy)
            {
                timStdout.Enabled = false;
            }
        }

        /// <summary>
        /// Every control and the form route PreviewKeyDown here. Marking a handled key as an input
        /// key stops arrow and paging keys from moving focus between controls.
        /// </summary>
        private void ControlKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (MoveCursol(sender, e))
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// A click on the form background moves focus to whichever button is enabled, so keys keep
        /// arriving through PreviewKeyDown.
        /// </summary>
        private void FormMeasure_Click(object sender, EventArgs e)
        {
            if (btnMeasure.Enabled)
            {
                btnMeasure.Select();
                return;
            }
            if (btnCancel.Enabled)
            {
                btnCancel.Select();
                return;
            }
        }

        /// <summary>
        /// Converts a navigation key into a row offset from the active cell and clamps it. If the
        /// target row has data, Status.Index is set to match and the cursors are placed. Returns
        /// whether the key was a navigation key.
        /// </summary>
        private bool MoveCursol(object sender, PreviewKeyDownEventArgs e)
        {
            // No navigation happens during a run; a false result leaves the key's default handling
            // in place.
            if (Status.Busy) return false;
            bool MoveEnabled = true;
            int Offset = 0;
            object CalcCell = null;

            int MeasureStartIndex = (int)MesLibConfig.Config["Measure.Start.Index"];
            switch (e.KeyCode)
            {
                case Keys.Up:
                    Offset = -1;
                    break;
                case Keys.Down:
                    Offset = 1;
                    break;
                case Keys.PageUp:
                    Offset = -10;
                    break;
                case Keys.PageDown:
                    Offset = 10;
                    break;
                case Keys.Home:
                    // This moves to the start row. For example, active row 12 with start index 5
                    // gives an offset of -7.
                    Offset = MeasureStartIndex - ExcelIoObj.ExcelApp.ActiveCell.Row;
                    break;
                case Keys.End:
                    // If the cell below has a value, End jumps the selection to the end of that
                    // block. Offset stays 0, so later checks use the new active cell.
                    CalcCell = ExcelIoObj.ExcelApp.ActiveCell.Offset[1, 0].Value;
                    if (CalcCell != null)
                    {
                        ExcelIoObj.ExcelApp.Selection.End[XlDirection.xlDown].Select();
                    }
                    break;
                default:
                    MoveEnabled = false;
                    break;
            }
            // Other keys leave the cursor where it is.
            if (!MoveEnabled) return MoveEnabled;

            // For example, PageUp on row 5 would target row -5, so the move shrinks to a single
            // row up.
            if (ExcelIoObj.ExcelApp.ActiveCell.Row + Offset <= 1)
            {
                // Row 1 has no row above it.
                Offset = ExcelIoObj.ExcelApp.ActiveCell.Row > 1 ? -1 : 0;
            }
            else if (ExcelIoObj.ExcelApp.ActiveCell.Offset[Offset, 0].Value == null)
            {
                // If the target cell is empty, for example PageDown past the data, the cursor
                // tries one row down instead.
                Offset = 1;
            }

            if (ExcelIoObj.ExcelApp.ActiveCell.Offset[Offset, 0].Value != null &&
                ExcelIoObj.ExcelApp.ActiveCell.Row + Offset >= MeasureStartIndex)
            {
                // For example, row 7 with offset 1 and start index 5 gives Index 4, which
                // SetCursol maps back to row 8.
                Status.Index = 1 + Offset + ExcelIoObj.ExcelApp.ActiveCell.Row - MeasureStartIndex;
                SetCursol();
            }

            SetMyProcess();

            return MoveEnabled;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is designer layout. Cancel starts disabled, Enter triggers Measure through
        /// AcceptButton, and the form and every control forward PreviewKeyDown to ControlKeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txtStdout = new TextBox();
            btnMeasure = new Button();
            btnCancel = new Button();
            timStdout = new System.Windows.Forms.Timer(components);
            chkStdoutEnable = new CheckBox();
            SuspendLayout();
            // 
            // txtStdout
            // 
            txtStdout.AcceptsReturn = true;
            txtStdout.AcceptsTab = true;
            txtStdout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtStdout.Font = new Font("ＭＳ ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtStdout.Location = new Point(0, 0);
            txtStdout.MaxLength = 0;
            txtStdout.Multiline = true;
            txtStdout.Name = "txtStdout";
            txtStdout.ScrollBars = ScrollBars.Both;
            txtStdout.Size = new Size(382, 170);
            txtStdout.TabIndex = 3;
            txtStdout.WordWrap = false;
            // 
            // btnMeasure
            // 
            btnMeasure.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnMeasure.Location = new Point(216, 176);
            btnMeasure.Name = "btnMeasure";
            btnMeasure.Size = new Size(75, 23);
            btnMeasure.TabIndex = 0;
            btnMeasure.Text = "Measure";
            btnMeasure.UseVisualStyleBackColor = true;
            btnMeasure.Click += new EventHandler(btnMeasure_Click);
            btnMeasure.PreviewKeyDown += new PreviewKeyDownEventHandler(ControlKeyDown);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Enabled = false;
            btnCancel.Location = new Point(297, 176);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnCancel.PreviewKeyDown += new PreviewKeyDownEventHandler(ControlKeyDown);
            // 
            // timStdout
            // 
            timStdout.Tick += new EventHandler(timStdout_Tick);
            // 
            // chkStdoutEnable
            // 
            chkStdoutEnable.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkStdoutEnable.AutoSize = true;
            chkStdoutEnable.Checked = true;
            chkStdoutEnable.CheckState = CheckState.Checked;
            chkStdoutEnable.Location = new Point(12, 180);
            chkStdoutEnable.Name = "chkStdoutEnable";
            chkStdoutEnable.Size = new Size(63, 16);
            chkStdoutEnable.TabIndex = 2;
            chkStdoutEnable.Text = "Textout";
            chkStdoutEnable.UseVisualStyleBackColor = true;
            chkStdoutEnable.PreviewKeyDown += new PreviewKeyDownEventHandler(ControlKeyDown);
            // 
            // FormMeasure
            // 
            AcceptButton = btnMeasure;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 211);
            Controls.Add(chkStdoutEnable);
            Controls.Add(btnCancel);
            Controls.Add(btnMeasure);
            Controls.Add(txtStdout);
            MinimumSize = new Size(270, 80);
            Name = "FormMeasure";
            Text = "SimpleMeasure";
            TopMost = true;
            FormClosing += new FormClosingEventHandler(FormMeasure_FormClosing);
            FormClosed += new FormClosedEventHandler(FormMeasure_FormClosed);
            Click += new EventHandler(FormMeasure_Click);
            PreviewKeyDown += new PreviewKeyDownEventHandler(ControlKeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
