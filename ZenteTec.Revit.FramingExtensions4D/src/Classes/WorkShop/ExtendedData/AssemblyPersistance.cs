/*
 * Defines a Revit extensible-storage schema with one map field from string keys to string values,
 * identified by a fixed GUID. GetSchema only looks the schema up, while GetOrCreateSchema also
 * builds it the first time it is needed; both return null when Revit throws.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData
{
    /// <summary>
    /// Handles the information that is shown in the Assemblies
    /// </summary>
    public static class AssemblyPersistance
    {
        /// <summary>
        /// The GUID is what identifies the schema in every document, so changing it makes
        /// previously stored entities unreachable through these methods.
        /// </summary>
        private static Guid _schemaGuid = new Guid("0C881CE1-1CD3-4ACE-B67D-F0203F4CD53E");

        private const string _schemaName = "tools4Revit_SmartAssembliesInfo";
        private const string _documentation = "Schema for Smart Assemblies tool information.";
        private const string _fieldName = "Info";

        private const string _configurationFieldName = "Configuration";

        public static string FieldName => _fieldName;
        public static string ConfigurationFieldName => _configurationFieldName;

        private static Schema CreateSchema()
        {
            SchemaBuilder schemaBuilder = new SchemaBuilder(_schemaGuid);
            schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
            schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
            schemaBuilder.SetVendorId("NORSATIA");
            schemaBuilder.SetSchemaName(_schemaName);
            schemaBuilder.SetDocumentation(_documentation);
            schemaBuilder.AddMapField(_fieldName, typeof(String), typeof(String)).SetDocumentation(_documentation);

            return schemaBuilder.Finish();
        }

        public static Schema GetSchema()
        {
            try
            {
                // Lookup yields null when no schema with this GUID is registered, so callers
                // cannot tell absence from failure.
                return Schema.Lookup(_schemaGuid);
            }
            catch (Exception)
            {

            }

            return null;
        }

        public static Schema GetOrCreateSchema()
        {
            try
            {
                Schema schema = Schema.Lookup(_schemaGuid);

                if (schema == null)
                {
                    // Finish registers the schema, so later lookups return it instead of
                    // rebuilding.
                    schema = CreateSchema();
                }

                return schema;
            }
            catch (Exception)
            {

            }
            return null;
        }
    }
}
