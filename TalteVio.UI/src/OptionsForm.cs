namespace TalteVio.UI
{
    using System.Configuration;
    using System.Windows.Forms;

    /// <summary>
    /// Edits the user settings that History is drawn with. OK saves them; any other close
    /// puts back the saved values.
    /// </summary>
    public partial class OptionsForm : DevExpress.XtraEditors.XtraForm
    {
        public OptionsForm()
        {
            InitializeComponent();

            this.SettingsGrid.SelectedObject = Properties.Settings.Default;
        }

        private void OptionsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // Mono saves a setting that still holds its default value as empty, so each
                // value is set before saving.
                foreach (SettingsProperty property in Properties.Settings.Default.Properties)
                {
                    Properties.Settings.Default[property.Name] = Properties.Settings.Default[property.Name];
                }
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.Reload();
            }
            // History reads the settings whenever it draws, so redrawing the owner shows them.
            if (this.Owner != null)
            {
                this.Owner.Invalidate(true);
            }
        }
    }
}
