/*
 * MVC controller that puts text from an injected IStock service into ViewBag.message and renders
 * the Index and About views, passing the fetched StockData to About as its model.
 */
using System.Web.Mvc;
using StockServices;

namespace WcfUnity.Controllers
{
    public class HomeController : Controller
    {
        private IStock stock;

        /// <summary>
        /// The IStock instance comes from the resolver set up at application start, which creates a
        /// new client channel for each resolve.
        /// </summary>
        public HomeController(IStock stock)
        {
            this.stock = stock;
        }

        public ActionResult Index()
        {
            ViewBag.message = stock.GetData(5);
            return View("Index");
        }

        public ActionResult About()
        {
            StockData stockData = stock.GetStockData();
            ViewBag.message = string.Format("Your stock {0} has a value {1}.", stockData.StockName, stockData.StockValue);
            return View("About", stockData);
        }
    }
}
