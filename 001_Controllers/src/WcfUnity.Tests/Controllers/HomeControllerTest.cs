/*
 * Tests HomeController's Index and About actions without a real stock service by passing a Moq
 * mock of IStock to its constructor. Each test stubs the one IStock call that action uses, then
 * checks the ViewResult's view name, its ViewBag message and, for About, its model.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Web.Mvc;
using WcfUnity;
using WcfUnity.Controllers;
using StockServices;
using Moq;

namespace WcfUnity.Tests.Controllers
{
    [TestClass]
    public class HomeControllerTest
    {
        [TestMethod]
        public void Index()
        {
            string viewName = "Index";
            string stockName = "300";

            // Create Mock test object.
            var mockStock = new Mock<IStock>();
            // It.IsAny<int> makes the stub answer for any number the controller passes, so the
            // test does not depend on that argument.
            mockStock.Setup(t => t.GetData(It.IsAny<int>()))
                             .Returns(stockName);

            // Arrange.
            HomeController controller = new HomeController(mockStock.Object);

            // Act.
            ViewResult result = controller.Index() as ViewResult;

            // Assert.
            Assert.IsNotNull(result);
            Assert.AreEqual(result.ViewBag.message, stockName);
            // ViewName is filled only when the action names its view explicitly, so this fails if
            // Index returns View() with no name.
            Assert.AreEqual(viewName, result.ViewName, "View name should have been {0}", viewName);
        }

        [TestMethod]
        public void About()
        {
            string viewName = "About";
            string stockName = "BON";
            double stockValue = 1;

            // Create Mock test object.
            var mockStockData = new Mock<StockData>();
            mockStockData.Object.StockName = stockName;
            mockStockData.Object.StockValue = stockValue;

            var mockStock = new Mock<IStock>();
            mockStock.Setup(t => t.GetStockData())
                             .Returns(mockStockData.Object);

            // Arrange.
            HomeController controller = new HomeController(mockStock.Object);

            // Act.
            ViewResult result = controller.About() as ViewResult;

            // Assert.
            Assert.IsNotNull(result);
            // With "BON" and 1, the expected text is "Your stock BON has a value 1."
            Assert.IsTrue(result.ViewBag.message == string.Format("Your stock {0} has a value {1}.", stockName, stockValue));
            Assert.AreEqual(viewName, result.ViewName, "View name should have been {0}", viewName);

            // The model must equal the object that the GetStockData stub returns.
            Assert.AreEqual(result.Model, mockStockData.Object, "Model should have been {0} and {1}", mockStockData.Object.StockName, mockStockData.Object.StockValue);
        }
    }
}
