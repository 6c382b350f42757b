// Stand-in for the host program's API: a named parameter holding the value it is given.
namespace Autodesk.Revit.DB;

public enum StorageType
{
    None,
    Integer,
    Double,
    String,
    ElementId,
}

public class Definition(string name)
{
    public string Name { get; } = name;
}

public class Parameter
{
    private object _value;

    public Parameter(string name, StorageType storageType, object value = null)
    {
        Definition = new Definition(name);
        StorageType = storageType;
        _value = value;
    }

    public Definition Definition { get; }
    public StorageType StorageType { get; }

    public double AsDouble() => _value is double d ? d : 0;
    public string AsString() => _value as string;

    public bool Set(double value)
    {
        _value = value;
        return true;
    }

    public bool Set(string value)
    {
        _value = value;
        return true;
    }
}
