/*
 * Loads the watch list once, then prints one tab-separated line for each command-line call sign,
 * giving its watch-list description and a LoTW membership flag.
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
                string description = WatchList.SearchWatchListBool(call) ? WatchList.SearchWatchList(call) : "not on the watch list";
                Console.WriteLine(call + "\t" + description + "\tLoTW: " + LoTWUsers.CheckIfInList(call));
            }
        }
    }
}
