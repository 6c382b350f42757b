// Stand-in for the host program's API: a document holds the elements it is given.
using System.Collections.Generic;

namespace Autodesk.Revit.DB;

public class Document
{
    private long _nextId = 1000;

    public Document()
    {
        Create = new Creation.ItemFactoryBase(this);
    }

    public List<Element> Elements { get; } = [];

    public Creation.ItemFactoryBase Create { get; }

    public View ActiveView { get; set; }

    /// <summary>Stand-in for the host creating an element: gives it an id and a unique id.</summary>
    public T Add<T>(T element) where T : Element
    {
        element.Id = new ElementId(_nextId++);
        element.UniqueId ??= "uid-" + element.Id;
        element.Document = this;
        Elements.Add(element);
        return element;
    }

    public Element GetElement(ElementId id) => Elements.Find(e => e.Id == id);
}
