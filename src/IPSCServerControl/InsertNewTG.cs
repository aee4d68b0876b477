/*
 * Dialog that edits one talk group of a time slot, either an existing item or a fresh one. The
 * constructor copies the item's fields into the controls. Save checks the TG range, that no other
 * entry in the bound list has the same group and TG, and that the name is set. It then gives a new
 * item a slot number, writes the controls back into item and closes with OK. Nothing here adds
 * item to the list.
 */
using System;
using System.Windows.Forms;

namespace IPSCServerControl
{
    public partial class InsertNewTG : Form
    {
        private BindingSource talkgroups;

        public TalkGroups item;

        // item: the talk group to change, null for a new one
        public InsertNewTG(int ts, BindingSource talkgroups, TalkGroups item)
        {
            InitializeComponent();
            this.talkgroups = talkgroups;
            // A null item becomes a new TalkGroups, and Save treats any item whose Nr is 0 as new.
            this.item = item ?? new TalkGroups();
            this.Text = "Talkgroup TS" + ts;

            // Setting a NumericUpDown value outside its Minimum and Maximum throws, so stored
            // values must fit the control ranges.
            numericGRP.Value = this.item.GrpNr;
            numericTG.Value = this.item.ID;
            textBoxName.Text = this.item.Name;
            numericTimeout.Value = this.item.TimeoutTimer;
            numericHold.Value = this.item.Holdtimer;
            numericDemand.Value = this.item.Demandtimer;
            numericLID.Value = this.item.LID;
            numericBridge.Value = this.item.Bridge;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            int tg = Convert.ToInt32(numericTG.Value);
            int grp = Convert.ToInt32(numericGRP.Value);

            if (tg <= 0 || tg >= 10000)
            {
                MessageBox.Show("TG only from 1 to 9999");
                numericTG.Focus();
                return;
            }

            foreach (TalkGroups t in talkgroups)
            {
                // The reference comparison skips the edited item itself; a clash of group 2 with
                // TG 91 is reported as 20091.
                if (t != item && t.GrpNr == grp && t.ID == tg)
                {
                    MessageBox.Show("TG " + ((grp * 10000) + tg) + " used more than once");
                    numericTG.Focus();
                    return;
                }
            }

            if (string.IsNullOrEmpty(textBoxName.Text) || textBoxName.Text.Contains("@"))
            {
                MessageBox.Show("please give a name (without @)");
                textBoxName.Focus();
                return;
            }

            // a new talk group takes the first free slot of the list, else the next one
            if (item.Nr == 0)
            {
                // With 5 entries Nr starts at 6, and an entry with ID 0 and Nr 3 lowers it to 3.
                item.Nr = talkgroups.Count + 1;
                foreach (TalkGroups t in talkgroups)
                {
                    if (t.ID <= 0 && t.Nr < item.Nr) item.Nr = t.Nr;
                }
            }

            item.GrpNr = grp;
            item.ID = tg;
            item.Name = textBoxName.Text;
            item.TimeoutTimer = Convert.ToInt32(numericTimeout.Value);
            item.Holdtimer = Convert.ToInt32(numericHold.Value);
            item.Demandtimer = Convert.ToInt32(numericDemand.Value);
            item.LID = Convert.ToInt32(numericLID.Value);
            item.Bridge = Convert.ToInt32(numericBridge.Value);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
