/*
 * Carries the reply to a set-password-by-token request: a success flag, then a message, serialized
 * in that order.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.AuthenticationService.Contracts.DataContracts
{
    [DataContract]
    public class SetPasswordByTokenResponse
    {
        [DataMember(Order = 1)]
        public bool Success { get; set; }
        
        [DataMember(Order = 2)]
        public string Message { get; set; }
    }
}
