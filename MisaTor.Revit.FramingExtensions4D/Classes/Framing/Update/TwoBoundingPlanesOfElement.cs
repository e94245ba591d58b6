/*
 * Pairs two PlannarFaceData planes as an element's bounding sides, set at construction and
 * replaceable later.
 */
namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class TwoBoundingPlanesOfElement
    {
        private PlannarFaceData _side1;
        private PlannarFaceData _side2;

        public PlannarFaceData Side1
        {
            get { return _side1; }
            set { _side1 = value; }
        }

        public PlannarFaceData Side2
        {
            get { return _side2; }
            set { _side2 = value; }
        }

        /// <summary>
        /// Argument order alone decides which plane becomes Side1. Nothing checks that the planes
        /// are distinct, parallel or non-null.
        /// </summary>
        public TwoBoundingPlanesOfElement(PlannarFaceData pfd1, PlannarFaceData pfd2)
        {
            Side1 = pfd1;
            Side2 = pfd2;
        }
    }
}
