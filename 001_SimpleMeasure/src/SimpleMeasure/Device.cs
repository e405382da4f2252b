namespace SimpleMeasure
{
    public abstract class Device
    {
        protected MeasureLibConfig MesLibConfig;
        protected MeasureStatus Status;
        protected MeasureVariable Variable;

        /// <summary>
        /// Every device obtains the shared configuration, status and variable objects through their
        /// Create methods.
        /// </summary>
        protected Device()
        {
            MesLibConfig = MeasureLibConfig.Create();
            Status = MeasureStatus.Create();
            Variable = MeasureVariable.Create();
        }

        /// <summary>
        /// The argument is ignored at this level; subclasses read it.
        /// </summary>
        public Device(object value) : this()
        {
        }

        public virtual int Timeout { get; set; }

        public virtual void Clear()
        {
        }

        /// <summary>
        /// Returns null where a device has no byte reading; callers must handle null.
        /// </summary>
        public virtual byte[] ReadByte(int count)
        {
            return null;
        }

        public virtual string ReadString()
        {
            return ReadString(null);
        }

        // 送信する文字列があれば書き込んでから読み込む
        public virtual string ReadString(string value)
        {
            // null or "" means read only; anything else is written first, so one call gives query
            // behaviour.
            if (value != null && value != "")
            {
                Write(value);
            }
            // The base class returns null, so devices that can be read override this method.
            return null;
        }

        public virtual void Write(string value)
        {
        }

        public virtual void Write(byte[] value)
        {
        }
    }
}
