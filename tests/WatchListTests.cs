/*
 * xUnit tests that point MainWorker.userPathSettings into a fresh temp folder, write
 * ACLog/WatchList.txt beside it, then check loading and lookup through the static WatchList API;
 * both tests share that static state.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests
    {
        static void Open(string watchList)
        {
            // A new GUID folder keeps each call from reading another call's files, and the
            // trailing slash lets the later concatenations form paths.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + "/";
            // Null writes nothing, so the folder is absent and opening runs with no watch list
            // file.
            if (watchList != null)
            {
                Directory.CreateDirectory(folder + "ACLog");
                File.WriteAllText(folder + "ACLog/WatchList.txt", watchList);
            }
            MainWorker.userPathSettings = folder + "VA-QSO-Party-OutOfState";
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void LoadsAndLooksUpCalls()
        {
            Open("W1AW,ARRL HQ\n \nK4ABC,\"Friend, Richmond\"\nN3XYZ,Club\n");
            // The four lines include one that is whitespace-only; it is dropped, which leaves
            // three records.
            Assert.Equal(3, WatchListRecords.WatchlistRecords.Count);
            Assert.Equal("Friend, Richmond", WatchList.SearchWatchList("K4ABC"));
            Assert.Equal("", WatchList.SearchWatchList("K9ZZZ"));
            // This lookup is case-sensitive: the lowercase call finds nothing.
            Assert.Equal("", WatchList.SearchWatchList("w1aw"));
            Assert.True(WatchList.SearchWatchListBool("N3XYZ"));
            Assert.False(WatchList.SearchWatchListBool("K9ZZZ"));
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }

        [Fact]
        public void ReopeningReplacesAndMissingFolderKeeps()
        {
            Open("W1AW,ARRL HQ\n");
            WatchList.OpenWatchListFile();
            Assert.Single(WatchListRecords.WatchlistRecords);
            Open(null);
            // After opening with no file present, the record loaded earlier is still found.
            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
        }
    }
}
