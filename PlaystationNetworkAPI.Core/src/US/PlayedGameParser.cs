#region

using System.Collections.Generic;
using System.Text.RegularExpressions;
using PlaystationNetworkAPI.Core.Common;
using PlaystationNetworkAPI.Core.Properties;

#endregion

namespace PlaystationNetworkAPI.Core.US
{
    /// <summary>
    ///     Parses a played games page of the PlayStation US site
    /// </summary>
    public class PlayedGameParser : Parser
    {
        /// <summary>
        ///     Parses the specified played games page
        /// </summary>
        /// <param name="htmlCode">HTML code of the played games page</param>
        public PlayedGameParser(string htmlCode) : base(htmlCode)
        {
        }


        /// <summary>
        ///     Gets the games listed on the page, in page order
        /// </summary>
        /// <returns>Played games</returns>
        public List<PlayedGame> GetPlayedGames()
        {
            var playedGames = new List<PlayedGame>();

            foreach (Match game in Regex.Matches(_HtmlCode, Settings.Default.US_PlayedGameParser_GameRegexPattern,
                                                 RegexOptions.IgnoreCase))
            {
                playedGames.Add(new PlayedGame
                                    {
                                        Title = GetInnerText("span", "class", "title", null, game.Value),
                                        ImageUrl = GetImgSource("/game_icons/", game.Value),
                                        TrophiesUrl = GetAHref("/trophies/", game.Value),
                                        Progress = TryParseNullableInt(GetInnerText("span", "class", "progress", "%", game.Value)),
                                        Trophies = TryParseNullableInt(GetInnerText("span", "class", "trophies", null, game.Value))
                                    });
            }

            return playedGames;
        }
    }
}
