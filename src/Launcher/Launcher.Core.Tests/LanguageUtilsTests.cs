/*
 * Checks that LanguageUtils.GetLanguage turns two-letter language codes into ELanguage values,
 * including the upper-case "EN".
 */
using Dymbrary.Models;
using Launcher.Core.Helpers;
using Xunit;

namespace Launcher.Core.Tests
{
    public class LanguageUtilsTests
    {
        /// <summary>
        /// Each row is one run; empty, null and unlisted codes such as "it" must all fall back to
        /// FRENCH.
        /// </summary>
        [Theory]
        [InlineData("de", ELanguage.GERMAN)]
        [InlineData("fr", ELanguage.FRENCH)]
        [InlineData("es", ELanguage.SPANISH)]
        [InlineData("en", ELanguage.ENGLISH)]
        [InlineData("EN", ELanguage.ENGLISH)]
        [InlineData("", ELanguage.FRENCH)]
        [InlineData(null, ELanguage.FRENCH)]
        [InlineData("it", ELanguage.FRENCH)]
        public void GetLanguage_MapsCodeToLanguage(string code, ELanguage expected)
        {
            Assert.Equal(expected, LanguageUtils.GetLanguage(code));
        }
    }
}
