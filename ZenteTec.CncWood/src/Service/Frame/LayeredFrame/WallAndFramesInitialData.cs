/*
 * Bundles a wall-and-frames object with its host attribute configuration and its
 * compound-structure layer list, all fixed at construction because every setter is private.
 */
using ZenteTec.CncWood.ExporterConfiguration;
using ZenteTec.CompoundStructureExtensions.Classes;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using ZenteTec.Revit.FramingExtensions4D.Classes.Selection;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace ZenteTec.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        /// <summary>
        /// Stores the arguments as given without checking them, so a null argument stays null in
        /// the matching property.
        /// </summary>
        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers) {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }
    }
}
