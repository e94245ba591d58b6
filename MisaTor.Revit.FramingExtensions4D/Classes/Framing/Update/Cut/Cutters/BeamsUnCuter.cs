/*
 * Removes cuts between a beam and the given beams, regenerating the document only when something
 * changed.
 */
namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update.Cut.Cutters;

public class BeamsUnCuter : ICutBeamsWithBeamEndCutter
{
    public bool Cut<T>(T beam, IEnumerable<T> allVertical) where T : Element
    {
        if (beam.UnCutBeamsWithEachOther(allVertical))
        {
            // Regeneration is skipped when nothing was uncut.
            beam.Document.RegenerateDocument();
            return true;
        }

        return false;
    }
}
