/*
 * Tests the watch list against real files. Each test points the shared static settings path at a
 * new temporary folder, writes WatchList.txt into the ACLog folder beside it and reloads. The
 * tests depend on each load replacing the earlier records, not on isolation between tests.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests
    {
        // Points the settings folder at a fresh temporary folder and returns the ACLog folder beside it.
        private static string NewSettings()
        {
            // A new GUID per call keeps tests from sharing folders, and only ACLog is created,
            // never All-Asian-DX itself.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            MainWorker.userPathSettings = Path.Combine(root, "All-Asian-DX");
            return Directory.CreateDirectory(Path.Combine(root, "ACLog")).FullName;
        }

        private static void Load(string aclog, string text)
        {
            File.WriteAllText(Path.Combine(aclog, "WatchList.txt"), text);
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void LoadThenSearchGivesDescriptions()
        {
            // The empty and whitespace-only lines are expected to be skipped, and an unknown call
            // is expected to give an empty string.
            Load(NewSettings(), "W1AW,ARRL HQ\n\n  \nJA1ABC,Tokyo\n");
            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("Tokyo", WatchList.SearchWatchList("JA1ABC"));
            Assert.Equal("", WatchList.SearchWatchList("K1ABC"));
        }

        [Fact]
        public void SearchBoolIsExactAndCaseSensitive()
        {
            Load(NewSettings(), "W1AW,ARRL HQ\n");
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            Assert.False(WatchList.SearchWatchListBool("K1ABC"));
            // The lowercase query is expected to answer false, so matching must be case sensitive.
            Assert.False(WatchList.SearchWatchListBool("w1aw"));
        }

        [Fact]
        public void LoTWUserCheckAnswersFalse()
        {
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }

        [Fact]
        public void ReloadReplacesMissingFolderKeepsMissingFileEmpties()
        {
            string aclog = NewSettings();
            Load(aclog, "W1AW,ARRL HQ\n");
            Load(aclog, "JA1ABC,Tokyo\n");
            // Only the newer record is expected after a second load, so reloading replaces rather
            // than appends.
            Assert.Single(WatchListRecords.WatchlistRecords);
            Assert.Equal("Tokyo", WatchList.SearchWatchList("JA1ABC"));

            // This path's parent has no ACLog folder, and the earlier records are expected to stay
            // loaded.
            MainWorker.userPathSettings = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "All-Asian-DX");
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("JA1ABC"));

            File.Delete(Path.Combine(aclog, "WatchList.txt"));
            // This points back at the real folder after the file is deleted, and the list is then
            // expected to be emptied.
            MainWorker.userPathSettings = Path.Combine(Directory.GetParent(aclog).FullName, "All-Asian-DX");
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
