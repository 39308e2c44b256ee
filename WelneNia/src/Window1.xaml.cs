/*
 * Holds the field state of the main window class Window1, which is split across partial
 * declarations. Most of it is a long list of internal references to the window's controls, grouped
 * by panel, plus the working data of an image-processing pipeline. The picture lives in static
 * ushort buffers (Pix, PixOutput, PixAnalyze and five HDR buffers) with static size fields, so
 * static methods and the worker threads in ts can reach it without a Window1 reference. Because
 * WPF objects may only be touched on the thread that owns them, such code has to go through the
 * static FDispatcher and the static F-prefixed control mirrors. Instance fields hold per-window
 * interaction state: busy flags that gate event handlers, crop-frame drawings with drag flags,
 * preview popup parts, mask and curve flags, and the Config and ShadowConfig objects. Reference
 * fields without an initializer stay null until other parts of the class assign them.
 */
using System.Windows;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Windows.Threading;


using BytesRoad.Net.Ftp;

namespace WelneNia
{
    /// <summary>
    /// Логика взаимодействия для Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        #region Поля/экземпляры классов и т.д. используемые только в Window1.xaml.cs
        // Матрица определения сигнала 
        // -----------------------------   
        // | TL |  T  | TR |
        // -----------------
        // | L  |  C  |  R |
        // -----------------
        // | BL |  B  | BR |
        // -----------------
        private static readonly double[] USMGauss = new double[] {
                5.610e-12, 1.240e-09, 1.505e-07, 1.317e-05, 9.223e-04, 5.193e-02, 2.488e-01,
                8.883e-01, 2.463e+00, 5.648e+00, 1.110e+01, 1.886e+01, 2.872e+01, 3.862e+01,
                4.635e+01, 4.942e+01, 4.635e+01, 3.862e+01, 2.872e+01, 1.886e+01, 1.110e+01,
                5.648e+00, 2.463e+00, 8.883e-01, 2.488e-01, 5.193e-02, 9.223e-04, 1.317e-05,
                1.505e-07, 1.240e-09, 5.610e-12, 1.240e-09, 6.676e-06, 7.294e-03, 1.231e-01,
                8.741e-01, 4.989e+00, 1.009e+01, 1.081e+01, 1.149e+01, 1.220e+01, 1.295e+01,
                1.378e+01 };

        // Параметры для фильтра размытия краев SmartHDR
        private static int SHCoreNumber = 21;
        /// <summary>
        /// These SmartHDR settings are static and not readonly, so there is one copy for the whole
        /// process rather than one per window, and a value written by any code path is what every
        /// later run reads; SHRadius starts at 16, next to SHCoreNumber at 21.
        /// </summary>
        private static int SHRadius = 16;
        /// <summary>
        /// A double, so fractional strengths such as 2.5 are kept as set, unlike SHRadius and
        /// SHCoreNumber, which are ints and hold only whole steps.
        /// </summary>
        private static double SHAlpha = 3.0;
        /// <summary>
        /// Starts at 0, paired with SHSharpen just below, which has no initializer and is therefore
        /// null; a size of 0 and a null matrix are the state both begin in.
        /// </summary>
        private static int SHSharpenMatrixSize = 0;
        /// <summary>
        /// A rectangular double[,] array, indexed as SHSharpen[row, col], with GetLength(0) and
        /// GetLength(1) giving its two sizes; it is null until assigned, so reading an element
        /// before then throws NullReferenceException.
        /// </summary>
        private static double[,] SHSharpen;

        // Фиксированная ширина и высота для уменьшения полупрозрачного окна предпросмотра
        private static int PWidth = 0;
        /// <summary>
        /// Both PWidth and PHeight start at 0, so any ratio computed from them is meaningless until
        /// they hold real sizes, and integer division by either one at that point throws
        /// DivideByZeroException.
        /// </summary>
        private static int PHeight = 0;

        // Радиус матрицы в фильтре предпросмотра и размер радиуса
        private static int PCoreNumber = 2;
        /// <summary>
        /// Holds 49 values that read as 7 rows of 7, with element (row, col) at index row * 7 +
        /// col. The table is symmetric across its diagonal: (1, 2) is index 9 and (2, 1) is index
        /// 15, and both hold 0.012552001. PCoreNumber just above is 2. The array is static but not
        /// readonly, so both the reference and its elements can be replaced at run time.
        /// </summary>
        private static double[] PCore = new double[] {
            // Матрица 3x3 будет реализована из матрицы 7x7 для правильной работы фильтра. Чтобы сэкономить время, вычислю синусы
            0.024142136, 0.021248738, 0.018005539, 0.014426905, 0.010533783, 0.006355520, 0.001938674,
            0.021248738, 0.017203157, 0.012552001, 0.007371643, 0.001829346, 0.003664904, 0.008043870,
            0.018005539, 0.012552001, 0.006272606, 0.000318414, 0.006162772, 0.011453420, 0.015617251,
            0.014426905, 0.007371643, 0.000318414, 0.007147885, 0.013684432, 0.018708978, 0.022016467,
            0.010533783, 0.001829346, 0.006162772, 0.013684432, 0.019948935, 0.024659093, 0.027436986,
            0.006355520, 0.003664904, 0.011453420, 0.018708978, 0.024659093, 0.028501468, 0.030392171,
            0.001938674, 0.008043870, 0.015617251, 0.022016467, 0.027436986, 0.030392171, 0.031415942
        };


        // Объекты на главном окне
        // UpperRow, в порядке следования в xaml - FullScreenButton затем WindowButtons
        internal System.Windows.Controls.Grid MainGrid;
        /// <summary>
        /// Keeping the RowDefinition and ColumnDefinition objects lets code change the Height of
        /// the first row or the Width of the first and third columns at run time, which resizes
        /// everything placed in those cells without touching the elements themselves.
        /// </summary>
        internal System.Windows.Controls.RowDefinition gridRowFirst;
        internal System.Windows.Controls.ColumnDefinition gridColumnFirst;
        internal System.Windows.Controls.ColumnDefinition gridColumn3rd;
        internal System.Windows.Controls.Grid svUpperGrid;
        /// <summary>
        /// TextBlock has no Click event, so a TextBlock used as a button, as the comments here
        /// describe for many of them, can only respond through mouse events such as
        /// MouseLeftButtonDown or MouseLeftButtonUp.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbBrowser; // Кнопка выводит браузер на первый план
        internal System.Windows.Controls.TextBlock tbViewImage; // Кнопка вызывает просмотровую область с картинкой

        /// <summary>
        /// Their names match the three Image fields MainImage, OutputImage and DebugImage declared
        /// further down.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbMainImage;
        internal System.Windows.Controls.TextBlock tbOutputImage;
        internal System.Windows.Controls.TextBlock tbDebugImage;

        // FitPanel - выбор "вписывания" картинки в просмотровую область
        internal System.Windows.Controls.DockPanel pFitPanel;
        /// <summary>
        /// These three have static fields of the same type with matching names (FtbAutoFit, FtbFit,
        /// Ftb1to1) near the end of the class, so static code can also reach the fit-mode buttons
        /// once those fields are assigned.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbAutoFit; // по размеру экрана
        internal System.Windows.Controls.TextBlock tbFit; // вписать в просмотровую область
        internal System.Windows.Controls.TextBlock tb1to1; // 100%

        // PanelFolderAction - кнопки управления папкой
        internal System.Windows.Controls.StackPanel spFolderActions;
        internal System.Windows.Controls.TextBlock tbChangeFolder; // Кнопка запускает диалог обзора папок
        internal System.Windows.Controls.TextBlock tbFolderView; // открыть папку во вьювере Windows
        internal System.Windows.Controls.TextBlock tbFolderEdit; // Закрыть папку в Explorer'е

        // PanelFolderInfo - информация о папке
        internal System.Windows.Controls.StackPanel spFolderInfo;
        internal System.Windows.Controls.TextBlock tbFolderInfo; // Показывает путь к открытой папке

        // PanelPrevNext - кнопки перелистывания и сравнения
        internal System.Windows.Controls.StackPanel spPrevNext;
        internal System.Windows.Controls.TextBlock tbPrev; // Кнопка перелистывания в данной папке вверх
        internal System.Windows.Controls.TextBlock tbEdit; // внешний просмотрщик
        internal System.Windows.Controls.TextBlock tbNext; // Кнопка перелистывания в данной папке вниз

        // PanelUndoOk - отмена и подтверждение действия
        internal System.Windows.Controls.StackPanel spUndoApply;
        internal System.Windows.Controls.TextBlock tbOk; // Кнопка нажимается после того как операция проведена. Действие уже видно!
        internal System.Windows.Controls.TextBlock tbUndo; // Отменить операцию, если Ок нажат или выйти из окна просмотра фильтра

        // PanelOpenSave - кнопки загрузки и сохранения
        internal System.Windows.Controls.StackPanel spOpenSave;
        internal System.Windows.Controls.TextBlock tbOpen; // открыть картинку
        internal System.Windows.Controls.TextBlock tbSave; // сохранить картинку

        // ColorUnderMouse - показатели цвета, для текущей картинки
        internal System.Windows.Controls.StackPanel spColorUnderMouse;
        /// <summary>
        /// A GeometryDrawing pairs a Geometry with a Brush and a Pen, and replacing its Brush
        /// repaints that shape wherever the drawing is shown, so these five swatches can be
        /// recoloured without rebuilding any drawing.
        /// </summary>
        internal System.Windows.Media.GeometryDrawing gdColorPeeker1;
        internal System.Windows.Media.GeometryDrawing gdColorPeeker2;
        internal System.Windows.Media.GeometryDrawing gdColorPeeker3;
        internal System.Windows.Media.GeometryDrawing gdColorPeeker4;
        internal System.Windows.Media.GeometryDrawing gdColorPeeker5;
        internal System.Windows.Controls.TextBlock tbColorUnderMouseCaption;
        /// <summary>
        /// Six readouts with the suffixes R, G, B, H, S and L, the same suffix set that the
        /// histogram switches tbHistoR through tbHistoL use further down.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbColorUnderMouseR;
        internal System.Windows.Controls.TextBlock tbColorUnderMouseG;
        internal System.Windows.Controls.TextBlock tbColorUnderMouseB;
        internal System.Windows.Controls.TextBlock tbColorUnderMouseH;
        internal System.Windows.Controls.TextBlock tbColorUnderMouseS;
        internal System.Windows.Controls.TextBlock tbColorUnderMouseL;

        // 1to1Viewer - отключить скролинг (для работы drag в окне просмотра, более удобно, чем перетаскивание мышью)
        internal System.Windows.Controls.ScrollViewer sv1to1Viewer;
        internal System.Windows.Controls.Grid svInnerGrid;

        // BrowserViewer - окно браузера
        internal System.Windows.Controls.ScrollViewer svBrowser;
        internal System.Windows.Controls.Grid svBrowserInnerGrid;
        /// <summary>
        /// A WPF ListBox is filled either through Items or through ItemsSource, not both: setting
        /// ItemsSource while Items still holds entries throws InvalidOperationException.
        /// FPictureList near the end has the same type.
        /// </summary>
        internal System.Windows.Controls.ListBox PictureList;

        // Просмотровая область для картинок
        internal System.Windows.Controls.Image ViewImage;

        // Фактические картинки
        internal System.Windows.Controls.Image MainImage;
        /// <summary>
        /// MainImage, OutputImage and DebugImage each have a static field of the same type and a
        /// matching name (FMainImage, FOutputImage, FDebugImage) further down.
        /// </summary>
        internal System.Windows.Controls.Image OutputImage;
        internal System.Windows.Controls.Image DebugImage;

        // Сообщение в центре просмотра
        internal System.Windows.Controls.TextBlock tbCenterMessage; // здесь написано "Выберите картинку
        // кнопки смены языка в общем меню (на данный момент)
        internal System.Windows.Controls.TextBlock tbEN;
        /// <summary>
        /// Together with tbEN above, these four TextBlocks form the language switch named in the
        /// preceding comment.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbRU;
        internal System.Windows.Controls.TextBlock tbDE;
        internal System.Windows.Controls.TextBlock tbPL;

        // Логотип по центру внизу основного приложения
        internal System.Windows.Controls.TextBlock tbLogo;

        // Индикация прогресса
        internal System.Windows.Controls.StackPanel spProgressPanel;
        internal System.Windows.Controls.Image imTaskProgress;
        /// <summary>
        /// Has the same type as the static FgProgress further down; a GeometryDrawing is a
        /// Freezable, so until it is frozen it can only be changed on the thread that created it.
        /// </summary>
        internal System.Windows.Media.GeometryDrawing gProcess;
        internal System.Windows.Controls.TextBlock tbTaskName;

