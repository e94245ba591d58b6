/*
 * Checks that assigning a TextNoteFormula to MainTextNoteSettings keeps only selected items that
 * are still available, in their order, and that Formula accepts null.
 */
using MisaTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MisaTor.WorkshopDrawings.TextNote.TextNoteFormula;
using Xunit;

namespace MisaTor.Tests
{
    public class FramingDimensioningTests
    {
        [Fact]
        public void MainTextNoteSettings_Formula_DropsSelectedItemsNoLongerAvailable()
        {
            var formula = new TextNoteFormula
            {
                AvailableItems = { "Mark", "Length", "Width" },
                SelectedItems = { "Width", "Gone", "Mark" }
            };
            var settings = new MainTextNoteSettings { Formula = formula };

            // "Gone" is not available, so it is dropped, and Width stays ahead of Mark.
            Assert.Equal(new[] { "Width", "Mark" }, settings.Formula.SelectedItems);

            settings.Formula = null;
            Assert.Null(settings.Formula);
        }
    }
}
