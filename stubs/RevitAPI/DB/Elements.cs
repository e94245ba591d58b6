// Stand-in for the Revit API (Autodesk.Revit.DB): elements and their ids, as the add-in's code
// uses them. Revit's own assemblies need Revit to run.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int integerValue)
        {
            IntegerValue = integerValue;
        }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString();
    }

    public class Element
    {
        public Element(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }
    }

    public class ElementType : Element
    {
        public ElementType(ElementId id) : base(id)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(ElementId id) : base(id)
        {
        }
    }
}
