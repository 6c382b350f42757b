/*
 * Holds a Revit Dimension and an IndependentTag together so they can be passed around as one
 * value; both properties stay settable after construction.
 */
#region Подключенные библиотеки

using Autodesk.Revit.DB;

#endregion Подключенные библиотеки

#region Пространство имен

namespace ZenteTec.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    #region Классы

    /// <summary>
    /// Класс для хранения ссылок на размерную линию и тэг
    /// </summary>
    public class DimensionAndTag
    {
        #region Свойства

        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        #endregion

        /// <summary>
        /// Stores both arguments unchanged without checking them, so a null dimension or tag is
        /// kept as null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }

    #endregion
}

#endregion Пространство имен
