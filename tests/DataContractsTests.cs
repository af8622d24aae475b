/*
 * Checks that each data contract serializes with DataContractSerializer, members in declared Order,
 * and reads back.
 */
using System.IO;
using System.Runtime.Serialization;
using Jalbeno.WCF.AuthenticationService.Contracts.DataContracts;
using Xunit;

namespace Jalbeno.WCF.AuthenticationService.Contracts.Tests
{
    /// <summary>
    /// Round-trips each request and response type through DataContractSerializer. Serialize turns a
    /// value into UTF-8 XML. AssertRoundTrip checks that one member's element comes before
    /// another's, then reads the XML back and requires that writing it again gives the same text.
    /// </summary>
    public class DataContractsTests
    {
        private static string Serialize(object value)
        {
            var stream = new MemoryStream();
            new DataContractSerializer(value.GetType()).WriteObject(stream, value);
            return System.Text.Encoding.UTF8.GetString(stream.ToArray());
        }

        private static void AssertRoundTrip(object value, string first, string second)
        {
            var xml = Serialize(value);
            // The XML is passed as the assertion message, so a failure shows the whole serialized
            // form.
            Assert.True(xml.IndexOf("<" + first + ">") < xml.IndexOf("<" + second + ">"), xml);
            var read = new DataContractSerializer(value.GetType()).ReadObject(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)));
            // Comparing the rewritten XML with the first catches any member lost or changed in
            // reading, not only the two checked for order.
            Assert.Equal(xml, Serialize(read));
        }

        [Fact]
        public void MembersAreWrittenInDeclaredOrderAndReadBack()
        {
            AssertRoundTrip(new GeneratePasswordResetCodeAndSendMailRequest { UserName = "alice", UserIsNew = true }, "UserName", "UserIsNew");
            AssertRoundTrip(new GeneratePasswordResetTokenAndSendMailResponse { Success = true, Message = "sent" }, "Success", "Message");
            AssertRoundTrip(new SetPasswordByTokenResponse { Success = true, Message = "set" }, "Success", "Message");
            AssertRoundTrip(new SetPasswordByTokenResponseRequest { Token = "t1", Password = "p1" }, "Token", "Password");
            // Here only AccessToken before Expires is checked for order; UserId is covered by the
            // text comparison alone.
            AssertRoundTrip(new JsonWebToken { UserId = 7, AccessToken = "abc", Expires = 1234567890123 }, "AccessToken", "Expires");
        }
    }
}
