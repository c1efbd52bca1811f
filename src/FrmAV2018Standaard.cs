/*
 * Base form with three buttons: close, refresh and new. The refresh and new buttons only show a
 * placeholder message until a derived form overrides knScriptaVervers_Click or Nieuw. Closing a
 * non-modal form also tidies the tab control on the application's container form.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

using ScriptaUtil;

namespace AlviVex
{
    public partial class FrmAV2018Standaard : ScriptaForm
    {

        public FrmAV2018Standaard()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.AccountView;
        }
        private void FrmAV2018Standaard_Load(Object sender, EventArgs e)
        {

        }

        protected virtual async void knScriptaVervers_Click(Object sender, EventArgs e)
        {
            // Awaiting the one-millisecond delay makes the rest of the handler run as a
            // continuation after the click event has returned.
            await Task.Delay(1);
            ScriptaMessageBoxNew.Show("Overschrijf knScriptaVervers_Click in het afgeleide formulier", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }

        private void knScriptaSluiten_Click(Object sender, System.EventArgs e)
        {
            Sluiten();
        }

        protected void Sluiten()
        {
            if (this.Modal)
                this.Close();
            else
            {
                this.Close();
                try
                {
                    // Finds the container form and its tab control by the names held in
                    // ScriptaUtil.Program. Any failure, such as a missing form or a control that
                    // is not a TabControl, is swallowed by the outer catch.
                    TabControl TabControl = (TabControl)Application.OpenForms[ScriptaUtil.Program.pubNaamContainerFormulierApplicatie].Controls[ScriptaUtil.Program.pubNaamTabcontrolContainerformulier];
                    // An empty selected tab is removed. Otherwise the first child that casts to
                    // Form is maximized and shown, and the inner catch skips controls that are not
                    // forms.
                    if (TabControl.SelectedTab.Controls.Count == 0)
                        TabControl.TabPages.Remove(TabControl.TabPages[TabControl.SelectedTab.Name]);
                    else
                        for (Int32 i = 0; i < TabControl.SelectedTab.Controls.Count; i++)
                        {
                            try
                            {
                                Form Formulier = (Form)TabControl.SelectedTab.Controls[i];
                                Formulier.WindowState = FormWindowState.Maximized;
                                Formulier.Visible = true;
                                break;
                            }
                            catch { }
                        }
                }
                catch { }
            }
        }
        protected virtual void Nieuw()
        {
            ScriptaMessageBoxNew.Show("Overschrijf knop Nieuw in het afgeleide formulier", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }

        protected virtual async void knScriptaNieuw_Click(Object sender, System.EventArgs e)
        {
            await Task.Delay(1);
            Nieuw();
        }
    }
}
