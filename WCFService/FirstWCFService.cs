/*
 * Declares a WCF service contract for adding integers and building a greeting, and a class that
 * implements it. Each method is stateless and returns its result directly.
 */
namespace WCFService
{
    #region Using Directives
    using System.ServiceModel;
    #endregion

    #region Service Contracts
    [ServiceContract()]
    public interface IFirstWCFService
    {
        [OperationContract()]
        int Add(int x, int y);

        [OperationContract()]
        string Hello(string strName);

        /// <summary>
        /// Without OperationContract, this method is not exposed to WCF clients. It can be called
        /// only on the class itself.
        /// </summary>
        int Multiplication(int x, int y);

    }
    #endregion

    #region Service Implementation
    public class FirstWCFService : IFirstWCFService
    {
        #region IFirstWCFService Members
        public int Add(int x, int y)
        {
            return x + y;
        }

        public string Hello(string strName)
        {
            return "WCF program  : " + strName;
        }

        public int Multiplication(int x, int y)
        {
            return x * y;
        }
        #endregion
    }
    #endregion
}
