using System;
using System.Drawing;
using System.Windows.Forms;

namespace SimpleMeasure
{
    /// <summary>
    /// 画像付きメッセージダイアログ（Picture装置）
    /// </summary>
    public class FormPictureMessageBox : Form
    {
        private PictureBox picPicture;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        /*
         * ///////////////////////////////////////////////////
         * constructor
         * ///////////////////////////////////////////////////
         */
        protected FormPictureMessageBox(string picture, string message, string caption, int width, int height)
        {
            InitializeComponent();
            // Throws if the file is missing or is not an image. The file stays open while the
            // Image is held. Dispose releases it.
            picPicture.Image = Image.FromFile(picture);
            // A width and height above 0 size the picture; otherwise it keeps its own size.
            if (0 < width && 0 < height)
            {
                // Replaces the AutoSize mode set in InitializeComponent. The picture is stretched
                // to exactly width by height, so its aspect ratio can change.
                picPicture.SizeMode = PictureBoxSizeMode.StretchImage;
                picPicture.Size = new Size(width, height);
            }
            lblMessage.Text = message;
            Text = caption;
        }

        /// <summary>
        /// ダイアログを表示して結果を返す
        /// </summary>
        public static DialogResult ShowDialog(string picture, string message, string caption, int width, int height)
        {
            // The constructor is protected, so this is the way in from outside. The using block
            // disposes the form, and with it the image, as soon as the dialog closes.
            using (FormPictureMessageBox form = new FormPictureMessageBox(picture, message, caption, width, height))
            {
                return form.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the image here releases the file opened by Image.FromFile.
            if (disposing && picPicture.Image != null)
            {
                picPicture.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            picPicture = new PictureBox();
            lblMessage = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
            SuspendLayout();
            // 
            // picPicture
            // 
            picPicture.Name = "picPicture";
            picPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            // 
            // lblMessage
            // 
            lblMessage.AutoSize = true;
            lblMessage.MaximumSize = new Size(600, 0);
            lblMessage.Name = "lblMessage";
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 0;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // pnlButtons
            // 
            pnlButtons.AutoSize = true;
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Controls.Add(btnCancel);
            // 
            // FormPictureMessageBox
            // 
            FlowLayoutPanel pnlMain = new FlowLayoutPanel();
            pnlMain.AutoSize = true;
            pnlMain.FlowDirection = FlowDirection.TopDown;
            pnlMain.Padding = new Padding(6);
            pnlMain.Controls.Add(picPicture);
            pnlMain.Controls.Add(lblMessage);
            pnlMain.Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(pnlMain);
            Name = "FormPictureMessageBox";
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
