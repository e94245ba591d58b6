/*
 * Implements the cut precollector without examining geometry: the parsed element and faces are
 * ignored, and the settable Cuts list, initially empty, is returned.
 */
using MisaTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using MisaTor.GeometryAnalyzer.Models;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace MisaTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Each call returns this same list instance, so changes made by callers persist in
            // Cuts.
            return Cuts;
        }

    }
}
