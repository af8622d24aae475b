/*
 * The channel test's service (the real one is the caller's): it echoes a mail request, faults
 * Authenticate and supports nothing else.
 */
using System;
using System.ServiceModel;
using Jalbeno.WCF.AuthenticationService.Contracts.DataContracts;
using Jalbeno.WCF.AuthenticationService.Contracts.ServiceContracts;
using Jalbeno.WCF.Common.Contracts.DataContracts;

namespace Jalbeno.WCF.AuthenticationService.Contracts.Tests
{
    /// <summary>
    /// Serves the channel test. The mail request is echoed back, Authenticate always faults with an
    /// empty ServiceException, and every other operation throws NotSupportedException.
    /// </summary>
    public class TestAuthenticationService : IAuthenticationService
    {
        public GeneratePasswordResetTokenAndSendMailResponse GeneratePasswordResetTokenAndSendMail(GeneratePasswordResetCodeAndSendMailRequest request)
        {
            // Success carries UserIsNew and Message carries UserName, so the caller can see that
            // both request fields survived the channel.
            return new GeneratePasswordResetTokenAndSendMailResponse { Success = request.UserIsNew, Message = request.UserName };
        }

        public JsonWebToken Authenticate(string username, string password)
        {
            // Throwing the typed FaultException with the declared detail lets the client catch it
            // as FaultException<ServiceException>.
            throw new FaultException<ServiceException>(new ServiceException());
        }

        /// <summary>
        /// The channel test calls only the two operations above, so the remaining ones need no
        /// behaviour.
        /// </summary>
        public SetPasswordByTokenResponse SetPasswordByToken(SetPasswordByTokenResponseRequest request) { throw new NotSupportedException(); }

        public bool ChangePassword(string userName, string oldPassword, string newPassword) { throw new NotSupportedException(); }

        public JsonWebToken AuthenticatePublicUser() { throw new NotSupportedException(); }

        public bool IsPublicUserEnabled() { throw new NotSupportedException(); }

        public bool ValidateToken(string token) { throw new NotSupportedException(); }
    }
}
