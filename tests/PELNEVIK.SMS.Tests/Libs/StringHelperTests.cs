/*
 * Tests StringHelper: password strength outcomes, the default code character rule, and conversion
 * of TCVN3 and VNI text to Unicode.
 */
using PELNEVIK.Libs.Core.Common.Helper;
using Xunit;

namespace PELNEVIK.SMS.Tests.Libs
{
    public class StringHelperTests
    {
        /// <summary>
        /// A five-character password and eight lower-case letters are too weak, "Password1" is
        /// refused outright, and mixed-case letters with digits pass.
        /// </summary>
        [Theory]
        [InlineData("abc12", ValidateException.PasswordTooweak)]
        [InlineData("abcdefgh", ValidateException.PasswordTooweak)]
        [InlineData("Password1", ValidateException.PasswordNotAllow)]
        [InlineData("Pelnevik2024", ValidateException.None)]
        public void ValidatePassword_GivesTheOutcomeSignInChecks(string password, ValidateException expected)
        {
            Assert.Equal(expected, StringHelper.ValidatePassword(password));
        }

        [Fact]
        public void ValidateCode_RefusesForbiddenCharactersByDefault()
        {
            // Hyphen, slash and underscore are accepted in a code, and a space is refused.
            Assert.True("VN-01/HCM_2".ValidateCode());
            Assert.False("VN 01".ValidateCode());
        }

        [Fact]
        public void ConvertTCVN3ToUnicode_ConvertsVietnameseWords()
        {
            // The input holds the legacy-encoded form of the phrase, and the whole expected
            // Unicode phrase, capitals included, must come out.
            Assert.Equal("Đà Nẵng, Việt Nam - Người Hà Nội Ư", StringHelper.ConvertTCVN3ToUnicode("§µ N½ng, ViÖt Nam - Ng\u00adêi Hµ Néi ¦"));
        }

        [Fact]
        public void ConvertVNIToUniCode_CombinesVowelsAndMarks()
        {
            // The expected text includes an all-capitals phrase, so upper-case letters with marks
            // are converted too.
            Assert.Equal("Đà Nẵng, Tiếng Việt - Người Thành phố Hồ Chí Minh ĐỊA CHỈ",
                StringHelper.ConvertVNIToUniCode("Ñaø Naüng, Tieáng Vieät - Ngöôøi Thaønh phoá Hoà Chí Minh ÑÒA CHÆ"));
        }
    }
}
