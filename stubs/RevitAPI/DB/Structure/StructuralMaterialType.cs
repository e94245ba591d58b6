// Stand-in for the Revit API (Autodesk.Revit.DB.Structure): the structural material of a type.
// Revit's own assemblies need Revit to run.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Wood,
        Steel,
        Concrete
    }
}
