#region

using PlaystationNetworkAPI.Core.Common;

#endregion

namespace PlaystationNetworkAPI.Core.US
{
    /// <summary>
    ///     Parses a profile page of the PlayStation US site
    /// </summary>
    public class ProfileParser : Parser
    {
        /// <summary>
        ///     Parses the specified profile page
        /// </summary>
        /// <param name="htmlCode">HTML code of the profile page</param>
        public ProfileParser(string htmlCode) : base(htmlCode)
        {
        }


        /// <summary>
        ///     Gets the profile shown on the page
        /// </summary>
        /// <returns>Profile</returns>
        public Profile GetProfile()
        {
            return new Profile
                       {
                           PsnId = GetInnerText("p", "id", "username", null, _HtmlCode),
                           AvatarUrl = GetImgSource("/user_icons/", _HtmlCode),
                           Level = TryParseNullableInt(GetInnerText("p", "id", "level", "Level:", _HtmlCode)),
                           Progress = TryParseNullableInt(GetInnerText("p", "id", "progress", "%", _HtmlCode)),
                           Platinum = TryParseNullableInt(GetInnerText("span", "class", "platinum", null, _HtmlCode)),
                           Gold = TryParseNullableInt(GetInnerText("span", "class", "gold", null, _HtmlCode)),
                           Silver = TryParseNullableInt(GetInnerText("span", "class", "silver", null, _HtmlCode)),
                           Bronze = TryParseNullableInt(GetInnerText("span", "class", "bronze", null, _HtmlCode))
                       };
        }
    }
}
