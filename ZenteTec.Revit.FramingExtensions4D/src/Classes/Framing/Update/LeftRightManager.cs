/*
 * Tests whether the two segment counts, fixed at construction and never changed afterwards, add up
 * to exactly one segment on a single side.
 */
namespace ZenteTec.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {
        private int _leftSegmentsCount;
        private int _rightSegmentsCount;

        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            _leftSegmentsCount = leftSegmentsCount;
            _rightSegmentsCount = rightSegmentsCount;
        }

        /// <summary>
        /// True only for (left 1, right 0) or (left 0, right 1); for example (1,1), (2,0), (0,0) or
        /// negative counts all return false.
        /// </summary>
        public bool IsTopOrBottomSegmentSingleOne()
        {
            try
            {
                if (_leftSegmentsCount == 1 &&
                        _rightSegmentsCount == 0)
                {
                    return true;
                }
                if (_leftSegmentsCount == 0 &&
                    _rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