        // Главное меню - промоматрица того, что у нас есть на данный момент
        internal System.Windows.Controls.StackPanel spMainMenu;
        internal System.Windows.Controls.TextBlock tbUpperAutoLevels; // AUTO
        internal System.Windows.Controls.TextBlock tbUpperLU;
        internal System.Windows.Controls.TextBlock tbUpperNF;
        internal System.Windows.Controls.TextBlock tbUpperDWT;
        internal System.Windows.Controls.TextBlock tbUpperResize;
        internal System.Windows.Controls.TextBlock tbUpperPublish;
        internal System.Windows.Controls.TextBlock tbUpperCrop;
        internal System.Windows.Controls.TextBlock tbUpperColor;
        internal System.Windows.Controls.TextBlock tbUpperLight;
        internal System.Windows.Controls.TextBlock tbUpperNoise; // DETAIL
        internal System.Windows.Controls.TextBlock tbUpperSize;
        internal System.Windows.Controls.TextBlock tbUpperSharpness; // SHARP
        internal System.Windows.Controls.TextBlock tbUpperFrame;
        internal System.Windows.Controls.TextBlock tbUpperSave; // SAVE

        // Панели кнопок с пресетами
        internal System.Windows.Controls.StackPanel CRPanelButtons;
        internal System.Windows.Controls.TextBlock tbUpperCRDecor3;
        internal System.Windows.Controls.TextBlock tbUpperCRCrop;
        internal System.Windows.Controls.TextBlock tbUpperCRDecor1;
        internal System.Windows.Controls.TextBlock tbUpperCRExif;
        /// <summary>
        /// Three TextBlocks with numbers in their names, declared together in the CR preset family
        /// between tbUpperCRExif and pPresetsCR.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbUpperCR90;
        internal System.Windows.Controls.TextBlock tbUpperCR180;
        internal System.Windows.Controls.TextBlock tbUpperCR270;
        /// <summary>
        /// A preset area here is a Border named pPresets… next to a StackPanel named spPresets…
        /// with the same suffix, and the same pairing repeats for AC, BF, M2P, LU, GB, DWT, R, USM,
        /// SA, NF and Batch.
        /// </summary>
        internal System.Windows.Controls.Border pPresetsCR;
        internal System.Windows.Controls.StackPanel spPresetsCR;
        internal System.Windows.Controls.TextBlock tbUpperCRDecor4;
        /// <summary>
        /// These preset entries are Borders rather than TextBlocks: a Border holds exactly one
        /// Child and adds BorderBrush, BorderThickness and CornerRadius, which TextBlock does not
        /// have.
        /// </summary>
        internal System.Windows.Controls.Border bUpperCRDist;
        internal System.Windows.Controls.Border bUpperCRVign;
        internal System.Windows.Controls.Border bUpperCRAntiVign;
        internal System.Windows.Controls.Border bUpperCRCA;
        internal System.Windows.Controls.TextBlock tbUpperCRDecor2;
        internal System.Windows.Controls.TextBlock tbUpperCRFlipH;
        internal System.Windows.Controls.TextBlock tbUpperCRFlipV;
        /// <summary>
        /// One of eight …PanelButtons StackPanels in this block (CR, BF, LU, NF, R, SH, SA and F),
        /// each followed in declaration order by the TextBlocks and Borders of its preset family.
        /// </summary>
        internal System.Windows.Controls.StackPanel BFPanelButtons;
        internal System.Windows.Controls.TextBlock tbUpperBFAutoLvls;
        internal System.Windows.Controls.Border pPresetsAC;
        internal System.Windows.Controls.StackPanel spPresetsAC;
        internal System.Windows.Controls.TextBlock tbUpperBFBoost;
        internal System.Windows.Controls.TextBlock tbUpperBFBW;
        internal System.Windows.Controls.TextBlock tbUpperBFSerpia;
        internal System.Windows.Controls.TextBlock tbUpperBFNegative;
        internal System.Windows.Controls.Border pPresetsBF;
        internal System.Windows.Controls.StackPanel spPresetsBF;
        internal System.Windows.Controls.TextBlock tbPresetsBFDecor;
        internal System.Windows.Controls.Border bUpperBFExpo3;
        internal System.Windows.Controls.Border bUpperBFContrast2;
        internal System.Windows.Controls.Border bUpperBFGamma;
        internal System.Windows.Controls.Border bUpperBFWarm1;
        internal System.Windows.Controls.Border bUpperBFWarm2;
        internal System.Windows.Controls.Border bUpperBFWarm3;
        internal System.Windows.Controls.Border bUpperBFBlue;
        internal System.Windows.Controls.Border bUpperBFGreen;
        internal System.Windows.Controls.Border pPresetsM2P;
        internal System.Windows.Controls.StackPanel spPresetsM2P;
        internal System.Windows.Controls.TextBlock tbPresetsM2PDecor;
        internal System.Windows.Controls.Border bUpperM2P0;
        internal System.Windows.Controls.Border bUpperM2P1;
        internal System.Windows.Controls.Border bUpperM2P2;
        internal System.Windows.Controls.Border bUpperM2P5;
        internal System.Windows.Controls.Border bUpperM2P3;
        internal System.Windows.Controls.Border bUpperM2P4;
        /// <summary>
        /// The LU family uses two Borders each for Shadows and Highlights and four for Curve, all
        /// of them Borders, so each can carry its own background and frame.
        /// </summary>
        internal System.Windows.Controls.StackPanel LUPanelButtons;
        internal System.Windows.Controls.TextBlock tbUpperLUShadows;
        internal System.Windows.Controls.Border bUpperLUShadows1;
        internal System.Windows.Controls.Border bUpperLUShadows2;
        internal System.Windows.Controls.TextBlock tbUpperLUHighlights;
        internal System.Windows.Controls.Border bUpperLUHighlights1;
        internal System.Windows.Controls.Border bUpperLUHighlights2;
        internal System.Windows.Controls.Border pPresetsLU;
        internal System.Windows.Controls.StackPanel spPresetsLU;
        internal System.Windows.Controls.TextBlock tbPresetsLUDecor;
        internal System.Windows.Controls.Border bUpperLUCurve1;
        internal System.Windows.Controls.Border bUpperLUCurve2;
        internal System.Windows.Controls.Border bUpperLUCurve3;
        internal System.Windows.Controls.Border bUpperLUCurve4;
        internal System.Windows.Controls.Border pPresetsGB;
        internal System.Windows.Controls.StackPanel spPresetsGB;
        internal System.Windows.Controls.TextBlock tbUpperGB;
        internal System.Windows.Controls.Border bUpperGB1;
        internal System.Windows.Controls.Border bUpperGB2;
        internal System.Windows.Controls.Border bUpperGB3;
        /// <summary>
        /// The NF and DWT preset TextBlocks follow this panel, while the NF preset Border
        /// pPresetsNF is declared later, beside the SH presets.
        /// </summary>
        internal System.Windows.Controls.StackPanel NFPanelButtons;
        internal System.Windows.Controls.Border pPresetsDWT;
        internal System.Windows.Controls.StackPanel spPresetsDWT;
        internal System.Windows.Controls.TextBlock tbUpperNFDecor;
        internal System.Windows.Controls.TextBlock tbUpperNFSharp;
        internal System.Windows.Controls.TextBlock tbUpperNFSmooth;
        internal System.Windows.Controls.TextBlock tbUpperNFStrong;
        internal System.Windows.Controls.TextBlock tbUpperDWTDecor;
        internal System.Windows.Controls.TextBlock tbUpperDWTColor;
        internal System.Windows.Controls.TextBlock tbUpperDWTWeak;
        internal System.Windows.Controls.TextBlock tbUpperDWTAverange;
        internal System.Windows.Controls.TextBlock tbUpperDWTStrong;
        /// <summary>
        /// This family splits into labelled groups, each led by a TextBlock (tbUpperRPercent,
        /// tbUpperRLandscape, tbUpperRLimit, tbUpperRUserPresets) and followed by its option
        /// TextBlocks.
        /// </summary>
        internal System.Windows.Controls.StackPanel RPanelButtons;
        internal System.Windows.Controls.Border pPresetsR;
        internal System.Windows.Controls.StackPanel spPresetsR;
        internal System.Windows.Controls.TextBlock tbUpperRPercent;
        internal System.Windows.Controls.TextBlock tbUpperR25;
        internal System.Windows.Controls.TextBlock tbUpperR50;
        internal System.Windows.Controls.TextBlock tbUpperR75;
        internal System.Windows.Controls.TextBlock tbUpperRLandscape;
        internal System.Windows.Controls.TextBlock tbUpperR1280x800;
        internal System.Windows.Controls.TextBlock tbUpperR1280x1024;
        internal System.Windows.Controls.TextBlock tbUpperR1920x1200;
        internal System.Windows.Controls.TextBlock tbUpperRLimit;
        internal System.Windows.Controls.TextBlock tbUpperR400;
        internal System.Windows.Controls.TextBlock tbUpperR600;
        internal System.Windows.Controls.TextBlock tbUpperR800;
        internal System.Windows.Controls.TextBlock tbUpperR1024;
        internal System.Windows.Controls.TextBlock tbUpperRUserPresets;
        /// <summary>
        /// The USM and SH preset Borders share this panel, each set led by its own decor TextBlock
        /// (tbUpperSHDecor2, tbUpperSHDecor1, tbUpperSHDecor3).
        /// </summary>
        internal System.Windows.Controls.StackPanel SHPanelButtons;
        internal System.Windows.Controls.Border pPresetsUSM;
        internal System.Windows.Controls.StackPanel spPresetsUSM;
        internal System.Windows.Controls.TextBlock tbUpperSHDecor2;
        internal System.Windows.Controls.Border bUpperUSM1;
        internal System.Windows.Controls.Border bUpperUSM2;
        internal System.Windows.Controls.Border bUpperUSM3;
        internal System.Windows.Controls.Border pPresetsSH;
        internal System.Windows.Controls.TextBlock tbUpperSHDecor1;
        internal System.Windows.Controls.Border bUpperSH1;
        internal System.Windows.Controls.Border bUpperSH2;
        internal System.Windows.Controls.Border bUpperSH3;
        internal System.Windows.Controls.Border pPresetsNF;
        internal System.Windows.Controls.StackPanel spPresetsNF;
        internal System.Windows.Controls.TextBlock tbUpperSHDecor3;
        internal System.Windows.Controls.Border bUpperSHNF1;
        internal System.Windows.Controls.Border bUpperSHNF2;
        internal System.Windows.Controls.StackPanel SAPanelButtons;
        internal System.Windows.Controls.TextBlock tbUpperSADecor1;
        /// <summary>
        /// Five format TextBlocks in a row; SA85 through SA500 and SACMYK below form two further
        /// groups, each led by its own decor TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbUpperSAJPG;
        internal System.Windows.Controls.TextBlock tbUpperSAPNG;
        internal System.Windows.Controls.TextBlock tbUpperSATIFF;
        internal System.Windows.Controls.TextBlock tbUpperSABMP;
        internal System.Windows.Controls.TextBlock tbUpperSAICO;
        internal System.Windows.Controls.Border pPresetsSA;
        internal System.Windows.Controls.StackPanel spPresetsSA;
        internal System.Windows.Controls.TextBlock tbUpperSADecor2;
        internal System.Windows.Controls.TextBlock tbUpperSA85;
        internal System.Windows.Controls.TextBlock tbUpperSA90;
        internal System.Windows.Controls.TextBlock tbUpperSA95;
        internal System.Windows.Controls.TextBlock tbUpperSA100;
        internal System.Windows.Controls.TextBlock tbUpperSA150;
        internal System.Windows.Controls.TextBlock tbUpperSA200;
        internal System.Windows.Controls.TextBlock tbUpperSA300;
        internal System.Windows.Controls.TextBlock tbUpperSA500;
        internal System.Windows.Controls.TextBlock tbUpperSADecor3;
        internal System.Windows.Controls.TextBlock tbUpperSACMYK;
        internal System.Windows.Controls.StackPanel FPanelButtons;
        /// <summary>
        /// Unlike the other families, F has a Border and a StackPanel but no pPresetsF Border of
        /// its own; its decor TextBlocks follow in order.
        /// </summary>
        internal System.Windows.Controls.Border bUpperPAddFrame;
        internal System.Windows.Controls.StackPanel spPresetsP;
        internal System.Windows.Controls.TextBlock tbUpperPDecor;
        internal System.Windows.Controls.TextBlock tbUpperPDecor2;
        internal System.Windows.Controls.TextBlock tbUpperPDecor3;
        internal System.Windows.Controls.TextBlock tbUpperPDecor4;

