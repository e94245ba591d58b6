/*
 * Bundles a view, a list of elements and a tagging configuration into one settable holder with no
 * logic.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

using MisaTor.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using MisaTor.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

internal class ElementsToTag {
    public View View { get; set; }
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
