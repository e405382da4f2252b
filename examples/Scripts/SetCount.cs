using System;
namespace SimpleMeasure
{
    public class MeasureScript : MeasureScriptBase
    {
        public override object[] Main(string value)
        {
            // int.Parse throws on a non-integer value; the count is stored boxed as an int.
            Var["count"] = int.Parse(value);
            Console.WriteLine("count set to " + value);
            return new object[] { "ok" };
        }
    }
}
