namespace WelneNia {
    
    
    /// <summary>
    /// Window1
    /// </summary>
    public partial class Window1 : System.Windows.Window, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        #line hidden
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            ((Window1)(target)).Loaded += new System.Windows.RoutedEventHandler(this.MainWindowLoaded);

            
            #line 44 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((Window1)(target)).SizeChanged += new System.Windows.SizeChangedEventHandler(this.WindowResized);

            
            #line default
            #line hidden
            
            #line 46 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((Window1)(target)).PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.WindowKeyDown);

            
            #line default
            #line hidden
            
            #line 48 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((Window1)(target)).MouseWheel += new System.Windows.Input.MouseWheelEventHandler(this.imViewMouseWheel);

            
            #line default
            #line hidden
            
            #line 49 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((Window1)(target)).Closing += new System.ComponentModel.CancelEventHandler(this.WindowClosing);

            
            #line default
            #line hidden
            
            #line 28 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((Window1)(target)).Deactivated += new System.EventHandler(this.WindowDeactivated);

            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((Window1)(target)).Activated += new System.EventHandler(this.WindowActivated);

            
            #line default
            #line hidden
            return;
            case 2:
            this.MainGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.gridRowFirst = ((System.Windows.Controls.RowDefinition)(target));
            return;
            case 4:
            this.gridColumnFirst = ((System.Windows.Controls.ColumnDefinition)(target));
            return;
            case 5:
            this.gridColumn3rd = ((System.Windows.Controls.ColumnDefinition)(target));
            return;
            case 6:
            this.svUpperGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 7:
            this.tbBrowser = ((System.Windows.Controls.TextBlock)(target));
            
            #line 91 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbBrowser.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowBrowser);

            
            #line default
            #line hidden
            return;
            case 8:
            this.tbViewImage = ((System.Windows.Controls.TextBlock)(target));
            
            #line 118 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbViewImage.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowViewPic);

            
            #line default
            #line hidden
            return;
            case 9:
            this.tbMainImage = ((System.Windows.Controls.TextBlock)(target));
            
            #line 48479 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMainImage.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowInputPic);

            
            #line default
            #line hidden
            return;
            case 10:
            this.tbOutputImage = ((System.Windows.Controls.TextBlock)(target));
            
            #line 100133 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbOutputImage.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowOutputPic);

            
            #line default
            #line hidden
            return;
            case 11:
            this.tbDebugImage = ((System.Windows.Controls.TextBlock)(target));
            
            #line 148885 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbDebugImage.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowDebugPic);

            
            #line default
            #line hidden
            return;
            case 12:
            this.pFitPanel = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 13:
            this.tbAutoFit = ((System.Windows.Controls.TextBlock)(target));
            
            #line 152261 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbAutoFit.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.FitAutoClick);

            
            #line default
            #line hidden
            return;
            case 14:
            this.tbFit = ((System.Windows.Controls.TextBlock)(target));
            
