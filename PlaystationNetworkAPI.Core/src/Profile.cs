namespace PlaystationNetworkAPI.Core
{
    /// <summary>
    ///     A player's public profile
    /// </summary>
    public class Profile
    {
        public string PsnId { get; set; }

        public string AvatarUrl { get; set; }

        public int? Level { get; set; }

        /// <summary>
        ///     Percent towards the next level
        /// </summary>
        public int? Progress { get; set; }

        public int? Platinum { get; set; }

        public int? Gold { get; set; }

        public int? Silver { get; set; }

        public int? Bronze { get; set; }
    }
}