        // Браузер
        internal System.Windows.Controls.Border BrowserTreeBorder;
        /// <summary>
        /// A WrapPanel lays out its children left to right and moves to a new line when the width
        /// runs out, so the side-panel sections placed in it reflow when the available width
        /// changes.
        /// </summary>
        internal System.Windows.Controls.WrapPanel WrapPanelBrowser;
        internal System.Windows.Controls.TextBlock tbToolFolder; // Выбор папки - боковая панель - кнопка с текстом
        internal System.Windows.Controls.Image imFolderPointer; // указатель на панель выбора папки
        /// <summary>
        /// RotateTransform.Angle is in degrees and turns the element about CenterX and CenterY,
        /// which default to the top-left corner unless the element's RenderTransformOrigin is set;
        /// changing Angle on this one object turns the arrow without touching the Image. The same
        /// tb…/im…Pointer/im…Transform/…Border group repeats for every side-panel section below.
        /// </summary>
        internal System.Windows.Media.RotateTransform imFolderTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border FolderBorder; // tbToolFolder, imFolderPointer и imFolderTransform - это все части кнопки выбора папки
        internal System.Windows.Controls.TextBlock tbToolFolderDecor; // просто текст, раздел "Выберите папку"
        /// <summary>
        /// A TreeView holds TreeViewItem objects; the instance field PrevTV near the end has that
        /// item type, and FFolderTree is a static field of the same TreeView type.
        /// </summary>
        internal System.Windows.Controls.TreeView FolderTree;
        internal System.Windows.Controls.TextBlock tbToolBatch; // Сброс файлов на обработку - боковая панель - кнопка с текстом
        internal System.Windows.Controls.Image imBatchPointer; // указатель на панель выбора папки
        internal System.Windows.Media.RotateTransform imBatchTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border pPresetsBatch;
        internal System.Windows.Controls.StackPanel spPresetsBatch;
        internal System.Windows.Controls.TextBlock tbUpperBatchDecor;
        internal System.Windows.Controls.Border bUpperBatch1;
        internal System.Windows.Controls.Border bUpperBatch2;
        internal System.Windows.Controls.Border bUpperBatch3;
        internal System.Windows.Controls.Border BatchBorder; // как и в предыдущем случае - border и всё что в нём - это одна кнопка
        internal System.Windows.Controls.TextBlock tbToolBatchDecor;
        internal System.Windows.Controls.TextBlock tbToolBatchClear;
        /// <summary>
        /// The batch section pairs this list with a message TextBlock and a click TextBlock, the
        /// same three-part shape the FTP section uses with FtpList, tbFtpMessage and
        /// tbToolFtpClick.
        /// </summary>
        internal System.Windows.Controls.ListBox BatchList;
        internal System.Windows.Controls.TextBlock tbBatchMessage;
        internal System.Windows.Controls.TextBlock tbToolBatchClick;
        internal System.Windows.Controls.TextBlock tbToolFtp; // Ftp-панель - боковая панель - кнопка с текстом
        internal System.Windows.Controls.Image imFtpPointer; // указатель на панель выбора папки
        internal System.Windows.Media.RotateTransform imFtpTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border FtpBorder; // как и в предыдущем случае - border и всё что в нём - это одна кнопка
        internal System.Windows.Controls.TextBlock tbToolFtpDecor;
        internal System.Windows.Controls.TextBlock tbToolFtpAdd;
        internal System.Windows.Controls.TextBlock tbToolFtpEdit;
        internal System.Windows.Controls.TextBlock tbToolFtpDelete;
        /// <summary>
        /// The FTP client types of BytesRoad.Net.Ftp are imported at the top of the file; this
        /// ListBox and the add, edit and delete TextBlocks above make up the FTP side panel.
        /// </summary>
        internal System.Windows.Controls.ListBox FtpList;
        internal System.Windows.Controls.TextBlock tbFtpMessage;
        internal System.Windows.Controls.TextBlock tbToolFtpClick;
        internal System.Windows.Controls.TextBlock tbToolGoogle; // Google-панель - боковая панель - кнопка с текстом
        internal System.Windows.Controls.Image imGooglePointer; // указатель на панель выбора папки
        internal System.Windows.Media.RotateTransform imGoogleTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border GoogleBorder;
        internal System.Windows.Controls.TextBlock tbGoogleDecor;
        internal System.Windows.Controls.TextBlock tbGoogleMail;
        internal System.Windows.Controls.TextBox tbGoogleMailValue;
        internal System.Windows.Controls.TextBlock tbGooglePsw;
        /// <summary>
        /// PasswordBox keeps its text in Password, which is not a dependency property, so it cannot
        /// be data-bound and has to be read and written from code; the same holds for
        /// tbFtpDialogPassword further down.
        /// </summary>
        internal System.Windows.Controls.PasswordBox tbGooglePswValue;
        internal System.Windows.Controls.TextBlock tbGoogleAlbum;
        internal System.Windows.Controls.TextBox tbGoogleAlbumValue;
        /// <summary>
        /// CheckBox.IsChecked is a bool? that is null only in the indeterminate state allowed by
        /// IsThreeState, so reading it as a plain bool needs a comparison such as == true or
        /// GetValueOrDefault().
        /// </summary>
        internal System.Windows.Controls.CheckBox cbGooglePrivate;
        internal System.Windows.Controls.TextBlock tbGooglePrivateDecor;
        internal System.Windows.Controls.TextBlock tbToolGoogleClick; // Кнопка "начать выгрузку"
        internal System.Windows.Controls.TextBlock tbToolFlickr; // Flickr-панель - боковая панель - кнопка с текстом
        internal System.Windows.Controls.Image imFlickrPointer; // указатель на панель выбора папки
        internal System.Windows.Media.RotateTransform imFlickrTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border FlickrBorder;
        internal System.Windows.Controls.TextBlock tbFlickrDecor;
        internal System.Windows.Controls.TextBlock tbFlickrAlbum;
        internal System.Windows.Controls.TextBox tbFlickrAlbumValue;
        internal System.Windows.Controls.TextBlock tbToolFlickrClick; // Кнопка "начать выгрузку"
        internal System.Windows.Controls.TextBlock tbToolVSlideshow; // VSlideshow-панель - боковая панель - кнопка с текстом
        internal System.Windows.Controls.Image imVSlideshowPointer; // указатель на панель выбора папки
        internal System.Windows.Media.RotateTransform imVSlideshowTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border VSlideshowBorder;
        internal System.Windows.Controls.TextBlock tbVSlideshowDecor;
        internal System.Windows.Controls.StackPanel VSlideshowPanelResolution;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 while nothing is selected, so code reading a resolution or
        /// codec choice has to allow for that value before indexing into a list.
        /// </summary>
        internal System.Windows.Controls.ComboBox tbVSlideshowResolution;
        internal System.Windows.Controls.StackPanel VSlideshowPanelCodec;
        internal System.Windows.Controls.ComboBox tbVSlideshowCodec;
        internal System.Windows.Controls.StackPanel VSlideshowPanelDuration;
        /// <summary>
        /// Each setting in this block is a Slider with a TextBox next to it. WPF coerces
        /// Slider.Value into the range Minimum..Maximum, while a TextBox holds arbitrary text, so
        /// only the slider side is bounded by the control itself.
        /// </summary>
        internal System.Windows.Controls.Slider sVSlideshowDuration;
        internal System.Windows.Controls.TextBox tbVSlideshowDuration;
        internal System.Windows.Controls.StackPanel VSlideshowPanelFade;
        internal System.Windows.Controls.Slider sVSlideshowFade;
        internal System.Windows.Controls.TextBox tbVSlideshowFade;
        internal System.Windows.Controls.TextBlock tbToolVSlideshowClick; // Кнопка "начать выгрузку"

        // Просмотр - боковая панель s кнопками для просмотра изображений в соответствии с установленным режимом
        internal System.Windows.Controls.Border ViewBorder;
        internal System.Windows.Controls.WrapPanel WrapPanelView;
        /// <summary>
        /// Its section holds PrevImage and NextImage, each followed by a decor TextBlock, under the
        /// heading tbToolPrevNextDecor.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbToolPrevNext; // Кнопка выбора режима сравнения
        internal System.Windows.Controls.Image imPrevNextPointer; // указатель стрелочка
        internal System.Windows.Media.RotateTransform imPrevNextTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border PrevNextBorder;
        internal System.Windows.Controls.TextBlock tbToolPrevNextDecor; // здесь просто текст "Сравнение" или "Предпросмотр"
        internal System.Windows.Controls.Image PrevImage; // В этом и следующем окне выводится уменьшенные картинки для сравнения
        internal System.Windows.Controls.TextBlock tbPrevImageDecor;
        internal System.Windows.Controls.Image NextImage;
        internal System.Windows.Controls.TextBlock tbNextImageDecor;
        internal System.Windows.Controls.TextBlock tbToolExec; // Кнопка Исполнительная панель - выводится информационные сообщения
        internal System.Windows.Controls.Image imExecPointer; // указатель стрелочка
        internal System.Windows.Media.RotateTransform imExecTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border ExecBorder;
        internal System.Windows.Controls.TextBlock tbToolExif; // Кнопка "Информации EXIF"
        internal System.Windows.Controls.Image imExifPointer; // указатель стрелочка
        internal System.Windows.Media.RotateTransform imExifTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border ExifBorder;
        internal System.Windows.Controls.TextBlock tbExifDim; // Размеры изображения
        /// <summary>
        /// The EXIF section is built from caption/value pairs: every tbExif… caption is followed by
        /// a tbExif…Value TextBlock, with tbExifDecor2 and tbExifDecor3 splitting the pairs into
        /// three groups.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbExifDimValue;
        internal System.Windows.Controls.TextBlock tbExifSize; // размер файла
        internal System.Windows.Controls.TextBlock tbExifSizeValue;
        internal System.Windows.Controls.TextBlock tbExifDecor2;
        internal System.Windows.Controls.TextBlock tbExifTitle; // название картинки
        internal System.Windows.Controls.TextBlock tbExifTitleValue;
        internal System.Windows.Controls.TextBlock tbExifAuthor; // автор
        internal System.Windows.Controls.TextBlock tbExifAuthorValue;
        internal System.Windows.Controls.TextBlock tbExifDateTaken; // дата создания
        internal System.Windows.Controls.TextBlock tbExifDateTakenValue;
        internal System.Windows.Controls.TextBlock tbExifMake; // производитель камеры
        internal System.Windows.Controls.TextBlock tbExifMakeValue;
        internal System.Windows.Controls.TextBlock tbExifCamera; // Модель камеры
        internal System.Windows.Controls.TextBlock tbExifCameraValue;
        internal System.Windows.Controls.TextBlock tbExifDecor3;
        internal System.Windows.Controls.TextBlock tbExifIso; // ИСО
        internal System.Windows.Controls.TextBlock tbExifIsoValue;
        internal System.Windows.Controls.TextBlock tbExifExpo; // Выдержка
        internal System.Windows.Controls.TextBlock tbExifExpoValue;
        internal System.Windows.Controls.TextBlock tbExifAperture; // Диафрагма
        internal System.Windows.Controls.TextBlock tbExifApertureValue;
        internal System.Windows.Controls.TextBlock tbExifFocalLength; // Фокусное расстояние
        internal System.Windows.Controls.TextBlock tbExifFocalLengthValue;
        internal System.Windows.Controls.TextBlock tbExifFlash; // Вспышка 
        internal System.Windows.Controls.TextBlock tbExifFlashValue;
        internal System.Windows.Controls.TextBlock tbToolCatalog; // Кнопка Рейтинг/название/описание/теги картинки
        internal System.Windows.Controls.Image imCatalogPointer; // указатель стрелочка
        internal System.Windows.Media.RotateTransform imCatalogTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border CatalogBorder;
        internal System.Windows.Controls.TextBlock tbCatalogRating;
        internal System.Windows.Controls.Canvas RatingsCanvas;
        /// <summary>
        /// A Rectangle inside a Canvas is positioned by Canvas.Left and Canvas.Top and sized by its
        /// own Width and Height; with default settings the ImageBrush stretches its image over
        /// whatever area the rectangle covers.
        /// </summary>
        internal System.Windows.Shapes.Rectangle RatingsYellowRect;
        internal System.Windows.Media.ImageBrush RatingsYellowBrush;
        internal System.Windows.Controls.TextBlock tbCatalogTitle;
        internal System.Windows.Controls.TextBox tbCatalogTitleValue;
        internal System.Windows.Controls.TextBlock tbCatalogDescription;
        internal System.Windows.Controls.TextBox tbCatalogDescriptionValue;
        internal System.Windows.Controls.TextBlock tbCatalogTags;
        internal System.Windows.Controls.TextBox tbCatalogTagsValue;
        internal System.Windows.Controls.TextBlock tbToolCatalogClick;

        // Гистограмма
        internal System.Windows.Controls.Border HystoBorder;
        internal System.Windows.Controls.WrapPanel WrapPanelMain;

        /// <summary>
        /// Same four-part section button as the others: a caption TextBlock, a pointer Image, its
        /// RotateTransform and the enclosing Border.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbToolHisto; // Кнопка "Гистограмма и информация о файле"
        internal System.Windows.Controls.Image imHistoPointer; // указатель стрелочка
        internal System.Windows.Media.RotateTransform imHistoTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border HistoBorder;

        internal System.Windows.Controls.TextBlock tbToolHistoDecor; // Просто надпись - раздел
        /// <summary>
        /// Heads a row of seven switches, RGB followed by R, G, B, H, S and L, matching the seven
        /// DrawingImage fields diHistoRGB through diHistoL further down.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbHistoRGB; // Переключатель RGB - H - S - L
        internal System.Windows.Controls.TextBlock tbHistoR;
        internal System.Windows.Controls.TextBlock tbHistoG;
        internal System.Windows.Controls.TextBlock tbHistoB;
        internal System.Windows.Controls.TextBlock tbHistoH;
        internal System.Windows.Controls.TextBlock tbHistoS;
        internal System.Windows.Controls.TextBlock tbHistoL;

