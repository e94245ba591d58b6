/*
 * Nests the frame configuration type enum in Config; through EnumHellper.GetDescription, NONE
 * shows as "<None>" and every other member shows its own name.
 */
using System.ComponentModel;

namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class Config
    {
        /// <summary>
        /// What a frame configuration builds.
        /// </summary>
        public enum ConfigurationType
        {
            [Description("<None>")]
            NONE,
            Wood,
            WoodLog,
            Siding,
            VerticalSiding,
            Batting
        }
    }
}
