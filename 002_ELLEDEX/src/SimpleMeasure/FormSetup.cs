using System;
using System.Drawing;
using System.Windows.Forms;

namespace SimpleMeasure
{
    /// <summary>
    /// セットアップ画面：ライセンス状態の表示と製品キーの登録
    /// </summary>
    public class FormSetup : Form
    {
        private Label lblInfo;
        private Label lblProductKey;
        private TextBox txtProductKey;
        private Button btnRegister;
        private Label lblResult;

        /*
         * ///////////////////////////////////////////////////
         * constructor
         * ///////////////////////////////////////////////////
         */
        public FormSetup()
        {
            InitializeComponent();

            // ProductConfig reading
            GetProductConfig ProductConfigObj = GetProductConfig.Create();

            lblInfo.Text =
                $"Version: {ProductConfigObj.Version}\r\n" +
                $"Path: {ProductConfigObj.AppPath}\r\n" +
                $"Setup date: {ProductConfigObj.SetupDate:yyyy/MM/dd}\r\n" +
                $"Run mode: {ProductConfigObj.RunMode}\r\n" +
                $"Limit date: {ProductConfigObj.LimitDate:yyyy/MM/dd}";
        }

        /*
         * ///////////////////////////////////////////////////
         * event method
         * ///////////////////////////////////////////////////
         */
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // SetProductKey stores only a permanent key; anything else is ignored.
            ProductKey PrdKey = new ProductKey();
            // Trim drops spaces copied around a pasted key, so they don't count as part of the
            // key.
            PrdKey.SetProductKey(txtProductKey.Text.Trim());

            // Success is judged by a fresh ProductKey read after the set, not by anything
            // SetProductKey returns.
            if (PrdKey.MaxDate <= new ProductKey().LimitDate)
            {
                lblResult.Text = "Registered: full licence";
            }
            else
            {
                lblResult.Text = "The product key was not accepted";
            }
        }

        /// <summary>
        /// AcceptButton is btnRegister, so Enter in the key box registers as the button does.
        /// </summary>
        private void InitializeComponent()
        {
            lblInfo = new Label();
            lblProductKey = new Label();
            txtProductKey = new TextBox();
            btnRegister = new Button();
            lblResult = new Label();
            SuspendLayout();
            // 
            // lblInfo
            // 
            lblInfo.Location = new Point(12, 9);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(360, 80);
            // 
            // lblProductKey
            // 
            lblProductKey.AutoSize = true;
            lblProductKey.Location = new Point(12, 100);
            lblProductKey.Name = "lblProductKey";
            lblProductKey.Text = "Product key";
            // 
            // txtProductKey
            // 
            txtProductKey.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtProductKey.Location = new Point(90, 97);
            txtProductKey.Name = "txtProductKey";
            txtProductKey.Size = new Size(201, 19);
            txtProductKey.TabIndex = 0;
            // 
            // btnRegister
            // 
            btnRegister.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRegister.Location = new Point(297, 95);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new Size(75, 23);
            btnRegister.TabIndex = 1;
            btnRegister.Text = "Register";
            btnRegister.UseVisualStyleBackColor = true;
            btnRegister.Click += new EventHandler(btnRegister_Click);
            // 
            // lblResult
            // 
            lblResult.Location = new Point(12, 126);
            lblResult.Name = "lblResult";
            lblResult.Size = new Size(360, 20);
            // 
            // FormSetup
            // 
            AcceptButton = btnRegister;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 155);
            Controls.Add(lblResult);
            Controls.Add(btnRegister);
            Controls.Add(txtProductKey);
            Controls.Add(lblProductKey);
            Controls.Add(lblInfo);
            Name = "FormSetup";
            Text = "SimpleMeasure Setup";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
