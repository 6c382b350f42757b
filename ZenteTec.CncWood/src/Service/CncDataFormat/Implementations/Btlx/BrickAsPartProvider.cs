/*
 * Builds a BTLx part for one parsed brick by handing the brick's parsed beam, host frame and layer
 * to a shared helper, then linking the parsed sources back onto the result. Provide unpacks its
 * argument and calls the private builder.
 */
using ZenteTec.ElementExtentions;
using ZenteTec.GeometryAnalyzer.GeometryParsers.BrickParsers;
using BTLxXml;
using System;

namespace ZenteTec.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BrickAsPartProvider : IBrickAsPartProvider {
        DocumentContainer _docH;
        BtlxCutsManager _btlxCutsManager;
        private readonly PartProviderHelper _partProcessingHelper;

        public BrickAsPartProvider(DocumentContainer docH, BtlxCutsManager btlxCutsManager, PartProviderHelper partProcessingHelper)
        {
            _docH = docH;
            _btlxCutsManager = btlxCutsManager;
            _partProcessingHelper = partProcessingHelper;

        }
         
        public PartType Provide(BrickAsPartProviderArgs item)
        {
            return CreateBrickPart(item.Frame, item.Layer, item.Brick);
        }

        private PartType CreateBrickPart(Frame.LayeredFrame.Parsed.IParsedHost parsedHost, Frame.LayeredFrame.Parsed.IParsedLayer layer, IParsedBrick parsedBrick)
        {
            try
            {
                // The part's geometry comes from the brick's ParsedBeam, so the brick is built
                // exactly as a beam part would be.
                PartType part = _partProcessingHelper.CreateBeamPart(parsedHost, layer, parsedBrick.ParsedBeam);
                // The parsed sources are set only after creation succeeds, so later stages can
                // reach them from the part.
                part.ParsedBrick = parsedBrick;
                part.ParsedHost = parsedHost;
                part.ParsedLayer = layer;
                return part;
            }
            catch (Exception ex)
            {
                // Concatenation uses the exception's ToString, so the trace records type, message
                // and stack trace.
                System.Diagnostics.Trace.TraceError("BTLx block part not built: " + ex);
            }

            // Any exception while building is traced and yields null, so callers must handle a
            // missing part.
            return null;
        }


    }
}