            #line 153874 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbFit.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.FitClick);

            
            #line default
            #line hidden
            return;
            case 15:
            this.tb1to1 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 154975 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tb1to1.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.OneToOneClick);

            
            #line default
            #line hidden
            return;
            case 16:
            this.spFolderActions = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 17:
            this.tbChangeFolder = ((System.Windows.Controls.TextBlock)(target));
            
            #line 195298 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbChangeFolder.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ChangeFolderClick);

            
            #line default
            #line hidden
            return;
            case 18:
            this.tbFolderView = ((System.Windows.Controls.TextBlock)(target));
            
            #line 201913 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbFolderView.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BrowserDblClick);

            
            #line default
            #line hidden
            return;
            case 19:
            this.tbFolderEdit = ((System.Windows.Controls.TextBlock)(target));
            
            #line 214897 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbFolderEdit.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.FolderEditClick);

            
            #line default
            #line hidden
            return;
            case 20:
            this.spFolderInfo = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 21:
            this.tbFolderInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 22:
            this.spPrevNext = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 23:
            this.tbPrev = ((System.Windows.Controls.TextBlock)(target));
            
            #line 227617 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbPrev.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowPrevClick);

            
            #line default
            #line hidden
            return;
            case 24:
            this.tbEdit = ((System.Windows.Controls.TextBlock)(target));
            
            #line 228956 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbEdit.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.EditViewClick);

            
            #line default
            #line hidden
            return;
            case 25:
            this.tbNext = ((System.Windows.Controls.TextBlock)(target));
            
            #line 230415 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbNext.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowNextClick);

            
            #line default
            #line hidden
            return;
            case 26:
            this.spUndoApply = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 27:
            this.tbOk = ((System.Windows.Controls.TextBlock)(target));
            
            #line 244860 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbOk.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.OkClick);

            
            #line default
            #line hidden
            return;
            case 28:
            this.tbUndo = ((System.Windows.Controls.TextBlock)(target));
            
            #line 249185 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUndo.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowInputPic);

            
            #line default
            #line hidden
            return;
            case 29:
            this.spOpenSave = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 30:
            this.tbOpen = ((System.Windows.Controls.TextBlock)(target));
            
            #line 255391 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbOpen.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.OpenClick);

            
            #line default
            #line hidden
            return;
            case 31:
            this.tbSave = ((System.Windows.Controls.TextBlock)(target));
            
            #line 257335 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbSave.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SaveClick);

            
            #line default
            #line hidden
            return;
            case 32:
            this.spColorUnderMouse = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 33:
            this.gdColorPeeker1 = ((System.Windows.Media.GeometryDrawing)(target));
            return;
            case 34:
            this.gdColorPeeker2 = ((System.Windows.Media.GeometryDrawing)(target));
            return;
            case 35:
            this.gdColorPeeker3 = ((System.Windows.Media.GeometryDrawing)(target));
            return;
            case 36:
            this.gdColorPeeker4 = ((System.Windows.Media.GeometryDrawing)(target));
            return;
            case 37:
            this.gdColorPeeker5 = ((System.Windows.Media.GeometryDrawing)(target));
            return;
            case 38:
            this.tbColorUnderMouseCaption = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 39:
            this.tbColorUnderMouseR = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 40:
            this.tbColorUnderMouseG = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 41:
            this.tbColorUnderMouseB = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 42:
            this.tbColorUnderMouseH = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 43:
            this.tbColorUnderMouseS = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 44:
            this.tbColorUnderMouseL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 45:
            this.sv1to1Viewer = ((System.Windows.Controls.ScrollViewer)(target));
            
            #line 295666 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sv1to1Viewer.PreviewMouseWheel += new System.Windows.Input.MouseWheelEventHandler(this.imViewMouseWheel);

            
            #line default
            #line hidden
            return;
            case 46:
            this.svInnerGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 47:
            this.svBrowser = ((System.Windows.Controls.ScrollViewer)(target));
            
            #line 310968 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.svBrowser.PreviewMouseWheel += new System.Windows.Input.MouseWheelEventHandler(this.imViewMouseWheel);

            
            #line default
            #line hidden
            return;
            case 48:
            this.svBrowserInnerGrid = ((System.Windows.Controls.Grid)(target));
            
            #line 318750 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.svBrowserInnerGrid.Drop += new System.Windows.DragEventHandler(this.PictureList_FileDrop);

            
            #line default
            #line hidden
            
            #line 318753 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.svBrowserInnerGrid.DragOver += new System.Windows.DragEventHandler(this.PictureList_DragOver);

            
            #line default
            #line hidden
            return;
            case 49:
            this.PictureList = ((System.Windows.Controls.ListBox)(target));
            
            #line 331043 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.PictureList.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.BrowserDblClick);

            
            #line default
            #line hidden
            
            #line 331047 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.PictureList.KeyUp += new System.Windows.Input.KeyEventHandler(this.PicBrowserKeyUp);

            
            #line default
            #line hidden
            
            #line 331048 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.PictureList.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.PicBrowserSelectionChanged);

            
            #line default
            #line hidden
            return;
            case 51:
            this.ViewImage = ((System.Windows.Controls.Image)(target));
            
            #line 357779 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.ViewImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.imViewMouseClick);

            
            #line default
            #line hidden
            
            #line 360935 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.ViewImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.imScrollLeave);

            
            #line default
            #line hidden
            
            #line 360952 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.ViewImage.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.imScrollLeave);

            
            #line default
            #line hidden
            
            #line 364555 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.ViewImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.imScrollDrag);

            
            #line default
            #line hidden
            return;
            case 52:
            this.MainImage = ((System.Windows.Controls.Image)(target));
            
            #line 367509 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.MainImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.imViewMouseClick);

            
            #line default
            #line hidden
            
            #line 367555 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.MainImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.imMainMouseMove);

            
            #line default
            #line hidden
            
            #line 367556 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.MainImage.PreviewMouseRightButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.imMainRightMouseDown);

            
            #line default
            #line hidden
            
            #line 367557 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.MainImage.PreviewMouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.imMainRightMouseUp);

            
            #line default
            #line hidden
            
            #line 367560 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.MainImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.imMainMouseLeave);

            
            #line default
            #line hidden
            
            #line 367562 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.MainImage.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.imMainLeftMouseDown);

            
            #line default
            #line hidden
            
            #line 367565 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.MainImage.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.imMainLeftMouseUp);

            
            #line default
            #line hidden
            
            #line 367568 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.MainImage.PreviewMouseWheel += new System.Windows.Input.MouseWheelEventHandler(this.imMainMouseWheel);

            
            #line default
            #line hidden
            return;
            case 53:
            this.OutputImage = ((System.Windows.Controls.Image)(target));
            
            #line 368284 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.OutputImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.imViewMouseClick);

            
            #line default
            #line hidden
            
            #line 368285 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.OutputImage.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.Preview_imOutputMouseClick);

            
            #line default
            #line hidden
            return;
            case 54:
            this.DebugImage = ((System.Windows.Controls.Image)(target));
            
            #line 369174 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.DebugImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.imMainMouseClick);

            
            #line default
            #line hidden
            return;
            case 55:
            this.tbCenterMessage = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 56:
            this.tbEN = ((System.Windows.Controls.TextBlock)(target));
            
            #line 382431 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbEN.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ENClick);

            
            #line default
            #line hidden
            return;
            case 57:
            this.tbRU = ((System.Windows.Controls.TextBlock)(target));
            
            #line 384080 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbRU.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.RUClick);

            
            #line default
            #line hidden
            return;
            case 58:
            this.tbDE = ((System.Windows.Controls.TextBlock)(target));
            
            #line 385316 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbDE.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DEClick);

            
            #line default
            #line hidden
            return;
            case 59:
            this.tbPL = ((System.Windows.Controls.TextBlock)(target));
            
            #line 386680 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbPL.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.PLClick);

            
            #line default
            #line hidden
            return;
            case 60:
            this.tbLogo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 61:
            this.spProgressPanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 62:
            this.imTaskProgress = ((System.Windows.Controls.Image)(target));
            return;
            case 63:
            this.gProcess = ((System.Windows.Media.GeometryDrawing)(target));
            return;
            case 64:
            this.tbTaskName = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 65:
            this.spMainMenu = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 66:
            this.tbUpperAutoLevels = ((System.Windows.Controls.TextBlock)(target));
            
            #line 431784 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperAutoLevels.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.AutoLevelsClick);

            
            #line default
            #line hidden
            return;
            case 67:
            this.tbUpperLU = ((System.Windows.Controls.TextBlock)(target));
            
            #line 434867 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperLU.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LUClick);

            
            #line default
            #line hidden
            return;
            case 68:
            this.tbUpperNF = ((System.Windows.Controls.TextBlock)(target));
            
            #line 437638 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperNF.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DenoiseClick);

            
            #line default
            #line hidden
            return;
            case 69:
            this.tbUpperDWT = ((System.Windows.Controls.TextBlock)(target));
            
            #line 440219 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperDWT.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DWTClick);

            
            #line default
            #line hidden
            return;
            case 70:
            this.tbUpperResize = ((System.Windows.Controls.TextBlock)(target));
            
            #line 443069 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperResize.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ResizeClick);

            
            #line default
            #line hidden
            return;
            case 71:
            this.tbUpperPublish = ((System.Windows.Controls.TextBlock)(target));
            
            #line 446200 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperPublish.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.PublishClick);

            
            #line default
            #line hidden
            return;
            case 72:
            this.tbUpperCrop = ((System.Windows.Controls.TextBlock)(target));
            
            #line 456386 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperCrop.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.umCRClick);

            
            #line default
            #line hidden
            return;
            case 73:
            this.tbUpperColor = ((System.Windows.Controls.TextBlock)(target));
            
            #line 458207 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperColor.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.umBFClick);

            
            #line default
            #line hidden
            return;
            case 74:
            this.tbUpperLight = ((System.Windows.Controls.TextBlock)(target));
            
            #line 460757 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperLight.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.umLUClick);

            
            #line default
            #line hidden
            return;
            case 75:
            this.tbUpperNoise = ((System.Windows.Controls.TextBlock)(target));
            
            #line 462737 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperNoise.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.umNFClick);

            
            #line default
            #line hidden
            return;
            case 76:
            this.tbUpperSize = ((System.Windows.Controls.TextBlock)(target));
            
            #line 464729 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSize.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.umRClick);

            
            #line default
            #line hidden
            return;
            case 77:
            this.tbUpperSharpness = ((System.Windows.Controls.TextBlock)(target));
            
            #line 466639 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSharpness.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.umSHClick);

            
            #line default
            #line hidden
            return;
            case 78:
            this.tbUpperFrame = ((System.Windows.Controls.TextBlock)(target));
            
            #line 468522 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperFrame.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.umFClick);

            
            #line default
            #line hidden
            return;
            case 79:
            this.tbUpperSave = ((System.Windows.Controls.TextBlock)(target));
            
            #line 470217 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSave.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.umSAClick);

            
            #line default
            #line hidden
            return;
            case 80:
            this.CRPanelButtons = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 81:
            this.tbUpperCRDecor3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 82:
            this.tbUpperCRCrop = ((System.Windows.Controls.TextBlock)(target));
            
            #line 485926 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperCRCrop.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowCropToolsClick);

            
            #line default
            #line hidden
            return;
            case 83:
            this.tbUpperCRDecor1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 84:
            this.tbUpperCRExif = ((System.Windows.Controls.TextBlock)(target));
            
            #line 487881 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperCRExif.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_RExifClick);

            
            #line default
            #line hidden
            return;
            case 85:
            this.tbUpperCR90 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 489383 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperCR90.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_R90Click);

            
            #line default
            #line hidden
            return;
            case 86:
            this.tbUpperCR180 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 490060 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperCR180.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_R180Click);

            
            #line default
            #line hidden
            return;
            case 87:
            this.tbUpperCR270 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 490742 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperCR270.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_R270Click);

            
            #line default
            #line hidden
            return;
            case 88:
            this.pPresetsCR = ((System.Windows.Controls.Border)(target));
            return;
            case 89:
            this.spPresetsCR = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 90:
            this.tbUpperCRDecor4 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 493298 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperCRDecor4.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListCR);

            
            #line default
            #line hidden
            return;
            case 91:
            this.bUpperCRDist = ((System.Windows.Controls.Border)(target));
            
            #line 493982 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperCRDist.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_DistortionClick);

            
            #line default
            #line hidden
            return;
            case 92:
            this.bUpperCRVign = ((System.Windows.Controls.Border)(target));
            
            #line 496113 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperCRVign.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_VignetteClick);

            
            #line default
            #line hidden
            return;
            case 93:
            this.bUpperCRAntiVign = ((System.Windows.Controls.Border)(target));
            
            #line 497965 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperCRAntiVign.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_AntiVignetteClick);

            
            #line default
            #line hidden
            return;
            case 94:
            this.bUpperCRCA = ((System.Windows.Controls.Border)(target));
            
            #line 499593 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperCRCA.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_CAClick);

            
            #line default
            #line hidden
            return;
            case 95:
            this.tbUpperCRDecor2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 96:
            this.tbUpperCRFlipH = ((System.Windows.Controls.TextBlock)(target));
            
            #line 501470 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperCRFlipH.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_FlipHClick);

            
            #line default
            #line hidden
            return;
            case 97:
            this.tbUpperCRFlipV = ((System.Windows.Controls.TextBlock)(target));
            
            #line 502260 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperCRFlipV.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_FlipVClick);

            
            #line default
            #line hidden
            return;
            case 98:
            this.BFPanelButtons = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 99:
            this.tbUpperBFAutoLvls = ((System.Windows.Controls.TextBlock)(target));
            
            #line 509903 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperBFAutoLvls.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.AutoLevelsClick);

            
            #line default
            #line hidden
            return;
            case 100:
            this.pPresetsAC = ((System.Windows.Controls.Border)(target));
            return;
            case 101:
            this.spPresetsAC = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 102:
            this.tbUpperBFBoost = ((System.Windows.Controls.TextBlock)(target));
            
            #line 513994 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperBFBoost.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_Saturation15);

            
            #line default
            #line hidden
            return;
            case 103:
            this.tbUpperBFBW = ((System.Windows.Controls.TextBlock)(target));
            
            #line 518521 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperBFBW.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_BWClick);

            
            #line default
            #line hidden
            return;
            case 104:
            this.tbUpperBFSerpia = ((System.Windows.Controls.TextBlock)(target));
            
            #line 519118 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperBFSerpia.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_SerpiaClick);

            
            #line default
            #line hidden
            return;
            case 105:
            this.tbUpperBFNegative = ((System.Windows.Controls.TextBlock)(target));
            
            #line 519675 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperBFNegative.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_NegativeClick);

            
            #line default
            #line hidden
            return;
            case 106:
            
            #line 520242 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.TextBlock)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListAC);

            
            #line default
            #line hidden
            return;
            case 107:
            this.pPresetsBF = ((System.Windows.Controls.Border)(target));
            return;
            case 108:
            this.spPresetsBF = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 109:
            this.tbPresetsBFDecor = ((System.Windows.Controls.TextBlock)(target));
            
            #line 527520 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbPresetsBFDecor.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListBF);

            
            #line default
            #line hidden
            return;
            case 110:
            this.bUpperBFExpo3 = ((System.Windows.Controls.Border)(target));
            
            #line 531887 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBFExpo3.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_IntPlus1Click);

            
            #line default
            #line hidden
            return;
            case 111:
            this.bUpperBFContrast2 = ((System.Windows.Controls.Border)(target));
            
            #line 534155 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBFContrast2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_Contrast2Click);

            
            #line default
            #line hidden
            return;
            case 112:
            this.bUpperBFGamma = ((System.Windows.Controls.Border)(target));
            
            #line 536119 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBFGamma.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_GammaClick);

            
            #line default
            #line hidden
            return;
            case 113:
            this.bUpperBFWarm1 = ((System.Windows.Controls.Border)(target));
            
            #line 538174 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBFWarm1.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_WarmClick);

            
            #line default
            #line hidden
            return;
            case 114:
            this.bUpperBFWarm2 = ((System.Windows.Controls.Border)(target));
            
            #line 540237 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBFWarm2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_Warm2Click);

            
            #line default
            #line hidden
            return;
            case 115:
            this.bUpperBFWarm3 = ((System.Windows.Controls.Border)(target));
            
            #line 541784 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBFWarm3.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_WarmContrastClick);

            
            #line default
            #line hidden
            return;
            case 116:
            this.bUpperBFBlue = ((System.Windows.Controls.Border)(target));
            
            #line 542788 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBFBlue.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_BlueContrastClick);

            
            #line default
            #line hidden
            return;
            case 117:
            this.bUpperBFGreen = ((System.Windows.Controls.Border)(target));
            
            #line 543804 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBFGreen.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_GreenContrastClick);

            
            #line default
            #line hidden
            return;
            case 118:
            this.pPresetsM2P = ((System.Windows.Controls.Border)(target));
            return;
            case 119:
            this.spPresetsM2P = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 120:
            this.tbPresetsM2PDecor = ((System.Windows.Controls.TextBlock)(target));
            
            #line 551458 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbPresetsM2PDecor.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListM2P);

            
            #line default
            #line hidden
            return;
            case 121:
            this.bUpperM2P0 = ((System.Windows.Controls.Border)(target));
            
            #line 554548 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperM2P0.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.M2P_TechnicolorClick);

            
            #line default
            #line hidden
            return;
            case 122:
            this.bUpperM2P1 = ((System.Windows.Controls.Border)(target));
            
            #line 557782 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperM2P1.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.M2P_Preset1Click);

            
            #line default
            #line hidden
            return;
            case 123:
            this.bUpperM2P2 = ((System.Windows.Controls.Border)(target));
            
            #line 560996 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperM2P2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.M2P_Preset2Click);

            
            #line default
            #line hidden
            return;
            case 124:
            this.bUpperM2P5 = ((System.Windows.Controls.Border)(target));
            
            #line 562031 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperM2P5.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.M2P_Preset5Click);

            
            #line default
            #line hidden
            return;
            case 125:
            this.bUpperM2P3 = ((System.Windows.Controls.Border)(target));
            
            #line 564116 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperM2P3.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.M2P_Preset3Click);

            
            #line default
            #line hidden
            return;
            case 126:
            this.bUpperM2P4 = ((System.Windows.Controls.Border)(target));
            
            #line 565207 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperM2P4.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.M2P_Preset4Click);

            
            #line default
            #line hidden
            return;
            case 127:
            this.LUPanelButtons = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 128:
            this.tbUpperLUShadows = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 129:
            this.bUpperLUShadows1 = ((System.Windows.Controls.Border)(target));
            
            #line 572109 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperLUShadows1.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_Shadows1Click);

            
            #line default
            #line hidden
            return;
            case 130:
            this.bUpperLUShadows2 = ((System.Windows.Controls.Border)(target));
            
            #line 574487 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperLUShadows2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_Shadows2Click);

            
            #line default
            #line hidden
            return;
            case 131:
            this.tbUpperLUHighlights = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 132:
            this.bUpperLUHighlights1 = ((System.Windows.Controls.Border)(target));
            
            #line 578036 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperLUHighlights1.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_Highlights1Click);

            
            #line default
            #line hidden
            return;
            case 133:
            this.bUpperLUHighlights2 = ((System.Windows.Controls.Border)(target));
            
            #line 580429 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperLUHighlights2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_Highlights2Click);

            
            #line default
            #line hidden
            return;
            case 134:
            this.pPresetsLU = ((System.Windows.Controls.Border)(target));
            return;
            case 135:
            this.spPresetsLU = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 136:
            this.tbPresetsLUDecor = ((System.Windows.Controls.TextBlock)(target));
            
            #line 585497 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbPresetsLUDecor.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListLU);

            
            #line default
            #line hidden
            return;
            case 137:
            this.bUpperLUCurve1 = ((System.Windows.Controls.Border)(target));
            
            #line 587803 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperLUCurve1.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_Curve1Click);

            
            #line default
            #line hidden
            return;
            case 138:
            this.bUpperLUCurve2 = ((System.Windows.Controls.Border)(target));
            
            #line 591029 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperLUCurve2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_Curve2Click);

            
            #line default
            #line hidden
            return;
            case 139:
            this.bUpperLUCurve3 = ((System.Windows.Controls.Border)(target));
            
            #line 593116 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperLUCurve3.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_Curve3Click);

            
            #line default
            #line hidden
            return;
            case 140:
            this.bUpperLUCurve4 = ((System.Windows.Controls.Border)(target));
            
            #line 595205 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperLUCurve4.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_Curve4Click);

            
            #line default
            #line hidden
            return;
            case 141:
            this.pPresetsGB = ((System.Windows.Controls.Border)(target));
            return;
            case 142:
            this.spPresetsGB = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 143:
            this.tbUpperGB = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 144:
            this.bUpperGB1 = ((System.Windows.Controls.Border)(target));
            
            #line 600097 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperGB1.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.GB_1Click);

            
            #line default
            #line hidden
            return;
            case 145:
            this.bUpperGB2 = ((System.Windows.Controls.Border)(target));
            
            #line 602439 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperGB2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.GB_2Click);

            
            #line default
            #line hidden
            return;
            case 146:
            this.bUpperGB3 = ((System.Windows.Controls.Border)(target));
            
            #line 604169 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperGB3.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.GB_3Click);

            
            #line default
            #line hidden
            return;
            case 147:
            this.NFPanelButtons = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 148:
            this.pPresetsDWT = ((System.Windows.Controls.Border)(target));
            return;
            case 149:
            this.spPresetsDWT = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 150:
            this.tbUpperNFDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 151:
            this.tbUpperNFSharp = ((System.Windows.Controls.TextBlock)(target));
            
            #line 611214 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperNFSharp.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.NF_NormalClick);

            
            #line default
            #line hidden
            return;
            case 152:
            this.tbUpperNFSmooth = ((System.Windows.Controls.TextBlock)(target));
            
            #line 614653 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperNFSmooth.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.NF_SmoothClick);

            
            #line default
            #line hidden
            return;
            case 153:
            this.tbUpperNFStrong = ((System.Windows.Controls.TextBlock)(target));
            
            #line 618470 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperNFStrong.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.NF_HighClick);

            
            #line default
            #line hidden
            return;
            case 154:
            this.tbUpperDWTDecor = ((System.Windows.Controls.TextBlock)(target));
            
            #line 626794 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperDWTDecor.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListDWT);

            
            #line default
            #line hidden
            return;
            case 155:
            this.tbUpperDWTColor = ((System.Windows.Controls.TextBlock)(target));
            
            #line 626959 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperDWTColor.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DWT_ColorClick);

            
            #line default
            #line hidden
            return;
            case 156:
            this.tbUpperDWTWeak = ((System.Windows.Controls.TextBlock)(target));
            
            #line 629307 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperDWTWeak.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DWT_LowClick);

            
            #line default
            #line hidden
            return;
            case 157:
            this.tbUpperDWTAverange = ((System.Windows.Controls.TextBlock)(target));
            
            #line 631623 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperDWTAverange.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DWT_AverangeClick);

            
            #line default
            #line hidden
            return;
            case 158:
            this.tbUpperDWTStrong = ((System.Windows.Controls.TextBlock)(target));
            
            #line 634072 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperDWTStrong.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DWT_HighClick);

            
            #line default
            #line hidden
            return;
            case 159:
            this.RPanelButtons = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 160:
            this.pPresetsR = ((System.Windows.Controls.Border)(target));
            return;
            case 161:
            this.spPresetsR = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 162:
            this.tbUpperRPercent = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 163:
            this.tbUpperR25 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 640525 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperR25.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.R_25Click);

            
            #line default
            #line hidden
            return;
            case 164:
            this.tbUpperR50 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 641689 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperR50.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.R_50Click);

            
            #line default
            #line hidden
            return;
            case 165:
            this.tbUpperR75 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 642661 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperR75.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.R_75Click);

            
            #line default
            #line hidden
            return;
            case 166:
            this.tbUpperRLandscape = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 167:
            this.tbUpperR1280x800 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 644332 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperR1280x800.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.R_1280x800Click);

            
            #line default
            #line hidden
            return;
            case 168:
            this.tbUpperR1280x1024 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 645635 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperR1280x1024.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.R_1280x1024Click);

            
            #line default
            #line hidden
            return;
            case 169:
            this.tbUpperR1920x1200 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 646565 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperR1920x1200.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.R_1920x1200Click);

            
            #line default
            #line hidden
            return;
            case 170:
            this.tbUpperRLimit = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 171:
            this.tbUpperR400 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 650013 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperR400.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.R_400Click);

            
            #line default
            #line hidden
            return;
            case 172:
            this.tbUpperR600 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 651375 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperR600.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.R_600Click);

            
            #line default
            #line hidden
            return;
            case 173:
            this.tbUpperR800 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 652729 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperR800.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.R_800Click);

            
            #line default
            #line hidden
            return;
            case 174:
            this.tbUpperR1024 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 654022 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperR1024.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.R_1024Click);

            
            #line default
            #line hidden
            return;
            case 175:
            this.tbUpperRUserPresets = ((System.Windows.Controls.TextBlock)(target));
            
            #line 655340 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperRUserPresets.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListR);

            
            #line default
            #line hidden
            return;
            case 176:
            this.SHPanelButtons = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 177:
            this.pPresetsUSM = ((System.Windows.Controls.Border)(target));
            return;
            case 178:
            this.spPresetsUSM = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 179:
            this.tbUpperSHDecor2 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 664044 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSHDecor2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListUSM);

            
            #line default
            #line hidden
            return;
            case 180:
            this.bUpperUSM1 = ((System.Windows.Controls.Border)(target));
            
            #line 664305 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperUSM1.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.USM_1Click);

            
            #line default
            #line hidden
            return;
            case 181:
            this.bUpperUSM2 = ((System.Windows.Controls.Border)(target));
            
            #line 667107 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperUSM2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.USM_2Click);

            
            #line default
            #line hidden
            return;
            case 182:
            this.bUpperUSM3 = ((System.Windows.Controls.Border)(target));
            
            #line 669683 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperUSM3.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.USM_3Click);

            
            #line default
            #line hidden
            return;
            case 183:
            this.pPresetsSH = ((System.Windows.Controls.Border)(target));
            return;
            case 184:
            this.tbUpperSHDecor1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 185:
            this.bUpperSH1 = ((System.Windows.Controls.Border)(target));
            
            #line 676553 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperSH1.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SH_1Click);

            
            #line default
            #line hidden
            return;
            case 186:
            this.bUpperSH2 = ((System.Windows.Controls.Border)(target));
            
            #line 678650 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperSH2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SH_2Click);

            
            #line default
            #line hidden
            return;
            case 187:
            this.bUpperSH3 = ((System.Windows.Controls.Border)(target));
            
            #line 680567 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperSH3.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SH_3Click);

            
            #line default
            #line hidden
            return;
            case 188:
            this.pPresetsNF = ((System.Windows.Controls.Border)(target));
            return;
            case 189:
            this.spPresetsNF = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 190:
            this.tbUpperSHDecor3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 191:
            this.bUpperSHNF1 = ((System.Windows.Controls.Border)(target));
            
            #line 685950 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperSHNF1.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.NF_SH1Click);

            
            #line default
            #line hidden
            return;
            case 192:
            this.bUpperSHNF2 = ((System.Windows.Controls.Border)(target));
            
            #line 688398 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperSHNF2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.NF_SH2Click);

            
            #line default
            #line hidden
            return;
            case 193:
            this.SAPanelButtons = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 194:
            this.tbUpperSADecor1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 195:
            this.tbUpperSAJPG = ((System.Windows.Controls.TextBlock)(target));
            
            #line 695127 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSAJPG.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SaveToJPEGClick);

            
            #line default
            #line hidden
            return;
            case 196:
            this.tbUpperSAPNG = ((System.Windows.Controls.TextBlock)(target));
            
            #line 696497 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSAPNG.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SaveToPNGClick);

            
            #line default
            #line hidden
            return;
            case 197:
            this.tbUpperSATIFF = ((System.Windows.Controls.TextBlock)(target));
            
            #line 697376 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSATIFF.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SaveToTiffClick);

            
            #line default
            #line hidden
            return;
            case 198:
            this.tbUpperSABMP = ((System.Windows.Controls.TextBlock)(target));
            
            #line 698781 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSABMP.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SaveToBMPClick);

            
            #line default
            #line hidden
            return;
            case 199:
            this.tbUpperSAICO = ((System.Windows.Controls.TextBlock)(target));
            
            #line 699181 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSAICO.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SaveToICOClick);

            
            #line default
            #line hidden
            return;
            case 200:
            this.pPresetsSA = ((System.Windows.Controls.Border)(target));
            return;
            case 201:
            this.spPresetsSA = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 202:
            this.tbUpperSADecor2 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 705664 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSADecor2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListSA);

            
            #line default
            #line hidden
            return;
            case 203:
            this.tbUpperSA85 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 706322 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSA85.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SA85Click);

            
            #line default
            #line hidden
            return;
            case 204:
            this.tbUpperSA90 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 707330 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSA90.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SA90Click);

            
            #line default
            #line hidden
            return;
            case 205:
            this.tbUpperSA95 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 708672 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSA95.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SA95Click);

            
            #line default
            #line hidden
            return;
            case 206:
            this.tbUpperSA100 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 709517 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSA100.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SA100Click);

            
            #line default
            #line hidden
            return;
            case 207:
            this.tbUpperSA150 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 711084 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSA150.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SA150Click);

            
            #line default
            #line hidden
            return;
            case 208:
            this.tbUpperSA200 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 712720 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSA200.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SA200Click);

            
            #line default
            #line hidden
            return;
            case 209:
            this.tbUpperSA300 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 714051 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSA300.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SA300Click);

            
            #line default
            #line hidden
            return;
            case 210:
            this.tbUpperSA500 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 715304 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSA500.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SA500Click);

            
            #line default
            #line hidden
            return;
            case 211:
            this.tbUpperSADecor3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 212:
            this.tbUpperSACMYK = ((System.Windows.Controls.TextBlock)(target));
            
            #line 716751 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperSACMYK.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.SaveToJPEG_CMYKClick);

            
            #line default
            #line hidden
            return;
            case 213:
            this.FPanelButtons = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 214:
            this.bUpperPAddFrame = ((System.Windows.Controls.Border)(target));
            return;
            case 215:
            this.spPresetsP = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 216:
            this.tbUpperPDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 217:
            
            #line 717307 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_BlackClick);

            
            #line default
            #line hidden
            return;
            case 218:
            
            #line 718231 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_90Click);

            
            #line default
            #line hidden
            return;
            case 219:
            
            #line 719545 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_166Click);

            
            #line default
            #line hidden
            return;
            case 220:
            
            #line 720632 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_WhiteClick);

            
            #line default
            #line hidden
            return;
            case 221:
            this.tbUpperPDecor2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 222:
            
            #line 723179 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_bw0Click);

            
            #line default
            #line hidden
            return;
            case 223:
            
            #line 724552 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_bw3Click);

            
            #line default
            #line hidden
            return;
            case 224:
            
            #line 725812 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_bw30Click);

            
            #line default
            #line hidden
            return;
            case 225:
            
            #line 726886 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_bw30WhiteClick);

            
            #line default
            #line hidden
            return;
            case 226:
            
            #line 727840 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_BlackWideClick);

            
            #line default
            #line hidden
            return;
            case 227:
            
            #line 728799 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_Black3Click);

            
            #line default
            #line hidden
            return;
            case 228:
            this.tbUpperPDecor3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 229:
            
            #line 731468 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_a25BlackClick);

            
            #line default
            #line hidden
            return;
            case 230:
            
            #line 732644 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_a25WhiteClick);

            
            #line default
            #line hidden
            return;
            case 231:
            
            #line 733743 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.P_a25BlurClick);

            
            #line default
            #line hidden
            return;
            case 232:
            this.tbUpperPDecor4 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 735009 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperPDecor4.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListP);

            
            #line default
            #line hidden
            return;
            case 233:
            this.BrowserTreeBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 234:
            this.WrapPanelBrowser = ((System.Windows.Controls.WrapPanel)(target));
            return;
            case 235:
            
            #line 743154 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandFolderClick);

            
            #line default
            #line hidden
            return;
            case 236:
            this.tbToolFolder = ((System.Windows.Controls.TextBlock)(target));
            
            #line 743160 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolFolder.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandFolderClick);

            
            #line default
            #line hidden
            return;
            case 237:
            this.imFolderPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 238:
            this.imFolderTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 239:
            this.FolderBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 240:
            this.tbToolFolderDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 241:
            this.FolderTree = ((System.Windows.Controls.TreeView)(target));
            
            #line 746659 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.FolderTree.SelectedItemChanged += new System.Windows.RoutedPropertyChangedEventHandler<object>(this.tv_Selected);

            
            #line default
            #line hidden
            return;
            case 242:
            
            #line 748043 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandBatchClick);

            
            #line default
            #line hidden
            return;
            case 243:
            this.tbToolBatch = ((System.Windows.Controls.TextBlock)(target));
            
            #line 748049 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolBatch.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandBatchClick);

            
            #line default
            #line hidden
            return;
            case 244:
            this.imBatchPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 245:
            this.imBatchTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 246:
            this.pPresetsBatch = ((System.Windows.Controls.Border)(target));
            return;
            case 247:
            this.spPresetsBatch = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 248:
            this.tbUpperBatchDecor = ((System.Windows.Controls.TextBlock)(target));
            
            #line 752587 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbUpperBatchDecor.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetShowListUSM);

            
            #line default
            #line hidden
            return;
            case 249:
            this.bUpperBatch1 = ((System.Windows.Controls.Border)(target));
            
            #line 752851 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBatch1.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.USM_1Click);

            
            #line default
            #line hidden
            return;
            case 250:
            this.bUpperBatch2 = ((System.Windows.Controls.Border)(target));
            
            #line 755654 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBatch2.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.USM_2Click);

            
            #line default
            #line hidden
            return;
            case 251:
            this.bUpperBatch3 = ((System.Windows.Controls.Border)(target));
            
            #line 758230 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUpperBatch3.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.USM_3Click);

            
            #line default
            #line hidden
            return;
            case 252:
            this.BatchBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 253:
            this.tbToolBatchDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 254:
            this.tbToolBatchClear = ((System.Windows.Controls.TextBlock)(target));
            
            #line 760083 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolBatchClear.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.ClearBatchList);

            
            #line default
            #line hidden
            return;
            case 255:
            this.BatchList = ((System.Windows.Controls.ListBox)(target));
            return;
            case 256:
            this.tbBatchMessage = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 257:
            
            #line 765078 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BatchRunClick);

            
            #line default
            #line hidden
            return;
            case 258:
            this.tbToolBatchClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 259:
            
            #line 771464 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandFtpClick);

            
            #line default
            #line hidden
            return;
            case 260:
            this.tbToolFtp = ((System.Windows.Controls.TextBlock)(target));
            
            #line 771470 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolFtp.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandFtpClick);

            
            #line default
            #line hidden
            return;
            case 261:
            this.imFtpPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 262:
            this.imFtpTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 263:
            this.FtpBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 264:
            this.tbToolFtpDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 265:
            this.tbToolFtpAdd = ((System.Windows.Controls.TextBlock)(target));
            
            #line 769711 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolFtpAdd.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.FtpAddServer);

            
            #line default
            #line hidden
            return;
            case 266:
            this.tbToolFtpEdit = ((System.Windows.Controls.TextBlock)(target));
            
            #line 771291 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolFtpEdit.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.FtpEditServer);

            
            #line default
            #line hidden
            return;
            case 267:
            this.tbToolFtpDelete = ((System.Windows.Controls.TextBlock)(target));
            
            #line 771725 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolFtpDelete.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.FtpDeleteServer);

            
            #line default
            #line hidden
            return;
            case 268:
            this.FtpList = ((System.Windows.Controls.ListBox)(target));
            return;
            case 269:
            this.tbFtpMessage = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 270:
            
            #line 774118 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.FtpUploadClick);

            
            #line default
            #line hidden
            return;
            case 271:
            this.tbToolFtpClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 272:
            
            #line 776165 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandGoogleClick);

            
            #line default
            #line hidden
            return;
            case 273:
            this.tbToolGoogle = ((System.Windows.Controls.TextBlock)(target));
            
            #line 776171 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolGoogle.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandGoogleClick);

            
            #line default
            #line hidden
            return;
            case 274:
            this.imGooglePointer = ((System.Windows.Controls.Image)(target));
            return;
            case 275:
            this.imGoogleTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 276:
            this.GoogleBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 277:
            this.tbGoogleDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 278:
            this.tbGoogleMail = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 279:
            this.tbGoogleMailValue = ((System.Windows.Controls.TextBox)(target));
            return;
            case 280:
            this.tbGooglePsw = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 281:
            this.tbGooglePswValue = ((System.Windows.Controls.PasswordBox)(target));
            return;
            case 282:
            this.tbGoogleAlbum = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 283:
            this.tbGoogleAlbumValue = ((System.Windows.Controls.TextBox)(target));
            return;
            case 284:
            this.cbGooglePrivate = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 285:
            this.tbGooglePrivateDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 286:
            
            #line 797103 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.GoogleUploadClick);

            
            #line default
            #line hidden
            return;
            case 287:
            this.tbToolGoogleClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 288:
            
            #line 799262 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandFlickrClick);

            
            #line default
            #line hidden
            return;
            case 289:
            this.tbToolFlickr = ((System.Windows.Controls.TextBlock)(target));
            
            #line 799268 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolFlickr.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandFlickrClick);

            
            #line default
            #line hidden
            return;
            case 290:
            this.imFlickrPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 291:
            this.imFlickrTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 292:
            this.FlickrBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 293:
            this.tbFlickrDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 294:
            this.tbFlickrAlbum = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 295:
            this.tbFlickrAlbumValue = ((System.Windows.Controls.TextBox)(target));
            return;
            case 296:
            
            #line 807456 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.FlickrUploadClick);

            
            #line default
            #line hidden
            return;
            case 297:
            this.tbToolFlickrClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 298:
            
            #line 809608 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandVSlideshowClick);

            
            #line default
            #line hidden
            return;
            case 299:
            this.tbToolVSlideshow = ((System.Windows.Controls.TextBlock)(target));
            
            #line 809614 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolVSlideshow.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandVSlideshowClick);

            
            #line default
            #line hidden
            return;
            case 300:
            this.imVSlideshowPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 301:
            this.imVSlideshowTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 302:
            this.VSlideshowBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 303:
            this.tbVSlideshowDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 304:
            this.VSlideshowPanelResolution = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 305:
            this.tbVSlideshowResolution = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 306:
            this.VSlideshowPanelCodec = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 307:
            this.tbVSlideshowCodec = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 308:
            this.VSlideshowPanelDuration = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 309:
            this.sVSlideshowDuration = ((System.Windows.Controls.Slider)(target));
            return;
            case 310:
            this.tbVSlideshowDuration = ((System.Windows.Controls.TextBox)(target));
            return;
            case 311:
            this.VSlideshowPanelFade = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 312:
            this.sVSlideshowFade = ((System.Windows.Controls.Slider)(target));
            return;
            case 313:
            this.tbVSlideshowFade = ((System.Windows.Controls.TextBox)(target));
            return;
            case 314:
            
            #line 827859 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.GenerateVideoSlideshowClick);

            
            #line default
            #line hidden
            return;
            case 315:
            this.tbToolVSlideshowClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 316:
            this.ViewBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 317:
            this.WrapPanelView = ((System.Windows.Controls.WrapPanel)(target));
            return;
            case 318:
            
            #line 841767 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandPrevNextClick);

            
            #line default
            #line hidden
            return;
            case 319:
            this.tbToolPrevNext = ((System.Windows.Controls.TextBlock)(target));
            
            #line 841773 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolPrevNext.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandPrevNextClick);

            
            #line default
            #line hidden
            return;
            case 320:
            this.imPrevNextPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 321:
            this.imPrevNextTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 322:
            this.PrevNextBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 323:
            this.tbToolPrevNextDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 324:
            
            #line 846483 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowPrevClick);

            
            #line default
            #line hidden
            return;
            case 325:
            this.PrevImage = ((System.Windows.Controls.Image)(target));
            return;
            case 326:
            this.tbPrevImageDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 327:
            
            #line 851250 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowNextClick);

            
            #line default
            #line hidden
            return;
            case 328:
            this.NextImage = ((System.Windows.Controls.Image)(target));
            return;
            case 329:
            this.tbNextImageDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 330:
            
            #line 854912 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandExecClick);

            
            #line default
            #line hidden
            return;
            case 331:
            this.tbToolExec = ((System.Windows.Controls.TextBlock)(target));
            
            #line 854918 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolExec.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandExecClick);

            
            #line default
            #line hidden
            return;
            case 332:
            this.imExecPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 333:
            this.imExecTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 334:
            this.ExecBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 335:
            
            #line 861707 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.TextBlock)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.QueueTestClick);

            
            #line default
            #line hidden
            return;
            case 336:
            
            #line 863945 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.TextBlock)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.QueueDenoiseClick);

            
            #line default
            #line hidden
            return;
            case 337:
            
            #line 869196 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandExifClick);

            
            #line default
            #line hidden
            return;
            case 338:
            this.tbToolExif = ((System.Windows.Controls.TextBlock)(target));
            
            #line 869202 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolExif.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandExifClick);

            
            #line default
            #line hidden
            return;
            case 339:
            this.imExifPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 340:
            this.imExifTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 341:
            this.ExifBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 342:
            this.tbExifDim = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 343:
            this.tbExifDimValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 344:
            this.tbExifSize = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 345:
            this.tbExifSizeValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 346:
            this.tbExifDecor2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 347:
            this.tbExifTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 348:
            this.tbExifTitleValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 349:
            this.tbExifAuthor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 350:
            this.tbExifAuthorValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 351:
            this.tbExifDateTaken = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 352:
            this.tbExifDateTakenValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 353:
            this.tbExifMake = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 354:
            this.tbExifMakeValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 355:
            this.tbExifCamera = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 356:
            this.tbExifCameraValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 357:
            this.tbExifDecor3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 358:
            this.tbExifIso = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 359:
            this.tbExifIsoValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 360:
            this.tbExifExpo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 361:
            this.tbExifExpoValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 362:
            this.tbExifAperture = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 363:
            this.tbExifApertureValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 364:
            this.tbExifFocalLength = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 365:
            this.tbExifFocalLengthValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 366:
            this.tbExifFlash = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 367:
            this.tbExifFlashValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 368:
            
            #line 882390 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandCatalogClick);

            
            #line default
            #line hidden
            return;
            case 369:
            this.tbToolCatalog = ((System.Windows.Controls.TextBlock)(target));
            
            #line 882396 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolCatalog.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandCatalogClick);

            
            #line default
            #line hidden
            return;
            case 370:
            this.imCatalogPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 371:
            this.imCatalogTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 372:
            this.CatalogBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 373:
            this.tbCatalogRating = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 374:
            this.RatingsCanvas = ((System.Windows.Controls.Canvas)(target));
            
            #line 890377 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.RatingsCanvas.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.RatingsMouseMove);

            
            #line default
            #line hidden
            
            #line 891233 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.RatingsCanvas.PreviewMouseUp += new System.Windows.Input.MouseButtonEventHandler(this.RatingsMouseUp);

            
            #line default
            #line hidden
            
            #line 891251 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.RatingsCanvas.MouseLeave += new System.Windows.Input.MouseEventHandler(this.RatingsMouseLeave);

            
            #line default
            #line hidden
            return;
            case 375:
            this.RatingsYellowRect = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 376:
            this.RatingsYellowBrush = ((System.Windows.Media.ImageBrush)(target));
            return;
            case 377:
            this.tbCatalogTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 378:
            this.tbCatalogTitleValue = ((System.Windows.Controls.TextBox)(target));
            return;
            case 379:
            this.tbCatalogDescription = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 380:
            this.tbCatalogDescriptionValue = ((System.Windows.Controls.TextBox)(target));
            return;
            case 381:
            this.tbCatalogTags = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 382:
            this.tbCatalogTagsValue = ((System.Windows.Controls.TextBox)(target));
            return;
            case 383:
            
            #line 900828 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.CatalogClick);

            
            #line default
            #line hidden
            return;
            case 384:
            this.tbToolCatalogClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 385:
            this.HystoBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 386:
            this.WrapPanelMain = ((System.Windows.Controls.WrapPanel)(target));
            return;
            case 387:
            
            #line 906402 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandHistoClick);

            
            #line default
            #line hidden
            return;
            case 388:
            this.tbToolHisto = ((System.Windows.Controls.TextBlock)(target));
            
            #line 906408 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolHisto.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandHistoClick);

            
            #line default
            #line hidden
            return;
            case 389:
            this.imHistoPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 390:
            this.imHistoTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 391:
            this.HistoBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 392:
            this.tbToolHistoDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 393:
            this.tbHistoRGB = ((System.Windows.Controls.TextBlock)(target));
            
            #line 915473 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbHistoRGB.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HistoRGBClick);

            
            #line default
            #line hidden
            return;
            case 394:
            this.tbHistoR = ((System.Windows.Controls.TextBlock)(target));
            
            #line 917050 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbHistoR.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HistoRClick);

            
            #line default
            #line hidden
            return;
            case 395:
            this.tbHistoG = ((System.Windows.Controls.TextBlock)(target));
            
            #line 918156 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbHistoG.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HistoGClick);

            
            #line default
            #line hidden
            return;
            case 396:
            this.tbHistoB = ((System.Windows.Controls.TextBlock)(target));
            
            #line 919257 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbHistoB.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HistoBClick);

            
            #line default
            #line hidden
            return;
            case 397:
            this.tbHistoH = ((System.Windows.Controls.TextBlock)(target));
            
            #line 920513 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbHistoH.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HistoHClick);

            
            #line default
            #line hidden
            return;
            case 398:
            this.tbHistoS = ((System.Windows.Controls.TextBlock)(target));
            
            #line 921634 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbHistoS.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HistoSClick);

            
            #line default
            #line hidden
            return;
            case 399:
            this.tbHistoL = ((System.Windows.Controls.TextBlock)(target));
            
            #line 922749 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbHistoL.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HistoLClick);

            
            #line default
            #line hidden
            return;
            case 400:
            this.HystoImage = ((System.Windows.Controls.Image)(target));
            return;
            case 401:
            this.tbToolHistoResolution = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 402:
            this.tbPicInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 403:
            this.tbToolHistoCamera = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 404:
            this.tbExifInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 405:
            this.tbToolFileSize = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 406:
            this.tbFileSize = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 407:
            this.PPanelTitle = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 408:
            this.tbPTitle = ((System.Windows.Controls.TextBox)(target));
            return;
            case 409:
            this.PPanelAuthor = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 410:
            this.tbPAuthor = ((System.Windows.Controls.TextBox)(target));
            return;
            case 411:
            this.PPanelDate = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 412:
            this.tbToolHistoDate = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 413:
            this.tbExifDate = ((System.Windows.Controls.TextBox)(target));
            return;
            case 414:
            
            #line 939488 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandRGBHistoClick);

            
            #line default
            #line hidden
            return;
            case 415:
            this.tbToolRGBHisto = ((System.Windows.Controls.TextBlock)(target));
            
            #line 939494 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolRGBHisto.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandRGBHistoClick);

            
            #line default
            #line hidden
            return;
            case 416:
            this.imHistoRGBPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 417:
            this.imHistoRGBTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 418:
            this.RGBHistoBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 419:
            this.tbToolRGBHistoR = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 420:
            this.RHystoImage = ((System.Windows.Controls.Image)(target));
            return;
            case 421:
            this.tbToolRGBHistoG = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 422:
            this.GHystoImage = ((System.Windows.Controls.Image)(target));
            return;
            case 423:
            this.tbToolRGBHistoB = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 424:
            this.BHystoImage = ((System.Windows.Controls.Image)(target));
            return;
            case 425:
            this.spMaskCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 946633 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spMaskCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandMaskClick);

            
            #line default
            #line hidden
            return;
            case 426:
            this.tbToolMask = ((System.Windows.Controls.TextBlock)(target));
            
            #line 946639 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolMask.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ExpandMaskClick);

            
            #line default
            #line hidden
            return;
            case 427:
            this.imMaskPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 428:
            this.imMaskTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 429:
            this.MaskBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 430:
            this.tbToolMaskDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 431:
            this.tbMaskL = ((System.Windows.Controls.TextBlock)(target));
            
            #line 951930 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskL.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskLClick);

            
            #line default
            #line hidden
            return;
            case 432:
            this.tbMaskH = ((System.Windows.Controls.TextBlock)(target));
            
            #line 951937 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskH.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskHClick);

            
            #line default
            #line hidden
            return;
            case 433:
            this.tbMaskS = ((System.Windows.Controls.TextBlock)(target));
            
            #line 951944 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskS.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskSClick);

            
            #line default
            #line hidden
            return;
            case 434:
            this.tbMaskSh = ((System.Windows.Controls.TextBlock)(target));
            
            #line 952365 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskSh.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskShClick);

            
            #line default
            #line hidden
            return;
            case 435:
            this.spMaskHue = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 436:
            this.tbMaskHueDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 437:
            this.tbMaskHueSky = ((System.Windows.Controls.TextBlock)(target));
            
            #line 961042 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskHueSky.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskHueSkyClick);

            
            #line default
            #line hidden
            return;
            case 438:
            this.tbMaskHueFace = ((System.Windows.Controls.TextBlock)(target));
            
            #line 964561 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskHueFace.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskHueFaceClick);

            
            #line default
            #line hidden
            return;
            case 439:
            this.tbMaskHueGreen = ((System.Windows.Controls.TextBlock)(target));
            
            #line 967885 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskHueGreen.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskHueGreenClick);

            
            #line default
            #line hidden
            return;
            case 440:
            this.MaskPanelHueCenter = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 441:
            this.sMaskHueCenter = ((System.Windows.Controls.Slider)(target));
            
            #line 975481 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sMaskHueCenter.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 442:
            this.tbMaskHueCenter = ((System.Windows.Controls.TextBox)(target));
            return;
            case 443:
            this.MaskPanelHueWidth = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 444:
            this.sMaskHueWidth = ((System.Windows.Controls.Slider)(target));
            
            #line 979955 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sMaskHueWidth.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 445:
            this.tbMaskHueWidth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 446:
            this.MaskPanelHueSmooth = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 447:
            this.sMaskHueSmooth = ((System.Windows.Controls.Slider)(target));
            
            #line 983772 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sMaskHueSmooth.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 448:
            this.tbMaskHueSmooth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 449:
            this.cbMaskHue = ((System.Windows.Controls.CheckBox)(target));
            
            #line 988304 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbMaskHue.Checked += new System.Windows.RoutedEventHandler(this.MaskPreview);

            
            #line default
            #line hidden
            
            #line 988305 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbMaskHue.Unchecked += new System.Windows.RoutedEventHandler(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 450:
            this.tbMaskHEnable = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 451:
            this.spMaskLightness = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 452:
            this.tbMaskLightDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 453:
            this.tbMaskLightShadows = ((System.Windows.Controls.TextBlock)(target));
            
            #line 993475 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskLightShadows.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskLightShadowsClick);

            
            #line default
            #line hidden
            return;
            case 454:
            this.tbMaskLightHighlights = ((System.Windows.Controls.TextBlock)(target));
            
            #line 996965 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskLightHighlights.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskLightHighlightsClick);

            
            #line default
            #line hidden
            return;
            case 455:
            this.tbMaskLightMiddle = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1000297 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskLightMiddle.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskLightMiddleClick);

            
            #line default
            #line hidden
            return;
            case 456:
            this.MaskPanelLightCenter = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 457:
            this.sMaskLightCenter = ((System.Windows.Controls.Slider)(target));
            
            #line 1004114 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sMaskLightCenter.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 458:
            this.tbMaskLightCenter = ((System.Windows.Controls.TextBox)(target));
            return;
            case 459:
            this.MaskPanelLightnessWidth = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 460:
            this.sMaskLightnessWidth = ((System.Windows.Controls.Slider)(target));
            
            #line 1008994 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sMaskLightnessWidth.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 461:
            this.tbMaskLightnessWidth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 462:
            this.MaskPanelLightnessSmooth = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 463:
            this.sMaskLightnessSmooth = ((System.Windows.Controls.Slider)(target));
            
            #line 1012812 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sMaskLightnessSmooth.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 464:
            this.tbMaskLightnessSmooth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 465:
            this.cbMaskLightness = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1017357 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbMaskLightness.Checked += new System.Windows.RoutedEventHandler(this.MaskPreview);

            
            #line default
            #line hidden
            
            #line 1017358 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbMaskLightness.Unchecked += new System.Windows.RoutedEventHandler(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 466:
            this.tbMaskLEnable = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 467:
            this.spMaskSaturation = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 468:
            this.tbMaskSatDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 469:
            this.tbMaskSatLow = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1022621 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskSatLow.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskSatLowClick);

            
            #line default
            #line hidden
            return;
            case 470:
            this.tbMaskSatMiddle = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1026286 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskSatMiddle.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskSatMiddleClick);

            
            #line default
            #line hidden
            return;
            case 471:
            this.tbMaskSatHigh = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1029684 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbMaskSatHigh.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.MaskSatHighClick);

            
            #line default
            #line hidden
            return;
            case 472:
            this.MaskPanelSaturationCenter = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 473:
            this.sMaskSaturationCenter = ((System.Windows.Controls.Slider)(target));
            
            #line 1037826 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sMaskSaturationCenter.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 474:
            this.tbMaskSaturationCenter = ((System.Windows.Controls.TextBox)(target));
            return;
            case 475:
            this.MaskPanelSaturationWidth = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 476:
            this.sMaskSaturationWidth = ((System.Windows.Controls.Slider)(target));
            
            #line 1042338 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sMaskSaturationWidth.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 477:
            this.tbMaskSaturationWidth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 478:
            this.MaskPanelSaturationSmooth = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 479:
            this.sMaskSaturationSmooth = ((System.Windows.Controls.Slider)(target));
            
            #line 1046158 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sMaskSaturationSmooth.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 480:
            this.tbMaskSaturationSmooth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 481:
            this.cbMaskSaturation = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1050701 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbMaskSaturation.Checked += new System.Windows.RoutedEventHandler(this.MaskPreview);

            
            #line default
            #line hidden
            
            #line 1050702 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbMaskSaturation.Unchecked += new System.Windows.RoutedEventHandler(this.MaskPreview);

            
            #line default
            #line hidden
            return;
            case 482:
            this.tbMaskSEnable = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 483:
            this.spMaskSharpness = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 484:
            this.spCRLCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1056151 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spCRLCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.CRLExpandClick);

            
            #line default
            #line hidden
            return;
            case 485:
            this.tbToolLens = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1056157 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolLens.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.CRLExpandClick);

            
            #line default
            #line hidden
            return;
            case 486:
            this.imCRLPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 487:
            this.imCRLTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 488:
            this.CRLBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 489:
            this.tbCRInfo2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 490:
            this.CRPanelDistortion = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 491:
            this.sCRDistortion = ((System.Windows.Controls.Slider)(target));
            
            #line 1061167 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sCRDistortion.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 492:
            this.tbCRDistortion = ((System.Windows.Controls.TextBox)(target));
            return;
            case 493:
            this.tbCRInfo4 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 494:
            this.CRPanelVignette = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 495:
            this.sCRVignette = ((System.Windows.Controls.Slider)(target));
            
            #line 1066536 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sCRVignette.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 496:
            this.tbCRVignette = ((System.Windows.Controls.TextBox)(target));
            return;
            case 497:
            this.CRPanelVignetteMax = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 498:
            this.sCRVignetteMax = ((System.Windows.Controls.Slider)(target));
            
            #line 1072161 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sCRVignetteMax.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 499:
            this.tbCRVignetteMax = ((System.Windows.Controls.TextBox)(target));
            return;
            case 500:
            this.tbCRInfo3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 501:
            this.CRPanelAbberationR = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 502:
            this.sCRAbberationR = ((System.Windows.Controls.Slider)(target));
            
            #line 1078356 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sCRAbberationR.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 503:
            this.tbCRAbberationR = ((System.Windows.Controls.TextBox)(target));
            return;
            case 504:
            this.CRPanelAbberationB = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 505:
            this.sCRAbberationB = ((System.Windows.Controls.Slider)(target));
            
            #line 1081606 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sCRAbberationB.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 506:
            this.tbCRAbberationB = ((System.Windows.Controls.TextBox)(target));
            return;
            case 507:
            
            #line 1085751 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.CRLensClick);

            
            #line default
            #line hidden
            return;
            case 508:
            this.tbToolCRLClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 509:
            this.bCRAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1085757 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bCRAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddCR);

            
            #line default
            #line hidden
            return;
            case 510:
            this.spCRCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1089292 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spCRCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.CRExpandClick);

            
            #line default
            #line hidden
            return;
            case 511:
            this.tbToolCR = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1089298 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolCR.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.CRExpandClick);

            
            #line default
            #line hidden
            return;
            case 512:
            this.imCRPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 513:
            this.imCRTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 514:
            this.CRBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 515:
            this.tbCRInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 516:
            this.CRPanelSize = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 517:
            this.tbCRWidth = ((System.Windows.Controls.TextBox)(target));
            
            #line 1094161 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbCRWidth.KeyUp += new System.Windows.Input.KeyEventHandler(this.CRKeyUp);

            
            #line default
            #line hidden
            return;
            case 518:
            this.tbCRFixRatio = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1095086 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbCRFixRatio.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.CR_X_Click);

            
            #line default
            #line hidden
            return;
            case 519:
            this.tbCRHeight = ((System.Windows.Controls.TextBox)(target));
            
            #line 1096202 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbCRHeight.KeyUp += new System.Windows.Input.KeyEventHandler(this.CRHeightKeyUp);

            
            #line default
            #line hidden
            return;
            case 520:
            this.CRPanelCenter = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 521:
            this.tbCRCenterX = ((System.Windows.Controls.TextBox)(target));
            
            #line 1098727 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbCRCenterX.KeyUp += new System.Windows.Input.KeyEventHandler(this.CRKeyUp);

            
            #line default
            #line hidden
            return;
            case 522:
            this.tbCRCenterY = ((System.Windows.Controls.TextBox)(target));
            
            #line 1099865 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbCRCenterY.KeyUp += new System.Windows.Input.KeyEventHandler(this.CRKeyUp);

            
            #line default
            #line hidden
            return;
            case 523:
            this.CRPanelAngle = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 524:
            this.tbCRAngle = ((System.Windows.Controls.TextBox)(target));
            
            #line 1102434 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbCRAngle.KeyUp += new System.Windows.Input.KeyEventHandler(this.CRKeyUp);

            
            #line default
            #line hidden
            return;
            case 525:
            this.CRPanelCore = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 526:
            this.sCRCore = ((System.Windows.Controls.Slider)(target));
            return;
            case 527:
            this.tbCRCore = ((System.Windows.Controls.TextBox)(target));
            return;
            case 528:
            
            #line 1113687 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ShowCropToolsClick);

            
            #line default
            #line hidden
            return;
            case 529:
            this.tbToolCRClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 530:
            this.spBFCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1117274 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spBFCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BFExpandClick);

            
            #line default
            #line hidden
            return;
            case 531:
            this.tbToolBF = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1117280 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolBF.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BFExpandClick);

            
            #line default
            #line hidden
            return;
            case 532:
            this.imBFPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 533:
            this.imBFTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 534:
            this.BFBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 535:
            this.tbBFInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 536:
            this.BFPanelExpo = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 537:
            this.sBFExposition = ((System.Windows.Controls.Slider)(target));
            
            #line 1122419 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBFExposition.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 538:
            this.tbExposiotion = ((System.Windows.Controls.TextBox)(target));
            return;
            case 539:
            this.BFPanelGamma = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 540:
            this.sBFGamma = ((System.Windows.Controls.Slider)(target));
            
            #line 1127720 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBFGamma.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 541:
            this.tbGamma = ((System.Windows.Controls.TextBox)(target));
            return;
            case 542:
            this.BFPanelContrast = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 543:
            this.sBFContrast = ((System.Windows.Controls.Slider)(target));
            
            #line 1133255 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBFContrast.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 544:
            this.tbBFContrast = ((System.Windows.Controls.TextBox)(target));
            return;
            case 545:
            this.BFPanelSaturation = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 546:
            this.sBFSaturation = ((System.Windows.Controls.Slider)(target));
            
            #line 1139175 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBFSaturation.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 547:
            this.tbBFSaturation = ((System.Windows.Controls.TextBox)(target));
            return;
            case 548:
            this.BFPanelVibrance = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 549:
            this.sBFVibrance = ((System.Windows.Controls.Slider)(target));
            
            #line 1143569 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBFVibrance.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 550:
            this.tbBFVibrance = ((System.Windows.Controls.TextBox)(target));
            return;
            case 551:
            this.BFPanelTemp = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 552:
            this.sBFTemperature = ((System.Windows.Controls.Slider)(target));
            
            #line 1149200 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBFTemperature.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 553:
            this.tbBFTemperature = ((System.Windows.Controls.TextBox)(target));
            return;
            case 554:
            this.BFPanelHue = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 555:
            this.sBFHue = ((System.Windows.Controls.Slider)(target));
            
            #line 1155085 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBFHue.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 556:
            this.tbBFHue = ((System.Windows.Controls.TextBox)(target));
            return;
            case 557:
            this.BFPanelR = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 558:
            this.sBF_R = ((System.Windows.Controls.Slider)(target));
            
            #line 1160911 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBF_R.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 559:
            this.tbBF_R = ((System.Windows.Controls.TextBox)(target));
            return;
            case 560:
            this.BFPanelG = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 561:
            this.sBF_G = ((System.Windows.Controls.Slider)(target));
            
            #line 1166078 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBF_G.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 562:
            this.tbBF_G = ((System.Windows.Controls.TextBox)(target));
            return;
            case 563:
            this.BFPanelB = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 564:
            this.sBF_B = ((System.Windows.Controls.Slider)(target));
            
            #line 1171092 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBF_B.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 565:
            this.tbBF_B = ((System.Windows.Controls.TextBox)(target));
            return;
            case 566:
            this.BFPanelNegative = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 567:
            this.sBFNegative = ((System.Windows.Controls.Slider)(target));
            
            #line 1176110 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBFNegative.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 568:
            this.tbBFNegative = ((System.Windows.Controls.TextBox)(target));
            return;
            case 569:
            
            #line 1181456 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BFClick);

            
            #line default
            #line hidden
            return;
            case 570:
            this.tbToolBFClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 571:
            this.bBFSetDefault = ((System.Windows.Controls.Border)(target));
            
            #line 1181462 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bBFSetDefault.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.BF_SetDefaultClick);

            
            #line default
            #line hidden
            return;
            case 572:
            this.bBFAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1184041 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bBFAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddBF);

            
            #line default
            #line hidden
            return;
            case 573:
            this.spM2PCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1188937 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spM2PCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.M2PExpandClick);

            
            #line default
            #line hidden
            return;
            case 574:
            this.tbToolM2P = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1188943 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolM2P.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.M2PExpandClick);

            
            #line default
            #line hidden
            return;
            case 575:
            this.imM2PPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 576:
            this.imM2PTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 577:
            this.M2PBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 578:
            this.tbM2PInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 579:
            this.M2PPanelP1 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 580:
            this.bM2PColor1Before = ((System.Windows.Controls.Border)(target));
            return;
            case 581:
            this.bM2PColor1After = ((System.Windows.Controls.Border)(target));
            return;
            case 582:
            this.M2PPanelP2 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 583:
            this.bM2PColor2Before = ((System.Windows.Controls.Border)(target));
            return;
            case 584:
            this.bM2PColor2After = ((System.Windows.Controls.Border)(target));
            return;
            case 585:
            
            #line 1203201 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.M2PClick);

            
            #line default
            #line hidden
            return;
            case 586:
            this.tbToolM2PClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 587:
            this.bM2PAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1203207 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bM2PAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddM2P);

            
            #line default
            #line hidden
            return;
            case 588:
            this.spACCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1207922 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spACCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ACExpandClick);

            
            #line default
            #line hidden
            return;
            case 589:
            this.tbToolAC = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1207928 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolAC.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ACExpandClick);

            
            #line default
            #line hidden
            return;
            case 590:
            this.imACPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 591:
            this.imACTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 592:
            this.ACBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 593:
            this.tbACInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 594:
            this.ACPanelP1 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 595:
            this.bACColor1 = ((System.Windows.Controls.Border)(target));
            return;
            case 596:
            this.ACGradientRect = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 597:
            this.ACBWRect = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 598:
            this.bACColor2 = ((System.Windows.Controls.Border)(target));
            return;
            case 599:
            this.ACPanelAmount = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 600:
            this.sACAmount = ((System.Windows.Controls.Slider)(target));
            
            #line 1215510 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sACAmount.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 601:
            this.tbACAmount = ((System.Windows.Controls.TextBox)(target));
            return;
            case 602:
            this.ACPanelSaturation = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 603:
            this.sACSaturation = ((System.Windows.Controls.Slider)(target));
            
            #line 1221574 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sACSaturation.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 604:
            this.tbACSaturation = ((System.Windows.Controls.TextBox)(target));
            return;
            case 605:
            this.ACPanelLightness = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 606:
            this.sACLightness = ((System.Windows.Controls.Slider)(target));
            
            #line 1227607 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sACLightness.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 607:
            this.tbACLightness = ((System.Windows.Controls.TextBox)(target));
            return;
            case 608:
            this.cbACVerticalGradient = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1229259 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbACVerticalGradient.Checked += new System.Windows.RoutedEventHandler(this.GenPreview);

            
            #line default
            #line hidden
            
            #line 1229260 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbACVerticalGradient.Unchecked += new System.Windows.RoutedEventHandler(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 609:
            this.tbACVerticalGradient = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 610:
            
            #line 1231349 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ACClick);

            
            #line default
            #line hidden
            return;
            case 611:
            this.tbToolACClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 612:
            this.bACAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1234925 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bACAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddAC);

            
            #line default
            #line hidden
            return;
            case 613:
            this.spLABCBCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1239816 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spLABCBCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LABCBExpandClick);

            
            #line default
            #line hidden
            return;
            case 614:
            this.tbToolLABCB = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1239822 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolLABCB.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LABCBExpandClick);

            
            #line default
            #line hidden
            return;
            case 615:
            this.imLABCBPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 616:
            this.imLABCBTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 617:
            this.LABCBBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 618:
            this.tbLABCBInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 619:
            this.tbLABCBInfo1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 620:
            this.LABCBPanelA_M = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 621:
            this.sLABCBPanelA_M = ((System.Windows.Controls.Slider)(target));
            
            #line 1249021 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLABCBPanelA_M.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 622:
            this.tbLABCBPanelA_M = ((System.Windows.Controls.TextBox)(target));
            return;
            case 623:
            this.LABCBPanelB_M = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 624:
            this.sLABCBPanelB_M = ((System.Windows.Controls.Slider)(target));
            
            #line 1254413 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLABCBPanelB_M.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 625:
            this.tbLABCBPanelB_M = ((System.Windows.Controls.TextBox)(target));
            return;
            case 626:
            this.LABCBPanelA = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 627:
            this.sLABCBPanelA = ((System.Windows.Controls.Slider)(target));
            
            #line 1259754 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLABCBPanelA.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 628:
            this.tbLABCBPanelA = ((System.Windows.Controls.TextBox)(target));
            return;
            case 629:
            this.LABCBPanelB = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 630:
            this.sLABCBPanelB = ((System.Windows.Controls.Slider)(target));
            
            #line 1265091 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLABCBPanelB.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 631:
            this.tbLABCBPanelB = ((System.Windows.Controls.TextBox)(target));
            return;
            case 632:
            this.tbLABCBInfo2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 633:
            this.LABCBPanelA_S = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 634:
            this.sLABCBPanelA_S = ((System.Windows.Controls.Slider)(target));
            
            #line 1272691 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLABCBPanelA_S.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 635:
            this.tbLABCBPanelA_S = ((System.Windows.Controls.TextBox)(target));
            return;
            case 636:
            this.LABCBPanelB_S = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 637:
            this.sLABCBPanelB_S = ((System.Windows.Controls.Slider)(target));
            
            #line 1278347 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLABCBPanelB_S.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 638:
            this.tbLABCBPanelB_S = ((System.Windows.Controls.TextBox)(target));
            return;
            case 639:
            this.tbLABCBInfo3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 640:
            this.LABCBPanelA_H = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 641:
            this.sLABCBPanelA_H = ((System.Windows.Controls.Slider)(target));
            
            #line 1283250 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLABCBPanelA_H.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 642:
            this.tbLABCBPanelA_H = ((System.Windows.Controls.TextBox)(target));
            return;
            case 643:
            this.LABCBPanelB_H = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 644:
            this.sLABCBPanelB_H = ((System.Windows.Controls.Slider)(target));
            
            #line 1288300 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLABCBPanelB_H.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 645:
            this.tbLABCBPanelB_H = ((System.Windows.Controls.TextBox)(target));
            return;
            case 646:
            
            #line 1291659 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LABCBClick);

            
            #line default
            #line hidden
            return;
            case 647:
            this.tbToolLABCBClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 648:
            this.bLABCBSetDefault = ((System.Windows.Controls.Border)(target));
            
            #line 1291665 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bLABCBSetDefault.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LABCB_SetDefaultClick);

            
            #line default
            #line hidden
            return;
            case 649:
            this.spLUCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1294581 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spLUCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LUExpandClick);

            
            #line default
            #line hidden
            return;
            case 650:
            this.tbToolLU = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1294587 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolLU.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LUExpandClick);

            
            #line default
            #line hidden
            return;
            case 651:
            this.imLUPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 652:
            this.imLUTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 653:
            this.LUBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 654:
            this.tbToolLUDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 655:
            this.tbLU_RGB = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1300370 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbLU_RGB.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_RGBClick);

            
            #line default
            #line hidden
            return;
            case 656:
            this.tbLU_R = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1302051 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbLU_R.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_RClick);

            
            #line default
            #line hidden
            return;
            case 657:
            this.tbLU_G = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1303057 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbLU_G.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_GClick);

            
            #line default
            #line hidden
            return;
            case 658:
            this.tbLU_B = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1304060 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbLU_B.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_BClick);

            
            #line default
            #line hidden
            return;
            case 659:
            this.LUCurvesImage = ((System.Windows.Controls.Image)(target));
            
            #line 1307092 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.LUCurvesImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.LU_MouseDown);

            
            #line default
            #line hidden
            
            #line 1307803 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.LUCurvesImage.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_MouseUp);

            
            #line default
            #line hidden
            
            #line 1308012 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.LUCurvesImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.LU_MouseLeave);

            
            #line default
            #line hidden
            
            #line 1308221 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.LUCurvesImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.LU_MouseMove);

            
            #line default
            #line hidden
            return;
            case 660:
            this.tbLUInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 661:
            this.LUPanelBlacks = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 662:
            this.sBFBlacks = ((System.Windows.Controls.Slider)(target));
            
            #line 1310662 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBFBlacks.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 663:
            this.tbBFBlacks = ((System.Windows.Controls.TextBox)(target));
            return;
            case 664:
            this.LUPanelMiddle = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 665:
            this.sLUMiddle = ((System.Windows.Controls.Slider)(target));
            
            #line 1316484 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLUMiddle.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 666:
            this.tbLUMiddle = ((System.Windows.Controls.TextBox)(target));
            return;
            case 667:
            this.LUPanelLight = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 668:
            this.sBFLight = ((System.Windows.Controls.Slider)(target));
            
            #line 1322827 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBFLight.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 669:
            this.tbBFLight = ((System.Windows.Controls.TextBox)(target));
            return;
            case 670:
            this.LUPanelRecover = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 671:
            this.sLULightBorder = ((System.Windows.Controls.Slider)(target));
            
            #line 1329418 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLULightBorder.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 672:
            this.tbLULightBorder = ((System.Windows.Controls.TextBox)(target));
            return;
            case 673:
            this.LUPanelSmooth = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 674:
            this.sLUSmooth = ((System.Windows.Controls.Slider)(target));
            
            #line 1335545 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLUSmooth.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 675:
            this.tbLUSmooth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 676:
            this.LUPanelSmooth2 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 677:
            this.sLUSmooth2 = ((System.Windows.Controls.Slider)(target));
            
            #line 1342049 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLUSmooth2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 678:
            this.tbLUSmooth2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 679:
            this.LUPanelRadius = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 680:
            this.sLUAreaSize = ((System.Windows.Controls.Slider)(target));
            
            #line 1348046 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sLUAreaSize.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 681:
            this.tbLUAreaSize = ((System.Windows.Controls.TextBox)(target));
            return;
            case 682:
            
            #line 1352729 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.LUClick);

            
            #line default
            #line hidden
            return;
            case 683:
            this.tbToolLUClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 684:
            this.bLUSetDefault = ((System.Windows.Controls.Border)(target));
            
            #line 1352735 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bLUSetDefault.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LU_SetDefaultClick);

            
            #line default
            #line hidden
            return;
            case 685:
            this.bLUAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1356438 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bLUAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddLU);

            
            #line default
            #line hidden
            return;
            case 686:
            this.spBWLCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1361316 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spBWLCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BWLExpandClick);

            
            #line default
            #line hidden
            return;
            case 687:
            this.tbToolBWL = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1361322 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolBWL.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BWLExpandClick);

            
            #line default
            #line hidden
            return;
            case 688:
            this.imBWLPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 689:
            this.imBWLTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 690:
            this.BWLBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 691:
            this.tbBWLInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 692:
            this.BWLPanelSelection = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 693:
            this.tbBWL_L = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1366137 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbBWL_L.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BWL_LClick);

            
            #line default
            #line hidden
            return;
            case 694:
            this.tbBWL_S = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1367586 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbBWL_S.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BWL_SClick);

            
            #line default
            #line hidden
            return;
            case 695:
            this.tbBWL_H = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1368899 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbBWL_H.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BWL_HClick);

            
            #line default
            #line hidden
            return;
            case 696:
            this.tbBWL_G = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1369760 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbBWL_G.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BWL_GClick);

            
            #line default
            #line hidden
            return;
            case 697:
            this.BWLPanelR = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 698:
            this.sBWLR = ((System.Windows.Controls.Slider)(target));
            
            #line 1372987 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBWLR.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 699:
            this.tbBWLR = ((System.Windows.Controls.TextBox)(target));
            return;
            case 700:
            this.BWLPanelY = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 701:
            this.sBWLY = ((System.Windows.Controls.Slider)(target));
            
            #line 1378505 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBWLY.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 702:
            this.tbBWLY = ((System.Windows.Controls.TextBox)(target));
            return;
            case 703:
            this.BWLPanelG = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 704:
            this.sBWLG = ((System.Windows.Controls.Slider)(target));
            
            #line 1384137 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBWLG.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 705:
            this.tbBWLG = ((System.Windows.Controls.TextBox)(target));
            return;
            case 706:
            this.BWLPanelC = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 707:
            this.sBWLC = ((System.Windows.Controls.Slider)(target));
            
            #line 1389729 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBWLC.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 708:
            this.tbBWLC = ((System.Windows.Controls.TextBox)(target));
            return;
            case 709:
            this.BWLPanelB = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 710:
            this.sBWLB = ((System.Windows.Controls.Slider)(target));
            
            #line 1395008 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBWLB.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 711:
            this.tbBWLB = ((System.Windows.Controls.TextBox)(target));
            return;
            case 712:
            this.BWLPanelM = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 713:
            this.sBWLM = ((System.Windows.Controls.Slider)(target));
            
            #line 1400319 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBWLM.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 714:
            this.tbBWLM = ((System.Windows.Controls.TextBox)(target));
            return;
            case 715:
            this.BWLPanelK = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 716:
            this.sBWLK = ((System.Windows.Controls.Slider)(target));
            
            #line 1405295 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sBWLK.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 717:
            this.tbBWLK = ((System.Windows.Controls.TextBox)(target));
            return;
            case 718:
            this.cbBWLLightness = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1407212 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbBWLLightness.Checked += new System.Windows.RoutedEventHandler(this.GenPreview);

            
            #line default
            #line hidden
            
            #line 1407213 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbBWLLightness.Unchecked += new System.Windows.RoutedEventHandler(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 719:
            this.tbBWLLightness = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 720:
            
            #line 1409391 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.BWLClick);

            
            #line default
            #line hidden
            return;
            case 721:
            this.tbToolBWLClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 722:
            this.bBWLSetDefault = ((System.Windows.Controls.Border)(target));
            
            #line 1409397 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bBWLSetDefault.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.BWL_SetDefaultClick);

            
            #line default
            #line hidden
            return;
            case 723:
            this.spHDRFCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1411694 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spHDRFCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HDRFExpandClick);

            
            #line default
            #line hidden
            return;
            case 724:
            this.tbToolHDRF = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1411700 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolHDRF.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HDRFExpandClick);

            
            #line default
            #line hidden
            return;
            case 725:
            this.imHDRFPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 726:
            this.imHDRFTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 727:
            this.HDRFBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 728:
            this.tbHDRFInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 729:
            this.HDRFPanelSelection = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 730:
            this.tbHDRF_M1 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1415980 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbHDRF_M1.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HDRF_M1Click);

            
            #line default
            #line hidden
            return;
            case 731:
            this.tbHDRF_M2 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1416835 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbHDRF_M2.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HDRF_M2Click);

            
            #line default
            #line hidden
            return;
            case 732:
            this.tbHDRF_M3 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1417728 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbHDRF_M3.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HDRF_M3Click);

            
            #line default
            #line hidden
            return;
            case 733:
            this.HDRFPanelP1 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 734:
            this.sHDRF_P1 = ((System.Windows.Controls.Slider)(target));
            
            #line 1421871 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sHDRF_P1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 735:
            this.tbHDRF_P1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 736:
            this.HDRFPanelP2 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 737:
            this.sHDRF_P2 = ((System.Windows.Controls.Slider)(target));
            
            #line 1427224 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sHDRF_P2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 738:
            this.tbHDRF_P2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 739:
            
            #line 1432487 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.HDRFreeClick);

            
            #line default
            #line hidden
            return;
            case 740:
            this.tbToolHDRFClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 741:
            this.bHDRFSetDefault = ((System.Windows.Controls.Border)(target));
            
            #line 1432493 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bHDRFSetDefault.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.HDRF_SetDefaultClick);

            
            #line default
            #line hidden
            return;
            case 742:
            this.spGBCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1435017 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spGBCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.GBExpandClick);

            
            #line default
            #line hidden
            return;
            case 743:
            this.tbToolGB = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1435023 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolGB.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.GBExpandClick);

            
            #line default
            #line hidden
            return;
            case 744:
            this.imGBPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 745:
            this.imGBTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 746:
            this.GBBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 747:
            this.tbGBInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 748:
            this.GBPanelAlpha = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 749:
            this.sGBAlpha = ((System.Windows.Controls.Slider)(target));
            
            #line 1438303 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sGBAlpha.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 750:
            this.tbGBAlpha = ((System.Windows.Controls.TextBox)(target));
            return;
            case 751:
            this.GBPanelRadius = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 752:
            this.sGBAreaSize = ((System.Windows.Controls.Slider)(target));
            
            #line 1445127 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sGBAreaSize.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 753:
            this.tbGBAreaSize = ((System.Windows.Controls.TextBox)(target));
            return;
            case 754:
            this.GBPanelLayers = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 755:
            this.sGBLayers = ((System.Windows.Controls.Slider)(target));
            
            #line 1451424 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sGBLayers.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 756:
            this.tbGBLayers = ((System.Windows.Controls.TextBox)(target));
            return;
            case 757:
            this.cbGBAdditive = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1455653 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbGBAdditive.Checked += new System.Windows.RoutedEventHandler(this.GenPreview);

            
            #line default
            #line hidden
            
            #line 1455654 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.cbGBAdditive.Unchecked += new System.Windows.RoutedEventHandler(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 758:
            this.tbGBAdditive = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 759:
            
            #line 1457891 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.GBClick);

            
            #line default
            #line hidden
            return;
            case 760:
            this.tbToolGBClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 761:
            this.bGBAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1457897 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bGBAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddGB);

            
            #line default
            #line hidden
            return;
            case 762:
            this.spNFCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1460413 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spNFCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.NFExpandClick);

            
            #line default
            #line hidden
            return;
            case 763:
            this.tbToolNF = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1460419 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolNF.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.NFExpandClick);

            
            #line default
            #line hidden
            return;
            case 764:
            this.imNFPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 765:
            this.imNFTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 766:
            this.NFBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 767:
            this.tbNFInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 768:
            this.NFPanelRadius = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 769:
            this.sNFAreaSize = ((System.Windows.Controls.Slider)(target));
            
            #line 1463823 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sNFAreaSize.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 770:
            this.tbNFAreaSize = ((System.Windows.Controls.TextBox)(target));
            return;
            case 771:
            this.NFPanelDelta = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 772:
            this.sNFDelta = ((System.Windows.Controls.Slider)(target));
            
            #line 1469534 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sNFDelta.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 773:
            this.tbNFDelta = ((System.Windows.Controls.TextBox)(target));
            return;
            case 774:
            this.NFPanelAlpha = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 775:
            this.sNFAlpha = ((System.Windows.Controls.Slider)(target));
            
            #line 1475196 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sNFAlpha.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 776:
            this.tbNFAlpha = ((System.Windows.Controls.TextBox)(target));
            return;
            case 777:
            this.NFPanelSharpen = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 778:
            this.sNFSharpen = ((System.Windows.Controls.Slider)(target));
            
            #line 1480883 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sNFSharpen.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 779:
            this.tbNFSharpen = ((System.Windows.Controls.TextBox)(target));
            return;
            case 780:
            
            #line 1484942 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DenoiseClick);

            
            #line default
            #line hidden
            return;
            case 781:
            this.tbToolNFClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 782:
            this.bNFAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1484948 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bNFAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddNF);

            
            #line default
            #line hidden
            return;
            case 783:
            this.spDWTCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1488512 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spDWTCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DWTExpandClick);

            
            #line default
            #line hidden
            return;
            case 784:
            this.tbToolDWT = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1488518 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolDWT.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DWTExpandClick);

            
            #line default
            #line hidden
            return;
            case 785:
            this.imDWTPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 786:
            this.imDWTTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 787:
            this.DWTBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 788:
            this.tbDWTInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 789:
            this.DWTPanelThreshold = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 790:
            this.sDWTLevel = ((System.Windows.Controls.Slider)(target));
            
            #line 1491928 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sDWTLevel.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 791:
            this.tbDWTLevel = ((System.Windows.Controls.TextBox)(target));
            return;
            case 792:
            this.DWTPanelThreshold2 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 793:
            this.sDWTLevel2 = ((System.Windows.Controls.Slider)(target));
            
            #line 1497873 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sDWTLevel2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 794:
            this.tbDWTLevel2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 795:
            this.DWTPanelThreshold3 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 796:
            this.sDWTLevel3 = ((System.Windows.Controls.Slider)(target));
            
            #line 1504418 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sDWTLevel3.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 797:
            this.tbDWTLevel3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 798:
            this.DWTPanelLowFrecs = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 799:
            this.sDWTLow = ((System.Windows.Controls.Slider)(target));
            
            #line 1510881 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sDWTLow.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 800:
            this.tbDWTLow = ((System.Windows.Controls.TextBox)(target));
            return;
            case 801:
            this.DWTPanelMaskAlpha = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 802:
            this.sDWTMaskAlpha = ((System.Windows.Controls.Slider)(target));
            
            #line 1515543 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sDWTMaskAlpha.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 803:
            this.tbDWTMaskAlpha = ((System.Windows.Controls.TextBox)(target));
            return;
            case 804:
            
            #line 1520078 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.DWTClick);

            
            #line default
            #line hidden
            return;
            case 805:
            this.tbToolDWTClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 806:
            this.bDWTAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1520084 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bDWTAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddDWT);

            
            #line default
            #line hidden
            return;
            case 807:
            this.spUSMCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1523601 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spUSMCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.USMExpandClick);

            
            #line default
            #line hidden
            return;
            case 808:
            this.tbToolUSM = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1523607 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolUSM.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.USMExpandClick);

            
            #line default
            #line hidden
            return;
            case 809:
            this.imUSMPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 810:
            this.imUSMTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 811:
            this.USMBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 812:
            this.tbUSMInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 813:
            this.USMPanelStr = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 814:
            this.sUSMStr = ((System.Windows.Controls.Slider)(target));
            
            #line 1527019 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sUSMStr.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 815:
            this.tbUSMStr = ((System.Windows.Controls.TextBox)(target));
            return;
            case 816:
            this.USMPanelRadius = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 817:
            this.sUSMAreaSize = ((System.Windows.Controls.Slider)(target));
            
            #line 1532947 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sUSMAreaSize.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 818:
            this.tbUSMAreaSize = ((System.Windows.Controls.TextBox)(target));
            return;
            case 819:
            this.USMPanelThreshold = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 820:
            this.sUSMThreshold = ((System.Windows.Controls.Slider)(target));
            
            #line 1538775 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sUSMThreshold.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 821:
            this.tbUSMThreshold = ((System.Windows.Controls.TextBox)(target));
            return;
            case 822:
            
            #line 1543838 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.USMClick);

            
            #line default
            #line hidden
            return;
            case 823:
            this.tbToolUSMClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 824:
            this.bUSMAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1543844 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bUSMAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddUSM);

            
            #line default
            #line hidden
            return;
            case 825:
            this.spSHCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1547852 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spSHCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SHExpandClick);

            
            #line default
            #line hidden
            return;
            case 826:
            this.tbToolSH = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1547858 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolSH.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SHExpandClick);

            
            #line default
            #line hidden
            return;
            case 827:
            this.imSHPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 828:
            this.imSHTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 829:
            this.SHBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 830:
            this.tbSHInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 831:
            this.SHPanelAlpha = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1552663 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.SHPanelAlpha.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 832:
            this.sSHAlpha = ((System.Windows.Controls.Slider)(target));
            
            #line 1552669 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sSHAlpha.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 833:
            this.tbSHAlpha = ((System.Windows.Controls.TextBox)(target));
            return;
            case 834:
            this.SHPanelRadius = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 835:
            this.sSHRadius = ((System.Windows.Controls.Slider)(target));
            
            #line 1557218 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sSHRadius.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.GenPreview);

            
            #line default
            #line hidden
            return;
            case 836:
            this.tbSHRadius = ((System.Windows.Controls.TextBox)(target));
            return;
            case 837:
            this.SHPanelCore = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 838:
            this.sSHCore = ((System.Windows.Controls.Slider)(target));
            return;
            case 839:
            this.tbSHCore = ((System.Windows.Controls.TextBox)(target));
            return;
            case 840:
            
            #line 1564257 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SHClick);

            
            #line default
            #line hidden
            return;
            case 841:
            this.tbToolSHClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 842:
            this.spRCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1567854 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spRCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.RExpandClick);

            
            #line default
            #line hidden
            return;
            case 843:
            this.tbToolR = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1567860 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolR.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.RExpandClick);

            
            #line default
            #line hidden
            return;
            case 844:
            this.imRPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 845:
            this.imRTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 846:
            this.RBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 847:
            this.tbRInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 848:
            this.RPanelSize = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 849:
            this.tbPWidth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 850:
            
            #line 1572509 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.TextBlock)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.tbRXClick);

            
            #line default
            #line hidden
            return;
            case 851:
            this.tbPHeight = ((System.Windows.Controls.TextBox)(target));
            return;
            case 852:
            this.cbPMetrics = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 853:
            this.RPanelAutoSize = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 854:
            this.RPanelPercent = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 855:
            this.sRPercent = ((System.Windows.Controls.Slider)(target));
            
            #line 1576151 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.sRPercent.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.sRPercentChange);

            
            #line default
            #line hidden
            return;
            case 856:
            this.tbRPercent = ((System.Windows.Controls.TextBox)(target));
            return;
            case 857:
            this.RPanelCore = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 858:
            this.sRCore = ((System.Windows.Controls.Slider)(target));
            return;
            case 859:
            this.tbRCore = ((System.Windows.Controls.TextBox)(target));
            return;
            case 860:
            this.RPanelMethode = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 861:
            this.sRMethode = ((System.Windows.Controls.Slider)(target));
            return;
            case 862:
            this.tbRMethode = ((System.Windows.Controls.TextBox)(target));
            return;
            case 863:
            
            #line 1585937 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.ResizeClick);

            
            #line default
            #line hidden
            return;
            case 864:
            this.tbToolRClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 865:
            this.bRAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1585943 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bRAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddR);

            
            #line default
            #line hidden
            return;
            case 866:
            this.spPCaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1588893 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spPCaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.PExpandClick);

            
            #line default
            #line hidden
            return;
            case 867:
            this.tbToolFrame = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1588899 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolFrame.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.PExpandClick);

            
            #line default
            #line hidden
            return;
            case 868:
            this.imPPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 869:
            this.imPTransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 870:
            this.PBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 871:
            this.tbPInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 872:
            this.tbPDecorFrame = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 873:
            this.PPanelBorderSize = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 874:
            this.bFrameMainColor = ((System.Windows.Controls.Border)(target));
            return;
            case 875:
            this.sPBorderWidth = ((System.Windows.Controls.Slider)(target));
            return;
            case 876:
            this.tbPBorderWidth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 877:
            this.PPanelInnerBorderSize = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 878:
            this.bFrameInnerColor = ((System.Windows.Controls.Border)(target));
            return;
            case 879:
            this.sPInnerBorderWidth = ((System.Windows.Controls.Slider)(target));
            return;
            case 880:
            this.tbPInnerBorderWidth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 881:
            this.PPanelBorderRatio = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 882:
            this.sPBorderRatio = ((System.Windows.Controls.Slider)(target));
            return;
            case 883:
            this.tbPBorderRatio = ((System.Windows.Controls.TextBox)(target));
            return;
            case 884:
            this.PPanelBorderCornerRadius = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 885:
            this.sPBorderCornerRadius = ((System.Windows.Controls.Slider)(target));
            return;
            case 886:
            this.tbPBorderCornerRadius = ((System.Windows.Controls.TextBox)(target));
            return;
            case 887:
            this.PPanelBorderColor = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 888:
            this.sPColor = ((System.Windows.Controls.Slider)(target));
            return;
            case 889:
            this.tbPColor = ((System.Windows.Controls.TextBox)(target));
            return;
            case 890:
            this.tbPDecorEffects = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 891:
            this.PPanelBorderGlow = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 892:
            this.bFrameGlowColor = ((System.Windows.Controls.Border)(target));
            return;
            case 893:
            this.sPBorderGlow = ((System.Windows.Controls.Slider)(target));
            return;
            case 894:
            this.tbPBorderGlow = ((System.Windows.Controls.TextBox)(target));
            return;
            case 895:
            this.PPanelBorderAlpha = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 896:
            this.sPAlpha = ((System.Windows.Controls.Slider)(target));
            return;
            case 897:
            this.tbPAlpha = ((System.Windows.Controls.TextBox)(target));
            return;
            case 898:
            this.PPanelBorderBlur = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 899:
            this.sPBlur = ((System.Windows.Controls.Slider)(target));
            return;
            case 900:
            this.tbPBlur = ((System.Windows.Controls.TextBox)(target));
            return;
            case 901:
            this.tbPDecorLabels = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 902:
            this.PPanelFontSize = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 903:
            this.sPFontSize = ((System.Windows.Controls.Slider)(target));
            return;
            case 904:
            this.tbPFontSize = ((System.Windows.Controls.TextBox)(target));
            return;
            case 905:
            this.PPanelFontName = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 906:
            this.bFrameFontColor = ((System.Windows.Controls.Border)(target));
            return;
            case 907:
            this.tbPFontName = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 908:
            this.PPanelFontPos = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 909:
            this.sPFontPos = ((System.Windows.Controls.Slider)(target));
            return;
            case 910:
            this.tbPFontPos = ((System.Windows.Controls.TextBox)(target));
            return;
            case 911:
            
            #line 1627905 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.PublishClick);

            
            #line default
            #line hidden
            return;
            case 912:
            this.tbToolFrameClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 913:
            this.bPAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1627911 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bPAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddP);

            
            #line default
            #line hidden
            return;
            case 914:
            this.spSACaption = ((System.Windows.Controls.StackPanel)(target));
            
            #line 1633517 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.spSACaption.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SAExpandClick);

            
            #line default
            #line hidden
            return;
            case 915:
            this.tbToolSave = ((System.Windows.Controls.TextBlock)(target));
            
            #line 1633523 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.tbToolSave.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SAExpandClick);

            
            #line default
            #line hidden
            return;
            case 916:
            this.imSAPointer = ((System.Windows.Controls.Image)(target));
            return;
            case 917:
            this.imSATransform = ((System.Windows.Media.RotateTransform)(target));
            return;
            case 918:
            this.SABorder = ((System.Windows.Controls.Border)(target));
            return;
            case 919:
            this.tbSAInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 920:
            this.SAPanelFileSize = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 921:
            this.sSAFileSize = ((System.Windows.Controls.Slider)(target));
            return;
            case 922:
            this.tbSAFileSize = ((System.Windows.Controls.TextBox)(target));
            return;
            case 923:
            this.SAPanelCompression = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 924:
            this.sSACompression = ((System.Windows.Controls.Slider)(target));
            return;
            case 925:
            this.tbSACompression = ((System.Windows.Controls.TextBox)(target));
            return;
            case 926:
            
            #line 1656184 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SaveToWebClick);

            
            #line default
            #line hidden
            return;
            case 927:
            this.tbToolSaveClick = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 928:
            this.bSAAddPreset = ((System.Windows.Controls.Border)(target));
            
            #line 1656190 "..\..\..\..\TestAppWPF\Window1.xaml"
            this.bSAAddPreset.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetAddSA);

            
            #line default
            #line hidden
            return;
            case 929:
            this.FtpDialogBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 930:
            this.tbFtpDialogCaptionDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 931:
            this.tbFtpDialogNameDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 932:
            this.tbFtpDialogName = ((System.Windows.Controls.TextBox)(target));
            return;
            case 933:
            this.tbFtpDialogServerNameDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 934:
            this.tbFtpDialogServerName = ((System.Windows.Controls.TextBox)(target));
            return;
            case 935:
            this.tbFtpDialogUserNameDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 936:
            this.tbFtpDialogUserName = ((System.Windows.Controls.TextBox)(target));
            return;
            case 937:
            this.tbFtpDialogPasswordDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 938:
            this.tbFtpDialogPassword = ((System.Windows.Controls.PasswordBox)(target));
            return;
            case 939:
            this.tbFtpDialogFolderDecor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 940:
            this.tbFtpDialogFolder = ((System.Windows.Controls.TextBox)(target));
            return;
            case 941:
            
            #line 1688821 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.FtpOkClick);

            
            #line default
            #line hidden
            return;
            case 942:
            this.tbFtpOk = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 943:
            
            #line 1693418 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.FtpCancelClick);

            
            #line default
            #line hidden
            return;
            case 944:
            this.tbFtpCancel = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 945:
            this.YesNoDialogBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 946:
            this.tbYesNoDialogCaption = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 947:
            this.tbYesNoDialogMessage = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 948:
            this.bYesNoDialogColor = ((System.Windows.Controls.Border)(target));
            return;
            case 949:
            this.tbYesNoDialogInput = ((System.Windows.Controls.TextBox)(target));
            return;
            case 950:
            this.pYesNoAdditionalBoxes = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 951:
            this.tbYesNoCheckBox1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 952:
            this.cbYesNoCheckBox1 = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 953:
            this.tbYesNoCheckBox2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 954:
            this.cbYesNoCheckBox2 = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 955:
            this.tbYesNoCheckBox3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 956:
            this.cbYesNoCheckBox3 = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 957:
            
            #line 1730137 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.YesNoOkClick);

            
            #line default
            #line hidden
            return;
            case 958:
            this.tbYesNoOk = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 959:
            
            #line 1734729 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.YesNoCancelClick);

            
            #line default
            #line hidden
            return;
            case 960:
            this.tbYesNoCancel = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 961:
            this.PresetDialogBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 962:
            this.tbPresetsDialogCaption = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 963:
            this.tbPresetsDialogMessage = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 964:
            this.PresetPanelList = ((System.Windows.Controls.ListBox)(target));
            return;
            case 966:
            
            #line 1770515 "..\..\..\..\TestAppWPF\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.PresetDialogClose);

            
            #line default
            #line hidden
            return;
            case 967:
            this.tbPresetOk = ((System.Windows.Controls.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
