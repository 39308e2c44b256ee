/*
 * Holds the window's texts in English, Russian, German and Polish and switches the window between
 * these languages. LocalString looks a key up in the static table and picks the column of the
 * static CurrentLanguage. ApplyLanguage sets that language, clears ToolTipDescriptions and runs
 * the matching InitToolTips method, then refreshes the metrics combo box and records the choice in
 * cfg. The AddToolTip overloads all end in the five-argument one, which sets a caption, builds the
 * tooltip and records the description per element. SetInlines turns a string with a small tag
 * syntax into TextBlock inlines.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // "EN", "RU", "DE" or "PL"; LocalString answers in this language.
        private static string CurrentLanguage = "EN";

        // The description given to each element, so that AddToolTip(element, title, other) can
        // reuse the description of a control set earlier in the same pass.
        private Dictionary<FrameworkElement, string> ToolTipDescriptions = new Dictionary<FrameworkElement, string>();

        // Texts of the messages and task names: key, then EN, RU, DE, PL. One line per key.
        private static readonly Dictionary<string, string[]> LocalStrings = new Dictionary<string, string[]>
        {
            { "s_AC", new[] { "Gradient toning", "Градиентная тонировка", "Verlaufstonung", "Tonowanie gradientem" } },
            { "s_BF", new[] { "Color settings", "Цветовые настройки", "Farbeinstellungen", "Ustawienia kolorów" } },
            { "s_DWT", new[] { "Noise reduction (DWT)", "Шумоподавление (DWT)", "Rauschunterdrückung (DWT)", "Odszumianie (DWT)" } },
            { "s_M2P", new[] { "2-point color correction", "2-ух точечная цветовая коррекция", "2-Punkt-Farbkorrektur", "Dwupunktowa korekcja kolorów" } },
            { "s_LU", new[] { "Shadows and highlights", "Тени и пересветы", "Schatten und Spitzlichter", "Cienie i prześwietlenia" } },
            { "s_HDRF", new[] { "HDR", "HDR", "HDR", "HDR" } },
            { "s_GB", new[] { "Glow", "Свечение", "Leuchten", "Poświata" } },
            { "s_LABCB", new[] { "LAB color balance", "Цветовой баланс LAB", "LAB-Farbbalance", "Balans kolorów LAB" } },
            { "s_BWL", new[] { "Black and white", "Черно-белое", "Schwarzweiß", "Czarno-białe" } },
            { "s_Mask", new[] { "sharpness mask", "четкостная маска", "Schärfemaske", "maska ostrości" } },
            { "s_NF", new[] { "Adaptive filter", "Адаптивный фильтр", "Adaptiver Filter", "Filtr adaptacyjny" } },
            { "s_SH", new[] { "Sharpen", "Повышение четкости", "Schärfen", "Wyostrzanie" } },
            { "s_USM", new[] { "Unsharp mask", "Нечеткая маска", "Unscharf maskieren", "Maska wyostrzająca" } },
            { "s_Download", new[] { "A new version is available. Download and install it?", "Доступна новая версия. Скачать и установить?", "Eine neue Version ist verfügbar. Herunterladen und installieren?", "Dostępna jest nowa wersja. Pobrać i zainstalować?" } },
            { "s_DownloadComplete", new[] { "The update is installed. Restart the program to use the new version.", "Обновление установлено. Перезапустите программу, чтобы работать в новой версии.", "Das Update ist installiert. Starten Sie das Programm neu, um die neue Version zu verwenden.", "Aktualizacja została zainstalowana. Uruchom program ponownie, aby korzystać z nowej wersji." } },
            { "s_OpenError", new[] { "Cannot open the picture:", "Не удалось открыть изображение:", "Das Bild kann nicht geöffnet werden:", "Nie można otworzyć obrazu:" } },
            { "s_OutOfMemory", new[] { "Not enough memory for this picture.", "Недостаточно памяти для этого изображения.", "Nicht genug Speicher für dieses Bild.", "Za mało pamięci dla tego obrazu." } },
            { "s_SaveError", new[] { "Cannot save the picture:", "Не удалось сохранить изображение:", "Das Bild kann nicht gespeichert werden:", "Nie można zapisać obrazu:" } },
            { "s_NoPictures", new[] { "No pictures to upload: select pictures in the browser or open one.", "Нет фото для загрузки: выберите фото в браузере или откройте одно.", "Keine Bilder zum Hochladen: wählen Sie Bilder im Browser aus oder öffnen Sie eines.", "Brak zdjęć do wysłania: zaznacz zdjęcia w przeglądarce lub otwórz jedno." } },
            { "s_FtpNoServer", new[] { "Choose a server in the list first.", "Сначала выберите сервер в списке.", "Wählen Sie zuerst einen Server in der Liste.", "Najpierw wybierz serwer z listy." } },
            { "s_FtpDelete", new[] { "Delete server", "Удаление сервера", "Server löschen", "Usuń serwer" } },
            { "s_FtpDeleteQuestion", new[] { "Remove this server from the list:", "Удалить сервер из списка:", "Diesen Server aus der Liste entfernen:", "Usunąć ten serwer z listy:" } },
            { "s_FtpUpload", new[] { "FTP upload:", "Загрузка на FTP:", "FTP-Upload:", "Wysyłanie na FTP:" } },
            { "s_FtpUploadDone", new[] { "Files uploaded to the server:", "Файлов загружено на сервер:", "Auf den Server hochgeladene Dateien:", "Plików wysłanych na serwer:" } },
            { "s_FtpUploadError", new[] { "FTP upload failed:", "Ошибка загрузки на FTP:", "FTP-Upload fehlgeschlagen:", "Błąd wysyłania na FTP:" } },
            { "s_GoogleUpload", new[] { "Google Photos upload:", "Загрузка в Google Photos:", "Upload zu Google Photos:", "Wysyłanie do Google Photos:" } },
            { "s_GoogleUploadDone", new[] { "Photos uploaded to the album", "Фото загружены в альбом", "Bilder hochgeladen in das Album", "Zdjęcia wysłane do albumu" } },
            { "s_GoogleUploadError", new[] { "Google Photos upload failed:", "Ошибка загрузки в Google Photos:", "Upload zu Google Photos fehlgeschlagen:", "Błąd wysyłania do Google Photos:" } },
            { "s_FlickrUpload", new[] { "Flickr upload:", "Загрузка на Flickr:", "Flickr-Upload:", "Wysyłanie na Flickr:" } },
            { "s_FlickrUploadDone", new[] { "Photos uploaded to Flickr:", "Фото загружено на Flickr:", "Auf Flickr hochgeladene Bilder:", "Zdjęć wysłanych na Flickr:" } },
            { "s_FlickrUploadError", new[] { "Flickr upload stopped. Photos uploaded:", "Загрузка на Flickr прервана. Загружено фото:", "Flickr-Upload abgebrochen. Hochgeladene Bilder:", "Wysyłanie na Flickr przerwane. Wysłano zdjęć:" } },
            { "s_FlickrSignIn", new[] { "The Flickr sign-in page has been opened. Sign in there, then press Upload again.", "Открыта страница входа Flickr. Войдите, затем снова нажмите «Загрузить».", "Die Flickr-Anmeldeseite wurde geöffnet. Melden Sie sich dort an und klicken Sie dann erneut auf Hochladen.", "Otwarto stronę logowania Flickr. Zaloguj się, a potem ponownie kliknij Wyślij." } },
            { "s_VSlideshowNoFolder", new[] { "Open a folder with JPEG pictures first.", "Сначала откройте папку с JPEG-фото.", "Öffnen Sie zuerst einen Ordner mit JPEG-Bildern.", "Najpierw otwórz folder ze zdjęciami JPEG." } },
            { "s_VSlideshow", new[] { "Video slideshow:", "Видео-слайдшоу:", "Video-Diashow:", "Pokaz slajdów wideo:" } },
            { "s_VSlideshowDone", new[] { "Video slideshow saved:", "Видео-слайдшоу сохранено:", "Video-Diashow gespeichert:", "Zapisano pokaz slajdów wideo:" } },
            { "s_VSlideshowError", new[] { "Video slideshow failed:", "Не удалось создать видео-слайдшоу:", "Video-Diashow fehlgeschlagen:", "Nie udało się utworzyć pokazu slajdów wideo:" } },
            { "s_PreviewHint", new[] { "Drag the frame to move this window, drag a picture to see another part; a right click on the result picks the point to preview.", "Перетащите рамку, чтобы передвинуть окно, перетащите картинку, чтобы увидеть другую часть; щелчок правой кнопкой по результату выбирает точку предпросмотра.", "Rahmen ziehen verschiebt dieses Fenster, ein Bild ziehen zeigt einen anderen Ausschnitt; ein Rechtsklick auf das Ergebnis wählt die Stelle der Vorschau.", "Przeciągnij ramkę, aby przesunąć to okno, przeciągnij obraz, aby zobaczyć inną część; kliknięcie prawym przyciskiem na wyniku wybiera miejsce podglądu." } },
            { "s_PreviewFailed", new[] { "no preview for these settings", "нет предпросмотра для этих настроек", "keine Vorschau für diese Einstellungen", "brak podglądu dla tych ustawień" } },
            { "s_MaskApply", new[] { "Applying the mask", "Применение маски", "Maske anwenden", "Nakładanie maski" } },
            { "s_MaskPreview", new[] { "Mask preview", "Просмотр маски", "Maskenvorschau", "Podgląd maski" } },
            { "s_AutoLevels", new[] { "Auto levels", "Автоуровни", "Auto-Tonwert", "Automatyczne poziomy" } },
            { "s_CR", new[] { "Crop", "Обрезка", "Zuschneiden", "Kadrowanie" } },
            { "s_Rotate", new[] { "Rotate and flip", "Поворот и отражение", "Drehen und Spiegeln", "Obrót i odbicie" } },
            { "s_CRL", new[] { "Lens correction", "Коррекция искажений объектива", "Objektivkorrektur", "Korekcja obiektywu" } },
            { "s_R", new[] { "Resize", "Изменение размера", "Größe ändern", "Zmiana rozmiaru" } },
            { "s_P", new[] { "Frame", "Рамка", "Rahmen", "Ramka" } },
            { "s_Preset", new[] { "Preset", "Пресет", "Vorgabe", "Ustawienie" } },
            { "s_PresetAdd", new[] { "New preset", "Новый пресет", "Neue Vorgabe", "Nowe ustawienie" } },
            { "s_PresetAddMessage", new[] { "Name and color of the button on the top bar:", "Название и цвет кнопки на верхней панели:", "Name und Farbe der Schaltfläche in der oberen Leiste:", "Nazwa i kolor przycisku na górnym pasku:" } },
            { "s_PresetMasks", new[] { "Store the mask settings too", "Сохранить и настройки маски", "Auch die Maskeneinstellungen speichern", "Zapisz także ustawienia maski" } },
            { "s_Batch", new[] { "Batch processing", "Пакетная обработка", "Stapelverarbeitung", "Przetwarzanie wsadowe" } },
            { "s_BatchDone", new[] { "Done: {0} of {1} pictures saved as *_batch.jpg", "Готово: {0} из {1} фото сохранено как *_batch.jpg", "Fertig: {0} von {1} Bildern als *_batch.jpg gespeichert", "Gotowe: zapisano {0} z {1} zdjęć jako *_batch.jpg" } },
            { "s_BatchNoSteps", new[] { "Add filters to the list first", "Сначала добавьте фильтры в список", "Fügen Sie zuerst Filter zur Liste hinzu", "Najpierw dodaj filtry do listy" } },
            { "s_BatchNoPictures", new[] { "No pictures to process", "Нет изображений для обработки", "Keine Bilder zu bearbeiten", "Brak zdjęć do przetworzenia" } },
            { "s_FlashFired", new[] { "Fired", "Сработала", "Ausgelöst", "Użyta" } },
            { "s_FlashNotFired", new[] { "Did not fire", "Не сработала", "Nicht ausgelöst", "Nie użyta" } },
        };

        /// <summary>
        /// Because CurrentLanguage is static, every window shares one language, and the answer
        /// depends on the last ApplyLanguage call.
        /// </summary>
        public static string LocalString(string key)
        {
            string[] texts;
            // An unknown key comes back unchanged, so LocalString("s_Missing") returns "s_Missing"
            // rather than throwing.
            if (!LocalStrings.TryGetValue(key, out texts)) return key;
            // The array columns are EN, RU, DE, PL in that order, so the case index is the column
            // number.
            switch (CurrentLanguage)
            {
                case "RU": return texts[1];
                case "DE": return texts[2];
                case "PL": return texts[3];
                // "EN" and any value that is not RU, DE or PL take column 0.
                default: return texts[0];
            }
        }

        /// <summary>
        /// Switches every caption, tooltip and help text of the window and the LocalString
        /// texts to lang ("EN", "RU", "DE", "PL"; anything else means "EN"), and keeps the choice
        /// in cfg.Language.
        /// </summary>
        private void ApplyLanguage(string lang)
        {
            // Normalising here means CurrentLanguage and cfg.Language only ever hold one of the
            // four codes, for example "fr" becomes "EN".
            if (lang != "RU" && lang != "DE" && lang != "PL") lang = "EN";
            // This is set before the tooltips are rebuilt, so LocalString calls made during that
            // pass already answer in the new language.
            CurrentLanguage = lang;
            // The dictionary is emptied so that the overload taking another element finds only
            // descriptions set in this pass; an element not yet set yields an empty description,
            // not one in the previous language.
            ToolTipDescriptions.Clear();
            // Only one of the four InitToolTips methods runs per call.
            switch (lang)
            {
                case "RU": InitToolTipsRU(); break;
                case "DE": InitToolTipsDE(); break;
                case "PL": InitToolTipsPL(); break;
                default: InitToolTipsEN(); break;
            }
            // A closed combo box shows the text that its item had when it was chosen.
            int metrics = cbPMetrics.SelectedIndex;
            // Setting the same index again would not count as a change, so the detour through -1
            // makes the combo box take its item again; if nothing was selected, both assignments
            // leave it at -1.
            cbPMetrics.SelectedIndex = -1;
            cbPMetrics.SelectedIndex = metrics;
            // This runs after the UI is updated, so cfg always holds the normalised code of the
            // language now shown.
            cfg.Language = lang;
        }

        /// <summary>
        /// Each of the four menu handlers passes its fixed code to ApplyLanguage and ignores the
        /// sender.
        /// </summary>
        private void ENClick(object sender, RoutedEventArgs e)
        {
            ApplyLanguage("EN");
        }

        private void RUClick(object sender, RoutedEventArgs e)
        {
            ApplyLanguage("RU");
        }

        private void DEClick(object sender, RoutedEventArgs e)
        {
            ApplyLanguage("DE");
        }

        private void PLClick(object sender, RoutedEventArgs e)
        {
            ApplyLanguage("PL");
        }

        /// <summary>
        /// With empty low and high ends, no arrow lines are added to the tooltip.
        /// </summary>
        private void AddToolTip(FrameworkElement element, string title, string description)
        {
            AddToolTip(element, title, description, "", "");
        }

        /// <summary>
        /// A slider's panel whose caption stays as the markup has it: only the description and
        /// the texts of the slider's low and high ends.
        /// </summary>
        private void AddToolTip(FrameworkElement element, string description, string lowEnd, string highEnd)
        {
            // The empty title leaves the caption untouched and gives the tooltip no bold heading.
            AddToolTip(element, "", description, lowEnd, highEnd);
        }

        /// <summary>
        /// The element takes the description that the other element was given earlier.
        /// </summary>
        private void AddToolTip(FrameworkElement element, string title, FrameworkElement other)
        {
            // TryGetValue leaves description null when other was not registered in this pass.
            string description;
            // The other element must be handled earlier in the same pass, because ApplyLanguage
            // clears the dictionary.
            ToolTipDescriptions.TryGetValue(other, out description);
            // The null check turns a missing entry into an empty description.
            AddToolTip(element, title, description ?? "", "", "");
        }

        /// <summary>
        /// Sets the element's caption to title (a TextBlock's own text; for a panel, its unnamed
        /// caption TextBlock when it has one; an empty title leaves the caption)
        /// and its ToolTip to the title in bold, the description and, for a slider, what its low
        /// and high ends do.
        /// </summary>
        private void AddToolTip(FrameworkElement element, string title, string description, string lowEnd, string highEnd)
        {
            // The description is recorded even when the title is empty, and it replaces any
            // earlier entry for the element, so a later lookup through another element gets the
            // latest text.
            ToolTipDescriptions[element] = description;
            // An empty title skips the caption search but still builds the tooltip below.
            if (title != "")
            {
                // If the element is a TextBlock, its own text is the caption, and the panel search
                // is skipped.
                TextBlock caption = element as TextBlock;
                Panel panel = element as Panel;
                // Elements that are neither a TextBlock nor a Panel keep their content, and only
                // the ToolTip changes.
                if (caption == null && panel != null)
                {
                    // The caption precedes the panel's slider or text boxes; named TextBlocks
                    // and those after them are buttons of their own (such as the X between sizes).
                    foreach (UIElement child in panel.Children)
                    {
                        // The scan stops at the first Control child, such as a slider or text box,
                        // so a TextBlock placed after it is never used as the caption.
                        if (child is Control) break;
                        TextBlock childText = child as TextBlock;
                        // Named TextBlocks are passed over, and the scan goes on to the next
                        // child.
                        if (childText != null && childText.Name == "")
                        {
                            caption = childText;
                            // The first unnamed TextBlock found is the caption.
                            break;
                        }
                    }
                }
                // When no caption was found, the title still appears as the tooltip heading.
                if (caption != null) caption.Text = title;
            }

            TextBlock tip = new TextBlock();
            tip.TextWrapping = TextWrapping.Wrap;
            // Long descriptions wrap at 350 device-independent units instead of making one wide
            // line.
            tip.MaxWidth = 350;
            // The trims drop any trailing run of '>' and ':' characters and the spaces around
            // them, for example " Radius: " becomes "Radius:", then "Radius", and "Sharpen >>"
            // becomes "Sharpen".
            string tipTitle = title.Trim().TrimEnd('>', ':').Trim();
            if (tipTitle != "")
            {
                // The heading is bold only when something is left after trimming, so a title of
                // only ":" gives no heading.
                tip.Inlines.Add(new Bold(new Run(tipTitle)));
                // The break is added only when a description follows, so a title-only tooltip has
                // no blank second line.
                if (description != "") tip.Inlines.Add(new LineBreak());
            }
            // This run is always added and is simply empty when there is no description.
            tip.Inlines.Add(new Run(description));
            if (lowEnd != "")
            {
                tip.Inlines.Add(new LineBreak());
                // ◄ marks what the slider's low end does, and ► on the next line marks the high
                // end.
                tip.Inlines.Add(new Run("◄ " + lowEnd));
            }
            if (highEnd != "")
            {
                tip.Inlines.Add(new LineBreak());
                tip.Inlines.Add(new Run("► " + highEnd));
            }
            // This replaces whatever ToolTip the element had, so calling it again for the same
            // element does not stack tooltips.
            element.ToolTip = tip;
        }

        /// <summary>
        /// Fills the TextBlock with text in which &lt;Bold&gt;...&lt;/Bold&gt; marks bold runs and
        /// &lt;LineBreak/&gt; a line break.
        /// </summary>
        private void SetInlines(TextBlock textBlock, string text)
        {
            // The TextBlock is cleared first, so calling this again replaces the text instead of
            // appending to it.
            textBlock.Inlines.Clear();
            bool bold = false;
            // With the capture group, Regex.Split keeps the tags in the result, for example
            // "<Bold>Tip</Bold> a<LineBreak/>b" gives "", "<Bold>", "Tip", "</Bold>", " a",
            // "<LineBreak/>", "b".
            foreach (string part in Regex.Split(text, "(<Bold>|</Bold>|<LineBreak/>)"))
            {
                // Bold is a single flag, not a count: a second <Bold> changes nothing, and an
                // unclosed <Bold> makes the rest of the text bold. Tags are matched exactly, so
                // any other markup stays as literal text.
                if (part == "<Bold>") bold = true;
                else if (part == "</Bold>") bold = false;
                else if (part == "<LineBreak/>") textBlock.Inlines.Add(new LineBreak());
                else if (part != "")
                {
                    // The empty strings that Split yields around adjacent tags are skipped above,
                    // so no empty runs are added.
                    if (bold) textBlock.Inlines.Add(new Bold(new Run(part)));
                    else textBlock.Inlines.Add(new Run(part));
                }
            }
        }
    }
}
