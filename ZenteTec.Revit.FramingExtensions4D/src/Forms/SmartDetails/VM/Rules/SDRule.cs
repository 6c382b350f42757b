namespace ZenteTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// A smart details rule: what is inserted where elements cross.
    /// </summary>
    public class SDRule
    {
    }
}
