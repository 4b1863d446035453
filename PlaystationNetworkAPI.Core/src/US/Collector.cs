#region

using PlaystationNetworkAPI.Core.Properties;

#endregion

namespace PlaystationNetworkAPI.Core.US
{
    /// <summary>
    ///     Gathers a player's pages from the PlayStation US site
    /// </summary>
    public class Collector : Common.Collector
    {
        internal string _PsnId;


        /// <summary>
        ///     Collects the pages of one player
        /// </summary>
        /// <param name="psnId">PSN id of the player</param>
        public Collector(string psnId)
        {
            _PsnId = psnId;
        }


        /// <summary>
        ///     HTML of the player's profile page
        /// </summary>
        public string PsnProfileHtml
        {
            get { return GetSourceCode(string.Format(Settings.Default.US_Collector_ProfileUrl, _PsnId)); }
        }


        /// <summary>
        ///     HTML of the player's played games page
        /// </summary>
        public string GamesHtml
        {
            get { return GetSourceCode(string.Format(Settings.Default.US_Collector_GamesUrl, _PsnId)); }
        }
    }
}
