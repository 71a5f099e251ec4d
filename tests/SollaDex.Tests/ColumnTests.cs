/*
 * Exercises brand, column type and content storage through DataSourceManager against the shared
 * test database. Tests leave their rows behind and other rows may exist, so each test asserts on
 * the IDs of rows it just created rather than on counts or whole tables.
 */
using System.Data;
using System.Linq;

using SollaDex.BLL;
using SollaDex.Data;
using Xunit;

namespace SollaDex.Tests
{
    [Collection("Database")]
    public class ColumnTests
    {
        /// <summary>
        /// Enum values cast to int serve as column type IDs in content rows; no ColumnType rows are
        /// created for them.
        /// </summary>
        private const int Year = (int)Enum_CharacterType.YEAR;
        private const int Color = (int)Enum_CharacterType.COLOR;

        /// <summary>
        /// Each call saves a new brand, so its BrandID is distinct and keeps one test's content
        /// rows apart from another's.
        /// </summary>
        private static int NewBrand()
        {
            BrandEntity brand = new BrandEntity { BrandName = "Brand" };
            DataSourceManager.SaveBrand(brand);
            return brand.BrandID;
        }

        /// <summary>
        /// Owner defaults to null, which gives a content row that belongs to no user.
        /// </summary>
        private static ContentEntity NewContent(int brandID, int columnTypeID, string owner = null)
        {
            ContentEntity content = new ContentEntity { BrandID = brandID, ColumnTypeID = columnTypeID, ContentName = "Red", Owner = owner };
            DataSourceManager.SaveContent(content);
            return content;
        }

        [Fact]
        public void BrandIsSavedModifiedListedAndDeleted()
        {
            BrandEntity brand = new BrandEntity { BrandName = "Evmevel" };
            DataSourceManager.SaveBrand(brand);
            brand.BrandName = "Evmevel Gold";
            DataSourceManager.ModifyBrand(brand);
            Assert.Equal("Evmevel Gold", DataSourceManager.GetBrandList().Single(b => b.BrandID == brand.BrandID).BrandName);

            DataSourceManager.DeleteBrand(brand.BrandID);
            Assert.DoesNotContain(DataSourceManager.GetBrandList(), b => b.BrandID == brand.BrandID);
        }

        [Fact]
        public void ColumnTypeIsSavedModifiedListedAndDeleted()
        {
            ColumnTypeEntity columnType = new ColumnTypeEntity { ColumnTypeName = "Year" };
            DataSourceManager.SaveColumnType(columnType);
            columnType.ColumnTypeName = "Month";
            DataSourceManager.ModifyColumnType(columnType);
            Assert.Equal("Month", DataSourceManager.GetColumnType(columnType.ColumnTypeID).ColumnTypeName);
            Assert.Contains(DataSourceManager.GetColumnTypeList(), c => c.ColumnTypeID == columnType.ColumnTypeID);

            DataSourceManager.DeleteColumnType(columnType.ColumnTypeID);
            Assert.Null(DataSourceManager.GetColumnType(columnType.ColumnTypeID));
        }

        [Fact]
        public void ContentIsSavedModifiedListedAndDeleted()
        {
            ContentEntity content = NewContent(NewBrand(), Color);
            content.ContentName = "Blue";
            DataSourceManager.ModifyContent(content);
            Assert.Equal("Blue", DataSourceManager.GetContent(content.ContentID).ContentName);
            // The parameterless GetContent returns a table of rows, and DataTable.Select filters
            // it with an expression such as "ContentID = 7".
            DataRow row = DataSourceManager.GetContent().Select("ContentID = " + content.ContentID).Single();
            Assert.Equal("Blue", row["ContentName"]);

            DataSourceManager.DeleteContent(content.ContentID);
            Assert.Null(DataSourceManager.GetContent(content.ContentID));
        }

        /// <summary>
        /// The wanted row is the only one matching both the brand and Color. One decoy shares the
        /// brand but has Year, and the other shares Color but belongs to a second brand, so either
        /// leaking in would fail the exact comparison.
        /// </summary>
        [Fact]
        public void ContentListKeepsOnlyTheAskedBrandAndType()
        {
            int brandID = NewBrand();
            ContentEntity wanted = NewContent(brandID, Color);
            NewContent(brandID, Year);
            NewContent(NewBrand(), Color);

            Assert.Equal(new[] { wanted.ContentID }, DataSourceManager.GetContentList(brandID, Color).Select(c => c.ContentID));
        }

        /// <summary>
        /// The owner is made unique per run from the new brand's ID, for example "user12". Decoys
        /// differ from the wanted row by column type, by owner ("user12x") or by having no owner,
        /// so only the wanted row may come back.
        /// </summary>
        [Fact]
        public void UsernameContentListKeepsOnlyThatOwnersContentsOfTheType()
        {
            int brandID = NewBrand();
            string owner = "user" + brandID;
            ContentEntity wanted = NewContent(brandID, Color, owner);
            NewContent(brandID, Year, owner);
            NewContent(brandID, Color, owner + "x");
            NewContent(brandID, Color);

            Assert.Equal(new[] { wanted.ContentID }, DataSourceManager.GetContentList(brandID, Color, owner).Select(c => c.ContentID));
        }
    }
}
