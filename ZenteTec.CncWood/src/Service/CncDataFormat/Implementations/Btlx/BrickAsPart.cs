using BTLxXml;
using ZenteTec.CncWood.Service.Frame.LayeredFrame.Parsed;
using ZenteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZenteTec.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace ZenteTec.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public interface IBrickAsPartProvider
    {
        PartType Provide(BrickAsPartProviderArgs item);
    }

    /// <summary>
    /// One block of a layered frame, with its layer and frame.
    /// </summary>
    public class BrickAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedBrick brick)
    {
        public IParsedHost Frame { get; set; } = frame;
        public IParsedLayer Layer { get; set; } = layer;
        public IParsedBrick Brick { get; set; } = brick;
    }

    /// <summary>
    /// Keeps the cuts of the parts exported to BTLx.
    /// </summary>
    public class BtlxCutsManager
    {
    }

    public class PartProviderHelper
    {
        /// <summary>
        /// The BTLx part of a beam of a frame's layer.
        /// </summary>
        public PartType CreateBeamPart(IParsedHost parsedHost, IParsedLayer layer, IParsedElement parsedBeam)
        {
            return new PartType { ParsedBeam = parsedBeam, ParsedHost = parsedHost, ParsedLayer = layer };
        }
    }
}
