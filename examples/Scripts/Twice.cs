using System;
namespace SimpleMeasure
{
    public class MeasureScript : MeasureScriptBase
    {
        public override object[] Main(string value)
        {
            DevObj.DeviceList["Dummy"].Write(value);
            // Unboxing with (int) throws unless "count" holds an int, as SetCount stores it. A
            // count of 21 gives 42.
            return new object[] { (int)Var["count"] * 2, DevObj.DeviceList["Dummy"].ReadString() };
        }
    }
}
