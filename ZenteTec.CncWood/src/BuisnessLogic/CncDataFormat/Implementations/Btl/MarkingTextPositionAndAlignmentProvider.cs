/*
 * Turns a marking text's yes/no flag, vertical position and horizontal position into a fixed
 * integer code. The constructor fills a lookup table once, and CalculateNumber builds a key from a
 * TextType and looks it up. Rotated overlapping text skips the table and returns its own code. A
 * missing key or any exception falls back to 197.
 */
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC;
using System.Collections.Generic;

namespace ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Each key is the three MarkingConfig enum names joined with no separator: the text flag,
        /// then the vertical position, then the horizontal one. The 18 entries cover Yes/No ×
        /// Higher/Lower/UpperEdge × Left/Center/Right. The key built in CalculateNumber must use
        /// the same order, or no lookup will match.
        /// </summary>
        Dictionary<string, int> _positionBits;

        public MarkingTextPositionAndAlignmentProvider()
        {
            // Dictionary.Add throws on a duplicate key, so repeating a combination here would make
            // the constructor fail.
            _positionBits = new Dictionary<string, int>();
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}{MarkingConfig.BtlMarkingVerticalPosition.Higher}{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 147);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}{MarkingConfig.BtlMarkingVerticalPosition.Higher}{MarkingConfig.BtlMarkingHorizontalPosition.Center}", 163);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}{MarkingConfig.BtlMarkingVerticalPosition.Higher}{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 195);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}{MarkingConfig.BtlMarkingVerticalPosition.Lower}{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 149);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}{MarkingConfig.BtlMarkingVerticalPosition.Lower}{MarkingConfig.BtlMarkingHorizontalPosition.Center}", 165);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}{MarkingConfig.BtlMarkingVerticalPosition.Lower}{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 197);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}{MarkingConfig.BtlMarkingVerticalPosition.UpperEdge}{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 153);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}{MarkingConfig.BtlMarkingVerticalPosition.UpperEdge}{MarkingConfig.BtlMarkingHorizontalPosition.Center}", 169);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}{MarkingConfig.BtlMarkingVerticalPosition.UpperEdge}{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 201);
            // Each No entry is one less than its matching Yes entry, e.g. Yes/Higher/Left is 147
            // and No/Higher/Left is 146.
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}{MarkingConfig.BtlMarkingVerticalPosition.Higher}{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 146);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}{MarkingConfig.BtlMarkingVerticalPosition.Higher}{MarkingConfig.BtlMarkingHorizontalPosition.Center}", 162);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}{MarkingConfig.BtlMarkingVerticalPosition.Higher}{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 194);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}{MarkingConfig.BtlMarkingVerticalPosition.Lower}{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 148);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}{MarkingConfig.BtlMarkingVerticalPosition.Lower}{MarkingConfig.BtlMarkingHorizontalPosition.Center}", 164);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}{MarkingConfig.BtlMarkingVerticalPosition.Lower}{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 196);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}{MarkingConfig.BtlMarkingVerticalPosition.UpperEdge}{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 152);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}{MarkingConfig.BtlMarkingVerticalPosition.UpperEdge}{MarkingConfig.BtlMarkingHorizontalPosition.Center}", 168);
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}{MarkingConfig.BtlMarkingVerticalPosition.UpperEdge}{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 200);
        }

        /// <summary>
        /// The key is built from the properties' string forms, so it matches only when those
        /// strings equal the enum names used in the table. For example, No + Lower + Center returns
        /// 164.
        /// </summary>
        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // The fallback equals the Yes/Lower/Right entry, so an unmatched key gives the same
            // result as that combination.
            int defaultOutput = 197;
            try
            {
                // This check comes before the lookup, so 1093 is returned whatever the position
                // values are.
                if (txt.RotatedAsOverllaping)
                {
                    return 1093;
                }

                string key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
                if (_positionBits.ContainsKey(key))
                {
                    defaultOutput = _positionBits[key];
                }
            }
            catch
            {

            }
            return defaultOutput;
        }

    }

}
