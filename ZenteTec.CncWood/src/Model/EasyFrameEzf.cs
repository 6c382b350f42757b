using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace EasyFrameEzf
{
    /// <summary>
    /// An EasyFrame EZF batch: jobs of bundles of building components of parts.
    /// </summary>
    public class EasyFrameEzf
    {
        public class Batch
        {
            public List<Job> Jobs { get; set; } = new List<Job>();
        }

        public class Job
        {
            public string JobName { get; set; }
            public List<Bundle> Bundles { get; set; } = new List<Bundle>();
        }

        public class Bundle
        {
            public string BundleName { get; set; }
            public List<BuildingComponent> BuildingComponents { get; set; } = new List<BuildingComponent>();
        }

        public class BuildingComponent
        {
            public string ComponentName { get; set; }
            public List<Part> Parts { get; set; } = new List<Part>();
        }

        public class Part
        {
            public string PartId { get; set; }
            public string PartUniqueId { get; set; }
            public string Material { get; set; }
            public string PartTypeName { get; set; }
            public int FamilyTypeId { get; set; }
            public int BundleLayer { get; set; }
            public bool CutMe { get; set; }
            public List<Point2d> ElevationPoints { get; set; } = new List<Point2d>();
            public List<Point2d> PlanviewPoints { get; set; } = new List<Point2d>();
        }

        public class Point2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }
    }
}

namespace ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame
{
    /// <summary>
    /// An EZF part and the element it was made from.
    /// </summary>
    public class EasyFramePartElementWrapper
    {
        public EasyFrameEzf.EasyFrameEzf.Part Part { get; set; }
        public Element Element { get; set; }
    }
}
