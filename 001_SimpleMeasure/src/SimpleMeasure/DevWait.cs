/*
 * A write waits for the given number of milliseconds, for example "500" waits 500 ms, checking the
 * Cancel flag about every millisecond so it can end early.
 */
using System.Threading;

namespace SimpleMeasure
{
    class DevWait : Device
    {
        public DevWait(object value) : base(value) { }
        public override void Write(string value)
        {
            MeasureStatus state = MeasureStatus.Create();
            long endTime = System.DateTime.Now.Ticks + (long.Parse(value) * System.TimeSpan.TicksPerMillisecond);

            while (!state.Cancel && (System.DateTime.Now.Ticks < endTime))
            {
                Thread.Sleep(1);
            }
        }
    }
}
