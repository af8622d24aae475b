/*
 * Carries a password-reset mail request: the user name, then the UserIsNew flag, serialized in
 * that order.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.AuthenticationService.Contracts.DataContracts
{    
    [DataContract]
    public class GeneratePasswordResetCodeAndSendMailRequest
    {
        [DataMember(Order = 1)]
        public string UserName { get; set; }

        [DataMember(Order = 2)]
        public bool UserIsNew { get; set; }
    }
}
