/*
 * Carries a request to set a password by token: the token first, then the password, serialized in
 * that order.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.AuthenticationService.Contracts.DataContracts
{
    [DataContract]
    public class SetPasswordByTokenResponseRequest
    {
        [DataMember(Order = 1)]
        public string Token { get; set; }

        [DataMember(Order = 2)]
        public string Password { get; set; }
    }
}
