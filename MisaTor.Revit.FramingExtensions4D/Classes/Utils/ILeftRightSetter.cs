using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Utils;

/// <summary>
/// Flags the ends of neighbouring profile segments where one of them is perpendicular.
/// </summary>
public interface ILeftRightSetter
{
    void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment;

    void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment;
}