        /// <summary>
        /// DrawingImage is an ImageSource built from Drawing objects, so any of the seven di…
        /// fields can be assigned to this Image's Source.
        /// </summary>
        internal System.Windows.Controls.Image HystoImage; // Картинка для рисования гистограммы

        internal System.Windows.Controls.TextBlock tbToolHistoResolution; // Просто надпись - раздел
        internal System.Windows.Controls.TextBlock tbPicInfo; // Значение  размера изображения
        internal System.Windows.Controls.TextBlock tbToolHistoCamera; // Просто надпись - раздел
        internal System.Windows.Controls.TextBlock tbExifInfo; // Информация о камере и выдержке
        internal System.Windows.Controls.TextBlock tbToolFileSize; // Просто надпись - раздел
        internal System.Windows.Controls.TextBlock tbFileSize; // размер и формат картинки

        internal System.Windows.Controls.StackPanel PPanelTitle; // тик-бокс для имени картинки
        /// <summary>
        /// These fields are TextBoxes, unlike the read-only tbExif…Value TextBlocks, so title,
        /// author and date can be edited here.
        /// </summary>
        internal System.Windows.Controls.TextBox tbPTitle;

        internal System.Windows.Controls.StackPanel PPanelAuthor; // тик-бокс для имени автора
        internal System.Windows.Controls.TextBox tbPAuthor;

        internal System.Windows.Controls.StackPanel PPanelDate; // Дата создания картинки
        internal System.Windows.Controls.TextBlock tbToolHistoDate;
        internal System.Windows.Controls.TextBox tbExifDate;
        
        internal System.Windows.Controls.TextBlock tbToolRGBHisto; // Кнопка "RGB-Гистограмма"

        internal System.Windows.Controls.Image imHistoRGBPointer; // указатель стрелочка
        internal System.Windows.Media.RotateTransform imHistoRGBTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border RGBHistoBorder;
        /// <summary>
        /// Three channel histograms, each an Image preceded by its caption TextBlock, separate from
        /// the combined HystoImage above.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbToolRGBHistoR; // Картинка для гистограммы по красномку каналу
        internal System.Windows.Controls.Image RHystoImage;
        internal System.Windows.Controls.TextBlock tbToolRGBHistoG; // Картинка для гистограммы по зелёному каналу
        internal System.Windows.Controls.Image GHystoImage;
        internal System.Windows.Controls.TextBlock tbToolRGBHistoB; // Картинка для гистограммы по синему каналу
        internal System.Windows.Controls.Image BHystoImage;
        internal System.Windows.Controls.StackPanel spMaskCaption;

        // Панель HSL (также является заголовком в панели локальных настроек
        internal System.Windows.Controls.TextBlock tbToolMask; // Кнопка "Маска HSL-Контраста"
        internal System.Windows.Controls.Image imMaskPointer; // указатель стрелочка
        internal System.Windows.Media.RotateTransform imMaskTransform; // трансформация - кнопку вращает
        internal System.Windows.Controls.Border MaskBorder;

        internal System.Windows.Controls.TextBlock tbToolMaskDecor; // Просто надпись - раздел
        internal System.Windows.Controls.TextBlock tbMaskL; // В зависимости от выбранного режима - одна из трех
        internal System.Windows.Controls.TextBlock tbMaskH; // кнопок загорается
        internal System.Windows.Controls.TextBlock tbMaskS;
        internal System.Windows.Controls.TextBlock tbMaskSh;
        /// <summary>
        /// The Hue, Lightness and Saturation sections share one shape: a decor TextBlock, three
        /// quick-choice TextBlocks, three Center/Width/Smooth StackPanels each holding a Slider and
        /// a TextBox, then an enable CheckBox with its label.
        /// </summary>
        internal System.Windows.Controls.StackPanel spMaskHue; // элементы раздела "Hue"
        internal System.Windows.Controls.TextBlock tbMaskHueDecor;
        internal System.Windows.Controls.TextBlock tbMaskHueSky;
        internal System.Windows.Controls.TextBlock tbMaskHueFace;
        internal System.Windows.Controls.TextBlock tbMaskHueGreen;
        internal System.Windows.Controls.StackPanel MaskPanelHueCenter;
        internal System.Windows.Controls.Slider sMaskHueCenter;
        internal System.Windows.Controls.TextBox tbMaskHueCenter;
        internal System.Windows.Controls.StackPanel MaskPanelHueWidth;
        internal System.Windows.Controls.Slider sMaskHueWidth;
        internal System.Windows.Controls.TextBox tbMaskHueWidth;
        internal System.Windows.Controls.StackPanel MaskPanelHueSmooth;
        internal System.Windows.Controls.Slider sMaskHueSmooth;
        internal System.Windows.Controls.TextBox tbMaskHueSmooth;
        /// <summary>
        /// The three enable CheckBoxes of the mask sections come with the flags
        /// MaskSelectionInProgressH, S and L near the end, which start as true.
        /// </summary>
        internal System.Windows.Controls.CheckBox cbMaskHue;
        internal System.Windows.Controls.TextBlock tbMaskHEnable;
        internal System.Windows.Controls.StackPanel spMaskLightness; // элементы раздела "Lightness"
        internal System.Windows.Controls.TextBlock tbMaskLightDecor;
        internal System.Windows.Controls.TextBlock tbMaskLightShadows;
        internal System.Windows.Controls.TextBlock tbMaskLightHighlights;
        internal System.Windows.Controls.TextBlock tbMaskLightMiddle;
        internal System.Windows.Controls.StackPanel MaskPanelLightCenter;
        internal System.Windows.Controls.Slider sMaskLightCenter;
        internal System.Windows.Controls.TextBox tbMaskLightCenter;
        internal System.Windows.Controls.StackPanel MaskPanelLightnessWidth;
        internal System.Windows.Controls.Slider sMaskLightnessWidth;
        internal System.Windows.Controls.TextBox tbMaskLightnessWidth;
        internal System.Windows.Controls.StackPanel MaskPanelLightnessSmooth;
        internal System.Windows.Controls.Slider sMaskLightnessSmooth;
        internal System.Windows.Controls.TextBox tbMaskLightnessSmooth;
        internal System.Windows.Controls.CheckBox cbMaskLightness;
        internal System.Windows.Controls.TextBlock tbMaskLEnable;
        internal System.Windows.Controls.StackPanel spMaskSaturation; // элементы раздела "Saturation"
        internal System.Windows.Controls.TextBlock tbMaskSatDecor;
        internal System.Windows.Controls.TextBlock tbMaskSatLow;
        internal System.Windows.Controls.TextBlock tbMaskSatMiddle;
        internal System.Windows.Controls.TextBlock tbMaskSatHigh;
        internal System.Windows.Controls.StackPanel MaskPanelSaturationCenter;
        internal System.Windows.Controls.Slider sMaskSaturationCenter;
        internal System.Windows.Controls.TextBox tbMaskSaturationCenter;
        internal System.Windows.Controls.StackPanel MaskPanelSaturationWidth;
        internal System.Windows.Controls.Slider sMaskSaturationWidth;
        internal System.Windows.Controls.TextBox tbMaskSaturationWidth;
        internal System.Windows.Controls.StackPanel MaskPanelSaturationSmooth;
        internal System.Windows.Controls.Slider sMaskSaturationSmooth;
        internal System.Windows.Controls.TextBox tbMaskSaturationSmooth;
        internal System.Windows.Controls.CheckBox cbMaskSaturation;
        internal System.Windows.Controls.TextBlock tbMaskSEnable;

        internal System.Windows.Controls.StackPanel spMaskSharpness;
        internal System.Windows.Controls.StackPanel spCRLCaption;
        internal System.Windows.Controls.TextBlock tbToolLens; // Кнопка "Коррекция дисторсии и цветовых аберраций в объективе"
        internal System.Windows.Controls.Image imCRLPointer;
        internal System.Windows.Media.RotateTransform imCRLTransform;
        internal System.Windows.Controls.Border CRLBorder; // всё вместе - эта кнопка

        internal System.Windows.Controls.TextBlock tbCRInfo2; // заголовок "Распределение искажения"
        internal System.Windows.Controls.StackPanel CRPanelDistortion;
        /// <summary>
        /// Distortion, vignette and aberration follow the same Slider-plus-TextBox pattern, each
        /// pair inside its own CRPanel… StackPanel.
        /// </summary>
        internal System.Windows.Controls.Slider sCRDistortion;
        internal System.Windows.Controls.TextBox tbCRDistortion;

        internal System.Windows.Controls.TextBlock tbCRInfo4; // Заголовок "Устранить виньетирование"
        internal System.Windows.Controls.StackPanel CRPanelVignette;
        internal System.Windows.Controls.Slider sCRVignette;
        internal System.Windows.Controls.TextBox tbCRVignette;
        internal System.Windows.Controls.StackPanel CRPanelVignetteMax;
        internal System.Windows.Controls.Slider sCRVignetteMax;
        internal System.Windows.Controls.TextBox tbCRVignetteMax;

        internal System.Windows.Controls.TextBlock tbCRInfo3;// Заголовок "Цветовая аберация объектива"
        internal System.Windows.Controls.StackPanel CRPanelAbberationR;
        internal System.Windows.Controls.Slider sCRAbberationR;
        internal System.Windows.Controls.TextBox tbCRAbberationR;
        internal System.Windows.Controls.StackPanel CRPanelAbberationB;
        internal System.Windows.Controls.Slider sCRAbberationB;
        internal System.Windows.Controls.TextBox tbCRAbberationB;

        internal System.Windows.Controls.TextBlock tbToolCRLClick; // кнопка "Применить"
        /// <summary>
        /// The preset-saving Borders (b…AddPreset) appear in the CRL, BF, M2P, AC, LU, GB, NF, DWT,
        /// USM, R, P and SA sections, each next to that section's apply TextBlock.
        /// </summary>
        internal System.Windows.Controls.Border bCRAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spCRCaption;
        internal System.Windows.Controls.TextBlock tbToolCR; // Кнопка "Обрезка/поворот/отражение изображения"
        internal System.Windows.Controls.Image imCRPointer;
        internal System.Windows.Media.RotateTransform imCRTransform;
        internal System.Windows.Controls.Border CRBorder; // всё вместе - эта кнопка

        internal System.Windows.Controls.TextBlock tbCRInfo; // Заголовок "Размер рамки"
        internal System.Windows.Controls.StackPanel CRPanelSize;  // размер рамки
        /// <summary>
        /// tbCRFixRatio sits between the width and height boxes, and its name matches the instance
        /// flag CRFixedRatio declared near the end of the class.
        /// </summary>
        internal System.Windows.Controls.TextBox tbCRWidth;
        internal System.Windows.Controls.TextBlock tbCRFixRatio;
        internal System.Windows.Controls.TextBox tbCRHeight;
        internal System.Windows.Controls.StackPanel CRPanelCenter; // координаты центра
        /// <summary>
        /// Center coordinates and angle are TextBoxes, so unlike slider values they are not
        /// range-limited by the control and can hold any text the user types.
        /// </summary>
        internal System.Windows.Controls.TextBox tbCRCenterX;
        internal System.Windows.Controls.TextBox tbCRCenterY;
        internal System.Windows.Controls.StackPanel CRPanelAngle; // угол поворота
        internal System.Windows.Controls.TextBox tbCRAngle; // не ползунок, а поле
        internal System.Windows.Controls.StackPanel CRPanelCore; // Размер ядра
        /// <summary>
        /// The crop core size uses a Slider plus TextBox, like sRCore in the resize section further
        /// down.
        /// </summary>
        internal System.Windows.Controls.Slider sCRCore;
        internal System.Windows.Controls.TextBox tbCRCore;

        internal System.Windows.Controls.TextBlock tbToolCRClick; // кнопка "Применить"

        internal System.Windows.Controls.StackPanel spBFCaption;
        internal System.Windows.Controls.TextBlock tbToolBF; // Кнопка "Яркость/контрастность/температура/заливки/"
        internal System.Windows.Controls.Image imBFPointer;
        internal System.Windows.Media.RotateTransform imBFTransform;
        internal System.Windows.Controls.Border BFBorder; // всё вместе - эта кнопка

