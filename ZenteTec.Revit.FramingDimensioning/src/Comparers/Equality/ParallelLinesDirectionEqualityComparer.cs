/*
 * Compares Revit lines only by their Direction vectors, handing both equality and hashing to a
 * ParallelVectorEqualityComparer, so where the lines lie plays no part.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ZenteTec.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line> {
    #region Private Fields//====================

    private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

    #endregion//=================================

    #region Ctors//==========================

    public ParallelLinesDirectionEqualityComparer() {
        Initialize();
    }

    #endregion//=============================

    #region Public Functions//=================

    /// <summary>
    /// Public and also called by the constructor; calling it again swaps in a new inner comparer.
    /// </summary>
    public void Initialize() {
        _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
    }

    public bool Equals(Line line1, Line line2) {
        return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
    }

    /// <summary>
    /// Hashes the same Direction that Equals compares, so hashing stays consistent with equality.
    /// </summary>
    public int GetHashCode(Line line) {
        return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
    }

    #endregion
}
