#region

using System;
using System.Text.RegularExpressions;
using PlaystationNetworkAPI.Core.Properties;

#endregion

namespace PlaystationNetworkAPI.Core.Common
{
    /// <summary>
    ///     Parses HTML code to get wanted data
    /// </summary>
    public class Parser
    {
        internal string _HtmlCode;
        internal string _InnerTextRegexPattern;
        internal string _ImageSourceRegexPattern;
        internal string _AHrefRegexPattern;


        /// <summary>
        ///     Implements regular expressions on a HTML
        /// </summary>
        /// <param name="htmlCode">HTML code</param>
        internal Parser(string htmlCode)
        {
            _HtmlCode = htmlCode;
            _InnerTextRegexPattern = Settings.Default.Common_Parser_InnerTextRegexPattern;
            _ImageSourceRegexPattern = Settings.Default.Common_Parser_ImageSourceRegexPattern;
            _AHrefRegexPattern = Settings.Default.Common_Parser_AHrefRegexPattern;
        }


        /// <summary>
        ///     Gets the inner text between the targeted tags
        /// </summary>
        /// <param name="tagName">Tag name (e.g. p)</param>
        /// <param name="attributeName">Attribute name (e.g. id)</param>
        /// <param name="attributeValue">Attribute value (e.g. username)</param>
        /// <param name="toRemove">Any additional text you want to remove from the result after regular expression is applied</param>
        /// <param name="htmlCode">HTML code to parse</param>
        /// <returns>Inner text</returns>
        internal string GetInnerText(string tagName, string attributeName, string attributeValue, string toRemove,
                                     string htmlCode)
        {
            // The configured pattern must have placeholders {0}, {1} and {2} for tag, attribute
            // name and attribute value. The values are inserted without escaping, so regex
            // characters in them change the pattern.
            var regexPattern = string.Format(_InnerTextRegexPattern, tagName, attributeName, attributeValue);

            if (Regex.IsMatch(htmlCode, regexPattern, RegexOptions.IgnoreCase))
            {
                // Only the first match is used. Its value includes the surrounding tags, which is
                // why they are stripped next.
                var innerTextMatch = Regex.Match(htmlCode, regexPattern, RegexOptions.IgnoreCase).Value;
                var strippedCode = StripHtmlTags(innerTextMatch).Trim();
                // The text is trimmed again after removal, so removing a prefix such as "Level:"
                // leaves no leading space.
                if (!string.IsNullOrEmpty(toRemove))
                    strippedCode = strippedCode.Replace(toRemove, string.Empty).Trim();

                return CorrectString(strippedCode);
            }

            // Null, not an empty string, signals that the target element was not found.
            return null;
        }


        /// <summary>
        ///     Gets the source of the targeted image element
        /// </summary>
        /// <param name="knowPathPart">Known part of the image source path (e.g. /user_icons/)</param>
        /// <param name="htmlCode">HTML code to parse</param>
        /// <returns>Source of the targeted image element</returns>
        internal string GetImgSource(string knowPathPart, string htmlCode)
        {
            var regexPattern = string.Format(_ImageSourceRegexPattern, knowPathPart);

            if (Regex.IsMatch(htmlCode, regexPattern, RegexOptions.IgnoreCase))
                return CleanUpUrl(Regex.Match(htmlCode, regexPattern, RegexOptions.IgnoreCase).Groups["imageSource"].Value);

            return null;
        }

        /// <summary>
        ///     Gets the href of the targeted anchor element
        /// </summary>
        /// <param name="knowPathPart">Known part of the href (e.g. /user_icons/)</param>
        /// <param name="htmlCode">HTML code to parse</param>
        /// <returns>Href of the targeted anchor element</returns>
        internal string GetAHref(string knowPathPart, string htmlCode)
        {
            var regexPattern = string.Format(_AHrefRegexPattern, knowPathPart);

            if (Regex.IsMatch(htmlCode, regexPattern, RegexOptions.IgnoreCase))
                return Regex.Match(htmlCode, regexPattern, RegexOptions.IgnoreCase).Groups["hrefLocation"].Value;

            return null;
        }


        /// <summary>
        ///     Removes any html tags from the specified source
        /// </summary>
        /// <param name="source">Source to remove the tags from</param>
        /// <returns>Stripped source</returns>
        internal string StripHtmlTags(string source)
        {
            // The output can never be longer than the input, so a buffer of the same length is
            // enough.
            var array = new char[source.Length];
            var arrayIndex = 0;
            var inside = false;

            for (var i = 0; i < source.Length; i++)
            {
                var let = source[i];
                if (let == '<')
                {
                    inside = true;
                    continue;
                }

                // A '>' is always dropped, even outside a tag. An unclosed '<' drops everything
                // after it. For example, "a<b>c>d" gives "acd".
                if (let == '>')
                {
                    inside = false;
                    continue;
                }

                if (inside)
                    continue;

                array[arrayIndex] = let;
                arrayIndex++;
            }

            return new string(array, 0, arrayIndex);
        }


        /// <summary>
        ///     Removes 'balast' from an URL
        /// </summary>
        /// <param name="source">Source that contains or is a URL</param>
        /// <returns>Clean URL</returns>
        internal string CleanUpUrl(string source)
        {
            // Everything before the first "http" is dropped. A relative source has no "http", so
            // only the opening quote that the image source pattern captures is dropped.
            if (source.Contains("http"))
                source = source.Substring(source.IndexOf("http"));
            else
                source = source.TrimStart('"');

            if (source.Contains("\""))
                source = source.Remove(source.IndexOf("\""));

            return source;
        }


        /// <summary>
        ///     Corrects string with special caracters
        /// </summary>
        /// <param name="source">Source to fix</param>
        /// <returns>Clean string</returns>
        internal string CorrectString(string source)
        {
            // Only this one entity is decoded. Other HTML entities pass through unchanged.
            source = source.Replace("&#039;", "'");

            return source;
        }

        /// <summary>
        /// Converts a string into a nullable int
        /// </summary>
        /// <param name="source">Source to convert</param>
        /// <returns>Nullable Int</returns>
        internal int? TryParseNullableInt(string source)
        {
            try
            {
                // A missing value (null), non-numeric or out-of-range text throws and is turned
                // into null.
                return int.Parse(source);
            }
            catch
            {
                return null;
            }
        }
    }
}
