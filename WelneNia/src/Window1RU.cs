/*
 * Sets the Russian interface texts: the hints on the language switches, the folder and histogram
 * buttons, the top-panel presets, each tool's captions, hints and info texts, and the dialog
 * captions. Most entries go through AddToolTip, which takes an element, a caption and a hint text.
 * Some calls add two more strings, and some pass another element where the hint would go. A few
 * texts go straight into Text, and SetInlines gets the texts that carry Bold tags. Elements
 * without a name of their own are reached by their place among a panel's children.
 */
using System.Windows;
using System.Windows.Controls;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        /// <summary>
        /// The Russian captions, tooltips and help texts that InitToolTipsRU does not set.
        /// </summary>
        private void InitRUAdditional()
        {
            // Each language switch is described in its own language, not in Russian; only these
            // four switches break the Russian wording.
            AddToolTip(tbEN, "EN", "English");
            AddToolTip(tbRU, "RU", "Русский");
            AddToolTip(tbDE, "DE", "Deutsch");
            AddToolTip(tbPL, "PL", "Polski");
            // This is the placeholder shown in the middle of the window, set as plain Text with no
            // hint: "Choose an image in the folder or open a file".
            tbCenterMessage.Text = "Выберите изображение в папке или откройте файл";

            AddToolTip(tbChangeFolder, "Сменить папку", "Выбрать другую папку с изображениями");
            AddToolTip(tbFolderView, "Открыть", "Открыть выбранное изображение для обработки");
            AddToolTip(tbFolderEdit, "Проводник", "Открыть папку в проводнике Windows");

            // The seven histogram switches follow the same pattern. RGB is overall brightness, R,
            // G and B are single channels, and H, S and L are hue, saturation and lightness.
            AddToolTip(tbHistoRGB, "RGB", "Гистограмма яркости в палитре RGB");
            AddToolTip(tbHistoR, "R", "Гистограмма для красного канала");
            AddToolTip(tbHistoG, "G", "Гистограмма для зеленого канала");
            AddToolTip(tbHistoB, "B", "Гистограмма для синего канала");
            AddToolTip(tbHistoH, "H", "Гистограмма тонов");
            AddToolTip(tbHistoS, "S", "Гистограмма насыщенности");
            AddToolTip(tbHistoL, "L", "Гистограмма освещенности");

            AddToolTip(tbUpperCRDecor3, "Кадрирование > ", "Вырезать часть изображения под любым углом");
            // The top-panel preset buttons get an empty caption and only a hint. The four
            // tone-curve buttons differ only in their preset number.
            AddToolTip(bUpperM2P0, "", "Техниколор");
            AddToolTip(bUpperLUCurve1, "", "Кривая тонов: пресет 1");
            AddToolTip(bUpperLUCurve2, "", "Кривая тонов: пресет 2");
            AddToolTip(bUpperLUCurve3, "", "Кривая тонов: пресет 3");
            AddToolTip(bUpperLUCurve4, "", "Кривая тонов: пресет 4");
            AddToolTip(tbUpperDWTColor, "Цветной", "Применить вейвлет фильтр к цветовому шуму");
            AddToolTip(tbUpperSAPNG, "PNG", "Сохранить изображение в формат png");
            AddToolTip(tbUpperSABMP, "BMP", "Сохранить изображение в формат bmp");
            AddToolTip(tbUpperSAICO, "ICO", "Сохранить изображение как иконку (ico)");

            AddToolTip(tbUpperBatchDecor, "Нечеткая маска >", "Увеличить четкость при помощи фильтра Нечеткая Маска (USM)");
            // The three batch buttons share one hint, "Increase sharpness", so the hint alone does
            // not tell them apart.
            AddToolTip(bUpperBatch1, "", "Увеличить четкость");
            AddToolTip(bUpperBatch2, "", "Увеличить четкость");
            AddToolTip(bUpperBatch3, "", "Увеличить четкость");

            // Every AddPreset button gets the hint "Move to the top panel", and every SetDefault
            // button gets "Reset values".
            AddToolTip(bACAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bGBAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bNFAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bDWTAddPreset, "", "Вынести на верхнюю панель");
            AddToolTip(bLABCBSetDefault, "", "Сбросить значения");
            AddToolTip(bLUSetDefault, "", "Сбросить значения");
            AddToolTip(bBWLSetDefault, "", "Сбросить значения");
            AddToolTip(bHDRFSetDefault, "", "Сбросить значения");

            AddToolTip(tbToolExec, "Исполнение", "Очередь заданий и информационные сообщения");
            // Captions without a name of their own: a name would shift the ids of Window1.Designer.cs.
            AddToolTip((TextBlock)spPresetsAC.Children[4], "Автоцвет >", "Градиентная тонировка");
            // These casts need ExecBorder.Child to be a StackPanel whose first two children are
            // TextBlocks. If that layout is reordered, the wrong caption gets the text. If the
            // layout changes, an InvalidCastException or ArgumentOutOfRangeException is thrown.
            AddToolTip((TextBlock)((StackPanel)ExecBorder.Child).Children[0], "Тест", "Применить цветовые настройки в фоне");
            AddToolTip((TextBlock)((StackPanel)ExecBorder.Child).Children[1], "Шумоподавление", "Применить адаптивный фильтр в фоне");
            ((ComboBoxItem)cbPMetrics.Items[0]).Content = "пиксели";
            ((ComboBoxItem)cbPMetrics.Items[1]).Content = "проценты";
            AddToolTip(tbToolVSlideshow, "Видео слайдшоу", "Создать видеоролик из изображений открытой папки");
            // This caption is a whole sentence ("A video from all images of the folder with smooth
            // transitions"), while its hint repeats the hint given above.
            AddToolTip(tbVSlideshowDecor, "Видеоролик из всех изображений папки с плавными переходами", "Создать видеоролик из изображений открытой папки");
            AddToolTip(VSlideshowPanelResolution, "Разрешение", "Размер кадра видео");
            AddToolTip(VSlideshowPanelCodec, "Кодек", "Формат сжатия видео");
            // The five-argument form adds labels for the two ends of a setting, small end first. A
            // short showing time is "fast change", and a long one is "slow change".
            AddToolTip(VSlideshowPanelDuration, "Показ", "Время показа каждого изображения", "Быстрая смена", "Медленная смена");
            AddToolTip(VSlideshowPanelFade, "Переход", "Длительность плавного перехода между изображениями", "Короткий переход", "Длинный переход");
            AddToolTip(tbToolVSlideshowClick, "Создать", "Создать видеоролик из изображений открытой папки");
            AddToolTip(tbGooglePrivateDecor, "Закрытый альбом", "Альбом будет виден только вам");
            AddToolTip(tbCatalogRating, "Рейтинг", "Оценка фото: выберите число звезд");

            AddToolTip(tbMaskSh, "Четкость", "Четкостная маска");

            AddToolTip(tbCRFixRatio, "X", "Сохранять пропорции");
            // The end labels here pair speed with quality: "blurry (fast)" for the low end and
            // "sharp (slow)" for the high end.
            AddToolTip(CRPanelCore, "Четкость", "Четкость при повороте", "Размазанное изображение (быстро)", "Четкое изображение (медленно)");

            AddToolTip(tbToolAC, "Градиент", "Градиентная тонировка: темные места окрашиваются в первый цвет, светлые - во второй");
            // The text marks its emphasised words with Bold tags and goes through SetInlines, not
            // Text. The same is done for the LAB, black-and-white and HDR info texts below.
            SetInlines(tbACInfo, "Фильтр окрашивает фото <Bold>градиентом</Bold> из двух цветов: темные участки получают первый цвет, светлые - второй.");
            AddToolTip(ACPanelP1, "Цвета", "Цвета начала и конца градиента");
            AddToolTip(ACPanelAmount, "Сила", "Смешивание исходного и тонированного изображения", "Исходное изображение", "Полная тонировка");
            AddToolTip(ACPanelSaturation, "Насыщ-ть", "Насыщенность из исходного фото или из градиента", "Насыщенность фото", "Насыщенность градиента");
            AddToolTip(ACPanelLightness, "Яркость", "Яркость из исходного фото или из градиента", "Яркость фото", "Яркость градиента");
            AddToolTip(tbACVerticalGradient, "Вертикальный градиент", "Цвет зависит от положения по вертикали: первый цвет внизу, второй вверху");
            // The third argument here is the tool's title element, tbToolAC, in the place where
            // other calls take a hint string. Each tool's Apply button below is passed its own
            // title element in the same way.
            AddToolTip(tbToolACClick, "Применить", tbToolAC);

            AddToolTip(tbToolLABCB, "Баланс LAB", "Цветовой баланс в пространстве LAB: канал A (зеленый - пурпурный) и канал B (синий - желтый)");
            SetInlines(tbLABCBInfo, "Коррекция цвета в пространстве <Bold>LAB</Bold>: канал <Bold>A</Bold> - от зеленого к пурпурному, канал <Bold>B</Bold> - от синего к желтому.");
            // The three headings of the LAB panel are set as plain Text. Each heading introduces
            // an A/B pair that depends on brightness, on saturation and on hue.
            tbLABCBInfo1.Text = "Интенсивность яркости";
            AddToolTip(LABCBPanelA_M, "A", "Коррекция канала A в зависимости от яркости");
            AddToolTip(LABCBPanelB_M, "B", "Коррекция канала B в зависимости от яркости");
            // On these two shift controls, the end labels follow the axis of each channel. For A
            // the labels run from green to magenta, and for B they run from blue to yellow.
            AddToolTip(LABCBPanelA, "A", "Сдвиг канала A", "К зеленому", "К пурпурному");
            AddToolTip(LABCBPanelB, "B", "Сдвиг канала B", "К синему", "К желтому");
            tbLABCBInfo2.Text = "Интенсивность насыщенности";
            AddToolTip(LABCBPanelA_S, "A", "Коррекция канала A в зависимости от насыщенности");
            AddToolTip(LABCBPanelB_S, "B", "Коррекция канала B в зависимости от насыщенности");
            tbLABCBInfo3.Text = "Интенсивность коррекции оттенка";
            AddToolTip(LABCBPanelA_H, "A", "Коррекция канала A в зависимости от оттенка");
            AddToolTip(LABCBPanelB_H, "B", "Коррекция канала B в зависимости от оттенка");
            AddToolTip(tbToolLABCBClick, "Применить", tbToolLABCB);

            AddToolTip(tbToolLUDecor, "Выберите канал", "Канал, кривую тонов которого вы меняете");
            AddToolTip(tbLU_RGB, "RGB", "Кривая тонов для всех каналов");
            AddToolTip(tbLU_R, "R", "Кривая тонов красного канала");
            AddToolTip(tbLU_G, "G", "Кривая тонов зеленого канала");
            AddToolTip(tbLU_B, "B", "Кривая тонов синего канала");
            AddToolTip(LUPanelMiddle, "Средние", "Яркость средних тонов", "Темнее", "Светлее");
            AddToolTip(LUPanelRecover, "Ореол", "Подавление ореолов на границах светлых и темных областей", "Слабое подавление", "Сильное подавление");
            AddToolTip(LUPanelSmooth2, "Плавность", "Плавность перехода между исправленными и нетронутыми областями", "Резкий переход", "Плавный переход");

            AddToolTip(tbToolBWL, "Черно-белое", "Преобразовать в черно-белый вариант, задав вклад каждого цвета");
            SetInlines(tbBWLInfo, "Преобразование в <Bold>черно-белое</Bold> фото. Задайте, насколько светлым станет каждый цвет.");
            // These four switches choose what the black-and-white conversion is based on:
            // lightness, saturation, hue, or the channel average.
            AddToolTip(tbBWL_L, "Яркость", "Черно-белый вариант по яркости");
            AddToolTip(tbBWL_S, "Насыщенность", "Черно-белый вариант по насыщенности");
            AddToolTip(tbBWL_H, "Тон", "Черно-белый вариант по тону");
            AddToolTip(tbBWL_G, "Серый", "Черно-белый вариант по среднему значению каналов");
            AddToolTip(BWLPanelR, "Красный", "Яркость красных тонов", "Темнее", "Светлее");
            AddToolTip(BWLPanelY, "Желтый", "Яркость желтых тонов", "Темнее", "Светлее");
            AddToolTip(BWLPanelG, "Зеленый", "Яркость зеленых тонов", "Темнее", "Светлее");
            AddToolTip(BWLPanelC, "Голубой", "Яркость голубых тонов", "Темнее", "Светлее");
            AddToolTip(BWLPanelB, "Синий", "Яркость синих тонов", "Темнее", "Светлее");
            AddToolTip(BWLPanelM, "Пурпурный", "Яркость пурпурных тонов", "Темнее", "Светлее");
            // Among the colour panels, only the black panel has no end labels; its single hint is
            // "Density of black".
            AddToolTip(BWLPanelK, "Черный", "Плотность черного");
            AddToolTip(tbBWLLightness, "Сохранить яркость", "Сохранить исходную яркость изображения");
            AddToolTip(tbToolBWLClick, "Применить", tbToolBWL);

            // The HDR panel offers three blending methods, each a switch, and the two parameters
            // P1 and P2. Its hints only number these methods and parameters, without describing
            // them.
            AddToolTip(tbToolHDRF, "HDR", "Слияние снимков одной сцены с разной экспозицией");
            SetInlines(tbHDRFInfo, "Фильтр объединяет <Bold>несколько снимков</Bold> одной сцены с разной экспозицией в одно изображение с <Bold>широким динамическим диапазоном</Bold>.");
            AddToolTip(tbHDRF_M1, "Метод 1", "Первый метод смешивания экспозиций");
            AddToolTip(tbHDRF_M2, "Метод 2", "Второй метод смешивания экспозиций");
            AddToolTip(tbHDRF_M3, "Метод 3", "Третий метод смешивания экспозиций");
            AddToolTip(HDRFPanelP1, "P1", "Первый параметр метода смешивания");
            AddToolTip(HDRFPanelP2, "P2", "Второй параметр метода смешивания");
            AddToolTip(tbToolHDRFClick, "Применить", tbToolHDRF);

            AddToolTip(tbGBAdditive, "Добавить", "Добавлять свечение к изображению, а не смешивать с ним");
            // At the low end the denoising is weak, and at the high end it is strong. Fine
            // third-level details below the set value are removed.
            AddToolTip(DWTPanelThreshold3, "Уровень 3", "Мелкие детали третьего уровня ниже заданного будут удалены", "Слабое шумоподавление", "Сильное шумоподавление");
            AddToolTip(SHPanelCore, "Ядро", "Размер ядра фильтра", "Маленькое ядро (быстро)", "Большое ядро (медленно)");
            AddToolTip(RPanelAutoSize, "Подгонка", "Подогнать размер под заданное разрешение, например для обоев");

            // These are the captions of the confirmation and presets dialogs. The presets dialog
            // explains that checked presets appear on the top panel, and its button "Done" saves
            // the choice and closes the list.
            tbYesNoDialogCaption.Text = "Подтверждение";
            tbPresetsDialogCaption.Text = "Пресеты";
            tbPresetsDialogMessage.Text = "Отмеченные пресеты показываются на верхней панели";
            AddToolTip(tbPresetOk, "Готово", "Сохранить выбор и закрыть список");
        }
    }
}
