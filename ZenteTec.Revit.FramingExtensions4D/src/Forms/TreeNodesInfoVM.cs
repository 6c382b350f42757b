/*
 * Builds the captions, tree icons, preview-image keys and visibility flags for the nodes of the
 * settings tree, and applies them to the tree. An instance owns one TreeNodeInfoVM per node. The
 * static factories start from a fresh instance and layer host-specific and configuration-specific
 * overrides on top; some factories build on others, with batten built on siding and siding built
 * on log. SetTo then pushes the finished values onto the real tree nodes, matching them by TAG.
 * SetTabNames renames the rule-parameter providers under each node, and GetPreviewImage maps a
 * node tag and a stud type to a preview key using Ct and Ft. Copying one instance into another
 * shares the node objects rather than duplicating them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using ZenteTec.Revit.FramingExtensions4D.Classes.Mark;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.RP;
using ZenteTec.Wpf.Extensions.ObservableCollections;
using Config = ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
namespace ZenteTec.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// This class holds display information for the nodes of the settings tree.
    /// </summary>
    public class TreeNodesInfoVM
    {
        #region Properties

        /// <summary>
        /// Frame Host Type of drop-down panel.
        /// </summary>
        public FrameHostType Ft { get { return _ft; } set { _ft = value; } }
        /// <summary>
        /// Configuration type of drop-down panel.
        /// </summary>
        public Config.ConfigurationType Ct { get { return ct; } set { ct = value; } }

        /// <summary>
        /// Gets or sets display information for CommonSettings drop-down item.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get { return _commonSettings; } set { _commonSettings = value; } }

        /// <summary>
        /// Gets or sets display information for Wall framing drop-down item.
        /// </summary>
        public TreeNodeInfoVM WallFraming { get { return _wallFraming; } set { _wallFraming = value; } }

        /// <summary>
        /// Gets or sets display information for Window framing drop-down item.
        /// </summary>
        public TreeNodeInfoVM WindowFraming { get { return _windowFraming; } set { _windowFraming = value; } }

        /// <summary>
        /// Gets or sets display information for Door framing drop-down item.
        /// </summary>
        public TreeNodeInfoVM DoorFraming { get { return _doorFraming; } set { _doorFraming = value; } }

        /// <summary>
        /// Gets or sets display information for Opening Framing drop-down item.
        /// </summary>
        public TreeNodeInfoVM OpeningFraming { get { return _openingFraming; } set { _openingFraming = value; } }

        /// <summary>
        /// Gets or sets display information for L-Connection drop-down item.
        /// </summary>
        public TreeNodeInfoVM LConnection { get { return _lConnection; } set { _lConnection = value; } }

        /// <summary>
        /// Gets or sets display information for T-Connection drop-down item.
        /// </summary>
        public TreeNodeInfoVM TConnection { get { return _tConnection; } set { _tConnection = value; } }

        /// <summary>
        /// Gets or sets display information for F-Connection drop-down item.
        /// </summary>
        public TreeNodeInfoVM FConnection { get { return _fConnection; } set { _fConnection = value; } }

        /// <summary>
        /// Gets or sets display information for V-Connection drop-down item.
        /// </summary>
        public TreeNodeInfoVM VConnection { get { return _vConnection; } set { _vConnection = value; } }

        /// <summary>
        /// Gets or sets display information for Ridge drop-down item.
        /// </summary>
        public TreeNodeInfoVM Ridge { get { return _ridge; } set { _ridge = value; } }

        /// <summary>
        /// Gets or sets display information for Nogging drop-down item.
        /// </summary>
        public TreeNodeInfoVM Nogging { get { return _nogging; } set { _nogging = value; } }

        /// <summary>
        /// Gets or sets display information for Nogging2 drop-down item.
        /// </summary>
        public TreeNodeInfoVM Nogging2 { get { return _nogging2; } set { _nogging2 = value; } }

        /// <summary>
        /// Gets or sets display information for VerticalNogging drop-down item.
        /// </summary>
        public TreeNodeInfoVM VerticalNogging { get { return _verticalNogging; } set { _verticalNogging = value; } }

        /// <summary>
        /// Gets or sets display information for Horizontal Service Holes drop-down item.
        /// </summary>
        public TreeNodeInfoVM CutOpenings { get { return _cutOpenings; } set { _cutOpenings = value; } }

        /// <summary>
        /// Gets or sets display information for Horizontal additional elements drop-down item.
        /// </summary>
        public TreeNodeInfoVM HorAdditionalElements { get { return _horAdditionalElements; } set { _horAdditionalElements = value; } }

        /// <summary>
        /// Gets or sets display information for Vertical service holes drop-down item.
        /// </summary>
        public TreeNodeInfoVM VertHolesElements { get { return _vertHolesElements; } set { _vertHolesElements = value; } }

        /// <summary>
        /// Gets or sets display information for Details on stud drop-down item.
        /// </summary>
        public TreeNodeInfoVM DetailsOnStud { get { return _detailsOnStud; } set { _detailsOnStud = value; } }

        /// <summary>
        /// Gets or sets display information for Details on horizontal drop-down item.
        /// </summary>
        public TreeNodeInfoVM DetailsOnHorElements { get { return _detailsOnHorElements; } set { _detailsOnHorElements = value; } }

        /// <summary>
        /// Gets or sets display information for Vertical additional elements drop-down item.
        /// </summary>
        public TreeNodeInfoVM VerAdditionalElements { get { return _verAdditionalElements; } set { _verAdditionalElements = value; } }

        /// <summary>
        /// Gets or sets display information for Brace drop-down item.
        /// </summary>
        public TreeNodeInfoVM Brace { get { return _brace; } set { _brace = value; } }

        #endregion

        #region Fields

        /// <summary>
        /// GetPreviewImage reads this host type to decide whether Wood configurations get the
        /// "Floor" prefix. A parameterless construction starts at FloorFrame. The two-argument
        /// constructor and the factories assign it explicitly.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// This field has no initializer, so it holds the enum's default value until a factory or
        /// SetTo assigns it. GetPreviewImage switches on it to pick a preview-key prefix, and
        /// SetTabNames passes it on to GetTabName.
        /// </summary>
        private Config.ConfigurationType ct;
        /// <summary>
        /// The node data comes from instance field initializers, so every TreeNodesInfoVM gets its
        /// own TreeNodeInfoVM objects, and localized captions are read from
        /// FramingLocalizationUtils when the instance is built. The factories and the two-argument
        /// constructor later mutate or replace these objects, and SetTo(TreeNodesInfoVM) hands the
        /// same references to another instance.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "CommonSettings",
            "WallFrame");
        /// <summary>
        /// The literal caption here never reaches the tree unchanged. The parameterless constructor
        /// runs for every instance and replaces this DisplayName with a host-based caption. The
        /// icon reuses the common-settings image until a factory points it at a host-specific file.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "WallFraming",
            "OpeningFrame");
        /// <summary>
        /// The window, door and opening nodes each start with their own icon from the generic Tree
        /// folder. The host and configuration factories later redirect these icons into per-host
        /// subfolders.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
            "WindowFraming",
            "OpeningFrame");
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
            "DoorFraming",
            "DoorFraming");
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
            "OpeningFraming",
            "OpeningFrame");
        /// <summary>
        /// The L and T connections start with literal English captions. The parameterless
        /// constructor replaces them with localized ones, together with the V and F connection
        /// captions.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM("L Connection",
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
            "LConnection",
            "OpeningFrame");
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM("T Connection",
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
            "TConnection",
            "OpeningFrame");
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
            "FConnection",
            "OpeningFrame");
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
            "VConnection",
            "OpeningFrame");
        /// <summary>
        /// The ridge node is created for every instance. Whether it shows depends on the factory:
        /// the floor and roof templates show it, the log layout hides it, and the siding and batten
        /// layouts follow the concrete-tool rule.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
            "Ridge",
            "OpeningFrame");
        /// <summary>
        /// All three nogging nodes pass the same third string, "Nogging", while their fourth
        /// strings differ. The real tree nodes are matched not against these values but against the
        /// literal tags in SetTo(ObservableCollectionEx), where both "Nogging" and "Bridging"
        /// receive this node's data.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging",
            "Nogging");
        /// <summary>
        /// In the two-argument constructor, nogging2's PreviewResourceImage is set to "Bridging"
        /// for every host and material. SetTo then maps both the "Nogging2" and the "Bridging2"
        /// real nodes to this object.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging",
            "Bridging");
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
            "Nogging",
            "SecondaryNoggingNotAlternating");
        /// <summary>
        /// The service-hole, additional-element and detail nodes start with the generic icon set.
        /// GetFloorInfo, GetRoofInfo and the flooring branch of GetSidingInfo redirect some of
        /// these icons into host folders. The log, nailer, siding and batten layouts mainly toggle
        /// the visibility of these nodes.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(
           FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
            "Nogging",
            "HorizontalServiceHoles");
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
            "Nogging",
            "AddHorElement");
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging",
            "AddVerHoles");
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnStud"),
            "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging",
            "AddDetailsonHorizontal");
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(
           FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
           "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
           "Nogging",
           "AddDetailsonHorizontal");
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(
           FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
           "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
           "Nogging",
           "AddVerElement");
        /// <summary>
        /// The brace node's icon and preview are redirected by the floor, roof, log, nailer and
        /// batten factories. Its visibility is turned off for log and nailer layouts and follows
        /// the concrete-tool rule for siding and batten.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(
          FramingLocalizationUtils.GetString("globalCaptionBracing"),
          "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
          "Brace",
          "Bracing");

        #endregion

        #region Constructors

        /// <summary>
        /// Creates new instance of TreeNodesInfoVM.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // This is the first thing done in every construction path, including the two-argument
            // constructor through this(). The caption is the host string from GLOBAL_STATE, a
            // space, and then the localized framing caption.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");

            // Roof tools get a dedicated caption instead of the host-based one. This check must
            // come after the generic assignment so that its value wins.
            if (GLOBAL_STATE.IsRoof())
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");

            // These lines overwrite the initial captions from the field initializers. They go
            // through the properties, which still return the backing fields created by the
            // initializers, because no SetTo has replaced those objects yet.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        /// <summary>
        /// Create new instance of TreeNodesInfoVM
        /// </summary>
        /// <param name="ft">Frame Host Type.</param>
        /// <param name="mt">Structural material type.</param>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood)
            : this()
        {
            // Ft is stored first, but for any host other than WallFrame the SetTo call below
            // overwrites it with the template's value. That value is RoofFrame when the host is
            // RoofFrame, and FloorFrame for every other non-wall value.
            Ft = ft;
            // WallFrame keeps the field-initializer defaults, while other hosts adopt a whole
            // template. The templates are built with the parameterless constructor, and that is
            // what keeps this from recursing. If they were built through this constructor with a
            // non-wall host, the call would loop back into GetFloorInfo or GetRoofInfo without
            // end.
            if (ft != FrameHostType.WallFrame)
            {
                // SetTo copies the template's node references and also its Ct, which is Wood.
                // After this, the backing fields point at the template's objects, so the later
                // writes to _nogging and _nogging2 change those objects. The template instance
                // itself is then dropped.
                if (ft == FrameHostType.RoofFrame)
                    GetRoofInfo().SetTo(this);
                else
                    GetFloorInfo().SetTo(this);
            }
            // Steel switches the nogging icons to the bridging image and sets the nogging TAG and
            // preview. For non-wall hosts, the ResourceImage writes here are replaced again
            // further down, so only the TAG and preview values survive. For example, RoofFrame
            // with Steel ends with the Tree\RoofFrame\Noging.png icon and the "Bridging" preview
            // for _nogging.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // This line sits outside the material check, so every host and every material gets
            // this preview key for nogging2. For floor and roof hosts it also replaces the
            // prefixed key that the template had produced.
            _nogging2.PreviewResourceImage = "Bridging";
            if (ft != FrameHostType.WallFrame)
            {
                // The enum name becomes the image subfolder. FloorFrame yields
                // Tree\FloorFrame\Noging.png for nogging and Tree\FloorFrame\ContinuousNoging.png
                // for nogging2.
                string dirRes = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "\\ContinuousNoging.png";
            }

        }

        #endregion

        #region Public Static Method

        /// <summary>
        /// Returns true if the nodes hidden for the concrete tool can be shown.
        /// </summary>
        /// <returns></returns>
        public static bool IsConcreteVisible()
        {
            // Returns true outside the concrete tool. Inside the concrete tool it returns true
            // only when the global OPEN_ALL_TREE setting is on. The ridge, brace and
            // horizontal-nogging helpers below all return this same value.
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Returns TreeNodesInfoVM for floor framing.
        /// </summary>
        /// <returns></returns>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // The template is built with the parameterless constructor, so it starts from the wall
            // defaults with node objects of its own, which a caller may then share through SetTo.
            // Ct is fixed to Wood here, so GetPreviewImage on a floor template uses the "Floor"
            // prefix.
            TreeNodesInfoVM root = new TreeNodesInfoVM();
            root.Ft = FrameHostType.FloorFrame;
            root.Ct = Config.ConfigurationType.Wood;
            // Every icon moves into the FloorFrame image folder. Both detail nodes point at the
            // same DetailsOnHorizontal file.
            root.CommonSettings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            root.WallFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            root.WindowFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            root.DoorFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            root.OpeningFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            root.LConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            root.TConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            root.FConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            root.VConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            root.Ridge.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            root.Nogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            root.Nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            root.Brace.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            root.HorAdditionalElements.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            root.VerAdditionalElements.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            root.CutOpenings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            root.DetailsOnHorElements.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            root.DetailsOnStud.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            root.VertHolesElements.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";


            // The common-settings preview is set to a whole floor key here, so it is not part of
            // the prefixing pass further down.
            root.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            // The detail and service-hole nodes switch to floor-specific caption keys. The
            // additional-stud caption is reassigned with the same key its initializer used.
            root.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            root.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            root.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            root.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            root.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            // The window and ridge nodes are shown, and the door node and the L, T and V
            // connections are hidden. Nodes not listed here keep whatever IsVisible value the
            // TreeNodeInfoVM constructor gave them.
            root.WindowFraming.IsVisible = true;
            root.DoorFraming.IsVisible = false;
            root.Ridge.IsVisible = true;
            root.LConnection.IsVisible = false;
            root.TConnection.IsVisible = false;
            root.VConnection.IsVisible = false;



            // The ridge caption switches to the floor variant before the preview keys are
            // prefixed.
            root.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Each listed node's existing preview key is prefixed with "Floor"; for example, a key
            // "Nogging" becomes "FloorNogging". Every call works on fresh nodes from a new
            // instance, so the prefix is applied exactly once per node. The additional-element,
            // service-hole and detail nodes are not prefixed.
            string dirRes = "Floor";
            root.WallFraming.PreviewResourceImage = dirRes + root.WallFraming.PreviewResourceImage;
            root.WindowFraming.PreviewResourceImage = dirRes + root.WindowFraming.PreviewResourceImage;
            root.DoorFraming.PreviewResourceImage = dirRes + root.DoorFraming.PreviewResourceImage;
            root.OpeningFraming.PreviewResourceImage = dirRes + root.OpeningFraming.PreviewResourceImage;
            root.LConnection.PreviewResourceImage = dirRes + root.LConnection.PreviewResourceImage;
            root.TConnection.PreviewResourceImage = dirRes + root.TConnection.PreviewResourceImage;
            root.FConnection.PreviewResourceImage = dirRes + root.FConnection.PreviewResourceImage;
            root.VConnection.PreviewResourceImage = dirRes + root.VConnection.PreviewResourceImage;
            root.Ridge.PreviewResourceImage = dirRes + root.Ridge.PreviewResourceImage;
            root.Nogging.PreviewResourceImage = dirRes + root.Nogging.PreviewResourceImage;
            root.Nogging2.PreviewResourceImage = dirRes + root.Nogging2.PreviewResourceImage;
            root.VerticalNogging.PreviewResourceImage = dirRes + root.VerticalNogging.PreviewResourceImage;
            root.Brace.PreviewResourceImage = root.Brace.PreviewResourceImage;
            return root;
        }

        /// <summary>
        /// Returns TreeNodesInfoVM for roof framing.
        /// </summary>
        /// <returns></returns>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // This mirrors GetFloorInfo, but uses the RoofFrame image folder and the "Roof"
            // prefix. Ct is still Wood, so GetPreviewImage also gives a roof instance the "Floor"
            // prefix, because that prefix only checks that the host is not WallFrame.
            TreeNodesInfoVM root = new TreeNodesInfoVM();
            root.Ft = FrameHostType.RoofFrame;
            root.Ct = Config.ConfigurationType.Wood;
            root.CommonSettings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            root.WallFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            root.WindowFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            root.DoorFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            root.OpeningFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            root.LConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            root.TConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            root.FConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            root.VConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            root.Ridge.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            root.Nogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            root.Nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            root.Brace.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            root.HorAdditionalElements.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            root.VerAdditionalElements.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            root.CutOpenings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            root.DetailsOnHorElements.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            root.DetailsOnStud.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            root.VertHolesElements.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";


            // The common-settings preview is set to a whole roof key, outside the prefixing pass.
            root.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            // These are the same Floor-suffixed caption keys that GetFloorInfo uses. Roof and
            // floor templates therefore show identical captions for these nodes.
            root.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            root.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            root.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            root.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            root.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            // The visibility pattern matches the floor template: window and ridge are shown, door
            // and the L, T and V connections are hidden.
            root.WindowFraming.IsVisible = true;
            root.DoorFraming.IsVisible = false;
            root.Ridge.IsVisible = true;
            root.LConnection.IsVisible = false;
            root.TConnection.IsVisible = false;
            root.VConnection.IsVisible = false;



            root.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // A preview key such as "Nogging" becomes "RoofNogging". In the two-argument
            // constructor, nogging2's prefixed key is later replaced with "Bridging".
            string dirRes = "Roof";
            root.WallFraming.PreviewResourceImage = dirRes + root.WallFraming.PreviewResourceImage;
            root.WindowFraming.PreviewResourceImage = dirRes + root.WindowFraming.PreviewResourceImage;
            root.DoorFraming.PreviewResourceImage = dirRes + root.DoorFraming.PreviewResourceImage;
            root.OpeningFraming.PreviewResourceImage = dirRes + root.OpeningFraming.PreviewResourceImage;
            root.LConnection.PreviewResourceImage = dirRes + root.LConnection.PreviewResourceImage;
            root.TConnection.PreviewResourceImage = dirRes + root.TConnection.PreviewResourceImage;
            root.FConnection.PreviewResourceImage = dirRes + root.FConnection.PreviewResourceImage;
            root.VConnection.PreviewResourceImage = dirRes + root.VConnection.PreviewResourceImage;
            root.Ridge.PreviewResourceImage = dirRes + root.Ridge.PreviewResourceImage;
            root.Nogging.PreviewResourceImage = dirRes + root.Nogging.PreviewResourceImage;
            root.Nogging2.PreviewResourceImage = dirRes + root.Nogging2.PreviewResourceImage;
            root.VerticalNogging.PreviewResourceImage = dirRes + root.VerticalNogging.PreviewResourceImage;
            root.Brace.PreviewResourceImage = root.Brace.PreviewResourceImage;
            return root;
        }

        /// <summary>
        /// Returns TreeNodesInfoVM for Log configuration.
        /// </summary>
        /// <param name="ft">Frame Host Type.</param>
        /// <returns></returns>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The layout always starts from a WallFrame instance, so no floor or roof template is
            // applied and Ft stays WallFrame whatever host is passed. The default Wood material
            // applies, and Ct becomes WoodLog, which gives GetPreviewImage the "Log" prefix.
            TreeNodesInfoVM root = new TreeNodesInfoVM(FrameHostType.WallFrame);
            root.Ct = Config.ConfigurationType.WoodLog;
            // The log icons come from the Log folder, and most preview keys collapse to
            // "LogOpeningFrame".
            root.CommonSettings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            root.CommonSettings.PreviewResourceImage = "LogWallFrame";
            root.WallFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            root.WindowFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            root.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            root.DoorFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            root.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            root.OpeningFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            root.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

            root.LConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            root.TConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            root.FConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            root.VConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";

            root.Ridge.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // The three nogging nodes all preview as "LogOpeningFrame". This replaces the
            // "Bridging" preview that the constructor gave nogging2.
            root.Nogging.PreviewResourceImage = "LogOpeningFrame";
            root.Nogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            root.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            root.Nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            root.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // The horizontal nogging node is captioned as wood log. GetSidingInfo and
            // GetBattenInfo reuse this layout and replace that caption.
            root.Nogging.DisplayName = "Wood Log";

            root.Brace.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // In the log layout all four connections are shown and the brace and ridge are hidden.
            // Among the auxiliary nodes, only the horizontal and vertical additional elements stay
            // visible.
            root.Brace.IsVisible = false;
            root.Ridge.IsVisible = false;
            root.LConnection.IsVisible = true;
            root.TConnection.IsVisible = true;
            root.VConnection.IsVisible = true;
            root.FConnection.IsVisible = true;
            root.CutOpenings.IsVisible = false;
            root.HorAdditionalElements.IsVisible = true;
            root.DetailsOnStud.IsVisible = false;
            root.VerAdditionalElements.IsVisible = true;
            root.VertHolesElements.IsVisible = false;
            root.DetailsOnHorElements.IsVisible = false;

            // These assignments replace values set above, and the last write wins. The door
            // preview changes from "LogOpeningFrame" to "LogWallFraming_Bottom_Plate_Cut".
            // Nogging2 moves from the Log folder icon to the generic Tree\Noging.png.
            root.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            root.LConnection.PreviewResourceImage = "LogOpeningFrame";
            root.TConnection.PreviewResourceImage = "LogOpeningFrame";
            root.FConnection.PreviewResourceImage = "LogOpeningFrame";
            root.VConnection.PreviewResourceImage = "LogOpeningFrame";
            root.Nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

            return root;
        }

        /// <summary>
        /// Returns TreeNodesInfoVM for Nailer configuration.
        /// </summary>
        /// <param name="ft">Frame Host Type.</param>
        /// <param name="cf">Configuration Type.</param>
        /// <returns></returns>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            // Like GetLogInfo, this starts from a WallFrame instance, but Ct comes from the
            // caller. The same layout therefore serves whichever configuration type is passed in,
            // and that Ct drives both GetPreviewImage's prefix and the horizontal-nogging
            // visibility check.
            TreeNodesInfoVM root = new TreeNodesInfoVM(FrameHostType.WallFrame);
            root.Ct = cf;
            // The nailer icons come from the Nail folder. Nogging and nogging2 share the same
            // Noging.png file.
            root.CommonSettings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            root.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            root.WallFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            root.WindowFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            root.DoorFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            root.OpeningFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";

            root.LConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            root.TConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            root.FConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            root.VConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";

            root.Ridge.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            root.Nogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            root.Nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            root.Brace.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";

            // The brace is hidden. Horizontal nogging follows the concrete-tool rule through
            // IsHorizontalNoggingVisible, while nogging2 is always shown.
            root.Brace.IsVisible = false;
            root.Nogging.IsVisible = IsHorizontalNoggingVisible(root.Ct);
            root.Nogging2.IsVisible = true;

            // The T connection is hidden here and shown again just before the return; the final
            // true is what the tree receives. The stud-detail, cut-opening, vertical-hole and
            // horizontal-detail nodes are hidden, and both additional-element nodes are shown.
            root.TConnection.IsVisible = false;
            root.DetailsOnStud.IsVisible = false;
            root.CutOpenings.IsVisible = false;
            root.HorAdditionalElements.IsVisible = true;
            root.VerAdditionalElements.IsVisible = true;

            root.VertHolesElements.IsVisible = false;

            root.DetailsOnHorElements.IsVisible = false;
            root.TConnection.IsVisible = true;
            return root;
        }

        /// <summary>
        /// Returns TreeNodesInfoVM for vertical siding configuration.
        /// </summary>
        /// <param name="ft">Frame Host Type.</param>
        /// <returns></returns>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // This builds on GetSidingInfo, which in turn builds on GetLogInfo, so every log and
            // siding setting applies first and only the values below differ. Ct becomes
            // VerticalSiding, which gives GetPreviewImage the "VerticalSiding" prefix. The
            // visibility flags still come from GetSidingInfo, where they were computed with
            // Siding.
            TreeNodesInfoVM root = GetSidingInfo(ft);
            root.Ct = Config.ConfigurationType.VerticalSiding;
            // The preview keys switch to vertical-siding variants, and the door uses the
            // bottom-plate-cut variant.
            root.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            root.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            root.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            root.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            root.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            root.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            root.Nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            // Both horizontal nogging nodes reuse the log opening preview and the generic nogging
            // icon.
            root.Nogging.PreviewResourceImage = "LogOpeningFrame";
            root.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // VerticalNogging's icon is written twice in a row, and the second write,
            // VerticalNoging.png, is the one kept. CommonSettings then reuses that same file as
            // its icon.
            root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            root.CommonSettings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return root;
        }

        /// <summary>
        /// Returns TreeNodesInfoVM for Siding configuration.
        /// </summary>
        /// <param name="ft">Frame Host Type.</param>
        /// <returns></returns>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // The log layout is the base. Ct is set to Siding straight away so that the visibility
            // helpers below receive Siding rather than WoodLog.
            TreeNodesInfoVM root = GetLogInfo(ft);
            root.Ct = Config.ConfigurationType.Siding;
            root.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // The horizontal nogging is captioned as siding, and the vertical nogging as vertical
            // siding. The flooring branch below replaces both captions for non-wall hosts.
            root.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            root.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            // Non-wall hosts switch to a flooring layout. dirRes is "Floor" unless the host is
            // RoofFrame, and icons come from the "<dirRes>_Flooring" folder. For example,
            // RoofFrame gives Tree\Roof_Flooring\Wall_Framing.png.
            if (ft != FrameHostType.WallFrame)
            {
                string dirRes = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    dirRes = "Roof";
                root.CommonSettings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"
                                                         + dirRes + "_Flooring\\Common_Settings.png";
                root.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                root.WallFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\Wall_Framing.png";
                root.WindowFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\Window_Framing.png";
                // The window, door and opening previews all use "LogOpeningFrame" here.
                // GetVerticalSidingInfo and GetBattenInfo later override these previews again.
                root.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                root.DoorFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\Door_Framing.png";
                root.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                root.OpeningFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\Opening_Framing.png";
                root.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

                root.LConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\L_Connections.png";
                root.TConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\T_Connections.png";
                root.FConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\Free_End_Connection.png";
                root.VConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\V_Connections.png";

                root.Ridge.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\Ridge.png";
                root.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Nogging and nogging2 reuse the flooring common-settings icon, and vertical
                // nogging gets its own flooring icon. Nogging2 receives the literal caption
                // "Flooring".
                root.Nogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\Common_Settings.png";
                root.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                root.Nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\Common_Settings.png";
                root.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\FLFlooring.png";
                root.Nogging2.DisplayName = "Flooring";

                root.Brace.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Flooring\\Bracing.png";
                root.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // In the flooring layout, the wall, window and F connection are shown, and
                // nogging2 and vertical nogging are shown. The door, the L, T and V connections
                // and the brace are hidden. Ridge and horizontal nogging follow the concrete-tool
                // rule.
                root.WallFraming.IsVisible = true;
                root.WindowFraming.IsVisible = true;
                root.DoorFraming.IsVisible = false;
                root.LConnection.IsVisible = false;
                root.FConnection.IsVisible = true;
                root.Ridge.IsVisible = IsRidgeVisible(root.Ct);
                root.VConnection.IsVisible = false;
                root.TConnection.IsVisible = false;

                root.Nogging2.IsVisible = true;
                root.Brace.IsVisible = false;
                root.VerticalNogging.IsVisible = true;

                root.Nogging.IsVisible = IsHorizontalNoggingVisible(root.Ct);
                // The two flooring nodes are captioned as longitudinal (the vertical nogging node)
                // and transverse (the horizontal nogging node).
                root.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                root.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");

                // dirRes + "Frame" gives "FloorFrame" or "RoofFrame", the same folders that
                // GetFloorInfo and GetRoofInfo use for these icons.
                root.VerAdditionalElements.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "Frame\\AddVer.png";
                root.HorAdditionalElements.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "Frame\\AddHor.png";
                root.CutOpenings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "Frame\\CutOpenings.png";
            }
            else
            {
                // In the wall siding layout, vertical nogging ends with VerticalNoging.png because
                // the later write replaces the earlier one. Nogging2 previews as
                // "NoggingNotAlternating" and uses the generic nogging icon.
                root.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                root.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                root.Nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";


                // The connection and door previews set here equal the values GetLogInfo already
                // assigned.
                root.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                root.LConnection.PreviewResourceImage = "LogOpeningFrame";
                root.TConnection.PreviewResourceImage = "LogOpeningFrame";
                root.FConnection.PreviewResourceImage = "LogOpeningFrame";
                root.VConnection.PreviewResourceImage = "LogOpeningFrame";


                // Wall siding shows the L, F and T connections. The V connection keeps the visible
                // state it got in GetLogInfo.
                root.LConnection.IsVisible = true;
                root.FConnection.IsVisible = true;
                root.Ridge.IsVisible = IsRidgeVisible(root.Ct);
                root.TConnection.IsVisible = true;
            }

            // This block runs for both branches after the split, so it overrides anything the
            // branches set. Ridge visibility is recomputed with Ct Siding, the cut-opening node
            // and both additional-element nodes become visible, and the brace follows the
            // concrete-tool rule. The stud-detail, vertical-hole and horizontal-detail nodes are
            // hidden.
            root.CutOpenings.IsVisible = true;
            root.Ridge.IsVisible = IsRidgeVisible(root.Ct);
            root.HorAdditionalElements.IsVisible = true;
            root.VerAdditionalElements.IsVisible = true;
            root.Brace.IsVisible = IsBraceVisible(root.Ct);

            root.DetailsOnStud.IsVisible = false;
            root.VertHolesElements.IsVisible = false;
            root.DetailsOnHorElements.IsVisible = false;
            return root;
        }

        /// <summary>
        /// Each of these three helpers returns IsConcreteVisible() whatever configuration type is
        /// passed in. As a result, ridge, brace and horizontal-nogging visibility depend only on
        /// the concrete tool and OPEN_ALL_TREE.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns TreeNodesInfoVM for Batten configuration.
        /// </summary>
        /// <param name="ft">Frame Host Type.</param>
        /// <returns></returns>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // The chain runs log, then siding, then batten. Ct becomes Batting only after
            // GetSidingInfo has run, so the flags computed inside GetSidingInfo used Siding, while
            // the ridge check below receives Batting. GetPreviewImage gives this instance the
            // "Batten" prefix.
            TreeNodesInfoVM root = GetSidingInfo(ft);
            root.Ct = Config.ConfigurationType.Batting;
            root.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            root.Nogging.DisplayName = "Horizontal Siding";
            // Every opening, nogging and connection preview key becomes "BattenOpeningFrame"
            // before the host branch. Non-wall hosts then replace the L, T and F connection
            // previews with "BattenFreeEnd".
            root.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            root.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            root.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            root.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            root.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            root.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            root.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            root.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            root.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            root.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // For non-wall hosts, dirRes is "Floor" or "Roof" and icons come from the
            // "<dirRes>_Batten" folders; for example, FloorFrame gives
            // Tree\Floor_Batten\Ridge.png. Vertical nogging instead uses ContinuousNoging.png from
            // the "<dirRes>Frame" folder.
            if (ft != FrameHostType.WallFrame)
            {
                string dirRes = "Floor";
                if (ft == FrameHostType.RoofFrame) dirRes = "Roof";
                root.CommonSettings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\Common_Settings.png";
                root.WallFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\Wall_Framing.png";
                root.WindowFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\Window_Framing.png";
                root.DoorFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\Door_Framing.png";
                root.OpeningFraming.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\Opening_Framing.png";

                root.LConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\L_Connections.png";
                root.TConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\T_Connections.png";
                root.FConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\Free_End_Connection.png";
                root.VConnection.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\V_Connections.png";

                root.Ridge.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\Ridge.png";
                root.Nogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\Noging.png";
                root.Nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\Noging.png";
                root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "Frame\\ContinuousNoging.png";
                root.Brace.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + dirRes + "_Batten\\Bracing.png";


                // Nogging is captioned "Batten". The common-settings preview switches from
                // "SidingWallFrame" to "BattenWallFrame" for floor and roof.
                root.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                root.Nogging.DisplayName = "Batten";
                root.LConnection.PreviewResourceImage = "BattenFreeEnd";
                root.TConnection.PreviewResourceImage = "BattenFreeEnd";
                root.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // For non-wall batten layouts, the L and T connections are hidden and the F
                // connection is shown, while nogging2 is hidden and vertical nogging is shown.
                // Nodes not touched here keep the flooring settings from GetSidingInfo.
                root.WallFraming.IsVisible = true;
                root.LConnection.IsVisible = false;
                root.FConnection.IsVisible = true;
                root.Ridge.IsVisible = IsRidgeVisible(root.Ct);
                root.TConnection.IsVisible = false;
                root.Nogging2.IsVisible = false;
                root.VerticalNogging.IsVisible = true;
            }
            else
            {
                // For wall batten layouts, the nogging nodes take the horizontal-nailer captions.
                // The second write to Nogging.ResourceImage, from the HorizontalNailer folder, is
                // the one kept.
                root.VerticalNogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                root.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                root.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                root.Nogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                root.Nogging.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                root.CommonSettings.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                root.Nogging2.ResourceImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // The common-settings preview becomes the horizontal-nailer key, and the L and F
                // connections stay shown.
                root.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                root.LConnection.IsVisible = true;
                root.FConnection.IsVisible = true;
                root.Ridge.IsVisible = IsRidgeVisible(root.Ct);
            }
            // This line runs after both branches. It replaces the vertical-siding or flooring
            // caption that GetSidingInfo gave the vertical nogging node.
            root.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return root;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Copies all TreeNodesInfoVM to another TreeNodesInfoVM.
        /// </summary>
        /// <param name="TreeInfo">Result TreeNodesInfoVM.</param>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            // A null target is ignored. The method copies Ct, Ft and the node references, not
            // copies of the nodes. Afterwards both instances point at the same TreeNodeInfoVM
            // objects, so a later change through either one, such as the nogging writes in the
            // two-argument constructor, shows in both.
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Copies information to real nodes from current instance of TreeNodesInfoVM.
        /// </summary>
        /// <param name="TreeTabs">Existing TreeTabs.</param>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // Each node's data goes to the first real tree node whose TAG equals the literal;
            // later duplicates with the same tag are left untouched. Each lookup has its own try,
            // so a failure for one tag does not stop the tags after it. A tag missing from the
            // collection makes FirstOrDefault return null, which the private SetTo ignores. A null
            // collection makes every lookup throw, and each of those exceptions is caught, so
            // nothing changes.
            try
            {
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch { }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch { }
                // Real nodes tagged "Bridging" and "Bridging2" receive the Nogging and Nogging2
                // data. A tree that uses either naming therefore gets the same captions, icons and
                // visibility.
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch { }
                // The real node's tag here is "VerHoleElements", which differs from the property
                // name. SetTabNames also uses this tag to skip renaming that node's providers.
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch { }

            }
            catch
            {

            }
        }

        /// <summary>
        /// The caption and icon are always copied. Visibility is copied only while OPEN_ALL_TREE is
        /// off, so with that setting on the real nodes keep their current visibility. A null
        /// nodeInfo throws before anything is assigned, and the catch here absorbs it.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Gets Preview Image by Profile Tag and Stud Type
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="studType"></param>
        /// <returns></returns>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // The prefix depends on Ct. VerticalSiding gives "VerticalSiding", WoodLog and Siding
            // give "Log", and Batting gives "Batten". Wood gives "Floor" on any non-wall host and
            // an empty string on walls, and any other value leaves the prefix empty.
            string pf = "";
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    pf = "VerticalSiding";
                    break;
                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    pf = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    pf = "Batten";
                    break;
                case Config.ConfigurationType.Wood:
                    {
                        if (Ft != FrameHostType.WallFrame)
                        {
                            pf = "Floor";
                        }
                    }
                    break;

            }
            try
            {
                // The opening and window tags share the window keys. For example, Ct Wood, Ft
                // FloorFrame, tag "WindowFraming" and KingStud give
                // "FloorWindowFraming_King_Studs". Stud types not listed fall back to
                // WindowFraming's stored preview key, which gets no prefix.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                                return pf + "WindowFraming_Header";
                            case StudType.KingStud:
                                return pf + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return pf + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return pf + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return pf + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return pf + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return pf + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return pf + "WindowFraming_Bottom_Trimmer_Studs";
                            // A top support header uses the same preview key as the header itself.
                            case StudType.TopSupportHeaderStud:
                                return pf + "WindowFraming_Header";
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }
                    // The door sill uses the window sill key. Stud types not listed return
                    // DoorFraming's stored preview key.
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                                return pf + "DoorFraming_Header";
                            case StudType.KingStud:
                                return pf + "DoorFraming_King_Studs";
                            case StudType.SillStud:
                                return pf + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return pf + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return pf + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return pf + "DoorFraming_Top_Cripple_Studs";
                            case StudType.TopSupportHeaderStud:
                                return pf + "DoorFraming_Header";
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    // Any other tag, including null, lands here. Top and bottom plates and
                    // vertical studs get fixed keys, nogging studs join the prefix with the tag,
                    // and all remaining stud types get "<prefix>OpeningFrame". For example, Ct
                    // Batting, tag "Nogging" and NoggingStud give "BattenNogging".
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return pf + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                {
                                    // For bottom studs the tag is inspected again to pick the cut
                                    // or not-cut plate variant. Any other tag gives the plain
                                    // bottom-plate key; for example, Ct WoodLog with tag
                                    // "Bottom_Plate_Cut" gives "LogWallFraming_Bottom_Plate_Cut".
                                    switch (tag)
                                    {
                                        case "Bottom_Plate_Cut":
                                            return pf + "WallFraming_Bottom_Plate_Cut";
                                        case "Bottom_Plate__Not_Cut":
                                            return pf + "WallFraming_Bottom_Plate__Not_Cut";
                                        default:
                                            return pf + "WallFraming_Bottom_Plate";
                                    }
                                }

                            case StudType.NoggingStud:
                                return pf + tag;
                            case StudType.VerticalStud:
                                return pf + "WallFraming_Vertical_Stud";
                            default:
                                return pf + "OpeningFrame";
                        }
                }
            }
            catch
            {

            }

            // This line is reached only when the try block throws, because every path inside it
            // returns.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Sets Tab Display Names.
        /// </summary>
        /// <param name="treeTabs"></param>
        /// <param name="mt"></param>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            // Renames every rule-parameter provider under every tree node from its stud type and
            // the configuration. Nodes tagged for details, vertical holes, additional details or
            // horizontal additional elements are skipped as a whole, and so are providers tagged
            // CustomDisplayName. Each item has its own try: an exception abandons the rest of that
            // item's providers but moves on to the next item.
            try
            {
                if (treeTabs != null)
                {
                    foreach (var item in treeTabs)
                    {
                        try
                        {
                            if (item?.RuleParamProvider != null && item.TAG != "DetailsOnHorElements"
                                && item.TAG != "VerHoleElements" && item.TAG != "DetailsOnStud"
                                && item.TAG != "AdditionalDetails" && item.TAG != "HorAdditionalElements")
                            {
                                foreach (var prov in item.RuleParamProvider)
                                {
                                    if (prov.TAG == "CustomDisplayName")
                                        continue;
                                    // Providers with these three tags keep their current names.
                                    // They still reach the double-tab check below, because that
                                    // check sits outside this condition.
                                    if (prov.TAG != "CustomHeaderSill" && prov.TAG != "JoinedOpeningBottomTrimmer" && prov.TAG != "JoinedTrimmerCustomType")
                                    {
                                        string tabName = GetTabName(Ct, prov.TAG, prov.GroupName, prov.StudsType, mt);
                                        // Nogging providers get a suffix after the name.
                                        // NoggingInfoVM uses GetRomanNumberFromIndexSkipFirst on
                                        // its Index, NoggingBlockVm uses GetIndexString, and all
                                        // other providers get the bare name.
                                        switch (prov)
                                        {
                                            case NoggingInfoVM nogg:
                                                prov.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogg.Index);
                                                break;
                                            case NoggingBlockVm noggBlock:
                                                prov.DisplayName = tabName + noggBlock.GetIndexString();
                                                break;
                                            default:
                                                prov.DisplayName = tabName;
                                                break;

                                        }
                                    }
                                    // Double-tab providers keep inner provider collections inside
                                    // the ValueObject of their rule parameters. These inner
                                    // providers are renamed with the same rule, skipping nulls,
                                    // CustomHeaderSill and CustomDisplayName, while values that
                                    // are not such collections are ignored. The two joined-trimmer
                                    // tags excluded at the outer level are not excluded here.
                                    if (prov is DoubleTabOpeningRuleParameterProviderBase doubleProvider)
                                    {
                                        try
                                        {
                                            foreach (var rParam in doubleProvider.RuleParameters)
                                            {
                                                if (rParam.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> innerCol)
                                                {
                                                    foreach (IRuleParameterExtendedProvider innerProv in innerCol)
                                                    {
                                                        if (innerProv == null || innerProv.TAG == "CustomHeaderSill" || innerProv.TAG == "CustomDisplayName")
                                                            continue;
                                                        string tabName = GetTabName(Ct, innerProv.TAG, innerProv.GroupName, innerProv.StudsType, mt);
                                                        switch (innerProv)
                                                        {
                                                            case NoggingInfoVM nogg:
                                                                innerProv.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogg.Index);
                                                                break;
                                                            case NoggingBlockVm noggBlock:
                                                                innerProv.DisplayName = tabName + noggBlock.GetIndexString();
                                                                break;
                                                            default:
                                                                innerProv.DisplayName = tabName;
                                                                break;

                                                        }

                                                    }
                                                }
                                            }
                                        }
                                        catch { }
                                    }


                                }
                            }
                        }
                        catch
                        {


                        }



                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// An INVALID stud type skips the lookup. Otherwise StudTypeUtilities is asked for a name
        /// based on the stud type, configuration, material and tab tag. A blank result or an
        /// exception falls back to defaultValue, which is the provider's GroupName; for example, a
        /// provider with StudType INVALID keeps its GroupName, plus any nogging suffix.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    string studName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(studName))
                        return studName;
                }
            }
            catch { }
            return defaultValue;
        }
        #endregion

    }
}
