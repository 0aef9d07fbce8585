using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace PELNEVIK.Libs.Core.Common.Helper
{
    public static class StringHelper
    {
        #region . Fields .

        /// <summary>
        /// Characters that a code must not contain
        /// </summary>
        public const string DefaultCodePattern = @"[^a-zA-Z0-9_\-/\\]";

        private const int PASSWORD_MIN_LENGTH = 6;

        private static readonly string[] _BannedPasswords = { "123456", "12345678", "123456789", "password", "password1", "abc123", "qwerty", "qwerty123", "123abc", "admin123" };

        // TCVN3 (ABC) letters, and the Unicode letters at the same place
        private const string TCVN3_CHARS = "µ¸¶·¹¨»¾¼½Æ©ÇÊÈÉËÌÐÎÏÑªÒÕÓÔÖ×ÝØÜÞßãáâä«åèæçé¬êíëìîïóñòô\u00adõøö÷ùúýûüþ®¡¢§£¤¥¦";
        private const string TCVN3_UNICODE = "àáảãạăằắẳẵặâầấẩẫậèéẻẽẹêềếểễệìíỉĩịòóỏõọôồốổỗộơờớởỡợùúủũụưừứửữựỳýỷỹỵđĂÂĐÊÔƠƯ";

        // VNI-Windows letters written with one character
        private const string VNI_LETTERS = "ôöÔÖñÑæóòÆÓÒîÎ";
        private const string VNI_LETTERS_UNICODE = "ơưƠƯđĐỉĩịỈĨỊỵỴ";

        // VNI-Windows marks written after the vowel, as combining marks (tone: grave, acute, hook, tilde, dot below)
        private const string VNI_TONE_MARKS = "øùûõïØÙÛÕÏ";
        private const string TONE_COMBINING = "\u0300\u0301\u0309\u0303\u0323";
        // circumflex alone, then with each tone (grave, acute, hook, tilde, dot below)
        private const string VNI_CIRCUMFLEX_MARKS = "âàáåãäÂÀÁÅÃÄ";
        // breve alone, then with each tone
        private const string VNI_BREVE_MARKS = "êèéúüëÊÈÉÚÜË";

        #endregion

        #region . Validate .

        /// <summary>
        /// Returns true when the code has none of the characters that the pattern matches
        /// </summary>
        public static bool ValidateCode(this string code, string pattern = DefaultCodePattern)
        {
            return string.IsNullOrEmpty(code) || !Regex.IsMatch(code, pattern);
        }

        public static ValidateException ValidatePassword(string password)
        {
            if (string.IsNullOrEmpty(password) || password.Length < PASSWORD_MIN_LENGTH
                || !password.Any(char.IsLetter) || !password.Any(char.IsDigit))
                return ValidateException.PasswordTooweak;
            if (_BannedPasswords.Contains(password.ToLowerInvariant()))
                return ValidateException.PasswordNotAllow;
            return ValidateException.None;
        }

        public static ValidateException ValidateUsername(string userName)
        {
            return userName != null && Regex.IsMatch(userName, @"^[a-zA-Z0-9_.\-]{3,50}$") ? ValidateException.None : ValidateException.Invalid;
        }

        public static ValidateException ValidateEmailAddress(string email)
        {
            return email != null && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$") ? ValidateException.None : ValidateException.Email;
        }

        #endregion

        #region . Convert .

        public static bool EqualsIgnoreCase(string value1, string value2)
        {
            return string.Equals(value1, value2, StringComparison.OrdinalIgnoreCase);
        }

        public static int Convert2Int(string value)
        {
            int result;
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        public static DateTime Convert2Datetime(string value)
        {
            DateTime result;
            return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out result) ? result : DateTime.MinValue;
        }

        /// <summary>
        /// Converts text typed with a TCVN3 (ABC, .Vn*) font to Unicode
        /// </summary>
        public static string ConvertTCVN3ToUnicode(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var result = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                int index = TCVN3_CHARS.IndexOf(c);
                result.Append(index < 0 ? c : TCVN3_UNICODE[index]);
            }
            return result.ToString();
        }

        /// <summary>
        /// Converts text typed with a VNI-Windows font (vowel followed by its marks) to Unicode
        /// </summary>
        public static string ConvertVNIToUniCode(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var result = new StringBuilder(value.Length * 2);
            char last = '\0';
            foreach (char c in value)
            {
                string marks = IsVowel(last) ? GetVNIMarks(c, char.ToLowerInvariant(last)) : null;
                if (marks != null)
                {
                    result.Append(marks);
                }
                else
                {
                    int index = VNI_LETTERS.IndexOf(c);
                    result.Append(index < 0 ? c : VNI_LETTERS_UNICODE[index]);
                }
                last = result[result.Length - 1];
            }
            return result.ToString().Normalize(NormalizationForm.FormC);
        }

        private static bool IsVowel(char c)
        {
            return "aeiouyơưAEIOUYƠƯ".IndexOf(c) >= 0;
        }

        /// <summary>
        /// Gets the combining marks that a VNI mark character puts on the vowel before it, or null
        /// </summary>
        private static string GetVNIMarks(char c, char vowel)
        {
            int index = VNI_TONE_MARKS.IndexOf(c);
            if (index >= 0)
                return TONE_COMBINING[index % 5].ToString();
            index = VNI_CIRCUMFLEX_MARKS.IndexOf(c);
            if (index >= 0 && "aeo".IndexOf(vowel) >= 0)
                return "\u0302" + (index % 6 == 0 ? "" : TONE_COMBINING[index % 6 - 1].ToString());
            index = VNI_BREVE_MARKS.IndexOf(c);
            if (index >= 0 && vowel == 'a')
                return "\u0306" + (index % 6 == 0 ? "" : TONE_COMBINING[index % 6 - 1].ToString());
            return null;
        }

        #endregion
    }
}
