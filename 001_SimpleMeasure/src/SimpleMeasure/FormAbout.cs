using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SimpleMeasure
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public class FormAbout : Form
    {
        private Label lblAbout;
        private Button btnOK;

        /*
         * ///////////////////////////////////////////////////
         * constructor
         * ///////////////////////////////////////////////////
         */
        public FormAbout()
        {
            InitializeComponent();

            // ProductConfig reading
            GetProductConfig ProductConfigObj = GetProductConfig.Create();

            string LicenceString = ProductConfigObj.RunMode.ToString();
            // Only the Trial run mode adds an expiry date, printed as yyyy/MM/dd. Any other mode
            // shows its name alone.
            if (ProductConfigObj.RunMode == GetProductConfig.RunModes.Trial)
            {
                LicenceString += $" (until {ProductConfigObj.LimitDate:yyyy/MM/dd})";
            }
            // The version comes from the running assembly, so it changes with each build's
            // assembly version and not with the config.
            lblAbout.Text = $"SimpleMeasure\r\nVersion {Assembly.GetExecutingAssembly().GetName().Version}\r\nLicence: {LicenceString}";
        }

        private void InitializeComponent()
        {
            lblAbout = new Label();
            btnOK = new Button();
            SuspendLayout();
            // 
            // lblAbout
            // 
            lblAbout.Location = new Point(12, 9);
            lblAbout.Name = "lblAbout";
            lblAbout.Size = new Size(260, 60);
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(197, 76);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 0;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // FormAbout
            // 
            AcceptButton = btnOK;
            CancelButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 111);
            Controls.Add(btnOK);
            Controls.Add(lblAbout);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAbout";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "About SimpleMeasure";
            ResumeLayout(false);
        }
    }
}
