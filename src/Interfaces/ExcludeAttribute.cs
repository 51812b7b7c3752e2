/*
 * Declares attributes that apply only to classes. Three are markers that carry no data. Four carry
 * settings that are given to the constructor and kept in read-write properties.
 */
using System;

namespace SyneLia.DataTools.Interfaces
{
    /// <summary>
    /// A marker with no data; only its presence on a class counts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExcludeAttribute : Attribute
    {
        public ExcludeAttribute()
        {
        }

    }

    /// <summary>
    /// A marker with no data, like ExcludeAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BetaAttribute : Attribute
    {
        public BetaAttribute()
        {
        }
    }

    /// <summary>
    /// A marker with no data, like ExcludeAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AdministratorRequiredAttribute : Attribute
    {
        public AdministratorRequiredAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class LicenceTypeAttribute : Attribute
    {
        private HostApplication.LicenceTypeEnum _licenceType;

        public LicenceTypeAttribute(HostApplication.LicenceTypeEnum licenceType)
        {
            LicenceType = licenceType;
        }

        public HostApplication.LicenceTypeEnum LicenceType
        {
            get { return _licenceType; }
            set { _licenceType = value; }
        }

    }

    /// <summary>
    /// ContextFlagsEnum is a flags enum, so one attribute can combine several contexts with |. Any
    /// alias equal to None adds no bit to the combination.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ContextFlagsAttribute : Attribute
    {
        private HostApplication.ContextFlagsEnum _contextFlags;

        public HostApplication.ContextFlagsEnum ContextFlags
        {
            get { return _contextFlags; }
            set { _contextFlags = value; }
        }

        public ContextFlagsAttribute(HostApplication.ContextFlagsEnum contextFlags)
        {
            ContextFlags = contextFlags;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequiredColumnTypeAttribute : Attribute
    {
        /// <summary>
        /// new ColumnTypeEnum() is 0, which matches no named value. The constructor always replaces
        /// it.
        /// </summary>
        private ColumnTypeEnum _columnTypes = new ColumnTypeEnum();

        /// <summary>
        /// Types can be combined as flags. For example, String | Number gives 5.
        /// </summary>
        public RequiredColumnTypeAttribute(ColumnTypeEnum columnTypes)
        {
            ColumnTypes = columnTypes;
        }

        public ColumnTypeEnum ColumnTypes
        {
            get { return _columnTypes; }
            set { _columnTypes = value; }
        }
    }

    /// <summary>
    /// Keeps a Keys value together with a separate display string that is given as is. Nothing
    /// checks that the two match.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ShortcutKeyAttribute : Attribute
    {
        private System.Windows.Forms.Keys _shortcut = System.Windows.Forms.Keys.None;
        private string _shortcutString = string.Empty;

        public System.Windows.Forms.Keys Shortcut
        {
            get { return _shortcut; }
            set { _shortcut = value; }
        }

        public string ShortcutString
        {
            get { return _shortcutString; }
            set { _shortcutString = value; }
        }

        public ShortcutKeyAttribute(System.Windows.Forms.Keys shortcut, string shortcutString)
        {
            Shortcut = shortcut;
            ShortcutString = shortcutString;
        }

        /// <summary>
        /// Returns only the display string from the constructor, not a text built from Shortcut.
        /// </summary>
        public override string ToString()
        {
            return ShortcutString;
        }

    }

}
