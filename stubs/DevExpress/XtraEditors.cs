// Stand-in for the DevExpress WinForms controls that TalteVio uses (no registry serves them):
// the form, frame, text box and list box, built on System.Windows.Forms.
namespace DevExpress.XtraEditors
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// Adds nothing to Form in this stub, whereas the DevExpress XtraForm paints itself with the
    /// application's skin.
    /// </summary>
    public class XtraForm : Form
    {
    }

    /// <summary>
    /// A frame with a caption around other controls.
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            this.AppearanceCaption = new AppearanceObject();
        }

        public AppearanceObject AppearanceCaption { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (this.AppearanceCaption.Options.UseFont)
            {
                // Sets the font of the whole box, so child controls that inherit it change too,
                // unlike DevExpress, where AppearanceCaption affects only the caption.
                this.Font = this.AppearanceCaption.Font;
            }
        }
    }

    /// <summary>
    /// A single-line text editor; its Properties apply to it on Properties.EndInit.
    /// </summary>
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            this.Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; private set; }

        public object EditValue
        {
            // Always gives the text, so a null set reads back as an empty string, unlike
            // DevExpress, which keeps the value as set.
            get { return this.Text; }
            set { this.Text = Convert.ToString(value); }
        }
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>
    /// An item about to be painted, with the appearance that the handlers may change.
    /// </summary>
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(object item, AppearanceObject appearance)
        {
            this.Item = item;
            this.Appearance = appearance;
        }

        public object Item { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>
    /// A list box that paints each item with the appearance its DrawItem handlers give it.
    /// </summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public ListBoxControl()
        {
            this.Appearance = new AppearanceObject();
            this.DrawMode = DrawMode.OwnerDrawVariable;
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return this.borderStyle; }
            set
            {
                this.borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        public new event ListBoxDrawItemEventHandler DrawItem;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (this.Appearance.Options.UseFont)
            {
                this.Font = this.Appearance.Font;
            }
        }

        private AppearanceObject GetItemAppearance(int index)
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.BackColor = this.BackColor;
            appearance.ForeColor = this.ForeColor;
            appearance.Font = this.Font;
            if (this.DrawItem != null)
            {
                this.DrawItem(this, new ListBoxDrawItemEventArgs(this.Items[index], appearance));
            }
            return appearance;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = this.GetItemAppearance(e.Index).Font.Height + 4;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= this.Items.Count)
            {
                return;
            }
            AppearanceObject appearance = this.GetItemAppearance(e.Index);
            using (Brush listBack = new SolidBrush(this.BackColor), itemBack = new SolidBrush(appearance.BackColor))
            {
                e.Graphics.FillRectangle(listBack, e.Bounds);
                e.Graphics.FillRectangle(itemBack, e.Bounds);
            }
            // Center is drawn as Left here, unlike DevExpress, which centres the text.
            TextFormatFlags flags = TextFormatFlags.VerticalCenter |
                (appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), appearance.Font, e.Bounds, appearance.ForeColor, flags);
            if ((e.State & DrawItemState.Selected) != 0)
            {
                // The item keeps its own colours; a frame marks it as selected.
                using (Pen frame = new Pen(SystemColors.Highlight, 2))
                {
                    e.Graphics.DrawRectangle(frame, e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2);
                }
            }
        }
    }
}
