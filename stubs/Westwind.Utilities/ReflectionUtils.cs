// A small working replacement for the Westwind.Utilities library, which this machine can't get.
// It holds only the two members that LateBindingApp calls.
using System;
using System.Reflection;

namespace Westwind.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Creates an instance of the type with this full name, taken from the assemblies already
        /// loaded in the current AppDomain; null when none of them has it.
        /// </summary>
        public static object CreateInstanceFromString(string typeName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(typeName);
                if (type != null)
                    return Activator.CreateInstance(type);
            }
            return null;
        }

        /// <summary>
        /// Calls the public instance method whose parameters fit the arguments and returns its result.
        /// </summary>
        public static object CallMethod(object instance, string method, params object[] parms)
        {
            return instance.GetType().InvokeMember(method,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null, instance, parms);
        }
    }
}
