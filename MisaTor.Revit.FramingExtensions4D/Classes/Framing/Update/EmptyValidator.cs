/*
 * Implements IOpeningCurveValidator with a check that accepts every curve, including null.
 */
namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c)
        {
            return true;
        }
    }
}
