/*
 * Writes copy Variable.LastData into Variable.Variables under the written name; reads return that
 * entry as text, or empty for a null name.
 */
namespace SimpleMeasure
{
    class DevVariable : Device
    {
        public DevVariable(object value) : base(value) { }
        public override void Write(string value)
        {
            Variable.Variables[value] = Variable.LastData;
        }
        public override string ReadString(string value)
        {
            return (value != null)? Variable.Variables[value].ToString(): "";
        }
    }
}
