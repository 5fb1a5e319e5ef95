/*
 * Calls the static helpers of UtilClasses directly, with no database or form.
 */
using Rennerio.Classes.Base;
using Xunit;

namespace Rennerio.Tests.Classes
{
    /// <summary>
    /// The password hash that login, user registration and the password change rest on.
    /// </summary>
    public class UtilClassesTests
    {
        [Fact]
        public void GetHash_gives_the_sha256_of_the_password_that_VerifyHash_accepts()
        {
            string hash = UtilClasses.GetHash("senha123");

            Assert.Equal("55a5e9e78207b4df8699d60886fa070079463547b095d1a05bc719bb4e6cd251", hash);
            // The upper-case hex is still accepted, so the check does not depend on the case of
            // the stored digits.
            Assert.True(UtilClasses.VerifyHash("senha123", hash.ToUpperInvariant()));
            Assert.False(UtilClasses.VerifyHash("senha124", hash));
        }

        [Fact]
        public void TransformaBoolean_reads_the_database_flags()
        {
            Assert.True(UtilClasses.TransformaBoolean("S"));
            Assert.True(UtilClasses.TransformaBoolean(1));
            Assert.False(UtilClasses.TransformaBoolean("N"));
            // A null flag reads as false rather than throwing.
            Assert.False(UtilClasses.TransformaBoolean(null));
        }
    }
}
