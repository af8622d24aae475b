/*
 * Defines the WCF operations that the authentication service exposes to clients. Password reset is
 * split over two calls: GeneratePasswordResetTokenAndSendMail takes a user name, and
 * SetPasswordByToken then takes a token with a password. ChangePassword, Authenticate and
 * AuthenticatePublicUser declare ServiceException as a fault contract, so those failures can reach
 * clients as typed faults. Both Authenticate operations return a JsonWebToken, while ValidateToken
 * takes a token as a plain string.
 */
using System.ServiceModel;
using Jalbeno.Framework.Annotations;
using Jalbeno.WCF.AuthenticationService.Contracts.DataContracts;
using Jalbeno.WCF.Common.Contracts.DataContracts;

namespace Jalbeno.WCF.AuthenticationService.Contracts.ServiceContracts
{
    [ServiceContract]
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public interface IAuthenticationService
    {
        /// <summary>
        /// Declares no fault contract, so the outcome is carried by the response's Success and
        /// Message.
        /// </summary>
        [OperationContract]
        GeneratePasswordResetTokenAndSendMailResponse GeneratePasswordResetTokenAndSendMail(GeneratePasswordResetCodeAndSendMailRequest request);

        /// <summary>
        /// Also declares no fault contract and reports its outcome through Success and Message.
        /// </summary>
        [OperationContract]
        SetPasswordByTokenResponse SetPasswordByToken(SetPasswordByTokenResponseRequest request);
        
        /// <summary>
        /// Change user password
        /// </summary>
        /// <returns>True if the password is changed</returns>
        [OperationContract]
        [FaultContract(typeof (ServiceException))]
        bool ChangePassword(string userName, string oldPassword, string newPassword);

        /// <summary>
        /// Authenticate a user 
        /// </summary>
        /// <returns>A sign in response</returns>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        JsonWebToken Authenticate(string username, string password);

        /// <summary>
        /// Authenticate PublicUser
        /// </summary>
        /// <returns>A sign in response</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        JsonWebToken AuthenticatePublicUser();

        /// <summary>
        /// Is public user enabled
        /// </summary>
        [OperationContract]
        bool IsPublicUserEnabled();

        /// <summary>
        /// Validate a token
        /// </summary>
        [OperationContract]
        bool ValidateToken(string token);
    }
}
