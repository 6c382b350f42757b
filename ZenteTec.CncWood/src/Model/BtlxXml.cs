using ZenteTec.CncWood.Service.Frame.LayeredFrame.Parsed;
using ZenteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZenteTec.GeometryAnalyzer.GeometryParsers.BrickParsers;
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC;

namespace BTLxXml
{
    /// <summary>
    /// Marking text of a BTLx processing.
    /// </summary>
    public class TextType
    {
        public bool RotatedAsOverllaping { get; set; }
        public MarkingConfig.BtlMarkingTextYesNo TextYesNo { get; set; }
        public MarkingConfig.BtlMarkingVerticalPosition VerticalPosition { get; set; }
        public MarkingConfig.BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
    }

    /// <summary>
    /// A BTLx part and the parsed elements it was made from.
    /// </summary>
    public class PartType
    {
        public IParsedElement ParsedBeam { get; set; }
        public IParsedBrick ParsedBrick { get; set; }
        public IParsedHost ParsedHost { get; set; }
        public IParsedLayer ParsedLayer { get; set; }
    }
}
