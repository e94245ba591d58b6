namespace MisaTor.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One parameter of a rule; its value may be any object, a list of providers included.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
