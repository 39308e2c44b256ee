/*
 * Fills the window's controls with Russian captions, help texts and tooltip strings in one long
 * method that runs a fixed sequence of calls and returns nothing. Each tool area (crop and lens,
 * colour, two-point correction, lighting, glow, sharpening, noise, resize, frame, saving, info,
 * catalogue, folders, batch, FTP, Google, Flickr and masks) gets its help paragraph through
 * SetInlines. Its buttons and slider panels get title and description strings through AddToolTip.
 * Some calls pass an already handled control in place of a description. The method ends by calling
 * InitRUAdditional and HidePreviewTooltip, then sets the progress panel's margin.
 */
using Microsoft;
using System.IO.Ports;
using System.Windows;
using System.Windows.Shell;
using System.Windows.Media.Animation;
using System.Windows.Documents;
using System.Windows.Threading;
using Microsoft.Win32;
using ExifLib;
using Google.GData.Photos;
using FlickrNet;
using Google.GData;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;

namespace WelneNia
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// Every target is an instance member used without a null check, so each one must already
        /// refer to a live control when this runs. The string arguments show the AddToolTip call
        /// shapes: title and description; title, description and two strings naming opposite
        /// effects; or title and another control.
        /// </summary>
        private void InitToolTipsRU() {
            // The crop help text is one string holding inline <Bold> and <LineBreak/> tags. Each
            // line break is followed by a bullet, giving three bullet lines: the Crop button shows
            // the tools, the left mouse button resizes and the right one rotates, and the X
            // between the sizes keeps proportions.
            SetInlines(tbCRInfo, "Вы можете вырезать часть изображения под любым углом. Нажмите на:<LineBreak/>• <Bold>Вырезать</Bold> - показать инструменты для резки<LineBreak/>• кнопки мыши: <Bold>левая кнопка - изменение размеров, правая кнопка - вращение</Bold>.<LineBreak/>• <Bold>X</Bold> между размерами - сохранять пропорции.");
            // The crop tool button's title means "Crop". The same description string is used again
            // for the crop apply button further down.
            AddToolTip(tbToolCR, "Обрезка", "Вырезать часть изображения");
            // The size, centre and angle panels use the two-string form with no effect strings.
            // Each description tells the user to type a value and press Enter for it to take
            // effect, and the size text also mentions the proportion-locking X.
            AddToolTip(CRPanelSize, "Размер:", "Введите размеры вырезки. Нажмите на Х чтобы закрепить пропорции. Нажмите Enter чтобы изменения вступили в силу.");
            AddToolTip(CRPanelCenter, "Центр:", "Введите положение центра. Нажмите Enter, чтоб изменения вступили в силу.");
            AddToolTip(CRPanelAngle, "Угол:", "Введите угол, на который надо повернуть обрезку. Нажмите Enter, чтоб изменения вступили в силу.");
            
            // First use of the five-argument form. The two closing strings name opposite effects,
            // here bulge and concavity for distortion. Their order is not the same on every panel,
            // so read each pair on its own.
            AddToolTip(CRPanelDistortion, "Дисторсия", "Компенсация дисторсии, геометрических искажений вносимых объективом.", "Выпуклость", "Вогнутость");
            // The vignette amount and vignette border panels share one description and differ only
            // in title and closing pair. Amount runs from correcting vignetting to adding it; the
            // border runs from shallow to deep.
            AddToolTip(CRPanelVignette, "Величина", "Компенсация или добавление виньетирования, искажений вносимых объективом.", "Коррекция виньетирования", "Добавление виньетирования");
            AddToolTip(CRPanelVignetteMax, "Граница", "Компенсация или добавление виньетирования, искажений вносимых объективом.", "Неглубокое виньетирование", "Глубокое виньетирование");
            // The red and blue aberration panels share one description and take no closing pair.
            AddToolTip(CRPanelAbberationR, "Красный", "Компенсация хроматических аберраций, искажений вносимых объективом.");
            AddToolTip(CRPanelAbberationB, "Синий", "Компенсация хроматических аберраций, искажений вносимых объективом.");
            AddToolTip(tbToolLens, "Объектив", "Компенсация искажений вносимых объективом");

            // The lens apply button reuses the lens compensation description, so it reads the same
            // as the lens tool button above it.
            AddToolTip(tbToolCRLClick, "Применить", "Компенсация искажений вносимых объективом");

            // These three section headings are written straight to Text, so unlike SetInlines
            // strings they carry no inline tags. They name the distortion, vignetting and
            // chromatic aberration groups whose panels were set up above.
            tbCRInfo2.Text = "Дисторсия";
            tbCRInfo4.Text = "Виньетирование";
            tbCRInfo3.Text = "Хроматические аберрации";
            // The crop apply button gets the exact description given to the crop tool button.
            AddToolTip(tbToolCRClick, "Вырезать", "Вырезать часть изображения");

            // The colour help text points the user to masks, which are set up near the end of this
            // method.
            SetInlines(tbBFInfo, "Настройте любой цветовой параметр фото. Экспериментируйте с <Bold>масками</Bold> чтобы получить еще более потрясающие результаты. ");
            // Exposure runs from short to long shutter time. The gamma, temperature and channel
            // panels that follow pair a lighter or warmer end with a darker or cooler one.
            AddToolTip(BFPanelExpo, "Яркость", "Экспозиция", "Короткая выдержка", "Длинная выдержка");
            AddToolTip(BFPanelGamma, "Гамма", "Коррекция гаммы", "Светлая гамма", "Темная гамма");
            AddToolTip(BFPanelTemp, "Темп-ра", "Цветовая температура", "Тепло", "Холодно");
            // The R, G and B channel panels use single-letter titles. Each closing pair runs from
            // fewer to more tones of that channel's colour.
            AddToolTip(BFPanelR, "R", "Коррекция красного канала", "Меньше красных оттенков", "Большекрасных оттенков");
            AddToolTip(BFPanelG, "G", "Коррекция зеленого канала", "Меньше зеленых оттенков", "Больше зеленых оттенков");
            AddToolTip(BFPanelB, "B", "Коррекция синего канала", "Меньше синих оттенков", "Больше синих оттенков");
            AddToolTip(BFPanelContrast, "Контраст", "Контраст изображения", "Низкий контраст", "Высокий контраст");
            AddToolTip(BFPanelSaturation, "Насыш-ть", "Насышенность изображения", "Низкая насыщеность", "Высокая насыщенность");
            // The vibrance panel's description says it acts only on under-saturated areas. It
            // reuses the low and high saturation strings of the plain saturation panel above.
            AddToolTip(BFPanelVibrance, "Насыш-ть+", "Умная насышенность - воздействует только не недостаточно насыщенные участки", "Низкая насыщеность", "Высокая насыщенность");
            // Hue and the gradual-negative panel take only a title and description, with no
            // closing pair.
            AddToolTip(BFPanelHue, "Тон", "Тон изображения");
            AddToolTip(BFPanelNegative, "L Негатив", "Плавный переход к негативу");
            // These buttons pass an empty title, so the description is the only text supplied for
            // them.
            AddToolTip(bBFSetDefault, "", "Сбросить значения");
            // Eight add-preset buttons, one each for the crop, colour, two-point, unsharp-mask,
            // lighting, frame, resize and save panels, all get the same description: move to the
            // top panel.
            AddToolTip(bCRAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bBFAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bM2PAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bUSMAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bLUAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bPAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bRAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bSAAddPreset, "", "Вынести на верхнюю панель");
            
            // The two-point colour correction tool button and its help text follow.
            AddToolTip(tbToolM2P, "2-ух точечная коррекция", "2-ух точечная цветовая коррекция");
            // The help text says the two colours are picked on the photo by holding the O or P
            // key. It also says the source colours need enough saturation, shown as R≠G≠B, for a
            // good result.
            SetInlines(tbM2PInfo, "Фильтр позволяет скорректировать цвета на основе правила изменения двух конкретных цветов. Вы можете выбрать цвета на фото зажав кнопки <Bold>O</Bold> или <Bold>P</Bold>. Исходные цвета должны обладать достаточной насыщенностью (<Bold>R≠G≠B</Bold>) чтоб преобразование дало хороший результат.");
            // The two colour panels and the apply button each get plain two-string tooltips.
            AddToolTip(M2PPanelP1, "Цвет 1", "Выберите первый цвет для 2-ух точечной цветовой коррекции");
            AddToolTip(M2PPanelP2, "Цвет 2", "Выберите второй цвет для 2-ух точечной цветовой коррекции");
            AddToolTip(tbToolM2PClick, "Применить", "Применить 2-ух точечную цветовую коррекцую");

            // The lighting help text bolds its three controls: lifting shadows, weakening
            // highlights and depth.
            SetInlines(tbLUInfo, "Коррекция освещения. Вы можете <Bold>подсветить тени</Bold> и <Bold>ослабить пересветы</Bold>. Изменяйте также параметр <Bold>глубина</Bold> для более четкого контроля над результатом.");
            // The radius closing pair ties a sharp boundary to fast work and a smooth boundary to
            // slow work.
            AddToolTip(LUPanelRadius, "Радиус", "Радиус оценки освещенности", "Резкая граница изменения освещенности (быстро)", "Плавная граница изменения освещенности (медленно)");
            AddToolTip(LUPanelLight, "Пересветы", "Ослабить интенсивность ярких пятен", "Слабое ослабление", "Сильное ослабление");
            AddToolTip(LUPanelBlacks, "Тени", "Подсветить темные места", "Слабая подсветка", "Сильная подсветка");
            // Depth runs the other way from the panels above: its first closing string is the
            // strong effect and the second the weak one.
            AddToolTip(LUPanelSmooth, "Глубина", "Начальная глубина теней или пересветов, которые необходимо скорректировать", "Глубокие тени, сильный эффект", "Легкие тени, слабый эффект");

            // The glow help text and panels follow. Radius, alpha and layers each carry a
            // weak-to-strong pair, and the apply button shares the tool button's description.
            SetInlines(tbGBInfo, "Фильтр добавляет <Bold>объемное свечение</Bold>, чтобы подчеркнуть игру света на фотографии.");
            AddToolTip(tbToolGB, "Свечение", "Добавить свечение (глоу)");
            AddToolTip(GBPanelRadius, "Радиус", "Радиус свечения", "Слабое свечение", "Сильное свечение");
            AddToolTip(GBPanelAlpha, "Альфа", "Относительная прозрачность слоя со свечением", "Резкая картинка", "Размазанная картинка"); 
            AddToolTip(GBPanelLayers, "Слои", "Глубина размазывания", "Слабое", "Сильное"); 
            AddToolTip(tbToolGBClick, "Применить", "Добавить свечение (глоу)");

            // The unsharp-mask help text says it acts only on the brightness channel. It also says
            // the threshold skips low-contrast areas, which the threshold panel's closing pair
            // repeats.
            SetInlines(tbUSMInfo, "Фильтр увеличивает четкость фото. Воздействует только на яркостный канал. Порог игнорирует области с малым контрастом.");
            AddToolTip(tbToolUSM, "Повышение четкости (USM)", "Улучшить четкость изображения (Нечеткая маска)");
            AddToolTip(USMPanelRadius, "Радиус", "Размер зон, повышаюших контраст граней", "Мелкие зоны", "Большие зоны");
            AddToolTip(USMPanelStr, "Сила", "Amount of sharpening", "Слабый эффект", "Сильный эффект");
            AddToolTip(USMPanelThreshold, "Порог", "Ограничивает область применеия фильтра контрастными зонами, что позволяет не усиливать шум", "Фильтр применяеться ко всему изображению", "Улучшаеться четкость только у контрастных областей");
            AddToolTip(tbToolUSMClick, "Применить", "Применить нечеткую маску");

            // The plain sharpen tool uses the same title and description string for its tool
            // button.
            SetInlines(tbSHInfo, "Фильтр увеличивает субъективную четкость фото. Воздействует только на яркостный канал.");
            AddToolTip(tbToolSH, "Повышение четкости (Sharpen)", "Повышение четкости (Sharpen)");
            AddToolTip(SHPanelRadius, "Радиус", "Радиус шарпена", "Маленький радиус", "Большой радиус");
            AddToolTip(SHPanelAlpha, "Сила", "Интенсивность фильтра", "Слабый эффект", "Сильный эффект"); 
            AddToolTip(tbToolSHClick, "Применить", "Применить шарпен");


            // The adaptive filter help text describes two effects at once: it blurs uniform areas
            // to remove noise and sharpens edges. The four panels below control radius,
            // sensitivity, sharpening and blur strength.
            SetInlines(tbNFInfo, "Адаптивный фильтр делает два дела за раз: размазывает однородные участки <Bold>удаляя шумы</Bold> (блюр) и <Bold>увеличивет четкость</Bold> границ.");
            AddToolTip(NFPanelRadius, "Радиус", "Радиус размазивания", "Слабое размазывание (быстро)", "Сильное размазывание (медленно)");
            // The sensitivity closing pair runs from blurring only the most uniform areas to
            // leaving only the most contrasting areas unblurred.
            AddToolTip(NFPanelDelta, "Чувст-ть", "Чувствительность к однородности", "Только самые однородные участки будут размазаны", "Только самые контрастные области не будут размазаны");
            AddToolTip(NFPanelSharpen, "Четкость", "Увеличение четкости контрастных деталей", "Слабое", "Сильное");
            AddToolTip(NFPanelAlpha, "Блюр", "Интенсивность размазывания", "Слабое размазывание", "Сильное размазывание");

            // The wavelet noise help text and its four panels follow.
            SetInlines(tbDWTInfo, "Вейвлет-метод <Bold>подавления шумов</Bold>. Также подходит для фильтрации мелких деталей.");
            // Y and UV are the luminance and chroma levels. The UV description ties that level to
            // saturation.
            AddToolTip(DWTPanelThreshold, "Y Уровень", "Мелкие детали ниже заданного уровня будут удалены", "Слабое шумоподавление", "Сильное шумоподавление");
            // The low-frequency panel's closing pair runs strong-then-weak, the reverse of the Y
            // and UV panels around it.
            AddToolTip(DWTPanelLowFrecs, "Низк. ч-ты", "Подавление низкочастотного шума", "Сильное подавление", "Слабое подавление");
            AddToolTip(DWTPanelThreshold2, "UV Уровень", "Отвечает за насыщенность. Мелкие детали ниже заданного уровня будут удалены", "Слабое шумоподавление", "Сильное шумоподавление");
            AddToolTip(DWTPanelMaskAlpha, "Маска", "Дополнительная четкостная маска сохранит самые контрастные детали", "Слабый эффект", "Сильный эффект");

            // The resize help text states that proportions are always kept, and that X fits the
            // size to the proportions.
            SetInlines(tbRInfo, "<Bold>Изменить размер</Bold> фото можно с различной <Bold>четкостью</Bold>. Пропорции фотографии всегда сохраняются. Нажмите на <Bold>X</Bold>, чтобы подогнать размер под пропорции.");
            AddToolTip(RPanelSize, "Размер", "Введите новый размер");
            AddToolTip(RPanelPercent, "Выберите новый размер как процент от исходного размера", "Маленький размер", "Большой размер");
            AddToolTip(RPanelCore, "Четкость", "Увеличение четкости", "Размазанное изображение (быстро)", "Четкое изображение (медленно)");
            // The method closing pair labels one end fast and the other slow.
            AddToolTip(RPanelMethode, "Метод", "Алгоритм изменения размера", "быстро", "медленно");


            // The frame help text covers title, date and author labels. The panels below configure
            // the border, effects and font.
            SetInlines(tbPInfo, "Создать <Bold>рамку</Bold> для вашей фотографии с названием, датой и именем автора и множеством других настроек.");
            AddToolTip(PPanelTitle, "Название:", "Введите название");
            AddToolTip(PPanelAuthor, "Автор:", "Введите имя автора");
            AddToolTip(PPanelDate, "Дата:", "Введите дату");
            AddToolTip(PPanelBorderSize, "Толщина", "Толщина рамки", "Тонкая рамка", "Толстая рамка"); 
            AddToolTip(PPanelBorderAlpha, "Альфа", "Прозрачность рамки", "Прозрачная рамка", "Непрозрачная рамка");
            // Border colour runs from black to white.
            AddToolTip(PPanelBorderColor, "Цвет", "Цвет рамки", "Черная рамка", "Белая рамка"); 
            AddToolTip(PPanelInnerBorderSize, "Граница", "Толщина внутренней границы", "Тонкая внутренняя граница", "Толстая внутренняя граница");
            // The ratio closing pair contrasts thin sides with thick top and bottom against the
            // opposite arrangement.
            AddToolTip(PPanelBorderRatio, "Ратио", "Отношение сторон", "Тонкие рамка по сторонам, толстая снизу и сверху", "Тонкая рамка снизу и сверху и толстая по сторонам");
            AddToolTip(PPanelBorderCornerRadius, "Углы", "Рудаус углов рамки", "Маленькие углы", "Большие углы");
            AddToolTip(PPanelBorderGlow, "Градиент", "Полупрозрачный градиент на границе", "Маленький градиент", "Длинный градиент");
            AddToolTip(PPanelBorderBlur, "Блюр", "Размазывание под полупрозрачной рамкой", "Слабое размазывание", "Сильное размазывание");
            // The font size description warns that a very large font may not show on the frame.
            AddToolTip(PPanelFontSize, "Размер", "Размер шрифта (Слишком большой шрифт может не отображаться на рамке)", "Маленький размер шрифта", "Большой размер шрифта");
            AddToolTip(PPanelFontName, "Шрифт", "Название шрифта");
            AddToolTip(PPanelFontPos, "Пресет", "Положение надписей. Выберите один из вариантов");
            // Three headings split the frame settings into Frame, Effects and Labels.
            AddToolTip(tbPDecorFrame, "Рамка", "Настройки рамки: толщина, цвет, т.д.");
            AddToolTip(tbPDecorEffects, "Эффекты", "Дополнительные эффекты");
            AddToolTip(tbPDecorLabels, "Надписи", "Параметры надписей");

            // The JPEG save help text offers two limits, file size or quality. The file-size panel
            // below measures in kilobytes.
            SetInlines(tbSAInfo, "Сохранить фото в формат <Bold>JPEG</Bold> для публикации в сети, ограничив размер файла или качество.");
            AddToolTip(tbToolSave, "Сохранить как JPEG", "Сохранить как малоразмерный jpeg для публикации в сети");
            AddToolTip(SAPanelFileSize, "Объем", "Ограничить размер файла, в Килобайтах", "Маленький размер", "Большой размер"); 
            AddToolTip(SAPanelCompression, "Качество", "Качество сжатия JPEG", "Плохое качество", "Хорошее качество");
            AddToolTip(tbToolSaveClick, "Сохранить", "Сохранить как малоразмерный jpeg для публикации в сети");

            // The logo and task-name elements get tooltips too. The task title reads "Loading...
            // Done", and its description names the current job's progress.
            AddToolTip(tbLogo, "Идеальные снимки", "Доведите свои снимки до идеала!");
            AddToolTip(tbTaskName, "Загрузка... Готово", "Прогресс текущего задания");

            // The main toolbar starts here. The accept button's description says a filter result
            // must be accepted before a filter from the same group can be used twice.
            AddToolTip(tbOk, "Применить", "Принять результат работы фильтра чтоб использовать фильтр из одной группы дважды");
            AddToolTip(tbUndo, "Отменить", "Перейти на предыдущий шаг");
            // The open description lists tiff, jpg and png input with 16 bits per channel
            // supported. The save description lists jpg or tiff output.
            AddToolTip(tbOpen, "Открыть", "Открыть изображение из файла tiff, jpg или png. (поддерживаеться 16bit на канал)");
            AddToolTip(tbSave, "Сохранить как", "Сохранить текущий результат как jpg или tiff");
            AddToolTip(tbNext, "Следующее", "Открыть следующее изображение");
            AddToolTip(tbEdit, "Редактировать", "Редактировать изображение");
            AddToolTip(tbPrev, "Предыдущее", "Открыть предыдущее изображение");
            AddToolTip(tbBrowser, "Папка", "Рабочая директория");
            
            // Four view buttons switch between the original, the image before the last filter, the
            // result after it, and an extra analysis output some filters produce.
            AddToolTip(tbViewImage, "Просмотр", "Оригинал фотографии");
            AddToolTip(tbMainImage, "До", "Фото до обработки последним фильтром");
            AddToolTip(tbOutputImage, "После", "Результат работы последнего фильтра");
            AddToolTip(tbDebugImage, "Анализ", "Некоторые фильтры выдают дополнительный результат для анализа. Это может быть карта освещенности или контраста.");

            // Three zoom modes: 1:1, fit to screen, and auto. Auto stretches large photos and
            // shows others at 1:1.
            AddToolTip(tb1to1, "1:1", "100% размер изображения");
            AddToolTip(tbFit, "Зум", "Растянуть изображение до полного экрана");
            AddToolTip(tbAutoFit, "Авто", "Фото будет растянуто на весь экран если оно имеет большой размер. В противном случае оно будет показано 1 к 1му.");
            // The colour readout shows RGB and HSL components of the pixel under the mouse.
            AddToolTip(tbColorUnderMouseCaption, "Цвет: ", "RGB и HSL составляющие цвета под указателем мыши");

            // These six top-bar controls get their texts here. Several later calls then pass them
            // in as the description source for tool and apply buttons.
            AddToolTip(tbUpperAutoLevels, "Уровни", "Автоматически меняет интенсивность rgb компонент для полного заполнения гистограммы");
            AddToolTip(tbUpperLU, "Тени и пересветы", "Ослабляет яркие пятна и тени");
            AddToolTip(tbUpperNF, "Адаптивный блюр", "Размазывает однородные области");
            AddToolTip(tbUpperDWT, "Подавить шум", "Вейвлет фильтр удаляет шумы различных частот");
            AddToolTip(tbUpperResize, "Размер", "Меняет разрешение с различной четкостью");
            AddToolTip(tbUpperPublish, "Рамка", "Добавляет рамку с названием, датой и именем автора");

            // The info panel's histogram, resolution, camera, file size and date captions follow,
            // then the three per-channel histograms.
            AddToolTip(tbToolHisto, "Информация", "Информация о изображении");
                        
            AddToolTip(tbToolHistoDecor, "Гистограмма", "Гистограмма в палитре RGB");
            
            AddToolTip(tbToolHistoResolution, "Разрешение:", "Разрешение изображения в пикселях");
            AddToolTip(tbToolHistoCamera, "Камера:", "Модель фотокамеры");
            AddToolTip(tbToolFileSize, "Размер:", "Размер исходного файла в килобайтах");
            AddToolTip(tbToolHistoDate, "Дата:", "Дата снимка");
            AddToolTip(tbToolRGBHisto, "RGB Гистограмма", "3 гистограммы для каждого RGB канала");
            AddToolTip(tbToolRGBHistoR, "R-гистограмма", "Гистограмма для красного канала");
            AddToolTip(tbToolRGBHistoG, "G-гистограмма", "Гистограмма для зеленого канала");
            AddToolTip(tbToolRGBHistoB, "B-гистограмма", "Гистограмма для синего канала");

            // The colour settings tool button is set here, immediately before its apply button
            // refers to it.
            AddToolTip(tbToolBF, "Цветовые настройки", "Основные настройки: Экспозиция, Температура, Насышенность, Контраст");

            // A control is passed as the third argument. tbToolBF received its texts on the
            // preceding call.
            AddToolTip(tbToolBFClick, "Применить",  tbToolBF);

            // The lighting tool button and its apply button both point at tbUpperLU, which was
            // given its texts in the top-bar block above. The noise, wavelet, resize and frame
            // pairs below follow the same pattern.
            AddToolTip(tbToolLU, "Освещение", tbUpperLU);

            AddToolTip(tbToolLUClick, "Применить", tbUpperLU);

            AddToolTip(tbToolNF, "Адаптивный фильтр", tbUpperNF);

            AddToolTip(tbToolNFClick, "Применить", tbUpperNF);

            AddToolTip(tbToolDWT, "Шумоподавление (DWT)", tbUpperDWT);

            AddToolTip(tbToolDWTClick, "Применить", tbUpperDWT);

            // The resize pair points at tbUpperResize, not at tbUpperSize. Both carry the title
            // "Размер" but are separate controls.
            AddToolTip(tbToolR, "Изменить размер", tbUpperResize);

            AddToolTip(tbToolRClick, "Применить", tbUpperResize);

            AddToolTip(tbToolFrame, "Добавить рамку", tbUpperPublish);

            AddToolTip(tbToolFrameClick, "Применить", tbUpperPublish);

            // The top bar's eight group headers: operations, colours, light, noise, size,
            // sharpness, frame and save.
            AddToolTip(tbUpperCrop, "Операции", "Обрезка, поворот, отражение");
            AddToolTip(tbUpperColor, "Цвета", "Настройки цветов");
            AddToolTip(tbUpperLight, "Свет", "Коррекция освещения");
            AddToolTip(tbUpperNoise, "Шум", "Удаление шума");
            AddToolTip(tbUpperSize, "Размер", "Изменение размера");
            AddToolTip(tbUpperSharpness, "Четкость", "Увеличение четкости");
            AddToolTip(tbUpperFrame, "Рамка", "Добавление рамки");
            AddToolTip(tbUpperSave, "Сохранить", "Сохранение результатов");


            // The operations group holds crop, then a rotate header ending in ">" and the
            // Exif/Raw-based auto rotation.
            AddToolTip(tbUpperCRCrop, "Обрезка", "Вырезать часть изображения");
            AddToolTip(tbUpperCRDecor1, "Поворот > ", "Повернуть изображение");
            AddToolTip(tbUpperCRExif, "Авто", "Поворот, основанный на информации из метаданных (Exif, Raw)");

            // Fixed rotation buttons for 90°, 180° and 270°.
            AddToolTip(tbUpperCR90, "90°", "Повернуть на 90°");
            AddToolTip(tbUpperCR180, "180°", "Повернуть на 180°");
            AddToolTip(tbUpperCR270, "270°", "Повернуть на 270°");

            // The flip header and its horizontal and vertical buttons.
            AddToolTip(tbUpperCRDecor2, "Отражение > ", "Отразить изображение");
            AddToolTip(tbUpperCRFlipH, "Горизонтально", "Отразить изображение относительно горизонтальной оси");
            AddToolTip(tbUpperCRFlipV, "Вертикально", "Отразить изображение относительно вертикальной оси");

            // The lens presets use empty titles: distortion correction, adding vignetting,
            // weakening vignetting and chromatic aberration repair.
            AddToolTip(tbUpperCRDecor4, "Объектив >", "Коррекция искажений вносимых объективом (Дисторсия, Виньетирование, Аберрации)");
            AddToolTip(bUpperCRDist, "", "Коррекция дисторсии (бочки)");
            AddToolTip(bUpperCRVign, "", "Добавить виньетирование");
            AddToolTip(bUpperCRAntiVign, "", "Ослабить виньетирование");
            AddToolTip(bUpperCRCA, "", "Исправить хроматические аберрации");

            // Auto levels in the colour group takes tbUpperAutoLevels as its description source.
            // That control was set in the earlier top-bar block.
            AddToolTip(tbUpperBFAutoLvls, "Автоуровни", tbUpperAutoLevels);
            AddToolTip(tbUpperBFBoost, "Усиление", "Усилить цветность изображения");
            AddToolTip(tbUpperBFBW, "ЧБ", "Преобразовать в чернобелый вариант");
            AddToolTip(tbUpperBFSerpia, "Сепия", "Сепия");
            AddToolTip(tbUpperBFNegative, "Негатив", "Негатив");

            AddToolTip(tbPresetsBFDecor, "Основное >", "Основные цветовые настройки");
            AddToolTip(tbPresetsM2PDecor, "Две точки >", "2-ух точечное матричное преобразование");
            // The five two-point presets are described as blue grass, brown gamma, hyper-yellow,
            // bright red and blue.
            AddToolTip(bUpperM2P1, "", "Голубая трава");
            AddToolTip(bUpperM2P2, "", "Коричневая гамма");
            AddToolTip(bUpperM2P3, "", "Гипер-желтизна");
            AddToolTip(bUpperM2P4, "", "Ярко-красный");
            AddToolTip(bUpperM2P5, "", "Синий");
                        
            AddToolTip(bUpperBFGamma, "", "Скорректировать гамму");
            AddToolTip(bUpperBFContrast2, "", "Повысить контраст");

            // Warming presets rise in strength, with the third adding contrast. Blue, green and
            // slight-brightening presets follow.
            AddToolTip(bUpperBFWarm1, "", "Согревающий фильтр");
            AddToolTip(bUpperBFWarm2, "", "Согревающий фильтр (более интенсивный)");
            AddToolTip(bUpperBFWarm3, "", "Сильно согревающий фильтр + контраст");
            AddToolTip(bUpperBFBlue, "", "Применить синий фильтр");
            AddToolTip(bUpperBFGreen, "", "Применить зеленый фильтр");
            AddToolTip(bUpperBFExpo3, "", "Немного увеличить яркость");

            // The shadow and highlight preset headers each cover a mild and a stronger button.
            AddToolTip(tbUpperLUShadows, "Подсветить тени >", "Подсветить темные области");
            AddToolTip(tbUpperLUHighlights, "Ослабить пересветы >", "Убавить интенсивность ярких областей");
            AddToolTip(bUpperLUShadows1, "", "Немного подсветить темные области");
            AddToolTip(bUpperLUShadows2, "", "Подсветить темные области");
            AddToolTip(bUpperLUHighlights1, "", "Немного убавить интенсивность ярких областей");
            AddToolTip(bUpperLUHighlights2, "", "Убавить интенсивность ярких областей");

            // The glow header and its weak, medium and strong presets.
            AddToolTip(tbUpperGB, "Свечение >", "Добавить свечение");
            AddToolTip(bUpperGB1, "", "Добавить слабое свечение");
            AddToolTip(bUpperGB2, "", "Добавить среднее свечение");
            AddToolTip(bUpperGB3, "", "Добавить сильное свечение");

            AddToolTip(tbPresetsLUDecor, "Освещение >", "Изменить освещение");
            AddToolTip(tbUpperNFDecor, "Адаптивный фильтр >", "Адаптивный блюр размазывает однородные области");
            AddToolTip(tbUpperDWTDecor, "Фильтр шума DWT >", "Вейвлет фильтр удаляет шумы различных частот");

            // Adaptive-filter presets are sharp, smooth and strong. Wavelet presets are weak,
            // average and strong.
            AddToolTip(tbUpperNFSharp, "Резкий", "Применить адаптивный блюр с повышением резкости контрастных областей");
            AddToolTip(tbUpperNFSmooth, "Плавный", "Применить адаптивный блюр");
            AddToolTip(tbUpperNFStrong, "Сильный", "Применить адаптивный блюр большой интенсивности");

            AddToolTip(tbUpperDWTWeak, "Слабый", "Применить слабый вейвлет фильтер");
            AddToolTip(tbUpperDWTAverange, "Средний", "Применить средний вейвлет фильтер");
            AddToolTip(tbUpperDWTStrong, "Сильный", "Применить сильный вейвлет фильтер");

            AddToolTip(tbUpperRPercent, "Процент >", "Изменить размер в процентном соотношении");
            AddToolTip(tbUpperRLandscape, "Бэкграунд >", "Типичные разрешения мониторов");
            AddToolTip(tbUpperRLimit, "Максимум >", "Ограничить высоту и ширину фото");

            // Percentage presets at 25, 50 and 75 percent of the original.
            AddToolTip(tbUpperR25, "25%", "Новый размер фото равен 25% оригинала");
            AddToolTip(tbUpperR50, "50%", "Новый размер фото равен 50% оригинала");
            AddToolTip(tbUpperR75, "75%", "Новый размер фото равен 75% оригинала");
            // The screen-size presets warn in their descriptions that part of the image may be cut
            // off.
            AddToolTip(tbUpperR1280x800, "1280x800", "Изменить размер до 1280x800 (Часть изображения может быть обрезана)");
            AddToolTip(tbUpperR1280x1024, "1280x1024", "Изменить размер до 1280x1024 (Часть изображения может быть обрезана)");
            AddToolTip(tbUpperR1920x1200, "1920x1200", "Изменить размер до 1920x1200 (Часть изображения может быть обрезана)");
            // The limit presets place the photo inside a square of 400, 600, 800 or 1024 pixels
            // per side.
            AddToolTip(tbUpperR400, "400", "Поместить фото внутрь квадрата 400x400");
            AddToolTip(tbUpperR600, "600", "Поместить фото внутрь квадрата 600x600");
            AddToolTip(tbUpperR800, "800", "Поместить фото внутрь квадрата 800x800");
            AddToolTip(tbUpperR1024, "1024", "Поместить фото внутрь квадрата 1024x1024");
            AddToolTip(tbUpperRUserPresets, "Размер >", "Пользовательские настройки");

            // The three sharpen, three unsharp-mask and two adaptive sharpening preset buttons all
            // share the description "increase sharpness".
            AddToolTip(tbUpperSHDecor1, "Увеличение четкости >", "Увеличить четкость (Шарпен)");
            AddToolTip(bUpperSH1, "", "Увеличить четкость");
            AddToolTip(bUpperSH2, "", "Увеличить четкость");
            AddToolTip(bUpperSH3, "", "Увеличить четкость");

            AddToolTip(tbUpperSHDecor2, "Нечеткая маска >", "Увеличить четкость при помощи фильтра Нечеткая Маска (USM)");
            AddToolTip(bUpperUSM1, "", "Увеличить четкость");
            AddToolTip(bUpperUSM2, "", "Увеличить четкость");
            AddToolTip(bUpperUSM3, "", "Увеличить четкость");

            AddToolTip(tbUpperSHDecor3, "Адаптивный фильтр >", "Увеличить четкость только у границ");
            AddToolTip(bUpperSHNF1, "", "Увеличить четкость");
            AddToolTip(bUpperSHNF2, "", "Увеличить четкость");

            // Four frame preset headers share one description: standard, additional,
            // semi-transparent and user. The add-frame button uses it as well.
            AddToolTip(tbUpperPDecor,  "Стандартые >", "Добавить рамку - выберите один из вариантов");
            AddToolTip(tbUpperPDecor2, "Дополнительные >", "Добавить рамку - выберите один из вариантов");
            AddToolTip(tbUpperPDecor3, "Полупрозрачные >", "Добавить рамку - выберите один из вариантов");
            AddToolTip(tbUpperPDecor4, "Пользователькие >", "Добавить рамку - выберите один из вариантов");
            AddToolTip(bUpperPAddFrame, "", "Добавить рамку - выберите один из вариантов");
            
            AddToolTip(tbToolPrevNext, "Предыдущая/Следующая", "Предыдущая/Следующая фотография");
            AddToolTip(tbToolPrevNextDecor, "Ближайшие", "Ближайшие изображения");
            AddToolTip(tbPrevImageDecor, "Предыдущая", "Предыдущая фотография");
            AddToolTip(tbNextImageDecor, "Следующая", "Следующая фотография");

            // The lossless save header offers 24-bit JPEG and 48-bit TIFF.
            AddToolTip(tbUpperSADecor1, "Сохранить как > ", "Сохранить изображение без потерь");
            AddToolTip(tbUpperSAJPG, "JPEG", "Сохранить изображение в формат 24bit jpeg");
            AddToolTip(tbUpperSATIFF, "TIFF-48", "Сохранить изображение в формат 48bit tiff");

            // The web save header offers fixed JPEG quality of 85, 90 or 95 percent, or file size
            // caps from 100 to 500 KB.
            AddToolTip(tbUpperSADecor2, "Для интернет > ", "Сохранить как малоразмерный jpeg для публикации в сети");
            AddToolTip(tbUpperSA85, "85%", "Сохранить как JPEG c качеством 85%");
            AddToolTip(tbUpperSA90, "90%", "Сохранить как JPEG c качеством 90%");
            AddToolTip(tbUpperSA95, "95%", "Сохранить как JPEG c качеством 95%");
            AddToolTip(tbUpperSA100, "100Kb", "Ограничить размер файла до 100 Kb");
            AddToolTip(tbUpperSA150, "150Kb", "Ограничить размер файла до 150 Kb"); 
            AddToolTip(tbUpperSA200, "200Kb", "Ограничить размер файла до 200 Kb");
            AddToolTip(tbUpperSA300, "300Kb", "Ограничить размер файла до 300 Kb");
            AddToolTip(tbUpperSA500, "500Kb", "Ограничить размер файла до 500 Kb");

            // The print save writes CMYK TIFF.
            AddToolTip(tbUpperSADecor3, "Для печати > ", "Сохранить изображение в формат CMYK TIFF");
            AddToolTip(tbUpperSACMYK, "CMYK TIFF", "Сохранить изображение в формат CMYK TIFF");

            // The Exif panel's captions follow. The Exif section header's description notes that
            // this metadata may be missing from a file.
            AddToolTip(tbToolExif, "Информация", "Информация о фото и метаданные");
            AddToolTip(tbExifDim, "Разрешение:", "Разрешение изображения");
            AddToolTip(tbExifSize, "Размер:", "Размер файла");
            AddToolTip(tbExifTitle, "Название:", "Название фотографии");
            AddToolTip(tbExifAuthor, "Автор:", "Автор фотографии");
            AddToolTip(tbExifDateTaken, "Дата:", "Дата снимка");
            AddToolTip(tbExifMake, "Марка:", "Фирма изготовитель фотокамеры");
            AddToolTip(tbExifCamera, "Модель:", "Модель фотоаппарата");
            AddToolTip(tbExifIso, "ISO:", "Экивалент чувствительности ИСО");
            AddToolTip(tbExifExpo, "Выдержка:", "Время выдежки");
            AddToolTip(tbExifAperture, "Апертура:", "Размер апертуры объектива");
            AddToolTip(tbExifFocalLength, "Фокус:", "Фокусное растояние");
            AddToolTip(tbExifFlash, "Вспышка:", "Режим вспышки");
            AddToolTip(tbExifDecor2, "Основное", "Основные таги");
            AddToolTip(tbExifDecor3, "Exif", "Метаданные в формате Exif. Могут отсутствовать.");
             
            // The catalogue fields are title, description and comma-separated keywords, with an
            // apply button that stores them.
            AddToolTip(tbToolCatalog, "Каталог", "Дополнительная информация о фото для размещения в каталогах");
            AddToolTip(tbCatalogTitle, "Название", "Название фото");
            AddToolTip(tbCatalogDescription, "Описание", "Краткое описание");
            AddToolTip(tbCatalogTags, "Ключевые слова", "Укажите через запятую набор ключевых слов");
            AddToolTip(tbToolCatalogClick, "Применить", "Сохранить информацию");

            AddToolTip(tbToolFolder, "Папки", "Дерево папок");
            AddToolTip(tbToolFolderDecor, "Выберите директорию", "Выберите директорию с изображениями (tiff, jpg, png)");


            // The batch descriptions say one ordered filter list is applied to every photo. A
            // clear button empties it.
            AddToolTip(tbToolBatch, "Пакетная обработка", "Пакетная обработка нескольких изображений");
            AddToolTip(tbToolBatchDecor, "Порядок фильтров", "Порядок фильтров, которые применяються к каждой фотографии");
            AddToolTip(tbToolBatchClear, "Очистить", "Очистить список фильтров");
            AddToolTip(tbToolBatchClick, "Обработать", "Запустить пакетную обработку нескольких изображений");

            // The FTP server list has add, edit and delete buttons and an upload button. The
            // dialog captions follow.
            AddToolTip(tbToolFtp, "Загрузка на FTP", "Загрузить файлы на ftp сервер");
            AddToolTip(tbToolFtpDecor, "Ftp сервера", "Список фтп серверов");
            AddToolTip(tbToolFtpAdd, "Новый", "Добавить новый сервер в список");
            AddToolTip(tbToolFtpEdit, "Изменить", "Изменить параметры сервера");
            AddToolTip(tbToolFtpDelete, "Удалить", "Удалить сервер из списка");
            AddToolTip(tbToolFtpClick, "Загрузить", "Выложить файлы на сервер");
            AddToolTip(tbFtpDialogCaptionDecor, "Параметры FTP", "Параметры FTP соединения");
            AddToolTip(tbFtpDialogNameDecor, "Название:", "Имя сервера в списке");
            // The address description says not to type an ftp prefix. The folder description says
            // the directory must already exist on the server.
            AddToolTip(tbFtpDialogServerNameDecor, "Адрес:", "Реальный адрес фтп сервера. Префикс ftp писать не нужно.");
            AddToolTip(tbFtpDialogUserNameDecor, "Имя пользователя:", "Имя пользователя акаунта");
            AddToolTip(tbFtpDialogPasswordDecor, "Пароль:", "Пароль от фтп");
            AddToolTip(tbFtpDialogFolderDecor, "Папка на сервере:", "Директория уже должна существовать на сервере");
            AddToolTip(tbFtpOk, "Применить", "Сохранить изменения");
            AddToolTip(tbFtpCancel, "Отменить", "Отменить изменения");

            // The Google upload captions ask for a gmail address as login, a password and an album
            // name.
            AddToolTip(tbToolGoogle, "Google", "Загрузить фото на Google.com");
            AddToolTip(tbGoogleDecor, "Быстрая загрузка фото на google photos", "Загрузить фото на Google");
            AddToolTip(tbGoogleMail, "E-Mail (логин):", "Введите ваш электронный адрес на @gmail.com");
            AddToolTip(tbGooglePsw, "Пароль:", "Введите пароль к аккаунту");
            AddToolTip(tbGoogleAlbum, "Название альбома:", "Название альбома, в который будет добавлена фотография.");
            AddToolTip(tbToolGoogleClick, "Загрузить", "Загрузить фото на Google.com");


            // The Flickr header's title is a full descriptive sentence, not a short label.
            AddToolTip(tbToolFlickr, "Flickr", "Загрузить файлы на хостинг Flickr");
            AddToolTip(tbFlickrDecor, "Flickr.com - это очень популярный сайт для размещения ваших фото. На нем уже размещено более 2 биллионов изображений.", "Загрузить файлы на хостинг Flickr");
            AddToolTip(tbFlickrAlbum, "Название альбома:", "Название альбома, в который будет добавлена фотография.");
            AddToolTip(tbToolFlickrClick, "Загрузить", "Загрузить файлы на Flickr");
            
            // The yes and no buttons of the confirmation dialog read as save changes and cancel
            // changes.
            AddToolTip(tbYesNoOk, "Да", "Сохранить изменения");
            AddToolTip(tbYesNoCancel, "Нет", "Отменить изменения");

            // The mask tool and its header share one description: a mask limits filters to chosen
            // parts of the photo.
            AddToolTip(tbToolMask, "Маска", "Задайте маску, чтоб применять фильтры к заданным частям фотографии");
            AddToolTip(tbToolMaskDecor, "Маска", "Задайте маску, чтоб применять фильтры к заданным частям фотографии");


            // Three mask kinds: hue, saturation and lightness.
            AddToolTip(tbMaskH, "Тон", "Тональная маска");
            AddToolTip(tbMaskS, "Насыщенность", "Маска по насыщенности");
            AddToolTip(tbMaskL, "Яркость", "Яркостная маска");

            // This sentence ends with "for example". The three hue example controls right below
            // carry on from it: blue sky, human skin and green grass.
            tbMaskHueDecor.Text = "Тональная маска позволяет применять фильтры только к заданному диапазону тонов, например";

            AddToolTip(tbMaskHueSky, "голубое небо", "Фильтруються синие тона");
            AddToolTip(tbMaskHueFace, "кожа человека", "Фильтруются красно-желтые тона");
            AddToolTip(tbMaskHueGreen, "зеленая трава", "Фильтруются зеленые тона");
            // Each mask has centre, width and edge panels. Width runs narrow to wide and edge runs
            // smooth to sharp.
            AddToolTip(MaskPanelHueCenter, "Центр", "Центр тоновой маски");
            AddToolTip(MaskPanelHueWidth, "Ширина", "Ширина тоновой маски", "Узкая маска", "Широкая маска");
            AddToolTip(MaskPanelHueSmooth, "Граница", "Форма границы тоновой маски", "Плавная граница", "Резкая граница");

            // The enable label for the hue mask is a plain Text assignment.
            tbMaskHEnable.Text = "Включить тоновую маску";


            // The lightness mask repeats the hue mask layout with shadows, highlights and
            // mid-light examples.
            tbMaskLightDecor.Text = "Яркостная маска позволяет применять фильтры к заданному диапазону освещенностей";
            AddToolTip(tbMaskLightShadows, "тени", "темные области");
            AddToolTip(tbMaskLightHighlights, "пересветы", "светлые области");
            AddToolTip(tbMaskLightMiddle, "средняя освещенность", "средняя освещенность");
            AddToolTip(MaskPanelLightCenter, "Центр", "Центр яркостной маски");
            AddToolTip(MaskPanelLightnessWidth, "Ширина", "Ширина яркостной маски", "Узкая маска", "Широкая маска");
            AddToolTip(MaskPanelLightnessSmooth, "Граница", "Форма границы яркостной маски", "Плавная граница", "Резкая граница");

            tbMaskLEnable.Text = "Включить яркостную маску";

            // The saturation mask repeats the layout again with low, middle and high examples and
            // its own enable label.
            tbMaskSatDecor.Text = "Эта маска позволяет применять фильтры к заданному диапазону насыщенностей";
            AddToolTip(tbMaskSatLow, "слабая ", "слабая насыщенность");
            AddToolTip(tbMaskSatMiddle, "средняя", "средняя насыщенность");
            AddToolTip(tbMaskSatHigh, "сильная", "сильная насыщенность");
            AddToolTip(MaskPanelSaturationCenter, "Центр", "Центр маски насыщенности");
            AddToolTip(MaskPanelSaturationWidth, "Ширина", "Ширина маски насыщенности", "Узкая маска", "Широкая маска");
            AddToolTip(MaskPanelSaturationSmooth, "Граница", "Форма границы маски насыщенности", "Плавная граница", "Резкая граница");
            tbMaskSEnable.Text = "Включить маску насыщенности";


            // Runs after every assignment above. Any property it assigns again on these controls
            // keeps the value it sets.
            InitRUAdditional();

            // Called only after all tooltip texts have been assigned.
            HidePreviewTooltip();

            // Thickness takes left, top, right and bottom, so the progress panel gets 250 units on
            // the left, 25 on top and none on the right or bottom. This replaces any margin it had
            // before.
            spProgressPanel.Margin = new Thickness(250, 25, 0, 0);
        }
    }
}
