/*
 * Puts German texts onto the elements of Window1. InitToolTipsDE works through the window group by
 * group, and InitDEAdditional, which it calls near the end, covers a further batch. Three kinds of
 * call do the work: AddToolTip for a caption with a description (sometimes followed by two end
 * phrases), SetInlines for help paragraphs carrying <Bold> and <LineBreak/> tags, and plain Text
 * assignments for headings. Neither method keeps state of its own. Every write lands on the
 * window's named elements, or on a few unnamed ones reached by index through their parent panels.
 * Some AddToolTip calls pass another element in place of a description, and in each case that
 * element got its German call earlier in the same run.
 */
using System.Windows;
using System.Windows.Controls;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        /// <summary>
        /// The German set of captions, tooltips and help texts: the calls of InitToolTipsRU, in
        /// the same order, with their texts in German.
        /// </summary>
        private void InitToolTipsDE()
        {
            // The cutting help is the only SetInlines string in this file with <LineBreak/>: one
            // string holds the intro plus three bulleted lines, each bullet opened by <LineBreak/>
            // and a bullet character. Every <Bold> in these strings is closed before the next tag
            // opens, so edits must keep the tags paired and spelled exactly.
            SetInlines(tbCRInfo, "Sie können einen Teil des Bildes in beliebigem Winkel ausschneiden. Klicken Sie auf:<LineBreak/>• <Bold>Zuschneiden</Bold> - die Zuschneidewerkzeuge anzeigen<LineBreak/>• Maustasten: <Bold>linke Taste - Größe ändern, rechte Taste - drehen</Bold>.<LineBreak/>• <Bold>X</Bold> zwischen den Maßen - Seitenverhältnis beibehalten.");
            // The common form is element, short caption, longer description. tbToolCRClick further
            // down and tbUpperCRCrop in the upper bar receive this same pair word for word.
            AddToolTip(tbToolCR, "Zuschneiden", "Einen Teil des Bildes ausschneiden");
            // The size, centre and angle descriptions all end by telling the user to press Enter
            // to take over the change. The size text also mentions the X between the dimensions,
            // which gets its own caption as tbCRFixRatio in InitDEAdditional.
            AddToolTip(CRPanelSize, "Größe:", "Geben Sie die Maße des Ausschnitts ein. Klicken Sie auf X, um das Seitenverhältnis festzulegen. Drücken Sie Enter, um die Änderungen zu übernehmen.");
            AddToolTip(CRPanelCenter, "Mitte:", "Geben Sie die Position der Mitte ein. Drücken Sie Enter, um die Änderungen zu übernehmen.");
            AddToolTip(CRPanelAngle, "Winkel:", "Geben Sie den Winkel ein, um den der Ausschnitt gedreht werden soll. Drücken Sie Enter, um die Änderungen zu übernehmen.");

            // The four-string form adds two phrases for opposite ends of the setting, here
            // barrel-shaped then pincushion-shaped. The order is not uniform across the file:
            // DWTPanelLowFrecs and LUPanelSmooth put the strong end first. Keep each pair as given
            // rather than sorting them.
            AddToolTip(CRPanelDistortion, "Verzeichnung", "Ausgleich der Verzeichnung, der geometrischen Fehler des Objektivs.", "Tonnenförmig", "Kissenförmig");
            // CRPanelVignette and CRPanelVignetteMax share one description. They differ in caption
            // and end phrases: correcting versus adding vignetting for the first, flat versus deep
            // for the second.
            AddToolTip(CRPanelVignette, "Stärke", "Ausgleich oder Hinzufügen der Vignettierung, eines Fehlers des Objektivs.", "Vignettierung korrigieren", "Vignettierung hinzufügen");
            AddToolTip(CRPanelVignetteMax, "Rand", "Ausgleich oder Hinzufügen der Vignettierung, eines Fehlers des Objektivs.", "Flache Vignettierung", "Tiefe Vignettierung");
            // The red and blue panels share one description; only the captions Rot and Blau tell
            // them apart.
            AddToolTip(CRPanelAbberationR, "Rot", "Ausgleich chromatischer Aberrationen, eines Fehlers des Objektivs.");
            AddToolTip(CRPanelAbberationB, "Blau", "Ausgleich chromatischer Aberrationen, eines Fehlers des Objektivs.");
            AddToolTip(tbToolLens, "Objektiv", "Fehler des Objektivs ausgleichen");

            // tbToolCRLClick repeats tbToolLens's description exactly, under the caption Anwenden
            // that most filter apply elements here receive.
            AddToolTip(tbToolCRLClick, "Anwenden", "Fehler des Objektivs ausgleichen");

            // These headings get plain Text assignments rather than AddToolTip, so they carry no
            // description. The 2, 4, 3 order has no effect, since each assignment touches only its
            // own TextBlock.
            tbCRInfo2.Text = "Verzeichnung";
            tbCRInfo4.Text = "Vignettierung";
            tbCRInfo3.Text = "Chromatische Aberrationen";
            AddToolTip(tbToolCRClick, "Zuschneiden", "Einen Teil des Bildes ausschneiden");

            // Colour tool help. Each BFPanel call below uses the four-string form except
            // BFPanelHue and BFPanelNegative, which get a caption and description only.
            SetInlines(tbBFInfo, "Passen Sie jeden Farbparameter des Fotos an. Experimentieren Sie mit <Bold>Masken</Bold>, um noch beeindruckendere Ergebnisse zu erzielen.");
            AddToolTip(BFPanelExpo, "Helligkeit", "Belichtung", "Kurze Belichtungszeit", "Lange Belichtungszeit");
            AddToolTip(BFPanelGamma, "Gamma", "Gammakorrektur", "Helles Gamma", "Dunkles Gamma");
            // The caption is shortened to Temp. with a period, like Empfindl. on NFPanelDelta and
            // Tiefe Freq. on DWTPanelLowFrecs, keeping these captions short.
            AddToolTip(BFPanelTemp, "Temp.", "Farbtemperatur", "Warm", "Kalt");
            AddToolTip(BFPanelR, "R", "Korrektur des Rotkanals", "Weniger Rot", "Mehr Rot");
            AddToolTip(BFPanelG, "G", "Korrektur des Grünkanals", "Weniger Grün", "Mehr Grün");
            AddToolTip(BFPanelB, "B", "Korrektur des Blaukanals", "Weniger Blau", "Mehr Blau");
            AddToolTip(BFPanelContrast, "Kontrast", "Kontrast des Bildes", "Niedriger Kontrast", "Hoher Kontrast");
            AddToolTip(BFPanelSaturation, "Sättigung", "Sättigung des Bildes", "Niedrige Sättigung", "Hohe Sättigung");
            // BFPanelVibrance takes the same end phrases as BFPanelSaturation, low and high
            // saturation. Only the captions and descriptions tell the two sliders apart.
            AddToolTip(BFPanelVibrance, "Dynamik", "Intelligente Sättigung - wirkt nur auf zu wenig gesättigte Bereiche", "Niedrige Sättigung", "Hohe Sättigung");
            AddToolTip(BFPanelHue, "Farbton", "Farbton des Bildes");
            AddToolTip(BFPanelNegative, "L Negativ", "Fließender Übergang zum Negativ");
            // In this file every element whose name starts with b receives an empty caption and
            // only a description. bBFSetDefault shares its reset text with the four SetDefault
            // calls near the end of InitDEAdditional.
            AddToolTip(bBFSetDefault, "", "Werte zurücksetzen");
            // The eight AddPreset buttons here and the four in InitDEAdditional all get the
            // identical text about taking the current settings into the upper bar. A new one would
            // repeat this line in either method.
            AddToolTip(bCRAddPreset, "", "In die obere Leiste übernehmen");
            AddToolTip(bBFAddPreset, "", "In die obere Leiste übernehmen");
            AddToolTip(bM2PAddPreset, "", "In die obere Leiste übernehmen");
            AddToolTip(bUSMAddPreset, "", "In die obere Leiste übernehmen");
            AddToolTip(bLUAddPreset, "", "In die obere Leiste übernehmen");
            AddToolTip(bPAddPreset, "", "In die obere Leiste übernehmen");
            AddToolTip(bRAddPreset, "", "In die obere Leiste übernehmen");
            AddToolTip(bSAAddPreset, "", "In die obere Leiste übernehmen");

            // The tool caption and the M2PPanel, tbToolM2PClick and upper-bar texts below all
            // describe the same two-colour correction with slightly different wording.
            AddToolTip(tbToolM2P, "2-Punkt-Korrektur", "2-Punkt-Farbkorrektur");
            // The help names the keys O and P in bold as the way to pick the two colours in the
            // photo, and sets R≠G≠B as the condition for a good result. Both keys are written
            // literally into the string, not looked up, so the text stays right only while those
            // keys stay the same.
            SetInlines(tbM2PInfo, "Der Filter korrigiert die Farben nach der Regel, die zwei bestimmte Farben verändert. Sie können die Farben im Foto bei gedrückter Taste <Bold>O</Bold> oder <Bold>P</Bold> wählen. Die Ausgangsfarben müssen ausreichend gesättigt sein (<Bold>R≠G≠B</Bold>), damit die Umwandlung ein gutes Ergebnis liefert.");
            AddToolTip(M2PPanelP1, "Farbe 1", "Wählen Sie die erste Farbe für die 2-Punkt-Farbkorrektur");
            AddToolTip(M2PPanelP2, "Farbe 2", "Wählen Sie die zweite Farbe für die 2-Punkt-Farbkorrektur");
            AddToolTip(tbToolM2PClick, "Anwenden", "2-Punkt-Farbkorrektur anwenden");

            SetInlines(tbLUInfo, "Lichtkorrektur. Sie können <Bold>Schatten aufhellen</Bold> und <Bold>Spitzlichter abschwächen</Bold>. Ändern Sie auch den Parameter <Bold>Tiefe</Bold>, um das Ergebnis genauer zu steuern.");
            // Both end phrases carry a speed note, fast for the hard edge and slow for the soft
            // one. The same bracketed schnell/langsam pattern returns on NFPanelRadius,
            // RPanelCore, SHPanelCore and CRPanelCore.
            AddToolTip(LUPanelRadius, "Radius", "Radius für die Bewertung der Beleuchtung", "Harte Grenze der Beleuchtungsänderung (schnell)", "Weiche Grenze der Beleuchtungsänderung (langsam)");
            AddToolTip(LUPanelLight, "Spitzlichter", "Helle Flecken abschwächen", "Leichte Abschwächung", "Starke Abschwächung");
            AddToolTip(LUPanelBlacks, "Schatten", "Dunkle Bereiche aufhellen", "Leichte Aufhellung", "Starke Aufhellung");
            // LUPanelSmooth lists the strong end first: deep shadows with strong effect, then
            // light shadows with weak effect.
            AddToolTip(LUPanelSmooth, "Tiefe", "Anfangstiefe der zu korrigierenden Schatten oder Spitzlichter", "Tiefe Schatten, starke Wirkung", "Leichte Schatten, schwache Wirkung");

            SetInlines(tbGBInfo, "Der Filter fügt ein <Bold>räumliches Leuchten</Bold> hinzu, um das Lichtspiel im Foto hervorzuheben.");
            AddToolTip(tbToolGB, "Leuchten", "Leuchten hinzufügen");
            AddToolTip(GBPanelRadius, "Radius", "Radius des Leuchtens", "Schwaches Leuchten", "Starkes Leuchten");
            // GBPanelAlpha's ends run from a sharp image to a blurred one, meaning the
            // transparency of the glow layer decides how much of the blurred layer shows.
            AddToolTip(GBPanelAlpha, "Alpha", "Relative Transparenz der Leuchtebene", "Scharfes Bild", "Verschwommenes Bild");
            AddToolTip(GBPanelLayers, "Ebenen", "Tiefe der Unschärfe", "Schwach", "Stark");
            AddToolTip(tbToolGBClick, "Anwenden", "Leuchten hinzufügen");

            // The USM help states three rules in one paragraph: the filter raises sharpness,
            // touches only the lightness channel, and the threshold skips low-contrast areas. The
            // USMPanelThreshold end phrases below repeat the last point.
            SetInlines(tbUSMInfo, "Der Filter erhöht die Schärfe des Fotos. Er wirkt nur auf den Helligkeitskanal. Der Schwellenwert übergeht kontrastarme Bereiche.");
            AddToolTip(tbToolUSM, "Schärfen (USM)", "Bildschärfe verbessern (Unscharf maskieren)");
            AddToolTip(USMPanelRadius, "Radius", "Größe der Zonen, die den Kantenkontrast erhöhen", "Kleine Zonen", "Große Zonen");
            AddToolTip(USMPanelStr, "Stärke", "Stärke der Schärfung", "Schwache Wirkung", "Starke Wirkung");
            AddToolTip(USMPanelThreshold, "Schwelle", "Beschränkt den Filter auf kontrastreiche Zonen, damit das Rauschen nicht verstärkt wird", "Der Filter wird auf das ganze Bild angewendet", "Nur kontrastreiche Bereiche werden schärfer");
            AddToolTip(tbToolUSMClick, "Anwenden", "Unscharf maskieren anwenden");

            SetInlines(tbSHInfo, "Der Filter erhöht die wahrgenommene Schärfe des Fotos. Er wirkt nur auf den Helligkeitskanal.");
            // Caption and description are the same string here, so hovering shows no extra
            // information beyond the caption.
            AddToolTip(tbToolSH, "Schärfen (Sharpen)", "Schärfen (Sharpen)");
            AddToolTip(SHPanelRadius, "Radius", "Radius der Schärfung", "Kleiner Radius", "Großer Radius");
            AddToolTip(SHPanelAlpha, "Stärke", "Stärke des Filters", "Schwache Wirkung", "Starke Wirkung");
            AddToolTip(tbToolSHClick, "Anwenden", "Schärfen anwenden");

            // The adaptive filter's help names its two jobs in bold, removing noise by smoothing
            // even areas and sharpening edges. The four NFPanel calls split those jobs: radius,
            // sensitivity and blur strength for smoothing, sharpness for edges.
            SetInlines(tbNFInfo, "Der adaptive Filter erledigt zwei Aufgaben auf einmal: Er verwischt gleichmäßige Bereiche und <Bold>entfernt so Rauschen</Bold> (Weichzeichnen) und <Bold>schärft</Bold> die Kanten.");
            AddToolTip(NFPanelRadius, "Radius", "Radius der Weichzeichnung", "Schwache Weichzeichnung (schnell)", "Starke Weichzeichnung (langsam)");
            AddToolTip(NFPanelDelta, "Empfindl.", "Empfindlichkeit für Gleichmäßigkeit", "Nur die gleichmäßigsten Bereiche werden weichgezeichnet", "Nur die kontrastreichsten Bereiche werden nicht weichgezeichnet");
            AddToolTip(NFPanelSharpen, "Schärfe", "Schärfe kontrastreicher Details erhöhen", "Schwach", "Stark");
            AddToolTip(NFPanelAlpha, "Unschärfe", "Stärke der Weichzeichnung", "Schwache Weichzeichnung", "Starke Weichzeichnung");

            SetInlines(tbDWTInfo, "Wavelet-Verfahren zur <Bold>Rauschunterdrückung</Bold>. Eignet sich auch zum Filtern feiner Details.");
            AddToolTip(DWTPanelThreshold, "Y-Stufe", "Feine Details unterhalb der eingestellten Stufe werden entfernt", "Schwache Rauschunterdrückung", "Starke Rauschunterdrückung");
            // DWTPanelLowFrecs puts strong suppression first and weak second, the reverse of its
            // neighbours DWTPanelThreshold and DWTPanelThreshold2.
            AddToolTip(DWTPanelLowFrecs, "Tiefe Freq.", "Unterdrückung von niederfrequentem Rauschen", "Starke Unterdrückung", "Schwache Unterdrückung");
            AddToolTip(DWTPanelThreshold2, "UV-Stufe", "Wirkt auf die Sättigung. Feine Details unterhalb der eingestellten Stufe werden entfernt", "Schwache Rauschunterdrückung", "Starke Rauschunterdrückung");
            AddToolTip(DWTPanelMaskAlpha, "Maske", "Eine zusätzliche Schärfemaske bewahrt die kontrastreichsten Details", "Schwache Wirkung", "Starke Wirkung");

            // The resize help states that the aspect ratio is always kept and that X fits the size
            // to that ratio. The bold words name the two settings, size and sharpness.
            SetInlines(tbRInfo, "Sie können die <Bold>Größe</Bold> des Fotos mit unterschiedlicher <Bold>Schärfe</Bold> ändern. Das Seitenverhältnis bleibt immer erhalten. Klicken Sie auf <Bold>X</Bold>, um die Größe an das Seitenverhältnis anzupassen.");
            AddToolTip(RPanelSize, "Größe", "Geben Sie die neue Größe ein");
            AddToolTip(RPanelPercent, "Wählen Sie die neue Größe in Prozent der ursprünglichen Größe", "Kleine Größe", "Große Größe");
            AddToolTip(RPanelCore, "Schärfe", "Schärfung", "Verschwommenes Bild (schnell)", "Scharfes Bild (langsam)");
            // RPanelMethode's ends are plain schnell and langsam, without the brackets used on the
            // Core panels.
            AddToolTip(RPanelMethode, "Methode", "Algorithmus der Größenänderung", "schnell", "langsam");

            // Frame help. The PPanel calls below follow the three tabs named at the end of this
            // group: frame settings, effects and labels.
            SetInlines(tbPInfo, "Erstellen Sie einen <Bold>Rahmen</Bold> für Ihr Foto mit Titel, Datum, Name des Autors und vielen weiteren Einstellungen.");
            AddToolTip(PPanelTitle, "Titel:", "Geben Sie den Titel ein");
            AddToolTip(PPanelAuthor, "Autor:", "Geben Sie den Namen des Autors ein");
            AddToolTip(PPanelDate, "Datum:", "Geben Sie das Datum ein");
            AddToolTip(PPanelBorderSize, "Breite", "Breite des Rahmens", "Schmaler Rahmen", "Breiter Rahmen");
            AddToolTip(PPanelBorderAlpha, "Alpha", "Transparenz des Rahmens", "Transparenter Rahmen", "Deckender Rahmen");
            // The colour ends are black and white, so the frame colour slider is described as a
            // grey scale between those two.
            AddToolTip(PPanelBorderColor, "Farbe", "Farbe des Rahmens", "Schwarzer Rahmen", "Weißer Rahmen");
            AddToolTip(PPanelInnerBorderSize, "Rand", "Breite des inneren Randes", "Schmaler innerer Rand", "Breiter innerer Rand");
            // The ratio ends describe opposite distributions: a thin frame at the sides with wide
            // top and bottom, or the reverse.
            AddToolTip(PPanelBorderRatio, "Verhältnis", "Verhältnis der Seiten", "Schmaler Rahmen an den Seiten, breit oben und unten", "Schmaler Rahmen oben und unten, breit an den Seiten");
            AddToolTip(PPanelBorderCornerRadius, "Ecken", "Eckenradius des Rahmens", "Kleine Ecken", "Große Ecken");
            AddToolTip(PPanelBorderGlow, "Verlauf", "Halbtransparenter Verlauf am Rand", "Kurzer Verlauf", "Langer Verlauf");
            AddToolTip(PPanelBorderBlur, "Unschärfe", "Weichzeichnung unter dem halbtransparenten Rahmen", "Schwache Weichzeichnung", "Starke Weichzeichnung");
            // The description warns that a too-large font may not be shown on the frame at all, so
            // the upper end of this slider can hide the labels.
            AddToolTip(PPanelFontSize, "Größe", "Schriftgröße (eine zu große Schrift wird auf dem Rahmen eventuell nicht angezeigt)", "Kleine Schrift", "Große Schrift");
            AddToolTip(PPanelFontName, "Schrift", "Name der Schrift");
            AddToolTip(PPanelFontPos, "Vorgabe", "Position der Beschriftungen. Wählen Sie eine der Varianten");
            AddToolTip(tbPDecorFrame, "Rahmen", "Rahmeneinstellungen: Breite, Farbe usw.");
            AddToolTip(tbPDecorEffects, "Effekte", "Zusätzliche Effekte");
            AddToolTip(tbPDecorLabels, "Beschriftungen", "Einstellungen der Beschriftungen");

            // Save help for JPEG. SAPanelFileSize below caps the size in kilobytes, and
            // SAPanelCompression sets quality instead.
            SetInlines(tbSAInfo, "Speichern Sie das Foto als <Bold>JPEG</Bold> für die Veröffentlichung im Netz, mit begrenzter Dateigröße oder Qualität.");
            AddToolTip(tbToolSave, "Als JPEG speichern", "Als kleine JPEG-Datei für die Veröffentlichung im Netz speichern");
            AddToolTip(SAPanelFileSize, "Dateigröße", "Dateigröße begrenzen, in Kilobyte", "Kleine Größe", "Große Größe");
            AddToolTip(SAPanelCompression, "Qualität", "JPEG-Kompressionsqualität", "Schlechte Qualität", "Gute Qualität");
            AddToolTip(tbToolSaveClick, "Speichern", "Als kleine JPEG-Datei für die Veröffentlichung im Netz speichern");

            AddToolTip(tbLogo, "Perfekte Bilder", "Machen Sie Ihre Bilder perfekt!");
            // tbTaskName's caption shows both states, loading and done, in one string, and its
            // description calls it the progress of the current task.
            AddToolTip(tbTaskName, "Laden... Fertig", "Fortschritt der aktuellen Aufgabe");

            AddToolTip(tbOk, "Anwenden", "Ergebnis des Filters übernehmen, um einen Filter derselben Gruppe zweimal anzuwenden");
            AddToolTip(tbUndo, "Rückgängig", "Zum vorherigen Schritt zurückkehren");
            // The open description lists tiff, jpg and png and states that 16 bits per channel are
            // accepted. tbSave below offers jpg or tiff.
            AddToolTip(tbOpen, "Öffnen", "Ein Bild aus einer tiff-, jpg- oder png-Datei öffnen (16 Bit pro Kanal werden unterstützt)");
            AddToolTip(tbSave, "Speichern unter", "Aktuelles Ergebnis als jpg oder tiff speichern");
            AddToolTip(tbNext, "Nächstes", "Nächstes Bild öffnen");
            AddToolTip(tbEdit, "Bearbeiten", "Bild bearbeiten");
            AddToolTip(tbPrev, "Vorheriges", "Vorheriges Bild öffnen");
            AddToolTip(tbBrowser, "Ordner", "Arbeitsordner");

            // The four view switches: original photo, the image before the last filter, the result
            // of the last filter, and an extra analysis output that only some filters produce.
            AddToolTip(tbViewImage, "Ansicht", "Originalfoto");
            AddToolTip(tbMainImage, "Vorher", "Foto vor dem letzten Filter");
            AddToolTip(tbOutputImage, "Nachher", "Ergebnis des letzten Filters");
            AddToolTip(tbDebugImage, "Analyse", "Einige Filter liefern ein zusätzliches Ergebnis zur Analyse. Das kann eine Beleuchtungs- oder Kontrastkarte sein.");

            AddToolTip(tb1to1, "1:1", "Bild in 100% Größe");
            AddToolTip(tbFit, "Zoom", "Bild auf den ganzen Bildschirm strecken");
            // The auto mode's rule is in the text: a large photo is stretched to the screen, a
            // smaller one is shown at 1:1.
            AddToolTip(tbAutoFit, "Auto", "Ein großes Foto wird auf den ganzen Bildschirm gestreckt, ein kleineres wird 1 zu 1 angezeigt.");
            AddToolTip(tbColorUnderMouseCaption, "Farbe: ", "RGB- und HSL-Anteile der Farbe unter dem Mauszeiger");

            // These six upper-bar descriptions are sources for later calls that pass an element
            // instead of text. tbUpperAutoLevels feeds tbUpperBFAutoLvls, and tbUpperLU,
            // tbUpperNF, tbUpperDWT, tbUpperResize and tbUpperPublish feed the tool and apply
            // pairs from tbToolLU to tbToolFrameClick.
            AddToolTip(tbUpperAutoLevels, "Tonwerte", "Ändert die Intensität der RGB-Anteile automatisch, sodass das Histogramm ganz gefüllt wird");
            AddToolTip(tbUpperLU, "Schatten und Spitzlichter", "Schwächt helle Flecken und Schatten ab");
            AddToolTip(tbUpperNF, "Adaptives Weichzeichnen", "Zeichnet gleichmäßige Bereiche weich");
            AddToolTip(tbUpperDWT, "Rauschen entfernen", "Der Wavelet-Filter entfernt Rauschen verschiedener Frequenzen");
            AddToolTip(tbUpperResize, "Größe", "Ändert die Auflösung mit unterschiedlicher Schärfe");
            AddToolTip(tbUpperPublish, "Rahmen", "Fügt einen Rahmen mit Titel, Datum und Namen des Autors hinzu");

            AddToolTip(tbToolHisto, "Information", "Informationen über das Bild");

            AddToolTip(tbToolHistoDecor, "Histogramm", "Histogramm in der RGB-Palette");

            AddToolTip(tbToolHistoResolution, "Auflösung:", "Auflösung des Bildes in Pixeln");
            AddToolTip(tbToolHistoCamera, "Kamera:", "Kameramodell");
            AddToolTip(tbToolFileSize, "Größe:", "Größe der Quelldatei in Kilobyte");
            AddToolTip(tbToolHistoDate, "Datum:", "Aufnahmedatum");
            // The combined histogram caption counts three histograms, one per RGB channel,
            // matching the R, G and B entries that follow.
            AddToolTip(tbToolRGBHisto, "RGB-Histogramm", "3 Histogramme, eines für jeden RGB-Kanal");
            AddToolTip(tbToolRGBHistoR, "R-Histogramm", "Histogramm des Rotkanals");
            AddToolTip(tbToolRGBHistoG, "G-Histogramm", "Histogramm des Grünkanals");
            AddToolTip(tbToolRGBHistoB, "B-Histogramm", "Histogramm des Blaukanals");

            // tbToolBF gets its German text here, two lines before tbToolBFClick names it as its
            // source.
            AddToolTip(tbToolBF, "Farbeinstellungen", "Grundeinstellungen: Belichtung, Temperatur, Sättigung, Kontrast");

            // This overload takes an element where the description string would go. In every such
            // call in this file, the named element has already had its German call earlier in the
            // same run. Moving one of these lines above its source would break that order.
            AddToolTip(tbToolBFClick, "Anwenden", tbToolBF);

            // Each tool and apply pair from here to tbToolFrameClick points at one tbUpper element
            // set above. The tool caption, the apply caption and the upper-bar entry thus share
            // one description without the string being repeated.
            AddToolTip(tbToolLU, "Beleuchtung", tbUpperLU);

            AddToolTip(tbToolLUClick, "Anwenden", tbUpperLU);

            AddToolTip(tbToolNF, "Adaptiver Filter", tbUpperNF);

            AddToolTip(tbToolNFClick, "Anwenden", tbUpperNF);

            AddToolTip(tbToolDWT, "Rauschunterdrückung (DWT)", tbUpperDWT);

            AddToolTip(tbToolDWTClick, "Anwenden", tbUpperDWT);

            AddToolTip(tbToolR, "Größe ändern", tbUpperResize);

            AddToolTip(tbToolRClick, "Anwenden", tbUpperResize);

            AddToolTip(tbToolFrame, "Rahmen hinzufügen", tbUpperPublish);

            AddToolTip(tbToolFrameClick, "Anwenden", tbUpperPublish);

            // The eight upper-bar groups: operations, colours, light, noise, size, sharpness,
            // frame and save. Their sub-entries follow in the same order further down.
            AddToolTip(tbUpperCrop, "Operationen", "Zuschneiden, drehen, spiegeln");
            AddToolTip(tbUpperColor, "Farben", "Farbeinstellungen");
            AddToolTip(tbUpperLight, "Licht", "Lichtkorrektur");
            AddToolTip(tbUpperNoise, "Rauschen", "Rauschentfernung");
            AddToolTip(tbUpperSize, "Größe", "Größenänderung");
            AddToolTip(tbUpperSharpness, "Schärfe", "Schärfung");
            AddToolTip(tbUpperFrame, "Rahmen", "Rahmen hinzufügen");
            AddToolTip(tbUpperSave, "Speichern", "Ergebnisse speichern");

            AddToolTip(tbUpperCRCrop, "Zuschneiden", "Einen Teil des Bildes ausschneiden");
            // Group headings in the upper bar end with ' >' and are followed by their buttons. The
            // auto rotation takes its angle from Exif or raw metadata.
            AddToolTip(tbUpperCRDecor1, "Drehen > ", "Bild drehen");
            AddToolTip(tbUpperCRExif, "Auto", "Drehung anhand der Metadaten (Exif, Raw)");

            AddToolTip(tbUpperCR90, "90°", "Um 90° drehen");
            AddToolTip(tbUpperCR180, "180°", "Um 180° drehen");
            AddToolTip(tbUpperCR270, "270°", "Um 270° drehen");

            AddToolTip(tbUpperCRDecor2, "Spiegeln > ", "Bild spiegeln");
            // The flip descriptions name the axis of mirroring: horizontal for FlipH, vertical for
            // FlipV.
            AddToolTip(tbUpperCRFlipH, "Horizontal", "Bild an der horizontalen Achse spiegeln");
            AddToolTip(tbUpperCRFlipV, "Vertikal", "Bild an der vertikalen Achse spiegeln");

            // The lens group heading lists distortion, vignetting and aberrations. The four b
            // buttons after it cover them, with two buttons for vignetting, one adding and one
            // reducing it.
            AddToolTip(tbUpperCRDecor4, "Objektiv >", "Fehler des Objektivs korrigieren (Verzeichnung, Vignettierung, Aberrationen)");
            AddToolTip(bUpperCRDist, "", "Verzeichnung (Tonne) korrigieren");
            AddToolTip(bUpperCRVign, "", "Vignettierung hinzufügen");
            AddToolTip(bUpperCRAntiVign, "", "Vignettierung abschwächen");
            AddToolTip(bUpperCRCA, "", "Chromatische Aberrationen korrigieren");

            // tbUpperBFAutoLvls takes tbUpperAutoLevels, set in the upper-bar list above, as its
            // description source.
            AddToolTip(tbUpperBFAutoLvls, "Auto-Tonwerte", tbUpperAutoLevels);
            AddToolTip(tbUpperBFBoost, "Verstärken", "Farbigkeit des Bildes verstärken");
            AddToolTip(tbUpperBFBW, "S/W", "In Schwarzweiß umwandeln");
            AddToolTip(tbUpperBFSerpia, "Sepia", "Sepia");
            AddToolTip(tbUpperBFNegative, "Negativ", "Negativ");

            AddToolTip(tbPresetsBFDecor, "Grundlegend >", "Grundlegende Farbeinstellungen");
            AddToolTip(tbPresetsM2PDecor, "Zwei Punkte >", "2-Punkt-Matrixumwandlung");
            // The five two-point presets carry only names of looks as descriptions. bUpperM2P0
            // gets its name in InitDEAdditional.
            AddToolTip(bUpperM2P1, "", "Blaues Gras");
            AddToolTip(bUpperM2P2, "", "Brauntöne");
            AddToolTip(bUpperM2P3, "", "Hyper-Gelb");
            AddToolTip(bUpperM2P4, "", "Leuchtend Rot");
            AddToolTip(bUpperM2P5, "", "Blau");

            AddToolTip(bUpperBFGamma, "", "Gamma korrigieren");
            AddToolTip(bUpperBFContrast2, "", "Kontrast erhöhen");

            // Three steps of warming filter, from plain through stronger to strong with added
            // contrast, then blue, green and a slight brightness raise.
            AddToolTip(bUpperBFWarm1, "", "Wärmefilter");
            AddToolTip(bUpperBFWarm2, "", "Wärmefilter (stärker)");
            AddToolTip(bUpperBFWarm3, "", "Starker Wärmefilter + Kontrast");
            AddToolTip(bUpperBFBlue, "", "Blaufilter anwenden");
            AddToolTip(bUpperBFGreen, "", "Grünfilter anwenden");
            AddToolTip(bUpperBFExpo3, "", "Helligkeit etwas erhöhen");

            AddToolTip(tbUpperLUShadows, "Schatten aufhellen >", "Dunkle Bereiche aufhellen");
            AddToolTip(tbUpperLUHighlights, "Spitzlichter abschwächen >", "Helle Bereiche abschwächen");
            // Two strengths each for lifting shadows and softening highlights, matching the two
            // headings above.
            AddToolTip(bUpperLUShadows1, "", "Dunkle Bereiche etwas aufhellen");
            AddToolTip(bUpperLUShadows2, "", "Dunkle Bereiche aufhellen");
            AddToolTip(bUpperLUHighlights1, "", "Helle Bereiche etwas abschwächen");
            AddToolTip(bUpperLUHighlights2, "", "Helle Bereiche abschwächen");

            AddToolTip(tbUpperGB, "Leuchten >", "Leuchten hinzufügen");
            // Three glow strengths, weak, medium and strong.
            AddToolTip(bUpperGB1, "", "Schwaches Leuchten hinzufügen");
            AddToolTip(bUpperGB2, "", "Mittleres Leuchten hinzufügen");
            AddToolTip(bUpperGB3, "", "Starkes Leuchten hinzufügen");

            AddToolTip(tbPresetsLUDecor, "Beleuchtung >", "Beleuchtung ändern");
            AddToolTip(tbUpperNFDecor, "Adaptiver Filter >", "Das adaptive Weichzeichnen glättet gleichmäßige Bereiche");
            AddToolTip(tbUpperDWTDecor, "DWT-Rauschfilter >", "Der Wavelet-Filter entfernt Rauschen verschiedener Frequenzen");

            // The three adaptive presets: smoothing with edge sharpening, plain smoothing, and
            // strong smoothing.
            AddToolTip(tbUpperNFSharp, "Scharf", "Adaptives Weichzeichnen mit Schärfung kontrastreicher Bereiche anwenden");
            AddToolTip(tbUpperNFSmooth, "Weich", "Adaptives Weichzeichnen anwenden");
            AddToolTip(tbUpperNFStrong, "Stark", "Starkes adaptives Weichzeichnen anwenden");

            AddToolTip(tbUpperDWTWeak, "Schwach", "Schwachen Wavelet-Filter anwenden");
            AddToolTip(tbUpperDWTAverange, "Mittel", "Mittleren Wavelet-Filter anwenden");
            AddToolTip(tbUpperDWTStrong, "Stark", "Starken Wavelet-Filter anwenden");

            AddToolTip(tbUpperRPercent, "Prozent >", "Größe prozentual ändern");
            AddToolTip(tbUpperRLandscape, "Hintergrund >", "Typische Bildschirmauflösungen");
            AddToolTip(tbUpperRLimit, "Maximum >", "Höhe und Breite des Fotos begrenzen");

            // The captions are the literal numbers the descriptions repeat. That means 25, 50 and
            // 75 percent of the original, three fixed screen sizes where part of the image may be
            // cut off, and four squares from 400 to 1024 that the photo is fitted into.
            AddToolTip(tbUpperR25, "25%", "Die neue Größe des Fotos beträgt 25% des Originals");
            AddToolTip(tbUpperR50, "50%", "Die neue Größe des Fotos beträgt 50% des Originals");
            AddToolTip(tbUpperR75, "75%", "Die neue Größe des Fotos beträgt 75% des Originals");
            AddToolTip(tbUpperR1280x800, "1280x800", "Größe auf 1280x800 ändern (ein Teil des Bildes kann abgeschnitten werden)");
            AddToolTip(tbUpperR1280x1024, "1280x1024", "Größe auf 1280x1024 ändern (ein Teil des Bildes kann abgeschnitten werden)");
            AddToolTip(tbUpperR1920x1200, "1920x1200", "Größe auf 1920x1200 ändern (ein Teil des Bildes kann abgeschnitten werden)");
            AddToolTip(tbUpperR400, "400", "Foto in ein Quadrat von 400x400 einpassen");
            AddToolTip(tbUpperR600, "600", "Foto in ein Quadrat von 600x600 einpassen");
            AddToolTip(tbUpperR800, "800", "Foto in ein Quadrat von 800x800 einpassen");
            AddToolTip(tbUpperR1024, "1024", "Foto in ein Quadrat von 1024x1024 einpassen");
            AddToolTip(tbUpperRUserPresets, "Größe >", "Benutzereinstellungen");

            AddToolTip(tbUpperSHDecor1, "Schärfen >", "Schärfe erhöhen (Sharpen)");
            // Every sharpening button in the three groups here shares the text Schärfe erhöhen.
            // Only the heading of its group tells the buttons apart.
            AddToolTip(bUpperSH1, "", "Schärfe erhöhen");
            AddToolTip(bUpperSH2, "", "Schärfe erhöhen");
            AddToolTip(bUpperSH3, "", "Schärfe erhöhen");

            AddToolTip(tbUpperSHDecor2, "Unscharf maskieren >", "Schärfe mit dem Filter Unscharf maskieren (USM) erhöhen");
            AddToolTip(bUpperUSM1, "", "Schärfe erhöhen");
            AddToolTip(bUpperUSM2, "", "Schärfe erhöhen");
            AddToolTip(bUpperUSM3, "", "Schärfe erhöhen");

            AddToolTip(tbUpperSHDecor3, "Adaptiver Filter >", "Nur die Kanten schärfen");
            AddToolTip(bUpperSHNF1, "", "Schärfe erhöhen");
            AddToolTip(bUpperSHNF2, "", "Schärfe erhöhen");

            // Four frame groups share one description and differ only in caption: standard, more,
            // semi-transparent and user.
            AddToolTip(tbUpperPDecor, "Standard >", "Rahmen hinzufügen - wählen Sie eine der Varianten");
            AddToolTip(tbUpperPDecor2, "Weitere >", "Rahmen hinzufügen - wählen Sie eine der Varianten");
            AddToolTip(tbUpperPDecor3, "Halbtransparent >", "Rahmen hinzufügen - wählen Sie eine der Varianten");
            AddToolTip(tbUpperPDecor4, "Benutzer >", "Rahmen hinzufügen - wählen Sie eine der Varianten");
            AddToolTip(bUpperPAddFrame, "", "Rahmen hinzufügen - wählen Sie eine der Varianten");

            AddToolTip(tbToolPrevNext, "Vorheriges/Nächstes", "Vorheriges/nächstes Foto");
            AddToolTip(tbToolPrevNextDecor, "Benachbarte", "Benachbarte Bilder");
            AddToolTip(tbPrevImageDecor, "Vorheriges", "Vorheriges Foto");
            AddToolTip(tbNextImageDecor, "Nächstes", "Nächstes Foto");

            // The first save group writes 24-bit jpeg or 48-bit tiff. PNG, BMP and ICO join it in
            // InitDEAdditional.
            AddToolTip(tbUpperSADecor1, "Speichern als > ", "Bild verlustfrei speichern");
            AddToolTip(tbUpperSAJPG, "JPEG", "Bild als 24-Bit-jpeg speichern");
            AddToolTip(tbUpperSATIFF, "TIFF-48", "Bild als 48-Bit-tiff speichern");

            AddToolTip(tbUpperSADecor2, "Für das Web > ", "Als kleine JPEG-Datei für die Veröffentlichung im Netz speichern");
            // Web saving has two kinds of limit: quality at 85, 90 or 95 percent, or a file size
            // cap from 100 to 500 Kb.
            AddToolTip(tbUpperSA85, "85%", "Als JPEG mit 85% Qualität speichern");
            AddToolTip(tbUpperSA90, "90%", "Als JPEG mit 90% Qualität speichern");
            AddToolTip(tbUpperSA95, "95%", "Als JPEG mit 95% Qualität speichern");
            AddToolTip(tbUpperSA100, "100Kb", "Dateigröße auf 100 Kb begrenzen");
            AddToolTip(tbUpperSA150, "150Kb", "Dateigröße auf 150 Kb begrenzen");
            AddToolTip(tbUpperSA200, "200Kb", "Dateigröße auf 200 Kb begrenzen");
            AddToolTip(tbUpperSA300, "300Kb", "Dateigröße auf 300 Kb begrenzen");
            AddToolTip(tbUpperSA500, "500Kb", "Dateigröße auf 500 Kb begrenzen");

            // The print group has one entry, a CMYK TIFF, and the heading and button share its
            // description.
            AddToolTip(tbUpperSADecor3, "Für den Druck > ", "Bild als CMYK-TIFF speichern");
            AddToolTip(tbUpperSACMYK, "CMYK TIFF", "Bild als CMYK-TIFF speichern");

            AddToolTip(tbToolExif, "Information", "Fotoinformationen und Metadaten");
            AddToolTip(tbExifDim, "Auflösung:", "Auflösung des Bildes");
            AddToolTip(tbExifSize, "Größe:", "Dateigröße");
            AddToolTip(tbExifTitle, "Titel:", "Titel des Fotos");
            AddToolTip(tbExifAuthor, "Autor:", "Autor des Fotos");
            AddToolTip(tbExifDateTaken, "Datum:", "Aufnahmedatum");
            AddToolTip(tbExifMake, "Hersteller:", "Hersteller der Kamera");
            AddToolTip(tbExifCamera, "Modell:", "Kameramodell");
            AddToolTip(tbExifIso, "ISO:", "ISO-Empfindlichkeit");
            AddToolTip(tbExifExpo, "Belichtung:", "Belichtungszeit");
            AddToolTip(tbExifAperture, "Blende:", "Blendenöffnung des Objektivs");
            AddToolTip(tbExifFocalLength, "Brennweite:", "Brennweite");
            AddToolTip(tbExifFlash, "Blitz:", "Blitzmodus");
            AddToolTip(tbExifDecor2, "Allgemein", "Allgemeine Tags");
            // The Exif heading warns that these metadata may be missing, so the Exif fields above
            // it can stay empty.
            AddToolTip(tbExifDecor3, "Exif", "Metadaten im Exif-Format. Können fehlen.");

            AddToolTip(tbToolCatalog, "Katalog", "Zusätzliche Informationen zum Foto für Kataloge");
            AddToolTip(tbCatalogTitle, "Titel", "Titel des Fotos");
            AddToolTip(tbCatalogDescription, "Beschreibung", "Kurze Beschreibung");
            // The tags description asks for comma-separated keywords.
            AddToolTip(tbCatalogTags, "Stichwörter", "Geben Sie Stichwörter durch Kommas getrennt ein");
            AddToolTip(tbToolCatalogClick, "Anwenden", "Informationen speichern");

            AddToolTip(tbToolFolder, "Ordner", "Ordnerbaum");
            AddToolTip(tbToolFolderDecor, "Ordner wählen", "Wählen Sie einen Ordner mit Bildern (tiff, jpg, png)");

            AddToolTip(tbToolBatch, "Stapelverarbeitung", "Stapelverarbeitung mehrerer Bilder");
            // The batch heading names the order of filters applied to each photo. tbToolBatchClear
            // empties that list before tbToolBatchClick starts processing.
            AddToolTip(tbToolBatchDecor, "Reihenfolge der Filter", "Reihenfolge der Filter, die auf jedes Foto angewendet werden");
            AddToolTip(tbToolBatchClear, "Leeren", "Filterliste leeren");
            AddToolTip(tbToolBatchClick, "Verarbeiten", "Stapelverarbeitung mehrerer Bilder starten");

            AddToolTip(tbToolFtp, "FTP-Upload", "Dateien auf einen FTP-Server hochladen");
            AddToolTip(tbToolFtpDecor, "FTP-Server", "Liste der FTP-Server");
            AddToolTip(tbToolFtpAdd, "Neu", "Neuen Server zur Liste hinzufügen");
            AddToolTip(tbToolFtpEdit, "Ändern", "Servereinstellungen ändern");
            AddToolTip(tbToolFtpDelete, "Löschen", "Server aus der Liste entfernen");
            AddToolTip(tbToolFtpClick, "Hochladen", "Dateien auf den Server hochladen");
            AddToolTip(tbFtpDialogCaptionDecor, "FTP-Einstellungen", "Einstellungen der FTP-Verbindung");
            AddToolTip(tbFtpDialogNameDecor, "Name:", "Name des Servers in der Liste");
            // The address text tells the user not to type the ftp prefix, and the folder text
            // below says the folder must already exist on the server.
            AddToolTip(tbFtpDialogServerNameDecor, "Adresse:", "Die tatsächliche Adresse des FTP-Servers. Das Präfix ftp nicht angeben.");
            AddToolTip(tbFtpDialogUserNameDecor, "Benutzername:", "Benutzername des Kontos");
            AddToolTip(tbFtpDialogPasswordDecor, "Passwort:", "Passwort für FTP");
            AddToolTip(tbFtpDialogFolderDecor, "Ordner auf dem Server:", "Der Ordner muss auf dem Server bereits existieren");
            AddToolTip(tbFtpOk, "Anwenden", "Änderungen speichern");
            AddToolTip(tbFtpCancel, "Abbrechen", "Änderungen verwerfen");

            AddToolTip(tbToolGoogle, "Google", "Foto auf Google.com hochladen");
            // The caption here is a full sentence rather than a short label, as with tbFlickrDecor
            // and tbVSlideshowDecor.
            AddToolTip(tbGoogleDecor, "Schnelles Hochladen von Fotos zu Google Fotos", "Foto zu Google hochladen");
            AddToolTip(tbGoogleMail, "E-Mail (Login):", "Geben Sie Ihre E-Mail-Adresse bei @gmail.com ein");
            AddToolTip(tbGooglePsw, "Passwort:", "Geben Sie das Passwort des Kontos ein");
            AddToolTip(tbGoogleAlbum, "Albumname:", "Name des Albums, zu dem das Foto hinzugefügt wird.");
            AddToolTip(tbToolGoogleClick, "Hochladen", "Foto auf Google.com hochladen");

            AddToolTip(tbToolFlickr, "Flickr", "Dateien zum Hoster Flickr hochladen");
            AddToolTip(tbFlickrDecor, "Flickr.com ist eine sehr beliebte Seite für Ihre Fotos. Dort sind bereits mehr als 2 Milliarden Bilder gespeichert.", "Dateien zum Hoster Flickr hochladen");
            AddToolTip(tbFlickrAlbum, "Albumname:", "Name des Albums, zu dem das Foto hinzugefügt wird.");
            AddToolTip(tbToolFlickrClick, "Hochladen", "Dateien zu Flickr hochladen");

            AddToolTip(tbYesNoOk, "Ja", "Änderungen speichern");
            AddToolTip(tbYesNoCancel, "Nein", "Änderungen verwerfen");

            // tbToolMask and tbToolMaskDecor receive the identical pair.
            AddToolTip(tbToolMask, "Maske", "Legen Sie eine Maske fest, um Filter auf bestimmte Teile des Fotos anzuwenden");
            AddToolTip(tbToolMaskDecor, "Maske", "Legen Sie eine Maske fest, um Filter auf bestimmte Teile des Fotos anzuwenden");

            AddToolTip(tbMaskH, "Farbton", "Farbtonmaske");
            AddToolTip(tbMaskS, "Sättigung", "Sättigungsmaske");
            AddToolTip(tbMaskL, "Helligkeit", "Helligkeitsmaske");

            // The heading stops on zum Beispiel (for example). The three captions below, blue sky,
            // human skin and green grass, complete that sentence.
            tbMaskHueDecor.Text = "Mit der Farbtonmaske wirken Filter nur auf einen bestimmten Farbtonbereich, zum Beispiel";

            AddToolTip(tbMaskHueSky, "blauer Himmel", "Blaue Farbtöne werden gefiltert");
            AddToolTip(tbMaskHueFace, "menschliche Haut", "Rot-gelbe Farbtöne werden gefiltert");
            AddToolTip(tbMaskHueGreen, "grünes Gras", "Grüne Farbtöne werden gefiltert");
            // Each of the three masks has the same trio of centre, width and edge. Width and edge
            // use the same end phrases in all three.
            AddToolTip(MaskPanelHueCenter, "Mitte", "Mitte der Farbtonmaske");
            AddToolTip(MaskPanelHueWidth, "Breite", "Breite der Farbtonmaske", "Schmale Maske", "Breite Maske");
            AddToolTip(MaskPanelHueSmooth, "Rand", "Form des Randes der Farbtonmaske", "Weicher Rand", "Harter Rand");

            // The switch for each mask gets plain Text, no description, placed after that mask's
            // panels.
            tbMaskHEnable.Text = "Farbtonmaske einschalten";

            tbMaskLightDecor.Text = "Mit der Helligkeitsmaske wirken Filter auf einen bestimmten Helligkeitsbereich";
            AddToolTip(tbMaskLightShadows, "Schatten", "dunkle Bereiche");
            AddToolTip(tbMaskLightHighlights, "Spitzlichter", "helle Bereiche");
            AddToolTip(tbMaskLightMiddle, "mittlere Helligkeit", "mittlere Helligkeit");
            AddToolTip(MaskPanelLightCenter, "Mitte", "Mitte der Helligkeitsmaske");
            AddToolTip(MaskPanelLightnessWidth, "Breite", "Breite der Helligkeitsmaske", "Schmale Maske", "Breite Maske");
            AddToolTip(MaskPanelLightnessSmooth, "Rand", "Form des Randes der Helligkeitsmaske", "Weicher Rand", "Harter Rand");

            tbMaskLEnable.Text = "Helligkeitsmaske einschalten";

            tbMaskSatDecor.Text = "Mit dieser Maske wirken Filter auf einen bestimmten Sättigungsbereich";
            // The low-saturation caption carries a trailing space, unlike its two neighbours.
            AddToolTip(tbMaskSatLow, "schwach ", "schwache Sättigung");
            AddToolTip(tbMaskSatMiddle, "mittel", "mittlere Sättigung");
            AddToolTip(tbMaskSatHigh, "stark", "starke Sättigung");
            AddToolTip(MaskPanelSaturationCenter, "Mitte", "Mitte der Sättigungsmaske");
            AddToolTip(MaskPanelSaturationWidth, "Breite", "Breite der Sättigungsmaske", "Schmale Maske", "Breite Maske");
            AddToolTip(MaskPanelSaturationSmooth, "Rand", "Form des Randes der Sättigungsmaske", "Weicher Rand", "Harter Rand");
            tbMaskSEnable.Text = "Sättigungsmaske einschalten";

            // InitDEAdditional runs before HidePreviewTooltip and the margin change, so all German
            // texts of both methods are in place by then.
            InitDEAdditional();

            HidePreviewTooltip();

            // Thickness takes left, top, right, bottom: the progress panel is placed 250 units
            // from the left and 25 from the top of its slot, with no right or bottom margin. This
            // is the last step of the German setup.
            spProgressPanel.Margin = new Thickness(250, 25, 0, 0);
        }

        /// <summary>
        /// The German captions, tooltips and help texts that InitToolTipsDE does not set, as
        /// InitRUAdditional does for Russian.
        /// </summary>
        private void InitDEAdditional()
        {
            // Each of the four language switches names its language in that language rather than
            // in German.
            AddToolTip(tbEN, "EN", "English");
            AddToolTip(tbRU, "RU", "Русский");
            AddToolTip(tbDE, "DE", "Deutsch");
            AddToolTip(tbPL, "PL", "Polski");
            // The centre message tells the user to choose an image in the folder or open a file.
            tbCenterMessage.Text = "Wählen Sie ein Bild im Ordner oder öffnen Sie eine Datei";

            AddToolTip(tbChangeFolder, "Ordner wechseln", "Einen anderen Ordner mit Bildern wählen");
            AddToolTip(tbFolderView, "Öffnen", "Das gewählte Bild zur Bearbeitung öffnen");
            // tbFolderEdit's caption is Explorer, and its description opens the folder in Windows
            // Explorer.
            AddToolTip(tbFolderEdit, "Explorer", "Ordner im Windows-Explorer öffnen");

            // Seven histogram switches: combined RGB, the three RGB channels, then hue, saturation
            // and lightness.
            AddToolTip(tbHistoRGB, "RGB", "Helligkeitshistogramm in der RGB-Palette");
            AddToolTip(tbHistoR, "R", "Histogramm des Rotkanals");
            AddToolTip(tbHistoG, "G", "Histogramm des Grünkanals");
            AddToolTip(tbHistoB, "B", "Histogramm des Blaukanals");
            AddToolTip(tbHistoH, "H", "Farbton-Histogramm");
            AddToolTip(tbHistoS, "S", "Sättigungshistogramm");
            AddToolTip(tbHistoL, "L", "Helligkeitshistogramm");

            // The cutting heading in the upper bar repeats the help text's point of cutting at any
            // angle.
            AddToolTip(tbUpperCRDecor3, "Zuschnitt > ", "Einen Teil des Bildes in beliebigem Winkel ausschneiden");
            AddToolTip(bUpperM2P0, "", "Technicolor");
            AddToolTip(bUpperLUCurve1, "", "Tonwertkurve: Vorgabe 1");
            AddToolTip(bUpperLUCurve2, "", "Tonwertkurve: Vorgabe 2");
            AddToolTip(bUpperLUCurve3, "", "Tonwertkurve: Vorgabe 3");
            AddToolTip(bUpperLUCurve4, "", "Tonwertkurve: Vorgabe 4");
            AddToolTip(tbUpperDWTColor, "Farbe", "Wavelet-Filter auf das Farbrauschen anwenden");
            // PNG, BMP and ICO join the save group whose JPEG and TIFF-48 entries were set in
            // InitToolTipsDE.
            AddToolTip(tbUpperSAPNG, "PNG", "Bild als png speichern");
            AddToolTip(tbUpperSABMP, "BMP", "Bild als bmp speichern");
            AddToolTip(tbUpperSAICO, "ICO", "Bild als Symbol (ico) speichern");

            // tbUpperBatchDecor and its three buttons repeat the USM group's heading and button
            // texts word for word.
            AddToolTip(tbUpperBatchDecor, "Unscharf maskieren >", "Schärfe mit dem Filter Unscharf maskieren (USM) erhöhen");
            AddToolTip(bUpperBatch1, "", "Schärfe erhöhen");
            AddToolTip(bUpperBatch2, "", "Schärfe erhöhen");
            AddToolTip(bUpperBatch3, "", "Schärfe erhöhen");

            AddToolTip(bACAddPreset, "", "In die obere Leiste übernehmen");
            AddToolTip(bGBAddPreset, "", "In die obere Leiste übernehmen");
            AddToolTip(bNFAddPreset, "", "In die obere Leiste übernehmen");
            AddToolTip(bDWTAddPreset, "", "In die obere Leiste übernehmen");
            // Four more reset buttons share bBFSetDefault's text.
            AddToolTip(bLABCBSetDefault, "", "Werte zurücksetzen");
            AddToolTip(bLUSetDefault, "", "Werte zurücksetzen");
            AddToolTip(bBWLSetDefault, "", "Werte zurücksetzen");
            AddToolTip(bHDRFSetDefault, "", "Werte zurücksetzen");

            // The execution tool's description covers both the task queue and messages.
            AddToolTip(tbToolExec, "Ausführung", "Aufgabenwarteschlange und Meldungen");
            // Captions without a name of their own: a name would shift the ids of Window1.Designer.cs.
            AddToolTip((TextBlock)spPresetsAC.Children[4], "Autofarbe >", "Verlaufstonung");
            // The TextBlock is reached by position: ExecBorder.Child is cast to StackPanel and its
            // item 0 to TextBlock. A different element type makes the cast throw, and a missing
            // index throws too. Reordering the panel's children would silently give Test to the
            // wrong caption.
            AddToolTip((TextBlock)((StackPanel)ExecBorder.Child).Children[0], "Test", "Die Farbeinstellungen im Hintergrund anwenden");
            // Item 1 of the same panel gets the background denoising caption, so both lines depend
            // on one fixed child order.
            AddToolTip((TextBlock)((StackPanel)ExecBorder.Child).Children[1], "Entrauschen", "Den adaptiven Filter im Hintergrund anwenden");
            ((ComboBoxItem)cbPMetrics.Items[0]).Content = "Pixel";
            ((ComboBoxItem)cbPMetrics.Items[1]).Content = "Prozent";
            // The video tool and its apply element share one description. The panels below set
            // frame size, codec, display time per image and fade length.
            AddToolTip(tbToolVSlideshow, "Video-Diashow", "Ein Video aus den Bildern des geöffneten Ordners erstellen");
            AddToolTip(tbVSlideshowDecor, "Ein Video aus allen Bildern des Ordners mit weichen Übergängen", "Ein Video aus den Bildern des geöffneten Ordners erstellen");
            AddToolTip(VSlideshowPanelResolution, "Auflösung", "Größe des Videobildes");
            AddToolTip(VSlideshowPanelCodec, "Codec", "Videokompressionsformat");
            // Duration and fade both run from fast to slow, short to long.
            AddToolTip(VSlideshowPanelDuration, "Anzeige", "Anzeigedauer jedes Bildes", "Schneller Wechsel", "Langsamer Wechsel");
            AddToolTip(VSlideshowPanelFade, "Übergang", "Dauer des weichen Übergangs zwischen den Bildern", "Kurzer Übergang", "Langer Übergang");
            AddToolTip(tbToolVSlideshowClick, "Erstellen", "Ein Video aus den Bildern des geöffneten Ordners erstellen");
            AddToolTip(tbGooglePrivateDecor, "Privates Album", "Nur Sie sehen das Album");
            // The rating text asks the user to choose a number of stars.
            AddToolTip(tbCatalogRating, "Bewertung", "Bewertung des Fotos: wählen Sie die Anzahl der Sterne");

            AddToolTip(tbMaskSh, "Schärfe", "Schärfemaske");

            AddToolTip(tbCRFixRatio, "X", "Seitenverhältnis beibehalten");
            // CRPanelCore is set here rather than with the CRPanel calls at the top of
            // InitToolTipsDE. Its end phrases follow the bracketed schnell/langsam pattern.
            AddToolTip(CRPanelCore, "Schärfe", "Schärfe beim Drehen", "Verschwommenes Bild (schnell)", "Scharfes Bild (langsam)");

            // The gradient's rule, dark areas take the first colour and light areas the second,
            // appears in the tool description and again in the help paragraph.
            AddToolTip(tbToolAC, "Verlauf", "Verlaufstonung: dunkle Bereiche erhalten die erste Farbe, helle die zweite");
            SetInlines(tbACInfo, "Der Filter färbt das Foto mit einem <Bold>Verlauf</Bold> aus zwei Farben: dunkle Bereiche erhalten die erste Farbe, helle die zweite.");
            AddToolTip(ACPanelP1, "Farben", "Farben am Anfang und Ende des Verlaufs");
            AddToolTip(ACPanelAmount, "Stärke", "Mischung aus Original und getöntem Bild", "Originalbild", "Volle Tonung");
            AddToolTip(ACPanelSaturation, "Sättigung", "Sättigung aus dem Foto oder aus dem Verlauf", "Sättigung des Fotos", "Sättigung des Verlaufs");
            AddToolTip(ACPanelLightness, "Helligkeit", "Helligkeit aus dem Foto oder aus dem Verlauf", "Helligkeit des Fotos", "Helligkeit des Verlaufs");
            // With the vertical option, position replaces lightness: the first colour at the
            // bottom, the second at the top.
            AddToolTip(tbACVerticalGradient, "Vertikaler Verlauf", "Die Farbe hängt von der vertikalen Position ab: die erste Farbe unten, die zweite oben");
            // tbToolAC, set seven lines above, is the description source.
            AddToolTip(tbToolACClick, "Anwenden", tbToolAC);

            AddToolTip(tbToolLABCB, "LAB-Balance", "Farbbalance im LAB-Raum: Kanal A (Grün - Magenta) und Kanal B (Blau - Gelb)");
            SetInlines(tbLABCBInfo, "Farbkorrektur im <Bold>LAB</Bold>-Raum: Kanal <Bold>A</Bold> reicht von Grün bis Magenta, Kanal <Bold>B</Bold> von Blau bis Gelb.");
            // Three plain headings split the panels into groups. tbLABCBInfo1 comes before the _M
            // pair and the plain A and B panels, tbLABCBInfo2 before the _S pair, tbLABCBInfo3
            // before the _H pair. Only LABCBPanelA and LABCBPanelB carry end phrases.
            tbLABCBInfo1.Text = "Stärke nach Helligkeit";
            AddToolTip(LABCBPanelA_M, "A", "Korrektur von Kanal A abhängig von der Helligkeit");
            AddToolTip(LABCBPanelB_M, "B", "Korrektur von Kanal B abhängig von der Helligkeit");
            AddToolTip(LABCBPanelA, "A", "Verschiebung von Kanal A", "Zu Grün", "Zu Magenta");
            AddToolTip(LABCBPanelB, "B", "Verschiebung von Kanal B", "Zu Blau", "Zu Gelb");
            tbLABCBInfo2.Text = "Stärke nach Sättigung";
            AddToolTip(LABCBPanelA_S, "A", "Korrektur von Kanal A abhängig von der Sättigung");
            AddToolTip(LABCBPanelB_S, "B", "Korrektur von Kanal B abhängig von der Sättigung");
            tbLABCBInfo3.Text = "Stärke der Farbtonkorrektur";
            AddToolTip(LABCBPanelA_H, "A", "Korrektur von Kanal A abhängig vom Farbton");
            AddToolTip(LABCBPanelB_H, "B", "Korrektur von Kanal B abhängig vom Farbton");
            // tbToolLABCB, set at the start of this group, is the description source.
            AddToolTip(tbToolLABCBClick, "Anwenden", tbToolLABCB);

            AddToolTip(tbToolLUDecor, "Kanal wählen", "Der Kanal, dessen Tonwertkurve Sie ändern");
            // The channel choice selects which tone curve the sliders edit: all channels together
            // or red, green or blue alone.
            AddToolTip(tbLU_RGB, "RGB", "Tonwertkurve für alle Kanäle");
            AddToolTip(tbLU_R, "R", "Tonwertkurve des Rotkanals");
            AddToolTip(tbLU_G, "G", "Tonwertkurve des Grünkanals");
            AddToolTip(tbLU_B, "B", "Tonwertkurve des Blaukanals");
            AddToolTip(LUPanelMiddle, "Mitteltöne", "Helligkeit der Mitteltöne", "Dunkler", "Heller");
            // Halo suppression works at the borders between light and dark areas. The smoothness
            // slider after it controls the transition into unchanged areas.
            AddToolTip(LUPanelRecover, "Halo", "Unterdrückung von Halos an den Grenzen heller und dunkler Bereiche", "Schwache Unterdrückung", "Starke Unterdrückung");
            AddToolTip(LUPanelSmooth2, "Weichheit", "Weichheit des Übergangs zwischen korrigierten und unveränderten Bereichen", "Harter Übergang", "Weicher Übergang");

            AddToolTip(tbToolBWL, "Schwarzweiß", "In Schwarzweiß umwandeln, mit dem Anteil jeder Farbe");
            SetInlines(tbBWLInfo, "Umwandlung in ein <Bold>Schwarzweiß</Bold>-Foto. Legen Sie fest, wie hell jede Farbe wird.");
            // Four modes for the black-and-white conversion: by lightness, saturation, hue or the
            // mean of the channels.
            AddToolTip(tbBWL_L, "Helligkeit", "Schwarzweiß nach Helligkeit");
            AddToolTip(tbBWL_S, "Sättigung", "Schwarzweiß nach Sättigung");
            AddToolTip(tbBWL_H, "Farbton", "Schwarzweiß nach Farbton");
            AddToolTip(tbBWL_G, "Grau", "Schwarzweiß nach dem Mittelwert der Kanäle");
            // The six colour panels share the end phrases darker and lighter. BWLPanelK, for black
            // density, has none.
            AddToolTip(BWLPanelR, "Rot", "Helligkeit der Rottöne", "Dunkler", "Heller");
            AddToolTip(BWLPanelY, "Gelb", "Helligkeit der Gelbtöne", "Dunkler", "Heller");
            AddToolTip(BWLPanelG, "Grün", "Helligkeit der Grüntöne", "Dunkler", "Heller");
            AddToolTip(BWLPanelC, "Cyan", "Helligkeit der Cyantöne", "Dunkler", "Heller");
            AddToolTip(BWLPanelB, "Blau", "Helligkeit der Blautöne", "Dunkler", "Heller");
            AddToolTip(BWLPanelM, "Magenta", "Helligkeit der Magentatöne", "Dunkler", "Heller");
            AddToolTip(BWLPanelK, "Schwarz", "Dichte des Schwarz");
            AddToolTip(tbBWLLightness, "Helligkeit erhalten", "Ursprüngliche Helligkeit des Bildes erhalten");
            // tbToolBWL, set at the start of this group, is the description source.
            AddToolTip(tbToolBWLClick, "Anwenden", tbToolBWL);

            AddToolTip(tbToolHDRF, "HDR", "Zusammenfügen von Aufnahmen einer Szene mit unterschiedlicher Belichtung");
            SetInlines(tbHDRFInfo, "Der Filter fügt <Bold>mehrere Aufnahmen</Bold> einer Szene mit unterschiedlicher Belichtung zu einem Bild mit <Bold>hohem Dynamikumfang</Bold> zusammen.");
            // Three mixing methods, each sharing the two generic parameters P1 and P2 that follow.
            AddToolTip(tbHDRF_M1, "Methode 1", "Erste Methode zum Mischen der Belichtungen");
            AddToolTip(tbHDRF_M2, "Methode 2", "Zweite Methode zum Mischen der Belichtungen");
            AddToolTip(tbHDRF_M3, "Methode 3", "Dritte Methode zum Mischen der Belichtungen");
            AddToolTip(HDRFPanelP1, "P1", "Erster Parameter der Mischmethode");
            AddToolTip(HDRFPanelP2, "P2", "Zweiter Parameter der Mischmethode");
            // tbToolHDRF, set at the start of this group, is the description source.
            AddToolTip(tbToolHDRFClick, "Anwenden", tbToolHDRF);

            AddToolTip(tbGBAdditive, "Addieren", "Leuchten zum Bild addieren statt es einzumischen");
            AddToolTip(DWTPanelThreshold3, "Stufe 3", "Feine Details der dritten Stufe unterhalb des eingestellten Werts werden entfernt", "Schwache Rauschunterdrückung", "Starke Rauschunterdrückung");
            AddToolTip(SHPanelCore, "Kern", "Größe des Filterkerns", "Kleiner Kern (schnell)", "Großer Kern (langsam)");
            AddToolTip(RPanelAutoSize, "Anpassen", "Größe an eine bestimmte Auflösung anpassen, zum Beispiel für ein Hintergrundbild");

            // The dialog captions get plain Text. Only tbPresetOk receives a caption with a
            // description, about saving the selection and closing the list.
            tbYesNoDialogCaption.Text = "Bestätigung";
            tbPresetsDialogCaption.Text = "Vorgaben";
            tbPresetsDialogMessage.Text = "Markierte Vorgaben werden in der oberen Leiste angezeigt";
            AddToolTip(tbPresetOk, "Fertig", "Auswahl speichern und Liste schließen");
        }
    }
}
