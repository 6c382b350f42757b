/*
 * Tab view model for the point end-faces tree: its constructor passes the add/remove callbacks and
 * their guards unchanged to MouseMoveChangeImageTabBase, then sets the tab's tag and inner image.
 */
using System;
using System.Runtime.InteropServices;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ZenteTec.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports GDI's DeleteObject, which frees a GDI object handle such as a bitmap.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointEndFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag is the class name itself, so renaming the class changes it too.
            TAG = nameof(PointEndFacesTab);
            // The pack URI points inside this assembly; only the file name varies, as returned by
            // LocalizedFileNameProvider.
            TabInnerImage = $@"pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }   
    }
}
