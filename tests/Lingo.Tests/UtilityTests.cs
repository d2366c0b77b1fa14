/*
 * Checks the character and string helpers from Lingo.Utility at the edges of their ranges. Each
 * character expected outside a range sits right next to a bound that is inside, so an off-by-one
 * comparison fails a test.
 */
namespace Lingo.Tests
{
    using System;
    using Lingo.Utility;
    using Xunit;

    public class UtilityTests
    {
        [Fact]
        public void OnlyAsciiLettersAreEnglishLetters()
        {
            foreach (var letter in "AZaz")
            {
                Assert.True(letter.IsEnglishLetter(), letter.ToString());
            }

            // @ and [ sit just below A and just above Z, and ` and { likewise around a and z; é
            // shows that non-ASCII letters are excluded.
            foreach (var other in "@[`{é")
            {
                Assert.False(other.IsEnglishLetter(), other.ToString());
            }
        }

        [Fact]
        public void OnlyBothIdeographRangesAreChinese()
        {
            // These are the bounds of the two accepted ranges, U+4E00 to U+9FA5 and U+F900 to
            // U+FA2D; the failure message shows the code point in hex.
            foreach (var ideograph in "\u4E00\u9FA5\uF900\uFA2D")
            {
                Assert.True(ideograph.IsChinese(), ((int)ideograph).ToString("X4"));
            }

            foreach (var other in "\u4DFF\u9FA6\uF8FF\uFA2Ea")
            {
                Assert.False(other.IsChinese(), ((int)other).ToString("X4"));
            }
        }

        [Fact]
        public void MixedStringContainsChinese()
        {
            Assert.True("bank 银行".ContainsChinese());
            Assert.False("river bank".ContainsChinese());
        }

        [Fact]
        public void EmptyStringIsNotChineseAndNullThrows()
        {
            Assert.False(string.Empty.ContainsChinese());
            // A null receiver throws ArgumentNullException rather than returning false.
            Assert.Throws<ArgumentNullException>(() => ((string)null).ContainsChinese());
        }
    }
}
