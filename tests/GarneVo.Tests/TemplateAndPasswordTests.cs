/*
 * Checks the service's echo and data-contract operations through Service.Call, then the credential
 * handler. A password hash verifies whatever the case of the user name and fails for a wrong
 * password. A hash stored as one SHA-1 pass still verifies. A password that is too short is
 * refused, and EncryptPassword then returns an empty string.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using Credentialhandler;
using Xunit;

namespace GarneVo.Tests
{
    public class TemplateAndPasswordTests
    {
        [Fact]
        public void GetDataEchoesAndDataContractAppendsSuffixOnlyWhenAsked()
        {
            Assert.Equal("You entered: 5", Service.Call(s => s.GetData(5)));
            Assert.Equal("aSuffix", Service.Call(s => s.GetDataUsingDataContract(new CompositeType { BoolValue = true, StringValue = "a" })).StringValue);
            Assert.Equal("a", Service.Call(s => s.GetDataUsingDataContract(new CompositeType { BoolValue = false, StringValue = "a" })).StringValue);
            Assert.ThrowsAny<FaultException>(() => Service.Call(s => s.GetDataUsingDataContract(null)));
        }

        [Fact]
        public void HashVerifiesForTheRightPasswordWhateverTheCaseOfTheUserName()
        {
            var handler = new CredentialHandler("officer7", "Secret123");
            string hash = handler.EncryptPassword();
            // The hash is "0x" followed by 40 upper-case hex digits, which is the 20 bytes of a
            // SHA-1 sized digest.
            Assert.Matches("^0x[0-9A-F]{40}$", hash);
            Assert.True(new CredentialHandler("officer7", "Secret123").VerifyPassword(hash, handler.SaltValue));
            // The check passes with the name upper-cased, just as the one-pass hash below is taken
            // over "OFFICER7".
            Assert.True(new CredentialHandler("OFFICER7", "Secret123").VerifyPassword(hash, handler.SaltValue));
            Assert.False(new CredentialHandler("officer7", "Secret124").VerifyPassword(hash, handler.SaltValue));
            // StatusMessage is static, so it is read straight after the failed check it reports
            // on.
            Assert.Equal("Invalid Password", CredentialHandler.StatusMessage);
            // stretched, not one SHA-1 pass over user, password and salt; a hash stored as one SHA-1 pass still verifies
            byte[] salt = Enumerable.Range(0, 8).Select(i => (byte)(Convert.ToByte(handler.SaltValue.Substring(2 * i, 2), 16) ^ "Secret12"[i])).ToArray();
            string sha1 = "0x" + BitConverter.ToString(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes("OFFICER7Secret123").Concat(salt).ToArray())).Replace("-", "");
            Assert.NotEqual(sha1, hash);
            Assert.True(new CredentialHandler("officer7", "Secret123").VerifyPassword(sha1, handler.SaltValue));
        }

        [Fact]
        public void PasswordUnderEightCharactersIsRefused()
        {
            // True marks a refused password. "Short1 " has seven characters counting the space,
            // while "Longer12" has eight.
            Assert.True(CredentialHandler.ValidatePassword("Short1 "));
            Assert.False(CredentialHandler.ValidatePassword("Longer12"));
            Assert.Equal("", new CredentialHandler("officer7", "Short1").EncryptPassword());
            // StatusCode is static and is read right after the EncryptPassword call that set it.
            Assert.Equal(CredentialHandler.StatusCodes.ERROR, CredentialHandler.StatusCode);
        }
    }
}
