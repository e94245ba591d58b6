// Stand-in for the Revit API (Autodesk.Revit.UI): the application handed to an add-in at start.
// Revit's own assemblies need Revit to run.
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}
