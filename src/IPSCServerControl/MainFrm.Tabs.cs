/*
 * Runs the main form's tabbed view of the server reached through udp_service. A timer keeps the
 * login and ping going and re-polls some of the visible tabs. Changing tabs clears that tab's list
 * and requests it again. Edit dialogs send changed repeaters, MAP entries, talk groups and matrix
 * rows back. Shared state is the bLogin flag, the tick counters, the counters maxMaster, maxClient
 * and maxMAP that number new entries, and the binding sources behind the grids; matrix grids get
 * one check-box column per talk group, named "TG" + Nr, which maps to the code GrpNr * 10000 + ID
 * inside each row's TG_ID array.
 */
using System;
using System.Linq;
using System.Drawing;
using NAudio.Wave;
using NAudio.CoreAudioApi.Interfaces;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace IPSCServerControl
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Runs on each timer tick and keeps three counters. iRefresh re-polls the visible list tab
        /// once it passes 30. iPingCount sends a PING every fifth tick while logged in. PINGcount
        /// ends the session once it passes 20. While bLogin is false, every tick sends a fresh
        /// LOGIN, so the counters also run during a login attempt.
        /// </summary>
        private void timerPING_Tick(object sender, System.EventArgs e)
        {
            iRefresh++;
            iPingCount++;
            // The poll goes out on the tick that takes iRefresh to 31. iRefresh is reset whether
            // or not the login has succeeded.
            if (iRefresh > 30)
            {
                // Only the user list, GPS, SMS and info tabs are refreshed by the timer. The
                // repeater, matrix, MAP, dongle and audio tabs change only when their tab is
                // selected again or refreshed with buttonShowNew.
                if (bLogin)
                {
                    // Bin eingelogt, dann Daten holen
                    if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageUserList"])
                    {
                        udp_service.SendUserRequest();
                    }
                    if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageGPS"])
                    {
                        udp_service.SendGPSRequest();
                    }
                    if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageSMS"])
                    {
                        udp_service.SendSMSRequest();
                    }
                    if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageInfo"])
                    {
                        // The info list is emptied before polling, so rows from the previous poll
                        // do not stay in the grid.
                        this.infoBindingSource.Clear();
                        udp_service.SendInfoPoll();
                    }
                }
                iRefresh = 0;
            }

            // wenn eingelogt, dann 5 sek warten
            if (bLogin)
            {
                if (iPingCount >= 5)
                {
                    udp_service.SendPING();
                    iPingCount = 0;
                }
            }
            else
            {
                // Until login succeeds, a LOGIN with client ID, password, the selected master IP
                // and this.Version goes out on every tick. comboBoxMASTERIP needs a selected item,
                // because the cast result is dereferenced for its IP.
                udp_service.SendLOGIN(Convert.ToInt32(numericCLIENTID.Value),
                    textBoxMASTERPASSWORT.Text,
                    ((ComboParamater)comboBoxMASTERIP.SelectedItem).IP,
                    this.Version);
            }

            // Nothing in this method lowers PINGcount. Once it passes 20, every later tick takes
            // one of the two failure branches below.
            PINGcount++;
            if (PINGcount > 20)
            {
                // Logged in: switch back to the first tab, log the PONG failure and hand over to
                // the login button's handler.
                if (bLogin)
                {
                    tabControlMaster.SelectedIndex = 0;
                    SetTextBox("\r\nPONG: fault");
                    buttonLOGIN_Click(sender, e);
                }
                else
                {
                    // Not logged in: the login attempt is given up. The timer stops, the
                    // connection fields become editable again and the button reads Login, so the
                    // user can retry.
                    buttonLOGIN.Enabled = true;
                    bLoginAktive = false;
                    timerPING.Stop();
                    comboBoxMASTERIP.Enabled = true;
                    textBoxMASTERNAME.Enabled = true;
                    textBoxMASTERPASSWORT.Enabled = true;
                    numericCLIENTID.Enabled = true;
                    pictureBoxMain.Visible = true;
                    textBoxMonitor.Text = "";
                    buttonLOGIN.Text = "Login";
                    SetTextBox("\r\nLOGIN: fault");
                }
            }
            
        }

        /// <summary>
        /// Checks the sysop and network fields in a fixed order and stops at the first bad one,
        /// with a message and focus on that field. Only after all checks pass does it send the
        /// basic settings and the sysop record, then run the restart handler. A failed check sends
        /// nothing.
        /// </summary>
        private void buttonSEND_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(textBoxSYSOPEMAIL.Text))
            {
                MessageBox.Show("EMail required");
                textBoxSYSOPEMAIL.Focus();
                return; 
            }
            // Only the presence of an '@' is tested here; no other rule is applied to the address.
            if (!textBoxSYSOPEMAIL.Text.Contains("@"))
            {
                MessageBox.Show("EMail wrong format");
                textBoxSYSOPEMAIL.Focus();
                return;
            }
            if (String.IsNullOrEmpty(textBoxSYSOPPassword.Text))
            {
                MessageBox.Show("Password required");
                textBoxSYSOPPassword.Focus();
                return;
            }
            if (String.IsNullOrEmpty(textBoxServerName.Text))
            {
                MessageBox.Show("Server Linkname required");
                textBoxServerName.Focus();
                return;
            }
            // A dotted form is required first: exactly three dots, so "10.0.0" is rejected here,
            // before any parsing.
            if (textBoxPLUSIP.Text.Count(f => f == '.') != 3)
            {
                MessageBox.Show("IP wrong format");
                textBoxPLUSIP.Focus();
                return;
            }

            try
            {
                // The endpoint is built only so that IPAddress.Parse runs, and is then discarded;
                // port 62000 plays no part in the check. Text such as "10.0.0.abc" passes the dot
                // count but throws here, and the exception's message is shown.
                IPEndPoint IP = new IPEndPoint(IPAddress.Parse(textBoxPLUSIP.Text.Trim()), 62000);
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
                textBoxPLUSIP.Focus();
                return;
            }

            // The same two-step check, dot count and then parse, is applied to the GPS server
            // address.
            if (textBoxGPS_IP.Text.Count(f => f == '.') != 3)
            {
                MessageBox.Show("IP wrong format");
                textBoxGPS_IP.Focus();
                return;
            }

            try
            {
                IPEndPoint IP = new IPEndPoint(IPAddress.Parse(textBoxGPS_IP.Text.Trim()), 62000);
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
                textBoxGPS_IP.Focus();
                return;
            }

           

            // Appending 40 spaces lets Substring(i, 1) find a character at every i up to 39, even
            // when the box is empty. Each of those 40 positions must be a digit, an upper-case A
            // to F, or a space. For example, "ab12" fails on the lower-case "a", while an empty
            // box passes as all spaces. Characters past the 40th are not examined.
            String check_text = textBoxCLIENTPASSWORT.Text + "                                        ";
            for (int i = 0; i < 40; i++)
            {
                if (check_text.Substring(i, 1) != "0" &&
                    check_text.Substring(i, 1) != "1" &&
                    check_text.Substring(i, 1) != "2" &&
                    check_text.Substring(i, 1) != "3" &&
                    check_text.Substring(i, 1) != "4" &&
                    check_text.Substring(i, 1) != "5" &&
                    check_text.Substring(i, 1) != "6" &&
                    check_text.Substring(i, 1) != "7" &&
                    check_text.Substring(i, 1) != "8" &&
                    check_text.Substring(i, 1) != "9" &&
                    check_text.Substring(i, 1) != "A" &&
                    check_text.Substring(i, 1) != "B" &&
                    check_text.Substring(i, 1) != "C" &&
                    check_text.Substring(i, 1) != "D" &&
                    check_text.Substring(i, 1) != "E" &&
                    check_text.Substring(i, 1) != "F" &&
                    check_text.Substring(i, 1) != " ")
                {
                    MessageBox.Show("Passwort nur Zeichen 0-9 && A-F");
                    textBoxCLIENTPASSWORT.Focus();
                    return;
                }
            }

            // The argument order must match SendBASIS's parameter list. The language goes as the
            // combo's selected index in text form, so index 2 becomes "2". The dongle type goes as
            // the raw SelectedIndex, which is -1 when nothing is chosen.
            udp_service.SendBASIS(Convert.ToInt32(numericMASTERID.Value),
                                    Convert.ToInt32(numericCOUNTRY_ID.Value),
                                    Convert.ToInt32(numericPARTNER_ID.Value),
                                    Convert.ToInt32(numericPARTNER_ID2.Value),
                                    checkBoxDATABASE.Checked,
                                    checkBoxMMDVMDMO.Checked,
                                    checkBoxRPTR.Checked,
                                    Convert.ToInt32(numericMASTERREPEATERPORT.Value),
                                    Convert.ToInt32(numericCLIENTREPEATERPORT.Value),
                                    Convert.ToInt32(numericWEBSERVERPORT.Value),
                                    checkBoxDONGLESERVER.Checked,
                                    checkBoxMASTERREPEATER.Checked,
                                    checkBoxCLIENTREPEATER.Checked,
                                    comboBoxDongle_TS1_Art.SelectedIndex,
                                    checkBoxM2MSERVER.Checked,
                                    textBoxCLIENTPASSWORT.Text,
                                    textBoxPLUSIP.Text,
                                    comboBoxSprache.SelectedIndex.ToString(),
                                    textBoxGPS_IP.Text,
                                    textBoxGPS_USER.Text,
                                    textBoxGPS_PWD.Text,
                                    Convert.ToInt32(numericUpDownGPS_PORT.Value),
                                    textBoxDAPNET_TXGRP.Text,
                                    textBoxDAPNET_IP.Text,
                                    Convert.ToInt32(numericDEFAULTUSERID.Value));
            // The sysop record is one string of three fields, each followed by '§'. The e-mail is
            // lower-cased first, so the inputs E, P and N are sent as lower(E)§P§N§.
            udp_service.SendEmail(Convert.ToInt32(numericCLIENTID.Value),
                                  textBoxSYSOPEMAIL.Text.ToLower() + "§" +
                                   textBoxSYSOPPassword.Text + "§" +
                                    textBoxServerName.Text + "§"
                                    );
            // Every successful send ends by running the restart button's handler.
            buttonRestart_Click(sender, e); 
        }

        /// <summary>
        /// Shuts the UDP side down once. Audio is stopped first, while udp_service still exists.
        /// Then listening stops and both event handlers are detached, so no more text or audio
        /// events reach the closing form. Finally the field is set to null, so a second call skips
        /// this whole block.
        /// </summary>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (udp_service != null)
            {
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

                udp_service.StopServiceListen();
                udp_service.TextChanged -= new TextChangedEventHandlerUDP(this.dmr_TextChanged);
                udp_service.AudioChanged -= new AudioChangedEventHandlerUDP(this.dmr_AudioChanged);
                udp_service = null;
                timerPING.Stop();
            }
        }

        /// <summary>
        /// On each tab change, sets the visibility of buttonNew, buttonSave and buttonShowNew,
        /// tells the server to stop info polling, stops running audio, clears the tab's list and
        /// requests it again. The blocks are independent ifs tested in order, so a tab that matches
        /// several blocks ends up with the settings of the last one.
        /// </summary>
        private void tabControlMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before login, every tab change is forced back to the first tab. Setting
            // SelectedIndex to 0 re-enters this handler once; in that nested call the index is
            // already 0, so it ends without further changes.
            if (!bLogin)
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = false;
                this.tabControlMaster.SelectedIndex = 0;
                return;
            }

            // Index 0 is the start page. Switching to it stops info polling and audio and hides
            // all three toolbar buttons.
            if (this.tabControlMaster.SelectedIndex == 0)
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = false;
                udp_service.SendInfoStop();
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);
            }


            // maxMaster feeds buttonNew_Click, which numbers a new entry maxMaster + 1, so it is
            // reset together with the list it counts before the list is requested.
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageMasterRepeater"])
            {
                this.buttonNew.Visible = true;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = true;
                udp_service.SendInfoStop();
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

                masterRepeaterBindingSource.Clear();
                maxMaster = 0;
                udp_service.SendMasterRepeaterRequest();
            }
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageClientRepeater"])
            {
                this.buttonNew.Visible = true;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = true;
                udp_service.SendInfoStop();
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

                clientRepeaterBindingSource.Clear();
                maxClient = 0;
                udp_service.SendClientRepeaterRequest();
            }
            // Only when the grid has more than three columns are the extra columns removed. Each
            // one was added per talk group under the name "TG" + Nr, so they are removed by that
            // name while the old talk group list still exists to supply the names. The empty catch
            // skips talk groups whose column is not in the grid.
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageMatrixTS1"])
            {
                this.buttonNew.Visible = true;
                this.buttonSave.Visible = true;
                this.buttonSave.Enabled = true;
                this.buttonSave.Text = "Save Matrix";
                this.buttonShowNew.Visible = false;
                udp_service.SendInfoStop();
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

                if (this.dataGridViewTS1.ColumnCount > 3)
                {
                    foreach (TalkGroups t in tglistBindingSourceTS1)
                    {
                        try
                        {
                            this.dataGridViewTS1.Columns.Remove("TG" + t.Nr);
                        }
                        catch
                        {
                        }
                    }
                }

                // The talk group list and its counter TGlfdnr1, the matrix rows and both repeater
                // lists are cleared together. Only the master repeater list is requested here.
                tglistBindingSourceTS1.Clear();
                TGlfdnr1 = 0;
                bindingSourceMatrixTS1.Clear();
                maxMatrixTS1 = 0;
                masterRepeaterBindingSource.Clear();
                maxMaster = 0;
                clientRepeaterBindingSource.Clear();
                maxClient = 0;
                udp_service.SendMasterRepeaterRequest(); // sonst keine Repeater drin
            }
            // TS2 twin of the block above, working on dataGridViewTS2, tglistBindingSourceTS2,
            // TGlfdnr2 and the TS2 matrix.
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageMatrixTS2"])
            {
                this.buttonNew.Visible = true;
                this.buttonSave.Visible = true;
                this.buttonSave.Enabled = true;
                this.buttonSave.Text = "Save Matrix";
                this.buttonShowNew.Visible = false;
                udp_service.SendInfoStop();
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

                if (this.dataGridViewTS2.ColumnCount > 3)
                {
                    foreach (TalkGroups t in tglistBindingSourceTS2)
                    {
                        try
                        {
                            this.dataGridViewTS2.Columns.Remove("TG" + t.Nr);
                        }
                        catch
                        {
                        }
                    }
                }

                tglistBindingSourceTS2.Clear();
                TGlfdnr2 = 0;
                bindingSourceMatrixTS2.Clear();
                maxMatrixTS2 = 0;
                masterRepeaterBindingSource.Clear();
                maxMaster = 0;
                clientRepeaterBindingSource.Clear();
                maxClient = 0;
                udp_service.SendMasterRepeaterRequest(); // sonst keine Repeater drin
            }

            // buttonSave gets the text Save MAP but stays hidden on this tab. MAP entries are sent
            // one at a time from their dialogs in buttonNew_Click and
            // dataGridViewMAP_MouseDoubleClick.
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageMAP"])
            {
                this.buttonNew.Visible = true;
                this.buttonSave.Visible = false;
                this.buttonSave.Text = "Save MAP";
                this.buttonShowNew.Visible = false;
                udp_service.SendInfoStop();

                this.mAPBindingSource.Clear();
                maxMAP = 0;
                udp_service.SendMAPRequest();
            }

            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageDongle"])
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = false;
                udp_service.SendInfoStop();
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

                // ResetBindings(false) after Clear tells the bound controls that the list changed
                // but its schema did not, so the dongle grid shows the empty list at once.
                this.dongleListeBindingSource.Clear();
                this.dongleListeBindingSource.ResetBindings(false);
                udp_service.SendDongleRequest();
            }
            
            // This tab is also re-polled by timerPING whenever iRefresh passes 30.
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageUserList"])
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = true;
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);
                udp_service.SendInfoStop();
                udp_service.SendUserRequest();
            }
            
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageGPS"])
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = true;
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

                udp_service.SendInfoStop();
                udp_service.SendGPSRequest();
            }

            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageSMS"])
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = true;
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

                udp_service.SendInfoStop();
                udp_service.SendSMSRequest();
            }

            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageInfo"])
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = true;
                udp_service.SendInfoStop();
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

                this.infoBindingSource.Clear();
                udp_service.SendInfoPoll();
            }

            // Second block for the SMS tab. It runs after the first one, hides buttonShowNew and
            // repeats SendInfoStop. The third SMS block below then shows the button again, so any
            // change to this tab's buttons belongs in the last matching block.
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageSMS"])
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = false;
                udp_service.SendInfoStop();
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

            }

            // Second block for the GPS tab. Its button settings match the first block's, and it
            // sends SendInfoStop once more.
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageGPS"])
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = true;
                udp_service.SendInfoStop();
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

            }

            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageSMS"])
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = true;
                udp_service.SendInfoStop();
                // vorher Sound beenden
                if (bAudioRun) buttonStartStop_Click(sender, e);

            }

            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageAudio"])
            {
                this.buttonNew.Visible = false;
                this.buttonSave.Visible = false;
                this.buttonShowNew.Visible = false;
                udp_service.SendInfoStop();

                // A new BindingSource over reflectors becomes the DataSource on every visit. The
                // combo displays each item's Value and yields its Key, and audioindex then selects
                // the item whose Key equals it.
                this.comboBoxAudioReflector.DataSource = new BindingSource(reflectors, null);
                this.comboBoxAudioReflector.DisplayMember = "Value";
                this.comboBoxAudioReflector.ValueMember = "Key";
                this.comboBoxAudioReflector.SelectedValue = audioindex;

            }
        }

        /// <summary>
        /// Opens the selected master repeater in RepeaterItemDialog and acts on how the dialog
        /// closes. Yes relinks, OK saves, Retry saves and restarts, No deletes and reloads, and
        /// Cancel does nothing. With no current row it returns at once.
        /// </summary>
        private void dataGridViewMasterRepeater_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            bool bReload = false;
            bool bDelete = false;

            MasterRepeater R = (MasterRepeater)this.masterRepeaterBindingSource.Current;
            if (R == null) return;
            RepeaterItemDialog dialog = new RepeaterItemDialog("M", reflectors, false);
            dialog.item = R;
            // DMR_ID and TS2_TG_ID[3] are read before the dialog is shown, so the values from
            // before editing are still known afterwards. old_nr goes with every routing message,
            // and TG tells whether a relink changed the link.
            int old_nr = dialog.item.DMR_ID;
            int TG = dialog.item.TS2_TG_ID[3];
            dialog.WerteSetzen();

            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.Cancel) return;
            R = dialog.item;
            if (result == DialogResult.Yes)
            {
                if (udp_service == null) { MessageBox.Show("IPSC2 Server not running"); }
                else
                {
                    udp_service.SendRelink("M", dialog.item.DMR_ID, dialog.item.TS2_TG_ID[3]);
                }
                // Yes means relink. If TS2_TG_ID[3] kept its value, say 9 before and after,
                // nothing else is sent. If it changed, say from 9 to 20, the result becomes OK, so
                // the change is also saved through SendRouting below.
                if (TG == dialog.item.TS2_TG_ID[3]) return; // nichts zu ändern
                result = DialogResult.OK;
            }

            if (result == DialogResult.OK)
            {
                // The table code "M" goes with save and Retry, while the delete path uses "LM".
                udp_service.SendRouting("M", Convert.ToInt32(this.numericCLIENTID.Value), R, old_nr);
            }
            if (result == DialogResult.Retry)
            {
                udp_service.SendRouting("M", Convert.ToInt32(this.numericCLIENTID.Value), R, old_nr);
                bReload = true;
            }
            if (result == DialogResult.No)
            {
                udp_service.SendRouting("LM", Convert.ToInt32(this.numericCLIENTID.Value), R, old_nr);
                bDelete = true;
            }
            // After a delete, the list is emptied, maxMaster is reset and the list is fetched
            // again, so the removed row disappears. Other results only redraw the edited row
            // through ResetBindings.
            if (bDelete)
            {
                this.masterRepeaterBindingSource.Clear();
                maxMaster = 0;
                udp_service.SendMasterRepeaterRequest(); // sonst keine Repeater drin
                return;
            }
            else this.masterRepeaterBindingSource.ResetBindings(false);
            // Retry additionally runs the restart button's handler after the list is redrawn.
            if (bReload) this.buttonRestart_Click(sender, e);


        }

        /// <summary>
        /// Same flow as the master repeater double-click, but with table codes "S" and "LS" and the
        /// client list and counter. The rows are MasterRepeater objects here as well.
        /// </summary>
        private void dataGridViewClientRepeater_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            bool bReload = false;
            bool bDelete = false;

            MasterRepeater R = (MasterRepeater)this.clientRepeaterBindingSource.Current;
            if (R == null) return;
            RepeaterItemDialog dialog = new RepeaterItemDialog("S", reflectors, false);
            dialog.item = R;
            int old_nr = dialog.item.DMR_ID;
            int TG = dialog.item.TS2_TG_ID[3];
            dialog.WerteSetzen();

            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.Cancel) return;
            R = dialog.item;
            if (result == DialogResult.Yes)
            {
                if (udp_service == null) { MessageBox.Show("IPSC2 Server not running"); }
                else
                {
                    udp_service.SendRelink("S", dialog.item.DMR_ID, dialog.item.TS2_TG_ID[3]);
                }
                if (TG == dialog.item.TS2_TG_ID[3]) return; // nichts zu ändern
                result = DialogResult.OK;
            }

            if (result == DialogResult.OK)
            {
                udp_service.SendRouting("S", Convert.ToInt32(this.numericCLIENTID.Value), R, old_nr);
            }
            if (result == DialogResult.Retry)
            {
                udp_service.SendRouting("S", Convert.ToInt32(this.numericCLIENTID.Value), R, old_nr);
                bReload = true;
            }
            if (result == DialogResult.No)
            {
                udp_service.SendRouting("LS", Convert.ToInt32(this.numericCLIENTID.Value), R, old_nr);
                bDelete = true;
            }
            if (bDelete)
            {
                this.clientRepeaterBindingSource.Clear();
                maxClient = 0;
                udp_service.SendClientRepeaterRequest(); // sonst keine Repeater drin
                return;
            }
            else this.clientRepeaterBindingSource.ResetBindings(false);
            if (bReload) this.buttonRestart_Click(sender, e);
        }

        /// <summary>
        /// Adds an entry to the list on the current tab. The matrix tabs hand over to the talk
        /// group handlers. The repeater and MAP tabs prepare a new record with defaults, show its
        /// dialog, and on OK or Retry send it, add it to the list and increase the tab's counter.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            // buttonSave.Enabled acts as the load check on every tab, not just the matrix tabs;
            // selecting a matrix tab sets it true.
            if (!this.buttonSave.Enabled) { MessageBox.Show("Table not correct loaded ... please refresh"); return; }
            if (udp_service == null) { MessageBox.Show("IPSC2 Server not running"); return; }

            // table holds a one-letter code: "M" for the master repeater tab, "S" for the client
            // repeater tab and "R" for the MAP tab. It stays empty on any other tab, which gets
            // the "no function" message.
            String table = "";
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageMatrixTS1"])
            {
                this.buttonNewTG1_Click(sender, e);
                return;
            }
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageMatrixTS2"])
            {
                buttonNewTG2_Click(sender, e);
                return;
            }
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageMasterRepeater"])
            {
                table = "M";
            }
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageClientRepeater"])
            {
                table = "S";
            }
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageMAP"])
            {
                table = "R";
            }
            if (String.IsNullOrEmpty(table)) { MessageBox.Show("no function");  return; }


            // new MAP
            if (table == "R")
            {
                MAPGroup R = new MAPGroup();
                MAPItemDialog dialog = new MAPItemDialog(reflectors);
                // The number continues the list: with maxMAP at 4, the new entry gets Nr 5. It
                // starts with MAPslot 2, MAPon 1 and every group, reflector and allow value at 0.
                R.Nr = maxMAP + 1;
                R.MAPgrp = 0;
                R.MAPslot = 2;
                R.MAPrefl = 0;
                R.MAPon = 1;
                R.MAPtext = "";
                R.MAPAllow1 = 0;
                R.MAPAllow2 = 0;
                R.MAPAllow3 = 0;
                dialog.item = R;
                dialog.WerteSetzen();

                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK || result == DialogResult.Retry)
                {
                    if (udp_service == null) { MessageBox.Show("IPSC2 Server not running"); }
                    else
                    {
                        bool ok = true;
                        // Only an entry with MAPon above 0 is checked, and only against entries
                        // already in the list that also have MAPon above 0. Sharing either the
                        // group or the reflector with one of them shows one message per conflict
                        // and blocks the send. An entry saved with MAPon 0 skips the check.
                        if (R.MAPon > 0)
                        {
                            foreach (MAPGroup records in mAPBindingSource)
                            {
                                if (records.MAPon > 0)
                                {
                                    if (records.MAPgrp == R.MAPgrp)
                                    {
                                        MessageBox.Show("TG " + R.MAPgrp + " used more than once");
                                        ok = false;
                                    }
                                    if (records.MAPrefl == R.MAPrefl)
                                    {
                                        MessageBox.Show("Reflector " + R.MAPrefl + " used more than once");
                                        ok = false;

                                    }
                                }
                            }
                        }
                        if (ok)
                        {
                            udp_service.SendMAP(R.Nr, Convert.ToInt32(this.numericCLIENTID.Value), MAPText(R));
                            this.mAPBindingSource.Add(dialog.item);
                            maxMAP++;
                            this.mAPBindingSource.ResetBindings(false);
                        }
                        else
                        {
                            this.mAPBindingSource.ResetBindings(false);
                            // Turning the result into Cancel makes the method return below without
                            // running the restart.
                            result = DialogResult.Cancel;
                        }
                    }
                }

                if (result == DialogResult.Cancel) return;
                // Any result other than OK or Cancel, such as Retry, runs the restart button's
                // handler after the entry is sent.
                if (result != DialogResult.OK)
                {
                    this.buttonRestart_Click(sender, e);
                }
            }
            else
            {
                // The repeater record needs both talk group arrays before the dialog fills them:
                // 10 entries for TS1 and 6 for TS2, all 0. Both slots start OFF, both timers at 15
                // and REFL_USER at 1.
                MasterRepeater R = new MasterRepeater();
                R.TS1_TG_ID = new int[10];
                R.TS2_TG_ID = new int[6];
                RepeaterItemDialog dialog = new RepeaterItemDialog(table, reflectors, true);
                if (table == "M")
                {
                    R.Nr = maxMaster + 1;
                }
                else
                {
                    R.Nr = maxClient + 1;
                }
                for (int i = 0; i < 10; i++) R.TS1_TG_ID[i] = 0;
                for (int i = 0; i < 6; i++) R.TS2_TG_ID[i] = 0;
                R.TS1 = "OFF";
                R.TS2 = "OFF";
                R.ONLINE = "";
                R.PORT = 0;
                R.Type = 0;
                R.REFL_TIMER = 15;
                R.TG9HOLD_TIMER = 15;
                R.REFL_USER = 1;
                dialog.item = R;
                dialog.WerteSetzen();

                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK || result == DialogResult.Retry)
                {
                    if (udp_service == null) { MessageBox.Show("IPSC2 Server not running"); }
                    else
                    {
                        // The old number here is 0, whereas the edit handlers pass the DMR_ID from
                        // before editing.
                        udp_service.SendRouting(table, Convert.ToInt32(this.numericCLIENTID.Value), dialog.item, 0);
                        if (table == "M")
                        {
                            this.masterRepeaterBindingSource.Add(dialog.item);
                            maxMaster++;
                            this.masterRepeaterBindingSource.ResetBindings(false);
                        }
                        else
                        {
                            this.clientRepeaterBindingSource.Add(dialog.item);
                            maxClient++;
                            this.clientRepeaterBindingSource.ResetBindings(false);
                        }
                    }
                }

                if (result == DialogResult.Cancel) return;
                if (result != DialogResult.OK)
                {
                    this.buttonRestart_Click(sender, e);
                }
            }
        }
        static String MAPText(MAPGroup R)
        {
            return "@" + R.MAPgrp +
                   "@" + R.MAPslot +
                   "@" + R.MAPrefl +
                   "@" + R.MAPon +
                   "@" + R.MAPtext +
                   "@" + R.MAPAllow1 +
                   "@" + R.MAPAllow2 +
                   "@" + R.MAPAllow3;
        }

        /// <summary>
        /// Edits the selected MAP entry. OK sends the entry's fields under its Nr. No sends the
        /// same Nr with empty text and reloads the list. Cancel and any other result send nothing.
        /// </summary>
        private void dataGridViewMAP_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MAPGroup R = (MAPGroup)this.mAPBindingSource.Current;
            if (R == null) return;
            MAPItemDialog dialog = new MAPItemDialog(reflectors);
            dialog.item = R;
            dialog.WerteSetzen();

            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.Cancel) return;
            if (udp_service == null) { MessageBox.Show("IPSC2 Server not running"); return; }

            if (result == DialogResult.OK)
            {
                udp_service.SendMAP(R.Nr, Convert.ToInt32(this.numericCLIENTID.Value), MAPText(R));
                this.mAPBindingSource.ResetBindings(false);
            }
            if (result == DialogResult.No)
            {
                // After the empty text goes out for R.Nr, the list and maxMAP are reset and the
                // MAP list is requested again.
                udp_service.SendMAP(R.Nr, Convert.ToInt32(this.numericCLIENTID.Value), "");
                this.mAPBindingSource.Clear();
                maxMAP = 0;
                udp_service.SendMAPRequest();
            }
        }

        // refresh: load the list of the current tab again
        private void buttonShowNew_Click(object sender, EventArgs e)
        {
            tabControlMaster_SelectedIndexChanged(sender, e);
        }

        // save Matrix: each row of the shown matrix as MTX1 / MTX2 carry it
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Any tab other than the TS2 matrix tab sends the TS1 matrix.
            int ts = 1;
            BindingSource matrix = bindingSourceMatrixTS1;
            if (this.tabControlMaster.SelectedTab == this.tabControlMaster.TabPages["tabPageMatrixTS2"])
            {
                ts = 2;
                matrix = bindingSourceMatrixTS2;
            }
            foreach (Matrix item in matrix)
            {
                // Each row goes out as its own message: "@" + ID + "@" + Call, then sixty '@'-led
                // TG_ID values and a closing '@'. For example, ID 7, Call "X" and a TG_ID starting
                // with 10262 followed by zeros give "@7@X@10262@0…@0@". TG_ID needs at least 60
                // entries.
                String text = "@" + item.ID + "@" + item.Call;
                for (int i = 0; i < 60; i++) text += "@" + item.TG_ID[i];
                udp_service.SendMatrix(ts, item.ServerNr, Convert.ToInt32(this.numericCLIENTID.Value), text + "@");
            }
        }

        private void dataGridViewMatrixTS1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            FormatMatrixCell(dataGridViewTS1, tglistBindingSourceTS1, e);
        }

        private void dataGridViewMatrixTS2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            FormatMatrixCell(dataGridViewTS2, tglistBindingSourceTS2, e);
        }

        // ticked when the row's TG_ID holds the column's talk group
        void FormatMatrixCell(DataGridView grid, BindingSource talkgroups, DataGridViewCellFormattingEventArgs e)
        {
            int[] tg_id;
            // tg is the column's talk group code. It is 0 when the cell is not in a talk group
            // column of a Matrix row, and then the value is left as the grid has it.
            int tg = MatrixCell(grid, talkgroups, e.ColumnIndex, e.RowIndex, out tg_id);
            if (tg == 0) return;
            // GrpNr 1 with ID 262 gives the code 10262, and the cell shows ticked when 10262
            // appears anywhere in the row's TG_ID.
            e.Value = Array.IndexOf(tg_id, tg) >= 0;
            // Mono paints a check box cell from its own value, not from e.Value
            DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Writing only when the values differ avoids re-assigning the same value on every
            // formatting pass.
            if (!e.Value.Equals(cell.Value)) cell.Value = e.Value;
        }

        private void dataGridViewMatrixTS1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            FlipMatrixCell(dataGridViewTS1, tglistBindingSourceTS1, e);
        }

        private void dataGridViewMatrixTS2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            FlipMatrixCell(dataGridViewTS2, tglistBindingSourceTS2, e);
        }

        // a ticked cell takes its talk group out of the row's TG_ID, an empty one puts it into the first free place
        void FlipMatrixCell(DataGridView grid, BindingSource talkgroups, DataGridViewCellEventArgs e)
        {
            int[] tg_id;
            int tg = MatrixCell(grid, talkgroups, e.ColumnIndex, e.RowIndex, out tg_id);
            if (tg == 0) return;
            // Clicking a ticked cell sets its slot to 0 and leaves a gap, which the next tick can
            // fill. For example, with TG_ID {10262, 0, 91, ...}, clicking the 10262 column gives
            // {0, 0, 91, ...}, and a later click in a 20091 column then writes 20091 at index 0.
            int i = Array.IndexOf(tg_id, tg);
            if (i >= 0) tg_id[i] = 0;
            else
            {
                i = Array.IndexOf(tg_id, 0);
                // If there is no free slot, or the first free slot is at index 60 or later, the
                // row is left unchanged; Save Matrix sends only indexes 0 to 59.
                if (i < 0 || i >= 60) return;
                tg_id[i] = tg;
            }
            // The change lives only in the row's TG_ID until Save Matrix sends it. InvalidateCell
            // repaints the cell, so CellFormatting shows the new tick state.
            grid.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        // the talk group (GrpNr * 10000 + ID) of a cell in a column "TG" + Nr, and the TG_ID of its row; 0 for other cells
        static int MatrixCell(DataGridView grid, BindingSource talkgroups, int column, int row, out int[] tg_id)
        {
            tg_id = null;
            // Negative indexes come from header cells. Rows at or past Rows.Count are skipped as
            // well.
            if (column < 0 || row < 0 || row >= grid.Rows.Count) return 0;
            // A row whose DataBoundItem is not a Matrix yields 0.
            Matrix m = grid.Rows[row].DataBoundItem as Matrix;
            if (m == null) return 0;
            foreach (TalkGroups t in talkgroups)
            {
                // The column name must match the "TG" + Nr name given when the column was added.
                // Otherwise the column counts as having no talk group.
                if (grid.Columns[column].Name == "TG" + t.Nr)
                {
                    // TG_ID is an array, so tg_id refers to the row's own array, and
                    // FlipMatrixCell changes the row data directly.
                    tg_id = m.TG_ID;
                    // For example, GrpNr 2 with ID 91 gives 20091.
                    return (t.GrpNr * 10000) + t.ID;
                }
            }
            return 0;
        }

        /// <summary>
        /// Adds or edits a TS1 talk group through InsertNewTG and sends it on OK. A Nr below the
        /// current list count means an existing entry was changed, and the matrix view is rebuilt
        /// from the server. Otherwise the talk group is appended and gets its own check-box column.
        /// </summary>
        private void buttonNewTG1_Click(object sender, EventArgs e)
        {
            InsertNewTG dialog = new InsertNewTG(1, tglistBindingSourceTS1, null);
            DialogResult entry = dialog.ShowDialog();
            if (entry == DialogResult.OK)
            {
                // The code sent is GrpNr * 10000 + ID, the same code the matrix cells use, so
                // GrpNr 2 and ID 91 go out as "@20091". It is followed by the name, the three
                // timers, LID and Bridge, each led by '@'.
                udp_service.SendTalkgroups(1, dialog.item.Nr,
                    Convert.ToInt32(this.numericCLIENTID.Value),
                    "@" + ((dialog.item.GrpNr * 10000) + dialog.item.ID).ToString() +
                    "@" + dialog.item.Name +
                    "@" + dialog.item.TimeoutTimer.ToString() +
                    "@" + dialog.item.Holdtimer.ToString() +
                    "@" + dialog.item.Demandtimer.ToString() +
                    "@" + dialog.item.LID.ToString() +
                    "@" + dialog.item.Bridge.ToString());

                // With 5 talk groups listed, Nr 3 is below the count and takes this rebuild
                // branch, while Nr 5 takes the append branch.
                if (dialog.item.Nr < tglistBindingSourceTS1.Count)
                {
                    if (this.dataGridViewTS1.ColumnCount > 3)
                    {
                        foreach (TalkGroups t in tglistBindingSourceTS1)
                        {
                            // Columns are removed by their "TG" + Nr names, except those whose
                            // talk group ID equals the edited entry's ID.
                            if (dialog.item.ID != t.ID) this.dataGridViewTS1.Columns.Remove("TG" + t.Nr);
                        }
                    }
                    // The matrix rows, both repeater lists and their counters are reset. Then
                    // repeaters, talk groups and the TS1 matrix are requested again.
                    this.bindingSourceMatrixTS1.Clear();
                    maxMatrixTS1 = 0;
                    masterRepeaterBindingSource.Clear();
                    maxMaster = 0;
                    udp_service.SendMasterRepeaterRequest(); // sonst keine Repeater drin
                    clientRepeaterBindingSource.Clear();
                    maxClient = 0;
                    udp_service.SendClientRepeaterRequest(); // sonst keine Repeater drin
                    udp_service.SendTalkgroupRequest();
                    udp_service.SendMatrixRequest(1);
                }
                else
                {
                    tglistBindingSourceTS1.Add(dialog.item);

                    // The column name ties the column to its talk group for MatrixCell. The header
                    // shows the talk group's name, and headers longer than 3 characters get width
                    // 45 instead of 35.
                    DataGridViewCheckBoxColumn cBox = new DataGridViewCheckBoxColumn();
                    cBox.HeaderText = dialog.item.Name;
                    cBox.Name = "TG" + dialog.item.Nr;
                    cBox.Visible = true;
                    cBox.Width = 35;
                    if (cBox.HeaderText.Length > 3) cBox.Width = 45;
                    this.dataGridViewTS1.Columns.Add(cBox);
                    this.dataGridViewTS1.Refresh();
                }
            }
        }

        /// <summary>
        /// TS2 counterpart of buttonNewTG1_Click, using slot 2, the TS2 list and grid, and
        /// SendMatrixRequest(2).
        /// </summary>
        private void buttonNewTG2_Click(object sender, EventArgs e)
        {
            InsertNewTG dialog = new InsertNewTG(2, tglistBindingSourceTS2, null);
            DialogResult entry = dialog.ShowDialog();
            if (entry == DialogResult.OK)
            {
                udp_service.SendTalkgroups(2, dialog.item.Nr,
                    Convert.ToInt32(this.numericCLIENTID.Value),
                    "@" + ((dialog.item.GrpNr * 10000) + dialog.item.ID).ToString() +
                    "@" + dialog.item.Name +
                    "@" + dialog.item.TimeoutTimer.ToString() +
                    "@" + dialog.item.Holdtimer.ToString() +
                    "@" + dialog.item.Demandtimer.ToString() +
                    "@" + dialog.item.LID.ToString() +
                    "@" + dialog.item.Bridge.ToString());

                if (dialog.item.Nr < tglistBindingSourceTS2.Count)
                {
                    if (this.dataGridViewTS2.ColumnCount > 3)
                    {
                        foreach (TalkGroups t in tglistBindingSourceTS2)
                        {
                            if (dialog.item.ID != t.ID) this.dataGridViewTS2.Columns.Remove("TG" + t.Nr);
                        }
                    }
                    this.bindingSourceMatrixTS2.Clear();
                    maxMatrixTS2 = 0;
                    masterRepeaterBindingSource.Clear();
                    maxMaster = 0;
                    udp_service.SendMasterRepeaterRequest(); // sonst keine Repeater drin
                    clientRepeaterBindingSource.Clear();
                    maxClient = 0;
                    udp_service.SendClientRepeaterRequest(); // sonst keine Repeater drin
                    udp_service.SendTalkgroupRequest();
                    udp_service.SendMatrixRequest(2);
                }
                else
                {
                    tglistBindingSourceTS2.Add(dialog.item);

                    DataGridViewCheckBoxColumn cBox = new DataGridViewCheckBoxColumn();
                    cBox.HeaderText = dialog.item.Name;
                    cBox.Name = "TG" + dialog.item.Nr;
                    cBox.Visible = true;
                    cBox.Width = 35;
                    if (cBox.HeaderText.Length > 3) cBox.Width = 45;
                    this.dataGridViewTS2.Columns.Add(cBox);
                    this.dataGridViewTS2.Refresh();
                }
            }
        }

 



        /// <summary>
        /// Colours any cell whose text is exactly ONLINE green and any cell reading OFFLINE red,
        /// with white, bold, centred text in both normal and selected state. Other values keep
        /// their default style. The test is on the value, not the column, so any column holding
        /// these texts is coloured.
        /// </summary>
        private void dataGridViewMasterRepeater_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Value.ToString() == "ONLINE")
                {
                    e.CellStyle.BackColor = Color.Green;
                    e.CellStyle.SelectionBackColor = Color.Green;
                    e.CellStyle.ForeColor = Color.White;
                    e.CellStyle.SelectionForeColor = Color.White;
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // A new bold Font is made from the cell's current font on every formatting
                    // pass of such a cell.
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                }
                if (e.Value.ToString() == "OFFLINE")
                {
                    e.CellStyle.BackColor = Color.Red;
                    e.CellStyle.SelectionBackColor = Color.Red;
                    e.CellStyle.ForeColor = Color.White;
                    e.CellStyle.SelectionForeColor = Color.White;
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                }
            }

        }
        /// <summary>
        /// Same ONLINE and OFFLINE colouring as the master repeater grid, applied to the client
        /// repeater grid.
        /// </summary>
        private void dataGridViewClientRepeater_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Value.ToString() == "ONLINE")
                {
                    e.CellStyle.BackColor = Color.Green;
                    e.CellStyle.SelectionBackColor = Color.Green;
                    e.CellStyle.ForeColor = Color.White;
                    e.CellStyle.SelectionForeColor = Color.White;
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                }
                if (e.Value.ToString() == "OFFLINE")
                {
                    e.CellStyle.BackColor = Color.Red;
                    e.CellStyle.SelectionBackColor = Color.Red;
                    e.CellStyle.ForeColor = Color.White;
                    e.CellStyle.SelectionForeColor = Color.White;
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                }
            }

        }
    }
}
