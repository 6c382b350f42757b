/*
 * Pairs a Revit XYZ point with a boolean flag; the constructor only copies both arguments into
 * public fields, which callers can later overwrite.
 */
using Autodesk.Revit.DB;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class InersectionResult
    {
        public XYZ Point;
        /// <summary>
        /// Stored exactly as passed in; no other logic here reads it.
        /// </summary>
        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

        public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
        {
            Point = point;
            DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
