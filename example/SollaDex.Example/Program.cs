/*
 * Runs the data layer end to end through DataSourceManager: it creates the database only when the
 * existence check fails, then saves a brand, a column type, two contents and a two-section label,
 * and prints what each lookup returns. Later steps reuse brand.BrandID, columnType.ColumnTypeID
 * and label.LabelID, so each save must run before its IDs are read and must fill the generated key
 * into the object it was given.
 */
using SollaDex.BLL;
using SollaDex.Data;

if (!DataSourceManager.CheckSQLDatabaseExists())
{
    DataSourceManager.CreateNewDatabase();
    Console.WriteLine("Database created.");
}

BrandEntity brand = new BrandEntity { BrandName = "Evmevel" };
DataSourceManager.SaveBrand(brand);
Console.WriteLine("Brands: " + DataSourceManager.GetBrandList().Count);

ColumnTypeEntity columnType = new ColumnTypeEntity { ColumnTypeName = "Color" };
DataSourceManager.SaveColumnType(columnType);
Console.WriteLine("Column type: " + DataSourceManager.GetColumnType(columnType.ColumnTypeID).ColumnTypeName);

// Both contents share the brand and column type saved above, so the list filtered by that pair
// prints Red and Blue.
DataSourceManager.SaveContent(new ContentEntity { BrandID = brand.BrandID, ColumnTypeID = columnType.ColumnTypeID, ContentName = "Red" });
DataSourceManager.SaveContent(new ContentEntity { BrandID = brand.BrandID, ColumnTypeID = columnType.ColumnTypeID, ContentName = "Blue" });
Console.WriteLine("Colors of Evmevel: " + string.Join(", ",
    DataSourceManager.GetContentList(brand.BrandID, columnType.ColumnTypeID).Select(c => c.ContentName)));

LabelEntity label = new LabelEntity { LabelName = "Shelf label" };
// Section names are the prefix constant with 1 or 2 appended by string concatenation.
DataSourceManager.SaveLabel(label, new List<LabelSectionEntity>
{
    new LabelSectionEntity { SectionName = ProjectConstants.LABEL_SECTION_PREFIX + 1, SectionEffectID = (int)Enum_SectionEffect.PLAIN_TEXT },
    new LabelSectionEntity { SectionName = ProjectConstants.LABEL_SECTION_PREFIX + 2, SectionEffectID = (int)Enum_SectionEffect.MIRROR_TEXT },
});
Console.WriteLine("Label " + label.LabelID + " sections: " + string.Join(", ",
    DataSourceManager.GetLabelSectionList(label.LabelID).Select(s => s.SectionName)));

Console.WriteLine("Section effects: " + string.Join(", ",
    DataSourceManager.GetSectionEffectList().Select(e => e.SectionEffectID + " " + e.SectionEffectName)));

Console.WriteLine(MessageManager.LABEL_CREATE_SUCCESS);
