/*
 * Creates an IFileNameProvider on each call by passing the ".btl" string and the caller's element
 * name provider to FileNameProviderByNameProvider.
 */
using ZenteTec.CncUtils.Model.FileNamimg;
using ZenteTec.CncUtils.Model.FileNamimg.Providers;

using Autodesk.Revit.DB;

namespace ZenteTec.CncWood.Service.CncDataFormat
{
	public class FileNameProviderBtl
	{
		public static IFileNameProvider Create(
			INameProvider<Element> nameProvider)
			=> new FileNameProviderByNameProvider(".btl"
				, nameProvider);

	}
}
