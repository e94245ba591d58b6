/*
 * Both methods do nothing, so perpendicular joins leave every segment's end and T-connection flags
 * unchanged.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Utils;

public class EmptyLeftRightSetter : ILeftRightSetter
{
    public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
    {
    }

    public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
    {
    }
}
