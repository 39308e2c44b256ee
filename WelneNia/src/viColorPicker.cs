/*
 * Shows a popup colour picker made of a hue and saturation wheel, an optional vertical brightness
 * bar, a preview swatch, RGB and HSL readouts and an OK button. The current colour is kept twice,
 * as r, g, b and as h, s, l, all in 0..1 except hue in degrees. Show must run first, because it
 * builds the drawings and text blocks that SetColor, SelectNewColor, SelectNewL and RefreshInfo
 * later change in place. A press on the wheel or bar sets a flag, moves then update the colour,
 * and a release or leaving clears it. Each update ends in RefreshInfo, which pushes the colour to
 * the preview, labels, AssignedBorder, its preset Tag and the Change event. The popup is static
 * and can be dragged with the mouse through viWin32.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;



namespace WelneNia
 {
    /// <summary> Элемент управления, позволяющий выбирать цвет </summary>
    class viColorPicker
     {
        /// <summary>
        /// Styles for the outer border, caption and value text and the OK button; they are read
        /// only while Show and AddInfoLabel build the elements, so they must be set before Show.
        /// </summary>
        public Style BorderStyle;
        public Style TextStyle;

        public Style HideButtonBorderStyle;
        public Style HideButtonTextStyle;

        /// <summary>
        /// Raised at the end of every RefreshInfo, that is after SetColor and after each wheel or
        /// bar update, with AssignedBorder as sender, which may be null.
        /// </summary>
        public event RoutedEventHandler Change;

        /// <summary> Замещённый элемент окна - как правило, это Border </summary>
        public Border AssignedBorder;

        /// <summary> Красный [0..1] </summary>
        public double r;
        /// <summary> Зелёный [0..1] </summary>
        public double g;
        /// <summary> Синий [0..1] </summary>
        public double b;


        /// <summary> Тон [0..360] </summary>
        private double h;
        /// <summary> Насыщенность [0..1] </summary>
        private double s;
        /// <summary> Яркость [0..1] </summary>
        private double l = 1.0;

        /// <summary> Экземпляр всплывающего окошка </summary>
        static public Popup Pop;

        /// <summary>
        /// Created anew on each Show; the brightness image is built and wired even when it is not
        /// added, so imCircle_MouseMove can test its IsVisible.
        /// </summary>
        Image imBrightness;  // Image с цветовым полем яркости
        Image imCircle;      // Image с цветовой окружностью
        Image imPreview;     // Image с предпросмотром цвета

        /// <summary>
        /// Drawings mutated in place by SetColor, SelectNewColor and SelectNewL; they exist only
        /// after Show has built them.
        /// </summary>
        ImageDrawing diHueCircle;           // Градиент, описывающий круг
        RectangleGeometry rgSelectionRect;  // Прямоугольник, обозначающий выбранную точку
        RectangleGeometry rgLSelectionRect; // Прямоугольник, обозначающий выбранную яркость

        GeometryDrawing gdPreview; // Изображение с предпросмотром цвета

        /// <summary>
        /// Value blocks returned by AddInfoLabel; RefreshInfo writes R, G, B as 0..255, H in
        /// degrees and S, L as percentages.
        /// </summary>
        TextBlock tbR;
        TextBlock tbG;
        TextBlock tbB;
        TextBlock tbH;
        TextBlock tbS;
        TextBlock tbL;

        /// <summary> Радиус контрольной окружности </summary>
        int CircleRadius = 100;
        /// <summary> Отступ окружности от левого верхнего угла </summary>
        int CircleMargin = 10;
        /// <summary> Ширина трекера яркости </summary>
        int LWidth = 30;
        /// <summary> Размер квадратика на окружности, определяющего текущий цвет </summary>
        int SelectorSize = 5;

        /// <summary>
        /// Set by a press on the wheel or the bar and cleared on release or leave; while set,
        /// pointer moves change the colour and a press on the popup starts no drag.
        /// </summary>
        bool SelectingInProgress = false;
        bool LSelectingInProgress = false;

        /// <summary>
        /// Last pointer position in wheel (LastX, LastY) or bar (LLastY) terms, stored on every
        /// move so that a release can apply the final point.
        /// </summary>
        double LastX = 0;
        double LastY = 0;
        double LLastY = 0;

        // "Последняя позиция" используется для вычисления изменений положения мышки и перетаскивания им Popup.
        // Позицию нельзя запоминать в системных координатах, потому что при их переключении в другой режим (96dpi -> 120dpi)
        // координаты, если они хранились в пикселах, будут другими, и произойдёт скачёк
        System.Windows.Point Pop_DragLastPosition = new System.Windows.Point(-1, -1);

        bool Pop_DragInProgress = false;


        /// <summary> Скрывает окошко выбора цвета </summary>
        static public void Hide()
         {
            // Pop is static, so this closes whichever picker was shown last, whatever instance
            // calls it.
            if (Pop != null)
             {
                Pop.IsOpen = false;
             }
         }


        /// <summary> Показывает окошко выбора цвета </summary>
        /// <param name="InitialColor">Цвет, устанавливаемый в начале - прямоугольничек в нижней части окна</param>
        public void Show(System.Windows.Media.Color InitialColor, bool ShowBrightness)
         {
            // Closing the previous popup first keeps one picker open at a time, since Show
            // replaces the shared Pop.
            Hide();
            Pop = new Popup();
            Pop.SnapsToDevicePixels = true;
            Pop.AllowsTransparency = true;


            // Внешний Border
            Border BrdMain = new Border();
            if (BorderStyle != null)
             {
                BrdMain.Style = BorderStyle;
            }

            // Стековая панель с элементами управления
            StackPanel BrdMain_Stack = new StackPanel();
            BrdMain_Stack.Orientation = Orientation.Horizontal;

            // Image с цветовым диапазоном яркости
            imBrightness = new Image();
            // With the defaults the bar image is 31 by 220 units, the same height as the wheel
            // image, (100 + 10) * 2 = 220.
            imBrightness.Width = LWidth + 1;
            imBrightness.Height = (CircleRadius + CircleMargin) * 2;
            imBrightness.Source = CreateLSelector();
            imBrightness.MouseDown += new MouseButtonEventHandler(imBrightness_MouseDown);
            imBrightness.MouseUp += new MouseButtonEventHandler(imBrightness_MouseUp);
            imBrightness.MouseLeave += new MouseEventHandler(imBrightness_MouseLeave);
            imBrightness.MouseMove += new MouseEventHandler(imBrightness_MouseMove);

            if (ShowBrightness) BrdMain_Stack.Children.Add(imBrightness);


            // Image с цветовой окружностью
            imCircle = new Image();
            imCircle.Width = (CircleRadius + CircleMargin) * 2;
            imCircle.Height = (CircleRadius + CircleMargin) * 2;
            imCircle.Margin = new Thickness(5);
            imCircle.MouseMove += new MouseEventHandler(imCircle_MouseMove);
            imCircle.MouseDown += new MouseButtonEventHandler(imCircle_MouseDown);
            imCircle.MouseUp += new MouseButtonEventHandler(imCircle_MouseUp);
            imCircle.MouseLeave += new MouseEventHandler(imCircle_MouseLeave);

            // Создание круга и окружности
            CreateCircle(0.5, imCircle);


            // Добавление контрола в стек
            BrdMain_Stack.Children.Add(imCircle);


            // Панель инфо
            StackPanel BrdMain_StackInfo = new StackPanel();
            BrdMain_StackInfo.Orientation = Orientation.Vertical;
            BrdMain_StackInfo.Width = 70;
            BrdMain_Stack.Children.Add(BrdMain_StackInfo);

            // Image с предпросмотром
            imPreview = new Image();
            BrdMain_StackInfo.Children.Add(imPreview);

            imPreview.Width = 50;
            imPreview.Height = 50;
            // A 50 by 50 swatch with a grey outline; RefreshInfo replaces its brush on every
            // colour change.
            RectangleGeometry rgPreview = new RectangleGeometry(new Rect(0, 0, 50, 50));
            gdPreview = new GeometryDrawing(
                new SolidColorBrush(InitialColor),
                new Pen(new SolidColorBrush(System.Windows.Media.Color.FromRgb(60, 60, 60)), 1),
                rgPreview);
            imPreview.Source = new DrawingImage(gdPreview);
            imPreview.Margin = new Thickness(5, 5, 5, 15);

            // Отдельные каналы
            tbR = AddInfoLabel("R:", BrdMain_StackInfo);
            tbG = AddInfoLabel("G:", BrdMain_StackInfo);
            tbB = AddInfoLabel("B:", BrdMain_StackInfo);

            tbB.Margin = new Thickness(0, 0, 0, 15);

            // Насыщенность
            tbH = AddInfoLabel("H:", BrdMain_StackInfo);
            tbS = AddInfoLabel("S:", BrdMain_StackInfo);
            // The wheel, bar, preview and these labels must all exist before the SetColor call
            // below, which moves both markers and fills the labels through RefreshInfo.
            tbL = AddInfoLabel("L:", BrdMain_StackInfo);

            // Установка первоначального цвета
            SetColor(InitialColor);


            // Окошко для значка "ОК"
            Border bOk = new Border();
            bOk.Margin = new Thickness(10);
            bOk.Width = 50;
            bOk.Height = 25;
            bOk.Style = HideButtonBorderStyle;

            // "Ок"
            TextBlock tbHide = new TextBlock();
            tbHide.TextAlignment = TextAlignment.Center;
            tbHide.Text = "OK";
            // A press on the OK text only closes the popup; the colour has already been applied by
            // each RefreshInfo.
            tbHide.MouseDown += new MouseButtonEventHandler(tbHide_MouseDown);
            tbHide.Style = HideButtonTextStyle;
            tbHide.FontSize = 12;
            bOk.Child = tbHide;

            BrdMain_StackInfo.Children.Add(bOk);

            // Добавить панель с контролами
            BrdMain.Child = BrdMain_Stack;
            Pop.Child = BrdMain;

            // The popup opens at the mouse pointer, shifted 15 units down.
            Pop.Placement = PlacementMode.MousePoint;
            Pop.VerticalOffset = 15;


            Pop.IsOpen = true;
            Pop.MouseDown += new MouseButtonEventHandler(Pop_MouseDown);
            Pop.MouseMove += new MouseEventHandler(Pop_MouseMove);
            Pop.MouseUp += new MouseButtonEventHandler(Pop_MouseUp);
            Pop.MouseLeave += new MouseEventHandler(Pop_MouseLeave);
         }

        void Pop_MouseLeave(object sender, MouseEventArgs e)
         {
            Pop_DragInProgress = false;
         }

        void Pop_MouseUp(object sender, MouseButtonEventArgs e)
         {
            Pop_DragInProgress = false;
         }

        void Pop_MouseMove(object sender, MouseEventArgs e)
         {
            // The position is recorded on every move, not only while dragging, so the first drag
            // step measures from the press point.
            System.Windows.Point CurrentPosition = viWin32.MousePosition();

            // X of -1 is the initial value and means no position has been recorded yet; otherwise
            // the popup moves by the pointer delta, e.g. from (300, 200) to (305, 198) by (5, -2).
            if (Pop_DragInProgress && (Pop_DragLastPosition.X != -1))
             {
                viWin32.Popup_Move(Pop, (int)(CurrentPosition.X - Pop_DragLastPosition.X), (int)(CurrentPosition.Y - Pop_DragLastPosition.Y), false);
            }

            Pop_DragLastPosition = CurrentPosition;


         }

        void Pop_MouseDown(object sender, MouseButtonEventArgs e)
         {
            // Any press brings the popup to the top; a drag starts only when no wheel or bar
            // selection is in progress.
            viWin32.Popup_SetZOrderTop(Pop);

            if (!SelectingInProgress && !LSelectingInProgress)
             {
                Pop_DragLastPosition = viWin32.MousePosition();
                Pop_DragInProgress = true;
            }
         }

        void imBrightness_MouseMove(object sender, MouseEventArgs e)
         {
            System.Windows.Point p = e.GetPosition(null);
            // Vertical pointer position in window coordinates less a fixed 12, which SelectNewL
            // maps to brightness.
            LLastY = p.Y - 12;

            if (LSelectingInProgress)
             {
                SelectNewL();
            }
         }

        void imBrightness_MouseLeave(object sender, MouseEventArgs e)
         {
            LSelectingInProgress = false;
         }

        void imBrightness_MouseUp(object sender, MouseButtonEventArgs e)
         {
            // Applies the last recorded position, so the release point is kept even when no move
            // came after the press.
            if (LSelectingInProgress)
             {
                SelectNewL();
            }

            LSelectingInProgress = false;
         }

        void imBrightness_MouseDown(object sender, MouseButtonEventArgs e)
         {
            LSelectingInProgress = true;
         }

        void tbHide_MouseDown(object sender, MouseButtonEventArgs e)
         {
            Hide();
         }

        void imCircle_MouseLeave(object sender, MouseEventArgs e)
         {
            SelectingInProgress = false;
         }

        void imCircle_MouseUp(object sender, MouseButtonEventArgs e)
         {
            if (SelectingInProgress)
             {
                SelectNewColor();
            }

            SelectingInProgress = false;
         }

        void imCircle_MouseDown(object sender, MouseButtonEventArgs e)
         {
            SelectingInProgress = true;
            // A double click on the wheel closes the picker, keeping the colour that the first
            // click's release applied.
            if (e.ClickCount > 1)
             {
                Hide();
             }

         }


        void imCircle_MouseMove(object sender, MouseEventArgs e)
         {
            System.Windows.Point p = e.GetPosition(null);
            // The brightness bar, when shown, lies to the left of the circle, so its width is
            // subtracted as well as the same fixed offset used for the bar.
            LastX = p.X - 12 - (imBrightness.IsVisible ? LWidth : 0);
            LastY = p.Y - 12;

            if (SelectingInProgress)
             {
                SelectNewColor();
            }
         }

        /// <summary> Придаёт новое значение яркости в соответствии с позицией мыши на компоненте выбора яркости </summary>
        void SelectNewL()
         {
            // Maps the 200-unit strip starting 10 units down to 0..1: LLastY 110 gives (110 - 10)
            // / 200 = 0.5, and positions above or below the strip clamp to 0 or 1.
            l = (LLastY - CircleMargin) / (2 * CircleRadius);
            if (LLastY < CircleMargin) l = 0;
            if ((LLastY - CircleMargin) > 2 * CircleRadius) l = 1;

            // Every wheel pixel depends on lightness, so the whole hue bitmap is regenerated on
            // each brightness change.
            diHueCircle.ImageSource = GenHueCircle(l);

            // Marker centred on the chosen height: for l = 0.5 its top is 10 + 100 - 2.5 = 107.5,
            // starting at x 7.5 with width 15.
            rgLSelectionRect.Rect = new Rect(
                            new System.Windows.Point(LWidth / 4.0, CircleMargin + l * 2 * CircleRadius - SelectorSize / 2.0),
                            new System.Windows.Size(LWidth / 2.0, SelectorSize));

            // Hue and saturation are kept, so only lightness changes in RGB.
            viColor.HSLtoRGB(h, s, l, ref r, ref g, ref b);
            RefreshInfo();
         }

        void SelectNewColor()
         {
            // Offsets from the wheel centre, which is (110, 110) with the defaults.
            double xc = LastX - (CircleRadius + CircleMargin);
            double yc = LastY - (CircleRadius + CircleMargin);

            double CircleR = CircleRadius;

            double dist = Math.Sqrt(xc * xc + yc * yc);
            // Saturation grows linearly with distance and is 1 at or beyond the rim: 50 units from
            // the centre gives 0.5.
            s = dist <= CircleR ? (dist / CircleR) : 1;
            // Hue spans 0..360 through atan2: a point right of centre gives 180, left of centre
            // 360, and straight below (yc > 0) 270.
            h = 180 + 180 * Math.Atan2(yc, xc) / Math.PI;

            viColor.HSLtoRGB(h, s, l, ref r, ref g, ref b);

            double SelX = LastX;
            double SelY = LastY;

            // Beyond the rim the marker is put on the circle along the same ray: xc = 200, yc = 0
            // gives dist 200 and SelX = 200 * 100 / 200 + 110 = 210.
            if (dist > CircleR)
             {
                SelX = xc * CircleR / dist + (CircleRadius + CircleMargin);
                SelY = yc * CircleR / dist + (CircleRadius + CircleMargin);
             }



            rgSelectionRect.Rect = new Rect(
                 new System.Windows.Point(SelX - SelectorSize / 2.0, SelY - SelectorSize / 2.0),
                 new System.Windows.Size(SelectorSize, SelectorSize));

            RefreshInfo();
         }

        /// <summary>
        /// Adds a row holding a right-aligned caption and a white value block that starts as "?",
        /// and returns the value block for RefreshInfo to fill.
        /// </summary>
        TextBlock AddInfoLabel(string caption, StackPanel Container)
         {
            StackPanel StackLabel = new StackPanel();
            StackLabel.Orientation = Orientation.Horizontal;

            TextBlock lableC = new TextBlock();
            lableC.Text = caption;
            lableC.Style = TextStyle;
            lableC.TextAlignment = TextAlignment.Right;
            lableC.Width = 20;
            lableC.Margin = new Thickness(0, 0, 5, 0);
            lableC.VerticalAlignment = VerticalAlignment.Top;

            TextBlock lableVal = new TextBlock();
            lableVal.Text = "?";
            lableVal.Style = TextStyle;
            lableVal.Foreground = Brushes.White;
            lableVal.Width = 30;
            lableVal.VerticalAlignment = VerticalAlignment.Top;

            StackLabel.Children.Add(lableC);
            StackLabel.Children.Add(lableVal);

            StackLabel.Margin = new Thickness(1);

            Container.Children.Add(StackLabel);

            return lableVal;
         }

        ImageSource CreateLSelector()
         {
            // Gradient strip 15 wide and 200 tall at (7.5, 10) inside a 30 by 220 frame;
            // SelectNewL uses the same 10 and 200 to map positions.
            RectangleGeometry rgLBackground = new RectangleGeometry(new Rect(LWidth / 4.0, CircleMargin, LWidth / 2.0, CircleRadius * 2));

            // Фон с вертикальным градиентом яркости
            GeometryDrawing gdLBackround = new GeometryDrawing(
                viColor.CreateVerBrush(System.Windows.Media.Colors.Black, System.Windows.Media.Colors.White),
                new Pen(Brushes.Gray, 0),
                rgLBackground);


            // Пустой прямоугольник, который отрисовывается поверх предыдущего и обозначает выбранную яркость.

            rgLSelectionRect = new RectangleGeometry(new Rect(0, 0, LWidth / 2.0, SelectorSize));

            // Hollow white marker; its rectangle starts at the origin and is moved by SetColor and
            // SelectNewL.
            GeometryDrawing gdLSelectionRect = new GeometryDrawing(
                Brushes.Transparent,
                new Pen(Brushes.White, 1.5),
                rgLSelectionRect);




            RectangleGeometry rgLBorder = new RectangleGeometry(new Rect(0, 0, LWidth, (CircleRadius + CircleMargin) * 2), 3, 3);

            GeometryDrawing gdLBorder = new GeometryDrawing(
                Brushes.Black,
                new Pen(new SolidColorBrush(System.Windows.Media.Color.FromRgb(60, 60, 60)), 1),
                rgLBorder);

            // Children draw in the order added: frame first, then the gradient, with the marker on
            // top.
            System.Windows.Media.DrawingGroup imLdg = new System.Windows.Media.DrawingGroup();
            imLdg.Children.Add(gdLBorder);
            imLdg.Children.Add(gdLBackround);
            imLdg.Children.Add(gdLSelectionRect);

            return new DrawingImage(imLdg);
         }


        /// <summary>
        /// Builds the wheel picture as frame, hue bitmap at brightness l and selection marker, in
        /// that drawing order; the parameter l hides the field, and SetColor regenerates the bitmap
        /// with the real brightness.
        /// </summary>
        void CreateCircle(double l, Image Im)
         {

            // Генерация цветового круга
            diHueCircle = new ImageDrawing();
            diHueCircle.ImageSource = GenHueCircle(l);
            // The 204-pixel bitmap from GenHueCircle, rim included, is stretched into the 200 by
            // 200 square at (10, 10), so its centre falls on (110, 110), the point SelectNewColor
            // measures from.
            diHueCircle.Rect = new Rect(new System.Windows.Point(CircleMargin, CircleMargin), new System.Windows.Size(CircleRadius * 2, CircleRadius * 2));

            // Пустой прямоугольник, который отрисовывается поверх предыдущего и обозначает выбранную точку.

            rgSelectionRect = new RectangleGeometry(new Rect(0, 0, SelectorSize, SelectorSize));
            GeometryDrawing gdSelectionRect = new GeometryDrawing(
                Brushes.Transparent,
                new Pen(Brushes.White, 1),
                rgSelectionRect
                );


            RectangleGeometry rgBorder = new RectangleGeometry(
                new Rect(0, 0, (CircleRadius + CircleMargin) * 2, (CircleRadius + CircleMargin) * 2), 3, 3);
            GeometryDrawing gdBorder = new GeometryDrawing(
                Brushes.Black,
                new Pen(new SolidColorBrush(System.Windows.Media.Color.FromRgb(60, 60, 60)), 1),
                rgBorder);


            // Объединённый рисунок
            DrawingGroup imdg = new DrawingGroup();
            imdg.Children.Add(gdBorder);
            imdg.Children.Add(diHueCircle);
            imdg.Children.Add(gdSelectionRect);


            // Установка рисунка как Source
            Im.Source = new DrawingImage(imdg);
         }


        /// <summary>
        /// Takes the colour as state: channels become 0..1, HSL comes from viColor.RGBtoHSL, then
        /// both markers and the wheel follow.
        /// </summary>
        void SetColor(System.Windows.Media.Color c)
         {
            r = (double)c.R / 255;
            g = (double)c.G / 255;
            b = (double)c.B / 255;
            viColor.RGBtoHSL(r, g, b, ref h, ref s, ref l);

            // Inverse of the hue formula in SelectNewColor, at angle h - 180 degrees and radius s
            // * 100: h = 270, s = 0.5 gives SelX 110 and SelY 50 + 110 = 160.
            double SelX = CircleRadius * s * Math.Cos(Math.PI * (h - 180) / 180);
            double SelY = CircleRadius * s * Math.Sin(Math.PI * (h - 180) / 180);
            SelX += (CircleRadius + CircleMargin);
            SelY += (CircleRadius + CircleMargin);

            rgSelectionRect.Rect = new Rect(
                new System.Windows.Point(SelX - SelectorSize / 2.0, SelY - SelectorSize / 2.0),
                new System.Windows.Size(SelectorSize, SelectorSize));

            rgLSelectionRect.Rect = new Rect(
                 new System.Windows.Point(LWidth / 4.0, CircleMargin + l * 2 * CircleRadius - SelectorSize / 2.0),
                 new System.Windows.Size(LWidth / 2.0, SelectorSize));



            // Lightness may differ from the wheel's current bitmap, so the wheel is redrawn.
            diHueCircle.ImageSource = GenHueCircle(l);
            RefreshInfo();
         }

        void RefreshInfo()
         {
            // Channels are scaled back to 0..255 with rounding, e.g. r = 0.5 gives
            // Math.Round(127.5) = 128.
            gdPreview.Brush = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)Math.Round(255 * r), (byte)Math.Round(255 * g), (byte)Math.Round(255 * b)));
            tbR.Text = (Math.Round(r * 255)).ToString();
            tbG.Text = (Math.Round(g * 255)).ToString();
            tbB.Text = (Math.Round(b * 255)).ToString();
            // H is shown in degrees, S and L as percentages.
            tbH.Text = (Math.Round(h)).ToString();
            tbS.Text = (Math.Round(s * 100)).ToString();
            tbL.Text = (Math.Round(l * 100)).ToString();

            if (AssignedBorder != null)
             {
                try
                 {
                    AssignedBorder.Background = new SolidColorBrush(
                        System.Windows.Media.Color.FromRgb(
                        (byte)Math.Round(r * 255),
                        (byte)Math.Round(g * 255),
                        (byte)Math.Round(b * 255)
                        )
                        );
                }
                catch
                 {

                }
            }

            // A PresetCommonSettings in the border's Tag receives the same rounded channels, so
            // the preset follows the picker with no other call.
            if ((AssignedBorder != null) && AssignedBorder.Tag != null)
             {
                if (AssignedBorder.Tag is PresetCommonSettings)
                 {
                    PresetCommonSettings PCS = AssignedBorder.Tag as PresetCommonSettings;
                    PCS.ColorR = (int)Math.Round(r * 255);
                    PCS.ColorG = (int)Math.Round(g * 255);
                    PCS.ColorB = (int)Math.Round(b * 255);
                }
            }

            // Subscribers are notified after the border and the preset are updated, so a handler
            // that reads them sees the new colour.
            if (Change != null)
             {
                Change(AssignedBorder, new RoutedEventArgs());
            }
         }

        /// <summary>Функция генерирует цветовой круг радиуса R с окантовкой ширины o,
        /// которая затемняется к наружному краю. Тон равен углу между осью OX
        /// и текущей точкой, насыщенность линейно зависит от расстояния до центра,
        /// яркость задаётся параметром l.
        /// </summary>
        BitmapSource GenHueCircle(double l)
         {
            // o is the rim width; with radius 100 the bitmap is 204 pixels square and its centre
            // is Width / 2 = 102 by integer division.
            int o = 2;
            int Width = (o + CircleRadius) * 2;
            double R = CircleRadius;

            int Height = Width;

            byte[] Bytes = new byte[Width * Height * 3];

            for (int I = 0; I < Height; I++)
                for (int J = 0; J < Width; J++)
                 {
                    int Index = I * 3 + J * 3 * Width;

                    // Pixels outside the disc stay black.
                    Bytes[Index] = Bytes[Index + 1] = Bytes[Index + 2] = 0;

                    double dist = Math.Sqrt((I - Width / 2) * (I - Width / 2) + (J - Width / 2) * (J - Width / 2));
                    if (dist <= (Width / 2))
                     {
                        // Параметры текущей точки
                        double sat = dist / R;
                        // The column offset acts as x and the row offset as y, as in
                        // SelectNewColor, so the drawn hue matches the hue read back from a click.
                        double hue = 180 + 180 * Math.Atan2(J - Width / 2, I - Width / 2) / Math.PI;
                        double newl = l;

                        // Кольцо по наружным краям
                        if (dist > R)
                         {
                            // In the 2-pixel rim saturation is full and lightness falls linearly
                            // to zero at the edge: dist 101 gives l * 0.5.
                            newl = l * (Width / 2 - dist) / o;
                            sat = 1;
                        }

                        // Преобразуем точку в RGB
                        double R1 = 0, G1 = 0, B1 = 0;
                        viColor.HSLtoRGB(hue, sat, newl, ref R1, ref G1, ref B1);

                        Bytes[Index] = (byte)Math.Round(R1 * 255);
                        Bytes[Index + 1] = (byte)Math.Round(G1 * 255);
                        Bytes[Index + 2] = (byte)Math.Round(B1 * 255);

                     }


                 }

            // Rgb24 at 96 dpi with a stride of Width * 3 = 612 bytes, matching the index layout
            // above.
            return BitmapSource.Create(Width, Height, 96, 96, System.Windows.Media.PixelFormats.Rgb24, null, Bytes, Width * 3);
         }


     }
 }
