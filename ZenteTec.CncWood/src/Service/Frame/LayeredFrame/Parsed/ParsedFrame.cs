namespace ZenteTec.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// A frame host as parsed for export.
    /// </summary>
    public interface IParsedHost
    {
    }

    /// <summary>
    /// A layer of a parsed frame host.
    /// </summary>
    public interface IParsedLayer
    {
    }
}

namespace ZenteTec.CncWood.Service.Frame.LayeredFrame
{
    /// <summary>
    /// A frame as the CNC export sees it.
    /// </summary>
    public interface ICncFrame
    {
    }
}

namespace ZenteTec.CncWood.Service.CncDataFormat
{
    /// <summary>
    /// A layered host analyzed for export.
    /// </summary>
    public class LayeredHostM
    {
    }

    /// <summary>
    /// A machining operation on a component.
    /// </summary>
    public class ComponentOperation
    {
    }
}

namespace ZenteTec.CncWood.ExporterConfiguration
{
    /// <summary>
    /// How the parts of a frame are analyzed for export.
    /// </summary>
    public class FrameAnalyzerConfiguration
    {
    }
}

namespace ZenteTec.CompoundStructureExtensions.Classes
{
    /// <summary>
    /// A layer of a host's compound structure.
    /// </summary>
    public class CompoundStructureLayerInfo
    {
    }
}
