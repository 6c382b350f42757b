/*
 * Wraps a name provider for Revit elements in a file name provider that always uses ".CDT".
 */
using ZenteTec.CncUtils.Model.FileNamimg;
using ZenteTec.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace ZenteTec.CncWood.Service.CncDataFormat
{

    public class FileNameProviderCdt4   
    {

        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {

            // Each call builds a new provider, so callers share no state.
            return new FileNameProviderByNameProvider(".CDT", nameProvider);

        }

    }

}
