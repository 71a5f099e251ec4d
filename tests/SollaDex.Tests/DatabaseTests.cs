/*
 * Drops the shared test database mid-run, checks that brand and label reads then throw the
 * managers' exceptions, and checks that CreateNewDatabase brings back an empty, usable database.
 */
using SollaDex.BLL;
using Xunit;

namespace SollaDex.Tests
{
    [Collection("Database")]
    public class DatabaseTests
    {
        [Fact]
        public void CreateNewDatabaseMakesAMissingDatabaseUsable()
        {
            DatabaseFixture.Drop();
            Assert.False(DataSourceManager.CheckSQLDatabaseExists());
            Assert.Throws<ColumnManagerException>(() => DataSourceManager.GetBrandList());
            Assert.Throws<LabelManagerException>(() => DataSourceManager.GetLabelList());

            DataSourceManager.CreateNewDatabase();

            Assert.True(DataSourceManager.CheckSQLDatabaseExists());
            // Other classes in the collection never run at the same time, so the drop cannot
            // disturb them, but they may see an emptied database afterwards.
            Assert.Empty(DataSourceManager.GetBrandList());
        }
    }
}
