// Stand-in for the host program's API: extensible storage schemas and the entities they describe.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage;

public enum AccessLevel
{
    Public,
    Vendor,
    Application,
}

public class Schema
{
    private static readonly Dictionary<Guid, Schema> Registered = [];

    internal Schema(Guid guid, string name)
    {
        GUID = guid;
        SchemaName = name;
    }

    public Guid GUID { get; }
    public string SchemaName { get; }

    /// <summary>The schema that a builder finished earlier in this process, or null.</summary>
    public static Schema Lookup(Guid guid) => Registered.TryGetValue(guid, out var schema) ? schema : null;

    internal static Schema Register(Guid guid, string name)
    {
        if (Registered.ContainsKey(guid))
        {
            throw new InvalidOperationException($"A schema with GUID {guid} already exists.");
        }

        return Registered[guid] = new Schema(guid, name);
    }
}

public class SchemaBuilder(Guid guid)
{
    private string _name;

    public void SetReadAccessLevel(AccessLevel level) { }
    public void SetWriteAccessLevel(AccessLevel level) { }
    public void SetVendorId(string vendorId) { }
    public void SetSchemaName(string name) => _name = name;
    public void SetDocumentation(string documentation) { }
    public FieldBuilder AddSimpleField(string name, Type type) => new();
    public FieldBuilder AddMapField(string name, Type keyType, Type valueType) => new();
    public Schema Finish() => Schema.Register(guid, _name);
}

public class FieldBuilder
{
    public FieldBuilder SetDocumentation(string documentation) => this;
}

/// <summary>Field values of one schema kept on an element.</summary>
public class Entity
{
    private readonly Dictionary<string, object> _values = [];

    public Entity() { }

    public Entity(Schema schema)
    {
        Schema = schema;
    }

    public Schema Schema { get; }

    public bool IsValid() => Schema != null;

    public void Set<T>(string fieldName, T value) => _values[fieldName] = value;

    public T Get<T>(string fieldName) => _values.TryGetValue(fieldName, out var value) ? (T)value : default;
}
