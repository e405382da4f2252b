/*
 * Writing any value sets Cancel on the status returned by MeasureStatus.Create; the written text
 * is ignored.
 */
namespace SimpleMeasure
{
    class DevEnd : Device
    {
        public DevEnd(object value) : base(value) { }
        public override void Write(string value)
        {
            MeasureStatus state = MeasureStatus.Create();
            state.Cancel = true;
        }
    }
}
