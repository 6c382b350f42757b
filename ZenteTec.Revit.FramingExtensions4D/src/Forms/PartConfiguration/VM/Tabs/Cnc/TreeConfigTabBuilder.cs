/*
 * Generic fluent builder that creates any MouseMoveChangeImageTabBase subclass and fills in its
 * tag, captions, image settings and data. Setters store values and return the builder. Build
 * creates T and overwrites its properties with the stored values. It calls SetDefaultImages once
 * the path and name are set, and assigns Data only when a data context was given.
 */
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using System;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Purpose : Configuration for filling out tab data.
    /// </summary>
    public class TreeConfigTabBuilder<T> where T : MouseMoveChangeImageTabBase
    {
        public TreeConfigTabBuilder()
        {
        }

        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Default image folder and base name, used unless SetBaseImagePath or SetBaseImageName
        /// replaces them.
        /// </summary>
        private string _baseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        private string _baseImageName = $"CNC_Mark_Tab";
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private object _dataContext;

        public TreeConfigTabBuilder<T> SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }
        public TreeConfigTabBuilder<T> SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImagePath(string baseImagePath)
        {
            _baseImagePath = baseImagePath;
            return this;
        }
        public TreeConfigTabBuilder<T> SetBaseImageName(string baseImageName)
        {
            _baseImageName = baseImageName;
            return this;
        }
        public TreeConfigTabBuilder<T> SetTabOutterImageVisible(bool tabOutterImageVisible)
        {
            _tabOutterImageVisible = tabOutterImageVisible;
            return this;
        }

        public TreeConfigTabBuilder<T> SetGroupBoxDisplayName(string groupBoxDisplayName)
        {
            _groupBoxDisplayName = groupBoxDisplayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }


        public T Build()
        {
            // Activator.CreateInstance<T> needs a public parameterless constructor and throws
            // MissingMethodException otherwise. So InteriorSheatingNailingTab, whose only
            // constructor takes four strings, cannot be built here. The constructor of T runs
            // first, and the lines below overwrite what it set, with null wherever a setter was
            // never called.
            T tabProvider = Activator.CreateInstance<T>();
            tabProvider.TAG = _tagName;
            tabProvider.DisplayName = _displayName;
            tabProvider.BaseImagePath = _baseImagePath;
            tabProvider.BaseImageName = _baseImageName;
            tabProvider.TabOutterImageVisible = _tabOutterImageVisible;
            tabProvider.GroupBoxDisplayName = _groupBoxDisplayName;
            // Called after the image path and name are assigned, so it runs with the builder's
            // values rather than those set by the constructor of T.
            tabProvider.SetDefaultImages();
            // A null data context leaves whatever Data the constructor of T set.
            if (_dataContext != null)
                tabProvider.Data = _dataContext;
            return tabProvider;
        }

    }
}
