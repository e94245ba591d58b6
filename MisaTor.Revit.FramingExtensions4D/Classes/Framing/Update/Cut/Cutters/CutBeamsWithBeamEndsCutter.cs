/*
 * Cuts each beam that meets this beam's ends, found using the beam's B and H values.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update.Cut.Cutters;

public class CutBeamsWithBeamEndsCutter : ICutBeamsWithBeamEndCutter
{
    public bool Cut<T>(T beam, IEnumerable<T> allVertical) where T : Element
    {
        // ToList makes every cut run before Any. The result is true whenever an intersecting beam
        // was found, whatever each cut returns.
        return CustomConnectionCutWithEndsCutter
            .GetBeamsIntersectingBeamsEnds(beam.Document, beam, allVertical, beam.GetB(), beam.GetH())
            .Select(b => MultiHostCutBeamsService.Cut(b, beam.OfOneExt()))
            .ToList()
            .Any();
    }
}
