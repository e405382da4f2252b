/*
 * Asks the user for a value. A write stores the prompt text, and a read shows an input dialog with
 * that prompt and the caption given to the constructor. OK returns the entered value; any other
 * dialog result sets Status.Cancel and returns an empty string.
 */
using System.Windows.Forms;
using ELLEDEX.Parsers.RecursiveDescentParsers;

namespace SimpleMeasure
{
    class DevInput : Device
    {
        protected string Caption = "";
        protected string Text = "";

        public DevInput(object value) : base(value)
        {
            if(value != null)
            {
                Caption = (string)value;
            }
        }
        public override string ReadString(string value)
        {
            base.ReadString(value);

            // The dialog uses whatever prompt the last Write stored, or an empty prompt if none
            // was written.
            FormInputBox form = new FormInputBox(Text, Caption);
            if(form.ShowDialog() == DialogResult.OK)
            {
                return form.Value;
            }
            else
            {
                Status.Cancel = true;
                return "";
            }
        }
        public override void Write(string value)
        {
            Text = value;
        }
    }
}
