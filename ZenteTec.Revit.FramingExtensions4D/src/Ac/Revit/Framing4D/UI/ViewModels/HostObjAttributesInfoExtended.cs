/*
 * Wraps a Revit host object type, such as a wall type, for display and adds a small preview image
 * and a curtain-wall flag to the base info. The image is built once in the constructor. The Revit
 * type and the image are kept out of the XML, while the centerline flag is serialized.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using ZenteTec.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended: HostObjAttributesInfoBase
    {
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(System.IntPtr hObject);

        [XmlIgnore]
        public BitmapSource PreviewImage { get; set; }
        public HostObjAttributesInfoExtended()
        {

        }

        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }


        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                var wallType = FrameHostType as WallType;
                // Collapsed when FrameHostType is null, is not a WallType, or is a wall type of
                // any other kind.
                if (wallType?.Kind == WallKind.Curtain)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;

            // Revit renders the preview at 256x256 and it is scaled down to 32x32; a null preview
            // leaves PreviewImage null.
            var image = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
            if (image != null)
            {
                using (image)
                {
                    // GetHbitmap creates an unmanaged GDI handle that the garbage collector does
                    // not free, so DeleteObject releases it once WPF has made its own copy.
                    var hBitmap = image.GetHbitmap();
                    PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, System.IntPtr.Zero, Int32Rect.Empty,
                        BitmapSizeOptions.FromWidthAndHeight(32, 32));
                    DeleteObject(hBitmap);
                }
            }
        }
    }
}
