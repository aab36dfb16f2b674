// Stand-in for Ninject.Web.Common: one kernel, handed to MVC as its dependency resolver.
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        static IKernel kernel;

        public IKernel Kernel { get { return kernel; } }

        public void Initialize(Func<IKernel> createKernel)
        {
            kernel = createKernel();
            DependencyResolver.SetResolver(kernel.TryGet, t => new[] { kernel.TryGet(t) }.Where(s => s != null));
        }

        public void ShutDown() { kernel.Dispose(); }
    }

    public class NinjectHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            ((IHttpModule)new Bootstrapper().Kernel.TryGet(typeof(IHttpModule))).Init(application);
        }

        public void Dispose() { }
    }

    public class OnePerRequestHttpModule : IHttpModule
    {
        /// <summary>
        /// This stub subscribes to nothing, whereas Ninject.Web.Common hooks each request's end to
        /// release request-scoped objects.
        /// </summary>
        public void Init(HttpApplication application) { }
        public void Dispose() { }
    }

    public class HttpApplicationInitializationHttpModule : IHttpModule
    {
        public void Init(HttpApplication application) { }
        public void Dispose() { }
    }
}
