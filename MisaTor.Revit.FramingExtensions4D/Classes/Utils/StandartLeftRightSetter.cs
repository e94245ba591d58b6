/*
 * Sets end and T-connection flags on a segment at a perpendicular join. The choice depends on the
 * other segment's pitch, computed with the slope and direction set at construction. The two
 * methods mirror each other: one sets next from current's pitch, the other sets current from
 * next's pitch.
 */
using Autodesk.Revit.DB;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Utils;

public class StandartLeftRightSetter : ILeftRightSetter
{
    private readonly bool _bottom;
    private readonly bool _rotateBySlope;
    private readonly XYZ _bottomToTopDirection;
    /// <summary>
    /// Always true, so the early returns below never skip anything.
    /// </summary>
    private readonly bool setLeftRightInPerpendicularJoins = true;

    public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
    {
        _bottom = bottom;
        _rotateBySlope = rotateBySlope;
        _bottomToTopDirection = bottomToTopDirection;
    }

    public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
    {
        if (!setLeftRightInPerpendicularJoins) return;

        // A 90-degree pitch, as tested with _bottom, makes next end left; any other pitch marks
        // next as starting a T-connection.
        if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
            next.IsEndLeft = true;
        else
            next.IsTConnectionStart = true;
        
    }

    public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
    {
        if (!setLeftRightInPerpendicularJoins) return;
        
        // Inverted test: a non-90 pitch marks current end right, and a 90 pitch marks it as ending
        // a T-connection.
        if (!MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
            current.IsEndRight = true;
        else
            current.IsTConnectionEnd = true;
    }
}
