using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SimpleMeasure
{
    public class FormScriptTest : Form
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

        private System.ComponentModel.IContainer components;
        private TextBox txtScript;
        private Label lblParam;
        private TextBox txtParam;
        private Label lblDevice;
        private ComboBox cmbDevice;
        private Button btnRun;
        private TextBox txtStdout;
        private System.Windows.Forms.Timer timStdout;

        private delegate void SetEnabledDelegate(object obj, bool enabled);

        /*
         * ///////////////////////////////////////////////////
         * constructor
         * ///////////////////////////////////////////////////
         */
        public FormScriptTest()
        {
            // Busy is static, so only one window of this class can be open at a time. A second
            // window returns before InitializeComponent and leaves all fields null.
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
            TopMost = (bool)MesLibConfig.Config["System.FormScript.TopMost"];
            txtScript.Text = (string)MesLibConfig.Config["ScriptTest.DefaultText"];

            // MesLib
            MesLib = new MeasureLib();

            // The devices the Device sheet set up; choosing one makes it the current device.
            cmbDevice.Items.AddRange(MesLib.DevObj.DeviceList.Keys.ToArray());
            // With no devices nothing is selected, and CurrentDevice keeps whatever it held
            // before.
            if (0 < cmbDevice.Items.Count)
            {
                // This fires cmbDevice_SelectedIndexChanged, which InitializeComponent has already
                // wired. The first device therefore becomes current right away.
                cmbDevice.SelectedIndex = 0;
            }

            timStdout.Interval = (int)MesLibConfig.Config["System.FormScript.TimeInterval"];

            // Raised only after setup has finished. Only FormScriptTest_FormClosed lowers it
            // again.
            ++Busy;
        }

        /*
         * ///////////////////////////////////////////////////
         * private method
         * ///////////////////////////////////////////////////
         */
        private void ScriptThreadFunc(object scriptAndParam)
        {
            // Control.Invoke takes a Delegate, so SetEnabled is wrapped in a typed delegate before
            // it crosses to the UI thread.
            SetEnabledDelegate SetEnabledInvoker = SetEnabled;
            string[] args = (string[])scriptAndParam;
            try
            {
                Status.Busy = true;
                MesLib.ScriptTest(args[0], args[1]);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Simple Measure");
            }
            finally
            {
                // btnRun belongs to the UI thread, so it is enabled through Invoke. This happens
                // before Busy is cleared, so the timer's stop condition sees both changes only
                // once the script is fully done.
                Invoke(SetEnabledInvoker, btnRun, true);
                Status.Busy = false;
            }
        }

        /// <summary>
        /// Resolved at run time. Any object with a settable Enabled property works, and any other
        /// object throws a binder exception.
        /// </summary>
        private void SetEnabled(object obj, bool enabled)
        {
            ((dynamic)obj).Enabled = enabled;
        }

        /*
         * ///////////////////////////////////////////////////
         * event method
         * ///////////////////////////////////////////////////
         */
        private void FormScriptTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form cannot close while a script is running.
            if (Status.Busy)
                e.Cancel = true;
        }

        /// <summary>
        /// The handler is attached in InitializeComponent. A window that returned early in the
        /// constructor never lowers Busy, and a cancelled close never reaches here.
        /// </summary>
        private void FormScriptTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            --Busy;
        }

        private void cmbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are the DeviceList keys, so the selected text always finds its device.
            MesLib.DevObj.CurrentDevice = MesLib.DevObj.DeviceList[(string)cmbDevice.SelectedItem];
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // Together with disabling the button, this keeps a second script thread from starting
            // while one runs.
            if (Status.Busy) return;
            btnRun.Enabled = false;

            // New output is added after what the box already shows.
            MesLib.DevObj.Stdout.GetStringBuilder().Clear();
            MesLib.DevObj.Stdout.Write(txtStdout.Text);

            // A new thread for each run. The previous one has already passed its finally block,
            // because Busy is false here.
            ScriptThread = new Thread(ScriptThreadFunc);
            ScriptThread.Start(new string[] { txtScript.Text, txtParam.Text });
            timStdout.Enabled = true;
        }

        private void timStdout_Tick(object sender, EventArgs e)
        {
            try
            {
                StdoutView.Follow(txtStdout, MesLib.DevObj.Stdout, StdoutMaxLength);
            }
            catch (Exception) { }

            // The timer stops only after the script thread has re-enabled the button and cleared
            // Busy. Every output it wrote has been followed by then.
            if (!Status.Busy && btnRun.Enabled)
            {
                timStdout.Enabled = false;
            }
        }

        /// <summary>
        /// components owns timStdout, so disposing it also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txtScript = new TextBox();
            lblParam = new Label();
            txtParam = new TextBox();
            lblDevice = new Label();
            cmbDevice = new ComboBox();
            btnRun = new Button();
            txtStdout = new TextBox();
            timStdout = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            // 
            // txtScript
            // 
            txtScript.AcceptsReturn = true;
            txtScript.AcceptsTab = true;
            txtScript.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtScript.Font = new Font("ＭＳ ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtScript.Location = new Point(0, 0);
            txtScript.MaxLength = 0;
            txtScript.Multiline = true;
            txtScript.Name = "txtScript";
            txtScript.ScrollBars = ScrollBars.Both;
            txtScript.Size = new Size(584, 300);
            txtScript.TabIndex = 0;
            txtScript.WordWrap = false;
            // 
            // lblParam
            // 
            lblParam.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblParam.AutoSize = true;
            lblParam.Location = new Point(12, 311);
            lblParam.Name = "lblParam";
            lblParam.Text = "Parameter";
            // 
            // txtParam
            // 
            txtParam.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtParam.Location = new Point(80, 308);
            txtParam.Name = "txtParam";
            txtParam.Size = new Size(200, 19);
            txtParam.TabIndex = 1;
            // 
            // lblDevice
            // 
            lblDevice.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblDevice.AutoSize = true;
            lblDevice.Location = new Point(290, 311);
            lblDevice.Name = "lblDevice";
            lblDevice.Text = "Device";
            // 
            // cmbDevice
            // 
            cmbDevice.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmbDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDevice.Location = new Point(340, 308);
            cmbDevice.Name = "cmbDevice";
            cmbDevice.Size = new Size(150, 20);
            cmbDevice.TabIndex = 2;
            cmbDevice.SelectedIndexChanged += new EventHandler(cmbDevice_SelectedIndexChanged);
            // 
            // btnRun
            // 
            btnRun.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRun.Location = new Point(497, 306);
            btnRun.Name = "btnRun";
            btnRun.Size = new Size(75, 23);
            btnRun.TabIndex = 3;
            btnRun.Text = "Run";
            btnRun.UseVisualStyleBackColor = true;
            btnRun.Click += new EventHandler(btnRun_Click);
            // 
            // txtStdout
            // 
            txtStdout.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtStdout.Font = new Font("ＭＳ ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txtStdout.Location = new Point(0, 336);
            txtStdout.MaxLength = 0;
            txtStdout.Multiline = true;
            txtStdout.Name = "txtStdout";
            txtStdout.ReadOnly = true;
            txtStdout.ScrollBars = ScrollBars.Both;
            txtStdout.Size = new Size(584, 125);
            txtStdout.TabIndex = 4;
            txtStdout.WordWrap = false;
            // 
            // timStdout
            // 
            timStdout.Tick += new EventHandler(timStdout_Tick);
            // 
            // FormScriptTest
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 461);
            Controls.Add(txtStdout);
            Controls.Add(btnRun);
            Controls.Add(cmbDevice);
            Controls.Add(lblDevice);
            Controls.Add(txtParam);
            Controls.Add(lblParam);
            Controls.Add(txtScript);
            MinimumSize = new Size(500, 300);
            Name = "FormScriptTest";
            Text = "SimpleMeasure ScriptTest";
            FormClosing += new FormClosingEventHandler(FormScriptTest_FormClosing);
            FormClosed += new FormClosedEventHandler(FormScriptTest_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
