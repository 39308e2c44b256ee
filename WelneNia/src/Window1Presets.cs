/*
 * Keeps user presets, which are named snapshots of the control values in one filter panel, and
 * turns them into buttons that set those values again. PresetGroups maps each group key to the
 * handler that runs its filter, the bars that show its buttons and the panels whose controls it
 * stores. PresetAdd reads the panels through PresetControls and PresetValue into a new UserPreset.
 * ApplyUserPreset writes the values back through FindName and SetPresetValue, then calls the
 * group's handler. All presets live in one list that is read from and written to presets.cfg; each
 * add or dialog close saves the whole list and rebuilds the group's bars.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // USER PRESETS

        /// <summary> One group of user presets: the panels whose controls a preset keeps, the bars that show its buttons, the handler that applies it. </summary>
        private class PresetGroup
        {
            /// <summary>
            /// The dictionary key, and the value that UserPreset.Group holds for presets of this
            /// group.
            /// </summary>
            public string Name;
            public RoutedEventHandler Apply;
            /// <summary>
            /// A group may have more than one bar; BuildPresetBars fills each of them with the same
            /// presets.
            /// </summary>
            public StackPanel[] Bars;
            /// <summary>
            /// Scanned with PresetControls only when a preset is added; applying looks controls up
            /// by name instead.
            /// </summary>
            public Border[] Panels;

            public PresetGroup(string name, RoutedEventHandler apply, StackPanel[] bars, params Border[] panels)
            {
                Name = name;
                Apply = apply;
                Bars = bars;
                Panels = panels;
            }
        }

        /// <summary> What presets.cfg holds. </summary>
        private class UserPresetStore
        {
            private List<UserPreset> presets = new List<UserPreset>();
            public List<UserPreset> Presets
            {
                get { return presets; }
                set { presets = value; }
            }
        }

        /// <summary>
        /// LoadUserPresets hands this instance to viSerializator.ReadObject as the object to fill,
        /// so the field keeps the same store for the window's lifetime.
        /// </summary>
        private UserPresetStore UserPresets = new UserPresetStore();

        // The group whose presets the preset dialog lists.
        private string PresetDialogGroup = "";

        private Dictionary<string, PresetGroup> presetGroups;
        private Dictionary<string, PresetGroup> PresetGroups
        {
            get
            {
                // Built on first use rather than in a field initializer because the named bars and
                // borders are only set once the window's XAML has loaded, and an initializer would
                // store nulls. ToDictionary throws on a repeated key, so each group name may
                // appear only once.
                if (presetGroups == null)
                {
                    // The batch panel's bar shows the USM presets; there a button adds a batch step.
                    presetGroups = new PresetGroup[]
                    {
                        new PresetGroup("BF", BFClick, new[] { spPresetsBF }, BFBorder),
                        new PresetGroup("CR", CRLensClick, new[] { spPresetsCR }, CRLBorder),
                        new PresetGroup("M2P", M2PClick, new[] { spPresetsM2P }, M2PBorder),
                        new PresetGroup("USM", USMClick, new[] { spPresetsUSM, spPresetsBatch }, USMBorder),
                        new PresetGroup("LU", LUClick, new[] { spPresetsLU }, LUBorder),
                        new PresetGroup("P", PublishClick, new[] { spPresetsP }, PBorder),
                        new PresetGroup("R", ResizeClick, new[] { spPresetsR }, RBorder),
                        new PresetGroup("SA", SaveToWebClick, new[] { spPresetsSA }, SABorder),
                        new PresetGroup("AC", ACClick, new[] { spPresetsAC }, ACBorder),
                        new PresetGroup("DWT", DWTClick, new[] { spPresetsDWT }, DWTBorder),
                        new PresetGroup("GB", GBClick, new[] { spPresetsGB }, GBBorder),
                        new PresetGroup("NF", DenoiseClick, new[] { spPresetsNF }, NFBorder),
                    }.ToDictionary(g => g.Name);
                }
                return presetGroups;
            }
        }

        private static string UserPresetsFile
        {
            // presets.cfg sits in the folder of the running assembly, not in the current
            // directory.
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\presets.cfg"; }
        }

        /// <summary> Reads presets.cfg and builds every preset bar; called once by the start code. </summary>
        private void LoadUserPresets()
        {
            // The file is read before any bar is built, so the first build already shows the
            // stored presets.
            viSerializator.ReadObject(UserPresetsFile, UserPresets);
            foreach (string group in PresetGroups.Keys)
                BuildPresetBars(group);
        }

        private void SaveUserPresets()
        {
            // Writes the whole list, every group included; it runs after each add and after the
            // preset dialog closes.
            viSerializator.SaveObject(UserPresets, UserPresetsFile);
        }

        /// <summary> Replaces the user preset buttons on the group's bars by its enabled presets. </summary>
        private void BuildPresetBars(string group)
        {
            foreach (StackPanel bar in PresetGroups[group].Bars)
            {
                // Only children tagged with a UserPreset are removed, so other elements on the bar
                // survive a rebuild. ToList takes a copy first, because removing from Children
                // while enumerating it would throw.
                foreach (FrameworkElement old in bar.Children.OfType<FrameworkElement>().Where(c => c.Tag is UserPreset).ToList())
                    bar.Children.Remove(old);
                // Disabled presets stay in the store but get no button. Buttons follow the list
                // order, which is the order the presets were added.
                foreach (UserPreset p in UserPresets.Presets.Where(x => (x.Group == group) && x.Enabled))
                {
                    Border b = new Border();
                    b.Style = (Style)FindResource("PresetButton");
                    // NaN means automatic width, so the button widens to fit the preset's name
                    // whatever the style sets.
                    b.Width = double.NaN;
                    b.Padding = new Thickness(4, 0, 4, 0);
                    b.Background = new SolidColorBrush(p.Brush);
                    b.Child = new TextBlock { Text = p.Name, VerticalAlignment = VerticalAlignment.Center };
                    b.Tag = p;
                    // The click handlers keep only the Id and name. ApplyUserPreset looks the
                    // preset up again on every click, so a button or batch step for a preset
                    // removed later does nothing.
                    int id = p.Id;
                    string name = p.Name;
                    if (bar == spPresetsBatch)
                        b.MouseUp += (s, e) => BatchAddStep(name, 0, id);
                    else
                        b.MouseUp += (s, e) => ApplyUserPreset(id);
                    bar.Children.Add(b);
                }
            }
        }

        /// <summary>
        /// The named controls of a panel whose values a preset keeps: sliders, check boxes, combo
        /// boxes, text boxes that are not bound to a slider, and colour boxes.
        /// </summary>
        private IEnumerable<FrameworkElement> PresetControls(DependencyObject parent)
        {
            object colorBox = TryFindResource("ColorBox");
            // Walks the logical tree depth first and yields a matching control before its
            // descendants. Only named controls qualify, since ApplyUserPreset finds them again
            // with FindName.
            foreach (object child in LogicalTreeHelper.GetChildren(parent))
            {
                FrameworkElement c = child as FrameworkElement;
                if (c == null) continue;
                // A text box bound to its Text is skipped, because the value it shows comes from
                // the binding source rather than from the box.
                if ((c.Name != "") && ((c is Slider) || (c is CheckBox) || (c is ComboBox) ||
                    ((c is TextBox) && !BindingOperations.IsDataBound(c, TextBox.TextProperty)) ||
                    ((c is Border) && (c.Style == colorBox) && ((c as Border).Background is SolidColorBrush))))
                    yield return c;
                // The walk also descends into controls that matched, and children that are not
                // FrameworkElements are skipped.
                foreach (FrameworkElement inner in PresetControls(c))
                    yield return inner;
            }
        }

        private static string PresetValue(FrameworkElement c)
        {
            // "R" with the invariant culture writes a double that parses back to the same value on
            // any system, e.g. 0.1 stays "0.1" and not "0,1".
            if (c is Slider) return (c as Slider).Value.ToString("R", CultureInfo.InvariantCulture);
            // An indeterminate check box is stored as False.
            if (c is CheckBox) return ((c as CheckBox).IsChecked == true).ToString();
            // The index is stored rather than the item, so reordering a combo box's items changes
            // what old presets select.
            if (c is ComboBox) return (c as ComboBox).SelectedIndex.ToString(CultureInfo.InvariantCulture);
            if (c is TextBox) return (c as TextBox).Text;
            // Only colour boxes reach this line, since PresetControls admits a Border only with a
            // SolidColorBrush background. Color.ToString gives a "#AARRGGBB" string that
            // ColorConverter reads back.
            return ((c as Border).Background as SolidColorBrush).Color.ToString(CultureInfo.InvariantCulture);
        }

        private static void SetPresetValue(object c, string value)
        {
            // c comes from FindName, so a name that no longer exists gives null and no branch
            // matches; that setting is skipped. Malformed text makes the Parse calls throw.
            // Setting a value raises the control's change events, as a user edit would.
            if (c is Slider) (c as Slider).Value = double.Parse(value, CultureInfo.InvariantCulture);
            else if (c is CheckBox) (c as CheckBox).IsChecked = bool.Parse(value);
            else if (c is ComboBox) (c as ComboBox).SelectedIndex = int.Parse(value, CultureInfo.InvariantCulture);
            else if (c is TextBox) (c as TextBox).Text = value;
            else if (c is Border) (c as Border).Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString(value));
        }

        // Tone curves as text: pages split by ';', points by ' '.
        private static string PresetCurves(double[][] curves)
        {
            // Each inner array becomes one page, e.g. { {0, 1}, {0.5} } gives "0 1;0.5".
            return string.Join(";", curves.Select(c => string.Join(" ", c.Select(v => v.ToString("R", CultureInfo.InvariantCulture)))));
        }

        private static double[][] PresetCurves(string text)
        {
            // The inverse of the writer above: "0 1;0.5" gives { {0, 1}, {0.5} }. An empty page
            // becomes "" after splitting, which double.Parse cannot read, so the round trip needs
            // every page to hold a point.
            return text.Split(';').Select(c => c.Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).ToArray();
        }

        /// <summary>
        /// One click handler per group's add button; each only passes the group key to PresetAdd.
        /// </summary>
        private void PresetAddBF(object sender, RoutedEventArgs e) { PresetAdd("BF"); }
        private void PresetAddCR(object sender, RoutedEventArgs e) { PresetAdd("CR"); }
        private void PresetAddM2P(object sender, RoutedEventArgs e) { PresetAdd("M2P"); }
        private void PresetAddUSM(object sender, RoutedEventArgs e) { PresetAdd("USM"); }
        private void PresetAddLU(object sender, RoutedEventArgs e) { PresetAdd("LU"); }
        private void PresetAddP(object sender, RoutedEventArgs e) { PresetAdd("P"); }
        private void PresetAddR(object sender, RoutedEventArgs e) { PresetAdd("R"); }
        private void PresetAddSA(object sender, RoutedEventArgs e) { PresetAdd("SA"); }
        private void PresetAddAC(object sender, RoutedEventArgs e) { PresetAdd("AC"); }
        private void PresetAddDWT(object sender, RoutedEventArgs e) { PresetAdd("DWT"); }
        private void PresetAddGB(object sender, RoutedEventArgs e) { PresetAdd("GB"); }
        private void PresetAddNF(object sender, RoutedEventArgs e) { PresetAdd("NF"); }

        /// <summary>
        /// Asks for the name and colour of a new preset (and whether the masks go with it), then
        /// stores the group's panel values under a new Id, saves presets.cfg and shows the button.
        /// </summary>
        private void PresetAdd(string group)
        {
            // Ids are counted over every group, so they are unique across groups, e.g. stored Ids
            // 1, 2 and 5 give 6. Gaps left by removed presets are not filled.
            int id = (UserPresets.Presets.Count == 0) ? 1 : UserPresets.Presets.Max(p => p.Id) + 1;
            tbYesNoDialogInput.Text = LocalString("s_Preset") + " " + id;
            tbYesNoDialogInput.Visibility = Visibility.Visible;
            // A fresh PresetCommonSettings supplies the default colour for the new button.
            bYesNoDialogColor.Background = new SolidColorBrush(new PresetCommonSettings().Brush);
            bYesNoDialogColor.Visibility = Visibility.Visible;
            tbYesNoCheckBox1.Text = LocalString("s_PresetMasks");
            // The masks box starts ticked when any of the three masks is on now.
            cbYesNoCheckBox1.IsChecked = (cbMaskHue.IsChecked == true) || (cbMaskLightness.IsChecked == true) || (cbMaskSaturation.IsChecked == true);
            // Only the first of the additional check boxes is asked here.
            FrameworkElement row2 = (FrameworkElement)cbYesNoCheckBox2.Parent;
            FrameworkElement row3 = (FrameworkElement)cbYesNoCheckBox3.Parent;
            row2.Visibility = Visibility.Collapsed;
            row3.Visibility = Visibility.Collapsed;
            pYesNoAdditionalBoxes.Visibility = Visibility.Visible;
            // The callback runs when the dialog closes. The hidden rows are shown again before ok
            // is checked, so the shared dialog is restored on cancel too.
            YesNoShow(LocalString("s_PresetAdd"), LocalString("s_PresetAddMessage"), ok =>
            {
                row2.Visibility = Visibility.Visible;
                row3.Visibility = Visibility.Visible;
                if (!ok) return;
                UserPreset p = new UserPreset();
                p.Id = id;
                p.Group = group;
                p.Name = tbYesNoDialogInput.Text;
                // Only R, G and B are kept; the alpha of the chosen colour is dropped.
                Color c = (bYesNoDialogColor.Background as SolidColorBrush).Color;
                p.ColorR = c.R;
                p.ColorG = c.G;
                p.ColorB = c.B;
                // Settings are keyed by control name, in tree order, panel by panel.
                foreach (Border panel in PresetGroups[group].Panels)
                    foreach (FrameworkElement control in PresetControls(panel))
                        p.Values.Add(new UserPreset.Setting { Name = control.Name, Value = PresetValue(control) });
                // The light panel's tone curves are drawn, not held by a control.
                if (group == "LU")
                {
                    p.Values.Add(new UserPreset.Setting { Name = "LU_CurveX", Value = PresetCurves(LU_CurveX) });
                    p.Values.Add(new UserPreset.Setting { Name = "LU_CurveY", Value = PresetCurves(LU_CurveY) });
                }
                // Without the tick, the mask fields keep their defaults and applying the preset
                // leaves the current masks as they are.
                p.HasMask = cbYesNoCheckBox1.IsChecked == true;
                if (p.HasMask)
                {
                    p.HueMaskEnabled = cbMaskHue.IsChecked == true;
                    p.HueMaskCenter = sMaskHueCenter.Value;
                    p.HueMaskWidth = sMaskHueWidth.Value;
                    p.HueMaskBorder = sMaskHueSmooth.Value;
                    p.LightnessMaskEnabled = cbMaskLightness.IsChecked == true;
                    p.LightnessMaskCenter = sMaskLightCenter.Value;
                    p.LightnessMaskWidth = sMaskLightnessWidth.Value;
                    p.LightnessMaskBorder = sMaskLightnessSmooth.Value;
                    p.SaturationMaskEnabled = cbMaskSaturation.IsChecked == true;
                    p.SaturationMaskCenter = sMaskSaturationCenter.Value;
                    p.SaturationMaskWidth = sMaskSaturationWidth.Value;
                    p.SaturationMaskBorder = sMaskSaturationSmooth.Value;
                }
                // Add, save, then rebuild: the new button only appears after the file is written.
                UserPresets.Presets.Add(p);
                SaveUserPresets();
                BuildPresetBars(group);
            });
        }

        /// <summary>
        /// Sets the panel's controls (the light panel's tone curves too, and the masks when the
        /// preset keeps them) from the user preset with this Id and applies its group's filter.
        /// A batch step may name a preset that was removed since; then nothing happens.
        /// </summary>
        private void ApplyUserPreset(int id)
        {
            // The Id is unique across groups, so no group filter is needed; the preset's own Group
            // picks the filter below.
            UserPreset p = UserPresets.Presets.Find(x => x.Id == id);
            if (p == null) return;
            // The text boxes go last: a slider set after them (sRPercent) would rewrite them.
            foreach (UserPreset.Setting v in p.Values.OrderBy(s => FindName(s.Name) is TextBox))
                SetPresetValue(FindName(v.Name), v.Value);
            // Both curve settings must be present; presets from other groups have neither and skip
            // this block.
            UserPreset.Setting curveX = p.Values.Find(s => s.Name == "LU_CurveX"), curveY = p.Values.Find(s => s.Name == "LU_CurveY");
            if ((curveX != null) && (curveY != null))
            {
                LU_CurveX = PresetCurves(curveX.Value);
                LU_CurveY = PresetCurves(curveY.Value);
                // The curves are plain arrays, so the drawing is redone by hand.
                LU_DrawCurve();
            }
            // Masks are set before the filter runs, so it uses the stored masks.
            if (p.HasMask)
            {
                cbMaskHue.IsChecked = p.HueMaskEnabled;
                sMaskHueCenter.Value = p.HueMaskCenter;
                sMaskHueWidth.Value = p.HueMaskWidth;
                sMaskHueSmooth.Value = p.HueMaskBorder;
                cbMaskLightness.IsChecked = p.LightnessMaskEnabled;
                sMaskLightCenter.Value = p.LightnessMaskCenter;
                sMaskLightnessWidth.Value = p.LightnessMaskWidth;
                sMaskLightnessSmooth.Value = p.LightnessMaskBorder;
                cbMaskSaturation.IsChecked = p.SaturationMaskEnabled;
                sMaskSaturationCenter.Value = p.SaturationMaskCenter;
                sMaskSaturationWidth.Value = p.SaturationMaskWidth;
                sMaskSaturationSmooth.Value = p.SaturationMaskBorder;
            }
            // The group's click handler runs the filter as if its button were pressed, with the
            // controls just set.
            PresetGroups[p.Group].Apply(this, new RoutedEventArgs());
        }

        /// <summary>
        /// One handler per group's list button; each only passes the group key to PresetShowList.
        /// </summary>
        private void PresetShowListBF(object sender, RoutedEventArgs e) { PresetShowList("BF"); }
        private void PresetShowListCR(object sender, RoutedEventArgs e) { PresetShowList("CR"); }
        private void PresetShowListM2P(object sender, RoutedEventArgs e) { PresetShowList("M2P"); }
        private void PresetShowListUSM(object sender, RoutedEventArgs e) { PresetShowList("USM"); }
        private void PresetShowListLU(object sender, RoutedEventArgs e) { PresetShowList("LU"); }
        private void PresetShowListP(object sender, RoutedEventArgs e) { PresetShowList("P"); }
        private void PresetShowListR(object sender, RoutedEventArgs e) { PresetShowList("R"); }
        private void PresetShowListSA(object sender, RoutedEventArgs e) { PresetShowList("SA"); }
        private void PresetShowListAC(object sender, RoutedEventArgs e) { PresetShowList("AC"); }
        private void PresetShowListDWT(object sender, RoutedEventArgs e) { PresetShowList("DWT"); }

        /// <summary> Opens the preset dialog on copies of the group's presets; only Ok stores the changes. </summary>
        private void PresetShowList(string group)
        {
            // Kept for PresetDialogClose, which needs to know which group's presets the list
            // stands for.
            PresetDialogGroup = group;
            // The dialog edits copies, so removing a row or unticking Enabled does not touch
            // UserPresets until PresetDialogClose.
            ObservableCollection<PresetCommonSettings> list = new ObservableCollection<PresetCommonSettings>();
            foreach (UserPreset p in UserPresets.Presets.Where(x => x.Group == group))
                list.Add(new PresetCommonSettings { Id = p.Id, Enabled = p.Enabled, Name = p.Name, ColorR = p.ColorR, ColorG = p.ColorG, ColorB = p.ColorB });
            PresetPanelList.ItemsSource = list;
            PresetDialogBorder.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// The clicked element's DataContext is its row's item; it is removed from the dialog's
        /// copy only.
        /// </summary>
        private void PresetRemoveClick(object sender, RoutedEventArgs e)
        {
            (PresetPanelList.ItemsSource as ObservableCollection<PresetCommonSettings>).Remove((sender as FrameworkElement).DataContext as PresetCommonSettings);
        }

        /// <summary> Stores the enabled flags and removals of the listed group, saves presets.cfg and rebuilds its bars. </summary>
        private void PresetDialogClose(object sender, RoutedEventArgs e)
        {
            ObservableCollection<PresetCommonSettings> list = PresetPanelList.ItemsSource as ObservableCollection<PresetCommonSettings>;
            // A preset of this group whose Id is no longer listed was removed in the dialog.
            // Presets of other groups are kept whatever the list holds.
            UserPresets.Presets.RemoveAll(p => (p.Group == PresetDialogGroup) && !list.Any(c => c.Id == p.Id));
            foreach (PresetCommonSettings c in list)
                UserPresets.Presets.Find(p => p.Id == c.Id).Enabled = c.Enabled;
            SaveUserPresets();
            BuildPresetBars(PresetDialogGroup);
            PresetDialogBorder.Visibility = Visibility.Collapsed;
        }
    }
}