        internal System.Windows.Controls.TextBlock tbBFInfo; // Заголовок "Яркость"
        internal System.Windows.Controls.StackPanel BFPanelExpo; // Ярркость
        /// <summary>
        /// Eleven adjustments follow, each a StackPanel holding a Slider and a TextBox: exposition,
        /// gamma, contrast, saturation, vibrance, temperature, hue, the three _R/_G/_B sliders and
        /// negative.
        /// </summary>
        internal System.Windows.Controls.Slider sBFExposition;
        internal System.Windows.Controls.TextBox tbExposiotion;
        internal System.Windows.Controls.StackPanel BFPanelGamma; // Гамма
        internal System.Windows.Controls.Slider sBFGamma;
        internal System.Windows.Controls.TextBox tbGamma;
        internal System.Windows.Controls.StackPanel BFPanelContrast; // Контрастность
        internal System.Windows.Controls.Slider sBFContrast;
        internal System.Windows.Controls.TextBox tbBFContrast;
        internal System.Windows.Controls.StackPanel BFPanelSaturation; // Cатурация
        internal System.Windows.Controls.Slider sBFSaturation;
        internal System.Windows.Controls.TextBox tbBFSaturation;
        internal System.Windows.Controls.StackPanel BFPanelVibrance; // Вибрация
        internal System.Windows.Controls.Slider sBFVibrance;
        internal System.Windows.Controls.TextBox tbBFVibrance;
        internal System.Windows.Controls.StackPanel BFPanelTemp; // Температура
        internal System.Windows.Controls.Slider sBFTemperature;
        internal System.Windows.Controls.TextBox tbBFTemperature;
        internal System.Windows.Controls.StackPanel BFPanelHue;
        internal System.Windows.Controls.Slider sBFHue;
        internal System.Windows.Controls.TextBox tbBFHue;
        internal System.Windows.Controls.StackPanel BFPanelR; // Баланс R
        internal System.Windows.Controls.Slider sBF_R;
        internal System.Windows.Controls.TextBox tbBF_R;
        internal System.Windows.Controls.StackPanel BFPanelG; // Баланс G
        internal System.Windows.Controls.Slider sBF_G;
        internal System.Windows.Controls.TextBox tbBF_G;
        internal System.Windows.Controls.StackPanel BFPanelB; // Баланс B
        internal System.Windows.Controls.Slider sBF_B;
        internal System.Windows.Controls.TextBox tbBF_B;
        internal System.Windows.Controls.StackPanel BFPanelNegative; // Негатив
        internal System.Windows.Controls.Slider sBFNegative;
        internal System.Windows.Controls.TextBox tbBFNegative;

        internal System.Windows.Controls.TextBlock tbToolBFClick; // кнопка "Применить"
        /// <summary>
        /// Sits between the apply TextBlock and the preset Border; the LABCB, LU, BWL and HDRF
        /// sections also have a …SetDefault Border.
        /// </summary>
        internal System.Windows.Controls.Border bBFSetDefault;
        internal System.Windows.Controls.Border bBFAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spM2PCaption;
        internal System.Windows.Controls.TextBlock tbToolM2P; // Кнопка "Замена/выравнивание"
        internal System.Windows.Controls.Image imM2PPointer;
        internal System.Windows.Media.RotateTransform imM2PTransform;
        internal System.Windows.Controls.Border M2PBorder; // всё вместе - эта кнопка

        internal System.Windows.Controls.TextBlock tbM2PInfo; // заголовок "Цвета для преобразования"
        internal System.Windows.Controls.StackPanel M2PPanelP1; // Цвет на исходнике и целевой цвет 1 в паре
        /// <summary>
        /// Two Before/After pairs of Borders; a Border's Background is a Brush, and a solid colour
        /// shown there is a SolidColorBrush whose Color holds the ARGB value.
        /// </summary>
        internal System.Windows.Controls.Border bM2PColor1Before;
        internal System.Windows.Controls.Border bM2PColor1After;
        internal System.Windows.Controls.StackPanel M2PPanelP2; // Цвет на исходнике и целевой цвет 2 в паре
        internal System.Windows.Controls.Border bM2PColor2Before;
        internal System.Windows.Controls.Border bM2PColor2After;

        internal System.Windows.Controls.TextBlock tbToolM2PClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bM2PAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spACCaption;
        internal System.Windows.Controls.TextBlock tbToolAC; // Кнопка" Автокорректор /Градиент"
        internal System.Windows.Controls.Image imACPointer;
        internal System.Windows.Media.RotateTransform imACTransform;
        internal System.Windows.Controls.Border ACBorder; // всё вместе - эта кнопка

        internal System.Windows.Controls.TextBlock tbACInfo; // заголовок "Цвета для преобразования"
        internal System.Windows.Controls.StackPanel ACPanelP1;
        internal System.Windows.Controls.Border bACColor1;
        /// <summary>
        /// Two Rectangles lie between the two colour Borders bACColor1 and bACColor2 in declaration
        /// order.
        /// </summary>
        internal System.Windows.Shapes.Rectangle ACGradientRect;
        internal System.Windows.Shapes.Rectangle ACBWRect;
        internal System.Windows.Controls.Border bACColor2;
        internal System.Windows.Controls.StackPanel ACPanelAmount; // Сила
        internal System.Windows.Controls.Slider sACAmount;
        internal System.Windows.Controls.TextBox tbACAmount;
        internal System.Windows.Controls.StackPanel ACPanelSaturation; // Cатурация
        internal System.Windows.Controls.Slider sACSaturation;
        internal System.Windows.Controls.TextBox tbACSaturation;
        internal System.Windows.Controls.StackPanel ACPanelLightness; // Ярркость
        internal System.Windows.Controls.Slider sACLightness;
        internal System.Windows.Controls.TextBox tbACLightness;
        /// <summary>
        /// Its label is the separate TextBlock below, as with the other CheckBoxes here
        /// (cbGBAdditive/tbGBAdditive, cbBWLLightness/tbBWLLightness).
        /// </summary>
        internal System.Windows.Controls.CheckBox cbACVerticalGradient;
        internal System.Windows.Controls.TextBlock tbACVerticalGradient;

        internal System.Windows.Controls.TextBlock tbToolACClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bACAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spLABCBCaption;
        internal System.Windows.Controls.TextBlock tbToolLABCB; // Кнопка "Леб - автоконтраст по яркости и цвету"
        internal System.Windows.Controls.Image imLABCBPointer;
        internal System.Windows.Media.RotateTransform imLABCBTransform;
        internal System.Windows.Controls.Border LABCBBorder;

        internal System.Windows.Controls.TextBlock tbLABCBInfo;
        internal System.Windows.Controls.TextBlock tbLABCBInfo1; // Заголовок "Интенсивность яркости"

        /// <summary>
        /// Eight sliders in this section form A/B pairs: _M, plain, _S and _H, each pair under one
        /// of the info TextBlocks tbLABCBInfo1 through tbLABCBInfo3.
        /// </summary>
        internal System.Windows.Controls.StackPanel LABCBPanelA_M;
        internal System.Windows.Controls.Slider sLABCBPanelA_M;
        internal System.Windows.Controls.TextBox tbLABCBPanelA_M;
        internal System.Windows.Controls.StackPanel LABCBPanelB_M;
        internal System.Windows.Controls.Slider sLABCBPanelB_M;
        internal System.Windows.Controls.TextBox tbLABCBPanelB_M;
        internal System.Windows.Controls.StackPanel LABCBPanelA;
        internal System.Windows.Controls.Slider sLABCBPanelA;
        internal System.Windows.Controls.TextBox tbLABCBPanelA;
        internal System.Windows.Controls.StackPanel LABCBPanelB;
        internal System.Windows.Controls.Slider sLABCBPanelB;
        internal System.Windows.Controls.TextBox tbLABCBPanelB;

        internal System.Windows.Controls.TextBlock tbLABCBInfo2; // Заголовок "Интенсивность насыщенности"
        internal System.Windows.Controls.StackPanel LABCBPanelA_S;
        internal System.Windows.Controls.Slider sLABCBPanelA_S;
        internal System.Windows.Controls.TextBox tbLABCBPanelA_S;
        internal System.Windows.Controls.StackPanel LABCBPanelB_S;
        internal System.Windows.Controls.Slider sLABCBPanelB_S;
        internal System.Windows.Controls.TextBox tbLABCBPanelB_S;

        internal System.Windows.Controls.TextBlock tbLABCBInfo3; // Заголовок "Интенсивность коррекции оттенка"
        internal System.Windows.Controls.StackPanel LABCBPanelA_H;
        internal System.Windows.Controls.Slider sLABCBPanelA_H;
        internal System.Windows.Controls.TextBox tbLABCBPanelA_H;
        internal System.Windows.Controls.StackPanel LABCBPanelB_H;
        internal System.Windows.Controls.Slider sLABCBPanelB_H;
        internal System.Windows.Controls.TextBox tbLABCBPanelB_H;

        internal System.Windows.Controls.TextBlock tbToolLABCBClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bLABCBSetDefault;

        // Панель кривых тонов и/или панель настроек кривых
        internal System.Windows.Controls.StackPanel spLUCaption;
        internal System.Windows.Controls.TextBlock tbToolLU; // Кнопка "Кривые яркости"
        internal System.Windows.Controls.Image imLUPointer;
        internal System.Windows.Media.RotateTransform imLUTransform;
        internal System.Windows.Controls.Border LUBorder;

        internal System.Windows.Controls.TextBlock tbToolLUDecor; // Заголовок раздела - "Выберите цвет"
        /// <summary>
        /// Four channel selectors RGB, R, G and B, laid out like the histogram switches but used
        /// for the curve image below.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbLU_RGB; // кнопки выбора цвета для отображения и настройки кривой тонов
        internal System.Windows.Controls.TextBlock tbLU_R;
        internal System.Windows.Controls.TextBlock tbLU_G;
        internal System.Windows.Controls.TextBlock tbLU_B;

        /// <summary>
        /// A mouse position taken with GetPosition(LUCurvesImage) is in device-independent units
        /// from this image's top-left corner; the instance fields LU_MouseDraggingItem and
        /// LU_MouseDraggingInProgress near the end are declared for dragging on this curve.
        /// </summary>
        internal System.Windows.Controls.Image LUCurvesImage; // квадрат с кривыми тонов

        internal System.Windows.Controls.TextBlock tbLUInfo; // Заголовок панели с ползунками
        /// <summary>
        /// Seven Slider-plus-TextBox settings: blacks, middle, light, light border, two smooth
        /// values and area size; the first and third keep the sBF/tbBF prefix although they belong
        /// to this section.
        /// </summary>
        internal System.Windows.Controls.StackPanel LUPanelBlacks; // Чёрные тона
        internal System.Windows.Controls.Slider sBFBlacks;
        internal System.Windows.Controls.TextBox tbBFBlacks;
        internal System.Windows.Controls.StackPanel LUPanelMiddle; // Средние тона
        internal System.Windows.Controls.Slider sLUMiddle;
        internal System.Windows.Controls.TextBox tbLUMiddle;
        internal System.Windows.Controls.StackPanel LUPanelLight; // блики
        internal System.Windows.Controls.Slider sBFLight;
        internal System.Windows.Controls.TextBox tbBFLight;
        internal System.Windows.Controls.StackPanel LUPanelRecover; // ореол
        internal System.Windows.Controls.Slider sLULightBorder;
        internal System.Windows.Controls.TextBox tbLULightBorder;
        internal System.Windows.Controls.StackPanel LUPanelSmooth; // плавность переходов 1
        internal System.Windows.Controls.Slider sLUSmooth;
        internal System.Windows.Controls.TextBox tbLUSmooth;
        internal System.Windows.Controls.StackPanel LUPanelSmooth2; // плавность переходов 2
        internal System.Windows.Controls.Slider sLUSmooth2;
        internal System.Windows.Controls.TextBox tbLUSmooth2;
        internal System.Windows.Controls.StackPanel LUPanelRadius; // радиус анализируемой области
        internal System.Windows.Controls.Slider sLUAreaSize;
        internal System.Windows.Controls.TextBox tbLUAreaSize;

        internal System.Windows.Controls.TextBlock tbToolLUClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bLUSetDefault;
        internal System.Windows.Controls.Border bLUAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spBWLCaption;
        internal System.Windows.Controls.TextBlock tbToolBWL; // Кнопка "Смешиватель каналов"
        internal System.Windows.Controls.Image imBWLPointer;
        internal System.Windows.Media.RotateTransform imBWLTransform;
        internal System.Windows.Controls.Border BWLBorder;

