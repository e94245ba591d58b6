/*
 * Defines a tab view model built on MouseMoveChangeImageTabBase. Its constructor hands the weakly
 * held add/remove delegates to the base and then sets the tab's tag and its image source.
 */
using MisaTor.CommonControls.UI.TreeConfiguration.Classes;
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using MisaTor.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace MisaTor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports the Win32 GDI DeleteObject function, which frees a GDI object handle and returns
        /// true on success.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DeleteObject([In] IntPtr hObject);

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // Sets this tab's tag to the class name.
            TAG = "PointEndFacesTab";
            // Builds a WPF pack URI into this assembly's resources. The file name is localized, so
            // the image can differ by UI language.
            TabInnerImage = $"pack://application:,,,/" +
                     $"MisaTor.Revit.FramingExtensions4D;component\\" +
                $"Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
