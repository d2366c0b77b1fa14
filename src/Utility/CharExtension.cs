/*
 * Classifies one UTF-16 char by ordered range checks, either as an ASCII Latin letter or as
 * falling in U+4E00–U+9FA5 or U+F900–U+FA2D.
 */
namespace Lingo.Utility
{
    public static class CharExtension
    {
        public static bool IsEnglishLetter(this char ch)
        {
            if (ch < 'A')
                return false;

            if (ch <= 'Z')
                return true;

            if (ch < 'a')
                return false;

            if (ch <= 'z')
                return true;

            return false;
        }

        /// <summary>
        /// A surrogate half lies in U+D800–U+DFFF and so returns false, which means characters
        /// beyond the BMP never match.
        /// </summary>
        public static bool IsChinese(this char c)
        {
            if (c < '\u4E00')
                return false;

            if (c <= '\u9FA5')
                return true;

            if (c < '\uF900')
                return false;

            if (c <= '\uFA2D')
                return true;

            return false;
        }
    }
}
