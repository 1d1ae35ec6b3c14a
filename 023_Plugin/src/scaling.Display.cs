/*
 * Part of the scaling form that repaints two meter panels and finishes setup once the form is
 * shown. Both handlers read shared state in PanelPilot.globalclass: actionFlag decides whether
 * they act, and globalvars holds the last segment index for each meter. The paint handler resets
 * every segment label after that index to the form's background color. Once the form is shown, the
 * Shown handler unfreezes the parent's ff object, restores the cursor and sets actionFlag to 0,
 * which stops later paint passes from resetting segments.
 */
using System;
using System.Windows.Forms;

namespace Plugin
{
    public partial class scaling : Form
    {
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no components, so it is disposed only
            // if present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void meter1back_Paint(object sender, PaintEventArgs e)
        {
            int kount;
            Label l1;
            // Segments are reset only while actionFlag is 3.
            if (PanelPilot.globalclass.actionFlag == 3)
            {
                // A meteron text of "1" selects the b_sec labels with slots 99 and 100; any other
                // text selects the b2_ labels with slots 103 and 104.
                if (meteron.Text == "1")
                {
                    if ((PanelPilot.globalclass.globalvars.Count > 99))
                    {
                        if ((!(PanelPilot.globalclass.globalvars[99] == null)))
                        {
                            // Example: a stored 37 gives kount 38, so labels 38 to 41 are reset; a
                            // stored 41 or more resets none.
                            kount = (Convert.ToInt32(PanelPilot.globalclass.globalvars[99]) + 1);
                            while (kount < 42)
                            {
                                l1 = ((Label)(meter1back.Controls["b_sec" + kount]));
                                l1.BackColor = backcolor;
                                kount += 1;
                            }

                        }

                        if ((!(PanelPilot.globalclass.globalvars[100] == null)))
                        {
                            kount = (Convert.ToInt32(PanelPilot.globalclass.globalvars[100]) + 1);
                            while (kount < 42)
                            {
                                l1 = ((Label)(meter2back.Controls["b_sec2_" + kount]));
                                l1.BackColor = backcolor;
                                kount += 1;
                            }

                        }

                    }

                }

                else
                {
                    if ((PanelPilot.globalclass.globalvars.Count > 103))
                    {
                        if ((!(PanelPilot.globalclass.globalvars[103] == null)))
                        {
                            kount = (Convert.ToInt32(PanelPilot.globalclass.globalvars[103]) + 1);
                            while (kount < 42)
                            {
                                l1 = ((Label)(meter1back.Controls["b2_sec" + kount]));
                                l1.BackColor = backcolor;
                                kount += 1;
                            }

                        }

                        if ((!(PanelPilot.globalclass.globalvars[104] == null)))
                        {
                            kount = (Convert.ToInt32(PanelPilot.globalclass.globalvars[104]) + 1);
                            while (kount < 42)
                            {
                                l1 = ((Label)(meter2back.Controls["b2_sec2_" + kount]));
                                l1.BackColor = backcolor;
                                kount += 1;
                            }

                        }

                    }

                }

            }

        }

        private void scaling_Shown(object sender, EventArgs e)
        {
            // With actionFlag 2 the cursor and flag are left as they are.
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if ((!(m_parent.ff == null)))
                {
                    m_parent.ff.Unfreeze(true);
                    // Clearing the reference keeps a later Shown event from unfreezing the same
                    // object again.
                    m_parent.ff = null;
                }

                this.Cursor = Cursors.Default;
                PanelPilot.globalclass.actionFlag = 0;
            }

        }
    }
}
