/*
 * Gives the window's controls their English texts. InitToolTipsEN goes through the panels in turn,
 * handing AddToolTip a control with a caption, a description and, for many sliders, two texts for
 * the opposite ends. Help blocks go through SetInlines with Bold and LineBreak tags inside the
 * string, and plain headings get their Text set directly. Some calls pass another control in place
 * of a description, and that control has already received its own text earlier in the same pass.
 * InitENAdditional, called near the end, covers the rest, including a few controls reached by
 * their position inside a parent panel, so those lines depend on the layout's child order.
 */
using System.Windows;
using System.Windows.Controls;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        /// <summary>
        /// The English set of captions, tooltips and help texts: the calls of InitToolTipsRU, in
        /// the same order, with their texts in English.
        /// </summary>
        private void InitToolTipsEN()
        {
            // The X this help text mentions between the two sizes is tbCRFixRatio, which
            // InitENAdditional captions "Keep the proportions". The Bold and LineBreak tags are
            // part of the string itself, as in every SetInlines text in this method.
            SetInlines(tbCRInfo, "You can cut out a part of the picture at any angle. Click:<LineBreak/>• <Bold>Crop</Bold> - show the crop tools<LineBreak/>• mouse buttons: <Bold>left button - resize, right button - rotate</Bold>.<LineBreak/>• <Bold>X</Bold> between the sizes - keep the proportions.");
            AddToolTip(tbToolCR, "Crop", "Cut out a part of the picture");
            AddToolTip(CRPanelSize, "Size:", "Enter the size of the cut-out. Click X to lock the proportions. Press Enter to apply the changes.");
            AddToolTip(CRPanelCenter, "Center:", "Enter the position of the center. Press Enter to apply the changes.");
            AddToolTip(CRPanelAngle, "Angle:", "Enter the angle by which to rotate the cut-out. Press Enter to apply the changes.");

            // This call and the next two pass five arguments. After the caption and the
            // description come two texts for the opposite settings of the control, here barrel and
            // pincushion. Calls with three arguments give no such pair.
            AddToolTip(CRPanelDistortion, "Distortion", "Compensates distortion, the geometric defects caused by the lens.", "Barrel", "Pincushion");
            AddToolTip(CRPanelVignette, "Amount", "Compensates or adds vignetting, a defect caused by the lens.", "Correct vignetting", "Add vignetting");
            AddToolTip(CRPanelVignetteMax, "Border", "Compensates or adds vignetting, a defect caused by the lens.", "Shallow vignetting", "Deep vignetting");
            AddToolTip(CRPanelAbberationR, "Red", "Compensates chromatic aberrations, a defect caused by the lens.");
            AddToolTip(CRPanelAbberationB, "Blue", "Compensates chromatic aberrations, a defect caused by the lens.");
            AddToolTip(tbToolLens, "Lens", "Compensate the defects caused by the lens");

            AddToolTip(tbToolCRLClick, "Apply", "Compensate the defects caused by the lens");

            // The three section headings of the lens panel are plain TextBlocks. They take their
            // text directly and get no tooltip.
            tbCRInfo2.Text = "Distortion";
            tbCRInfo4.Text = "Vignetting";
            tbCRInfo3.Text = "Chromatic aberrations";
            AddToolTip(tbToolCRClick, "Crop", "Cut out a part of the picture");

            SetInlines(tbBFInfo, "Adjust any color parameter of the photo. Experiment with <Bold>masks</Bold> to get even more stunning results.");
            AddToolTip(BFPanelExpo, "Brightness", "Exposure", "Short exposure", "Long exposure");
            AddToolTip(BFPanelGamma, "Gamma", "Gamma correction", "Light gamma", "Dark gamma");
            AddToolTip(BFPanelTemp, "Temp.", "Color temperature", "Warm", "Cold");
            AddToolTip(BFPanelR, "R", "Red channel correction", "Less red", "More red");
            AddToolTip(BFPanelG, "G", "Green channel correction", "Less green", "More green");
            AddToolTip(BFPanelB, "B", "Blue channel correction", "Less blue", "More blue");
            AddToolTip(BFPanelContrast, "Contrast", "Contrast of the picture", "Low contrast", "High contrast");
            AddToolTip(BFPanelSaturation, "Saturation", "Saturation of the picture", "Low saturation", "High saturation");
            AddToolTip(BFPanelVibrance, "Vibrance", "Smart saturation - acts only on areas that are not saturated enough", "Low saturation", "High saturation");
            AddToolTip(BFPanelHue, "Hue", "Hue of the picture");
            AddToolTip(BFPanelNegative, "L Negative", "Smooth transition to the negative");
            // bBFSetDefault is the only reset button captioned in this method. The reset buttons
            // of the LAB, lighting, black-and-white and HDR panels get the same text in
            // InitENAdditional.
            AddToolTip(bBFSetDefault, "", "Reset the values");
            // The pin buttons of eight panels share one text here. InitENAdditional gives the same
            // text to four more: the AC, GB, NF and DWT buttons.
            AddToolTip(bCRAddPreset, "", "Pin to the top bar");
            AddToolTip(bBFAddPreset, "", "Pin to the top bar");
            AddToolTip(bM2PAddPreset, "", "Pin to the top bar");
            AddToolTip(bUSMAddPreset, "", "Pin to the top bar");
            AddToolTip(bLUAddPreset, "", "Pin to the top bar");
            AddToolTip(bPAddPreset, "", "Pin to the top bar");
            AddToolTip(bRAddPreset, "", "Pin to the top bar");
            AddToolTip(bSAAddPreset, "", "Pin to the top bar");

            AddToolTip(tbToolM2P, "2-point correction", "2-point color correction");
            SetInlines(tbM2PInfo, "The filter corrects the colors by the rule that changes two given colors. You can pick the colors in the photo while holding the <Bold>O</Bold> or <Bold>P</Bold> key. The source colors must be saturated enough (<Bold>R≠G≠B</Bold>) for the conversion to give a good result.");
            AddToolTip(M2PPanelP1, "Color 1", "Choose the first color for the 2-point color correction");
            AddToolTip(M2PPanelP2, "Color 2", "Choose the second color for the 2-point color correction");
            AddToolTip(tbToolM2PClick, "Apply", "Apply the 2-point color correction");

            SetInlines(tbLUInfo, "Light correction. You can <Bold>brighten the shadows</Bold> and <Bold>tone down the highlights</Bold>. Change the <Bold>depth</Bold> parameter too, for finer control over the result.");
            AddToolTip(LUPanelRadius, "Radius", "Radius for estimating the lighting", "Sharp change of lighting at edges (fast)", "Smooth change of lighting at edges (slow)");
            AddToolTip(LUPanelLight, "Highlights", "Tone down the bright spots", "Slight reduction", "Strong reduction");
            AddToolTip(LUPanelBlacks, "Shadows", "Brighten the dark areas", "Slight brightening", "Strong brightening");
            AddToolTip(LUPanelSmooth, "Depth", "Starting depth of the shadows or highlights to be corrected", "Deep shadows, strong effect", "Light shadows, weak effect");

            SetInlines(tbGBInfo, "The filter adds a <Bold>soft glow</Bold> to bring out the play of light in the photo.");
            AddToolTip(tbToolGB, "Glow", "Add a glow");
            AddToolTip(GBPanelRadius, "Radius", "Radius of the glow", "Weak glow", "Strong glow");
            AddToolTip(GBPanelAlpha, "Alpha", "Relative transparency of the glow layer", "Sharp picture", "Blurred picture");
            AddToolTip(GBPanelLayers, "Layers", "Depth of the blur", "Weak", "Strong");
            AddToolTip(tbToolGBClick, "Apply", "Add a glow");

            // The claim that USM acts on lightness only matches USMMultiCore. It takes the
            // difference between DetailLum, (R + 2G + B) / 4, and its blur in two passes (rows,
            // then columns), and adds that one delta to R, G and B alike. The differences between
            // the channels therefore stay as they were, apart from what ConvertColor does to each
            // sum.
            SetInlines(tbUSMInfo, "The filter makes the photo sharper. It acts on the lightness channel only. The threshold skips areas of low contrast.");
            AddToolTip(tbToolUSM, "Sharpening (USM)", "Make the picture sharper (Unsharp mask)");
            // In USMMainCall the radius R cuts 2R + 1 weights from USMGauss around its index 15
            // and normalises them to sum 1. Radius 2 gives five taps, used first along the rows
            // and then along the columns, with the coordinates clamped at the picture edges.
            AddToolTip(USMPanelRadius, "Radius", "Size of the zones that raise the contrast of edges", "Small zones", "Large zones");
            // USMMainCall divides the strength by 100, so the presets' 50, 100 and 200 add half,
            // once and twice the luminance difference. Example at 100: a luminance of 30000
            // against a blur of 29000 adds 1000 to each channel.
            AddToolTip(USMPanelStr, "Strength", "Amount of sharpening", "Weak effect", "Strong effect");
            // The threshold is multiplied by 256 to match the 16-bit levels of Pix, and a pixel
            // changes only where |luminance − blur| reaches that value. At 0 every difference
            // passes, which is what the left-end text says. The presets' 2 and 4 become 512 and
            // 1024, so a difference of 700 is sharpened by the second preset but not by the third.
            AddToolTip(USMPanelThreshold, "Threshold", "Limits the filter to contrasty zones so that noise is not amplified", "The filter is applied to the whole picture", "Only contrasty areas get sharper");
            AddToolTip(tbToolUSMClick, "Apply", "Apply the unsharp mask");

            // Like USM, SHMultiCore computes a new luminance, here with the SHSharpen matrix over
            // clamped neighbours, and adds its difference from DetailLum to all three channels.
            SetInlines(tbSHInfo, "The filter raises the perceived sharpness of the photo. It acts on the lightness channel only.");
            AddToolTip(tbToolSH, "Sharpening (Sharpen)", "Sharpening (Sharpen)");
            // SHBuildMatrix counts the n neighbours within the radius, without the centre, inside
            // a square of the kernel's size, so the square limits a large radius. Example: radius
            // 3 with kernel 5 counts all 24 neighbours, because the corners lie at √8, while
            // kernel 7 counts 28.
            AddToolTip(SHPanelRadius, "Radius", "Sharpen radius", "Small radius", "Large radius");
            // SHAlpha takes the slider value itself, without the division by 100 that USM and the
            // adaptive filter apply. The presets use 1, 1.5 and 2.
            AddToolTip(SHPanelAlpha, "Strength", "Strength of the filter", "Weak effect", "Strong effect");
            AddToolTip(tbToolSHClick, "Apply", "Apply sharpen");

            // NFMultiCore does both jobs in one formula. The share of the disc that lies within
            // the sensitivity band weights a move toward the disc's mean colour, and the rest of
            // the disc weights the 3 × 3 sharpening. A pixel therefore gets mostly one or the
            // other.
            SetInlines(tbNFInfo, "The adaptive filter does two jobs at once: it blurs uniform areas, <Bold>removing noise</Bold> (blur), and <Bold>sharpens</Bold> the edges.");
            // The disc holds the offsets with k² + j² ≤ R². R = 3 gives 29 pixels away from the
            // border, and the count grows with R², which is why the high end is slow. Pixels
            // outside the picture are left out, so discs at the border are smaller.
            AddToolTip(NFPanelRadius, "Radius", "Blur radius", "Weak blur (fast)", "Strong blur (slow)");
            // Sensitivity is NF_r0, a band in 8-bit levels. Each disc pixel's level is the sum of
            // its 16-bit R, G and B divided by 768, and the pixel counts as uniform within ±r0 of
            // the disc's rounded mean level. With r0 10 and a mean of 120, a level of 112 counts
            // and 135 does not. A wider band counts more pixels, so more areas are blurred.
            AddToolTip(NFPanelDelta, "Sensitivity", "Sensitivity to uniformity", "Only the most uniform areas get blurred", "Only the most contrasty areas stay unblurred");
            // Sharpness s, the slider divided by 100, puts −s/4 on the eight neighbours and 1 + 2s
            // at the centre, so the matrix sums to 1. Example at s = 1 with blur 0: a pixel of
            // 1000 among neighbours of 800 gives 3000 − 1600 = 1400. With a quarter of its disc in
            // band it ends at 1000 + 400 × 0.75 = 1300.
            AddToolTip(NFPanelSharpen, "Sharpness", "Sharpen the contrasty details", "Weak", "Strong");
            // Blur is NF_Alpha, the slider divided by 100, scaled by the disc's uniform share. At
            // 100 in a fully uniform disc the pixel becomes the disc mean. At 60 with half the
            // disc in band it moves 30% of the way toward the mean.
            AddToolTip(NFPanelAlpha, "Blur", "Strength of the blur", "Weak blur", "Strong blur");

            SetInlines(tbDWTInfo, "Wavelet method of <Bold>noise reduction</Bold>. It also suits the filtering of small details.");
            // DWTPreset moves four sliders: sDWTLevel, sDWTLevel2, sDWTLow and sDWTMaskAlpha. From
            // the weak to the strong preset the first two rise from 300/600 through 800/1500 to
            // 1500/2500, sDWTLow falls from 1 through 0.8 to 0.5, and the mask rises from 0
            // through 25 to 50.
            AddToolTip(DWTPanelThreshold, "Y Level", "Small details below the set level are removed", "Weak noise reduction", "Strong noise reduction");
            AddToolTip(DWTPanelLowFrecs, "Low freq.", "Suppression of low-frequency noise", "Strong suppression", "Weak suppression");
            AddToolTip(DWTPanelThreshold2, "UV Level", "Affects the saturation. Small details below the set level are removed", "Weak noise reduction", "Strong noise reduction");
            AddToolTip(DWTPanelMaskAlpha, "Mask", "An additional sharpness mask keeps the most contrasty details", "Weak effect", "Strong effect");

            SetInlines(tbRInfo, "You can <Bold>resize</Bold> the photo with various degrees of <Bold>sharpness</Bold>. The proportions of the photo are always kept. Click <Bold>X</Bold> to fit the size to the proportions.");
            AddToolTip(RPanelSize, "Size", "Enter the new size");
            AddToolTip(RPanelPercent, "Choose the new size as a percentage of the original size", "Small size", "Large size");
            AddToolTip(RPanelCore, "Sharpness", "Sharpening", "Blurred picture (fast)", "Sharp picture (slow)");
            AddToolTip(RPanelMethode, "Method", "Resizing algorithm", "fast", "slow");

            SetInlines(tbPInfo, "Make a <Bold>frame</Bold> for your photo with a title, date and author's name, and many other settings.");
            AddToolTip(PPanelTitle, "Title:", "Enter the title");
            AddToolTip(PPanelAuthor, "Author:", "Enter the author's name");
            AddToolTip(PPanelDate, "Date:", "Enter the date");
            AddToolTip(PPanelBorderSize, "Width", "Width of the frame", "Thin frame", "Thick frame");
            AddToolTip(PPanelBorderAlpha, "Alpha", "Transparency of the frame", "Transparent frame", "Opaque frame");
            AddToolTip(PPanelBorderColor, "Color", "Color of the frame", "Black frame", "White frame");
            AddToolTip(PPanelInnerBorderSize, "Border", "Width of the inner border", "Thin inner border", "Thick inner border");
            AddToolTip(PPanelBorderRatio, "Ratio", "Ratio of the sides", "Thin frame at the sides, thick at the top and bottom", "Thin frame at the top and bottom, thick at the sides");
            AddToolTip(PPanelBorderCornerRadius, "Corners", "Corner radius of the frame", "Small corners", "Large corners");
            AddToolTip(PPanelBorderGlow, "Gradient", "Semi-transparent gradient at the edge", "Short gradient", "Long gradient");
            AddToolTip(PPanelBorderBlur, "Blur", "Blur under the semi-transparent frame", "Weak blur", "Strong blur");
            AddToolTip(PPanelFontSize, "Size", "Font size (a font that is too large may not show on the frame)", "Small font", "Large font");
            AddToolTip(PPanelFontName, "Font", "Name of the font");
            AddToolTip(PPanelFontPos, "Preset", "Position of the labels. Choose one of the options");
            AddToolTip(tbPDecorFrame, "Frame", "Frame settings: width, color, etc.");
            AddToolTip(tbPDecorEffects, "Effects", "Additional effects");
            AddToolTip(tbPDecorLabels, "Labels", "Label settings");

            SetInlines(tbSAInfo, "Save the photo as <Bold>JPEG</Bold> for publishing on the web, limiting the file size or the quality.");
            AddToolTip(tbToolSave, "Save as JPEG", "Save as a small jpeg for publishing on the web");
            AddToolTip(SAPanelFileSize, "File size", "Limit the file size, in kilobytes", "Small size", "Large size");
            AddToolTip(SAPanelCompression, "Quality", "JPEG compression quality", "Poor quality", "Good quality");
            AddToolTip(tbToolSaveClick, "Save", "Save as a small jpeg for publishing on the web");

            AddToolTip(tbLogo, "Perfect pictures", "Make your pictures perfect!");
            AddToolTip(tbTaskName, "Loading... Done", "Progress of the current task");

            AddToolTip(tbOk, "Apply", "Accept the filter's result, so that a filter of the same group can be used twice");
            AddToolTip(tbUndo, "Undo", "Go back to the previous step");
            // The filters treat Pix as 16-bit levels per channel. The 768 in the adaptive filter
            // maps three of them to at most 3 × 65535 / 768, just under 256, and USM scales its
            // threshold by 256.
            AddToolTip(tbOpen, "Open", "Open a picture from a tiff, jpg or png file (16 bits per channel supported)");
            AddToolTip(tbSave, "Save as", "Save the current result as jpg or tiff");
            AddToolTip(tbNext, "Next", "Open the next picture");
            AddToolTip(tbEdit, "Edit", "Edit the picture");
            AddToolTip(tbPrev, "Previous", "Open the previous picture");
            AddToolTip(tbBrowser, "Folder", "Working folder");

            AddToolTip(tbViewImage, "View", "The original photo");
            AddToolTip(tbMainImage, "Before", "The photo before the last filter");
            // Each detail filter click, and each finished queued run, ends with ShowResult on
            // FOutputImage and ShowOutputPic, which is the result this view names.
            AddToolTip(tbOutputImage, "After", "The result of the last filter");
            AddToolTip(tbDebugImage, "Analysis", "Some filters give an additional result for analysis. It can be a map of the lighting or of the contrast.");

            AddToolTip(tb1to1, "1:1", "Picture at 100% size");
            AddToolTip(tbFit, "Zoom", "Stretch the picture to the full screen");
            AddToolTip(tbAutoFit, "Auto", "A large photo is stretched to the full screen; a smaller one is shown 1 to 1.");
            AddToolTip(tbColorUnderMouseCaption, "Color: ", "RGB and HSL components of the color under the mouse pointer");

            // These six top-bar shortcuts get their texts first. Further down, their controls are
            // passed to AddToolTip in place of a description for Apply buttons and duplicate
            // entries.
            AddToolTip(tbUpperAutoLevels, "Levels", "Changes the intensity of the RGB components automatically to fill the whole histogram");
            AddToolTip(tbUpperLU, "Shadows and highlights", "Tones down bright spots and shadows");
            AddToolTip(tbUpperNF, "Adaptive blur", "Blurs uniform areas");
            AddToolTip(tbUpperDWT, "Reduce noise", "The wavelet filter removes noise of various frequencies");
            AddToolTip(tbUpperResize, "Size", "Changes the resolution with various degrees of sharpness");
            AddToolTip(tbUpperPublish, "Frame", "Adds a frame with a title, date and author's name");

            AddToolTip(tbToolHisto, "Information", "Information about the picture");

            AddToolTip(tbToolHistoDecor, "Histogram", "Histogram in the RGB palette");

            AddToolTip(tbToolHistoResolution, "Resolution:", "Resolution of the picture in pixels");
            AddToolTip(tbToolHistoCamera, "Camera:", "Camera model");
            AddToolTip(tbToolFileSize, "Size:", "Size of the source file in kilobytes");
            AddToolTip(tbToolHistoDate, "Date:", "Date the photo was taken");
            AddToolTip(tbToolRGBHisto, "RGB Histogram", "3 histograms, one for each RGB channel");
            AddToolTip(tbToolRGBHistoR, "R histogram", "Histogram of the red channel");
            AddToolTip(tbToolRGBHistoG, "G histogram", "Histogram of the green channel");
            AddToolTip(tbToolRGBHistoB, "B histogram", "Histogram of the blue channel");

            AddToolTip(tbToolBF, "Color settings", "Basic settings: exposure, temperature, saturation, contrast");

            // From here on, the Apply buttons and panel headers pass a control instead of a text.
            // Each control passed this way, such as tbToolBF just above or the top-bar shortcuts,
            // has had its own AddToolTip call earlier in this method.
            AddToolTip(tbToolBFClick, "Apply", tbToolBF);

            AddToolTip(tbToolLU, "Lighting", tbUpperLU);

            AddToolTip(tbToolLUClick, "Apply", tbUpperLU);

            AddToolTip(tbToolNF, "Adaptive filter", tbUpperNF);

            AddToolTip(tbToolNFClick, "Apply", tbUpperNF);

            AddToolTip(tbToolDWT, "Noise reduction (DWT)", tbUpperDWT);

            AddToolTip(tbToolDWTClick, "Apply", tbUpperDWT);

            AddToolTip(tbToolR, "Resize", tbUpperResize);

            AddToolTip(tbToolRClick, "Apply", tbUpperResize);

            AddToolTip(tbToolFrame, "Add a frame", tbUpperPublish);

            AddToolTip(tbToolFrameClick, "Apply", tbUpperPublish);

            AddToolTip(tbUpperCrop, "Operations", "Crop, rotate, flip");
            AddToolTip(tbUpperColor, "Colors", "Color settings");
            AddToolTip(tbUpperLight, "Light", "Light correction");
            AddToolTip(tbUpperNoise, "Noise", "Noise removal");
            AddToolTip(tbUpperSize, "Size", "Resizing");
            AddToolTip(tbUpperSharpness, "Sharpness", "Sharpening");
            AddToolTip(tbUpperFrame, "Frame", "Adding a frame");
            AddToolTip(tbUpperSave, "Save", "Saving the results");

            AddToolTip(tbUpperCRCrop, "Crop", "Cut out a part of the picture");
            AddToolTip(tbUpperCRDecor1, "Rotate > ", "Rotate the picture");
            AddToolTip(tbUpperCRExif, "Auto", "Rotation based on the metadata (Exif, Raw)");

            AddToolTip(tbUpperCR90, "90°", "Rotate by 90°");
            AddToolTip(tbUpperCR180, "180°", "Rotate by 180°");
            AddToolTip(tbUpperCR270, "270°", "Rotate by 270°");

            AddToolTip(tbUpperCRDecor2, "Flip > ", "Flip the picture");
            AddToolTip(tbUpperCRFlipH, "Horizontal", "Flip the picture about the horizontal axis");
            AddToolTip(tbUpperCRFlipV, "Vertical", "Flip the picture about the vertical axis");

            AddToolTip(tbUpperCRDecor4, "Lens >", "Correct the defects caused by the lens (distortion, vignetting, aberrations)");
            AddToolTip(bUpperCRDist, "", "Correct the (barrel) distortion");
            AddToolTip(bUpperCRVign, "", "Add vignetting");
            AddToolTip(bUpperCRAntiVign, "", "Reduce vignetting");
            AddToolTip(bUpperCRCA, "", "Correct the chromatic aberrations");

            // tbUpperAutoLevels, given its text among the top-bar shortcuts, supplies the
            // description here, as the panel controls do for the Apply buttons.
            AddToolTip(tbUpperBFAutoLvls, "Auto levels", tbUpperAutoLevels);
            AddToolTip(tbUpperBFBoost, "Boost", "Boost the colors of the picture");
            AddToolTip(tbUpperBFBW, "B&W", "Convert to black and white");
            AddToolTip(tbUpperBFSerpia, "Sepia", "Sepia");
            AddToolTip(tbUpperBFNegative, "Negative", "Negative");

            AddToolTip(tbPresetsBFDecor, "Basic >", "Basic color settings");
            AddToolTip(tbPresetsM2PDecor, "Two points >", "2-point matrix transformation");
            AddToolTip(bUpperM2P1, "", "Blue grass");
            AddToolTip(bUpperM2P2, "", "Brown tones");
            AddToolTip(bUpperM2P3, "", "Hyper-yellow");
            AddToolTip(bUpperM2P4, "", "Bright red");
            AddToolTip(bUpperM2P5, "", "Blue");

            AddToolTip(bUpperBFGamma, "", "Correct the gamma");
            AddToolTip(bUpperBFContrast2, "", "Raise the contrast");

            AddToolTip(bUpperBFWarm1, "", "Warming filter");
            AddToolTip(bUpperBFWarm2, "", "Warming filter (stronger)");
            AddToolTip(bUpperBFWarm3, "", "Strong warming filter + contrast");
            AddToolTip(bUpperBFBlue, "", "Apply a blue filter");
            AddToolTip(bUpperBFGreen, "", "Apply a green filter");
            AddToolTip(bUpperBFExpo3, "", "Raise the brightness a little");

            AddToolTip(tbUpperLUShadows, "Brighten shadows >", "Brighten the dark areas");
            AddToolTip(tbUpperLUHighlights, "Tone down highlights >", "Tone down the bright areas");
            AddToolTip(bUpperLUShadows1, "", "Brighten the dark areas a little");
            AddToolTip(bUpperLUShadows2, "", "Brighten the dark areas");
            AddToolTip(bUpperLUHighlights1, "", "Tone down the bright areas a little");
            AddToolTip(bUpperLUHighlights2, "", "Tone down the bright areas");

            AddToolTip(tbUpperGB, "Glow >", "Add a glow");
            AddToolTip(bUpperGB1, "", "Add a weak glow");
            AddToolTip(bUpperGB2, "", "Add a medium glow");
            AddToolTip(bUpperGB3, "", "Add a strong glow");

            AddToolTip(tbPresetsLUDecor, "Lighting >", "Change the lighting");
            // The adaptive presets in code take radius, sensitivity, blur and sharpness.
            // NF_NormalClick uses 3, 10, 50, 50; NF_SmoothClick uses 3, 10, 60, 0; NF_HighClick
            // uses 6, 20, 100, 0. Only the first of these sharpens, and the last doubles both the
            // radius and the band.
            AddToolTip(tbUpperNFDecor, "Adaptive filter >", "The adaptive blur smooths uniform areas");
            AddToolTip(tbUpperDWTDecor, "DWT noise filter >", "The wavelet filter removes noise of various frequencies");

            AddToolTip(tbUpperNFSharp, "Sharp", "Apply the adaptive blur and sharpen the contrasty areas");
            AddToolTip(tbUpperNFSmooth, "Smooth", "Apply the adaptive blur");
            AddToolTip(tbUpperNFStrong, "Strong", "Apply a strong adaptive blur");

            AddToolTip(tbUpperDWTWeak, "Weak", "Apply a weak wavelet filter");
            AddToolTip(tbUpperDWTAverange, "Medium", "Apply a medium wavelet filter");
            AddToolTip(tbUpperDWTStrong, "Strong", "Apply a strong wavelet filter");

            AddToolTip(tbUpperRPercent, "Percent >", "Resize by a percentage");
            AddToolTip(tbUpperRLandscape, "Background >", "Typical monitor resolutions");
            AddToolTip(tbUpperRLimit, "Maximum >", "Limit the height and width of the photo");

            AddToolTip(tbUpperR25, "25%", "The new size of the photo is 25% of the original");
            AddToolTip(tbUpperR50, "50%", "The new size of the photo is 50% of the original");
            AddToolTip(tbUpperR75, "75%", "The new size of the photo is 75% of the original");
            // The Background sizes fill a fixed frame and may crop, as their texts warn. The
            // Maximum sizes only bound both sides to a square.
            AddToolTip(tbUpperR1280x800, "1280x800", "Resize to 1280x800 (a part of the picture may be cropped)");
            AddToolTip(tbUpperR1280x1024, "1280x1024", "Resize to 1280x1024 (a part of the picture may be cropped)");
            AddToolTip(tbUpperR1920x1200, "1920x1200", "Resize to 1920x1200 (a part of the picture may be cropped)");
            AddToolTip(tbUpperR400, "400", "Fit the photo inside a 400x400 square");
            AddToolTip(tbUpperR600, "600", "Fit the photo inside a 600x600 square");
            AddToolTip(tbUpperR800, "800", "Fit the photo inside an 800x800 square");
            AddToolTip(tbUpperR1024, "1024", "Fit the photo inside a 1024x1024 square");
            AddToolTip(tbUpperRUserPresets, "Size >", "User settings");

            // SH_1Click to SH_3Click raise strength, radius and kernel together: 1/1/3, 1.5/2/5
            // and 2/3/7. Each goes through DetailPreset, which sets FilterAtWork while the sliders
            // move, so the preview methods, which return while that flag is set, do nothing. The
            // filter is then applied once.
            AddToolTip(tbUpperSHDecor1, "Sharpening >", "Sharpen the picture (Sharpen)");
            AddToolTip(bUpperSH1, "", "Sharpen the picture");
            AddToolTip(bUpperSH2, "", "Sharpen the picture");
            AddToolTip(bUpperSH3, "", "Sharpen the picture");

            // USM_1Click to USM_3Click pass strength 50/100/200, radius 1/2/3 and threshold 0/2/4.
            // Only the first has no threshold, so it touches every pixel.
            AddToolTip(tbUpperSHDecor2, "Unsharp mask >", "Sharpen the picture with the Unsharp Mask filter (USM)");
            AddToolTip(bUpperUSM1, "", "Sharpen the picture");
            AddToolTip(bUpperUSM2, "", "Sharpen the picture");
            AddToolTip(bUpperUSM3, "", "Sharpen the picture");

            // NF_SH1Click and NF_SH2Click set blur to 0, which makes the blur weight uniform × 0,
            // so uniform areas are left alone. With sharpness 50 or 100, only the edge share of
            // each pixel is sharpened, as this caption says.
            AddToolTip(tbUpperSHDecor3, "Adaptive filter >", "Sharpen the edges only");
            AddToolTip(bUpperSHNF1, "", "Sharpen the picture");
            AddToolTip(bUpperSHNF2, "", "Sharpen the picture");

            AddToolTip(tbUpperPDecor, "Standard >", "Add a frame - choose one of the options");
            AddToolTip(tbUpperPDecor2, "More >", "Add a frame - choose one of the options");
            AddToolTip(tbUpperPDecor3, "Semi-transparent >", "Add a frame - choose one of the options");
            AddToolTip(tbUpperPDecor4, "User >", "Add a frame - choose one of the options");
            AddToolTip(bUpperPAddFrame, "", "Add a frame - choose one of the options");

            AddToolTip(tbToolPrevNext, "Previous/Next", "Previous/next photo");
            AddToolTip(tbToolPrevNextDecor, "Nearby", "Nearby pictures");
            AddToolTip(tbPrevImageDecor, "Previous", "Previous photo");
            AddToolTip(tbNextImageDecor, "Next", "Next photo");

            AddToolTip(tbUpperSADecor1, "Save as > ", "Save the picture without loss");
            // 24 bits are three channels of 8. The 48-bit TIFF keeps three channels of 16, the
            // depth the filters work in.
            AddToolTip(tbUpperSAJPG, "JPEG", "Save the picture as 24-bit jpeg");
            AddToolTip(tbUpperSATIFF, "TIFF-48", "Save the picture as 48-bit tiff");

            AddToolTip(tbUpperSADecor2, "For the web > ", "Save as a small jpeg for publishing on the web");
            AddToolTip(tbUpperSA85, "85%", "Save as JPEG with 85% quality");
            AddToolTip(tbUpperSA90, "90%", "Save as JPEG with 90% quality");
            AddToolTip(tbUpperSA95, "95%", "Save as JPEG with 95% quality");
            AddToolTip(tbUpperSA100, "100Kb", "Limit the file size to 100 Kb");
            AddToolTip(tbUpperSA150, "150Kb", "Limit the file size to 150 Kb");
            AddToolTip(tbUpperSA200, "200Kb", "Limit the file size to 200 Kb");
            AddToolTip(tbUpperSA300, "300Kb", "Limit the file size to 300 Kb");
            AddToolTip(tbUpperSA500, "500Kb", "Limit the file size to 500 Kb");

            AddToolTip(tbUpperSADecor3, "For print > ", "Save the picture as CMYK TIFF");
            AddToolTip(tbUpperSACMYK, "CMYK TIFF", "Save the picture as CMYK TIFF");

            AddToolTip(tbToolExif, "Information", "Photo information and metadata");
            AddToolTip(tbExifDim, "Resolution:", "Resolution of the picture");
            AddToolTip(tbExifSize, "Size:", "File size");
            AddToolTip(tbExifTitle, "Title:", "Title of the photo");
            AddToolTip(tbExifAuthor, "Author:", "Author of the photo");
            AddToolTip(tbExifDateTaken, "Date:", "Date the photo was taken");
            AddToolTip(tbExifMake, "Make:", "Camera maker");
            AddToolTip(tbExifCamera, "Model:", "Camera model");
            AddToolTip(tbExifIso, "ISO:", "ISO speed equivalent");
            AddToolTip(tbExifExpo, "Exposure:", "Exposure time");
            AddToolTip(tbExifAperture, "Aperture:", "Size of the lens aperture");
            AddToolTip(tbExifFocalLength, "Focal:", "Focal length");
            AddToolTip(tbExifFlash, "Flash:", "Flash mode");
            AddToolTip(tbExifDecor2, "General", "General tags");
            AddToolTip(tbExifDecor3, "Exif", "Metadata in Exif format. They may be missing.");

            AddToolTip(tbToolCatalog, "Catalog", "Additional information about the photo for catalogs");
            AddToolTip(tbCatalogTitle, "Title", "Title of the photo");
            AddToolTip(tbCatalogDescription, "Description", "Short description");
            AddToolTip(tbCatalogTags, "Keywords", "Enter a set of keywords, separated by commas");
            AddToolTip(tbToolCatalogClick, "Apply", "Save the information");

            AddToolTip(tbToolFolder, "Folders", "Folder tree");
            AddToolTip(tbToolFolderDecor, "Choose a folder", "Choose a folder with pictures (tiff, jpg, png)");

            AddToolTip(tbToolBatch, "Batch processing", "Batch processing of several pictures");
            AddToolTip(tbToolBatchDecor, "Order of filters", "Order of the filters applied to each photo");
            AddToolTip(tbToolBatchClear, "Clear", "Clear the list of filters");
            AddToolTip(tbToolBatchClick, "Process", "Start the batch processing of several pictures");

            AddToolTip(tbToolFtp, "FTP upload", "Upload files to an ftp server");
            AddToolTip(tbToolFtpDecor, "Ftp servers", "List of ftp servers");
            AddToolTip(tbToolFtpAdd, "New", "Add a new server to the list");
            AddToolTip(tbToolFtpEdit, "Edit", "Change the server's settings");
            AddToolTip(tbToolFtpDelete, "Delete", "Remove the server from the list");
            AddToolTip(tbToolFtpClick, "Upload", "Upload the files to the server");
            AddToolTip(tbFtpDialogCaptionDecor, "FTP settings", "FTP connection settings");
            AddToolTip(tbFtpDialogNameDecor, "Name:", "Name of the server in the list");
            AddToolTip(tbFtpDialogServerNameDecor, "Address:", "The real address of the ftp server. Do not write the ftp prefix.");
            AddToolTip(tbFtpDialogUserNameDecor, "User name:", "User name of the account");
            AddToolTip(tbFtpDialogPasswordDecor, "Password:", "Password of the ftp account");
            AddToolTip(tbFtpDialogFolderDecor, "Folder on the server:", "The folder must already exist on the server");
            AddToolTip(tbFtpOk, "Apply", "Save the changes");
            AddToolTip(tbFtpCancel, "Cancel", "Discard the changes");

            AddToolTip(tbToolGoogle, "Google", "Upload the photo to Google.com");
            AddToolTip(tbGoogleDecor, "Quick photo upload to google photos", "Upload the photo to Google");
            AddToolTip(tbGoogleMail, "E-Mail (login):", "Enter your e-mail address at @gmail.com");
            AddToolTip(tbGooglePsw, "Password:", "Enter the password of the account");
            AddToolTip(tbGoogleAlbum, "Album name:", "Name of the album the photo is added to.");
            AddToolTip(tbToolGoogleClick, "Upload", "Upload the photo to Google.com");

            AddToolTip(tbToolFlickr, "Flickr", "Upload files to the Flickr hosting");
            AddToolTip(tbFlickrDecor, "Flickr.com is a very popular site for hosting your photos. It already holds more than 2 billion pictures.", "Upload files to the Flickr hosting");
            AddToolTip(tbFlickrAlbum, "Album name:", "Name of the album the photo is added to.");
            AddToolTip(tbToolFlickrClick, "Upload", "Upload files to Flickr");

            AddToolTip(tbYesNoOk, "Yes", "Save the changes");
            AddToolTip(tbYesNoCancel, "No", "Discard the changes");

            // The mask controls below decide where filter results land. USMMainCall, SHMainCall,
            // NFMainCall and the queued runs each call MaskApply after the output has been
            // computed.
            AddToolTip(tbToolMask, "Mask", "Set a mask to apply filters to chosen parts of the photo");
            AddToolTip(tbToolMaskDecor, "Mask", "Set a mask to apply filters to chosen parts of the photo");

            AddToolTip(tbMaskH, "Hue", "Hue mask");
            AddToolTip(tbMaskS, "Saturation", "Saturation mask");
            AddToolTip(tbMaskL, "Brightness", "Lightness mask");

            // Plain headings of the mask panels are set through Text and get no tooltip. The
            // example words after them are controls with tooltips of their own.
            tbMaskHueDecor.Text = "The hue mask lets you apply filters only to a chosen range of hues, for example";

            AddToolTip(tbMaskHueSky, "blue sky", "Blue hues are filtered");
            AddToolTip(tbMaskHueFace, "human skin", "Red-yellow hues are filtered");
            AddToolTip(tbMaskHueGreen, "green grass", "Green hues are filtered");
            AddToolTip(MaskPanelHueCenter, "Center", "Center of the hue mask");
            AddToolTip(MaskPanelHueWidth, "Width", "Width of the hue mask", "Narrow mask", "Wide mask");
            AddToolTip(MaskPanelHueSmooth, "Border", "Shape of the edge of the hue mask", "Soft edge", "Sharp edge");

            tbMaskHEnable.Text = "Enable the hue mask";

            tbMaskLightDecor.Text = "The lightness mask lets you apply filters to a chosen range of lightness";
            AddToolTip(tbMaskLightShadows, "shadows", "dark areas");
            AddToolTip(tbMaskLightHighlights, "highlights", "bright areas");
            AddToolTip(tbMaskLightMiddle, "midtones", "midtones");
            AddToolTip(MaskPanelLightCenter, "Center", "Center of the lightness mask");
            AddToolTip(MaskPanelLightnessWidth, "Width", "Width of the lightness mask", "Narrow mask", "Wide mask");
            AddToolTip(MaskPanelLightnessSmooth, "Border", "Shape of the edge of the lightness mask", "Soft edge", "Sharp edge");

            tbMaskLEnable.Text = "Enable the lightness mask";

            tbMaskSatDecor.Text = "This mask lets you apply filters to a chosen range of saturation";
            AddToolTip(tbMaskSatLow, "low ", "low saturation");
            AddToolTip(tbMaskSatMiddle, "medium", "medium saturation");
            AddToolTip(tbMaskSatHigh, "high", "high saturation");
            AddToolTip(MaskPanelSaturationCenter, "Center", "Center of the saturation mask");
            AddToolTip(MaskPanelSaturationWidth, "Width", "Width of the saturation mask", "Narrow mask", "Wide mask");
            AddToolTip(MaskPanelSaturationSmooth, "Border", "Shape of the edge of the saturation mask", "Soft edge", "Sharp edge");
            tbMaskSEnable.Text = "Enable the saturation mask";

            // InitENAdditional runs before HidePreviewTooltip and the margin change, so every
            // caption it sets is in place when this method returns.
            InitENAdditional();

            HidePreviewTooltip();

            // Thickness takes left, top, right and bottom, so the progress panel sits 250 units
            // from the left and 25 from the top.
            spProgressPanel.Margin = new Thickness(250, 25, 0, 0);
        }

        /// <summary>
        /// The English captions, tooltips and help texts that InitToolTipsEN does not set, as
        /// InitRUAdditional does for Russian.
        /// </summary>
        private void InitENAdditional()
        {
            // Each language button's tooltip names the language in that language, so the names
            // read the same whichever text set is active.
            AddToolTip(tbEN, "EN", "English");
            AddToolTip(tbRU, "RU", "Русский");
            AddToolTip(tbDE, "DE", "Deutsch");
            AddToolTip(tbPL, "PL", "Polski");
            tbCenterMessage.Text = "Choose a picture in the folder or open a file";

            AddToolTip(tbChangeFolder, "Change folder", "Choose another folder with pictures");
            AddToolTip(tbFolderView, "Open", "Open the selected picture for editing");
            AddToolTip(tbFolderEdit, "Explorer", "Open the folder in Windows Explorer");

            AddToolTip(tbHistoRGB, "RGB", "Brightness histogram in the RGB palette");
            AddToolTip(tbHistoR, "R", "Histogram of the red channel");
            AddToolTip(tbHistoG, "G", "Histogram of the green channel");
            AddToolTip(tbHistoB, "B", "Histogram of the blue channel");
            AddToolTip(tbHistoH, "H", "Hue histogram");
            AddToolTip(tbHistoS, "S", "Saturation histogram");
            AddToolTip(tbHistoL, "L", "Lightness histogram");

            AddToolTip(tbUpperCRDecor3, "Crop > ", "Cut out a part of the picture at any angle");
            AddToolTip(bUpperM2P0, "", "Technicolor");
            AddToolTip(bUpperLUCurve1, "", "Tone curve: preset 1");
            AddToolTip(bUpperLUCurve2, "", "Tone curve: preset 2");
            AddToolTip(bUpperLUCurve3, "", "Tone curve: preset 3");
            AddToolTip(bUpperLUCurve4, "", "Tone curve: preset 4");
            // DWT_ColorClick sets sDWTLevel to 0 and sDWTLevel2 to 2000, with sDWTLow at 1 and no
            // mask, so only the second level takes part.
            AddToolTip(tbUpperDWTColor, "Color", "Apply the wavelet filter to color noise");
            AddToolTip(tbUpperSAPNG, "PNG", "Save the picture as png");
            AddToolTip(tbUpperSABMP, "BMP", "Save the picture as bmp");
            AddToolTip(tbUpperSAICO, "ICO", "Save the picture as an icon (ico)");

            // USMPreset checks whether the sender is one of these three buttons. If it is, the
            // button does not filter: it calls BatchAddStep with the localised s_USM name plus the
            // preset number, 1 to 3, and adds a USM step to the batch list.
            AddToolTip(tbUpperBatchDecor, "Unsharp mask >", "Sharpen the picture with the Unsharp Mask filter (USM)");
            AddToolTip(bUpperBatch1, "", "Sharpen the picture");
            AddToolTip(bUpperBatch2, "", "Sharpen the picture");
            AddToolTip(bUpperBatch3, "", "Sharpen the picture");

            AddToolTip(bACAddPreset, "", "Pin to the top bar");
            AddToolTip(bGBAddPreset, "", "Pin to the top bar");
            AddToolTip(bNFAddPreset, "", "Pin to the top bar");
            AddToolTip(bDWTAddPreset, "", "Pin to the top bar");
            AddToolTip(bLABCBSetDefault, "", "Reset the values");
            AddToolTip(bLUSetDefault, "", "Reset the values");
            AddToolTip(bBWLSetDefault, "", "Reset the values");
            AddToolTip(bHDRFSetDefault, "", "Reset the values");

            // The two Execution captions set below start QueueRun. The work goes to the thread
            // pool, and FilterAtWork stays set until the dispatcher callback clears it. While it
            // is set, filter clicks, presets and previews return at once.
            AddToolTip(tbToolExec, "Execution", "Task queue and messages");
            // Captions without a name of their own: a name would shift the ids of Window1.Designer.cs.
            AddToolTip((TextBlock)spPresetsAC.Children[4], "Auto color >", "Gradient toning");
            // These lines cast ExecBorder.Child to StackPanel and its first two children to
            // TextBlock. That panel must keep the Test and Denoise captions first and in that
            // order, and any other element type there throws InvalidCastException.
            AddToolTip((TextBlock)((StackPanel)ExecBorder.Child).Children[0], "Test", "Apply the color settings in the background");
            // QueueDenoiseClick reads the adaptive sliders with NFReadParameters on the window's
            // thread before queueing, because WPF controls can't be read from the pool thread that
            // runs ThreadNFProc. The run then uses task 23, as NFMainCall does.
            AddToolTip((TextBlock)((StackPanel)ExecBorder.Child).Children[1], "Denoise", "Apply the adaptive filter in the background");
            ((ComboBoxItem)cbPMetrics.Items[0]).Content = "pixels";
            ((ComboBoxItem)cbPMetrics.Items[1]).Content = "percent";
            AddToolTip(tbToolVSlideshow, "Video slideshow", "Make a video from the pictures of the open folder");
            AddToolTip(tbVSlideshowDecor, "A video of all pictures of the folder with smooth transitions", "Make a video from the pictures of the open folder");
            AddToolTip(VSlideshowPanelResolution, "Resolution", "Size of the video frame");
            AddToolTip(VSlideshowPanelCodec, "Codec", "Video compression format");
            AddToolTip(VSlideshowPanelDuration, "Duration", "How long each picture is shown", "Fast change", "Slow change");
            AddToolTip(VSlideshowPanelFade, "Transition", "Length of the smooth transition between the pictures", "Short transition", "Long transition");
            AddToolTip(tbToolVSlideshowClick, "Create", "Make a video from the pictures of the open folder");
            AddToolTip(tbGooglePrivateDecor, "Private album", "Only you will see the album");
            AddToolTip(tbCatalogRating, "Rating", "Rating of the photo: choose the number of stars");

            AddToolTip(tbMaskSh, "Sharpness", "Sharpness mask");

            // This is the X between the two crop sizes that the crop help text mentions.
            AddToolTip(tbCRFixRatio, "X", "Keep the proportions");
            AddToolTip(CRPanelCore, "Sharpness", "Sharpness of the rotation", "Blurred picture (fast)", "Sharp picture (slow)");

            // The same dark-to-first, bright-to-second rule appears in the help text below, and
            // tbToolAC then serves as the description of the gradient's Apply button.
            AddToolTip(tbToolAC, "Gradient", "Gradient toning: dark areas take the first color, bright ones the second");
            SetInlines(tbACInfo, "The filter colors the photo with a <Bold>gradient</Bold> of two colors: dark areas take the first color, bright ones the second.");
            AddToolTip(ACPanelP1, "Colors", "Colors of the start and end of the gradient");
            AddToolTip(ACPanelAmount, "Strength", "Blend of the original and the toned picture", "Original picture", "Full toning");
            AddToolTip(ACPanelSaturation, "Saturation", "Saturation taken from the photo or from the gradient", "Saturation of the photo", "Saturation of the gradient");
            AddToolTip(ACPanelLightness, "Brightness", "Lightness taken from the photo or from the gradient", "Lightness of the photo", "Lightness of the gradient");
            AddToolTip(tbACVerticalGradient, "Vertical gradient", "The color depends on the vertical position: the first color at the bottom, the second at the top");
            AddToolTip(tbToolACClick, "Apply", tbToolAC);

            AddToolTip(tbToolLABCB, "LAB balance", "Color balance in LAB space: channel A (green - magenta) and channel B (blue - yellow)");
            SetInlines(tbLABCBInfo, "Color correction in <Bold>LAB</Bold> space: channel <Bold>A</Bold> runs from green to magenta, channel <Bold>B</Bold> from blue to yellow.");
            tbLABCBInfo1.Text = "Strength by lightness";
            AddToolTip(LABCBPanelA_M, "A", "Correction of channel A depending on lightness");
            AddToolTip(LABCBPanelB_M, "B", "Correction of channel B depending on lightness");
            AddToolTip(LABCBPanelA, "A", "Shift of channel A", "Toward green", "Toward magenta");
            AddToolTip(LABCBPanelB, "B", "Shift of channel B", "Toward blue", "Toward yellow");
            tbLABCBInfo2.Text = "Strength by saturation";
            AddToolTip(LABCBPanelA_S, "A", "Correction of channel A depending on saturation");
            AddToolTip(LABCBPanelB_S, "B", "Correction of channel B depending on saturation");
            tbLABCBInfo3.Text = "Strength of the hue correction";
            AddToolTip(LABCBPanelA_H, "A", "Correction of channel A depending on hue");
            AddToolTip(LABCBPanelB_H, "B", "Correction of channel B depending on hue");
            AddToolTip(tbToolLABCBClick, "Apply", tbToolLABCB);

            AddToolTip(tbToolLUDecor, "Choose a channel", "The channel whose tone curve you change");
            AddToolTip(tbLU_RGB, "RGB", "Tone curve for all channels");
            AddToolTip(tbLU_R, "R", "Tone curve of the red channel");
            AddToolTip(tbLU_G, "G", "Tone curve of the green channel");
            AddToolTip(tbLU_B, "B", "Tone curve of the blue channel");
            AddToolTip(LUPanelMiddle, "Midtones", "Brightness of the midtones", "Darker", "Lighter");
            AddToolTip(LUPanelRecover, "Halo", "Suppression of halos at the borders of bright and dark areas", "Weak suppression", "Strong suppression");
            AddToolTip(LUPanelSmooth2, "Smoothness", "Smoothness of the transition between corrected and untouched areas", "Sharp transition", "Smooth transition");

            AddToolTip(tbToolBWL, "Black and white", "Convert to black and white, setting the share of each color");
            SetInlines(tbBWLInfo, "Conversion to a <Bold>black and white</Bold> photo. Set how light each color becomes.");
            AddToolTip(tbBWL_L, "Brightness", "Black and white by lightness");
            AddToolTip(tbBWL_S, "Saturation", "Black and white by saturation");
            AddToolTip(tbBWL_H, "Hue", "Black and white by hue");
            AddToolTip(tbBWL_G, "Gray", "Black and white by the mean of the channels");
            AddToolTip(BWLPanelR, "Red", "Lightness of the red tones", "Darker", "Lighter");
            AddToolTip(BWLPanelY, "Yellow", "Lightness of the yellow tones", "Darker", "Lighter");
            AddToolTip(BWLPanelG, "Green", "Lightness of the green tones", "Darker", "Lighter");
            AddToolTip(BWLPanelC, "Cyan", "Lightness of the cyan tones", "Darker", "Lighter");
            AddToolTip(BWLPanelB, "Blue", "Lightness of the blue tones", "Darker", "Lighter");
            AddToolTip(BWLPanelM, "Magenta", "Lightness of the magenta tones", "Darker", "Lighter");
            AddToolTip(BWLPanelK, "Black", "Density of the black");
            AddToolTip(tbBWLLightness, "Keep lightness", "Keep the original lightness of the picture");
            AddToolTip(tbToolBWLClick, "Apply", tbToolBWL);

            AddToolTip(tbToolHDRF, "HDR", "Merging shots of one scene with different exposures");
            SetInlines(tbHDRFInfo, "The filter merges <Bold>several shots</Bold> of one scene with different exposures into one picture with a <Bold>wide dynamic range</Bold>.");
            AddToolTip(tbHDRF_M1, "Method 1", "The first method of blending the exposures");
            AddToolTip(tbHDRF_M2, "Method 2", "The second method of blending the exposures");
            AddToolTip(tbHDRF_M3, "Method 3", "The third method of blending the exposures");
            AddToolTip(HDRFPanelP1, "P1", "The first parameter of the blending method");
            AddToolTip(HDRFPanelP2, "P2", "The second parameter of the blending method");
            AddToolTip(tbToolHDRFClick, "Apply", tbToolHDRF);

            AddToolTip(tbGBAdditive, "Add", "Add the glow to the picture instead of blending it in");
            AddToolTip(DWTPanelThreshold3, "Level 3", "Small details of the third level below the set value are removed", "Weak noise reduction", "Strong noise reduction");
            // SHMainCall reads the kernel into SHCoreNumber, and SHBuildMatrix builds a square of
            // 2 × (SHCoreNumber / 2) + 1, so 4 and 5 both give 5 × 5. The presets' 3, 5 and 7 give
            // 9, 25 and 49 positions per pixel, with zero weights skipped in SHMultiCore, which is
            // why the high end is slow.
            AddToolTip(SHPanelCore, "Kernel", "Size of the filter kernel", "Small kernel (fast)", "Large kernel (slow)");
            AddToolTip(RPanelAutoSize, "Fit", "Fit the size to a given resolution, for example for a wallpaper");

            // The dialog captions are plain text, set through Text like the other headings.
            tbYesNoDialogCaption.Text = "Confirmation";
            tbPresetsDialogCaption.Text = "Presets";
            tbPresetsDialogMessage.Text = "Checked presets are shown in the top bar";
            AddToolTip(tbPresetOk, "Done", "Save the choice and close the list");
        }
    }
}
