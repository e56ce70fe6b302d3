/*
 * Checks that the Resources strings listed here are present and not blank, and that the message
 * templates still hold the placeholder tokens the tests expect.
 */
using Xunit;
using MeltaRex.Properties;

namespace MeltaRex.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryStringTheWindowReadsResolves()
        {
            string[] strings =
            {
                Resources.LBL_APPNAME, Resources.LBL_MAIN_TITLE, Resources.LBL_MAIN_LOADING_IN_PROGRESS,
                Resources.LBL_BUTTON_CANCEL, Resources.LBL_MAIN_GENERAL_INTERNET_ERROR,
                Resources.LBL_DECOMPRESSING_IN_PROGRESS, Resources.LBL_AGGIORNAMENTO_COMPLETATO,
                Resources.LBL_APPLICATION_UPDATED, Resources.LBL_BUTTON_START, Resources.LBL_MAIN_DOWNLOADING_FILE,
                Resources.LBL_AGGIORNAMENTO_ERRORE, Resources.LBL_BUTTON_CLOSE,
            };
            // Null, empty and whitespace-only values all fail, and Assert.All checks every entry
            // instead of stopping at the first failure.
            Assert.All(strings, s => Assert.False(string.IsNullOrWhiteSpace(s)));
        }

        [Fact]
        public void TemplatesHoldThePlaceholdersTheWindowReplaces()
        {
            Assert.Contains("{versione}", Resources.LBL_APPLICATION_UPDATED);
            // The downloading template must hold all three tokens, so a translation that drops any
            // one of them fails here.
            Assert.Contains("{FileName}", Resources.LBL_MAIN_DOWNLOADING_FILE);
            Assert.Contains("{ValueOfDownload}", Resources.LBL_MAIN_DOWNLOADING_FILE);
            Assert.Contains("{NewLine}", Resources.LBL_MAIN_DOWNLOADING_FILE);
        }
    }
}
