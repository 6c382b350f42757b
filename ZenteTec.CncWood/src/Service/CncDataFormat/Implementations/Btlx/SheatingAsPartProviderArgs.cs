/*
 * Bundles a parsed host, a layer and a sheat into one argument object, filled through the primary
 * constructor.
 */
using ZenteTec.CncWood.Service.Frame.LayeredFrame.Parsed;
using ZenteTec.GeometryAnalyzer.GeometryParsers.PartParsers;

namespace ZenteTec.CncWood.Service.CncDataFormat.Implementations.Btlx;

public class SheatingAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedSheat sheat)
{
	/// <summary>
	/// Each property starts with its constructor value but keeps a public setter, so callers can
	/// replace it later.
	/// </summary>
	public IParsedHost Frame { get; set; } = frame;

	public IParsedLayer Layer { get; set; } = layer;

	public IParsedSheat Sheat { get; set; } = sheat;
}
