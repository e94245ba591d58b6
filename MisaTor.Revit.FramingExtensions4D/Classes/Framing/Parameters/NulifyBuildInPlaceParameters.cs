/*
 * Clears the build-in-place flag on the frame's beams of nine listed stud types, found in the
 * given Revit document, by calling SetBuildInPlace(false) on each.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses;
using MisaTor.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using MisaTor.Revit.FramingExtensions4D.Classes.Mark;
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Parameters
{
    public class NulifyBuildInPlaceParameters
    {
        private readonly TotalFrame _frame;
        private readonly Document _doc;

        /// <summary>
        /// Both arguments are stored without checks and are used only when SetBuildInPlaceToFalse
        /// runs.
        /// </summary>
        public NulifyBuildInPlaceParameters(TotalFrame frame, Document doc)
        {
            _frame = frame;
            _doc = doc;
        }

        public void SetBuildInPlaceToFalse()
        {
            // The beam list is fetched anew on every call, so each call acts on the document's
            // current state.
            GetBeamsToNulify().ForEach(beam => beam.SetBuildInPlace(false));
        }

        private List<FamilyInstance> GetBeamsToNulify()
        {
            // These stud types are passed to GetBeams and decide which beams are returned. Adding
            // or removing an entry changes which beams get the flag cleared.
            return _frame.GetBeams(_doc, new List<StudType>()
            {
                StudType.VerticalStud, 
                StudType.RidgeStud, 
                StudType.TopCover, 
                StudType.BottomPad, 
                StudType.TopCrippleStud, 
                StudType.TopCrippleRidgeStud, 
                StudType.BottomCripleStud,
                StudType.BottomTrimmerStud,
                StudType.TopTrimmerStud
            });
        }
    }
}
