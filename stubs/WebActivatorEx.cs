// Stand-in for WebActivatorEx (served by no registry here): runs the methods that its attributes
// name before the application starts and when the application's AppDomain unloads.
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
