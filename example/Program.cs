/*
 * Loads the watch list once, then prints, for each call sign argument, whether it is watched, its
 * description and its LoTW check.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
            {
                Console.WriteLine(call + " watched=" + WatchList.SearchWatchListBool(call) + " description=" + WatchList.SearchWatchList(call) + " LoTW=" + LoTWUsers.CheckIfInList(call));
            }
        }
    }
}
