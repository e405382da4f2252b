/*
 * Acts as an echo: a write stores its text in Variable.LastData (null becomes empty), and each
 * read returns that stored text.
 */
namespace SimpleMeasure
{
    class DevDummy : Device
    {
        public DevDummy(object value) : base(value){}
        public override void Write(string value)
        {
            Variable.LastData = value == null? "":value.ToString();
        }
        public override string ReadString(string value)
        {
            base.ReadString(value);
            return Variable.LastData;
        }
    }
}
