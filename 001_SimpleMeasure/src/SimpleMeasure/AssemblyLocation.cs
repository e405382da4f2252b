using System;
using System.Runtime.InteropServices;
using Ivi.Visa.Interop;


namespace SimpleMeasure
{
    /// <summary>
    /// Finds the file path of the assembly that provides the COM type registered under a ProgID.
    /// </summary>
    class AssemblyLocation
    {
        protected string AssemblyLocationValue;
        public string Location { get { return AssemblyLocationValue; } }
        protected string ProgId = "";
        protected AssemblyLocation() { }
        public AssemblyLocation(string progId)
        {
            ProgId = progId;
            // Type.GetTypeFromProgID returns null for an unregistered ProgID, and the next line
            // then throws.
            Type tp = Type.GetTypeFromProgID(progId);
            AssemblyLocationValue = tp.Assembly.Location;
        }
    }

    /// <summary>
    /// Locates the VISA COM library through the ResourceManager CLSID rather than a ProgID.
    /// </summary>
    class VisaComLibLocation : AssemblyLocation
    {
        public VisaComLibLocation()
        {
            Type type = Marshal.GetTypeFromCLSID(new Guid("DB8CBF1C-D6D3-11D4-AA51-00A024EE30BD"));
            // A live instance is created so that the runtime type, and with it the interop
            // assembly, can be resolved.
            ResourceManager resource = (ResourceManager)Activator.CreateInstance(type);
            Type tpa = resource.GetType();
            AssemblyLocationValue = tpa.Assembly.Location;
            // The COM object is needed only for its type, so it is released straight away.
            Marshal.ReleaseComObject(resource);
        }

    }

}