        internal System.Windows.Controls.TextBlock tbBWLInfo; // Заголовок
        internal System.Windows.Controls.StackPanel BWLPanelSelection; // Способы выбора цветов
        /// <summary>
        /// Four selection TextBlocks with suffixes L, S, H and G, next to the instance flag
        /// BWL_SwitchinProgress near the end.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbBWL_L; // Кнопки выбора способов
        internal System.Windows.Controls.TextBlock tbBWL_S;
        internal System.Windows.Controls.TextBlock tbBWL_H;
        internal System.Windows.Controls.TextBlock tbBWL_G;
        internal System.Windows.Controls.StackPanel BWLPanelR; // коэффициенты
        /// <summary>
        /// Seven coefficient sliders with suffixes R, Y, G, C, B, M and K, each in its own
        /// StackPanel with a TextBox.
        /// </summary>
        internal System.Windows.Controls.Slider sBWLR;
        internal System.Windows.Controls.TextBox tbBWLR;
        internal System.Windows.Controls.StackPanel BWLPanelY;
        internal System.Windows.Controls.Slider sBWLY;
        internal System.Windows.Controls.TextBox tbBWLY;
        internal System.Windows.Controls.StackPanel BWLPanelG;
        internal System.Windows.Controls.Slider sBWLG;
        internal System.Windows.Controls.TextBox tbBWLG;
        internal System.Windows.Controls.StackPanel BWLPanelC;
        internal System.Windows.Controls.Slider sBWLC;
        internal System.Windows.Controls.TextBox tbBWLC;
        internal System.Windows.Controls.StackPanel BWLPanelB;
        internal System.Windows.Controls.Slider sBWLB;
        internal System.Windows.Controls.TextBox tbBWLB;
        internal System.Windows.Controls.StackPanel BWLPanelM;
        internal System.Windows.Controls.Slider sBWLM;
        internal System.Windows.Controls.TextBox tbBWLM;
        internal System.Windows.Controls.StackPanel BWLPanelK;
        internal System.Windows.Controls.Slider sBWLK;
        internal System.Windows.Controls.TextBox tbBWLK;
        internal System.Windows.Controls.CheckBox cbBWLLightness;
        internal System.Windows.Controls.TextBlock tbBWLLightness;

        internal System.Windows.Controls.TextBlock tbToolBWLClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bBWLSetDefault;

        internal System.Windows.Controls.StackPanel spHDRFCaption;
        internal System.Windows.Controls.TextBlock tbToolHDRF; // Кнопка "Слияние пяти одинаковых картинок с разной экспозицией в одинаковых местах"
        internal System.Windows.Controls.Image imHDRFPointer;
        internal System.Windows.Media.RotateTransform imHDRFTransform;
        internal System.Windows.Controls.Border HDRFBorder;

        internal System.Windows.Controls.TextBlock tbHDRFInfo; // Заголовок

        internal System.Windows.Controls.StackPanel HDRFPanelSelection;
        /// <summary>
        /// Three method TextBlocks with suffixes M1 to M3; the instance flag HDRF_SwitchinProgress
        /// at the end of the class is declared for this switching.
        /// </summary>
        internal System.Windows.Controls.TextBlock tbHDRF_M1; // Кнопки выбора методов смешивания
        internal System.Windows.Controls.TextBlock tbHDRF_M2;
        internal System.Windows.Controls.TextBlock tbHDRF_M3;

        internal System.Windows.Controls.StackPanel HDRFPanelP1; // коэффициенты
        /// <summary>
        /// Two parameter sliders, P1 and P2, each with its TextBox.
        /// </summary>
        internal System.Windows.Controls.Slider sHDRF_P1;
        internal System.Windows.Controls.TextBox tbHDRF_P1;
        internal System.Windows.Controls.StackPanel HDRFPanelP2;
        internal System.Windows.Controls.Slider sHDRF_P2;
        internal System.Windows.Controls.TextBox tbHDRF_P2;

        internal System.Windows.Controls.TextBlock tbToolHDRFClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bHDRFSetDefault;

        internal System.Windows.Controls.StackPanel spGBCaption;
        internal System.Windows.Controls.TextBlock tbToolGB; // Кнопка "GuidedBlur (в ps наз "Размытие по поверхности")"
        internal System.Windows.Controls.Image imGBPointer;
        internal System.Windows.Media.RotateTransform imGBTransform;
        internal System.Windows.Controls.Border GBBorder;

        internal System.Windows.Controls.TextBlock tbGBInfo; // заголовок
        internal System.Windows.Controls.StackPanel GBPanelAlpha;
        /// <summary>
        /// Alpha, area size and layers, each a Slider with a TextBox, followed by the additive
        /// CheckBox and its label.
        /// </summary>
        internal System.Windows.Controls.Slider sGBAlpha;
        internal System.Windows.Controls.TextBox tbGBAlpha;
        internal System.Windows.Controls.StackPanel GBPanelRadius;
        internal System.Windows.Controls.Slider sGBAreaSize;
        internal System.Windows.Controls.TextBox tbGBAreaSize;
        internal System.Windows.Controls.StackPanel GBPanelLayers; // Для выбора количества слоёв для размытия по выбранной области
        internal System.Windows.Controls.Slider sGBLayers;
        internal System.Windows.Controls.TextBox tbGBLayers;
        internal System.Windows.Controls.CheckBox cbGBAdditive; // Переключатель "Добавить"
        internal System.Windows.Controls.TextBlock tbGBAdditive;

        internal System.Windows.Controls.TextBlock tbToolGBClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bGBAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spNFCaption;
        internal System.Windows.Controls.TextBlock tbToolNF; // Кнопка "NoiseFilter"
        internal System.Windows.Controls.Image imNFPointer;
        internal System.Windows.Media.RotateTransform imNFTransform;
        internal System.Windows.Controls.Border NFBorder;

        internal System.Windows.Controls.TextBlock tbNFInfo; // Заголовок
        internal System.Windows.Controls.StackPanel NFPanelRadius;
        /// <summary>
        /// Four Slider-plus-TextBox settings, radius, delta, alpha and sharpen; NF_Sharpen and
        /// NF_progress at the end of the class are static fields with the same NF prefix.
        /// </summary>
        internal System.Windows.Controls.Slider sNFAreaSize;
        internal System.Windows.Controls.TextBox tbNFAreaSize;
        internal System.Windows.Controls.StackPanel NFPanelDelta;
        internal System.Windows.Controls.Slider sNFDelta;
        internal System.Windows.Controls.TextBox tbNFDelta;
        internal System.Windows.Controls.StackPanel NFPanelAlpha;
        internal System.Windows.Controls.Slider sNFAlpha;
        internal System.Windows.Controls.TextBox tbNFAlpha;
        internal System.Windows.Controls.StackPanel NFPanelSharpen;
        internal System.Windows.Controls.Slider sNFSharpen;
        internal System.Windows.Controls.TextBox tbNFSharpen;


        internal System.Windows.Controls.TextBlock tbToolNFClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bNFAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spDWTCaption;
        internal System.Windows.Controls.TextBlock tbToolDWT; // Кнопка "Дискретное вейвлетное преобразование"
        internal System.Windows.Controls.Image imDWTPointer;
        internal System.Windows.Media.RotateTransform imDWTTransform;
        internal System.Windows.Controls.Border DWTBorder;

        internal System.Windows.Controls.TextBlock tbDWTInfo; // Заголовок
        internal System.Windows.Controls.StackPanel DWTPanelThreshold;
        /// <summary>
        /// Five Slider-plus-TextBox settings: three levels, low frequencies and mask alpha.
        /// </summary>
        internal System.Windows.Controls.Slider sDWTLevel;
        internal System.Windows.Controls.TextBox tbDWTLevel;
        internal System.Windows.Controls.StackPanel DWTPanelThreshold2;
        internal System.Windows.Controls.Slider sDWTLevel2;
        internal System.Windows.Controls.TextBox tbDWTLevel2;
        internal System.Windows.Controls.StackPanel DWTPanelThreshold3;
        internal System.Windows.Controls.Slider sDWTLevel3;
        internal System.Windows.Controls.TextBox tbDWTLevel3;
        internal System.Windows.Controls.StackPanel DWTPanelLowFrecs;
        internal System.Windows.Controls.Slider sDWTLow;
        internal System.Windows.Controls.TextBox tbDWTLow; // Усиление текстур низкой частоты
        internal System.Windows.Controls.StackPanel DWTPanelMaskAlpha;
        internal System.Windows.Controls.Slider sDWTMaskAlpha;
        internal System.Windows.Controls.TextBox tbDWTMaskAlpha; // Смешивание оригинала и текстуры через маску

        internal System.Windows.Controls.TextBlock tbToolDWTClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bDWTAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spUSMCaption;
        internal System.Windows.Controls.TextBlock tbToolUSM; // Кнопка Классическая фильтр нерезкой маски)
        internal System.Windows.Controls.Image imUSMPointer;
        internal System.Windows.Media.RotateTransform imUSMTransform;
        internal System.Windows.Controls.Border USMBorder;

        internal System.Windows.Controls.TextBlock tbUSMInfo; // Заголовок
        internal System.Windows.Controls.StackPanel USMPanelStr; // сила фильтра
        /// <summary>
        /// Three settings, strength, area size and threshold; USMGauss near the top of the class is
        /// a static readonly table of 43 doubles with the same USM prefix, and readonly there stops
        /// the field being reassigned but not its elements being written.
        /// </summary>
        internal System.Windows.Controls.Slider sUSMStr;
        internal System.Windows.Controls.TextBox tbUSMStr;
        internal System.Windows.Controls.StackPanel USMPanelRadius;
        internal System.Windows.Controls.Slider sUSMAreaSize;
        internal System.Windows.Controls.TextBox tbUSMAreaSize;
        internal System.Windows.Controls.StackPanel USMPanelThreshold;
        internal System.Windows.Controls.Slider sUSMThreshold;
        internal System.Windows.Controls.TextBox tbUSMThreshold;

        internal System.Windows.Controls.TextBlock tbToolUSMClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bUSMAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spSHCaption;
        internal System.Windows.Controls.TextBlock tbToolSH; // Кнопка " SmartHDR фильтр"
        internal System.Windows.Controls.Image imSHPointer;
        internal System.Windows.Media.RotateTransform imSHTransform;
        internal System.Windows.Controls.Border SHBorder;

        internal System.Windows.Controls.TextBlock tbSHInfo; // Заголовок
        internal System.Windows.Controls.StackPanel SHPanelAlpha;
        /// <summary>
        /// Slider.Value is a double while SHRadius and SHCoreNumber are ints, so moving a value
        /// between them needs a conversion: a cast such as (int)16.7 truncates to 16, while
        /// Math.Round(16.7) gives 17.
        /// </summary>
        internal System.Windows.Controls.Slider sSHAlpha;
        internal System.Windows.Controls.TextBox tbSHAlpha;
        internal System.Windows.Controls.StackPanel SHPanelRadius;
        internal System.Windows.Controls.Slider sSHRadius;
        internal System.Windows.Controls.TextBox tbSHRadius;
        internal System.Windows.Controls.StackPanel SHPanelCore;
        internal System.Windows.Controls.Slider sSHCore;
        internal System.Windows.Controls.TextBox tbSHCore;

        internal System.Windows.Controls.TextBlock tbToolSHClick; // кнопка "Применить"

        internal System.Windows.Controls.StackPanel spRCaption;
        internal System.Windows.Controls.TextBlock tbToolR; // Кнопка изменить размер"
        internal System.Windows.Controls.Image imRPointer;
        internal System.Windows.Media.RotateTransform imRTransform;
        internal System.Windows.Controls.Border RBorder; // всё вместе - эта кнопка

        internal System.Windows.Controls.TextBlock tbRInfo; // Заголовок "Размер рамки"
        internal System.Windows.Controls.StackPanel RPanelSize; // размер рамки - выбор размера
        /// <summary>
        /// These TextBoxes share the P-prefixed names of the static int fields PWidth and PHeight
        /// near the top; only the tb prefix and the type tell them apart.
        /// </summary>
        internal System.Windows.Controls.TextBox tbPWidth;
        internal System.Windows.Controls.TextBox tbPHeight;
        /// <summary>
        /// A ComboBox whose SelectedIndex is -1 while nothing is chosen, which code reading the
        /// unit choice has to allow for.
        /// </summary>
        internal System.Windows.Controls.ComboBox cbPMetrics;
        internal System.Windows.Controls.StackPanel RPanelAutoSize; // размер рамки - подгонка размера - например для обоев разного разрешения см. пресеты
        internal System.Windows.Controls.StackPanel RPanelPercent; // размер рамки - проценты от исходного размера
        internal System.Windows.Controls.Slider sRPercent;
        internal System.Windows.Controls.TextBox tbRPercent;
        internal System.Windows.Controls.StackPanel RPanelCore; // размер ядра
        internal System.Windows.Controls.Slider sRCore;
        internal System.Windows.Controls.TextBox tbRCore;
        internal System.Windows.Controls.StackPanel RPanelMethode;
        internal System.Windows.Controls.Slider sRMethode; // выбор алгоритма  и контрастности ресайза
        internal System.Windows.Controls.TextBox tbRMethode;

        internal System.Windows.Controls.TextBlock tbToolRClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bRAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spPCaption;
        internal System.Windows.Controls.TextBlock tbToolFrame; // Кнопка рамка)
        internal System.Windows.Controls.Image imPPointer;
        internal System.Windows.Media.RotateTransform imPTransform;
        internal System.Windows.Controls.Border PBorder;

        internal System.Windows.Controls.TextBlock tbPInfo; // Заголовок
        internal System.Windows.Controls.TextBlock tbPDecorFrame; // Заголовок
        internal System.Windows.Controls.StackPanel PPanelBorderSize; // Толщина рамки
        internal System.Windows.Controls.Border bFrameMainColor;
        /// <summary>
        /// Its static counterpart PBorderWidth starts at 100; each frame slider below sits next to
        /// a static P… field with a matching name and its own starting value.
        /// </summary>
        internal System.Windows.Controls.Slider sPBorderWidth;
        internal System.Windows.Controls.TextBox tbPBorderWidth;

