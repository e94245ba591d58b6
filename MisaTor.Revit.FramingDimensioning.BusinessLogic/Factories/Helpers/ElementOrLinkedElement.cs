namespace MisaTor.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    /// <summary>
    /// An element of the open document or of a linked one.
    /// </summary>
    public class ElementOrLinkedElement
    {
    }
}
