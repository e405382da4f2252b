/*
 * Wraps a VISA message-based instrument session from the Ivi.Visa.Interop COM library. The
 * constructor opens the resource named by its argument with no lock and a 2000 ms open timeout,
 * then sets the I/O timeout to 10000 ms; if any step throws, the COM objects are released before
 * the exception propagates. Clear, reads and writes go straight to the session, and any exception
 * is logged to the console and rethrown. The finalizer releases the session and the resource
 * manager.
 */
using System;
using System.Runtime.InteropServices;

namespace SimpleMeasure
{
    class DevVisa : Device
    {
        protected Ivi.Visa.Interop.ResourceManager RM;
        protected Ivi.Visa.Interop.IMessage Mbs;
        protected string ResourceName;

        public DevVisa(object value)
        {
            try
            {
                ResourceName = (string)value;
                RM = new Ivi.Visa.Interop.ResourceManager();
                this.Mbs = (Ivi.Visa.Interop.IMessage)RM.Open(ResourceName, Ivi.Visa.Interop.AccessMode.NO_LOCK, 2000, "");
                // This goes through the overriding Timeout setter, so the value reaches the
                // session and is mirrored into base.Timeout.
                this.Timeout = 10000;
            }
            catch (COMException ex)
            {
                ReleaseVisaObject();
                // A COM error is rethrown as a new COMException whose message adds the resource
                // name.
                throw new COMException(ex.Message + "\r\n\r\n'" + ResourceName + "': VISA initialize error");
            }
            catch
            {
                ReleaseVisaObject();
                throw;
            }
        }
        ~DevVisa()
        {
            this.ReleaseVisaObject();
        }

        /// <summary>
        /// Each COM object is released in its own try block, so a failure on the session does not
        /// stop release of the resource manager, and both fields are nulled either way.
        /// </summary>
        protected void ReleaseVisaObject()
        {
            try
            {
                if (Mbs != null) { Mbs.Close(); Marshal.ReleaseComObject(Mbs); }
            }
            catch (Exception) { }
            finally { Mbs = null; }

            try
            {
                if (RM != null) { Marshal.ReleaseComObject(RM); }
            }
            catch (Exception) { }
            finally { RM = null; }

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }


        public override int Timeout
        {
            get
            {
                // The session's current timeout is read on every get, keeping base.Timeout in step
                // with it.
                base.Timeout = Mbs.Timeout;
                return base.Timeout;
            }
            set
            {
                Mbs.Timeout = value;
                // The value read back from the session is stored, not the requested value.
                base.Timeout = Mbs.Timeout;
            }
        }

        public override void Clear()
        {
            try
            {
                this.Mbs.Clear();
            }
            catch(Exception ex)
            {
                WriteError(ex);
                throw;
            }
        }

        public override byte[] ReadByte(int count)
        {
            base.ReadByte(count); 
            try
            {
                return Mbs.Read(count);
            }
            catch(Exception ex)
            {
                WriteError(ex);
                throw;
            }
        }
        public override string ReadString(string value)
        {
            base.ReadString(value);
            try
            {
                // The buffer size comes from the configuration entry Visa.ReadBufferSize, which
                // must hold a boxed int for this cast to succeed.
                return Mbs.ReadString((int)MesLibConfig.Config["Visa.ReadBufferSize"]);
            }
            catch(Exception ex)
            {
                WriteError(ex);
                throw;
            }
        }
         
        public override void Write(string value)
        {
            try
            {
                Mbs.WriteString(value);
            }
            catch(Exception ex)
            {
                WriteError(ex);
                throw;
            }
        }

        public override void Write(byte[] value)
        {
            try
            {
                byte[] buffer = value;
                // The session's Write takes its buffer by ref, so a local reference is passed; the
                // whole array length is written.
                Mbs.Write(ref buffer, value.Length);
            }
            catch(Exception ex)
            {
                WriteError(ex);
                throw;
            }
        }

        protected void WriteError(Exception exception)
        {
            // The console line holds the runtime type name, the exception message and the resource
            // name.
            Console.WriteLine(GetType().FullName + "\r\n'" + exception.Message + "'\r\nResourceName=" + ResourceName);
        }
    }
}
