/*
 * Tests TreeNodesInfoVM, which supplies display names, tree icons, preview image names and
 * visibility for each configuration tree node by host type, configuration type, tool material and
 * the OPEN_ALL_TREE setting. Node sets come from the constructor or from factory methods for log,
 * siding, vertical siding, batten, nailer, floor and roof trees. SetTo then pushes node values
 * onto providers matched by tag, and SetTabNames names rule parameter tabs by stud type. Dispose
 * resets the static host type, material and tree setting that the tests change.
 */
using System;
using Autodesk.Revit.DB.Structure;
using MisaTor.Revit.FramingExtensions4D;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.Enums;
using MisaTor.Revit.FramingExtensions4D.Classes.Mark;
using MisaTor.Revit.FramingExtensions4D.Forms;
using MisaTor.Revit.FramingExtensions4D.Forms.RP;
using MisaTor.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace MisaTor.Tests
{
    public class TreeNodesInfoTests : IDisposable
    {
        /// <summary>
        /// Root pack URI of the tree icons. Expected ResourceImage values add a subfolder such as
        /// FloorFrame or RoofFrame for non-wall hosts.
        /// </summary>
        private const string Tree = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.HOST_TYPES.None;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }

        [Fact]
        public void TreeNodesInfoVM_WallFloorAndRoofHostsGetTheirNodes()
        {
            // A wall host uses the plain tree folder and wall preview names such as WallFrame,
            // OpeningFrame and Bridging.
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal(("Wall Framing", "Free End Connection"), (wall.WallFraming.DisplayName, wall.FConnection.DisplayName));
            Assert.Equal(Tree + "Noging.png", wall.Nogging.ResourceImage);
            Assert.Equal(("WallFrame", "OpeningFrame", "Bridging"),
                (wall.CommonSettings.PreviewResourceImage, wall.WindowFraming.PreviewResourceImage, wall.Nogging2.PreviewResourceImage));

            // Without a material the floor set is wood. Icons come from the FloorFrame subfolder
            // and most preview names get a Floor prefix, while Nogging2 and Brace keep Bridging
            // and Bracing.
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal((FrameHostType.FloorFrame, Config.ConfigurationType.Wood), (floor.Ft, floor.Ct));
            Assert.Equal((Tree + "FloorFrame\\Noging.png", Tree + "FloorFrame\\ContinuousNoging.png"),
                (floor.Nogging.ResourceImage, floor.Nogging2.ResourceImage));
            Assert.Equal(("FloorWallFrame", "FloorOpeningFrame", "FloorNogging", "Bridging", "Bracing"),
                (floor.CommonSettings.PreviewResourceImage, floor.WindowFraming.PreviewResourceImage,
                 floor.Nogging.PreviewResourceImage, floor.Nogging2.PreviewResourceImage, floor.Brace.PreviewResourceImage));
            // Floor trees rename the ridge node to Ridge Joist and hide door framing.
            Assert.Equal("Ridge Joist", floor.Ridge.DisplayName);
            Assert.False(floor.DoorFraming.IsVisible);

            // With steel passed, roof icons still come from RoofFrame, and roof nogging previews
            // as Bridging.
            var steelRoof = new TreeNodesInfoVM(FrameHostType.RoofFrame, StructuralMaterialType.Steel);
            Assert.Equal((Tree + "RoofFrame\\Noging.png", "Bridging", "RoofOpeningFrame"),
                (steelRoof.Nogging.ResourceImage, steelRoof.Nogging.PreviewResourceImage, steelRoof.OpeningFraming.PreviewResourceImage));

            // The parameterless constructor reads the host type from GLOBAL_STATE, so its wall
            // framing node is titled Floor Framing for a floor and Rafters and Plates for a roof.
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.HOST_TYPES.Floor;
            Assert.Equal("Floor Framing", new TreeNodesInfoVM().WallFraming.DisplayName);
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.HOST_TYPES.Roof;
            Assert.Equal("Rafters and Plates", new TreeNodesInfoVM().WallFraming.DisplayName);
        }

        [Fact]
        public void TreeNodesInfoVM_LogSidingBattenAndNailerSets()
        {
            // GetLogInfo returns a wall frame WoodLog set even when asked for a floor. Its nogging
            // is titled Wood Log, it uses log preview names and it hides the brace.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.FloorFrame);
            Assert.Equal((FrameHostType.WallFrame, Config.ConfigurationType.WoodLog, "Wood Log", "LogWallFraming_Bottom_Plate_Cut"),
                (log.Ft, log.Ct, log.Nogging.DisplayName, log.DoorFraming.PreviewResourceImage));
            Assert.False(log.Brace.IsVisible);

            // Roof siding is treated as flooring: the vertical and horizontal nogging nodes become
            // longitudinal and transverse flooring, with icons from Roof_Flooring and RoofFrame.
            var roofSiding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.RoofFrame);
            Assert.Equal((Tree + "Roof_Flooring\\FLFlooring.png", Tree + "RoofFrame\\AddVer.png"),
                (roofSiding.VerticalNogging.ResourceImage, roofSiding.VerAdditionalElements.ResourceImage));
            Assert.Equal(("Longitudinal Flooring", "Transverse Flooring", "Flooring"),
                (roofSiding.VerticalNogging.DisplayName, roofSiding.Nogging.DisplayName, roofSiding.Nogging2.DisplayName));
            // Wall siding titles its nogging Siding and previews Nogging2 as
            // NoggingNotAlternating.
            Assert.Equal(("Siding", "NoggingNotAlternating"),
                (TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Nogging.DisplayName,
                 TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Nogging2.PreviewResourceImage));

            // Vertical siding gets its own configuration type, preview name and VerticalSiding
            // icon folder.
            var verticalSiding = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal((Config.ConfigurationType.VerticalSiding, "VerticalSidingWallFrame", Tree + "VerticalSiding\\VerticalNoging.png"),
                (verticalSiding.Ct, verticalSiding.CommonSettings.PreviewResourceImage, verticalSiding.CommonSettings.ResourceImage));

            // Floor battens rename the nogging and vertical nogging nodes, preview the L
            // connection as BattenFreeEnd and hide Nogging2. Wall battens call their nogging
            // Horizontal Nailer.
            var floorBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame);
            Assert.Equal(("Batten", "BattenFreeEnd", "Vertical Nogging", Tree + "FloorFrame\\ContinuousNoging.png"),
                (floorBatten.Nogging.DisplayName, floorBatten.LConnection.PreviewResourceImage,
                 floorBatten.VerticalNogging.DisplayName, floorBatten.VerticalNogging.ResourceImage));
            Assert.False(floorBatten.Nogging2.IsVisible);
            Assert.Equal("Horizontal Nailer", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).Nogging.DisplayName);

            // With the default wood tool, the nailer set shows the T connection and nogging but
            // hides the brace.
            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, Config.ConfigurationType.Wood);
            Assert.Equal((true, false, true), (nailer.TConnection.IsVisible, nailer.Brace.IsVisible, nailer.Nogging.IsVisible));
        }

        [Fact]
        public void TreeNodesInfoVM_ConcreteToolHidesRidgeBraceAndNoggingUnlessTreeIsOpen()
        {
            // A concrete tool hides the siding ridge and brace and the nailer nogging.
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Concrete;
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.Equal((false, false), (siding.Ridge.IsVisible, siding.Brace.IsVisible));
            Assert.False(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, Config.ConfigurationType.Wood).Nogging.IsVisible);

            // With OPEN_ALL_TREE set, the siding ridge shows again despite the concrete tool.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            Assert.True(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Ridge.IsVisible);
        }

        [Fact]
        public void SetTo_PushesCaptionIconAndVisibilityByTag()
        {
            // Providers are matched by TAG. Bridging takes the values of the Nogging node,
            // DoorFraming takes those of the door node, and an unknown tag keeps its own name and
            // visibility.
            var bridging = new NameIRuleParameterProviderExtended { TAG = "Bridging" };
            var door = new NameIRuleParameterProviderExtended { TAG = "DoorFraming" };
            var other = new NameIRuleParameterProviderExtended { TAG = "Other", Name = "Other" };
            var tree = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { bridging, door, other };
            var floor = TreeNodesInfoVM.GetFloorInfo();

            floor.SetTo(tree);

            Assert.Equal((floor.Nogging.DisplayName, floor.Nogging.ResourceImage), (bridging.Name, bridging.ImageResourceName));
            Assert.Equal((floor.DoorFraming.DisplayName, false), (door.Name, door.IsVisible));
            Assert.Equal(("Other", true), (other.Name, other.IsVisible));

            // With OPEN_ALL_TREE set, the roof tree keeps the door visible and gives it the
            // RoofFrame door icon.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            door.IsVisible = true;
            TreeNodesInfoVM.GetRoofInfo().SetTo(tree);
            Assert.True(door.IsVisible);
            Assert.EndsWith("RoofFrame\\Door_Framing.png", door.ImageResourceName);
        }

        [Fact]
        public void SetTabNames_NamesTabsByStudTypeWithNoggingIndex()
        {
            // Index 2 gives Nogging III and Index 1 gives Sill II, so a non-zero index is shown as
            // the Roman numeral of index plus one. Index 0 leaves just the stud type name.
            var row = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 2 };
            var block = new NoggingBlockVm { StudsType = StudType.NoggingStud, Index = 0 };
            // An INVALID stud type falls back to GroupName.
            var noStudType = new NoggingInfoVM { GroupName = "Group", StudsType = StudType.INVALID };
            // The CustomDisplayName tag keeps the display name already set.
            var custom = new NoggingInfoVM { TAG = "CustomDisplayName", StudsType = StudType.SillStud, DisplayName = "Mine" };
            var nested = new NoggingInfoVM { StudsType = StudType.SillStud, Index = 1 };
            // An openings provider is named from its stud type, and providers held in its rule
            // parameter values are named too, as nested shows.
            var openings = new DoubleTabOpeningRuleParameterProviderBase { StudsType = StudType.KingStud };
            openings.RuleParameters.Add(new RuleParameterExtended
            {
                ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { nested }
            });
            // Providers under the DetailsOnStud tag keep their display name.
            var excluded = new NoggingInfoVM { StudsType = StudType.SillStud, DisplayName = "Kept" };
            var nogging = new NameIRuleParameterProviderExtended { TAG = "Nogging" };
            foreach (var provider in new IRuleParameterExtendedProvider[] { row, block, noStudType, custom, openings })
                nogging.RuleParamProvider.Add(provider);
            var detailsOnStud = new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud" };
            detailsOnStud.RuleParamProvider.Add(excluded);

            new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(
                new ObservableCollectionEx<NameIRuleParameterProviderExtended> { nogging, detailsOnStud }, StructuralMaterialType.Wood);

            Assert.Equal(("Nogging III", "Nogging", "Group", "Mine", "King Stud", "Sill II", "Kept"),
                (row.DisplayName, block.DisplayName, noStudType.DisplayName, custom.DisplayName, openings.DisplayName,
                 nested.DisplayName, excluded.DisplayName));
        }

        [Fact]
        public void GetPreviewImage_PrefixesByConfigurationWithDoorAndWindowVariants()
        {
            // Floor preview names get a Floor prefix. OpeningFraming maps to the window variant,
            // and king studs add _King_Studs.
            var floor = TreeNodesInfoVM.GetFloorInfo();
            Assert.Equal("FloorWindowFraming_King_Studs", floor.GetPreviewImage("OpeningFraming", StudType.KingStud));
            Assert.Equal("FloorDoorFraming_King_Studs", floor.GetPreviewImage("DoorFraming", StudType.KingStud));
            // A bottom cripple stud leaves just the door name, and a vertical stud in window
            // framing falls back to FloorOpeningFrame.
            Assert.Equal("FloorDoorFraming", floor.GetPreviewImage("DoorFraming", StudType.BottomCripleStud));
            Assert.Equal("FloorOpeningFrame", floor.GetPreviewImage("WindowFraming", StudType.VerticalStud));

            // Wall hosts add no prefix, so a sill stud in window framing gives WindowFraming_Sill.
            Assert.Equal("WindowFraming_Sill", new TreeNodesInfoVM(FrameHostType.WallFrame).GetPreviewImage("WindowFraming", StudType.SillStud));
            // Siding uses a Log prefix for nogging. Battens prefix the tag with Batten and fall
            // back to BattenOpeningFrame for Brace with an INVALID stud type.
            Assert.Equal("LogNogging", TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).GetPreviewImage("Nogging", StudType.NoggingStud));
            var battens = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal("BattenWallFraming_Bottom_Plate__Not_Cut", battens.GetPreviewImage("Bottom_Plate__Not_Cut", StudType.BottomStud));
            Assert.Equal("BattenOpeningFrame", battens.GetPreviewImage("Brace", StudType.INVALID));
        }
    }
}
