using Autodesk.Revit.DB;
using ZenteTec.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using ZenteTec.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using ZenteTec.Utilities;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
	public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
	{
		/// <summary>
		/// The joining-layer width is used only for a member rotated 90 degrees with automatic
		/// depth by joining, and only when that width is not zero. Otherwise the core width is
		/// used: a connecting width of 0 with a core width of 0.5 gives a type sized 0.5.
		/// </summary>
		public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth,
			double connectingLayerWidth)
		{
			// если профиль должен быть повернут 90 градусов и глубина задается по смыканию
			if (groupItem.JoinItemDefinition.Rotate90)
				if (groupItem.JoinItemDefinition.RotatedPosition ==
					JoinItemRotatedPositionType.AutomaticDepthByJoining)
					if (!DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
					{
						// включаем возможность задания глубины параметром
						bool defChangeByExternalSources = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
						// Forced on only for this call so GetSymbol takes the joining-layer width
						// as the depth; the earlier value is put back right after.
						groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;

						// создаем тип с параметром, задающим ширину
						FamilySymbol symbol = groupItem.TypeDefinition.GetSymbol(
							doc,
							connectingLayerWidth);

						// возвращаем исходные данные
						groupItem.TypeDefinition.IsDepthDefinedByExternalSources = defChangeByExternalSources;

						// возвращаем данные
						return new FamilySymbolAndDimensionData(symbol);
					}

			// возвращаем данные
			return new FamilySymbolAndDimensionData(
				groupItem.TypeDefinition.GetSymbol(
					doc,
					coreLayerWidth));
		}
	}
}
