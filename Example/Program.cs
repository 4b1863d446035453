/*
 * Prints one player's profile and then each played game. A Collector built from the PSN id fetches
 * the profile and games pages, and ProfileParser and PlayedGameParser turn that HTML into objects
 * that are written to the console.
 */
#region

using System;
using PlaystationNetworkAPI.Core;
using PlaystationNetworkAPI.Core.US;

#endregion

namespace Example
{
    /// <summary>
    ///     Prints the profile and the played games of the PSN id given as argument
    /// </summary>
    internal class Program
    {
        private static void Main(string[] args)
        {
            // The PSN id must be the first command-line argument; with no arguments, args[0]
            // throws IndexOutOfRangeException.
            var collector = new Collector(args[0]);

            var profile = new ProfileParser(collector.PsnProfileHtml).GetProfile();
            // Any value the parser could not read is null, and Console.WriteLine prints null as
            // empty text.
            Console.WriteLine("PsnId: {0}, AvatarUrl: {1}, Level: {2}, Progress: {3}%", profile.PsnId,
                              profile.AvatarUrl, profile.Level, profile.Progress);
            Console.WriteLine("Platinum: {0}, Gold: {1}, Silver: {2}, Bronze: {3}", profile.Platinum, profile.Gold,
                              profile.Silver, profile.Bronze);

            // Each read of GamesHtml calls GetSourceCode again, so the page is requested here.
            foreach (var game in new PlayedGameParser(collector.GamesHtml).GetPlayedGames())
                Console.WriteLine("{0} | Progress: {1}% | Trophies: {2} | Image: {3} | Trophies page: {4}", game.Title,
                                  game.Progress, game.Trophies, game.ImageUrl, game.TrophiesUrl);
        }
    }
}
