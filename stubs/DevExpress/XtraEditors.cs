// Stand-in for DevExpress XtraEditors (a commercial library that no registry serves): plain
// System.Windows.Forms controls with only the members that uc_результаты's Designer file calls.
// The editors draw with the Appearance values that their Options switch on.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        internal Action changed;
        private bool use_font, use_fore_color, use_back_color;

        public bool UseFont { get { return use_font; } set { use_font = value; changed(); } }

        public bool UseForeColor { get { return use_fore_color; } set { use_fore_color = value; changed(); } }

        public bool UseBackColor { get { return use_back_color; } set { use_back_color = value; changed(); } }
    }

    // Setting a value switches its option on, so a value set alone is drawn too.
    public class ControlAppearance
    {
        private readonly Control owner;
        private Font font;
        private Color fore_color, back_color;

        public ControlAppearance(Control owner)
        {
            this.owner = owner;
            Options.changed = apply;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Font Font { get { return font; } set { font = value; Options.UseFont = true; } }

        public Color ForeColor { get { return fore_color; } set { fore_color = value; Options.UseForeColor = true; } }

        public Color BackColor { get { return back_color; } set { back_color = value; Options.UseBackColor = true; } }

        private void apply()
        {
            if (Options.UseFont && font != null) owner.Font = font;
            if (Options.UseForeColor) owner.ForeColor = fore_color;
            if (Options.UseBackColor) owner.BackColor = back_color;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        UltraFlat,
    }
}

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new ControlAppearance(this);
        }

        public ControlAppearance Appearance { get; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new ControlAppearance(this);
        }

        public ControlAppearance Appearance { get; }

        public XtraEditors.Controls.BorderStyles ButtonStyle
        {
            get { return FlatStyle == FlatStyle.Flat ? XtraEditors.Controls.BorderStyles.UltraFlat : XtraEditors.Controls.BorderStyles.Default; }
            set { FlatStyle = value == XtraEditors.Controls.BorderStyles.UltraFlat ? FlatStyle.Flat : FlatStyle.Standard; }
        }
    }

    public class TextEditProperties : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        /// <summary>
        /// Properties here holds no editor settings, and its BeginInit and EndInit do nothing,
        /// unlike DevExpress TextEdit, whose Properties carries the editor's settings.
        /// </summary>
        public TextEditProperties Properties { get; } = new TextEditProperties();
    }
}
