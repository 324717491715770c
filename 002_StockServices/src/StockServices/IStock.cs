/*
 * WCF service contract exposing two callable operations: a formatted text message and one stock
 * record.
 */
using System.ServiceModel;

namespace StockServices
{
    [ServiceContract]
    public interface IStock
    {
        [OperationContract]
        string GetData(int value);

        [OperationContract]
        StockData GetStockData();

    }


}
