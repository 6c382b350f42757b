/*
 * Provides numbering setup configurations through the generic repository with file caching
 * enabled, reading them from a fixed subfolder of the component library path.
 */
using ZenteTec.Revit.FramingExtensions4D.Classes.Library;
using ZenteTec.Utilities.AppDomainUtils;
using System.IO;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Mark.Numbering
{
    public class NumberingSetupRepositoryFromLibrary : Repository.Repositories.Implementations.GenericRepository<NumberingSetupConfiguration>
    {
        public NumberingSetupRepositoryFromLibrary() : base(allowFileCaching: true)
        {
        }
        public override string GetPath()
        {
            // The subfolder name is joined onto whatever library path
            // ConfigAppDomain.GetComponentLibaryPathToMetricOrImperial returns.
            return Path.Combine(ConfigAppDomain.GetComponentLibaryPathToMetricOrImperial(), "Numbering Setup Configurations");
        }
    }
}
