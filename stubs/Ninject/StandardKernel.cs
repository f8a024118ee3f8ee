// Stand-in for Ninject (not served by any package registry here): the kernel members that
// NinjectControllerFactory calls. Bind<T>().To<TImpl>() maps an interface to a class; Get(Type) builds
// a new instance each time through the constructor with the most parameters it can resolve (bound
// types, and the project's own classes; framework types from the GAC are never built implicitly).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ninject
{
    public interface IKernel
    {
        IBindingToSyntax<T> Bind<T>();
        object Get(Type service);
    }

    public interface IBindingToSyntax<T>
    {
        void To<TImplementation>() where TImplementation : T;
    }

    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, Type> bindings = new Dictionary<Type, Type>();

        public IBindingToSyntax<T> Bind<T>()
        {
            return new BindingSyntax<T>(bindings);
        }

        public object Get(Type service)
        {
            Type type;
            if (!bindings.TryGetValue(service, out type))
                type = service;
            if (type.IsInterface || type.IsAbstract)
                throw new InvalidOperationException("No binding for " + service.FullName);
            foreach (ConstructorInfo ctor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                ParameterInfo[] parameters = ctor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType)))
                    return ctor.Invoke(parameters.Select(p => Get(p.ParameterType)).ToArray());
            }
            throw new InvalidOperationException("No constructor of " + type.FullName + " can be resolved");
        }

        private bool CanResolve(Type type)
        {
            if (bindings.ContainsKey(type))
                return true;
            return type.IsClass && !type.IsAbstract && !type.Assembly.GlobalAssemblyCache
                && type.GetConstructors().Any(c => c.GetParameters().All(p => CanResolve(p.ParameterType)));
        }

        private class BindingSyntax<T> : IBindingToSyntax<T>
        {
            private readonly Dictionary<Type, Type> bindings;

            public BindingSyntax(Dictionary<Type, Type> bindings)
            {
                this.bindings = bindings;
            }

            public void To<TImplementation>() where TImplementation : T
            {
                bindings[typeof(T)] = typeof(TImplementation);
            }
        }
    }
}
