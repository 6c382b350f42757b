namespace ZenteTec.Wpf.Extensions.Enums;

/// <summary>
/// One member of an enumeration offered for selection.
/// </summary>
public class EnumerationMember
{
}
