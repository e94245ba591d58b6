/*
 * Gives configuration tabs a pair of images that change while the pointer is over a group caption.
 * A subclass sets BaseImagePath and BaseImageName, then calls SetDefaultImages, which fills
 * TabInnerImage with the 2D image and TabOutterImage with the 3D image. MouseEnterCommand, given a
 * UiGroupCaption, switches to images suffixed with that caption's DisplayImage and
 * DisplayImageSecondary, and MouseLeaveCommand restores the defaults. Every path first passes
 * through GetBaseImagePath, which swaps the resource root according to GLOBAL_STATE.
 */
using MisaTor.CommonControls.UI.TreeConfiguration.Classes;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using MisaTor.Wpf.Extensions.Base;
using MisaTor.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Linq;
using System.Windows.Input;
using System.Xml.Serialization;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        public int SelectedTypeTabIndex { get; set; }

        /// <summary>
        /// Both fields are read on every image update, so they must be set before SetDefaultImages
        /// is called. Left empty, the images become just _2D.png and _3D.png.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        /// <summary>
        /// The tab subclasses shown rely on this constructor implicitly; none of them passes add or
        /// remove actions.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        { }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : base(addTabAction, removeTabAction)
        { }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        { }

        /// <summary>
        /// Empty arguments select the unsuffixed images. The outer image is set first, then the
        /// inner one, and each call recomputes the root through GetBaseImagePath.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// Example: a BaseImagePath ending in Tabs\CNC\, BaseImageName CNC_Nailing_Tab1 and
        /// parameter X give Tabs\CNC\CNC_Nailing_Tab1_3D_X.png; a null, empty or whitespace
        /// parameter gives CNC_Nailing_Tab1_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
        }

        /// <summary>
        /// Returns BaseImagePath with its resource root replaced according to GLOBAL_STATE. Replace
        /// returns the path unchanged when the root is not part of it. BaseImagePath must not be
        /// null, or Contains throws.
        /// </summary>
        private string GetBaseImagePath()
        {
            string baseImagePathString = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
            // This is a case-sensitive ordinal match; these paths use a different root, so the
            // prefix to replace changes as well.
            if (BaseImagePath.Contains(@"NonSheathingParts"))
            {
                baseImagePathString = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
                // Any host type other than None selects the ImagesFloorMetal or ImagesFloorWood
                // folder, depending on IsSteelTool. With None and no steel tool, this branch falls
                // through and the path is returned unchanged.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.HOST_TYPES.None)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(baseImagePathString, @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(baseImagePathString, @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                    }
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(baseImagePathString, @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.HOST_TYPES.None)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(baseImagePathString, @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(baseImagePathString, @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                    }
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    // Example: with FRAME_HOST_TYPE None and a steel tool,
                    // Resources\Images\Tabs\T\ becomes Resources\ImagesM\Tabs\T\.
                    return BaseImagePath.Replace(baseImagePathString, @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");
                }
            }

            return BaseImagePath;
        }


        private void SetPrimaryImage(string parameter)
        {
            if (string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
        }

        /// <summary>
        /// Created on first read and reused afterwards; a value given to the setter replaces it.
        /// XmlIgnore keeps the command out of XmlSerializer output, as it does for
        /// MouseLeaveCommand.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                return _mouseEnterCommand ?? (_mouseEnterCommand = new RelayCommandWithRS(param => this.MouseEnter(param)));
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                return _mouseLeaveCommand ?? (_mouseLeaveCommand = new RelayCommandWithRS(param => this.MouseLeave(param)));
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Only a UiGroupCaption argument changes anything; null or any other type leaves the
        /// current images. A blank DisplayImage or DisplayImageSecondary restores that image's
        /// default, so a caption with only a 2D suffix still shows the base 3D image.
        /// </summary>
        void MouseEnter(object param)
        {
            // Any exception thrown while building or assigning the paths is swallowed, leaving
            // whichever image was already updated.
            try
            {
                if (param != null)
                {
                    UiGroupCaption uiGroup = param as UiGroupCaption;
                    if (uiGroup != null)
                    {
                        if (!string.IsNullOrWhiteSpace(uiGroup.DisplayImage))
                        {
                            SetPrimaryImage(uiGroup.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }
                        if (!string.IsNullOrWhiteSpace(uiGroup.DisplayImageSecondary))
                        {
                            SetSecondaryImage(uiGroup.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The parameter is ignored; leaving any caption returns both images to their unsuffixed
        /// defaults.
        /// </summary>
        void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