        internal System.Windows.Controls.StackPanel PPanelInnerBorderSize; // Толщина внутренней рамки
        internal System.Windows.Controls.Border bFrameInnerColor;
        /// <summary>
        /// PInnerBorderWidth, the matching static field, is a double starting at 1.0, so fractional
        /// widths can be kept.
        /// </summary>
        internal System.Windows.Controls.Slider sPInnerBorderWidth;
        internal System.Windows.Controls.TextBox tbPInnerBorderWidth;

        internal System.Windows.Controls.StackPanel PPanelBorderRatio; // Соощение площади рамки и фото
        /// <summary>
        /// The matching static PBorderRatio starts at 0.8.
        /// </summary>
        internal System.Windows.Controls.Slider sPBorderRatio;
        internal System.Windows.Controls.TextBox tbPBorderRatio;

        internal System.Windows.Controls.StackPanel PPanelBorderCornerRadius; // Радиус скруглённых углов
        /// <summary>
        /// The matching static PBorderCornerRadius is an int starting at 0.
        /// </summary>
        internal System.Windows.Controls.Slider sPBorderCornerRadius;
        internal System.Windows.Controls.TextBox tbPBorderCornerRadius;

        internal System.Windows.Controls.StackPanel PPanelBorderColor; // Цвет рамки

        internal System.Windows.Controls.Slider sPColor; // Комплементарный цвет рамки
        internal System.Windows.Controls.TextBox tbPColor;

        internal System.Windows.Controls.TextBlock tbPDecorEffects; // Декоративный заголовок для эффектов
        internal System.Windows.Controls.StackPanel PPanelBorderGlow; // Интенсивность свечения рамки

        internal System.Windows.Controls.Border bFrameGlowColor;
        /// <summary>
        /// The glow colour comes from the Border just above and the strength from this slider; the
        /// matching static PBorderGlow starts at 20.
        /// </summary>
        internal System.Windows.Controls.Slider sPBorderGlow;
        internal System.Windows.Controls.TextBox tbPBorderGlow;
        internal System.Windows.Controls.StackPanel PPanelBorderAlpha; // Интенсивность теней внутренней рамки
        /// <summary>
        /// The matching static field is PBorderAlpha, starting at 10, not a field named PAlpha.
        /// </summary>
        internal System.Windows.Controls.Slider sPAlpha;
        internal System.Windows.Controls.TextBox tbPAlpha;

        internal System.Windows.Controls.StackPanel PPanelBorderBlur; // Гладкость тени

        /// <summary>
        /// The matching static PBorderBlur starts at 30.
        /// </summary>
        internal System.Windows.Controls.Slider sPBlur;
        internal System.Windows.Controls.TextBox tbPBlur;

        internal System.Windows.Controls.TextBlock tbPDecorLabels; // Декоративный заголовок для генератора меток
        internal System.Windows.Controls.StackPanel PPanelFontSize; // Размер шрифта

        /// <summary>
        /// The matching static PFontSize is a double starting at 15.
        /// </summary>
        internal System.Windows.Controls.Slider sPFontSize;
        internal System.Windows.Controls.TextBox tbPFontSize;

        internal System.Windows.Controls.StackPanel PPanelFontName; // Цвет названия шрифта
        internal System.Windows.Controls.Border bFrameFontColor;
        /// <summary>
        /// Font names come from this ComboBox; the static PFontName starts as "Arial".
        /// </summary>
        internal System.Windows.Controls.ComboBox tbPFontName;

        internal System.Windows.Controls.StackPanel PPanelFontPos; // Позиция шрифта

        /// <summary>
        /// The matching static PFontPos is an int starting at 0.
        /// </summary>
        internal System.Windows.Controls.Slider sPFontPos;
        internal System.Windows.Controls.TextBox tbPFontPos;

        internal System.Windows.Controls.TextBlock tbToolFrameClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bPAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.StackPanel spSACaption;
        internal System.Windows.Controls.TextBlock tbToolSave; // Кнопка Размер файла/Сжатие"
        internal System.Windows.Controls.Image imSAPointer;
        internal System.Windows.Media.RotateTransform imSATransform;
        internal System.Windows.Controls.Border SABorder; // всё вместе - эта кнопка

        internal System.Windows.Controls.TextBlock tbSAInfo; // Заголовок
        internal System.Windows.Controls.StackPanel SAPanelFileSize; // Размер файла
        /// <summary>
        /// File size and compression, each a Slider with a TextBox, followed by an apply TextBlock
        /// and a preset Border.
        /// </summary>
        internal System.Windows.Controls.Slider sSAFileSize;
        internal System.Windows.Controls.TextBox tbSAFileSize;
        internal System.Windows.Controls.StackPanel SAPanelCompression; // Сжатие
        internal System.Windows.Controls.Slider sSACompression;
        internal System.Windows.Controls.TextBox tbSACompression;

        internal System.Windows.Controls.TextBlock tbToolSaveClick; // кнопка "Применить"
        internal System.Windows.Controls.Border bSAAddPreset; // кнопка "Запомнить что есть"

        internal System.Windows.Controls.Border FtpDialogBorder;
        internal System.Windows.Controls.TextBlock tbFtpDialogCaptionDecor;
        internal System.Windows.Controls.TextBlock tbFtpDialogNameDecor;
        /// <summary>
        /// The FTP dialog fields come in caption/input pairs (name, server, user, password,
        /// folder), closed by the Ok and Cancel TextBlocks.
        /// </summary>
        internal System.Windows.Controls.TextBox tbFtpDialogName;
        internal System.Windows.Controls.TextBlock tbFtpDialogServerNameDecor;
        internal System.Windows.Controls.TextBox tbFtpDialogServerName;
        internal System.Windows.Controls.TextBlock tbFtpDialogUserNameDecor;
        internal System.Windows.Controls.TextBox tbFtpDialogUserName;
        internal System.Windows.Controls.TextBlock tbFtpDialogPasswordDecor;
        internal System.Windows.Controls.PasswordBox tbFtpDialogPassword;
        internal System.Windows.Controls.TextBlock tbFtpDialogFolderDecor;
        internal System.Windows.Controls.TextBox tbFtpDialogFolder;
        internal System.Windows.Controls.TextBlock tbFtpOk;
        internal System.Windows.Controls.TextBlock tbFtpCancel;

        internal System.Windows.Controls.Border YesNoDialogBorder;
        internal System.Windows.Controls.TextBlock tbYesNoDialogCaption; // Заголовок диалога
        internal System.Windows.Controls.TextBlock tbYesNoDialogMessage; // Сообщение диалога
        /// <summary>
        /// A Border whose Background is a Brush, so the dialog can show a colour swatch by
        /// assigning it a SolidColorBrush.
        /// </summary>
        internal System.Windows.Controls.Border bYesNoDialogColor;
        internal System.Windows.Controls.TextBox tbYesNoDialogInput; // Поле для ввода - может появиться в разных диалогах
        internal System.Windows.Controls.StackPanel pYesNoAdditionalBoxes; // Три галочки - высота панели нулевая - это делает их невидимыми - 
        internal System.Windows.Controls.TextBlock tbYesNoCheckBox1;  // она увеличивается при запросе и панель, и все три дополнительных элемента
        internal System.Windows.Controls.CheckBox cbYesNoCheckBox1; // - для задания дополнительных параметров
        internal System.Windows.Controls.TextBlock tbYesNoCheckBox2;
        internal System.Windows.Controls.CheckBox cbYesNoCheckBox2;
        internal System.Windows.Controls.TextBlock tbYesNoCheckBox3;
        internal System.Windows.Controls.CheckBox cbYesNoCheckBox3;
        internal System.Windows.Controls.TextBlock tbYesNoOk; // Кнопка "ДА" - даёт подтверждение
        internal System.Windows.Controls.TextBlock tbYesNoCancel; // Кнопка "НЕТ" - отмена подтверждения

        internal System.Windows.Controls.Border PresetDialogBorder;
        internal System.Windows.Controls.TextBlock tbPresetsDialogCaption; // Заголовок
        internal System.Windows.Controls.TextBlock tbPresetsDialogMessage; // Дополнительное сообщение
        /// <summary>
        /// The presets dialog has only a confirm TextBlock, with no cancel counterpart declared
        /// here.
        /// </summary>
        internal System.Windows.Controls.ListBox PresetPanelList; // Сам список пресетов
        internal System.Windows.Controls.TextBlock tbPresetOk; // Кнопка "Выберите" - подтвердить выбор и сохранить настройки
        #endregion



        #region Поля/экземпляры классов и т.д. доступные из любого месте
        // Палочка-выручалочка - нужна для перехода между многопоточными функциями с параметрами и без параметров
        private bool BatchRunInProgress = false;

        // Началась обработка картинки
        private bool FilterAtWork=false;

        // Переменные и массивы, описывающие внутреннее изображение
        private static int Stride;
        /// <summary>
        /// Stride, declared just above, is in WPF's BitmapSource.Create and WritePixels the number
        /// of bytes from the start of one pixel row to the next, which can be larger than width
        /// times bytes per pixel.
        /// </summary>
        private static int LineWidth; // размер изображения + 0 или 1 - выравнивание строки по 4 байта
        /// <summary>
        /// Static like the other size fields, so there is one picture geometry for the whole
        /// process, shared by every window and worker thread.
        /// </summary>
        private static int PicSize; // размер массива, описывающего картинку с промежуточными вычислениями
        /// <summary>
        /// PicWidth and PicHeight are ints with default value 0 until set, so loops bounded by them
        /// run zero times before an image is loaded.
        /// </summary>
        private static int PicWidth; // ширина изображения
        private static int PicHeight; // высота изображения
        /// <summary>
        /// 16 bits per channel, three channels per pixel in RGB order, rows of 3 * PicWidth;
        /// an index counts channels, not pixels.
        /// </summary>
        private static ushort[] Pix; // 16 бит на канал, 3 канала (R, G, B) на пиксел, строка 3 * PicWidth
        /// <summary>
        /// With four bytes per record, record n occupies bytes 4n to 4n + 3; for example record 10
        /// is bytes 40 to 43, so the array length is four times the record count.
        /// </summary>
        private static byte[] Pix8bit; // 4 байта на запись
        /// <summary>
        /// Same ushort element type as Pix, so results can be copied element for element;
        /// Buffer.BlockCopy counts bytes, so copying n ushort elements means passing 2n.
        /// </summary>
        private static ushort[] PixOutput; // Выходной массив
        // Массив с данными о промежуточных наборах каналов для анализа фотографий силами нескольких потоков
        private static ushort[] PixAnalyze;

        // Параметры фильтра
        private static int PBorderWidth = 100; // Ширина рамки
        /// <summary>
        /// These frame settings are static with starting values, so every window and every later
        /// run reads the last value written; the values shown here hold only until something
        /// overwrites them.
        /// </summary>
        private static double PInnerBorderWidth = 1.0; // Ширина внутренней рамки
        private static double PBorderRatio = 0.8; // Соотношение площади рамки и картинки
        private static int PBorderCornerRadius = 0; // Радиус скруглённых углов
        /// <summary>
        /// 16777215 is 0xFFFFFF, so all of the low 24 bits are set and each of the three 8-bit
        /// bytes holds 255 when the value is split into bytes.
        /// </summary>
        private static int PBorderColor = 16777215; // Цвет рамки
        private static int PBorderAlpha = 10; // Интенсивность внутренней границы рамки и картинки - тень
        private static int PBorderGlow = 20; // Интенсивность свечения рамки
        private static int PBorderBlur = 30; // Гладкость свечения и тени
        /// <summary>
        /// A static string starting as "Arial"; it is replaced, not changed in place, because .NET
        /// strings are immutable.
        /// </summary>
        private static string PFontName = "Arial"; // Имя шрифта
        /// <summary>
        /// A double, so sizes such as 15.5 are kept as set, while PFontPos below is an int.
        /// </summary>
        private static double PFontSize = 15; // Размер шрифта для меток
        private static int PFontPos = 0; // Позиция шрифта для меток

        // Массив с потоками для многопоточной обработки
        private static Thread[] ts;
        #endregion



        #region Мои статичные поля/экземпляры классов и т.д. доступные из любого месте
        // Таймер запуска
        private static System.Threading.Timer FStartupTimer;
        
        // Имя задачи - главным образом для панели задач Windows7
        private static TextBlock FtbTaskName;

        // Фактические картинки
        private static System.Windows.Controls.Image FMainImage;
        /// <summary>
        /// Static references to WPF controls are garbage-collection roots, so these Image controls
        /// stay reachable as long as the fields point to them, independent of any window instance.
        /// </summary>
        private static System.Windows.Controls.Image FOutputImage;
        private static System.Windows.Controls.Image FDebugImage;

