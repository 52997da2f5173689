/*
 * xUnit tests that write a watch-list file under a fresh temporary root, point the static settings
 * path there, then check loading and lookups.
 */
using System;
using System.IO;
using Xunit;
namespace ZalleDor
{
    public class WatchListTests
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        private string WriteWatchList(string text)
        {
            string fileName = Path.Combine(root, "ACLog", "WatchList.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.WriteAllText(fileName, text);
            // The settings path is static and shared, so each test resets it to its own root.
            MainWorker.userPathSettings = Path.Combine(root, "IL-QSO-Party");
            return fileName;
        }

        [Fact]
        public void LoadsAndLooksUpCalls()
        {
            // Covers a quoted comma, a blank line and an unknown call, which is expected to give
            // an empty string and false.
            WriteWatchList("W9ABC,\"Bob, Chicago\"\n\nK9XYZ,Mary\n");
            WatchList.OpenWatchListFile();
            Assert.Equal("Bob, Chicago", WatchList.SearchWatchList("W9ABC"));
            Assert.Equal("Mary", WatchList.SearchWatchList("K9XYZ"));
            Assert.Equal("", WatchList.SearchWatchList("N0NE"));
            Assert.True(WatchList.SearchWatchListBool("K9XYZ"));
            Assert.False(WatchList.SearchWatchListBool("N0NE"));
        }

        [Fact]
        public void MissingFileEmptiesListAndMissingFolderKeepsIt()
        {
            // Deleting the file leaves its folder in place, so the load sees only a missing file
            // and the list is expected empty; a missing folder afterward is expected to keep the
            // records.
            File.Delete(WriteWatchList("W9ABC,Bob\n"));
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
            WriteWatchList("W9ABC,Bob\n");
            WatchList.OpenWatchListFile();
            MainWorker.userPathSettings = Path.Combine(root, "missing", "IL-QSO-Party");
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("W9ABC"));
        }
    }
}
