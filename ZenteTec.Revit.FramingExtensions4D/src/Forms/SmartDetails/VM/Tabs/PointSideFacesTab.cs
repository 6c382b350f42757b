/*
 * Tab view model for the point side-faces tree, built like the end-faces tab: the base gets the
 * add/remove callbacks and guards as given, then the tag and inner image are set.
 */
using System;
using System.Runtime.InteropServices;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ZenteTec.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Win32 GDI import; DeleteObject releases a GDI handle and returns false when it fails.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointSideFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = nameof(PointSideFacesTab);
            // The image path is this assembly's Tabs image folder plus the localized name for
            // PointSideFacesTree_Tab1_2D_X.png.
            TabInnerImage = $@"pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
