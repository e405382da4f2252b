// Stand-in for a part of Windows, not part of SimpleMeasure.
// Every Windows machine has the registry key that ProductKey.DomainCheck opens; Mono's own registry
// lacks it, so GetProductConfig.Create fails on a new machine. This program creates that key, empty,
// in Mono's registry. Its name is the one ProductKey computes itself (its own constant through its own
// Decode, reached by reflection); it is never written out. No licence value is set.
using System;
using System.Reflection;
using Microsoft.Win32;

namespace WindowsRegistry
{
    static class Program
    {
        static int Main()
        {
            Type keyType = Assembly.Load("Setup").GetType("SimpleMeasure.ProductKey", true);
            object productKey = Activator.CreateInstance(keyType, true);
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            object constant = keyType.GetField("DomRegKey", flags).GetValue(null);
            string name = (string)keyType.GetMethod("Decode", flags).Invoke(productKey, new[] { constant });

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(name))
            {
                Console.WriteLine(key == null ? "registry stand-in: the key could not be created" : "registry stand-in: ready");
                return key == null ? 1 : 0;
            }
        }
    }
}
