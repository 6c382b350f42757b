using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A tab whose inner image is taken from a base path and image name.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        public string BaseImagePath { get; set; }
        public string BaseImageName { get; set; }

        public void SetDefaultImages()
        {
            TabInnerImage = BaseImagePath + BaseImageName + "_2D.png";
        }
    }

    /// <summary>
    /// Settings of the sheathing configuration window.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
