// Stand-in for the Revit API (Autodesk.Revit.UI): the host's message dialog, written to the
// console here. Revit's own assemblies need Revit to run.
using System;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine($"{title}: {mainInstruction}");
        }
    }
}
