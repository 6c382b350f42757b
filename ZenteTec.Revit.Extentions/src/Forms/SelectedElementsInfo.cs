/*
 * Holds data about one selected Revit element: its id, insertion point, host element, facing and
 * hand orientation vectors, and a rotation value. Every value can be read and replaced through a
 * property, with no checks.
 */
using Autodesk.Revit.DB;

namespace ZenteTec.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ? _insertionPoint;
        private Element? _host;
        private XYZ? _facingOrientation;
        private XYZ? _handOrientation;
        private double _rotation;

        /// <summary>
        /// Stays null unless it is set here or passed to the six-argument constructor.
        /// </summary>
        public XYZ HandOrientation { get { return _handOrientation; } set { _handOrientation = value; } }
        public XYZ FacingOrientation { get { return _facingOrientation; } set { _facingOrientation = value; } }
        public double Rotation { get { return _rotation; } set { _rotation = value; } }
        public Element Host { get { return _host; } set { _host = value; } }
        /// <summary>
        /// Leaves facing and hand orientation null and rotation at 0, so code that reads those
        /// properties must handle that.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// The argument order differs from the property order: facing comes before rotation, and
        /// hand orientation is last.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint { get { return _insertionPoint; } set { _insertionPoint = value; } }

        public ElementId Id { get { return _id; } set { _id = value; } }
    }
}
