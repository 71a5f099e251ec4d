/*
 * Each test builds labels from helper-made section lists whose effect is plain text, then reads
 * them back through other DataSourceManager calls than the one that wrote them. Section names are
 * sorted before comparison, so the checks don't depend on the order in which rows come back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using SollaDex.BLL;
using SollaDex.Data;
using Xunit;

namespace SollaDex.Tests
{
    [Collection("Database")]
    public class LabelTests
    {
        /// <summary>
        /// Builds unsaved sections, one per name, with LabelID left at 0.
        /// </summary>
        private static List<LabelSectionEntity> Sections(params string[] names) =>
            names.Select(n => new LabelSectionEntity { SectionName = n, SectionEffectID = (int)Enum_SectionEffect.PLAIN_TEXT }).ToList();

        private static LabelEntity SaveLabel(string name, params string[] sections)
        {
            LabelEntity label = new LabelEntity { LabelName = name };
            DataSourceManager.SaveLabel(label, Sections(sections));
            return label;
        }

        /// <summary>
        /// Sorts the names, so sections saved as Year and Month compare as Month, Year.
        /// </summary>
        private static string[] SectionNames(int labelID) =>
            DataSourceManager.GetLabelSectionList(labelID).Select(s => s.SectionName).OrderBy(n => n).ToArray();

        [Fact]
        public void LabelIsSavedWithItsSections()
        {
            LabelEntity label = SaveLabel("Shelf", "Year", "Month");

            LabelEntity stored = DataSourceManager.GetLabel(label.LabelID);
            Assert.Equal("Shelf", stored.LabelName);
            Assert.Equal(new[] { "Month", "Year" }, stored.LabelSectionByLabelID.Select(s => s.SectionName).OrderBy(n => n));
            // Single fails unless exactly one row comes back for this label ID.
            Assert.Equal("Shelf", DataSourceManager.GetLabelTabel(label.LabelID).Rows.Cast<DataRow>().Single()["LabelName"]);
            Assert.Contains(DataSourceManager.GetLabelList(), l => l.LabelID == label.LabelID);
        }

        [Fact]
        public void LabelSectionsAreListedByLabel()
        {
            LabelEntity label = SaveLabel("Shelf", "Year", "Month");
            // A second label with its own section must not show up in the first label's list.
            SaveLabel("Other", "Color");

            Assert.Equal(new[] { "Month", "Year" }, SectionNames(label.LabelID));
            DataTable table = DataSourceManager.GetLabelSections(label.LabelID);
            Assert.Equal(new[] { "Month", "Year" }, table.Rows.Cast<DataRow>().Select(r => (string)r["SectionName"]).OrderBy(n => n));
        }

        [Fact]
        public void ModifyLabelLeavesOnlyTheNewSections()
        {
            // Starts from the label as stored, with its sections loaded, and then renames it.
            LabelEntity label = DataSourceManager.GetLabel(SaveLabel("Box", "Year", "Month").LabelID);
            label.LabelName = "Crate";

            // Passing only Color must leave Color as the sole section, so the earlier Year and
            // Month must be gone.
            DataSourceManager.ModifyLabel(label, Sections("Color"));

            Assert.Equal("Crate", DataSourceManager.GetLabel(label.LabelID).LabelName);
            Assert.Equal(new[] { "Color" }, SectionNames(label.LabelID));
        }

        [Fact]
        public void DeleteLabelLeavesNoSections()
        {
            LabelEntity label = SaveLabel("Box", "Year", "Month");

            DataSourceManager.DeleteLabel(label.LabelID);

            Assert.Null(DataSourceManager.GetLabel(label.LabelID));
            // The sections are still queried by the old label ID, which shows the cascade removed
            // them.
            Assert.Empty(SectionNames(label.LabelID));
        }

        [Fact]
        public void SectionEffectsAreThoseOfTheEnum()
        {
            // Sorting both sides makes the check independent of enum declaration order and of row
            // order.
            Assert.Equal(Enum.GetValues<Enum_SectionEffect>().Select(e => (int)e).OrderBy(i => i),
                DataSourceManager.GetSectionEffectList().Select(e => e.SectionEffectID).OrderBy(i => i));
        }
    }
}
