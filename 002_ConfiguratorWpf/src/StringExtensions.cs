namespace ConfiguratorWpf
{
    using System;

    public static class StringExtensions
    {
        /// <summary>
        /// Содержит ли строка подстроку value при заданном сравнении.
        /// </summary>
        public static bool Contains(this string source, string value, StringComparison comparison)
        {
            return source.IndexOf(value, comparison) >= 0;
        }
    }
}
