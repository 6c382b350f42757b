using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses
{
    public static class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// Categories whose elements framing tools work on.
        /// </summary>
        public static List<long> allowedCategoriesInt = new List<long>
        {
            (long)BuiltInCategory.OST_StructuralFraming,
            (long)BuiltInCategory.OST_StructuralColumns,
        };
    }

    /// <summary>
    /// Marks an element as a stud made by the framing tools, kept on the element in extensible
    /// storage. StudUid is the UniqueId of the element the stud was made for, so on a copy it
    /// differs from the copy's own.
    /// </summary>
    public class StudInfo
    {
        private static readonly Guid SchemaGuid = new Guid("B7A3C2D4-5E6F-4A1B-9C8D-7E6F5A4B3C2D");
        private const string StudUidField = "StudUid";

        public StudInfo(Element element)
        {
            StudUid = element.UniqueId;
        }

        private StudInfo(string studUid)
        {
            StudUid = studUid;
        }

        public string StudUid { get; }

        public void WriteTo(Element element)
        {
            var schema = Schema.Lookup(SchemaGuid) ?? CreateSchema();
            var entity = new Entity(schema);
            entity.Set(StudUidField, StudUid);
            element.SetEntity(entity);
        }

        public static bool HasStudInfo(FamilyInstance element)
        {
            return GetStudInfoFromElement(element) != null;
        }

        public static StudInfo GetStudInfoFromElement(Element element)
        {
            var schema = Schema.Lookup(SchemaGuid);
            if (schema == null || element == null)
            {
                return null;
            }

            var entity = element.GetEntity(schema);
            return entity.IsValid() ? new StudInfo(entity.Get<string>(StudUidField)) : null;
        }

        private static Schema CreateSchema()
        {
            var builder = new SchemaBuilder(SchemaGuid);
            builder.SetSchemaName("StudInfo");
            builder.AddSimpleField(StudUidField, typeof(string));
            return builder.Finish();
        }
    }
}
