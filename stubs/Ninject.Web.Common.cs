// Stand-in for Ninject.Web.Common (served by no registry here): one kernel for the application,
// handed to MVC as its dependency resolver, and the modules that NinjectWebCommon registers.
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

    // Starts, in each HttpApplication, the IHttpModule that the kernel binds.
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
        public void Init(HttpApplication application) { }
        public void Dispose() { }
    }

    public class HttpApplicationInitializationHttpModule : IHttpModule
    {
        public void Init(HttpApplication application) { }
        public void Dispose() { }
    }
}
