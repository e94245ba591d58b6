/*
 * Builds the captions, tree icons, preview keys and visibility flags for a tree of settings tabs,
 * then pushes them onto the live tabs and their rule-parameter providers. Each tree entry is one
 * TreeNodeInfoVM field. The static Get*Info factories start from a constructed instance and
 * overwrite icons, preview keys, captions and visibility for one host or configuration. Several
 * factories build on another: siding on log, and batten and vertical siding on siding. SetTo
 * copies the result into another TreeNodesInfoVM or into the tab collection by TAG, and
 * SetTabNames renames providers through StudTypeUtilities. GetPreviewImage turns a tab tag and
 * stud type into a preview key, using the instance's Ct and Ft.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.Enums;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.TabInfoProvider;
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using System.Text;
using Mark = MisaTor.Revit.FramingExtensions4D.Classes.Mark;
using ViewModel = MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

namespace MisaTor.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one mutable TreeNodeInfoVM per tree entry, plus the host type Ft and configuration Ct.
    /// Field initializers create new nodes for every instance, and every factory builds its own
    /// instance, so a caller can change a result without touching later results.
    /// </summary>
    public class TreeNodesInfoVM
    {
        #region Private Variables
        /// <summary>
        /// Starts as FloorFrame. The parameterless constructor keeps that value until a factory or
        /// caller sets Ft. With Ct Wood, GetPreviewImage then picks the Floor prefix.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Has no initializer, so it holds the enum's default value until a factory, the ft
        /// constructor's template copy or SetTo assigns it. A wall instance from the ft constructor
        /// keeps that default.
        /// </summary>
        private Config.ConfigurationType ct;
        /// <summary>
        /// Each node is built from a localized caption, a WPF pack URI of its tree icon inside this
        /// assembly, and two further strings passed to TreeNodeInfoVM. Every factory below
        /// overwrites some of these per configuration.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        /// <summary>
        /// The literal caption here is replaced in the parameterless constructor. Every constructor
        /// runs that one, so the tree never ends up showing this text unless someone assigns it
        /// again.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", 
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"), 
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", 
            "OpeningFrame");
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"), "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
            "DoorFraming", "DoorFraming");
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"), 
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        /// <summary>
        /// This caption comes from globalCaptionFreeEndConnection, but the parameterless
        /// constructor replaces it with the globalCaptionFConnection string.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        /// <summary>
        /// Nogging and Nogging2 start with the same icon. The ft constructor swaps it for steel
        /// material and for non-wall hosts.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        /// <summary>
        /// Each of these entries passes "Nogging" as its third argument, as the nogging nodes do.
        /// _detailsOnStud reuses the VerticalHoles icon and the same last argument as
        /// _detailsOnHorElements.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
           "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"),
            "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        #endregion

        #region Public Properties
        /// <summary>
        /// Setters replace a whole node reference. SetTo(TreeNodesInfoVM) relies on this to make
        /// two instances share the same node objects.
        /// </summary>
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        /// <summary>
        /// Ct picks the folder prefix in GetPreviewImage and is passed to StudTypeUtilities when
        /// SetTabNames builds captions.
        /// </summary>
        public Config.ConfigurationType Ct { get => ct; set => ct = value; }
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }      
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }        
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        #endregion

        /// <summary>
        /// Builds the node set for one host type and material. Roof hosts take all nodes from
        /// GetRoofInfo. Any other non-wall host takes them from GetFloorInfo. Wall hosts keep the
        /// defaults. Nogging icons and preview keys are then adjusted for the material and the
        /// host.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Set before the template copy, because the wall case has no template and relies on
            // this value alone.
            Ft = ft;
            // SetTo copies the template's node references and also its Ct and Ft. A host that is
            // neither wall nor roof therefore ends with Ft = FloorFrame and Ct = Wood, whatever ft
            // was passed. The template itself comes from the parameterless constructor, so this
            // does not recurse.
            if(ft == FrameHostType.RoofFrame)
            {
                TreeNodesInfoVM.GetRoofInfo().SetTo(this);
            }else if(ft != FrameHostType.WallFrame)
            {
                TreeNodesInfoVM.GetFloorInfo().SetTo(this);
            }
            // Steel material swaps both nogging icons to Bridging.png and sets TAG "Nogging" on
            // both. Only the first nogging node gets preview key "Bridging" here.
            if(mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // This runs for every material, so Nogging2's preview key is "Bridging" even for wood.
            // The Floor or Roof prefix that the template gave Nogging2 is lost.
            _nogging2.PreviewResourceImage = "Bridging";
            // Runs after the steel branch, so steel floors and roofs end up with the host-folder
            // icons rather than Bridging.png. The folder is the enum member name: ft = RoofFrame
            // gives ...\Tree\RoofFrame\Noging.png and ...\Tree\RoofFrame\ContinuousNoging.png.
            if (ft != FrameHostType.WallFrame)
            {
                string ftFolder = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftFolder +"\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftFolder + "\\ContinuousNoging.png";

            }
        }
        /// <summary>
        /// Field initializers have already created all nodes. This constructor only refreshes
        /// captions that depend on global state or localization.
        /// </summary>
        public TreeNodesInfoVM() 
        {
            
            // GLOBAL_STATE is read at construction time. The caption follows the host that is
            // active when the object is built, not any Ft assigned later. Example: a host string
            // "Floor" gives "Floor " plus the localized "Framing".
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            // Roof mode replaces the composed caption with a single roof-specific localized
            // string.
            if(GLOBAL_STATE.IsRoof())
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            // Connection captions are looked up again at construction. FConnection takes its key
            // from here, not from the field initializer.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }
        /// <summary>
        /// Floor template: starts from the parameterless constructor, so captions follow the
        /// current global state. Icons point at the FloorFrame image folder, door and L/T/V
        /// connections are hidden, and twelve preview keys get the "Floor" prefix. The ft
        /// constructor copies these nodes into itself for non-wall, non-roof hosts.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM();
            // Ft and Ct are set explicitly because SetTo copies both to the target instance.
            treeNodesInfoVM.Ft = FrameHostType.FloorFrame;
            treeNodesInfoVM.Ct = Config.ConfigurationType.Wood;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            treeNodesInfoVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            treeNodesInfoVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            treeNodesInfoVM.CutOpenings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            treeNodesInfoVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.DetailsOnStud.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.VertHolesElements.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // This preview key is replaced outright, not prefixed like the keys at the end of this
            // method.
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // Captions here use the floor variants of the localization keys. The additional-stud
            // caption is read again with the same key as the field initializer.
            treeNodesInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            treeNodesInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeNodesInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeNodesInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeNodesInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Visibility choices for floor hosts: window and ridge stay visible; door framing and
            // the L, T and V connections are hidden. Nodes not listed keep their initial
            // visibility.
            treeNodesInfoVM.WindowFraming.IsVisible = true;
            treeNodesInfoVM.DoorFraming.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = true;
            treeNodesInfoVM.LConnection.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.VConnection.IsVisible = false;
            treeNodesInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // The prefix is prepended to whatever key the node holds: a key "OpeningFrame" becomes
            // "FloorOpeningFrame". Each call builds a new instance, so the prefix is applied once.
            // Applying it again to the same node would double it. Brace, common settings and the
            // additional, hole and detail nodes keep unprefixed keys.
            string previewImagesprefix = "Floor";
            treeNodesInfoVM.WallFraming.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.WallFraming.PreviewResourceImage;
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.WindowFraming.PreviewResourceImage;
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.DoorFraming.PreviewResourceImage;
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.OpeningFraming.PreviewResourceImage;
            treeNodesInfoVM.LConnection.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.LConnection.PreviewResourceImage;
            treeNodesInfoVM.TConnection.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.TConnection.PreviewResourceImage;
            treeNodesInfoVM.FConnection.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.FConnection.PreviewResourceImage;
            treeNodesInfoVM.VConnection.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.VConnection.PreviewResourceImage;
            treeNodesInfoVM.Ridge.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.Ridge.PreviewResourceImage;
            treeNodesInfoVM.Nogging.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.Nogging.PreviewResourceImage;
            treeNodesInfoVM.Nogging2.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.Nogging2.PreviewResourceImage;
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.VerticalNogging.PreviewResourceImage;
            return treeNodesInfoVM;
        }
        /// <summary>
        /// Roof template, built the same way as the floor template. Icons come from the RoofFrame
        /// folder, the common-settings preview is "RoofWallFrame", and preview keys get the "Roof"
        /// prefix. It reuses the floor localization keys for the details, service-hole and ridge
        /// captions.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM();
            // Copied to the target by SetTo, so a roof instance from the ft constructor reports
            // RoofFrame and Wood.
            treeNodesInfoVM.Ft = FrameHostType.RoofFrame;
            treeNodesInfoVM.Ct = Config.ConfigurationType.Wood;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            treeNodesInfoVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            treeNodesInfoVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            treeNodesInfoVM.CutOpenings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            treeNodesInfoVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.DetailsOnStud.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.VertHolesElements.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            treeNodesInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            treeNodesInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeNodesInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeNodesInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeNodesInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Same visibility pattern as the floor template: window and ridge shown, door and the
            // L, T and V connections hidden.
            treeNodesInfoVM.WindowFraming.IsVisible = true;
            treeNodesInfoVM.DoorFraming.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = true;
            treeNodesInfoVM.LConnection.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.VConnection.IsVisible = false;
            treeNodesInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // As in the floor template, the prefix is prepended once per fresh instance. A key
            // "OpeningFrame" becomes "RoofOpeningFrame".
            string previewImagesprefix = "Roof";
            treeNodesInfoVM.WallFraming.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.WallFraming.PreviewResourceImage;
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.WindowFraming.PreviewResourceImage;
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.DoorFraming.PreviewResourceImage;
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.OpeningFraming.PreviewResourceImage;
            treeNodesInfoVM.LConnection.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.LConnection.PreviewResourceImage;
            treeNodesInfoVM.TConnection.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.TConnection.PreviewResourceImage;
            treeNodesInfoVM.FConnection.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.FConnection.PreviewResourceImage;
            treeNodesInfoVM.VConnection.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.VConnection.PreviewResourceImage;
            treeNodesInfoVM.Ridge.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.Ridge.PreviewResourceImage;
            treeNodesInfoVM.Nogging.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.Nogging.PreviewResourceImage;
            treeNodesInfoVM.Nogging2.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.Nogging2.PreviewResourceImage;
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = previewImagesprefix + treeNodesInfoVM.VerticalNogging.PreviewResourceImage;
            return treeNodesInfoVM;
        }
        /// <summary>
        /// Log setup built on a wall instance, whatever ft is passed. Icons come from the Log
        /// folder, most preview keys become "LogOpeningFrame", and the connection and
        /// additional-element nodes are shown while bracing, ridge and the hole and detail nodes
        /// are hidden. GetSidingInfo uses this as its base.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The wall constructor with its default Wood material copies no template and takes no
            // steel branch. It only sets Nogging2's preview to "Bridging", which this method
            // replaces further down.
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeNodesInfoVM.Ct = Config.ConfigurationType.WoodLog;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "LogWallFrame";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // Door framing's preview key set here is replaced near the end of this method by
            // "LogWallFraming_Bottom_Plate_Cut".
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            treeNodesInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A literal caption, not a localization lookup. GetSidingInfo replaces it.
            treeNodesInfoVM.Nogging.DisplayName = "Wood Log";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Visibility for log setups. Connections are all shown, the opposite of the floor and
            // roof templates. Cut openings, vertical holes and both detail nodes are hidden.
            treeNodesInfoVM.Brace.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = false;
            treeNodesInfoVM.LConnection.IsVisible = true;
            treeNodesInfoVM.TConnection.IsVisible = true;
            treeNodesInfoVM.VConnection.IsVisible = true;
            treeNodesInfoVM.FConnection.IsVisible = true;
            treeNodesInfoVM.CutOpenings.IsVisible = false;
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            // Replaces the "LogOpeningFrame" key set for door framing above. GetPreviewImage
            // returns this key for door bottom cripple and bottom trimmer studs.
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            treeNodesInfoVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Replaces the Log-folder icon assigned to Nogging2 above, so Nogging2 ends up with
            // the shared Tree\Noging.png.
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            
            return treeNodesInfoVM;
        }
        /// <summary>
        /// Nailer setup built on a wall instance. Ct comes from the caller, so GetPreviewImage's
        /// folder choice and SetTabNames' captions follow cf rather than a fixed configuration.
        /// Only icons and visibility are changed; preview keys stay as the wall constructor left
        /// them.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            // Because only the wall constructor runs, Nogging2 keeps the "Bridging" preview key
            // set there.
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeNodesInfoVM.Ct = cf;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            // Horizontal nogging visibility depends only on the concrete-tool check in
            // IsConcreteVisible. Nogging2 is shown unconditionally.
            treeNodesInfoVM.Brace.IsVisible = false;
            treeNodesInfoVM.Nogging.IsVisible = IsHorizontalNoggingVisible(treeNodesInfoVM.Ct);
            treeNodesInfoVM.Nogging2.IsVisible = true;
            // TConnection is hidden here and shown again at the end of this method, so the final
            // state is visible.
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.CutOpenings.IsVisible = false;
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = true;
            return treeNodesInfoVM;
        }
        /// <summary>
        /// Vertical siding: takes the whole siding setup for ft, then sets Ct and replaces preview
        /// keys and icons. These replacements apply to every host, so on floor and roof hosts they
        /// override the flooring icons and keys that GetSidingInfo set.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM treeNodesInfoVM = GetSidingInfo(ft);
            // Ct changes after GetSidingInfo has computed visibility, but those results depend
            // only on IsConcreteVisible, so they still hold.
            treeNodesInfoVM.Ct = Config.ConfigurationType.VerticalSiding;
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeNodesInfoVM.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeNodesInfoVM.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeNodesInfoVM.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            treeNodesInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // The first assignment is immediately replaced, so VerticalNogging ends with
            // VerticalSiding\VerticalNoging.png.
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // CommonSettings shares the VerticalNoging.png icon with VerticalNogging.
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return treeNodesInfoVM;
        }
        /// <summary>
        /// Siding setup on top of the log setup. Floor and roof hosts are reworked into a flooring
        /// layout using "&lt;Floor|Roof&gt;_Flooring" icon folders. Wall hosts keep the log layout
        /// with vertical-siding icons. A shared tail then sets visibility that applies to both.
        /// GetBattenInfo and GetVerticalSidingInfo build on this result.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM treeNodesInfoVM = GetLogInfo(ft);
            treeNodesInfoVM.Ct = Config.ConfigurationType.Siding;
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Both captions are replaced again in the floor and roof branch below. Wall hosts keep
            // them.
            treeNodesInfoVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Flooring");
            treeNodesInfoVM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            
            // Roof hosts use the "Roof" folder and every other non-wall host uses "Floor".
            // Example: RoofFrame gives ...\Tree\Roof_Flooring\Common_Settings.png.
            if(ft!= FrameHostType.WallFrame)
            {
                string folderName = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    folderName = "Roof";
                }
                treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+ folderName+"_Flooring\\Common_Settings.png";
                // The same preview key is assigned again a few lines below.
                treeNodesInfoVM.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+ folderName+"_Flooring\\Wall_Framing.png";
                treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\Window_Framing.png";
                treeNodesInfoVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\Door_Framing.png";
                treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\Opening_Framing.png";
                treeNodesInfoVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\L_Connections.png";
                treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\T_Connections.png";
                treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\Free_End_Connection.png";
                treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\V_Connections.png";
                treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\Ridge.png";
                treeNodesInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both nogging nodes reuse the flooring folder's Common_Settings.png as their
                // icon.
                treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\Common_Settings.png";
                treeNodesInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\Common_Settings.png";
                treeNodesInfoVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\FLFlooring.png";
                // A literal caption for the second nogging node, not a localization lookup.
                treeNodesInfoVM.Nogging2.DisplayName = "Flooring";
                treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Flooring\\Bracing.png";
                treeNodesInfoVM.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // Flooring visibility: wall framing, window, free end, Nogging2 and
                // VerticalNogging shown; door, L, T and V connections and bracing hidden. The
                // ridge and brace results are set again in the shared tail.
                treeNodesInfoVM.WallFraming.IsVisible = true;
                treeNodesInfoVM.WindowFraming.IsVisible = true;
                treeNodesInfoVM.DoorFraming.IsVisible =false;
                treeNodesInfoVM.LConnection.IsVisible = false;
                treeNodesInfoVM.FConnection.IsVisible = true;
                treeNodesInfoVM.Ridge.IsVisible = IsRidgeVisible(treeNodesInfoVM.Ct);
                treeNodesInfoVM.VConnection.IsVisible = false;
                treeNodesInfoVM.TConnection.IsVisible = false;
                treeNodesInfoVM.Nogging2.IsVisible = true;
                treeNodesInfoVM.Brace.IsVisible = false;
                treeNodesInfoVM.VerticalNogging.IsVisible = true;
                treeNodesInfoVM.Nogging.IsVisible = IsHorizontalNoggingVisible(treeNodesInfoVM.Ct);
                // These replace the siding captions set before the branch. VerticalNogging becomes
                // longitudinal flooring and Nogging becomes transverse flooring.
                treeNodesInfoVM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                treeNodesInfoVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                // These icons come from the "<Floor|Roof>Frame" folders used by GetFloorInfo and
                // GetRoofInfo, not from the flooring folder. Example:
                // ...\Tree\FloorFrame\AddVer.png.
                treeNodesInfoVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "Frame\\AddVer.png";
                treeNodesInfoVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "Frame\\AddHor.png";
                treeNodesInfoVM.CutOpenings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "Frame\\CutOpenings.png";
            }
            else
            {
                // Wall siding keeps the log layout. The VerticalNogging icon assigned first is
                // replaced two lines later, so it ends with VerticalSiding\VerticalNoging.png.
                treeNodesInfoVM.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                // Nogging2 loses the "LogOpeningFrame" key that GetLogInfo gave it.
                treeNodesInfoVM.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                treeNodesInfoVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
                treeNodesInfoVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
                treeNodesInfoVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
                treeNodesInfoVM.VConnection.PreviewResourceImage = "LogOpeningFrame";
                // L, T and free-end connections stay visible for wall siding, as in the log setup.
                treeNodesInfoVM.LConnection.IsVisible = true;
                treeNodesInfoVM.FConnection.IsVisible = true;
                treeNodesInfoVM.Ridge.IsVisible = IsRidgeVisible(treeNodesInfoVM.Ct);
                treeNodesInfoVM.TConnection.IsVisible = true;
            }
            // The shared tail applies to both branches. Cut openings become visible, undoing the
            // log setup. This ridge assignment is the final one, whatever the branches set.
            treeNodesInfoVM.CutOpenings.IsVisible = true;
            treeNodesInfoVM.Ridge.IsVisible = IsRidgeVisible(treeNodesInfoVM.Ct);
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            // Bracing, which the log setup hid, follows the concrete-tool check here. Details on
            // stud, vertical holes and details on horizontal elements stay hidden.
            treeNodesInfoVM.Brace.IsVisible = IsBraceVisible(treeNodesInfoVM.Ct);
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            return treeNodesInfoVM;
        }
        /// <summary>
        /// Ridge visibility depends only on IsConcreteVisible. The configuration argument does not
        /// change the result.
        /// </summary>
        static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Brace visibility follows the same concrete-tool rule as the ridge.
        /// </summary>
        static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Horizontal nogging visibility follows the same concrete-tool rule. GetNailerInfo and the
        /// flooring branch of GetSidingInfo use it.
        /// </summary>
        static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// False only while the concrete tool is active and OPEN_ALL_TREE is off; every other
        /// combination gives true. Both values are read at call time, so a tree built earlier does
        /// not update.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;

        }
        /// <summary>
        /// Batten setup on top of the siding setup. Most preview keys become "BattenOpeningFrame".
        /// Floor and roof hosts get "&lt;Floor|Roof&gt;_Batten" icons, and wall hosts get the
        /// horizontal-nailer captions and icons. Both branches end by restoring the
        /// vertical-nogging caption.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM treeNodesInfoVM = GetSidingInfo(ft);
            treeNodesInfoVM.Ct = Config.ConfigurationType.Batting;
            // This key is replaced in both branches below: "BattenWallFrame" for floor and roof,
            // "HorizontalNailerWallFrame" for wall.
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // A placeholder caption that both branches replace: "Batten" for floor and roof, a
            // localized horizontal-nailer string for wall.
            treeNodesInfoVM.Nogging.DisplayName = "Flooring";

            treeNodesInfoVM.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeNodesInfoVM.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            treeNodesInfoVM.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            treeNodesInfoVM.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeNodesInfoVM.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeNodesInfoVM.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeNodesInfoVM.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // The folder is chosen as in GetSidingInfo. Example: FloorFrame gives
            // ...\Tree\Floor_Batten\Noging.png.
            if (ft != FrameHostType.WallFrame)
            {
                string folderName = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    folderName = "Roof";
                }
                treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\Common_Settings.png";
                treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\Wall_Framing.png";
                treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\Window_Framing.png";
                treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\Door_Framing.png";
                treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\Opening_Framing.png";
                treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\L_Connections.png";
                treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\T_Connections.png";
                treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\Free_End_Connection.png";
                treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\V_Connections.png";
                treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\Ridge.png";
                treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\Noging.png";
                treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\Noging.png";
                // The only batten icon taken from the "<Floor|Roof>Frame" folder, not the batten
                // folder.
                treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "Frame\\ContinuousNoging.png";
                treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folderName + "_Batten\\Bracing.png";
                treeNodesInfoVM.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                treeNodesInfoVM.Nogging.DisplayName = "Batten";
                // Preview keys for the three connections change again here, replacing
                // "BattenOpeningFrame" for floor and roof only.
                treeNodesInfoVM.LConnection.PreviewResourceImage = "BattenFreeEnd";
                treeNodesInfoVM.TConnection.PreviewResourceImage = "BattenFreeEnd";
                treeNodesInfoVM.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // Floor and roof battens hide Nogging2, which the siding flooring branch had
                // shown. VConnection keeps the hidden state from GetSidingInfo.
                treeNodesInfoVM.WallFraming.IsVisible = true;
                treeNodesInfoVM.LConnection.IsVisible = false;
                treeNodesInfoVM.FConnection.IsVisible = true;
                treeNodesInfoVM.Ridge.IsVisible = IsRidgeVisible(treeNodesInfoVM.Ct);
                treeNodesInfoVM.TConnection.IsVisible = false;
                treeNodesInfoVM.Nogging2.IsVisible = false;
                treeNodesInfoVM.VerticalNogging.IsVisible = true; 
            }
            else
            {
                // VerticalNogging reuses the log setup's SecondaryNoging.png icon.
                treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                treeNodesInfoVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                treeNodesInfoVM.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                // The first icon is immediately replaced, so Nogging ends with
                // HorizontalNailer\Noging.png. CommonSettings uses the same file.
                treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeNodesInfoVM.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                // L and free-end connections stay visible for wall battens. TConnection keeps what
                // GetSidingInfo gave it.
                treeNodesInfoVM.LConnection.IsVisible = true;
                treeNodesInfoVM.FConnection.IsVisible = true;
                treeNodesInfoVM.Ridge.IsVisible = IsRidgeVisible(treeNodesInfoVM.Ct);
            }
            // Applied after both branches, replacing the longitudinal-flooring or vertical-siding
            // caption inherited from GetSidingInfo.
            treeNodesInfoVM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Copies Ct, Ft and every node reference into the target. The nodes are shared, not
        /// cloned, so a later change to a node through either instance shows in both. A null target
        /// is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;
            }
        }
        /// <summary>
        /// Pushes caption, icon and visibility from each node onto the first tab whose TAG matches.
        /// Tabs with other tags, and further tabs with a repeated tag, are left untouched. Each
        /// lookup has its own try, so one failing tab does not stop the rest. A null collection
        /// makes every lookup throw and be swallowed, so nothing changes.
        /// </summary>
        internal void SetTo(Wpf.Extensions.ObservableCollections.ObservableCollectionEx<Forms.NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                // 1. Основные вкладки
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge); } catch { }

                // Nogging tags may appear under either name: a "Bridging" tab receives the same
                // values as a "Nogging" tab, and "Bridging2" the same as "Nogging2".
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2); } catch { }

                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements); } catch { }
                // The tab tag is "VerHoleElements", while the node property is VertHolesElements.
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements); } catch { }
                try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud); } catch { }
            }
            catch { }
        }
        /// <summary>
        /// Applies one node to one tab. A null tab is skipped.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if(realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // While OPEN_ALL_TREE is on, tab visibility is left unchanged, so hidden nodes
                    // do not hide tabs.
                    if(!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch { }
        }
        /// <summary>
        /// Maps a tab tag and a stud type to a preview key by adding a folder prefix to a fixed
        /// name. For some door cases it returns the door node's stored key instead. Every switch
        /// branch returns, so the final fallback is reached only if something throws.
        /// </summary>
        public string GetPreviewImage(string tag, Mark.StudType studType)
        {
            // The prefix depends on Ct: VerticalSiding gives "VerticalSiding", Siding and WoodLog
            // give "Log", Batting gives "Batten". Wood gives "Floor" for any non-wall host, roofs
            // included, and "" for walls. Any Ct not listed gives "".
            string FrameHostFolder = "";
            switch(Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    FrameHostFolder = "VerticalSiding";
                    break;
                case Config.ConfigurationType.Siding:
                case Config.ConfigurationType.WoodLog:
                    FrameHostFolder = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    FrameHostFolder = "Batten";
                    break;
                case Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        FrameHostFolder = "Floor";
                    }
                    break;
            }
            try
            {
                // Opening tags choose between window and door keys. The door variants differ only
                // where the tag is "DoorFraming". Example: Ct Batting, tag "DoorFraming", KingStud
                // gives "BattenDoorFraming_King_Studs".
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                    case "DoorFraming":
                        switch (studType)
                        {
                            case Mark.StudType.KingStud:
                                if (tag != "DoorFraming")
                                    return FrameHostFolder + "WindowFraming_King_Studs";
                                else return FrameHostFolder + "DoorFraming_King_Studs";
                            // Sill studs use the window sill key even for door framing.
                            case Mark.StudType.SillStud:
                                return FrameHostFolder + "WindowFraming_Sill";
                            case Mark.StudType.TrimmerStud:
                                if (tag != "DoorFraming")
                                    return FrameHostFolder + "WindowFraming_Trimmer_Studs";
                                else return FrameHostFolder + "DoorFraming_Trimmer_Studs";
                            case Mark.StudType.TopTrimmerStud:
                                if (tag != "DoorFraming")
                                    return FrameHostFolder + "WindowFraming_Top_Trimmer_Studs";
                                else return FrameHostFolder + "DoorFraming_Top_Trimmer_Studs";
                            // Door bottom cripple studs, and door bottom trimmer studs below,
                            // return the door node's stored key without a prefix, e.g.
                            // "LogWallFraming_Bottom_Plate_Cut" for log setups.
                            case Mark.StudType.BottomCripleStud:
                                if (tag != "DoorFraming")
                                    return FrameHostFolder + "WindowFraming_Bottom_Cripple_Studs";
                                else return DoorFraming.PreviewResourceImage;
                            case Mark.StudType.TopCrippleStud:
                                if (tag != "DoorFraming")
                                    return FrameHostFolder + "WindowFraming_Top_Cripple_Studs";
                                else return FrameHostFolder + "DoorFraming_Top_Cripple_Studs";
                            // Header and top-support header studs share one key.
                            case Mark.StudType.HeaderStud:
                            case Mark.StudType.TopSupportHeaderStud:
                                if (tag != "DoorFraming")
                                    return FrameHostFolder + "WindowFraming_Header";
                                else return FrameHostFolder + "DoorFraming_Header";
                            case Mark.StudType.BottomTrimmerStud:
                                if (tag != "DoorFraming")
                                    return FrameHostFolder + "WindowFraming_Bottom_Trimmer_Studs";
                                else return DoorFraming.PreviewResourceImage;
                            // Any other stud type in an opening tab falls back to the window or
                            // door node's stored key.
                            default:
                                if (tag != "DoorFraming")
                                    return WindowFraming.PreviewResourceImage;
                                else return DoorFraming.PreviewResourceImage;
                        }
                    // Non-opening tabs are keyed by stud type, and the tag only picks the
                    // bottom-plate variant or serves as the nogging key.
                    default:
                        switch (studType)
                        {
                            // Example: Ct Batting, tag "Bottom_Plate_Cut", BottomStud gives
                            // "BattenWallFraming_Bottom_Plate_Cut". A tag matching neither variant
                            // gives the plain bottom-plate key.
                            case Mark.StudType.BottomStud:
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return FrameHostFolder + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return FrameHostFolder + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return FrameHostFolder + "WallFraming_Bottom_Plate";
                                }
                            // The tag itself becomes the key. Example: Ct WoodLog and tag
                            // "Nogging" give "LogNogging".
                            case Mark.StudType.NoggingStud:
                                return FrameHostFolder + tag;
                            case Mark.StudType.TopStud:
                                return FrameHostFolder + "WallFraming_Top_Plate";
                            case Mark.StudType.VerticalStud:
                                return FrameHostFolder + "WallFraming_Vertical_Stud";
                            default:
                                return FrameHostFolder + "OpeningFrame";
                        }
                }
            }catch { }
            // Reached only when the switch throws, for example when a node it reads is null.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames every rule-parameter provider under the tabs, and the items inside double-tab
        /// opening providers, using GetTabName with this instance's Ct and the given material. Tabs
        /// with the listed tags are skipped whole. A failure inside one tab abandons the rest of
        /// that tab but not the other tabs.
        /// </summary>
        public void SetTabNames(Wpf.Extensions.ObservableCollections.ObservableCollectionEx<Forms.NameIRuleParameterProviderExtended> treeTabs,
            StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var node in treeTabs)
                    {
                        try
                        {
                            // Tabs without providers, and the detail, hole and additional-element
                            // tabs, keep their existing provider names.
                            if (node?.RuleParamProvider != null &&
                                node.TAG != "DetailsOnHorElements" &&
                                node.TAG != "VerHoleElements" &&
                                node.TAG != "DetailsOnStud" &&
                                node.TAG != "AdditionalDetails" &&
                                node.TAG != "HorAdditionalElements")
                            {
                                foreach(var rp in node.RuleParamProvider)
                                {
                                    // Providers tagged CustomDisplayName are skipped entirely,
                                    // including any double-tab items they hold.
                                    if (rp.TAG != "CustomDisplayName")
                                    {
                                        // These three tags keep their own names, but a provider
                                        // with one of them still reaches the double-tab step
                                        // below.
                                        if(rp.TAG != "CustomHeaderSill" && 
                                            rp.TAG != "JoinedOpeningBottomTrimmer" && rp.TAG != "JoinedTrimmerCustomType")
                                        {
                                            // GroupName is the fallback caption when the stud type
                                            // gives no localized name.
                                            string nameStr = GetTabName(Ct, rp.TAG, rp.GroupName, rp.StudsType, mt);
                                            // Nogging providers get a suffix built from their
                                            // Index by GetRomanNumberFromIndexSkipFirst, and block
                                            // providers one from GetIndexString. The types are
                                            // checked in this order, and any other provider takes
                                            // the plain name.
                                            if (rp is ViewModel.NoggingInfoVM noggingInfoVM)
                                            {
                                                rp.DisplayName = nameStr +
                                                    ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfoVM.Index);
                                            }
                                            else if (rp is ViewModel.Noggings.NoggingBlockVm noggingProviderBlockVM)
                                            {
                                                rp.DisplayName = nameStr + noggingProviderBlockVM.GetIndexString();
                                            }
                                            else 
                                            {
                                                rp.DisplayName = nameStr;
                                            }
                                        }
                                            
                                            
                                        // Items inside a double-tab provider sit in each
                                        // sub-parameter's ValueObject. Values that are not an
                                        // ObservableCollectionEx<IRuleParameterExtendedProvider>
                                        // give null from the cast and are skipped.
                                        if(rp is ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase doubleTabOpeningRuleParameterProvider)
                                        {
                                            try
                                            {
                                                foreach (var subrp in doubleTabOpeningRuleParameterProvider.RuleParameters)
                                                {
                                                    var list = subrp.ValueObject as Wpf.Extensions.ObservableCollections.ObservableCollectionEx<IRuleParameterExtendedProvider>;
                                                    if (list != null)
                                                    {
                                                        foreach (var item in list)
                                                        {
                                                            if (item != null)
                                                            {
                                                                // Inner items skip only CustomHeaderSill and
                                                                // CustomDisplayName, so JoinedOpeningBottomTrimmer
                                                                // and JoinedTrimmerCustomType items are renamed
                                                                // here, unlike at the outer level.
                                                                if (item.TAG != "CustomHeaderSill" && item.TAG != "CustomDisplayName")
                                                                {
                                                                    // Inner items use the same naming and suffix rules
                                                                    // as outer providers.
                                                                    string nameStr = GetTabName(Ct, item.TAG, item.GroupName, item.StudsType, mt);
                                                                    if (item is ViewModel.NoggingInfoVM noggingItemVM)
                                                                    {
                                                                        item.DisplayName = nameStr +
                                                                            ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingItemVM.Index);
                                                                    }
                                                                    else if (item is ViewModel.Noggings.NoggingBlockVm noggingSubProviderBlockVM)
                                                                    {
                                                                        item.DisplayName = nameStr + noggingSubProviderBlockVM.GetIndexString();
                                                                    }
                                                                    else
                                                                    {
                                                                        item.DisplayName = nameStr;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }

               
            }
            catch { }
        }
        /// <summary>
        /// Returns the caption for a stud type under a configuration, material and tab tag from
        /// StudTypeUtilities.GetEnumName. It falls back to defaultValue when the stud type is
        /// INVALID, the lookup returns null or whitespace, or the lookup throws.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct,
            string tabTag, string defaultValue, Mark.StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID skips the lookup and goes straight to the fallback.
                if (st != Mark.StudType.INVALID)
                {
                    string loc = Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(loc))
                    {
                        return loc;
                    }
                }
            }
            catch { }
            return defaultValue;
        }
    }
    

}
