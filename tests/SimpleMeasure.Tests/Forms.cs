using System.Reflection;

namespace SimpleMeasure.Tests
{
    /// <summary>Reaches a window's own controls and handlers, as a person using it would.</summary>
    static class Forms
    {
        const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Own).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, Own).Invoke(owner, args);
        }
    }
}
