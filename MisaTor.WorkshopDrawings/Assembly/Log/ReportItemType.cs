namespace MisaTor.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// Kind of an entry in the assembly report.
    /// </summary>
    public enum ReportItemType
    {
        Error
    }
}
