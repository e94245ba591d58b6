/*
 * Pairs a Revit dimension with an independent tag so both can be passed around together as one
 * value.
 */
using Autodesk.Revit.DB;

namespace MisaTor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        /// <summary>
        /// Both arguments are stored exactly as given, with no null check, and either property can
        /// be reassigned later.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }

        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
    }
}
