/*
 * Reflection helpers the window tests use to read and set private fields, and to call private
 * event handlers of forms by name.
 */
using System.Reflection;

namespace BririLin.Tests
{
    /// <summary>
    /// Reaches the private controls and handlers of the program's forms, as a user's click does.
    /// </summary>
    internal static class Reflect
    {
        /// <summary>
        /// Covers instance and static, public and non-public members, so the forms' private fields
        /// and handlers are found.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Any).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, Any).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the called method's own exception, so Assert.Throws sees its type and
                // not TargetInvocationException.
                throw ex.InnerException;
            }
        }
    }
}
