/*
 * Manages the window's side panels that open and close, the top bar's preset bars and a shared
 * yes/no dialog. Each expand handler passes its own Border and pointer RotateTransform to
 * TogglePanel, which flips the panel based on its current visibility, so no separate open flag has
 * to be kept in step. Each um handler passes one StackPanel to ShowPresetBar, which leaves at most
 * one of its listed bars visible. YesNoShow stores a callback in YesNoAnswer, and YesNoClose,
 * reached from Ok or Cancel, hides the dialog and its optional parts before invoking that callback
 * once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WelneNia
{
    /// <summary>
    /// Side panels that open and close, the top bar's group buttons and the yes/no dialog.
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// Opens a closed panel or closes an open one and turns its pointer (90° open, 0° closed).
        /// The event is marked handled, so that a click on a caption's text does not reach the
        /// caption panel's own handler as well.
        /// </summary>
        private void TogglePanel(Border panel, RotateTransform pointer, RoutedEventArgs e)
        {
            // Anything other than Visible counts as closed, so a Hidden panel opens too: Collapsed
            // gives open = true, then Visible and an angle of 90, and the next click gives
            // Collapsed and 0.
            bool open = panel.Visibility != Visibility.Visible;
            panel.Visibility = open ? Visibility.Visible : Visibility.Collapsed;
            pointer.Angle = open ? 90 : 0;
            e.Handled = true;
        }

        /// <summary>
        /// Each handler ties one Border to the RotateTransform of its own pointer, so a new panel
        /// needs its own handler line naming both.
        /// </summary>
        private void ExpandFolderClick(object sender, RoutedEventArgs e) { TogglePanel(FolderBorder, imFolderTransform, e); }
        private void ExpandBatchClick(object sender, RoutedEventArgs e) { TogglePanel(BatchBorder, imBatchTransform, e); }
        private void ExpandFtpClick(object sender, RoutedEventArgs e) { TogglePanel(FtpBorder, imFtpTransform, e); }
        private void ExpandGoogleClick(object sender, RoutedEventArgs e) { TogglePanel(GoogleBorder, imGoogleTransform, e); }
        private void ExpandFlickrClick(object sender, RoutedEventArgs e) { TogglePanel(FlickrBorder, imFlickrTransform, e); }
        private void ExpandVSlideshowClick(object sender, RoutedEventArgs e) { TogglePanel(VSlideshowBorder, imVSlideshowTransform, e); }
        private void ExpandPrevNextClick(object sender, RoutedEventArgs e) { TogglePanel(PrevNextBorder, imPrevNextTransform, e); }
        private void ExpandExecClick(object sender, RoutedEventArgs e) { TogglePanel(ExecBorder, imExecTransform, e); }
        private void ExpandExifClick(object sender, RoutedEventArgs e) { TogglePanel(ExifBorder, imExifTransform, e); }
        private void ExpandCatalogClick(object sender, RoutedEventArgs e) { TogglePanel(CatalogBorder, imCatalogTransform, e); }
        private void ExpandHistoClick(object sender, RoutedEventArgs e) { TogglePanel(HistoBorder, imHistoTransform, e); }
        private void ExpandRGBHistoClick(object sender, RoutedEventArgs e) { TogglePanel(RGBHistoBorder, imHistoRGBTransform, e); }
        private void ExpandMaskClick(object sender, RoutedEventArgs e) { TogglePanel(MaskBorder, imMaskTransform, e); }
        private void CRLExpandClick(object sender, RoutedEventArgs e) { TogglePanel(CRLBorder, imCRLTransform, e); }
        private void CRExpandClick(object sender, RoutedEventArgs e) { TogglePanel(CRBorder, imCRTransform, e); }
        private void BFExpandClick(object sender, RoutedEventArgs e) { TogglePanel(BFBorder, imBFTransform, e); }
        private void M2PExpandClick(object sender, RoutedEventArgs e) { TogglePanel(M2PBorder, imM2PTransform, e); }
        private void ACExpandClick(object sender, RoutedEventArgs e) { TogglePanel(ACBorder, imACTransform, e); }
        private void LABCBExpandClick(object sender, RoutedEventArgs e) { TogglePanel(LABCBBorder, imLABCBTransform, e); }
        private void LUExpandClick(object sender, RoutedEventArgs e) { TogglePanel(LUBorder, imLUTransform, e); }
        private void BWLExpandClick(object sender, RoutedEventArgs e) { TogglePanel(BWLBorder, imBWLTransform, e); }
        private void HDRFExpandClick(object sender, RoutedEventArgs e) { TogglePanel(HDRFBorder, imHDRFTransform, e); }
        private void GBExpandClick(object sender, RoutedEventArgs e) { TogglePanel(GBBorder, imGBTransform, e); }
        private void NFExpandClick(object sender, RoutedEventArgs e) { TogglePanel(NFBorder, imNFTransform, e); }
        private void DWTExpandClick(object sender, RoutedEventArgs e) { TogglePanel(DWTBorder, imDWTTransform, e); }
        private void USMExpandClick(object sender, RoutedEventArgs e) { TogglePanel(USMBorder, imUSMTransform, e); }
        private void SHExpandClick(object sender, RoutedEventArgs e) { TogglePanel(SHBorder, imSHTransform, e); }
        private void RExpandClick(object sender, RoutedEventArgs e) { TogglePanel(RBorder, imRTransform, e); }
        private void PExpandClick(object sender, RoutedEventArgs e) { TogglePanel(PBorder, imPTransform, e); }
        private void SAExpandClick(object sender, RoutedEventArgs e) { TogglePanel(SABorder, imSATransform, e); }

        /// <summary> Shows one group's preset bar under the top bar and hides the others. </summary>
        private void ShowPresetBar(StackPanel bar)
        {
            // A bar only takes part if it is in this array, so a new group's bar must be added
            // here to be hidden by the others; a bar not listed here leaves all eight collapsed.
            foreach (StackPanel p in new StackPanel[] { CRPanelButtons, BFPanelButtons, LUPanelButtons, NFPanelButtons,
                RPanelButtons, SHPanelButtons, FPanelButtons, SAPanelButtons })
            {
                // Bars are compared by reference, so only the instance passed in stays visible.
                p.Visibility = (p == bar) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Each group button of the top bar maps to one preset bar, and switching groups hides the
        /// bar of the previous one.
        /// </summary>
        private void umCRClick(object sender, RoutedEventArgs e) { ShowPresetBar(CRPanelButtons); }
        private void umBFClick(object sender, RoutedEventArgs e) { ShowPresetBar(BFPanelButtons); }
        private void umLUClick(object sender, RoutedEventArgs e) { ShowPresetBar(LUPanelButtons); }
        private void umNFClick(object sender, RoutedEventArgs e) { ShowPresetBar(NFPanelButtons); }
        private void umRClick(object sender, RoutedEventArgs e) { ShowPresetBar(RPanelButtons); }
        private void umSHClick(object sender, RoutedEventArgs e) { ShowPresetBar(SHPanelButtons); }
        private void umFClick(object sender, RoutedEventArgs e) { ShowPresetBar(FPanelButtons); }
        private void umSAClick(object sender, RoutedEventArgs e) { ShowPresetBar(SAPanelButtons); }

        // Receives the answer of the open yes/no dialog.
        private Action<bool> YesNoAnswer;

        /// <summary>
        /// Opens the yes/no dialog. A caller may first make tbYesNoDialogInput, bYesNoDialogColor
        /// and pYesNoAdditionalBoxes visible and fill them; closing hides them again and then calls
        /// answer(true) for Ok, answer(false) for Cancel.
        /// </summary>
        private void YesNoShow(string caption, string message, Action<bool> answer)
        {
            tbYesNoDialogCaption.Text = caption;
            tbYesNoDialogMessage.Text = message;
            // A second YesNoShow before the dialog closes replaces the stored callback, so only
            // the latest caller gets an answer.
            YesNoAnswer = answer;
            YesNoDialogBorder.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Ok and Cancel share this path, so both reset the dialog in the same way and differ only
        /// in the value passed to the callback.
        /// </summary>
        private void YesNoClose(bool ok)
        {
            YesNoDialogBorder.Visibility = Visibility.Collapsed;
            // The optional input, colour and extra boxes are hidden on every close, so the next
            // caller starts from a plain caption-and-message dialog and must show again what it
            // needs.
            tbYesNoDialogInput.Visibility = Visibility.Collapsed;
            bYesNoDialogColor.Visibility = Visibility.Collapsed;
            pYesNoAdditionalBoxes.Visibility = Visibility.Collapsed;
            // The callback is taken out and the field cleared before it runs, so a callback that
            // opens a new dialog keeps its new callback, and a repeated close finds null and calls
            // nothing.
            Action<bool> answer = YesNoAnswer;
            YesNoAnswer = null;
            if (answer != null) answer(ok);
        }

        /// <summary>
        /// Ok answers true and Cancel answers false, both through YesNoClose.
        /// </summary>
        private void YesNoOkClick(object sender, RoutedEventArgs e)
        {
            YesNoClose(true);
        }

        private void YesNoCancelClick(object sender, RoutedEventArgs e)
        {
            YesNoClose(false);
        }
    }
}
