using Autodesk.Revit.DB;

namespace ZenteTec.CncUtils.Model.FileNamimg
{
    /// <summary>
    /// The name of an item, by whatever rule the caller chooses.
    /// </summary>
    public interface INameProvider<in T>
    {
        string GetName(T item);
    }

    /// <summary>
    /// The name of the file an element is exported to.
    /// </summary>
    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }
}

namespace ZenteTec.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// An element's file name is its name from the name provider followed by the extension.
    /// </summary>
    public class FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider) : IFileNameProvider
    {
        public string GetFileName(Element element)
        {
            return nameProvider.GetName(element) + extension;
        }
    }
}
