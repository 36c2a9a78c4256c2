using System.Linq;
using DBHelper;
using Xunit;
using static aa_advance.Tests.Driver;

namespace aa_advance.Tests
{
    public partial class GameTests
    {
        public GameTests()
        {
            Start();
        }

        [Fact]
        public void J01_Launch_seeds_a_new_database_once_and_shows_the_main_page_after_the_splash()
        {
            // Start() ran the game on a fresh file: the splash gave way to the main page.
            Assert.Same(MainPage.Instance, Screen);
            Assert.Single(Rows<tblScore>("select * from tblScore"));
            var modes = Rows<tblMode>("select * from tblMode order by ModeNumber");
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, modes.Select(m => m.ModeNumber));
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 5 }, modes.Select(m => m.Level));

            // A later start finds the file: nothing is seeded again, and saved values load.
            new DatabaseHelperClass().UpdateLevelPerMode(3, 7);
            Call(Activity1._instance, "CreateDatabase");
            MainPage.GetScoreList();
            Assert.Single(Rows<tblScore>("select * from tblScore"));
            Assert.Equal(6, Rows<tblMode>("select * from tblMode").Count);
            Assert.Equal(7, MainPage.LevelNumber[2]);
            new DatabaseHelperClass().UpdateLevelPerMode(3, 1);
            MainPage.GetScoreList();
        }
    }
}
