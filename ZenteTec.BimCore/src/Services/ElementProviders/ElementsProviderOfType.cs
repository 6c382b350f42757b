/*
 * Turns a Type fixed at construction into a provider that returns, for each Revit Document passed
 * in, CollectorUtils' element list for that type.
 */
using System;
using System.Collections.Generic;
using ZenteTec.Common.ValueProviders.Interfaces;
using ZenteTec.ElementUtils;
using Autodesk.Revit.DB;

namespace ZenteTec.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // The stored type is passed on unchecked, so a null type reaches CollectorUtils as
            // given.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
