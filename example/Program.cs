/*
 * Runs a console walk-through of the add-in. It sets up the application domain, writes a frame
 * configuration to XML and reads it back, then lists the floor configuration tree's nodes with
 * their visibility. It also shows the sheathing dimension tab's images under the wall and floor
 * tools and converts one HSL colour to RGB. The steps after the XML round trip read the static
 * GLOBAL_STATE, so each sets FRAME_HOST_TYPE before building its view models.
 */
using System;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB.Structure;
using MisaTor.Revit.FramingExtensions4D;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.Enums;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.TabInfoProvider;
using MisaTor.Revit.FramingExtensions4D.Forms;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using MisaTor.Utilities.AppDomainUtils;
using MisaTor.Utilities.ColorUtilities;

namespace Example
{
    /// <summary>
    /// Does what the add-in does when it starts and when its settings windows open, and prints
    /// what it computed.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            ConfigAppDomain.InitAppDomain("en", "MisaTor.Example", "FramingExtensions4D", "https://help.example.com");

            var saved = new FrameConfigurationBase("Exterior wall", Guid.NewGuid().ToString(), Config.ConfigurationType.Siding,
                (int)StructuralMaterialType.Wood);
            ApplicationData.SerializeXml(saved, "FrameConfiguration.xml");
            var read = (FrameConfigurationBase)ApplicationData.DeserializeXml(typeof(FrameConfigurationBase), "FrameConfiguration.xml");
            // GetFilePath shows where the bare file name was resolved, so the output names the
            // file that was read.
            Console.WriteLine($"Read back from {ApplicationData.GetFilePath("FrameConfiguration.xml")}:");
            Console.WriteLine($"  {read.DisplayName}, {read.Ct}, {read.StrMaterialType}, guid {read.Guid}");

            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.HOST_TYPES.Floor;
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Console.WriteLine("Floor configuration tree:");
            // Reflection picks every public property typed TreeNodeInfoVM, so a node property
            // added to TreeNodesInfoVM appears here without changing this loop; properties of
            // other types are skipped.
            foreach (var property in typeof(TreeNodesInfoVM).GetProperties().Where(p => p.PropertyType == typeof(TreeNodeInfoVM)))
            {
                var node = (TreeNodeInfoVM)property.GetValue(floor);
                Console.WriteLine($"  {node.DisplayName} ({(node.IsVisible ? "visible" : "hidden")})");
            }

            // None is the wall tool, so this prints the tab once for walls and once for floors; a
            // fresh tab is built after each change of host type.
            foreach (var host in new[] { GLOBAL_STATE.HOST_TYPES.None, GLOBAL_STATE.HOST_TYPES.Floor })
            {
                GLOBAL_STATE.FRAME_HOST_TYPE = host;
                var tab = new SheatingDimensionsTabProvider();
                Console.WriteLine($"{tab.DisplayName} tab, {GLOBAL_STATE.GetFrameHostString()} tool:");
                Console.WriteLine($"  2D {tab.TabInnerImage}");
                Console.WriteLine($"  3D {tab.TabOutterImage}");
            }

            ColorRGB color = ColorRGB.FromHSL(0.6, 0.5, 0.4);
            Console.WriteLine($"HSL (0.6, 0.5, 0.4) is RGB ({color.R}, {color.G}, {color.B})");
        }
    }
}
