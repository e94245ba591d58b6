// Stand-in for the Revit API (Autodesk.Revit.DB): the document and its elements, as the add-in's
// code uses them. Revit's own assemblies need Revit to run.
using System;
using System.Collections.Generic;
using System.Linq;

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

    /// <summary>
    /// Holds its elements and gives each the next id.
    /// </summary>
    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            document.Elements.Add(this);
            Id = new ElementId(document.Elements.Count);
        }

        public ElementId Id { get; }
        public Document Document { get; }
        public virtual string Name { get; set; }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document)
        {
        }
    }

    /// <summary>
    /// A view's name is unique in its document: a name that another view has is refused.
    /// </summary>
    public class View : Element
    {
        public View(Document document) : base(document)
        {
        }

        public override string Name
        {
            get => base.Name;
            set
            {
                if (Document.Elements.OfType<View>().Any(view => view != this && view.Name == value))
                    throw new ArgumentException($"The name \"{value}\" is already in use.");
                base.Name = value;
            }
        }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }
}
