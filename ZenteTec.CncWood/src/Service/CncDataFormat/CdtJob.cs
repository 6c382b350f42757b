/*
 * Pairs a file name with a list of analyzed frames; the list starts empty rather than null.
 */
using System.Collections.Generic;

namespace ZenteTec.CncWood.Service.CncDataFormat
{
	public class CdtJob
	{
		public string FileName { get; set; }
		public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
	}
}
