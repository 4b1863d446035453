namespace PlaystationNetworkAPI.Core
{
    /// <summary>
    ///     A game the player has played
    /// </summary>
    public class PlayedGame
    {
        public string Title { get; set; }

        public string ImageUrl { get; set; }

        public string TrophiesUrl { get; set; }

        /// <summary>
        ///     Percent of the game's trophies earned
        /// </summary>
        public int? Progress { get; set; }

        /// <summary>
        ///     Trophies earned
        /// </summary>
        public int? Trophies { get; set; }
    }
}
