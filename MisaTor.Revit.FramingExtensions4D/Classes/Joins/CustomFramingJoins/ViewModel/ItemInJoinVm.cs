namespace MisaTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    /// <summary>
    /// One member of a custom framing joint.
    /// </summary>
    public class ItemInJoinVm
    {
    }
}
