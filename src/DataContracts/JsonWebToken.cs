using System.Runtime.Serialization;

namespace Jalbeno.WCF.AuthenticationService.Contracts.DataContracts
{
    /// <summary>    
    /// The Json Web Token returned by authentication service
    /// </summary>
    [DataContract]
    public class JsonWebToken
    {
        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the token.
        /// </summary>
        [DataMember]
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets the token expiry time.
        /// </summary>
        [DataMember]
        public long Expires { get; set; }
    }
}
