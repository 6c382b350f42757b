namespace ZenteTec.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }

    public class FaceInfo
    {
    }
}

namespace ZenteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}

namespace ZenteTec.GeometryAnalyzer.GeometryParsers.BrickParsers
{
    using ZenteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

    /// <summary>
    /// A block parsed from its beam.
    /// </summary>
    public interface IParsedBrick
    {
        IParsedElement ParsedBeam { get; }
    }
}

namespace ZenteTec.GeometryAnalyzer.GeometryParsers.PartParsers
{
    /// <summary>
    /// A sheathing board as parsed.
    /// </summary>
    public interface IParsedSheat
    {
    }
}
