/*
 * Reports whether any character passes IsChinese; an empty string returns false, and null throws.
 */
namespace Lingo.Utility
{
    using System.Linq;

    public static class StringExtension
    {
        public static bool ContainsChinese(this string input)
        {
            return input.Any(c => c.IsChinese());
        }
    }
}
