/*
 * Tests the part-configuration view models. It covers tab image paths that follow the static host
 * type, tool material and desired language, hover commands that swap tab images, the tab builder,
 * dimension side items and the visibility toggles. Several tests write static settings in
 * GLOBAL_STATE and ConfigAppDomain, so each test depends on those being back at their defaults
 * when it starts.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB.Structure;
using MisaTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using MisaTor.Revit.FramingExtensions4D;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.PartView;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using MisaTor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using MisaTor.Utilities.AppDomainUtils;
using Xunit;

namespace MisaTor.Tests
{
    public class PartConfigurationTests : IDisposable
    {
        /// <summary>
        /// Root pack URI of the image resources. Every expected path below is built on it, so a
        /// change to the resource folder layout changes all of them.
        /// </summary>
        private const string Resources = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

        /// <summary>
        /// xUnit runs this after every test, resetting the host type to none, the material to wood
        /// and the language to English so that static changes do not leak into the next test.
        /// </summary>
        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.HOST_TYPES.None;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            ConfigAppDomain.SetDesiredLanguage("en");
        }

        [Fact]
        public void MouseMoveChangeImageTabBase_ImageFolderFollowsHostAndMaterial()
        {
            // With the defaults (no host type, wood), the CNC nailing tab uses the plain Images
            // folder, with _2D for the inner image and _3D for the outer image.
            var wall = new CncNailingTab();
            Assert.Equal(Resources + @"Images\Tabs\CNC\CNC_Nailing_Tab1_2D.png", wall.TabInnerImage);
            Assert.Equal(Resources + @"Images\Tabs\CNC\CNC_Nailing_Tab1_3D.png", wall.TabOutterImage);

            // Steel switches the folder to ImagesM. The paths are read after construction or after
            // SetDefaultImages, so each check uses a fresh tab or calls SetDefaultImages again.
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Steel;
            Assert.Equal(Resources + @"ImagesM\Tabs\CNC\CNC_Nailing_Tab1_2D.png", new CncNailingTab().TabInnerImage);
            // The material suffix goes onto the Images segment of BaseImagePath, so
            // NonSheathingParts\Images\Tabs\ becomes NonSheathingParts\ImagesM\Tabs\, and the file
            // name is BaseImageName plus _2D.png.
            var nonSheathing = new MouseMoveChangeImageTabBase { BaseImagePath = Resources + @"NonSheathingParts\Images\Tabs\", BaseImageName = "Part" };
            nonSheathing.SetDefaultImages();
            Assert.Equal(Resources + @"NonSheathingParts\ImagesM\Tabs\Part_2D.png", nonSheathing.TabInnerImage);

            // For a floor host the folder name combines floor and material, giving
            // ImagesFloorMetal for steel and ImagesFloorWood for wood, in place of ImagesM or
            // Images.
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.HOST_TYPES.Floor;
            Assert.Equal(Resources + @"ImagesFloorMetal\Tabs\CNC\CNC_Nailing_Tab1_3D.png", new CncNailingTab().TabOutterImage);
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            Assert.Equal(Resources + @"ImagesFloorWood\Tabs\CNC\CNC_Nailing_Tab1_3D.png", new CncNailingTab().TabOutterImage);
            nonSheathing.SetDefaultImages();
            Assert.Equal(Resources + @"NonSheathingParts\ImagesFloorWood\Tabs\Part_2D.png", nonSheathing.TabInnerImage);
        }

        [Fact]
        public void MouseEnterAndLeave_SwapImagesForAGroupCaption()
        {
            var tab = new SheatingDimensionsTabProvider();
            string inner = tab.TabInnerImage, outer = tab.TabOutterImage;

            // Hovering over a group caption appends its DisplayImage to the inner image name and
            // its DisplayImageSecondary to the outer one, so A gives ..._2D_A.png and B gives
            // ..._3D_B.png.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = "B" });
            Assert.EndsWith(@"SheatingDimensions\SheathingDimensionsTree_Tab1_2D_A.png", tab.TabInnerImage);
            Assert.EndsWith(@"SheatingDimensions\SheathingDimensionsTree_Tab1_3D_B.png", tab.TabOutterImage);

            // A parameter that is not a UiGroupCaption leaves the current images alone, so the
            // hover image from A stays.
            tab.MouseEnterCommand.Execute("not a group");
            Assert.EndsWith("_2D_A.png", tab.TabInnerImage);

            // Leaving restores the default images captured before the first hover.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal((inner, outer), (tab.TabInnerImage, tab.TabOutterImage));

            // A caption with no DisplayImage leaves the inner image at its default.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImageSecondary = "B" });
            Assert.Equal(inner, tab.TabInnerImage);
        }

        [Fact]
        public void AddRemoveConfigurationTabBuilder_BuildsTabFromSetValues()
        {
            var data = new object();

            // Each setter returns the builder, so the calls chain. Build makes a tab that takes
            // the tag, display name and data object exactly as given.
            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Siding").SetDisplayName("Siding nailing").SetDataContext(data).Build();

            // Unset values keep their defaults: no group box caption and a hidden outer image. The
            // inner image is the CNC siding nailing picture.
            Assert.Equal(("Siding", "Siding nailing", null, false), (tab.TAG, tab.DisplayName, tab.GroupBoxDisplayName, tab.TabOutterImageVisible));
            Assert.EndsWith(@"CNC\SidingNailing_Tab_2D.png", tab.TabInnerImage);
            Assert.Same(data, tab.Data);
        }

        [Fact]
        public void PointEndFacesTab_ImageNameFollowsDesiredLanguage()
        {
            // In English the image name has no language suffix. Null constructor arguments are
            // enough for this path.
            Assert.EndsWith(@"Tabs\PointEndFacesTree_Tab1_2D_X.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);

            // German adds _de before .png.
            ConfigAppDomain.SetDesiredLanguage("de");
            Assert.EndsWith(@"Tabs\PointEndFacesTree_Tab1_2D_X_de.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);
        }

        [Fact]
        public void DimensionSideAndJoinBetweenItem_NamesPositionAndNotifiesCreateDimensions()
        {
            // Name is derived from Position: Back gives Back Elements and Side gives Side
            // Elements. A value with no enum name falls back to its number, so 7 gives 7.
            var item = new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back };
            Assert.Equal("Back Elements", item.Name);
            item.Position = DimensionElementsInViewPosition.Side;
            Assert.Equal("Side Elements", item.Name);
            item.Position = (DimensionElementsInViewPosition)7;
            Assert.Equal("7", item.Name);

            var changed = new List<string>();
            // Setting CreateDimensions raises PropertyChanged exactly once, with that property's
            // name.
            item.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            item.CreateDimensions = true;
            Assert.Equal(new[] { "CreateDimensions" }, changed);
        }

        [Fact]
        public void VisibilityVM_LocksFrontWhileSideOrBackIsShown()
        {
            // By default Side is shown, which makes the front read-only.
            var visibility = new VisibilityVM();
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            // Hiding the side unlocks the front, and after that the front can be turned off.
            visibility.Side = false;
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
            visibility.Front = false;
            Assert.False(visibility.Front);

            // Showing the back forces Front on and locks it again.
            visibility.Back = true;
            Assert.Equal((true, true), (visibility.Front, visibility.IsMainGeomentryFrontReadOnly));

            // The copy constructor carries over Front and Side from the source. With Side already
            // off and its back hidden, the copy's front is editable while Front stays on.
            var copy = new VisibilityVM(visibility);
            copy.Back = false;
            Assert.Equal((true, false, false), (copy.Front, copy.Side, copy.IsMainGeomentryFrontReadOnly));
        }
    }
}
