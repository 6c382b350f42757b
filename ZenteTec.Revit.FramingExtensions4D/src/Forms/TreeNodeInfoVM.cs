/*
 * Backs a WPF settings tree for smart assemblies. SmartAssembliesTreeWindowVM builds four tree
 * nodes that hold tab providers, and it keeps their tab images in step with a shared
 * SmartAssembliesSettingsVM. The constructor hooks the window's SettingsChangeed handler to
 * property-change events on the settings object and several of its parts, then builds the nodes
 * and runs one refresh by hand. Each refresh looks up a public RefreshTabImages method on every
 * tab by reflection and passes it the settings. A provider builds an image file name from a base
 * name plus suffixes picked from settings values, and errors along the way are swallowed.
 * TreeNodeInfoVM is a separate plain holder for a node's name, images, tag and visibility.
 */
using Prism.Events;
using System.Windows.Controls;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using System.ComponentModel;
using System.Windows;
using ZenteTec.Wpf.Extensions.ObservableCollections;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using CsvHelper.Configuration;
using ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using System.ComponentModel.Design;
using static System.Collections.Specialized.BitVector32;
using Autodesk.Revit.DB;

namespace ZenteTec.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Plain data holder: the setters raise no change notification, so a UI bound to these
    /// properties is not told of later changes.
    /// </summary>
    public class TreeNodeInfoVM 
    {
        private string _displayName;
        private string _resourceImage;

        private string _previewResourceImage;
        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }

        /// <summary>
        /// Nodes start visible unless the caller sets this to false.
        /// </summary>
        private bool _isVisible = true;
        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }
        public string ResourceImage
        {
            get { return _resourceImage; }
            set { _resourceImage = value; }
        }

        /// <summary>
        /// This is a public field rather than a property, and the constructor overwrites the empty
        /// default with the tag it receives.
        /// </summary>
        public string TAG = "";
       

        /// <summary>
        /// Stores the four values as given with no checks, so a null name or path passes straight
        /// through.
        /// </summary>
        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }

    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        public Autodesk.Revit.DB.Document ProjectDocument {get;set;}


        /// <summary>
        /// These are the settings that every tab's RefreshTabImages reads, because SettingsChangeed
        /// passes this property. Replacing it later changes what refreshes read, but not which
        /// objects' events are hooked.
        /// </summary>
        public SmartAssembliesSettingsVM SAS { 
            get { return _sas; }
            set { _sas = value; }
        }
        /// <summary>
        /// This default instance exists only until the constructor assigns the passed settings over
        /// it.
        /// </summary>
        private SmartAssembliesSettingsVM _sas= new SmartAssembliesSettingsVM();
        /// <summary>
        /// The settings go to the base class first. _sas must be assigned before InitTreeNodes,
        /// because its closing refresh passes SAS to every tab. The event aggregator defaults to
        /// null and is stored on the settings as given.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas,  IEventAggregator eventAggregator = null)
            : base(sas)
        {
            
            sas._eventAggregator = eventAggregator;
            _sas= sas;
            _sas.PropertyChanged += new PropertyChangedEventHandler(SettingsChangeed);
            // If MainElementPriorities or its Priorities collection is missing, the throw is
            // caught and construction goes on, only without refreshes for changes to priority
            // items.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += new PropertyChangedEventHandler(SettingsChangeed);
            } catch { }
            // This wires VisibilityMainElement to its own SettingsChangeed, so the window's
            // handler is not attached to this object.
            _sas.VisibilityMainElement.PropertyChanged += new PropertyChangedEventHandler(_sas.VisibilityMainElement.SettingsChangeed);
            _sas.VisibilityMainElement.PropertyChanged += new PropertyChangedEventHandler(_sas.VisibilityMainElement.SettingsChangeed);
            _sas.MainElementSplitOnEquality.PropertyChanged += new PropertyChangedEventHandler(SettingsChangeed);
            // Only items in the list at this moment get a handler, so items added later will not
            // trigger refreshes.
            _sas.DimesnionPrioritys.Priority.ForEach(x=>x.PropertyChanged +=new PropertyChangedEventHandler(SettingsChangeed));
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += new PropertyChangedEventHandler(SettingsChangeed);
            // Nodes are built last, once all the hooks are in place.
            InitTreeNodes();
            
        }
        /// <summary>
        /// Builds the tree. The first node groups six tabs for the main element's geometry, each
        /// later node holds one tab, and every node gets a pack URI icon.
        /// </summary>
        private void InitTreeNodes()
        {
            var gt1 = new CommonDimensioningInViewTabProvider();
            var gt2 = new DimensioningRulesTabProvider();
            var gt3 = new NonStandartCutsTabProvider();
            var gt4 = new StandartCutsTabProvider();
            var gt5 = new OpeningsTabProvider();
            var gt6 = new MeSlitOnEqualityTabProvider();
            var gt7 = new SmartDimensioningTabProvider();


            // The last argument is the node's tag string, and the array order becomes the order of
            // the node's tab collection.
            var node1 = new TreeViewNodeProvider("Main Element Geometry" , new ObservableCollectionEx<ITreeViewTabProvider>(new ITreeViewTabProvider[] { gt1, gt2,gt3, gt4,gt5, gt6 }),"MainElementGeometry");
            node1.ImageResourceName = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";
            var node2 = new TreeViewNodeProvider("Smart Dimensions", new ObservableCollectionEx<ITreeViewTabProvider>(new ITreeViewTabProvider[] { gt7 }), "SmartDimensions");
            node2.ImageResourceName = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";
            // Nodes enter TreeNodes in the order node1, node2, node11, node12, and refreshes walk
            // them in that order.
            TreeNodes.Add(node1);
           
            TreeNodes.Add(node2);

            var gt11 = new DimensionPriorityTabProvider();
            var node11 = new TreeViewNodeProvider("Dimensioning Priority & Notes", new ObservableCollectionEx<ITreeViewTabProvider>(new ITreeViewTabProvider[] { gt11 }), "DimPriority");
            node11.ImageResourceName = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";


            TreeNodes.Add(node11);


            var gt12 = new NotePositioningTabProvider();
            var node12 = new TreeViewNodeProvider("Note Positioning", new ObservableCollectionEx<ITreeViewTabProvider>(new ITreeViewTabProvider[] { gt12 }), "DimPriority");
            node12.ImageResourceName = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";

            
            TreeNodes.Add(node12);
            
            // No settings event has fired yet, so this call sets the initial tab images. The null
            // sender and args are fine because the handler reads neither.
            SettingsChangeed(null,null);
        }

        /// <summary>
        /// Handles change events from every hooked source the same way, ignoring which property
        /// changed, and refreshes every tab of every node each time.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (TreeViewNodeProvider node in TreeNodes)
                {
                    foreach (ITreeViewTabProvider tab in node.TabsProvider)
                    {
                        // GetMethod by name finds only a public method. A tab without
                        // RefreshTabImages yields null and is skipped. The settings go in as the
                        // only argument, so a method with another parameter list throws and is
                        // ignored. The per-tab catch lets the remaining tabs refresh after one
                        // fails.
                        try { tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab,new object[] { SAS }); } 
                        catch { }
                    }
                }
            } catch { }
        }
    }

    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// Unlike the other providers, this one sets its inner image here and later changes only
        /// the side image, since its RefreshTabImages never touches TabInnerImage.
        /// </summary>
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName ="Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }
        /// <summary>
        /// Picks the first priority item with IsSelected set and appends a two-letter code for its
        /// Item to the side image name. For example, a selected Openings item gives
        /// DimensionPrioritySideOO.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string name = "DimensionPrioritySide";
                try
                {
                    var i = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);

                    if(i!= null)
                    switch (i.Item)
                    {
                            case DimensionableItemType.HostedElements:
                                name += "HE";
                                break;
                            case DimensionableItemType.Openings:
                                name += "OO";
                                break;
                            case DimensionableItemType.ClosedLoopHoles:
                                name += "HH";
                                break;
                            case DimensionableItemType.TotalDimenison:
                                name += "TD";
                                break;
                            case DimensionableItemType.CutOpeningByDepth:
                                name += "SC";
                                break;
                            case DimensionableItemType.CutOpeningNonStandart:
                                name += "NC";
                                break;
                            case DimensionableItemType.HostedMasses:
                                name += "WS";
                                break;
                            // HostedSteelElements gets the same HE code as HostedElements, so both
                            // show the same image.
                            case DimensionableItemType.HostedSteelElements:
                                name += "HE";
                                break;
                            case DimensionableItemType.CutHole:
                                name += "PC";
                                break;
                            case DimensionableItemType.Rebar:
                                name += "RB";
                                break;
                        }
                }
                catch { }
                // This line is also reached when the lookup threw, nothing was selected or no case
                // matched. In those cases the name stays DimensionPrioritySide and the plain side
                // image is set.
                TabOutterImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\"+name+".png";

            }
            catch { }
        }
    }


    public class NotePositioningTabProvider: TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }
        /// <summary>
        /// Underline flags count only while PutNoteUnderlines is set. Letters are appended in the
        /// fixed order T, B, L, R, then C for joined corners. Top and right underlines with joined
        /// corners give NotePositioningTRC.png, and all flags off give NotePositioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string name = "NotePositioning";
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if(settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                        name += "T";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                        name += "B";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                        name += "L";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                        name += "R";
                }
                if(settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                    name += "C";

                name += ".png";
                // This inner image is set as a relative path, not as a pack URI like the
                // constructor's side image.
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;
            }
            catch { }
        }
    }
    public class OpeningsSettings
    {
        private string CurrentNode = "Main";
        private string CurrentTab = "InView";
        public OpeningsSettings()
        {
            
        }
    }

    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }
        /// <summary>
        /// Appends F, S and B for whichever of Front, Side and Back return true, always in that
        /// order. Front and Back alone give CommonDimensioningFB.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string name = "CommonDimensioning";
                if (settings.MainElementPriorities.Front())
                    name +="F";
                if (settings.MainElementPriorities.Side())
                    name +="S";
                if (settings.MainElementPriorities.Back())
                    name +="B";
                

                name += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;

            }
            catch { }
        }
    }
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }
        /// <summary>
        /// Only FromBottomOrLeft and NoRule add a suffix, so any other PositioningRule value leaves
        /// DimensioningRules.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string name = "DimensioningRules";
                switch(settings.PositioningRule)
                {
                    case DimensionPositioningRules.FromBottomOrLeft:
                        name += "TL";
                        break;
                    case DimensionPositioningRules.NoRule:
                        name += "NS";
                        break;

                }
                name += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;

            }
            catch { }
        }
    }
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }
        /// <summary>
        /// The rule suffix comes first, then J when JoinNonStandartCuts is set. NoRule with joining
        /// gives NonStandartCutsNSJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string name = "NonStandartCuts";
                switch (settings.PositioningRule)
                {
                    case DimensionPositioningRules.FromBottomOrLeft:
                        name += "TL";
                        break;
                    case DimensionPositioningRules.NoRule:
                        name += "NS";
                        break;
                 }
                if(settings.JoinNonStandartCuts)
                    name += "J";

                name += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;

            }
            catch { }
        }
    }
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string name = "StandartCuts";
                switch (settings.PositioningRule)
                {
                    case DimensionPositioningRules.FromBottomOrLeft:
                        name += "TL";
                        break;
                    case DimensionPositioningRules.NoRule:
                        name += "NS";
                        break;
                }

                // Joining all cuts wins over joining standard cuts only. With both flags true the
                // suffix is JALL, never J or JALLJ.
                if (settings.JoinStandartAndNonStandartCuts)
                    name += "JALL";
                else
                if(settings.JoinStandartCuts)
                    name += "J";

                name += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;

            }
            catch { }
        }
    }
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }
        /// <summary>
        /// The name is built as rule suffix, then an optional J, then DO or DC, so one of the last
        /// two is always present. FromBottomOrLeft, joined, with a value of 6 gives
        /// OpeningsTLJDO.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string name = "Openings";
                switch (settings.PositioningRule)
                {
                    case DimensionPositioningRules.FromBottomOrLeft:
                        name += "TL";
                        break;
                    case DimensionPositioningRules.NoRule:
                        name += "NS";
                        break;
                }
                if (settings.JoinOpeningsInOneLine)
                    name += "J";

                // A value strictly greater than 4 gives DO, while exactly 4 or less gives DC.
                if (settings.CutIsOpeningIfBiggerThen > 4d)
                    name += "DO";
                else
                    name += "DC";

                name += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;

            }
            catch { }
        }
    }
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }
        /// <summary>
        /// Only the split flag matters here. When it is set the name is JointDimensionsJ.png, and
        /// when it is clear the name is JointDimensions.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string name = "JointDimensions";
                
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                    name += "J";

                name += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + name;

            }
            catch { }
        }
    }

    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            // The display name is fetched by key through a localization call rather than given as
            // a literal.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }
        /// <summary>
        /// The body is empty, so the images set in the constructor stay fixed. SettingsChangeed
        /// still finds and calls this method on every refresh.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }
    }

}
