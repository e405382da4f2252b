using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SimpleMeasure
{
    public class FormCsForApp : Form
    {
        /// <summary>
        /// Counts open forms as FormMeasure.Busy does.
        /// </summary>
        public static int Busy = 0;

        private int StdoutMaxLength = 0;
        private MeasureLib MesLib;
        private MeasureStatus Status;
        private Thread ScriptThread;
        private MeasureLibConfig MesLibConfig;
        private string Script;
        private string Param;

        private System.ComponentModel.IContainer components;
        private TextBox txtStdout;
        private System.Windows.Forms.Timer timStdout;

        /*
         * ///////////////////////////////////////////////////
         * constructor
         * ///////////////////////////////////////////////////
         */
        public FormCsForApp(string script, string param)
        {
            // Busy is static, so only one window of this class can be open at a time. A second
            // window returns before InitializeComponent. Its controls, timer and MesLib stay null,
            // and Busy is not raised.
            if (0 < Busy)
            {
                Close();
                return;
            }
            InitializeComponent();

            // Status
            Status = MeasureStatus.Create();

            // MesLibConfig reading
            MesLibConfig = MeasureLibConfig.Create();
            StdoutMaxLength = (int)(MesLibConfig.Config["System.StdoutMaxlength"]);
            TopMost = (bool)MesLibConfig.Config["System.FormCsForApp.TopMost"];

            // MesLib: every script of this window runs on the same devices and variables.
            MesLib = new MeasureLib();
            // Kept for FormCsForApp_Load, so the first script and its output timer start only
            // after the window exists.
            Script = script;
            Param = param;

            timStdout.Interval = (int)MesLibConfig.Config["System.FormCsForApp.TimeInterval"];

            // Raised last, once setup has finished. Only FormCsForApp_FormClosed lowers it again.
            ++Busy;
        }

        /// <summary>
        /// スクリプトの実行（前のスクリプトが終わってから）
        /// </summary>
        public void CallScript(string script, string param)
        {
            // Join blocks the caller until the previous script ends. Scripts of one window
            // therefore run one after another on the same MesLib, and there is never more than one
            // script thread.
            if (ScriptThread != null)
            {
                ScriptThread.Join();
            }
            ScriptThread = new Thread(ScriptThreadFunc);
            // ScriptThreadFunc casts this back to string[] and reads index 0 as the script and
            // index 1 as the parameter.
            ScriptThread.Start(new string[] { script, param });
            // Started only after ScriptThread is assigned, because timStdout_Tick reads
            // ScriptThread.IsAlive.
            timStdout.Enabled = true;
        }

        /*
         * ///////////////////////////////////////////////////
         * private method
         * ///////////////////////////////////////////////////
         */
        private void ScriptThreadFunc(object scriptAndParam)
        {
            string[] args = (string[])scriptAndParam;
            try
            {
                // Set on the script thread. FormClosing reads it to refuse closing while a script
                // runs.
                Status.Busy = true;
                MesLib.ScriptTest(args[0], args[1]);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Simple Measure");
            }
            finally
            {
                // Cleared whether the script finished or threw, so a failing script cannot leave
                // the window unclosable.
                Status.Busy = false;
            }
        }

        /*
         * ///////////////////////////////////////////////////
         * event method
         * ///////////////////////////////////////////////////
         */
        private void FormCsForApp_Load(object sender, EventArgs e)
        {
            // The constructor's script runs once the window is up.
            CallScript(Script, Param);
        }

        private void FormCsForApp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form cannot close while a script is running.
            if (Status.Busy)
                e.Cancel = true;
        }

        /// <summary>
        /// The handler is attached in InitializeComponent. A window that returned early in the
        /// constructor never lowers Busy, and a cancelled close never reaches here.
        /// </summary>
        private void FormCsForApp_FormClosed(object sender, FormClosedEventArgs e)
        {
            --Busy;
        }

        private void timStdout_Tick(object sender, EventArgs e)
        {
            try
            {
                // Any exception while copying output is dropped so the tick can still check the
                // thread below. The next tick tries again.
                StdoutView.Follow(txtStdout, MesLib.DevObj.Stdout, StdoutMaxLength);
            }
            catch (Exception) { }

            // Follow has already run on this tick, so the output written before the thread ended
            // is shown before the timer stops.
            if (!ScriptThread.IsAlive)
            {
                timStdout.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns timStdout, so this also disposes the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txtStdout = new TextBox();
            timStdout = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            // 
            // txtStdout
            // 
            txtStdout.Dock = DockStyle.Fill;
            txtStdout.Font = new Font("ＭＳ ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtStdout.MaxLength = 0;
            txtStdout.Multiline = true;
            txtStdout.Name = "txtStdout";
            txtStdout.ReadOnly = true;
            txtStdout.ScrollBars = ScrollBars.Both;
            txtStdout.TabIndex = 0;
            txtStdout.WordWrap = false;
            // 
            // timStdout
            // 
            timStdout.Tick += new EventHandler(timStdout_Tick);
            // 
            // FormCsForApp
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(484, 261);
            Controls.Add(txtStdout);
            Name = "FormCsForApp";
            Text = "SimpleMeasure C# for Application";
            Load += new EventHandler(FormCsForApp_Load);
            FormClosing += new FormClosingEventHandler(FormCsForApp_FormClosing);
            FormClosed += new FormClosedEventHandler(FormCsForApp_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
