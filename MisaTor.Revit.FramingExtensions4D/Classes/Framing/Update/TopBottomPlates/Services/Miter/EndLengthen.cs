/*
 * Describes one end of a framing member by a Revit plane and a lengthen type, which defaults to
 * auto-calculated from profile. It also holds an optional settings object. SetSetting creates that
 * object the first time a value is written, so callers need not check for null.
 */
using Autodesk.Revit.DB;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public EndLengthenType LengthenType;
        public readonly Plane Plane;


        public Classes.DataClasses.Opening.AdditionalSerializableSettingsBase Settings { get; set; }

        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            // Builds a new plane moved along the normal by distance. For example, origin (0,0,0),
            // normal (0,0,1) and distance 2 give origin (0,0,2). The result is always marked as
            // lengthened by other elements.
            return new EndLengthen(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        /// <summary>
        /// Set serialized setting and create Settings if not present
        /// </summary>
        public void SetSetting<T>(string key, T value)
        {
            if(Settings is null)
            {
                Settings = new DataClasses.Opening.AdditionalSerializableSettingsBase();
            }
            Settings.SetSerializedSetting<T>(key, value);
        }

    }
}
