/*
 * Data contract that carries a stock's name and value between service and client; the two
 * DataMember properties are serialized through their private backing fields.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace StockServices
{
    [DataContract]
    public class StockData
    {
        /// <summary>
        /// Stays 0 until StockValue is set.
        /// </summary>
        private double stockValue;

        private string stockName;

        [DataMember]
        public string StockName
        {
            get { return stockName; }
            set { stockName = value; }
        }

       
        [DataMember]
        public double StockValue
        {
            get { return stockValue; }
            set { stockValue = value; }
        }
    }
}
