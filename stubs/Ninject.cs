// Stand-in for Ninject: binds a type to a class or a method, and builds a class through its
// longest constructor whose parameters are bound.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        Binding<T> Bind<T>();
        object TryGet(Type type);
    }

    public class Binding<T>
    {
        readonly StandardKernel kernel;

        public Binding(StandardKernel kernel) { this.kernel = kernel; }

        public void To<TImplementation>() where TImplementation : T
        {
            kernel.bindings[typeof(T)] = () => kernel.TryGet(typeof(TImplementation));
        }

        public void ToMethod(Func<IKernel, T> method)
        {
            kernel.bindings[typeof(T)] = () => method(kernel);
        }
    }

    public class StandardKernel : IKernel
    {
        internal readonly Dictionary<Type, Func<object>> bindings = new Dictionary<Type, Func<object>>();

        public Binding<T> Bind<T>() { return new Binding<T>(this); }

        public object TryGet(Type type)
        {
            Func<object> get;
            if (bindings.TryGetValue(type, out get))
                return get();
            // Only parameters with an explicit binding count here, so a constructor taking an
            // unbound concrete class is skipped; Ninject itself would self-bind and build that
            // class.
            var constructor = type.IsAbstract ? null : type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => bindings.ContainsKey(p.ParameterType)));
            return constructor?.Invoke(constructor.GetParameters().Select(p => TryGet(p.ParameterType)).ToArray());
        }

        public void Dispose() { bindings.Clear(); }
    }
}
