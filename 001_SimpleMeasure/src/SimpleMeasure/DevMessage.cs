/*
 * Each write shows its text in an OK/Cancel message box, titled with the caption given to the
 * constructor, and choosing Cancel sets Status.Cancel.
 */
using System.Windows.Forms;
using ELLEDEX.Parsers.RecursiveDescentParsers;

namespace SimpleMeasure
{
    class DevMessage : Device
    {
        protected string Caption = "";
        public DevMessage(object value) : base(value)
        {
            if(value != null)
            {
                Caption = (string)value;
            }
        }

        public override void Write(string value)
        {
            if (MessageBox.Show(
                value,
                Caption,
                MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                Status.Cancel = true;
            }
        }
    }
}
