using System.Collections.Generic;
using ZenteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZenteTec.GeometryAnalyzer.Models;

namespace ZenteTec.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

/// <summary>
/// Gathers the cuts that may apply to a parsed element from its faces.
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> Cuts { get; set; }
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
