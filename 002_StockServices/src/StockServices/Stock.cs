/*
 * Implements the stock contract with fixed results: the message echoes the caller's number, and
 * every call returns a new record with the same hard-coded name and value.
 */
using System.ServiceModel;

namespace StockServices
{
    public class Stock : IStock
    {
        public string GetData(int value)
        {
            return string.Format("Your stock value has increased by: {0}", value);
        }

        public StockData GetStockData()
        {
            StockData sd = new StockData();
            sd.StockName = "ABB";
            sd.StockValue = 23.05;

            return sd;

        }
    }

    
}
