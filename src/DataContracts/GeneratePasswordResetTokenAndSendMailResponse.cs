/*
 * Carries the reply to a password-reset mail request: a success flag, then a message, serialized
 * in that order.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.AuthenticationService.Contracts.DataContracts
{
    [DataContract]
    public class GeneratePasswordResetTokenAndSendMailResponse
    {
        [DataMember(Order = 1)]
        public bool Success { get; set; }

        [DataMember(Order = 2)]
        public string Message { get; set; }
    }
}
