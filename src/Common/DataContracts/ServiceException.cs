/*
 * The fault detail that service operations declare with FaultContract, so that a failure reaches
 * clients as a typed FaultException<ServiceException>.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.Common.Contracts.DataContracts
{
    [DataContract]
    public class ServiceException
    {
    }
}
