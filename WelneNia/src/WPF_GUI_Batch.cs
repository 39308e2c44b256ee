/*
 * Settings objects for presets and batch lists. PresetCommonSettings carries the fields that every
 * preset shares: id, enabled flag, name, display colour, and optional hue, lightness and
 * saturation masks. UserPreset adds a tool group with name/value pairs, and BatchUserList holds an
 * ordered list of BatchItem steps. Every member is a plain get/set property with no validation, so
 * the values are only as consistent as the code that fills them.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Forms;
using Clipboard = System.Windows.Clipboard;
using Color = System.Windows.Media.Color;
using Application = System.Windows.Application;
using FontFamily = System.Windows.Media.FontFamily;
using Point = System.Windows.Point;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Markup;
using ICSharpCode.SharpZipLib.Zip;
using BytesRoad.Net.Ftp;
using WelneNia;



namespace WelneNia
{
    // Preset common settings
    public class PresetCommonSettings
    {
        /// <summary>
        /// Ids are plain ints that start at 0. Nothing in these classes assigns them or checks them
        /// for uniqueness.
        /// </summary>
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// New presets start out enabled.
        /// </summary>
        private bool enabled = true;
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        private string name = "";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Each colour channel defaults to 250.
        /// </summary>
        private int colorR = 250;
        public int ColorR
        {
            get { return colorR; }
            set { colorR = value; }
        }

        private int colorG = 250;
        public int ColorG
        {
            get { return colorG; }
            set { colorG = value; }
        }

        private int colorB = 250;
        public int ColorB
        {
            get { return colorB; }
            set { colorB = value; }
        }

        /// <summary>
        /// Returns a Color despite its name. Each int is cast to byte without a range check, so in
        /// the default unchecked context 300 becomes 44 and -1 becomes 255.
        /// </summary>
        public Color Brush { get { return Color.FromRgb((byte)ColorR ,(byte)ColorG ,(byte)ColorB ); }  }

        /// <summary>
        /// HasMask is stored apart from the three per-channel flags below, and nothing here keeps
        /// them in step.
        /// </summary>
        private bool hasMask;
        public bool HasMask
        {
            get { return hasMask; }
            set { hasMask = value; }
        }
        private bool hueMaskEnabled; public bool HueMaskEnabled
        {
            get { return hueMaskEnabled; }
            set { hueMaskEnabled = value; }
        }
        private bool lightnessMaskEnabled; public bool LightnessMaskEnabled
        {
            get { return lightnessMaskEnabled; }
            set { lightnessMaskEnabled = value; }
        }
        private bool saturationMaskEnabled; public bool SaturationMaskEnabled
        {
            get { return saturationMaskEnabled; }
            set { saturationMaskEnabled = value; }
        }
        /// <summary>
        /// Each mask channel has a centre, a width and a border, all doubles that default to 0. No
        /// range or unit is enforced here.
        /// </summary>
        private double hueMaskCenter;
        public double HueMaskCenter
        {
            get { return hueMaskCenter; }
            set { hueMaskCenter = value; }
        }
        private double hueMaskWidth;
        public double HueMaskWidth
        {
            get { return hueMaskWidth; }
            set { hueMaskWidth = value; }
        }
        private double hueMaskBorder;
        public double HueMaskBorder
        {
            get { return hueMaskBorder; }
            set { hueMaskBorder = value; }
        }
        private double lightnessMaskCenter;
        public double LightnessMaskCenter
        {
            get { return lightnessMaskCenter; }
            set { lightnessMaskCenter = value; }
        }
        private double lightnessMaskWidth;
        public double LightnessMaskWidth
        {
            get { return lightnessMaskWidth; }
            set { lightnessMaskWidth = value; }
        }
        private double lightnessMaskBorder;
        public double LightnessMaskBorder
        {
            get { return lightnessMaskBorder; }
            set { lightnessMaskBorder = value; }
        }
        private double saturationMaskCenter;
        public double SaturationMaskCenter
        {
            get { return saturationMaskCenter; }
            set { saturationMaskCenter = value; }
        }
        private double saturationMaskWidth;
        public double SaturationMaskWidth
        {
            get { return saturationMaskWidth; }
            set { saturationMaskWidth = value; }
        }
        private double saturationMaskBorder;
        public double SaturationMaskBorder
        {
            get { return saturationMaskBorder; }
            set { saturationMaskBorder = value; }
        }

    }


    /// <summary>
    /// A user preset of one tool panel: its group ("BF", "CR", ...) and the values of the panel's
    /// named controls, each by the control's name.
    /// </summary>
    public class UserPreset : PresetCommonSettings
    {
        /// <summary>
        /// Holds one control value, kept as a string whatever the control's type, so reading it
        /// back means parsing the string.
        /// </summary>
        public class Setting
        {
            private string name = "";
            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            private string value = "";
            public string Value
            {
                get { return this.value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// Defaults to an empty string, not null.
        /// </summary>
        private string group = "";
        public string Group
        {
            get { return group; }
            set { group = value; }
        }

        /// <summary>
        /// Starts as an empty list. The setter replaces the whole list, so if null is assigned
        /// here, null is what the getter returns.
        /// </summary>
        private List<Setting> values = new List<Setting>();
        public List<Setting> Values
        {
            get { return values; }
            set { values = value; }
        }
    }


    public class BatchUserList : PresetCommonSettings
    {
        /// <summary>
        /// ObservableCollection raises change events on add, remove and move, so bound views follow
        /// edits to the steps. Replacing the whole collection through the setter raises no
        /// notification.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<BatchItem> list = new System.Collections.ObjectModel.ObservableCollection<BatchItem>();
        public System.Collections.ObjectModel.ObservableCollection<BatchItem> List
        {
            get { return list; }
            set { list = value; }
        }
    }
    

    public class BatchItem
    {
        private string name = "";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// FilterID and UserPresetID are plain ints that default to 0. Nothing in this class
        /// resolves them to objects.
        /// </summary>
        private int filterID;
        public int FilterID
        {
            get { return filterID; }
            set { filterID = value; }
        }

        private int userPresetID;
        public int UserPresetID
        {
            get { return userPresetID; }
            set { userPresetID = value; }
        }
    }
    
}
