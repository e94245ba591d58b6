/*
 * Picks the setter that marks segment flags at perpendicular joins: the no-op setter, or the
 * standard one built from the bottom, slope and direction inputs.
 */
using Autodesk.Revit.DB;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Utils;

public static class LeftRightSetterFactory
{
    public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection,
        bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
    {
        // No-op only when isertRidges is false and either miter is true or
        // applyMitterOffToWallToolMitterTopBottomPlates is false; true isertRidges always gives
        // the standard setter.
        if (!isertRidges)
            if (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
                return new EmptyLeftRightSetter();
        
        return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
    }
}
