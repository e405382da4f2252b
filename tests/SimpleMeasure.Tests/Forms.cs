using System.Reflection;

namespace SimpleMeasure.Tests
{
    /// <summary>Reaches a window's own controls, as a person clicking it would.</summary>
    static class Forms
    {
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
