namespace SimpleMeasure
{
    /// <summary>
    /// Abstract factory; each subclass creates one Device kind from the same untyped value
    /// argument, so callers can pick the device kind through the factory.
    /// </summary>
    public abstract class DeviceFactory
    {
        public abstract Device Create(object value);

        protected DeviceFactory()
        {
        }
    }

    class DevDummyFactory : DeviceFactory
    {
        public override Device Create(object value)
        {
            // value is passed through unchanged; each device interprets it.
            return new DevDummy(value);
        }
    }

    class DevEndFactory : DeviceFactory
    {
        public override Device Create(object value)
        {
            return new DevEnd(value);
        }
    }

    class DevInputFactory : DeviceFactory
    {
        public override Device Create(object value)
        {
            return new DevInput(value);
        }
    }

    class DevMessageFactory : DeviceFactory
    {
        public override Device Create(object value)
        {
            return new DevMessage(value);
        }
    }

    class DevPictureMessageFactory : DeviceFactory
    {
        public override Device Create(object value)
        {
            return new DevPictureMessage(value);
        }
    }

    class DevVariableFactory : DeviceFactory
    {
        public override Device Create(object value)
        {
            return new DevVariable(value);
        }
    }

    class DevVisaFactory : DeviceFactory
    {
        public override Device Create(object value)
        {
            return new DevVisa(value);
        }
    }

    class DevWaitFactory : DeviceFactory
    {
        public override Device Create(object value)
        {
            return new DevWait(value);
        }
    }
}
