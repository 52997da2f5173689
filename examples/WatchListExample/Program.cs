/*
 * Loads the watch list once, then prints each command-line call sign with its watch-list entry, or
 * a not-listed note.
 */
using System;
namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Runs before the loop so every lookup sees the loaded records.
            WatchList.OpenWatchListFile();
            foreach(string call in args)
            {
                if(WatchList.SearchWatchListBool(call))
                {
                    Console.WriteLine(call + ": " + WatchList.SearchWatchList(call));
                }
                else
                {
                    Console.WriteLine(call + ": not on the watch list");
                }
            }
        }
    }
}