        // Всё что нужно для показа прогресса
        public static System.Windows.Threading.Dispatcher FDispatcher; // Диспетчер используется для показа прогресса в длительных операциях
        /// <summary>
        /// FDispatcher just above is how a worker thread can change this drawing, since an unfrozen
        /// GeometryDrawing belongs to the thread that created it and changing it from another
        /// thread throws InvalidOperationException.
        /// </summary>
        private static System.Windows.Media.GeometryDrawing FgProgress; // Прогресс

        // Панели доступны везде для показа/скрытия и прогресса
        private static System.Windows.Controls.StackPanel FspMainMenu; // Прячем главное меню, если имеется прогресс операций
        /// <summary>
        /// A static Window1 reference lets static methods reach instance members; there is only one
        /// such slot, so a second window assigned to it would replace the first.
        /// </summary>
        private static Window1 FWindow;
        /// <summary>
        /// Shown together with the progress drawing, while FspMainMenu above is the menu panel
        /// named to be hidden during progress.
        /// </summary>
        private static System.Windows.Controls.StackPanel FspProgressPanel; // И здесь тоже и показываем панель с прогрессом

        // Кнопки выбора способов отображения
        private static System.Windows.Controls.TextBlock Ftb1to1; // Один к одному
        /// <summary>
        /// Static mirrors of the fit-mode TextBlocks tbFit and tbAutoFit, with Ftb1to1 just above,
        /// null until assigned.
        /// </summary>
        private static System.Windows.Controls.TextBlock FtbFit; // Вписать
        private static System.Windows.Controls.TextBlock FtbAutoFit; // В размер экрана

        // Браузер
        private static System.Windows.Controls.ListBox FPictureList; // Список картинок в браузере
        /// <summary>
        /// Static mirror typed like FolderTree; PrevTV below is the instance field holding a
        /// TreeViewItem.
        /// </summary>
        private static System.Windows.Controls.TreeView FFolderTree; // Выбор папки - дерево

        // Метаданные
        string MetaCameraModel;
        /// <summary>
        /// Unlike the static fields around them, MetaCameraModel and MetaDateTaken are instance
        /// fields with no access modifier, which inside a class means private.
        /// </summary>
        string MetaDateTaken;

        // Флажки для обработки событий
        private bool StartUpCompleted = false; // Флаг окончания инициализации при запуске
        /// <summary>
        /// A plain bool with no locking, so it can only gate handlers reliably when they run on one
        /// thread, such as the UI thread.
        /// </summary>
        private bool DropFileInProgress = false; // Залочиваем выбор файлов для смены картинки если грузим через ДнД чтобы не вызвать коллизию

        /// <summary>
        /// Null until assigned; it holds the TreeViewItem last stored, which code can compare with
        /// a newly selected item.
        /// </summary>
        private TreeViewItem PrevTV;
        /// <summary>
        /// Instance bool guards that start false, like BatchRunInProgress and FilterAtWork above;
        /// each is set and cleared by the code that uses it.
        /// </summary>
        private bool PrepareFilterExecutionInProgress = false;
        private bool imHandDragInProgress = false;
        private bool PasteFilesInProgress = false; // Заблочить добавление картинок в браузер в данный момент
        private bool BWL_SwitchinProgress = false; // Блокирует переключение

        // Для Превью блока
        private int PreviewX; // Где показывать
        /// <summary>
        /// Preview position and last size are ints with default value 0 until set.
        /// </summary>
        private int PreviewY;
        private int PreviewOldH; // Размер панели предпросмотра
        private int PreviewOldW;

        /// <summary>
        /// A Popup shows its Child in a separate top-level window only while IsOpen is true, so the
        /// preview can extend past the edges of the main window.
        /// </summary>
        private Popup Preview_ToolTip; // Всплывающая подсказка превью
        private Image Preview_imBefore;
        private Image Preview_imAfter;
        private TextBlock Preview_tbInfo; // Сообщение об ошибке или мудрый совет
        private TextBlock Preview_tbHint; // Сообщение об ошибке или мудрый совет
        /// <summary>
        /// Both are typed object, so code reading them has to cast back to the control type it
        /// expects; they start null.
        /// </summary>
        private object Preview_Sender; // Для того чтобы потянуть данные о картинке для превью
        private object Preview_LastSender;

        /// <summary>
        /// Two separate drag flags, one for dragging the frame and one for dragging the image, so
        /// the two gestures can be told apart.
        /// </summary>
        private bool Preview_Dragging = false; // Флаг тянущейся за рамку картинки
        private bool Preview_imDragging = false; // Флаг потягивания за изображение
        /// <summary>
        /// System.Threading.Timer runs its callback on a thread-pool thread, so WPF controls can
        /// only be touched from there through the Dispatcher; holding it in a field keeps it from
        /// being collected while it is in use.
        /// </summary>
        private System.Threading.Timer Preview_Timer;

        // Флаг блокирования обновления отображения и данных о кривой
        private bool LU_DontRefreshCurve = false;

        // Локальный текущий номер ползунка для dragging в кривой тонов
        private int LU_MouseDraggingItem = 0;
        /// <summary>
        /// Pairs with LU_MouseDraggingItem above, which starts at 0; the bool says whether a drag
        /// is active, and the int which item is being dragged.
        /// </summary>
        private bool LU_MouseDraggingInProgress = false;

        // Конфигурация с текущими настройками
        private Config cfg;

        /// <summary>
        /// Instance field like cfg above, so each window has its own configuration objects, unlike
        /// the static image buffers.
        /// </summary>
        private ShadowConfig cfgShadow;

        // Переменные хранилищ и маски гистограммы
        private static int HystoR_UpperBorder = 0;
        /// <summary>
        /// Upper and lower borders per channel, all ints starting at 0, so before any calculation
        /// every lower and upper border is equal.
        /// </summary>
        private static int HystoG_UpperBorder = 0;
        private static int HystoB_UpperBorder = 0;
        private static int HystoR_LowerBorder = 0;
        private static int HystoG_LowerBorder = 0;
        private static int HystoB_LowerBorder = 0;
        /// <summary>
        /// A double starting at 0, so an average can keep its fractional part.
        /// </summary>
        private static double HystoAverage = 0;

        // Графики для гистограмм
        private DrawingImage diHistoRGB;
        /// <summary>
        /// Seven DrawingImage fields, one for each histogram switch tbHistoRGB through tbHistoL,
        /// each null until built.
        /// </summary>
        private DrawingImage diHistoR;
        private DrawingImage diHistoG;
        private DrawingImage diHistoB;
        private DrawingImage diHistoH;
        private DrawingImage diHistoS;
        private DrawingImage diHistoL;

        // Таблицы статистики
        private static int[] Histo16bit;
        /// <summary>
        /// Eight int arrays, null until allocated; each int entry holds a count of up to
        /// 2,147,483,647.
        /// </summary>
        private static int[] Histo16bitR;
        private static int[] Histo16bitG;
        private static int[] Histo16bitB;
        private static int[] Histo16bitC;
        private static int[] Histo16bitRC;
        private static int[] Histo16bitGC;
        private static int[] Histo16bitBC;

        // Блокирует пересчёт маской без изменения её параметров
        private bool MaskSelectionInProgressH = true;
        /// <summary>
        /// Unlike the other flags here, these three start as true, so the blocked state named in
        /// their comment holds from construction until code sets them false.
        /// </summary>
        private bool MaskSelectionInProgressS = true;
        private bool MaskSelectionInProgressL = true;

        // Буферы для всех картинок, используемых для расчёта
        private static ushort[] HDRPix1;
        /// <summary>
        /// Five parallel ushort buffers; index 1 to 5 in a name ties a buffer to its width, height
        /// and anchor fields of the same number below.
        /// </summary>
        private static ushort[] HDRPix2;
        private static ushort[] HDRPix3;
        private static ushort[] HDRPix4;
        private static ushort[] HDRPix5;

        // Размеры подкартинок
        private static int HDR_Pix1_Width;
        /// <summary>
        /// Each buffer has its own width and height, so the five pictures need not share one size.
        /// </summary>
        private static int HDR_Pix2_Width;
        private static int HDR_Pix3_Width;
        private static int HDR_Pix4_Width;
        private static int HDR_Pix5_Width;
        private static int HDR_Pix1_Height;
        private static int HDR_Pix2_Height;
        private static int HDR_Pix3_Height;
        private static int HDR_Pix4_Height;
        private static int HDR_Pix5_Height;
        // Положение подкартинок
        private static int HDR_Pix1AnchorX;
        /// <summary>
        /// X and Y anchors for each of the five pictures, ints starting at 0.
        /// </summary>
        private static int HDR_Pix2AnchorX;
        private static int HDR_Pix3AnchorX;
        private static int HDR_Pix4AnchorX;
        private static int HDR_Pix5AnchorX;
        private static int HDR_Pix1AnchorY;
        private static int HDR_Pix2AnchorY;
        private static int HDR_Pix3AnchorY;
        private static int HDR_Pix4AnchorY;
        private static int HDR_Pix5AnchorY;
        // Ширина и высота
        private static int HDR_W;
        /// <summary>
        /// HDR_W and HDR_H are a single width and height, separate from the five per-picture sizes.
        /// </summary>
        private static int HDR_H;

        // Переменные кадрирования
        private bool CRFixedRatio = false; // Флаг фиксированного соотношения сторон
        /// <summary>
        /// A DrawingGroup combines several Drawings into one; two groups are kept, named for the
        /// main picture and for the UI overlay.
        /// </summary>
        private System.Windows.Media.DrawingGroup CR_MainDrawingGroup;
        private System.Windows.Media.DrawingGroup CR_UIDrawingGroup;
        /// <summary>
        /// RectangleGeometry.Rect can be replaced at any time, and the geometries that contain it
        /// redraw to match.
        /// </summary>
        private System.Windows.Media.RectangleGeometry CR_InnerRect; // Прямоугольник фрейма и предфрейма для обрезки
        private System.Windows.Media.RectangleGeometry CR_OuterRect;
        /// <summary>
        /// GeometryGroup's FillRule defaults to EvenOdd, so filling a group that holds an outer and
        /// an inner rectangle leaves the inner area unfilled, which gives a frame with a clear
        /// window.
        /// </summary>
        private System.Windows.Media.GeometryGroup CR_GroupRect; // Группа фреймов - получается полупрозрачная картинка в об. просмотра
        /// <summary>
        /// ImageDrawing draws its ImageSource stretched into its Rect, so changing Rect moves and
        /// scales the picture inside the crop frame.
        /// </summary>
        private System.Windows.Media.ImageDrawing CR_InnerImage; // Картинка в рамке кадрирования
        private System.Windows.Media.GeometryDrawing CR_Lines; // Линии разметки
        /// <summary>
        /// Four handle drawings with suffixes 00, 02, 20 and 22, each matched by an …Above flag and
        /// a …Moving flag with the same suffix.
        /// </summary>
        private System.Windows.Media.GeometryDrawing CR_Dot00;
        private System.Windows.Media.GeometryDrawing CR_Dot02;
        private System.Windows.Media.GeometryDrawing CR_Dot20;
        private System.Windows.Media.GeometryDrawing CR_Dot22;
        /// <summary>
        /// Five Above flags, one for the net and one per handle, all starting false.
        /// </summary>
        private bool CR_NetAbove = false;
        private bool CR_Dot00Above = false;
        private bool CR_Dot02Above = false;
        private bool CR_Dot20Above = false;
        private bool CR_Dot22Above = false;
        // Ползунок рамки
        private bool CR_Dot00Moving = false; // управляют тем - что при мышемувинге - за какой ползунок тянуть
        /// <summary>
        /// Together with CR_CenterMoving and CR_CreatingNewFrame, these flags say which part of the
        /// frame a mouse move acts on.
        /// </summary>
        private bool CR_Dot02Moving = false;
        private bool CR_Dot20Moving = false;
        private bool CR_Dot22Moving = false;
        private bool CR_CenterMoving = false; // за центр
        private bool CR_CreatingNewFrame = false; // Новая рамка, а не изменить старую
        /// <summary>
        /// Doubles, matching the double coordinates WPF mouse positions are given in.
        /// </summary>
        private double CR_oldX; // Координаты для трансформации
        private double CR_oldY;
        /// <summary>
        /// Starts false; the rotation lock is off until code sets it.
        /// </summary>
        private bool CR_RotatingInProgress = false; // поворот заблокирован
       
        // Флаг заблокированности переключения для предотвращения вызова
        private bool HDRF_SwitchinProgress = false;

        /// <summary>
        /// Same double[,] shape as SHSharpen near the top, and null until assigned.
        /// </summary>
        private static double[,] NF_Sharpen;
        /// <summary>
        /// A static double, so there is one progress value for the whole process, not one per
        /// window.
        /// </summary>
        private static double NF_progress;
        /// <summary>
        /// WaitCallback is the delegate type ThreadPool.QueueUserWorkItem accepts; it takes one
        /// object argument, which is how a parameter reaches work queued on the pool, and a static
        /// field keeps the method it points to, and that method's target object, reachable.
        /// </summary>
        private static WaitCallback QueuedWork;
        #endregion
    }
}
