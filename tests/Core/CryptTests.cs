/*
 * Checks that text encrypted with a password decrypts back to the same text with that password,
 * and that HashString gives a fixed lowercase hex digest.
 */
using Renvolix.Monitoring.Core;
using Xunit;

namespace Monitoring.Tests.Core
{
    public class CryptTests
    {
        [Fact]
        public void EncryptedSettingDecryptsWithItsPassword()
        {
            string cipher = Crypt.Encrypt("Пароль-123", "password");

            Assert.NotEqual("Пароль-123", cipher);
            Assert.Equal("Пароль-123", Crypt.Decrypt(cipher, "password"));
        }

        [Fact]
        public void HashStringIsLowerCaseMd5Hex()
        {
            Assert.Equal("5f933566e6a228758725650790720349", Crypt.HashString("password"));
        }
    }
}
