using System;
using System.Drawing;
using System.Windows.Forms;

namespace SimpleMeasure
{
    /// <summary>
    /// 入力ダイアログ（Input装置）
    /// </summary>
    public class FormInputBox : Form
    {
        private Label lblPrompt;
        private TextBox txtValue;
        private Button btnOK;
        private Button btnCancel;

        /*
         * ///////////////////////////////////////////////////
         * constructor
         * ///////////////////////////////////////////////////
         */
        public FormInputBox(string text, string caption)
        {
            // Must come first, because the label only exists after InitializeComponent.
            InitializeComponent();
            lblPrompt.Text = text;
            Text = caption;
        }

        /// <summary>
        /// 入力された値
        /// </summary>
        public string Value
        {
            // Returns the text whichever button closed the dialog. The caller tells OK from Cancel
            // by the DialogResult.
            get { return txtValue.Text; }
        }

        private void InitializeComponent()
        {
            lblPrompt = new Label();
            txtValue = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lblPrompt
            // 
            lblPrompt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblPrompt.Location = new Point(12, 9);
            lblPrompt.Name = "lblPrompt";
            lblPrompt.Size = new Size(360, 60);
            // 
            // txtValue
            // 
            txtValue.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtValue.Location = new Point(12, 76);
            txtValue.Name = "txtValue";
            txtValue.Size = new Size(360, 19);
            txtValue.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(216, 104);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(297, 104);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormInputBox
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 139);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(txtValue);
            Controls.Add(lblPrompt);
            MinimumSize = new Size(270, 150);
            Name = "FormInputBox";
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
