/*
 * Configures routing and a Unity container that gives controllers a WCF client channel for IStock.
 * It records that channel in the request items and closes it when the request ends.
 */
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using StockServices;
using Unity;

namespace WcfUnity
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Home", action = "Index" });

            ChannelFactory<IStock> factory = new ChannelFactory<IStock>("*");
            IUnityContainer container = new UnityContainer();
            // Each resolve opens a new channel and stores it under "stock", so a second resolve in
            // the same request replaces the entry that EndRequest closes.
            container.RegisterFactory<IStock>(c => HttpContext.Current.Items["stock"] = factory.CreateChannel());
            // Unregistered abstract types return null so MVC falls back to its defaults, while
            // concrete types such as controllers are built by Unity.
            DependencyResolver.SetResolver(
                t => container.IsRegistered(t) || !t.IsAbstract ? container.Resolve(t) : null,
                t => container.ResolveAll(t));
        }

        protected void Application_EndRequest()
        {
            // Requests that never resolved IStock have no entry, so the cast gives null and
            // nothing is closed.
            IClientChannel channel = Context.Items["stock"] as IClientChannel;
            if (channel != null)
            {
                channel.Close();
            }
        }
    }
}
