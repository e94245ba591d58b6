using System.Collections.Generic;
using Autodesk.Revit.DB;
using MisaTor.WorkshopDrawings.Assembly.Log;

namespace MisaTor.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Keeps the problems met while making assembly drawings, for the error report.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        public static List<(ReportItemType Type, Element Element, string Message)> Entries { get; } =
            new List<(ReportItemType Type, Element Element, string Message)>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            Entries.Add((type, element, message));
        }
    }
}
