// Stand-in for Ninject and Ninject.Web.Common, which no registry here serves (see README):
// a kernel that builds each bound or concrete class through its constructor, and serves MVC as its dependency resolver.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Ninject.Activation;

namespace Ninject.Activation
{
    public interface IContext { }
}

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        BindingBuilder<T> Bind<T>();
        object TryGet(Type type);
    }

    public class BindingBuilder<T>
    {
        readonly Dictionary<Type, Func<IContext, object>> bindings;

        internal BindingBuilder(Dictionary<Type, Func<IContext, object>> bindings)
        {
            this.bindings = bindings;
        }

        public void To<TImplementation>() where TImplementation : T
        {
            bindings[typeof(T)] = ctx => ((IKernel)ctx).TryGet(typeof(TImplementation));
        }

        public void ToMethod(Func<IContext, T> method)
        {
            bindings[typeof(T)] = ctx => method(ctx);
        }
    }

    public class StandardKernel : IKernel, IContext
    {
        readonly Dictionary<Type, Func<IContext, object>> bindings = new Dictionary<Type, Func<IContext, object>>();

        public BindingBuilder<T> Bind<T>()
        {
            return new BindingBuilder<T>(bindings);
        }

        public object TryGet(Type type)
        {
            Func<IContext, object> binding;
            if (bindings.TryGetValue(type, out binding))
                return binding(this);
            // Takes the first public constructor, unlike Ninject, which picks the one with the
            // most parameters it can resolve.
            var constructor = type.IsAbstract ? null : type.GetConstructors().FirstOrDefault();
            if (constructor == null)
                return null;
            return constructor.Invoke(constructor.GetParameters().Select(p => TryGet(p.ParameterType)).ToArray());
        }

        public void Dispose()
        {
            bindings.Clear();
        }
    }
}

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        static IKernel kernel;

        public IKernel Kernel { get { return kernel; } }

        public void Initialize(Func<IKernel> createKernel)
        {
            kernel = createKernel();
            DependencyResolver.SetResolver(kernel.TryGet, type => new object[0]);
        }

        public void ShutDown()
        {
            kernel.Dispose();
        }
    }

    public class NinjectHttpModule : IHttpModule
    {
        public void Init(HttpApplication application) { }
        public void Dispose() { }
    }

    public class OnePerRequestHttpModule : NinjectHttpModule { }

    public class HttpApplicationInitializationHttpModule : NinjectHttpModule { }
}
