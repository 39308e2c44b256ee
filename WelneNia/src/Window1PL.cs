/*
 * Sets the Polish texts of the window's controls. InitToolTipsPL works through the tool panels,
 * upper preset bars, file, view and upload controls, then calls InitPLAdditional for the remaining
 * captions, hides the preview tooltip and moves the progress panel. Most entries go through
 * AddToolTip, with two, three or four texts or with another element in place of a description.
 * Help blocks go through SetInlines, and plain headings are set directly on Text. The light, curve
 * and mask entries describe values that the light and mask code reads when a filter or preview
 * runs, so their wording should follow that code.
 */
using System.Windows;
using System.Windows.Controls;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        /// <summary>
        /// The Polish set of captions, tooltips and help texts: the calls of InitToolTipsRU, in
        /// the same order, with their texts in Polish.
        /// </summary>
        private void InitToolTipsPL()
        {
            // The help string carries its own Bold and LineBreak tags for SetInlines. It says the
            // left mouse button resizes the cut-out, the right one rotates it, and the X between
            // the two sizes keeps the proportions.
            SetInlines(tbCRInfo, "Możesz wyciąć część zdjęcia pod dowolnym kątem. Kliknij:<LineBreak/>• <Bold>Wytnij</Bold> - pokaż narzędzia kadrowania<LineBreak/>• przyciski myszy: <Bold>lewy przycisk - zmiana rozmiaru, prawy przycisk - obrót</Bold>.<LineBreak/>• <Bold>X</Bold> między wymiarami - zachowaj proporcje.");
            // In the two-text calls the first text is the short name and the second the longer
            // explanation. Calls with two more texts add the wording for the low and high end of a
            // slider.
            AddToolTip(tbToolCR, "Kadrowanie", "Wytnij część zdjęcia");
            // The size, centre and angle fields take effect only when Enter is pressed, and the
            // three descriptions say so.
            AddToolTip(CRPanelSize, "Rozmiar:", "Wpisz wymiary wycinka. Kliknij X, aby zablokować proporcje. Naciśnij Enter, aby zastosować zmiany.");
            AddToolTip(CRPanelCenter, "Środek:", "Wpisz położenie środka. Naciśnij Enter, aby zastosować zmiany.");
            AddToolTip(CRPanelAngle, "Kąt:", "Wpisz kąt, o jaki obrócić wycinek. Naciśnij Enter, aby zastosować zmiany.");

            // The two extra texts name barrel distortion for one end of the slider and pincushion
            // distortion for the other.
            AddToolTip(CRPanelDistortion, "Dystorsja", "Kompensacja dystorsji, zniekształceń geometrycznych wprowadzanych przez obiektyw.", "Beczkowata", "Poduszkowata");
            // The vignette size slider runs from correcting vignetting to adding it. The boundary
            // slider below runs from shallow to deep vignetting.
            AddToolTip(CRPanelVignette, "Wielkość", "Kompensacja lub dodanie winietowania, zniekształcenia wprowadzanego przez obiektyw.", "Korekcja winietowania", "Dodanie winietowania");
            AddToolTip(CRPanelVignetteMax, "Granica", "Kompensacja lub dodanie winietowania, zniekształcenia wprowadzanego przez obiektyw.", "Płytkie winietowanie", "Głębokie winietowanie");
            // Red and blue each get their own chromatic aberration slider with the same
            // explanation. No green entry appears in this group.
            AddToolTip(CRPanelAbberationR, "Czerwony", "Kompensacja aberracji chromatycznych, zniekształceń wprowadzanych przez obiektyw.");
            AddToolTip(CRPanelAbberationB, "Niebieski", "Kompensacja aberracji chromatycznych, zniekształceń wprowadzanych przez obiektyw.");
            AddToolTip(tbToolLens, "Obiektyw", "Kompensacja zniekształceń wprowadzanych przez obiektyw");

            // The lens Apply button reuses the wording of the lens tool itself.
            AddToolTip(tbToolCRLClick, "Zastosuj", "Kompensacja zniekształceń wprowadzanych przez obiektyw");

            // These three headings are plain Text assignments without tooltips: distortion,
            // vignetting and chromatic aberration. Note that Info2, Info4 and Info3 are set in
            // that order.
            tbCRInfo2.Text = "Dystorsja";
            tbCRInfo4.Text = "Winietowanie";
            tbCRInfo3.Text = "Aberracje chromatyczne";
            AddToolTip(tbToolCRClick, "Wytnij", "Wytnij część zdjęcia");

            // The colour help points the user to masks. These are blended in after the filter by
            // the weight of each pixel's hue, saturation and lightness.
            SetInlines(tbBFInfo, "Dostosuj dowolny parametr koloru zdjęcia. Eksperymentuj z <Bold>maskami</Bold>, aby uzyskać jeszcze lepsze efekty.");
            // Exposure runs from a short to a long exposure time, and gamma from light to dark
            // gamma.
            AddToolTip(BFPanelExpo, "Jasność", "Ekspozycja", "Krótki czas naświetlania", "Długi czas naświetlania");
            AddToolTip(BFPanelGamma, "Gamma", "Korekcja gammy", "Jasna gamma", "Ciemna gamma");
            // The temperature ends are warm at the low end and cold at the high end. The R, G and
            // B entries below run from fewer to more tones of their channel.
            AddToolTip(BFPanelTemp, "Temp.", "Temperatura barwowa", "Ciepło", "Zimno");
            AddToolTip(BFPanelR, "R", "Korekcja kanału czerwonego", "Mniej odcieni czerwieni", "Więcej odcieni czerwieni");
            AddToolTip(BFPanelG, "G", "Korekcja kanału zielonego", "Mniej odcieni zieleni", "Więcej odcieni zieleni");
            AddToolTip(BFPanelB, "B", "Korekcja kanału niebieskiego", "Mniej odcieni niebieskiego", "Więcej odcieni niebieskiego");
            AddToolTip(BFPanelContrast, "Kontrast", "Kontrast zdjęcia", "Niski kontrast", "Wysoki kontrast");
            AddToolTip(BFPanelSaturation, "Nasycenie", "Nasycenie zdjęcia", "Niskie nasycenie", "Wysokie nasycenie");
            // Vibrance is described as a saturation that acts only on areas that are not saturated
            // enough. Its end texts are the same as those of plain saturation.
            AddToolTip(BFPanelVibrance, "Jaskrawość", "Inteligentne nasycenie - działa tylko na obszary niedostatecznie nasycone", "Niskie nasycenie", "Wysokie nasycenie");
            AddToolTip(BFPanelHue, "Odcień", "Odcień zdjęcia");
            AddToolTip(BFPanelNegative, "L Negatyw", "Płynne przejście do negatywu");
            // The reset button of the colour panel has an empty caption and only a description.
            AddToolTip(bBFSetDefault, "", "Przywróć wartości domyślne");
            // Eight preset buttons here share one text, pin to the upper bar. InitPLAdditional
            // gives the same text to four more panels.
            AddToolTip(bCRAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bBFAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bM2PAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bUSMAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bLUAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bPAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bRAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bSAAddPreset, "", "Przypnij do górnego paska");

            AddToolTip(tbToolM2P, "Korekcja dwupunktowa", "Dwupunktowa korekcja kolorów");
            // The two colours are picked on the picture while holding O or P. The help warns that
            // the source colours must be saturated enough, with R, G and B all different, for the
            // transform to give a good result.
            SetInlines(tbM2PInfo, "Filtr koryguje kolory według reguły zmiany dwóch wybranych kolorów. Kolory możesz wybrać na zdjęciu, przytrzymując klawisz <Bold>O</Bold> lub <Bold>P</Bold>. Kolory źródłowe muszą być dostatecznie nasycone (<Bold>R≠G≠B</Bold>), aby przekształcenie dało dobry wynik.");
            AddToolTip(M2PPanelP1, "Kolor 1", "Wybierz pierwszy kolor do dwupunktowej korekcji kolorów");
            AddToolTip(M2PPanelP2, "Kolor 2", "Wybierz drugi kolor do dwupunktowej korekcji kolorów");
            AddToolTip(tbToolM2PClick, "Zastosuj", "Zastosuj dwupunktową korekcję kolorów");

            // The light help names shadow lifting, highlight pull-down and the depth parameter.
            // These are the main controls the light filter reads before it builds its local
            // lightness map.
            SetInlines(tbLUInfo, "Korekcja oświetlenia. Możesz <Bold>rozjaśnić cienie</Bold> i <Bold>osłabić prześwietlenia</Bold>. Zmieniaj też parametr <Bold>głębokość</Bold>, aby dokładniej kontrolować wynik.");
            // The radius entry describes a sharp boundary of lighting change as fast and a smooth
            // one as slow.
            AddToolTip(LUPanelRadius, "Promień", "Promień oceny oświetlenia", "Ostra granica zmiany oświetlenia (szybko)", "Płynna granica zmiany oświetlenia (wolno)");
            // The highlight pull-down raises the local lightness to a power above 1 once it passes
            // the highlight edge. For example, with pull-down 30, depth 50 and smoothness 50, a
            // local lightness of 0.9 gets weight 0.8^1.75 ≈ 0.68 and exponent ≈ 1.41. It becomes
            // about 0.862, so the pixel is scaled by about 0.96.
            AddToolTip(LUPanelLight, "Prześwietlenia", "Osłab intensywność jasnych plam", "Słabe osłabienie", "Silne osłabienie");
            // The shadow lift raises the local lightness to a power below 1 under the shadow edge.
            // For example, with lift 30, depth 50 and smoothness 50, a local lightness of 0.1 gets
            // weight 0.8^1.75 ≈ 0.68 and exponent ≈ 0.71. It rises to about 0.19, so the pixel's
            // channels nearly double.
            AddToolTip(LUPanelBlacks, "Cienie", "Rozjaśnij ciemne miejsca", "Słabe rozjaśnienie", "Silne rozjaśnienie");
            // Depth moves the shadow edge of the light code linearly from 0.75 at 0 to 0.25 at
            // 100, and the highlight edge is one minus that. The end texts call the low end deep
            // shadows with a strong effect and the high end light shadows with a weak effect.
            AddToolTip(LUPanelSmooth, "Głębokość", "Początkowa głębokość cieni lub prześwietleń, które należy skorygować", "Głębokie cienie, silny efekt", "Lekkie cienie, słaby efekt");

            SetInlines(tbGBInfo, "Filtr dodaje <Bold>przestrzenną poświatę</Bold>, aby podkreślić grę światła na zdjęciu.");
            AddToolTip(tbToolGB, "Poświata", "Dodaj poświatę (glow)");
            AddToolTip(GBPanelRadius, "Promień", "Promień poświaty", "Słaba poświata", "Silna poświata");
            // The glow alpha runs from a sharp picture to a blurred one, and the layers slider
            // from weak to strong blur depth.
            AddToolTip(GBPanelAlpha, "Alfa", "Względna przezroczystość warstwy poświaty", "Ostry obraz", "Rozmyty obraz");
            AddToolTip(GBPanelLayers, "Warstwy", "Głębokość rozmycia", "Słabe", "Silne");
            AddToolTip(tbToolGBClick, "Zastosuj", "Dodaj poświatę (glow)");

            // Both sharpening help texts say they act only on the lightness channel. For the
            // unsharp mask, the threshold leaves low-contrast areas alone so that noise is not
            // amplified.
            SetInlines(tbUSMInfo, "Filtr zwiększa ostrość zdjęcia. Działa tylko na kanał jasności. Próg pomija obszary o małym kontraście.");
            AddToolTip(tbToolUSM, "Wyostrzanie (USM)", "Popraw ostrość zdjęcia (maska wyostrzająca)");
            AddToolTip(USMPanelRadius, "Promień", "Rozmiar stref zwiększających kontrast krawędzi", "Małe strefy", "Duże strefy");
            AddToolTip(USMPanelStr, "Siła", "Siła wyostrzania", "Słaby efekt", "Silny efekt");
            AddToolTip(USMPanelThreshold, "Próg", "Ogranicza działanie filtra do obszarów kontrastowych, dzięki czemu szum nie jest wzmacniany", "Filtr działa na całe zdjęcie", "Ostrość poprawia się tylko w obszarach kontrastowych");
            AddToolTip(tbToolUSMClick, "Zastosuj", "Zastosuj maskę wyostrzającą");

            SetInlines(tbSHInfo, "Filtr zwiększa subiektywną ostrość zdjęcia. Działa tylko na kanał jasności.");
            AddToolTip(tbToolSH, "Wyostrzanie (Sharpen)", "Wyostrzanie (Sharpen)");
            AddToolTip(SHPanelRadius, "Promień", "Promień wyostrzania", "Mały promień", "Duży promień");
            AddToolTip(SHPanelAlpha, "Siła", "Intensywność filtra", "Słaby efekt", "Silny efekt");
            AddToolTip(tbToolSHClick, "Zastosuj", "Zastosuj wyostrzanie");

            // The adaptive filter help says it blurs uniform areas to remove noise and sharpens
            // edges at the same time. Its sensitivity slider decides how uniform an area must be
            // to be blurred.
            SetInlines(tbNFInfo, "Filtr adaptacyjny robi dwie rzeczy naraz: rozmywa jednolite obszary, <Bold>usuwając szum</Bold> (rozmycie), i <Bold>wyostrza</Bold> krawędzie.");
            AddToolTip(NFPanelRadius, "Promień", "Promień rozmycia", "Słabe rozmycie (szybko)", "Silne rozmycie (wolno)");
            AddToolTip(NFPanelDelta, "Czułość", "Czułość na jednorodność", "Rozmyte zostaną tylko najbardziej jednorodne obszary", "Tylko najbardziej kontrastowe obszary nie zostaną rozmyte");
            AddToolTip(NFPanelSharpen, "Ostrość", "Zwiększenie ostrości kontrastowych szczegółów", "Słabe", "Silne");
            AddToolTip(NFPanelAlpha, "Rozmycie", "Intensywność rozmycia", "Słabe rozmycie", "Silne rozmycie");

            // The wavelet denoise has separate levels for the Y and UV parts and a low-frequency
            // damping. It also has a sharpness mask that keeps the most contrasted details.
            SetInlines(tbDWTInfo, "Falkowa metoda <Bold>redukcji szumów</Bold>. Nadaje się też do filtrowania drobnych szczegółów.");
            AddToolTip(DWTPanelThreshold, "Poziom Y", "Drobne szczegóły poniżej zadanego poziomu zostaną usunięte", "Słabe odszumianie", "Silne odszumianie");
            AddToolTip(DWTPanelLowFrecs, "Niskie cz.", "Tłumienie szumu niskiej częstotliwości", "Silne tłumienie", "Słabe tłumienie");
            AddToolTip(DWTPanelThreshold2, "Poziom UV", "Odpowiada za nasycenie. Drobne szczegóły poniżej zadanego poziomu zostaną usunięte", "Słabe odszumianie", "Silne odszumianie");
            AddToolTip(DWTPanelMaskAlpha, "Maska", "Dodatkowa maska ostrości zachowa najbardziej kontrastowe szczegóły", "Słaby efekt", "Silny efekt");

            // The resize help says the proportions are always kept and that X fits the size to
            // them.
            SetInlines(tbRInfo, "Możesz <Bold>zmienić rozmiar</Bold> zdjęcia z różną <Bold>ostrością</Bold>. Proporcje zdjęcia są zawsze zachowane. Kliknij <Bold>X</Bold>, aby dopasować rozmiar do proporcji.");
            AddToolTip(RPanelSize, "Rozmiar", "Wpisz nowy rozmiar");
            AddToolTip(RPanelPercent, "Wybierz nowy rozmiar jako procent rozmiaru pierwotnego", "Mały rozmiar", "Duży rozmiar");
            AddToolTip(RPanelCore, "Ostrość", "Zwiększenie ostrości", "Rozmyty obraz (szybko)", "Ostry obraz (wolno)");
            AddToolTip(RPanelMethode, "Metoda", "Algorytm zmiany rozmiaru", "szybko", "wolno");

            // The frame panel covers title, author and date fields, border size, transparency,
            // colour, inner edge, side ratio, corners, gradient, blur under the frame and font
            // settings.
            SetInlines(tbPInfo, "Utwórz <Bold>ramkę</Bold> dla zdjęcia z tytułem, datą, nazwiskiem autora i wieloma innymi ustawieniami.");
            AddToolTip(PPanelTitle, "Tytuł:", "Wpisz tytuł");
            AddToolTip(PPanelAuthor, "Autor:", "Wpisz nazwisko autora");
            AddToolTip(PPanelDate, "Data:", "Wpisz datę");
            AddToolTip(PPanelBorderSize, "Grubość", "Grubość ramki", "Cienka ramka", "Gruba ramka");
            AddToolTip(PPanelBorderAlpha, "Alfa", "Przezroczystość ramki", "Przezroczysta ramka", "Nieprzezroczysta ramka");
            AddToolTip(PPanelBorderColor, "Kolor", "Kolor ramki", "Czarna ramka", "Biała ramka");
            AddToolTip(PPanelInnerBorderSize, "Granica", "Grubość wewnętrznej krawędzi", "Cienka wewnętrzna krawędź", "Gruba wewnętrzna krawędź");
            AddToolTip(PPanelBorderRatio, "Proporcje", "Stosunek boków", "Cienka ramka po bokach, gruba u góry i u dołu", "Cienka ramka u góry i u dołu, gruba po bokach");
            AddToolTip(PPanelBorderCornerRadius, "Narożniki", "Promień narożników ramki", "Małe narożniki", "Duże narożniki");
            AddToolTip(PPanelBorderGlow, "Gradient", "Półprzezroczysty gradient na krawędzi", "Krótki gradient", "Długi gradient");
            AddToolTip(PPanelBorderBlur, "Rozmycie", "Rozmycie pod półprzezroczystą ramką", "Słabe rozmycie", "Silne rozmycie");
            AddToolTip(PPanelFontSize, "Rozmiar", "Rozmiar czcionki (zbyt duża czcionka może nie zmieścić się na ramce)", "Mała czcionka", "Duża czcionka");
            AddToolTip(PPanelFontName, "Czcionka", "Nazwa czcionki");
            AddToolTip(PPanelFontPos, "Układ", "Położenie napisów. Wybierz jeden z wariantów");
            AddToolTip(tbPDecorFrame, "Ramka", "Ustawienia ramki: grubość, kolor itp.");
            AddToolTip(tbPDecorEffects, "Efekty", "Dodatkowe efekty");
            AddToolTip(tbPDecorLabels, "Napisy", "Parametry napisów");

            // Saving for the web limits either the file size in kilobytes or the JPEG quality.
            SetInlines(tbSAInfo, "Zapisz zdjęcie w formacie <Bold>JPEG</Bold> do publikacji w sieci, ograniczając rozmiar pliku lub jakość.");
            AddToolTip(tbToolSave, "Zapisz jako JPEG", "Zapisz jako mały plik jpeg do publikacji w sieci");
            AddToolTip(SAPanelFileSize, "Rozmiar pliku", "Ogranicz rozmiar pliku, w kilobajtach", "Mały rozmiar", "Duży rozmiar");
            AddToolTip(SAPanelCompression, "Jakość", "Jakość kompresji JPEG", "Niska jakość", "Wysoka jakość");
            AddToolTip(tbToolSaveClick, "Zapisz", "Zapisz jako mały plik jpeg do publikacji w sieci");

            AddToolTip(tbLogo, "Idealne zdjęcia", "Doprowadź swoje zdjęcia do perfekcji!");
            AddToolTip(tbTaskName, "Wczytywanie... Gotowe", "Postęp bieżącego zadania");

            // The OK button confirms a filter's result so that a filter of the same group can be
            // used twice.
            AddToolTip(tbOk, "Zastosuj", "Zatwierdź wynik filtra, aby użyć filtra z tej samej grupy dwa razy");
            AddToolTip(tbUndo, "Cofnij", "Wróć do poprzedniego kroku");
            // The open and save descriptions list tiff, jpg and png, with 16 bits per channel
            // supported on open.
            AddToolTip(tbOpen, "Otwórz", "Otwórz zdjęcie z pliku tiff, jpg lub png (obsługiwane 16 bitów na kanał)");
            AddToolTip(tbSave, "Zapisz jako", "Zapisz bieżący wynik jako jpg lub tiff");
            AddToolTip(tbNext, "Następne", "Otwórz następne zdjęcie");
            AddToolTip(tbEdit, "Edytuj", "Edytuj zdjęcie");
            AddToolTip(tbPrev, "Poprzednie", "Otwórz poprzednie zdjęcie");
            AddToolTip(tbBrowser, "Folder", "Folder roboczy");

            // The four view buttons: the unedited photo, the picture before the last filter, the
            // last filter's result and the analysis view.
            AddToolTip(tbViewImage, "Podgląd", "Oryginał zdjęcia");
            AddToolTip(tbMainImage, "Przed", "Zdjęcie przed ostatnim filtrem");
            AddToolTip(tbOutputImage, "Po", "Wynik ostatniego filtra");
            // The analysis view is where the light filter's full run leaves its grey local
            // lightness map. The mask preview also writes its grey weight map there.
            AddToolTip(tbDebugImage, "Analiza", "Niektóre filtry dają dodatkowy wynik do analizy. Może to być mapa oświetlenia lub kontrastu.");

            AddToolTip(tb1to1, "1:1", "Zdjęcie w rozmiarze 100%");
            AddToolTip(tbFit, "Powiększ", "Rozciągnij zdjęcie na cały ekran");
            AddToolTip(tbAutoFit, "Auto", "Duże zdjęcie zostanie rozciągnięte na cały ekran, mniejsze zostanie pokazane 1 do 1.");
            AddToolTip(tbColorUnderMouseCaption, "Kolor: ", "Składowe RGB i HSL koloru pod wskaźnikiem myszy");

            // The upper bar entries name one quick action per group: levels, shadows and
            // highlights, adaptive blur, noise removal, size and frame.
            AddToolTip(tbUpperAutoLevels, "Poziomy", "Automatycznie zmienia intensywność składowych RGB, aby wypełnić cały histogram");
            AddToolTip(tbUpperLU, "Cienie i prześwietlenia", "Osłabia jasne plamy i cienie");
            AddToolTip(tbUpperNF, "Rozmycie adaptacyjne", "Rozmywa jednolite obszary");
            AddToolTip(tbUpperDWT, "Usuń szum", "Filtr falkowy usuwa szumy o różnych częstotliwościach");
            AddToolTip(tbUpperResize, "Rozmiar", "Zmienia rozdzielczość z różną ostrością");
            AddToolTip(tbUpperPublish, "Ramka", "Dodaje ramkę z tytułem, datą i nazwiskiem autora");

            AddToolTip(tbToolHisto, "Informacje", "Informacje o zdjęciu");

            AddToolTip(tbToolHistoDecor, "Histogram", "Histogram w palecie RGB");

            AddToolTip(tbToolHistoResolution, "Rozdzielczość:", "Rozdzielczość zdjęcia w pikselach");
            AddToolTip(tbToolHistoCamera, "Aparat:", "Model aparatu");
            AddToolTip(tbToolFileSize, "Rozmiar:", "Rozmiar pliku źródłowego w kilobajtach");
            AddToolTip(tbToolHistoDate, "Data:", "Data wykonania zdjęcia");
            AddToolTip(tbToolRGBHisto, "Histogram RGB", "3 histogramy, po jednym dla każdego kanału RGB");
            AddToolTip(tbToolRGBHistoR, "Histogram R", "Histogram kanału czerwonego");
            AddToolTip(tbToolRGBHistoG, "Histogram G", "Histogram kanału zielonego");
            AddToolTip(tbToolRGBHistoB, "Histogram B", "Histogram kanału niebieskiego");

            // The colour settings tool lists exposure, temperature, saturation and contrast as its
            // basic settings.
            AddToolTip(tbToolBF, "Ustawienia kolorów", "Ustawienia podstawowe: ekspozycja, temperatura, nasycenie, kontrast");

            // These calls pass an element instead of a second text, so the Apply buttons and tool
            // captions point to the upper bar or tool elements named here.
            AddToolTip(tbToolBFClick, "Zastosuj", tbToolBF);

            AddToolTip(tbToolLU, "Oświetlenie", tbUpperLU);

            AddToolTip(tbToolLUClick, "Zastosuj", tbUpperLU);

            AddToolTip(tbToolNF, "Filtr adaptacyjny", tbUpperNF);

            AddToolTip(tbToolNFClick, "Zastosuj", tbUpperNF);

            AddToolTip(tbToolDWT, "Odszumianie (DWT)", tbUpperDWT);

            AddToolTip(tbToolDWTClick, "Zastosuj", tbUpperDWT);

            AddToolTip(tbToolR, "Zmień rozmiar", tbUpperResize);

            AddToolTip(tbToolRClick, "Zastosuj", tbUpperResize);

            AddToolTip(tbToolFrame, "Dodaj ramkę", tbUpperPublish);

            AddToolTip(tbToolFrameClick, "Zastosuj", tbUpperPublish);

            // The upper group captions: operations, colours, light, noise, size, sharpness, frame
            // and save.
            AddToolTip(tbUpperCrop, "Operacje", "Kadrowanie, obrót, odbicie");
            AddToolTip(tbUpperColor, "Kolory", "Ustawienia kolorów");
            AddToolTip(tbUpperLight, "Światło", "Korekcja oświetlenia");
            AddToolTip(tbUpperNoise, "Szum", "Usuwanie szumu");
            AddToolTip(tbUpperSize, "Rozmiar", "Zmiana rozmiaru");
            AddToolTip(tbUpperSharpness, "Ostrość", "Zwiększenie ostrości");
            AddToolTip(tbUpperFrame, "Ramka", "Dodawanie ramki");
            AddToolTip(tbUpperSave, "Zapisz", "Zapisywanie wyników");

            AddToolTip(tbUpperCRCrop, "Kadrowanie", "Wytnij część zdjęcia");
            AddToolTip(tbUpperCRDecor1, "Obrót > ", "Obróć zdjęcie");
            // Auto rotation is described as following the picture's metadata (Exif, Raw).
            AddToolTip(tbUpperCRExif, "Auto", "Obrót na podstawie metadanych (Exif, Raw)");

            AddToolTip(tbUpperCR90, "90°", "Obróć o 90°");
            AddToolTip(tbUpperCR180, "180°", "Obróć o 180°");
            AddToolTip(tbUpperCR270, "270°", "Obróć o 270°");

            AddToolTip(tbUpperCRDecor2, "Odbicie > ", "Odbij zdjęcie");
            // The horizontal entry mirrors the picture about the horizontal axis, and the vertical
            // one about the vertical axis.
            AddToolTip(tbUpperCRFlipH, "Poziomo", "Odbij zdjęcie względem osi poziomej");
            AddToolTip(tbUpperCRFlipV, "Pionowo", "Odbij zdjęcie względem osi pionowej");

            AddToolTip(tbUpperCRDecor4, "Obiektyw >", "Korekcja zniekształceń wprowadzanych przez obiektyw (dystorsja, winietowanie, aberracje)");
            // The four lens preset buttons have only descriptions: distortion correction, adding
            // vignetting, weakening vignetting and chromatic aberration correction.
            AddToolTip(bUpperCRDist, "", "Korekcja dystorsji (beczki)");
            AddToolTip(bUpperCRVign, "", "Dodaj winietowanie");
            AddToolTip(bUpperCRAntiVign, "", "Osłab winietowanie");
            AddToolTip(bUpperCRCA, "", "Popraw aberracje chromatyczne");

            // Auto levels reuses the element of the upper levels entry in place of a description.
            AddToolTip(tbUpperBFAutoLvls, "Autopoziomy", tbUpperAutoLevels);
            AddToolTip(tbUpperBFBoost, "Wzmocnienie", "Wzmocnij kolory zdjęcia");
            AddToolTip(tbUpperBFBW, "Cz/B", "Przekształć na czarno-białe");
            AddToolTip(tbUpperBFSerpia, "Sepia", "Sepia");
            AddToolTip(tbUpperBFNegative, "Negatyw", "Negatyw");

            AddToolTip(tbPresetsBFDecor, "Podstawowe >", "Podstawowe ustawienia kolorów");
            AddToolTip(tbPresetsM2PDecor, "Dwa punkty >", "Dwupunktowe przekształcenie macierzowe");
            // The two-point presets have only their effect as description: blue grass, brown
            // scale, hyper yellow, bright red and blue.
            AddToolTip(bUpperM2P1, "", "Niebieska trawa");
            AddToolTip(bUpperM2P2, "", "Brązowa gama");
            AddToolTip(bUpperM2P3, "", "Hiper-żółć");
            AddToolTip(bUpperM2P4, "", "Jaskrawa czerwień");
            AddToolTip(bUpperM2P5, "", "Niebieski");

            AddToolTip(bUpperBFGamma, "", "Skoryguj gammę");
            AddToolTip(bUpperBFContrast2, "", "Zwiększ kontrast");

            AddToolTip(bUpperBFWarm1, "", "Filtr ocieplający");
            AddToolTip(bUpperBFWarm2, "", "Filtr ocieplający (silniejszy)");
            AddToolTip(bUpperBFWarm3, "", "Silny filtr ocieplający + kontrast");
            AddToolTip(bUpperBFBlue, "", "Zastosuj filtr niebieski");
            AddToolTip(bUpperBFGreen, "", "Zastosuj filtr zielony");
            AddToolTip(bUpperBFExpo3, "", "Nieco zwiększ jasność");

            // The shadow and highlight preset buttons set slider values through the light code's
            // shared preset helper: 30 for the gentle variant and 60 for the stronger one. Each
            // then runs the filter at once.
            AddToolTip(tbUpperLUShadows, "Rozjaśnij cienie >", "Rozjaśnij ciemne obszary");
            AddToolTip(tbUpperLUHighlights, "Osłab prześwietlenia >", "Zmniejsz intensywność jasnych obszarów");
            // The gentle shadow preset sets the lift to 30, so the exponent in the deepest shadows
            // is 1/(1+0.6) ≈ 0.63 before the weight lowers it. A local lightness of 0.05 then
            // reaches about 0.15.
            AddToolTip(bUpperLUShadows1, "", "Nieco rozjaśnij ciemne obszary");
            AddToolTip(bUpperLUShadows2, "", "Rozjaśnij ciemne obszary");
            // The highlight presets pull down with 30 and 60. At the brightest point the weight is
            // 1, so the exponent there is 1.6 or 2.2.
            AddToolTip(bUpperLUHighlights1, "", "Nieco zmniejsz intensywność jasnych obszarów");
            AddToolTip(bUpperLUHighlights2, "", "Zmniejsz intensywność jasnych obszarów");

            AddToolTip(tbUpperGB, "Poświata >", "Dodaj poświatę");
            AddToolTip(bUpperGB1, "", "Dodaj słabą poświatę");
            AddToolTip(bUpperGB2, "", "Dodaj średnią poświatę");
            AddToolTip(bUpperGB3, "", "Dodaj silną poświatę");

            AddToolTip(tbPresetsLUDecor, "Oświetlenie >", "Zmień oświetlenie");
            // The adaptive blur and wavelet denoise each get a decor caption and three strength
            // presets below.
            AddToolTip(tbUpperNFDecor, "Filtr adaptacyjny >", "Rozmycie adaptacyjne wygładza jednolite obszary");
            AddToolTip(tbUpperDWTDecor, "Filtr szumu DWT >", "Filtr falkowy usuwa szumy o różnych częstotliwościach");

            AddToolTip(tbUpperNFSharp, "Ostry", "Zastosuj rozmycie adaptacyjne z wyostrzeniem obszarów kontrastowych");
            AddToolTip(tbUpperNFSmooth, "Gładki", "Zastosuj rozmycie adaptacyjne");
            AddToolTip(tbUpperNFStrong, "Silny", "Zastosuj silne rozmycie adaptacyjne");

            AddToolTip(tbUpperDWTWeak, "Słaby", "Zastosuj słaby filtr falkowy");
            AddToolTip(tbUpperDWTAverange, "Średni", "Zastosuj średni filtr falkowy");
            AddToolTip(tbUpperDWTStrong, "Silny", "Zastosuj silny filtr falkowy");

            AddToolTip(tbUpperRPercent, "Procent >", "Zmień rozmiar procentowo");
            AddToolTip(tbUpperRLandscape, "Tapeta >", "Typowe rozdzielczości monitorów");
            AddToolTip(tbUpperRLimit, "Maksimum >", "Ogranicz wysokość i szerokość zdjęcia");

            AddToolTip(tbUpperR25, "25%", "Nowy rozmiar zdjęcia to 25% oryginału");
            AddToolTip(tbUpperR50, "50%", "Nowy rozmiar zdjęcia to 50% oryginału");
            AddToolTip(tbUpperR75, "75%", "Nowy rozmiar zdjęcia to 75% oryginału");
            // The screen-size presets warn that part of the picture may be cut off. The size
            // presets below fit the picture into a square instead.
            AddToolTip(tbUpperR1280x800, "1280x800", "Zmień rozmiar na 1280x800 (część zdjęcia może zostać obcięta)");
            AddToolTip(tbUpperR1280x1024, "1280x1024", "Zmień rozmiar na 1280x1024 (część zdjęcia może zostać obcięta)");
            AddToolTip(tbUpperR1920x1200, "1920x1200", "Zmień rozmiar na 1920x1200 (część zdjęcia może zostać obcięta)");
            AddToolTip(tbUpperR400, "400", "Zmieść zdjęcie w kwadracie 400x400");
            AddToolTip(tbUpperR600, "600", "Zmieść zdjęcie w kwadracie 600x600");
            AddToolTip(tbUpperR800, "800", "Zmieść zdjęcie w kwadracie 800x800");
            AddToolTip(tbUpperR1024, "1024", "Zmieść zdjęcie w kwadracie 1024x1024");
            AddToolTip(tbUpperRUserPresets, "Rozmiar >", "Ustawienia użytkownika");

            AddToolTip(tbUpperSHDecor1, "Wyostrzanie >", "Zwiększ ostrość (Sharpen)");
            AddToolTip(bUpperSH1, "", "Zwiększ ostrość");
            AddToolTip(bUpperSH2, "", "Zwiększ ostrość");
            AddToolTip(bUpperSH3, "", "Zwiększ ostrość");

            AddToolTip(tbUpperSHDecor2, "Maska wyostrzająca >", "Zwiększ ostrość filtrem Maska wyostrzająca (USM)");
            AddToolTip(bUpperUSM1, "", "Zwiększ ostrość");
            AddToolTip(bUpperUSM2, "", "Zwiększ ostrość");
            AddToolTip(bUpperUSM3, "", "Zwiększ ostrość");

            AddToolTip(tbUpperSHDecor3, "Filtr adaptacyjny >", "Zwiększ ostrość tylko na krawędziach");
            AddToolTip(bUpperSHNF1, "", "Zwiększ ostrość");
            AddToolTip(bUpperSHNF2, "", "Zwiększ ostrość");

            AddToolTip(tbUpperPDecor, "Standardowe >", "Dodaj ramkę - wybierz jeden z wariantów");
            AddToolTip(tbUpperPDecor2, "Dodatkowe >", "Dodaj ramkę - wybierz jeden z wariantów");
            AddToolTip(tbUpperPDecor3, "Półprzezroczyste >", "Dodaj ramkę - wybierz jeden z wariantów");
            AddToolTip(tbUpperPDecor4, "Użytkownika >", "Dodaj ramkę - wybierz jeden z wariantów");
            AddToolTip(bUpperPAddFrame, "", "Dodaj ramkę - wybierz jeden z wariantów");

            AddToolTip(tbToolPrevNext, "Poprzednie/Następne", "Poprzednie/następne zdjęcie");
            AddToolTip(tbToolPrevNextDecor, "Sąsiednie", "Sąsiednie zdjęcia");
            AddToolTip(tbPrevImageDecor, "Poprzednie", "Poprzednie zdjęcie");
            AddToolTip(tbNextImageDecor, "Następne", "Następne zdjęcie");

            AddToolTip(tbUpperSADecor1, "Zapisz jako > ", "Zapisz zdjęcie bez strat");
            // Lossless saving offers 24-bit JPEG and 48-bit TIFF. The web entries fix a JPEG
            // quality or a file size limit in Kb.
            AddToolTip(tbUpperSAJPG, "JPEG", "Zapisz zdjęcie w formacie 24-bitowego jpeg");
            AddToolTip(tbUpperSATIFF, "TIFF-48", "Zapisz zdjęcie w formacie 48-bitowego tiff");

            AddToolTip(tbUpperSADecor2, "Do internetu > ", "Zapisz jako mały plik jpeg do publikacji w sieci");
            AddToolTip(tbUpperSA85, "85%", "Zapisz jako JPEG z jakością 85%");
            AddToolTip(tbUpperSA90, "90%", "Zapisz jako JPEG z jakością 90%");
            AddToolTip(tbUpperSA95, "95%", "Zapisz jako JPEG z jakością 95%");
            AddToolTip(tbUpperSA100, "100Kb", "Ogranicz rozmiar pliku do 100 Kb");
            AddToolTip(tbUpperSA150, "150Kb", "Ogranicz rozmiar pliku do 150 Kb");
            AddToolTip(tbUpperSA200, "200Kb", "Ogranicz rozmiar pliku do 200 Kb");
            AddToolTip(tbUpperSA300, "300Kb", "Ogranicz rozmiar pliku do 300 Kb");
            AddToolTip(tbUpperSA500, "500Kb", "Ogranicz rozmiar pliku do 500 Kb");

            // Saving for print writes a CMYK TIFF.
            AddToolTip(tbUpperSADecor3, "Do druku > ", "Zapisz zdjęcie w formacie CMYK TIFF");
            AddToolTip(tbUpperSACMYK, "CMYK TIFF", "Zapisz zdjęcie w formacie CMYK TIFF");

            // The information panel lists general tags and an Exif group. Its description warns
            // that Exif data may be unavailable.
            AddToolTip(tbToolExif, "Informacje", "Informacje o zdjęciu i metadane");
            AddToolTip(tbExifDim, "Rozdzielczość:", "Rozdzielczość zdjęcia");
            AddToolTip(tbExifSize, "Rozmiar:", "Rozmiar pliku");
            AddToolTip(tbExifTitle, "Tytuł:", "Tytuł zdjęcia");
            AddToolTip(tbExifAuthor, "Autor:", "Autor zdjęcia");
            AddToolTip(tbExifDateTaken, "Data:", "Data wykonania zdjęcia");
            AddToolTip(tbExifMake, "Marka:", "Producent aparatu");
            AddToolTip(tbExifCamera, "Model:", "Model aparatu");
            AddToolTip(tbExifIso, "ISO:", "Ekwiwalent czułości ISO");
            AddToolTip(tbExifExpo, "Czas:", "Czas naświetlania");
            AddToolTip(tbExifAperture, "Przysłona:", "Wielkość przysłony obiektywu");
            AddToolTip(tbExifFocalLength, "Ogniskowa:", "Ogniskowa");
            AddToolTip(tbExifFlash, "Lampa:", "Tryb lampy błyskowej");
            AddToolTip(tbExifDecor2, "Ogólne", "Podstawowe tagi");
            AddToolTip(tbExifDecor3, "Exif", "Metadane w formacie Exif. Mogą być niedostępne.");

            AddToolTip(tbToolCatalog, "Katalog", "Dodatkowe informacje o zdjęciu do katalogów");
            AddToolTip(tbCatalogTitle, "Tytuł", "Tytuł zdjęcia");
            AddToolTip(tbCatalogDescription, "Opis", "Krótki opis");
            AddToolTip(tbCatalogTags, "Słowa kluczowe", "Podaj słowa kluczowe oddzielone przecinkami");
            AddToolTip(tbToolCatalogClick, "Zastosuj", "Zapisz informacje");

            AddToolTip(tbToolFolder, "Foldery", "Drzewo folderów");
            AddToolTip(tbToolFolderDecor, "Wybierz folder", "Wybierz folder ze zdjęciami (tiff, jpg, png)");

            AddToolTip(tbToolBatch, "Przetwarzanie wsadowe", "Przetwarzanie wsadowe wielu zdjęć");
            AddToolTip(tbToolBatchDecor, "Kolejność filtrów", "Kolejność filtrów stosowanych do każdego zdjęcia");
            AddToolTip(tbToolBatchClear, "Wyczyść", "Wyczyść listę filtrów");
            AddToolTip(tbToolBatchClick, "Przetwórz", "Uruchom przetwarzanie wsadowe wielu zdjęć");

            // The FTP dialog texts say the address needs no ftp prefix and the target folder must
            // already exist on the server.
            AddToolTip(tbToolFtp, "Wysyłanie na FTP", "Wyślij pliki na serwer ftp");
            AddToolTip(tbToolFtpDecor, "Serwery ftp", "Lista serwerów ftp");
            AddToolTip(tbToolFtpAdd, "Nowy", "Dodaj nowy serwer do listy");
            AddToolTip(tbToolFtpEdit, "Zmień", "Zmień parametry serwera");
            AddToolTip(tbToolFtpDelete, "Usuń", "Usuń serwer z listy");
            AddToolTip(tbToolFtpClick, "Wyślij", "Wyślij pliki na serwer");
            AddToolTip(tbFtpDialogCaptionDecor, "Parametry FTP", "Parametry połączenia FTP");
            AddToolTip(tbFtpDialogNameDecor, "Nazwa:", "Nazwa serwera na liście");
            AddToolTip(tbFtpDialogServerNameDecor, "Adres:", "Rzeczywisty adres serwera ftp. Nie trzeba pisać przedrostka ftp.");
            AddToolTip(tbFtpDialogUserNameDecor, "Nazwa użytkownika:", "Nazwa użytkownika konta");
            AddToolTip(tbFtpDialogPasswordDecor, "Hasło:", "Hasło do ftp");
            AddToolTip(tbFtpDialogFolderDecor, "Folder na serwerze:", "Folder musi już istnieć na serwerze");
            AddToolTip(tbFtpOk, "Zastosuj", "Zapisz zmiany");
            AddToolTip(tbFtpCancel, "Anuluj", "Anuluj zmiany");

            // The photo upload panels ask for login, password and an album name. The private album
            // option lets only the owner see it.
            AddToolTip(tbToolGoogle, "Google", "Wyślij zdjęcie na Google.com");
            AddToolTip(tbGoogleDecor, "Szybkie wysyłanie zdjęć do google photos", "Wyślij zdjęcie do Google");
            AddToolTip(tbGoogleMail, "E-Mail (login):", "Wpisz swój adres e-mail w @gmail.com");
            AddToolTip(tbGooglePsw, "Hasło:", "Wpisz hasło do konta");
            AddToolTip(tbGoogleAlbum, "Nazwa albumu:", "Nazwa albumu, do którego zostanie dodane zdjęcie.");
            AddToolTip(tbToolGoogleClick, "Wyślij", "Wyślij zdjęcie na Google.com");

            AddToolTip(tbToolFlickr, "Flickr", "Wyślij pliki na hosting Flickr");
            AddToolTip(tbFlickrDecor, "Flickr.com to bardzo popularny serwis do publikowania zdjęć. Zamieszczono w nim już ponad 2 miliardy zdjęć.", "Wyślij pliki na hosting Flickr");
            AddToolTip(tbFlickrAlbum, "Nazwa albumu:", "Nazwa albumu, do którego zostanie dodane zdjęcie.");
            AddToolTip(tbToolFlickrClick, "Wyślij", "Wyślij pliki na Flickr");

            AddToolTip(tbYesNoOk, "Tak", "Zapisz zmiany");
            AddToolTip(tbYesNoCancel, "Nie", "Anuluj zmiany");

            // Masks blend after the filter: with weight 0.5, an input channel of 20000 and a
            // filter output of 30000 give 25000. Geometry filters skip the blend because their
            // pixels move.
            AddToolTip(tbToolMask, "Maska", "Ustaw maskę, aby stosować filtry do wybranych części zdjęcia");
            AddToolTip(tbToolMaskDecor, "Maska", "Ustaw maskę, aby stosować filtry do wybranych części zdjęcia");

            // The three mask pages hue, saturation and lightness. Clicking one shows that page and
            // hands its controls back to the user for preview.
            AddToolTip(tbMaskH, "Odcień", "Maska odcieni");
            AddToolTip(tbMaskS, "Nasycenie", "Maska nasycenia");
            AddToolTip(tbMaskL, "Jasność", "Maska jasności");

            // The mask page introductions are plain Text assignments. The preset words that follow
            // complete their sentences.
            tbMaskHueDecor.Text = "Maska odcieni pozwala stosować filtry tylko do wybranego zakresu odcieni, na przykład";

            // The sky preset sets centre 215° and width 50, with a half-sharp edge. That gives
            // full weight within 190° to 240°, a 45° border, and for example 0.78 at 250°.
            AddToolTip(tbMaskHueSky, "błękitne niebo", "Filtrowane są odcienie niebieskie");
            // The skin preset sets centre 25° and width 30. Because the hue distance wraps round
            // 360°, a hue of 350° lies 35° away and still gets weight 1 − 20/45 ≈ 0.56.
            AddToolTip(tbMaskHueFace, "skóra człowieka", "Filtrowane są odcienie czerwono-żółte");
            // The grass preset sets centre 100° and width 60, so hues from 70° to 130° get full
            // weight and the weight falls to 0 at 25° and 175°.
            AddToolTip(tbMaskHueGreen, "zielona trawa", "Filtrowane są odcienie zielone");
            AddToolTip(MaskPanelHueCenter, "Środek", "Środek maski odcieni");
            // The width slider is the full width, so the mask code halves it. A width of 50 keeps
            // full weight within 25 either side of the centre.
            AddToolTip(MaskPanelHueWidth, "Szerokość", "Szerokość maski odcieni", "Wąska maska", "Szeroka maska");
            // The border slider's low end gives the widest edge, a quarter of the scale (90° for
            // hue, 0.25 otherwise). Its high end gives no edge, so weights then jump from 1 to 0.
            AddToolTip(MaskPanelHueSmooth, "Granica", "Kształt granicy maski odcieni", "Płynna granica", "Ostra granica");

            // Ticking this check box hands the hue part to the user. Its controls recompute the
            // mask preview from then on, and the presets tick it themselves.
            tbMaskHEnable.Text = "Włącz maskę odcieni";

            tbMaskLightDecor.Text = "Maska jasności pozwala stosować filtry do wybranego zakresu jasności";
            // The shadows preset sets centre 0.15 and width 0.30. Lightness up to 0.30 gets full
            // weight, 0.35 gets 0.6, and from 0.425 the weight is 0.
            AddToolTip(tbMaskLightShadows, "cienie", "ciemne obszary");
            AddToolTip(tbMaskLightHighlights, "prześwietlenia", "jasne obszary");
            // The middle preset sets centre 0.5 and width 0.4, so lightness 0.3 to 0.7 gets full
            // weight, with a 0.125 edge on each side.
            AddToolTip(tbMaskLightMiddle, "średnie oświetlenie", "średnie oświetlenie");
            AddToolTip(MaskPanelLightCenter, "Środek", "Środek maski jasności");
            AddToolTip(MaskPanelLightnessWidth, "Szerokość", "Szerokość maski jasności", "Wąska maska", "Szeroka maska");
            AddToolTip(MaskPanelLightnessSmooth, "Granica", "Kształt granicy maski jasności", "Płynna granica", "Ostra granica");

            tbMaskLEnable.Text = "Włącz maskę jasności";

            // The saturation presets use the same numbers as the lightness ones: 15/30, 50/40 and
            // 85/30 in percent, each with a half-sharp edge.
            tbMaskSatDecor.Text = "Ta maska pozwala stosować filtry do wybranego zakresu nasycenia";
            AddToolTip(tbMaskSatLow, "słabe ", "słabe nasycenie");
            AddToolTip(tbMaskSatMiddle, "średnie", "średnie nasycenie");
            AddToolTip(tbMaskSatHigh, "silne", "silne nasycenie");
            AddToolTip(MaskPanelSaturationCenter, "Środek", "Środek maski nasycenia");
            AddToolTip(MaskPanelSaturationWidth, "Szerokość", "Szerokość maski nasycenia", "Wąska maska", "Szeroka maska");
            AddToolTip(MaskPanelSaturationSmooth, "Granica", "Kształt granicy maski nasycenia", "Płynna granica", "Ostra granica");
            tbMaskSEnable.Text = "Włącz maskę nasycenia";

            // Must come after the main set, since InitPLAdditional covers the controls this list
            // leaves without texts.
            InitPLAdditional();

            HidePreviewTooltip();

            // The progress panel is moved to 250 from the left and 25 from the top.
            spProgressPanel.Margin = new Thickness(250, 25, 0, 0);
        }

        /// <summary>
        /// The Polish captions, tooltips and help texts that InitToolTipsPL does not set, as
        /// InitRUAdditional does for Russian.
        /// </summary>
        private void InitPLAdditional()
        {
            // Each language button's description names the language in that language, so the
            // buttons read the same whatever language is active.
            AddToolTip(tbEN, "EN", "English");
            AddToolTip(tbRU, "RU", "Русский");
            AddToolTip(tbDE, "DE", "Deutsch");
            AddToolTip(tbPL, "PL", "Polski");
            // The centre message asks the user to pick a photo in the folder or open a file.
            tbCenterMessage.Text = "Wybierz zdjęcie w folderze lub otwórz plik";

            AddToolTip(tbChangeFolder, "Zmień folder", "Wybierz inny folder ze zdjęciami");
            AddToolTip(tbFolderView, "Otwórz", "Otwórz wybrane zdjęcie do edycji");
            AddToolTip(tbFolderEdit, "Eksplorator", "Otwórz folder w Eksploratorze Windows");

            // The histogram buttons cover RGB, each channel, hue, saturation and lightness.
            AddToolTip(tbHistoRGB, "RGB", "Histogram jasności w palecie RGB");
            AddToolTip(tbHistoR, "R", "Histogram kanału czerwonego");
            AddToolTip(tbHistoG, "G", "Histogram kanału zielonego");
            AddToolTip(tbHistoB, "B", "Histogram kanału niebieskiego");
            AddToolTip(tbHistoH, "H", "Histogram odcieni");
            AddToolTip(tbHistoS, "S", "Histogram nasycenia");
            AddToolTip(tbHistoL, "L", "Histogram jasności");

            AddToolTip(tbUpperCRDecor3, "Kadrowanie > ", "Wytnij część zdjęcia pod dowolnym kątem");
            AddToolTip(bUpperM2P0, "", "Technicolor");
            // The four tone curve presets move only the RGB curve. The first sets the point at
            // 0.25 to 0.2 and the one at 0.75 to 0.8 for more contrast; the second lifts black to
            // 0.06 and lowers white to 0.94.
            AddToolTip(bUpperLUCurve1, "", "Krzywa tonalna: ustawienie 1");
            AddToolTip(bUpperLUCurve2, "", "Krzywa tonalna: ustawienie 2");
            AddToolTip(bUpperLUCurve3, "", "Krzywa tonalna: ustawienie 3");
            AddToolTip(bUpperLUCurve4, "", "Krzywa tonalna: ustawienie 4");
            AddToolTip(tbUpperDWTColor, "Kolor", "Zastosuj filtr falkowy do szumu kolorowego");
            AddToolTip(tbUpperSAPNG, "PNG", "Zapisz zdjęcie w formacie png");
            AddToolTip(tbUpperSABMP, "BMP", "Zapisz zdjęcie w formacie bmp");
            AddToolTip(tbUpperSAICO, "ICO", "Zapisz zdjęcie jako ikonę (ico)");

            // The batch presets reuse the unsharp mask wording of the sharpness bar.
            AddToolTip(tbUpperBatchDecor, "Maska wyostrzająca >", "Zwiększ ostrość filtrem Maska wyostrzająca (USM)");
            AddToolTip(bUpperBatch1, "", "Zwiększ ostrość");
            AddToolTip(bUpperBatch2, "", "Zwiększ ostrość");
            AddToolTip(bUpperBatch3, "", "Zwiększ ostrość");

            AddToolTip(bACAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bGBAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bNFAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bDWTAddPreset, "", "Przypnij do górnego paska");
            AddToolTip(bLABCBSetDefault, "", "Przywróć wartości domyślne");
            // Resetting the light panel, as LU_SetDefaultClick does, returns the shadows,
            // highlights and midtones to 0 and halo, depth, smoothness and area to 50. It also
            // straightens all four curves but does not run the filter.
            AddToolTip(bLUSetDefault, "", "Przywróć wartości domyślne");
            AddToolTip(bBWLSetDefault, "", "Przywróć wartości domyślne");
            AddToolTip(bHDRFSetDefault, "", "Przywróć wartości domyślne");

            AddToolTip(tbToolExec, "Wykonanie", "Kolejka zadań i komunikaty");
            // Captions without a name of their own: a name would shift the ids of Window1.Designer.cs.
            AddToolTip((TextBlock)spPresetsAC.Children[4], "Autokolor >", "Tonowanie gradientem");
            // These two captions are reached by position. ExecBorder.Child must be a StackPanel
            // whose first two children are TextBlocks, or this line throws.
            AddToolTip((TextBlock)((StackPanel)ExecBorder.Child).Children[0], "Test", "Zastosuj ustawienia kolorów w tle");
            AddToolTip((TextBlock)((StackPanel)ExecBorder.Child).Children[1], "Odszumianie", "Zastosuj filtr adaptacyjny w tle");
            ((ComboBoxItem)cbPMetrics.Items[0]).Content = "piksele";
            ((ComboBoxItem)cbPMetrics.Items[1]).Content = "procent";
            // The video slideshow makes a film from the open folder's photos, with frame size,
            // codec, show time and fade length.
            AddToolTip(tbToolVSlideshow, "Pokaz slajdów wideo", "Utwórz film ze zdjęć otwartego folderu");
            AddToolTip(tbVSlideshowDecor, "Film ze wszystkich zdjęć folderu z płynnymi przejściami", "Utwórz film ze zdjęć otwartego folderu");
            AddToolTip(VSlideshowPanelResolution, "Rozdzielczość", "Rozmiar klatki wideo");
            AddToolTip(VSlideshowPanelCodec, "Kodek", "Format kompresji wideo");
            AddToolTip(VSlideshowPanelDuration, "Pokaz", "Czas pokazu każdego zdjęcia", "Szybka zmiana", "Wolna zmiana");
            AddToolTip(VSlideshowPanelFade, "Przejście", "Długość płynnego przejścia między zdjęciami", "Krótkie przejście", "Długie przejście");
            AddToolTip(tbToolVSlideshowClick, "Utwórz", "Utwórz film ze zdjęć otwartego folderu");
            AddToolTip(tbGooglePrivateDecor, "Album prywatny", "Album będzie widoczny tylko dla ciebie");
            AddToolTip(tbCatalogRating, "Ocena", "Ocena zdjęcia: wybierz liczbę gwiazdek");

            AddToolTip(tbMaskSh, "Ostrość", "Maska ostrości");

            // The X of the crop panel keeps the proportions. The crop sharpness slider trades
            // speed for sharpness when rotating.
            AddToolTip(tbCRFixRatio, "X", "Zachowaj proporcje");
            AddToolTip(CRPanelCore, "Ostrość", "Ostrość przy obrocie", "Rozmyty obraz (szybko)", "Ostry obraz (wolno)");

            // The gradient toning gives dark areas the first colour and light ones the second.
            // With the vertical option, the first colour goes at the bottom and the second at the
            // top.
            AddToolTip(tbToolAC, "Gradient", "Tonowanie gradientem: ciemne miejsca przyjmują pierwszy kolor, jasne drugi");
            SetInlines(tbACInfo, "Filtr koloruje zdjęcie <Bold>gradientem</Bold> z dwóch kolorów: ciemne obszary przyjmują pierwszy kolor, jasne drugi.");
            AddToolTip(ACPanelP1, "Kolory", "Kolory początku i końca gradientu");
            AddToolTip(ACPanelAmount, "Siła", "Mieszanie oryginału i stonowanego zdjęcia", "Oryginalne zdjęcie", "Pełne tonowanie");
            AddToolTip(ACPanelSaturation, "Nasycenie", "Nasycenie ze zdjęcia lub z gradientu", "Nasycenie zdjęcia", "Nasycenie gradientu");
            AddToolTip(ACPanelLightness, "Jasność", "Jasność ze zdjęcia lub z gradientu", "Jasność zdjęcia", "Jasność gradientu");
            AddToolTip(tbACVerticalGradient, "Gradient pionowy", "Kolor zależy od położenia w pionie: pierwszy kolor na dole, drugi na górze");
            AddToolTip(tbToolACClick, "Zastosuj", tbToolAC);

            // The LAB balance shifts the A channel between green and purple and the B channel
            // between blue and yellow. Separate pairs scale the shift by lightness, saturation and
            // hue.
            AddToolTip(tbToolLABCB, "Balans LAB", "Balans kolorów w przestrzeni LAB: kanał A (zielony - purpurowy) i kanał B (niebieski - żółty)");
            SetInlines(tbLABCBInfo, "Korekcja kolorów w przestrzeni <Bold>LAB</Bold>: kanał <Bold>A</Bold> - od zielonego do purpurowego, kanał <Bold>B</Bold> - od niebieskiego do żółtego.");
            tbLABCBInfo1.Text = "Intensywność jasności";
            AddToolTip(LABCBPanelA_M, "A", "Korekcja kanału A w zależności od jasności");
            AddToolTip(LABCBPanelB_M, "B", "Korekcja kanału B w zależności od jasności");
            AddToolTip(LABCBPanelA, "A", "Przesunięcie kanału A", "Ku zieleni", "Ku purpurze");
            AddToolTip(LABCBPanelB, "B", "Przesunięcie kanału B", "Ku niebieskiemu", "Ku żółtemu");
            tbLABCBInfo2.Text = "Intensywność nasycenia";
            AddToolTip(LABCBPanelA_S, "A", "Korekcja kanału A w zależności od nasycenia");
            AddToolTip(LABCBPanelB_S, "B", "Korekcja kanału B w zależności od nasycenia");
            tbLABCBInfo3.Text = "Intensywność korekcji odcienia";
            AddToolTip(LABCBPanelA_H, "A", "Korekcja kanału A w zależności od odcienia");
            AddToolTip(LABCBPanelB_H, "B", "Korekcja kanału B w zależności od odcienia");
            AddToolTip(tbToolLABCBClick, "Zastosuj", tbToolLABCB);

            // The page picked here decides which curve the editor draws and drags. The filter
            // still uses all four curves each time it runs.
            AddToolTip(tbToolLUDecor, "Wybierz kanał", "Kanał, którego krzywą tonalną zmieniasz");
            // The RGB curve is applied first and each channel's own curve to its result. With the
            // S-curve preset a channel value of about 16384 becomes about 13107 before the channel
            // curve.
            AddToolTip(tbLU_RGB, "RGB", "Krzywa tonalna dla wszystkich kanałów");
            // The editor draws the red, green and blue curves in red, lime and a light blue. The
            // RGB curve is drawn in white.
            AddToolTip(tbLU_R, "R", "Krzywa tonalna kanału czerwonego");
            AddToolTip(tbLU_G, "G", "Krzywa tonalna kanału zielonego");
            AddToolTip(tbLU_B, "B", "Krzywa tonalna kanału niebieskiego");
            // In the light code a midtone value v becomes the exponent 2^(−v/100). At 50 that is
            // about 0.707, so a local lightness of 0.25 rises to about 0.375 and the channels are
            // scaled by 1.5.
            AddToolTip(LUPanelMiddle, "Półcienie", "Jasność tonów średnich", "Ciemniej", "Jaśniej");
            // The halo value v becomes 4·v/100, which is 2 at 50. A pixel 0.2 away from its local
            // average pulls the average 0.4 of the way to itself, and one 0.5 or more away
            // replaces it fully.
            AddToolTip(LUPanelRecover, "Halo", "Tłumienie halo na granicach jasnych i ciemnych obszarów", "Słabe tłumienie", "Silne tłumienie");
            // Smoothness sets the weight's exponent from 0.5 at 0 to 3 at 100. Halfway to the
            // shadow edge the weight is about 0.71 at 0 and 0.125 at 100, so high values fade the
            // correction in gently from the edge.
            AddToolTip(LUPanelSmooth2, "Płynność", "Płynność przejścia między skorygowanymi a nietkniętymi obszarami", "Ostre przejście", "Płynne przejście");

            // The black-and-white tool sets how light each of six colour ranges becomes, plus
            // black density. It offers four base conversions and an option to keep the original
            // lightness.
            AddToolTip(tbToolBWL, "Czarno-białe", "Przekształć na czarno-białe, ustalając udział każdego koloru");
            SetInlines(tbBWLInfo, "Przekształcenie w <Bold>czarno-białe</Bold> zdjęcie. Ustal, jak jasny stanie się każdy kolor.");
            AddToolTip(tbBWL_L, "Jasność", "Czarno-białe według jasności");
            AddToolTip(tbBWL_S, "Nasycenie", "Czarno-białe według nasycenia");
            AddToolTip(tbBWL_H, "Odcień", "Czarno-białe według odcienia");
            AddToolTip(tbBWL_G, "Szary", "Czarno-białe według średniej kanałów");
            AddToolTip(BWLPanelR, "Czerwony", "Jasność tonów czerwonych", "Ciemniej", "Jaśniej");
            AddToolTip(BWLPanelY, "Żółty", "Jasność tonów żółtych", "Ciemniej", "Jaśniej");
            AddToolTip(BWLPanelG, "Zielony", "Jasność tonów zielonych", "Ciemniej", "Jaśniej");
            AddToolTip(BWLPanelC, "Błękitny", "Jasność tonów błękitnych", "Ciemniej", "Jaśniej");
            AddToolTip(BWLPanelB, "Niebieski", "Jasność tonów niebieskich", "Ciemniej", "Jaśniej");
            AddToolTip(BWLPanelM, "Purpurowy", "Jasność tonów purpurowych", "Ciemniej", "Jaśniej");
            AddToolTip(BWLPanelK, "Czarny", "Gęstość czerni");
            AddToolTip(tbBWLLightness, "Zachowaj jasność", "Zachowaj pierwotną jasność zdjęcia");
            AddToolTip(tbToolBWLClick, "Zastosuj", tbToolBWL);

            // The HDR tool merges several exposures of one scene. Its first method caption is
            // shown bold at start, as the light tools' setup marks it.
            AddToolTip(tbToolHDRF, "HDR", "Łączenie zdjęć jednej sceny o różnej ekspozycji");
            SetInlines(tbHDRFInfo, "Filtr łączy <Bold>kilka zdjęć</Bold> jednej sceny o różnej ekspozycji w jeden obraz o <Bold>szerokim zakresie dynamiki</Bold>.");
            AddToolTip(tbHDRF_M1, "Metoda 1", "Pierwsza metoda mieszania ekspozycji");
            AddToolTip(tbHDRF_M2, "Metoda 2", "Druga metoda mieszania ekspozycji");
            AddToolTip(tbHDRF_M3, "Metoda 3", "Trzecia metoda mieszania ekspozycji");
            AddToolTip(HDRFPanelP1, "P1", "Pierwszy parametr metody mieszania");
            AddToolTip(HDRFPanelP2, "P2", "Drugi parametr metody mieszania");
            AddToolTip(tbToolHDRFClick, "Zastosuj", tbToolHDRF);

            // The additive option adds the glow to the picture instead of mixing it.
            AddToolTip(tbGBAdditive, "Dodaj", "Dodawaj poświatę do zdjęcia zamiast ją mieszać");
            AddToolTip(DWTPanelThreshold3, "Poziom 3", "Drobne szczegóły trzeciego poziomu poniżej zadanej wartości zostaną usunięte", "Słabe odszumianie", "Silne odszumianie");
            AddToolTip(SHPanelCore, "Jądro", "Rozmiar jądra filtra", "Małe jądro (szybko)", "Duże jądro (wolno)");
            AddToolTip(RPanelAutoSize, "Dopasowanie", "Dopasuj rozmiar do zadanej rozdzielczości, na przykład do tapety");

            // The dialog captions are set directly.
            tbYesNoDialogCaption.Text = "Potwierdzenie";
            tbPresetsDialogCaption.Text = "Ustawienia";
            tbPresetsDialogMessage.Text = "Zaznaczone ustawienia są pokazywane na górnym pasku";
            AddToolTip(tbPresetOk, "Gotowe", "Zapisz wybór i zamknij listę");
        }
    }
}
