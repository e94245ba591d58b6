/*
 * Plain data holder pairing a ridge with two neighbouring profile segments, a ridge beam count and
 * a ridge block, with no logic of its own.
 */
namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeGapInfo
    {
        public DataClasses.Ridge Ridge;
        public DataClasses.Profile.ProfileSegment SegmentOnLeft;
        public DataClasses.Profile.ProfileSegment SegmentOnRight;
        public int CountOfRidgeBeams;
        public RidgeBlock RidgeBlock;
    }
}
