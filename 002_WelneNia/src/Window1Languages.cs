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
            { "s_Mask", new[] { "sharpness mask", "четкостная маска", "Schärfemaske", "maska ostrości" } },
            { "s_NF", new[] { "Adaptive filter", "Адаптивный фильтр", "Adaptiver Filter", "Filtr adaptacyjny" } },
            { "s_SH", new[] { "Sharpen", "Повышение четкости", "Schärfen", "Wyostrzanie" } },
            { "s_USM", new[] { "Unsharp mask", "Нечеткая маска", "Unscharf maskieren", "Maska wyostrzająca" } },
            { "s_Download", new[] { "A new version is available. Download and install it?", "Доступна новая версия. Скачать и установить?", "Eine neue Version ist verfügbar. Herunterladen und installieren?", "Dostępna jest nowa wersja. Pobrać i zainstalować?" } },
            { "s_DownloadComplete", new[] { "The update is installed. Restart the program to use the new version.", "Обновление установлено. Перезапустите программу, чтобы работать в новой версии.", "Das Update ist installiert. Starten Sie das Programm neu, um die neue Version zu verwenden.", "Aktualizacja została zainstalowana. Uruchom program ponownie, aby korzystać z nowej wersji." } },
        };

        public static string LocalString(string key)
        {
            string[] texts;
            if (!LocalStrings.TryGetValue(key, out texts)) return key;
            switch (CurrentLanguage)
            {
                case "RU": return texts[1];
                case "DE": return texts[2];
                case "PL": return texts[3];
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
            if (lang != "RU" && lang != "DE" && lang != "PL") lang = "EN";
            CurrentLanguage = lang;
            ToolTipDescriptions.Clear();
            switch (lang)
            {
                case "RU": InitToolTipsRU(); break;
                case "DE": InitToolTipsDE(); break;
                case "PL": InitToolTipsPL(); break;
                default: InitToolTipsEN(); break;
            }
            cfg.Language = lang;
        }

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
            AddToolTip(element, "", description, lowEnd, highEnd);
        }

        /// <summary>
        /// The element takes the description that the other element was given earlier.
        /// </summary>
        private void AddToolTip(FrameworkElement element, string title, FrameworkElement other)
        {
            string description;
            ToolTipDescriptions.TryGetValue(other, out description);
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
            ToolTipDescriptions[element] = description;
            if (title != "")
            {
                TextBlock caption = element as TextBlock;
                Panel panel = element as Panel;
                if (caption == null && panel != null)
                {
                    // The caption precedes the panel's slider or text boxes; named TextBlocks
                    // and those after them are buttons of their own (such as the X between sizes).
                    foreach (UIElement child in panel.Children)
                    {
                        if (child is Control) break;
                        TextBlock childText = child as TextBlock;
                        if (childText != null && childText.Name == "")
                        {
                            caption = childText;
                            break;
                        }
                    }
                }
                if (caption != null) caption.Text = title;
            }

            TextBlock tip = new TextBlock();
            tip.TextWrapping = TextWrapping.Wrap;
            tip.MaxWidth = 350;
            string tipTitle = title.Trim().TrimEnd('>', ':').Trim();
            if (tipTitle != "")
            {
                tip.Inlines.Add(new Bold(new Run(tipTitle)));
                if (description != "") tip.Inlines.Add(new LineBreak());
            }
            tip.Inlines.Add(new Run(description));
            if (lowEnd != "")
            {
                tip.Inlines.Add(new LineBreak());
                tip.Inlines.Add(new Run("◄ " + lowEnd));
            }
            if (highEnd != "")
            {
                tip.Inlines.Add(new LineBreak());
                tip.Inlines.Add(new Run("► " + highEnd));
            }
            element.ToolTip = tip;
        }

        /// <summary>
        /// Fills the TextBlock with text in which &lt;Bold&gt;...&lt;/Bold&gt; marks bold runs and
        /// &lt;LineBreak/&gt; a line break.
        /// </summary>
        private void SetInlines(TextBlock textBlock, string text)
        {
            textBlock.Inlines.Clear();
            bool bold = false;
            foreach (string part in Regex.Split(text, "(<Bold>|</Bold>|<LineBreak/>)"))
            {
                if (part == "<Bold>") bold = true;
                else if (part == "</Bold>") bold = false;
                else if (part == "<LineBreak/>") textBlock.Inlines.Add(new LineBreak());
                else if (part != "")
                {
                    if (bold) textBlock.Inlines.Add(new Bold(new Run(part)));
                    else textBlock.Inlines.Add(new Run(part));
                }
            }
        }
    }
}
