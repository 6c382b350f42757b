using System.Collections.ObjectModel;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using ZenteTec.Wpf.Extensions.Base;
using ZenteTec.Wpf.Extensions.EventsHandlers.WeakAction;
using ZenteTec.Wpf.Extensions.ObservableCollections;

namespace ZenteTec.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// One tab of a configuration tree node.
    /// </summary>
    public interface ITreeViewTabProvider
    {
        string TAG { get; set; }
        string DisplayName { get; set; }
        object Data { get; set; }
    }
}

namespace ZenteTec.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// The tree of a configuration window, made for one settings object.
    /// </summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object settings)
        {
            Settings = settings;
        }

        public object Settings { get; }

        public ObservableCollection<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollection<TreeViewNodeProvider>();
    }

    /// <summary>
    /// A node of the configuration tree and the tabs it shows.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string name, ObservableCollectionEx<ITreeViewTabProvider> tabs, string tag)
        {
            Name = name;
            TabsProvider = tabs;
            TAG = tag;
        }

        public string Name { get; set; }
        public string TAG { get; set; }
        public string ImageResourceName { get; set; }
        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; set; }
        public object VisibilitySettings { get; set; }
        public object Data { get; set; }
    }

    /// <summary>
    /// A tab with its captions and the images shown beside and inside it.
    /// </summary>
    public class TreeViewTabProviderBase : BindableBase, ITreeViewTabProvider
    {
        private string _tabOutterImage;
        private string _tabInnerImage;

        public string TAG { get; set; }
        public string DisplayName { get; set; }
        public string GroupBoxDisplayName { get; set; }
        public bool TabOutterImageVisible { get; set; }
        public object Data { get; set; }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set
            {
                _tabOutterImage = value;
                OnPropertyChanged(nameof(TabOutterImage));
            }
        }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set
            {
                _tabInnerImage = value;
                OnPropertyChanged(nameof(TabInnerImage));
            }
        }
    }

    /// <summary>
    /// A tab that can add a tab after itself and remove itself, through actions handed to it.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab = null, WeakFunc<bool> canRemoveTab = null)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        public bool CanAddTab => _addTabAction != null && (_canAddTab?.Execute() ?? true);

        public bool CanRemoveTab => _removeTabAction != null && (_canRemoveTab?.Execute() ?? true);

        public void AddTab()
        {
            if (CanAddTab)
            {
                _addTabAction.Execute(this);
            }
        }

        public void RemoveTab()
        {
            if (CanRemoveTab)
            {
                _removeTabAction.Execute(this);
            }
        }
    }
}
