/*
 * Checks the contract as WCF reads it: seven operations, three of them faulting with ServiceException.
 */
using System.Linq;
using System.ServiceModel.Description;
using Jalbeno.WCF.AuthenticationService.Contracts.ServiceContracts;
using Jalbeno.WCF.Common.Contracts.DataContracts;
using Xunit;

namespace Jalbeno.WCF.AuthenticationService.Contracts.Tests
{
    /// <summary>
    /// Reads IAuthenticationService through ContractDescription and checks how many operations it
    /// has and which of them declare ServiceException as a fault detail.
    /// </summary>
    public class ServiceContractTests
    {
        [Fact]
        public void ContractHasSevenOperationsAndServiceExceptionFaults()
        {
            var contract = ContractDescription.GetContract(typeof(IAuthenticationService));

            Assert.Equal(7, contract.Operations.Count);
            // The names are sorted so the result does not depend on the order WCF lists operations
            // in. Assert.Equal then matches the two sequences element by element.
            var faulted = contract.Operations
                .Where(operation => operation.Faults.Any(fault => fault.DetailType == typeof(ServiceException)))
                .Select(operation => operation.Name)
                .OrderBy(name => name);
            Assert.Equal(new[] { "Authenticate", "AuthenticatePublicUser", "ChangePassword" }, faulted);
        }
    }
}
