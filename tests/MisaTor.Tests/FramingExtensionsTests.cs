/*
 * Unit tests for add-in classes that run against the stub Revit types. They cover view naming that
 * falls back to numbered names and logs an error, the None configuration and the display-name
 * fallback, and type-info matching. They also cover end lengthening along a plane normal with
 * keyed settings, and the single-segment check of LeftRightManager. Some tests touch static state
 * such as AssemblyErrorLoger.Entries, which is shared across tests.
 */
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update;
using MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using MisaTor.Revit.FramingExtensions4D.Classes.WorkShop;
using MisaTor.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using MisaTor.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace MisaTor.Tests
{
    public class FramingExtensionsTests
    {
        [Fact]
        public void ViewConfigItem_SetViewName_TriesNumberedNamesAndLogsWhenTaken()
        {
            var document = new Document();
            // This view takes the name Detail first, so the stub View refuses it for the second
            // view and SetViewName has to find another.
            new View(document) { Name = "Detail" };
            var view = new View(document);
            // The log is static and shared, so it is emptied to make the single entry below belong
            // to this call.
            AssemblyErrorLoger.Entries.Clear();

            // Expected: false because the asked name could not be used, yet the view still ends up
            // named "Detail 1" and one error entry is logged.
            Assert.False(new ViewConfigItem().SetViewName(view, "Detail", "", true));

            Assert.Equal("Detail 1", view.Name);
            var entry = Assert.Single(AssemblyErrorLoger.Entries);
            Assert.Equal((ReportItemType.Error, view), (entry.Type, entry.Element));
            Assert.Equal("The view name \"Detail\" could not be set.", entry.Message);

            // With a free name the prefix goes in front: A- plus Free gives A-Free, and the call
            // reports true.
            Assert.True(new ViewConfigItem().SetViewName(view, "Free", "A-"));
            Assert.Equal("A-Free", view.Name);
        }

        [Fact]
        public void FrameConfigurationBase_NoneEntryAndDisplayNameFallback()
        {
            var none = FrameConfigurationBase.GetNone();
            Assert.Equal(("<None>", "-1", Config.ConfigurationType.NONE, "<None>"), (none.Name, none.Guid, none.Ct, none.DisplayName));

            // The display name " " is blank, so DisplayName falls back to the name, Wall 1, and
            // the integer material reads back as Steel.
            var configuration = new FrameConfigurationBase("Wall 1", "g-1", Config.ConfigurationType.Siding, (int)StructuralMaterialType.Steel, " ");
            Assert.Equal(("Wall 1", StructuralMaterialType.Steel), (configuration.DisplayName, configuration.StrMaterialType));
            configuration.DisplayName = "Exterior";
            Assert.Equal("Exterior", configuration.DisplayName);
        }

        [Fact]
        public void OriginalTypeInfoNotFound_IsEqaulTo_MatchesFamilyNameAndIdOnly()
        {
            var original = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 1, 2);

            // Width 5 and depth 6 differ from the 1 and 2 given, yet the match holds; a different
            // UID fails, and so does null.
            Assert.True(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 5, Depth = 6 }));
            Assert.False(original.IsEqaulTo(new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "other" }));
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void EndLengthen_MovesPlaneAlongNormalAndReplacesSettingsByKey()
        {
            // Origin (1, 2, 3) moved 0.5 along normal (0, 0, 1) gives (1, 2, 3.5); with null as
            // the first argument a new end is made.
            var end = EndLengthen.CreateOrSetToPoint(null, new XYZ(1, 2, 3), new XYZ(0, 0, 1), 0.5);

            Assert.True(end.Plane.Origin.IsAlmostEqualTo(new XYZ(1, 2, 3.5)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, end.LengthenType);

            end.SetSetting("offset", 1.5);
            end.SetSetting("side", "left");
            // Setting offset again replaces its entry and puts it after side, so the keys read
            // side, offset, and the stored text holds 2.5.
            end.SetSetting("offset", 2.5);
            Assert.Equal(new[] { "side", "offset" }, end.Settings.SerializedSettings.Select(setting => setting.Key));
            Assert.Contains(">2.5<", end.Settings.SerializedSettings[1].Value);
        }

        [Theory]
        [InlineData(1, 0, true)]
        [InlineData(0, 1, true)]
        [InlineData(1, 1, false)]
        [InlineData(0, 0, false)]
        public void LeftRightManager_OneSegmentOnOneSideOnly(int left, int right, bool single)
        {
            // Per these cases, the result is true only when one count is 1 and the other 0; both 1
            // or both 0 give false.
            Assert.Equal(single, new LeftRightManager(left, right).IsTopOrBottomSegmentSingleOne());
        }
    }
}
