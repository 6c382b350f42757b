/*
 * Implements ICutsPrecollector by ignoring the element and faces passed in and returning whatever
 * list Cuts holds, which starts empty.
 */
using System.Collections.Generic;
using ZenteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZenteTec.GeometryAnalyzer.Models;

namespace ZenteTec.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // The same list instance is returned on every call, so a caller that changes the result
        // also changes Cuts.
        return Cuts;
    }
}
