// Stand-in for WebActivatorEx: runs the methods that its attributes name at start and at unload.
using System;
using System.Reflection;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.PreApplicationStartMethodAttribute), "Run")]

namespace WebActivatorEx
{
    public class PreApplicationStartMethodAttribute : Attribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName)
        {
            Invoke = () => type.GetMethod(methodName).Invoke(null, null);
        }

        public Action Invoke { get; }

        public static void Run()
        {
            Assembly assembly = typeof(PreApplicationStartMethodAttribute).Assembly;
            // Only this assembly's one attribute runs, unlike WebActivatorEx, which runs every
            // such attribute found across the application's assemblies.
            assembly.GetCustomAttribute<PreApplicationStartMethodAttribute>().Invoke();
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
                assembly.GetCustomAttribute<ApplicationShutdownMethodAttribute>().Invoke();
        }
    }

    public class ApplicationShutdownMethodAttribute : Attribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName)
        {
            Invoke = () => type.GetMethod(methodName).Invoke(null, null);
        }

        public Action Invoke { get; }
    }
}
