// Stand-in for the DevExpress WinForms controls that TalteVio uses (no registry serves them):
// the appearance, border and repository types that its forms set, built on System.Windows.Forms.
namespace DevExpress.Utils
{
    using System.Drawing;

    /// <summary>
    /// Horizontal alignment of a control's text.
    /// </summary>
    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>
    /// Colours, font and text options that a control paints with.
    /// </summary>
    public class AppearanceObject
    {
        public AppearanceObject()
        {
            this.Options = new AppearanceOptions();
            this.TextOptions = new TextOptions();
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }

    /// <summary>
    /// Which appearance settings a control takes over its own.
    /// </summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Border of an editor: NoBorder draws none, Default a sunken one.
    /// </summary>
    public enum BorderStyles { Default, NoBorder }
}

namespace DevExpress.XtraEditors.Repository
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// Settings of an editor, kept apart from it; applied to the editor that owns them on EndInit.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        public RepositoryItem()
        {
            this.AutoHeight = true;
        }

        public string Name { get; set; }

        /// <summary>
        /// Whether the editor's height follows its font.
        /// </summary>
        public bool AutoHeight { get; set; }

        public void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox owner;

        public RepositoryItemTextEdit()
        {
            this.Appearance = new AppearanceObject();
        }

        internal RepositoryItemTextEdit(TextBox owner) : this()
        {
            this.owner = owner;
        }

        public AppearanceObject Appearance { get; private set; }
        public BorderStyles BorderStyle { get; set; }

        public override void EndInit()
        {
            if (this.owner == null)
            {
                return;
            }
            if (this.Appearance.Options.UseFont)
            {
                this.owner.Font = this.Appearance.Font;
            }
            this.owner.BorderStyle = this.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            this.owner.AutoSize = this.AutoHeight;
        }
    }
}
