using MisaTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        public RidgeBlock() { }
        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public CustomConnectionBase Block { get; set; }
        /// <summary>
        /// Starts with default settings, so both options are on until replaced.
        /// </summary>
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();
    }

    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;
        public bool AllowOnlyOneHighestRidge { get; set; } = true;
    }
}
