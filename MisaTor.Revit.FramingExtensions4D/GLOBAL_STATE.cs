using Autodesk.Revit.DB.Structure;
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;

namespace MisaTor.Revit.FramingExtensions4D
{
    /// <summary>
    /// State of the running framing tool: the kind of host it frames and its material. A wall tool
    /// has the host type None.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public enum HOST_TYPES
        {
            None,
            Floor,
            Roof
        }

        public static HOST_TYPES FRAME_HOST_TYPE = HOST_TYPES.None;
        public static StructuralMaterialType TOOL_MATERIAL = StructuralMaterialType.Wood;

        public static bool IsSteelTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Steel;
        }

        public static bool IsConcreteTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Concrete;
        }

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == HOST_TYPES.Roof;
        }

        /// <summary>
        /// The localized name of the host: wall, floor or roof.
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case HOST_TYPES.Floor:
                    return FramingLocalizationUtils.GetString("globalCaptionFloor");
                case HOST_TYPES.Roof:
                    return FramingLocalizationUtils.GetString("globalCaptionRoof");
                default:
                    return FramingLocalizationUtils.GetString("globalCaptionWall");
            }
        }
    }
}
