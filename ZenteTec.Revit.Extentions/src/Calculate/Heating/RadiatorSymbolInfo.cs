/*
 * Pairs a Revit family symbol with a power and a length value, and renders all three as one
 * semicolon-separated string.
 */
using Autodesk.Revit.DB;

namespace ZenteTec.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        /// <summary>
        /// Requires a non-null symbol, since its Id is read; Power and Length print in the current
        /// culture's number format.
        /// </summary>
        public override string ToString()
        {
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
