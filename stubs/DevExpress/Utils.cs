// Stand-in for the DevExpress control suite: appearance, format and shared enum types
// (DevExpress.Utils, DevExpress.Data), written from the program's callers on plain Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// DevExpress also has FormatType.Custom and HorzAlignment.Near; this stub defines only the
    /// values listed.
    /// </summary>
    public enum FormatType { None, Numeric, DateTime }
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Center, Far }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        // "{0:N2}" is a composite format, "d" or "N2" a plain one.
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (FormatString.Contains("{")) return string.Format(FormatString, value);
            return value is IFormattable f ? f.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner.OnChanged(); } }
    }

    /// <summary>Colours, font and alignment; raises Changed so the owner can show them.</summary>
    public class AppearanceObject
    {
        private Color backColor, foreColor;
        private Font font;
        public AppearanceObject() { TextOptions = new TextOptions(this); }
        public event EventHandler Changed;
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; OnChanged(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal static ContentAlignment Align(HorzAlignment h) =>
            h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is dropped here, whereas DevExpress's KeyShortcut keeps it in its Key property.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    /// <summary>Shared helpers for the stand-in: list and member access, value conversion.</summary>
    internal static class DataHelper
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource is IList l) return l;
            if (dataSource is IListSource s) return s.GetList();
            var result = new List<object>();
            if (dataSource is IEnumerable e && !(dataSource is string)) foreach (var o in e) result.Add(o);
            else if (dataSource != null && !(dataSource is Type)) result.Add(dataSource);
            return result;
        }

        public static object GetValue(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return item;
            return TypeDescriptor.GetProperties(item)[member]?.GetValue(item);
        }

        public static object ConvertTo(object value, Type type)
        {
            var u = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string text && text.Length == 0 && u != typeof(string)))
                return u.IsValueType && u == type ? Activator.CreateInstance(u) : null;
            if (u.IsInstanceOfType(value)) return value;
            if (value is string s)
            {
                if (u == typeof(double) || u == typeof(decimal) || u == typeof(float) || u == typeof(int) || u == typeof(long) || u == typeof(short))
                    return Convert.ChangeType(decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture), u, CultureInfo.CurrentCulture);
                return TypeDescriptor.GetConverter(u).ConvertFromString(null, CultureInfo.CurrentCulture, s);
            }
            return Convert.ChangeType(value, u, CultureInfo.CurrentCulture);
        }

        // "RequiredDate" -> "Required Date", "BONumber" -> "BO Number".
        public static string SplitAtCaps(string name) =>
            Regex.Replace(name ?? "", "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    /// <summary>
    /// DevExpress's SummaryItemType also has Count, Min, Max, Average and more, and
    /// UnboundColumnType also has Integer, Decimal, DateTime, String and Object. This stub has only
    /// these values.
    /// </summary>
    public enum SummaryItemType { Sum }
    public enum UnboundColumnType { Bound, Boolean }
}
