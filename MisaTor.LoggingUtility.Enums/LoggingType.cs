/*
 * Lists the log entry categories, each carrying a Description attribute that holds its uppercase
 * text label.
 */
using System.ComponentModel;

namespace MisaTor.LoggingUtility.Enums
{
    public enum LoggingType
    {
        [Description("EMPTY")]
        Empty,
        [Description("DEBUG")]
        Debug,
        [Description("ERROR")]
        Error,
        /// <summary>
        /// Labels can differ from member names, as here, where the label has a space.
        /// </summary>
        [Description("SOFT ERROR")]
        SoftError,
        [Description("HARD ERROR")]
        HardError
    }
}
