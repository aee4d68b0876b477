/*
 * Edits one MAPGroup entry: the caller sets item, calls WerteSetzen to copy its fields into the
 * controls and bind the reflector list, then shows the form. Save checks the inputs, writes them
 * back into item and closes with OK; delete closes with No and cancel with Cancel without touching
 * item, so the caller acts on the DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IPSCServerControl
{
    public partial class MAPItemDialog : Form
    {

        /// <summary>
        /// Reflector ids mapped to display names, bound to the combo box as key/value pairs.
        /// </summary>
        private Dictionary<int, string> reflectors;

        /// <summary>
        /// Must be set before WerteSetzen runs, because it is read there and in save.
        /// </summary>
        public MAPGroup item;

        public MAPItemDialog(Dictionary<int, string> reflectors)
        {
            InitializeComponent();
            this.reflectors = reflectors;
        }

        public void WerteSetzen()
        {
            numericTG.Value = item.MAPgrp;
            textBoxText.Text = item.MAPtext;
            // The slot control's range is 1 to 2, so a stored slot outside it would throw here.
            numericTS.Value = item.MAPslot;
            try
            {
                // The on control only takes 0 or 1; any other stored value throws and is shown as
                // 0 (off).
                numericON.Value = item.MAPon;
            }
            catch
            {
                numericON.Value = 0;
            }
            numericALLOW1.Value = item.MAPAllow1;
            numericALLOW2.Value = item.MAPAllow2;
            numericALLOW3.Value = item.MAPAllow3;

            // load reflector data
            this.comboBoxREF.DataSource = new BindingSource(reflectors, null);
            this.comboBoxREF.DisplayMember = "Value";
            this.comboBoxREF.ValueMember = "Key";
            // Set after ValueMember so the reflector is matched by its id key.
            comboBoxREF.SelectedValue = item.MAPrefl;

            // An existing entry (id above 0) keeps its id locked; a new one arrives with 0.
            if (item.MAPgrp > 0)
            {
                numericTG.Enabled = false;
                numericTG.TabStop = false;
                numericTG.ReadOnly = true;
            }

            buttonDelete.Visible = false;

            // Delete is only offered for an existing entry.
            if (numericTG.Value > 0)
            {
                buttonDelete.Visible = true;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            int check = Convert.ToInt32(numericTG.Value);
            // Splits off the ten-thousands as a subgroup: 90008 gives tgsub 9 and is refused,
            // while 3100 gives tgsub 0 and check 3100.
            int tgsub = check / 10000;
            check -= tgsub * 10000;

            if (tgsub > 0)
            {
                MessageBox.Show("MAP.TG NO subgroup allowed on MAP -> only real TGs possible");
                numericTG.Focus();
                return;
            }

            // Accepted ids are 1 to 3999 or 8001 to 8999; 4500 fails both tests.
            if (check <= 0 || check >= 4000)
            {
                if (check <= 8000 || check >= 9000)
                {
                    MessageBox.Show("MAP.TG only from 1 to 3999 and 8001 to 8999");
                    numericTG.Focus();
                    return;
                }
            }

            if (Convert.ToInt32(numericTS.Value) < 1 || Convert.ToInt32(numericTS.Value) > 2)
            {
                MessageBox.Show("TS only from 1 or 2");
                numericTS.Focus();
                return;
            }

            if (Convert.ToInt32(numericON.Value) < 0 || Convert.ToInt32(numericON.Value) > 1)
            {
                MessageBox.Show("on/off only 0/1");
                numericON.Focus();
                return;
            }

            if (string.IsNullOrEmpty(textBoxText.Text))
            {
                MessageBox.Show("please give a name");
                textBoxText.Focus();
                return;
            }

            // Item is only written once every check has passed.
            item.MAPgrp = Convert.ToInt32(numericTG.Value);
            item.MAPslot = Convert.ToInt32(numericTS.Value);
            item.MAPon = Convert.ToInt32(numericON.Value);
            item.MAPrefl = Convert.ToInt32(comboBoxREF.SelectedValue);
            item.MAPtext = textBoxText.Text;
            item.MAPAllow1 = Convert.ToInt32(numericALLOW1.Value);
            item.MAPAllow2 = Convert.ToInt32(numericALLOW2.Value);
            item.MAPAllow3 = Convert.ToInt32(numericALLOW3.Value);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
