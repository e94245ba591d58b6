/*
 * Holds a plane's normal vector and origin point as Revit XYZ values, both readable and
 * replaceable through properties after construction.
 */
using Autodesk.Revit.DB;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class PlannarFaceData
    {
        private Transform _t;
        private XYZ _normal;
        private XYZ _origin;

        public XYZ Normal
        {
            get { return _normal; }
            set { _normal = value; }
        }

        public XYZ Origin
        {
            get { return _origin; }
            set { _origin = value; }
        } 

        /// <summary>
        /// Stores both arguments as given, with no null or unit-length check on the normal.
        /// </summary>
        public PlannarFaceData(XYZ normal, XYZ origin)
        {
            _normal = normal;
            _origin = origin;
        }
    }
}
