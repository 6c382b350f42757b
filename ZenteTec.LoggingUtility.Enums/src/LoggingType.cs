/*
 * Defines the log severity categories, each carrying a Description attribute with its display
 * label, such as "SOFT ERROR" for SoftError.
 */
namespace ZenteTec.LoggingUtility.Enums
{
    public enum LoggingType
    {
        /// <summary>
        /// Empty is first, so it has value 0 and is the default for an unset LoggingType.
        /// </summary>
        [System.ComponentModel.Description("EMPTY")]
        Empty,

        [System.ComponentModel.Description("DEBUG")]
        Debug,

        [System.ComponentModel.Description("ERROR")]
        Error,

        [System.ComponentModel.Description("SOFT ERROR")]
        SoftError,

        [System.ComponentModel.Description("HARD ERROR")]
        HardError,
    }
}
