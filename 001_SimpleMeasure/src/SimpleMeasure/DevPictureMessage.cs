/*
 * A write splits its value with ParamSpliter and shows a picture message dialog titled with the
 * constructor's caption; choosing Cancel sets Status.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELLEDEX.Parsers.RecursiveDescentParsers;


namespace SimpleMeasure
{
    class DevPictureMessage : Device
    {
        protected string Caption = "";
        public DevPictureMessage(object value) : base(value)
        {
            if(value != null)
            {
                Caption = (string)value;
            }
        }

        public override void Write(string value)
        {
            ParamSpliter splitter = new ParamSpliter();
            List<string> paramlist = splitter.Split(value);

            int w = 0;
            int h = 0;
            // Width and height are parsed only when there are exactly four parameters, from items
            // 2 and 3; with two or three parameters both stay 0.
            if(paramlist.Count == 4)
            {
                w = int.Parse(paramlist[2]);
                h = int.Parse(paramlist[3]);
            }

            // The value must split into at least two parameters; the second is trimmed before it
            // is passed.
            if (FormPictureMessageBox.ShowDialog(
                paramlist[0], paramlist[1].Trim(), Caption, w , h) == DialogResult.Cancel)
            {
                Status.Cancel = true;
            }
        }
    }
}
