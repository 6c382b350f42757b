/*
 * Flattens an EasyFrame EZF batch into one flat list of parts. It walks jobs, then bundles, then
 * building components, then parts, and each part carries the names of its enclosing job, bundle
 * and component. Each part also gets optional data. When a matching element wrapper has a "Hole
 * Radius" type parameter, a diameter in decimal inches is added and flagged for output. The nested
 * classes form the output shape. The source application name and version are stamped once, after
 * all parts.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using EasyFrameEzf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using static ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx.EasyFrameEzx;

namespace ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    public class EasyFrameEzx
    {
        /// <summary>
        /// The batch and its nested collections are enumerated directly, so they must be non-null.
        /// structuralElements may be null, thanks to the ?. below; then no part gets a diameter.
        /// </summary>
        public static EasyFrameData CreateEzxFromEzfBatch(EasyFrameEzf.EasyFrameEzf.Batch ezfBatch, List<Implementations.EasyFrame.EasyFramePartElementWrapper> structuralElements)
        {
            var outputEzxDataFormat = new EasyFrameEzx.EasyFrameData();
            foreach (var ezfJob in ezfBatch.Jobs)
            {
                foreach (var ezfBundle in ezfJob.Bundles)
                {
                    foreach (var ezfComponent in ezfBundle.BuildingComponents)
                    {
                        foreach (var ezfPart in ezfComponent.Parts)
                        {
                            // The point lists are copied into new EzxPoint2d objects with X and Y
                            // unchanged, so no unit conversion is applied to the geometry.
                            var ezxPart = new EzxPart()
                            {
                                JobName = ezfJob.JobName,
                                PackageName = ezfBundle.BundleName,
                                StructureName = ezfComponent.ComponentName,
                                MaterialName = ezfPart.Material,
                                PartTypeName = ezfPart.PartTypeName,
                                ElevationPoints = ezfPart.ElevationPoints.Select(pp => new EzxPoint2d() { X = pp.X, Y = pp.Y }).ToList(),
                                PlanviewPoints = ezfPart.PlanviewPoints.Select(pp => new EzxPoint2d() { X = pp.X, Y = pp.Y }).ToList(),
                            };
                            // DoNotCut is the inverse of CutMe. SubAssemblyName and IsSheet are
                            // left at their defaults.
                            var optional = new Optional()
                            {
                                PartId = ezfPart.PartId,
                                FamilyTypeId = ezfPart.FamilyTypeId,
                                PackageLayer = ezfPart.BundleLayer,
                                DoNotCut = !ezfPart.CutMe,
                            };

                            // List.Find returns the first wrapper whose part unique id matches, so
                            // with duplicate ids only the first one is used.
                            var seWrapper = structuralElements?.Find(x => x.Part.PartUniqueId == ezfPart.PartUniqueId);
                            if(seWrapper != null) {
                                // The parameter is read from the element's type, not from the
                                // instance.
                                var holeParam = ZenteTec.ElementUtils.ParameterUtilsAc.GetTypeParameter(seWrapper.Element, "Hole Radius");
                                if(holeParam != null) {
                                    // Only parts whose type has the parameter get this flag. For
                                    // all others, Diameter stays 0 and is left out of the
                                    // serialized output.
                                    optional.SerializeDiameter = true;
                                    optional.Diameter = ZenteTec.ElementUtils.ParameterUtilsAc.GetParameterValueAsDoubleNotNullable(holeParam);
                                    // The value is doubled before unit conversion. For example, a
                                    // radius that converts to 0.375 in produces 0.75 in.
                                    optional.Diameter *= 2; // radius to diameter
                                    // The value is converted to decimal inches with rounding
                                    // precision 3, then rounded again to 2 decimal places.
                                    optional.Diameter = System.Math.Round(Revit.UnitUtilities.MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(optional.Diameter, seWrapper.Element.Document, 3), 2);
                                }
                            }

                            ezxPart.Optionals = optional;

                            outputEzxDataFormat.ArrayOfEzxPart.Add(ezxPart);
                        }
                    }
                }
            }

            // EzxParameters is never null here, because its property initializer creates it.
            outputEzxDataFormat.EzxParameters.SourceApplication = $"{CurrentPackage.Component.DisplayName} {CurrentPackage.Component.DisplayVersion}";
            return outputEzxDataFormat;
        }

        /// <summary>
        /// This is the root object returned by CreateEzxFromEzfBatch; it holds one EzxPart per EZF
        /// part, in traversal order.
        /// </summary>
        public class EasyFrameData
        {
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
        }

        public class EzxParameterSet
        {
            public string SourceApplication { get; set; }
        }

        public class EzxPart
        {
            public string JobName { get; set; }
            public string PackageName { get; set; }
            public string StructureName { get; set; }
            public string MaterialName { get; set; }
            public string PartTypeName { get; set; }
            public Optional Optionals { get; set; }
            public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();
            public List<string> FixedLabels { get; set; } = new List<string>();
        }

        public class Optional
        {
            public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }
            public bool IsSheet { get; set; }
            public double Diameter { get; set; }

            /// <summary>
            /// XmlIgnore keeps this control flag out of the XML. XmlSerializer calls
            /// ShouldSerializeDiameter by naming convention to decide whether to write Diameter.
            /// </summary>
            [XmlIgnore]
            public bool SerializeDiameter { get; set; }

            public bool ShouldSerializeDiameter()
            {
                return SerializeDiameter;
            }

            public List<string> Instructions { get; set; } = new List<string>();
        }

        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }

        public class EyxParameters
        {
        }
    }
}
