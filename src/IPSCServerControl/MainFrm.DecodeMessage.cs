/*
 * Drains the qstring queue of text replies and turns each line into rows in the form's binding
 * sources, choosing a parser by the line's leading tag. Most replies are fixed-width records read
 * by character offset once the tag is cut off; the others split on '@' or ':'. Lists arrive one
 * entry per line: a running number of 1 (or "001") clears the target list, and for repeater and
 * talk group lists a number of 999 closes it. When a matrix tab is shown, closing a list triggers
 * the next request through udp_service: master repeaters, then client repeaters, then talk groups
 * (TGL), then the matrix itself (MTX). The counters maxMaster, maxClient, maxMatrixTS1/TS2,
 * TGlfdnr1/2 and the isequence marks live on the form between calls, so how a line is handled
 * depends on the lines decoded before it.
 */
using System;
using System.Windows.Forms;

namespace IPSCServerControl
{
    public partial class MainFrm : Form
    {
        public void DecodeMessage(string strFoo)
        {
            // An empty queue returns at once and bDecodeRun is left untouched.
            if (qstring.Count < 1)
            {
                return;
            }

            // Marks decoding as active for the whole drain; it goes back to false only after the
            // loop has emptied the queue.
            bDecodeRun = true;

            while (qstring.Count > 0)
            {
                // Lines are handled in queue order, including any queued while the loop runs; a
                // line matching none of the tags below is dropped without effect.
                string rx = qstring.Dequeue();

                if (rx.StartsWith("RPM OK"))
                {
                    // Cutting the 6-character tag makes every offset below count from the start of
                    // the record body, e.g. Nr is the three digits at body positions 14–16.
                    rx = rx.Substring(6);
                    MasterRepeater objMasterRepeater = new MasterRepeater();
                    // Eight TS1 slots hold seven talk groups plus one reflector slot and four TS2
                    // slots hold three talk groups plus one reflector value, matching the loops
                    // further down.
                    objMasterRepeater.TS1_TG_ID = new int[8];
                    objMasterRepeater.TS2_TG_ID = new int[4];
					objMasterRepeater.Nr = Convert.ToInt32(rx.Substring(14, 3));

					// 999 is the end-of-list marker rather than a repeater: the master grid is
					// refreshed once for the whole batch and, if either matrix tab is showing, the
					// client repeater list is requested next; continue skips building a row.
					if (objMasterRepeater.Nr == 999)
					{
						masterRepeaterBindingSource.ResetBindings(false);
						if (tabControlMaster.SelectedTab == tabControlMaster.TabPages["tabPageMatrixTS1"] ||
							tabControlMaster.SelectedTab == tabControlMaster.TabPages["tabPageMatrixTS2"])
						{
							udp_service.SendClientRepeaterRequest();
						}
						continue;
					}

					// Running number 1 starts a new master list, so the master grid and both
					// matrix grids are emptied and their counters restarted; the client handler
					// below reads maxMaster to tell whether master rows were just built.
					if (objMasterRepeater.Nr == 1)
                    {
                        bindingSourceMatrixTS1.Clear();
                        bindingSourceMatrixTS2.Clear();
                        maxMatrixTS1 = 0;
                        maxMatrixTS2 = 0;
						masterRepeaterBindingSource.Clear();
                        maxMaster = 0;
                    }
                    maxMaster++;
                    // The two-digit connection type at 17–18 is mapped to a label; values outside
                    // 0–8 leave Conn unassigned.
                    objMasterRepeater.Type = Convert.ToInt32(rx.Substring(17, 2));
                    if (objMasterRepeater.Type == 0)
                    {
                        objMasterRepeater.Conn = "MOT";
                    }
                    if (objMasterRepeater.Type == 1)
                    {
                        objMasterRepeater.Conn = "CBRIDGE";
                    }
                    if (objMasterRepeater.Type == 2)
                    {
                        objMasterRepeater.Conn = "INTERLINK";
                    }
                    if (objMasterRepeater.Type == 3)
                    {
                        objMasterRepeater.Conn = "HYT";
                    }
                    if (objMasterRepeater.Type == 4)
                    {
                        objMasterRepeater.Conn = "MMD";
                    }
                    if (objMasterRepeater.Type == 5)
                    {
                        objMasterRepeater.Conn = "CC-CC";
                    }
                    if (objMasterRepeater.Type == 6)
                    {
                        objMasterRepeater.Conn = "XLX";
                    }
                    if (objMasterRepeater.Type == 7)
                    {
                        objMasterRepeater.Conn = "BM";
                    }
                    if (objMasterRepeater.Type == 8)
                    {
                        objMasterRepeater.Conn = "YCS";
                    }
                    // Call is the eight characters at 19–26 with padding trimmed; DMR_ID is the
                    // seven digits at 27–33, and a non-numeric field throws out of the method.
                    objMasterRepeater.Call = rx.Substring(19, 8).Trim();
                    objMasterRepeater.DMR_ID = Convert.ToInt32(rx.Substring(27, 7));

                    // TS1 talk groups are four-digit fields at 34, 38, 42, 46, 50, 59 and 63, and
                    // the field at 54 goes into iTG[7]; the break between 54–57 and 59 leaves
                    // position 58 for the TS1 mode flag read below.
                    int[] iTG = new int[10];
                    iTG[0] = Convert.ToInt32(rx.Substring(34, 4));
                    iTG[1] = Convert.ToInt32(rx.Substring(38, 4));
                    iTG[2] = Convert.ToInt32(rx.Substring(42, 4));
                    iTG[3] = Convert.ToInt32(rx.Substring(46, 4));
                    iTG[4] = Convert.ToInt32(rx.Substring(50, 4));
                    iTG[5] = Convert.ToInt32(rx.Substring(59, 4));
                    iTG[6] = Convert.ToInt32(rx.Substring(63, 4));
                    iTG[7] = Convert.ToInt32(rx.Substring(54, 4));

                    // Only positive groups appear in the display string, each followed by a space:
                    // parsed values 262, 0, 91 and zeros give "262 91 ". All seven IDs, zero or
                    // not, are still stored in TS1_TG_ID.
                    objMasterRepeater.TS1_TG = "";
                    for (int i = 0; i < 7; i++)
                    {
                        objMasterRepeater.TS1_TG_ID[i] = iTG[i];
                        if (iTG[i] > 0)
                            objMasterRepeater.TS1_TG = objMasterRepeater.TS1_TG + iTG[i].ToString("####") + " ";
                    }
                    iTG[7] = 0;
                    objMasterRepeater.TS1_TG_ID[7] = iTG[7];
                    if (iTG[7] > 0)
                        objMasterRepeater.TS1_TG = objMasterRepeater.TS1_TG + "Refl. " + iTG[7];

                    // TS2 reuses iTG for three talk groups at 67, 71 and 75 plus a fourth value at
                    // 79, which is stored in TS2_TG_ID[3] and shown with a "Refl. " prefix, e.g.
                    // 4001 adds "Refl. 4001".
                    iTG[0] = Convert.ToInt32(rx.Substring(67, 4));
                    iTG[1] = Convert.ToInt32(rx.Substring(71, 4));
                    iTG[2] = Convert.ToInt32(rx.Substring(75, 4));
                    iTG[3] = Convert.ToInt32(rx.Substring(79, 4));
                    objMasterRepeater.TS2_TG = "";
                    for (int i = 0; i < 3; i++)
                    {
                        objMasterRepeater.TS2_TG_ID[i] = iTG[i];
                        if (iTG[i] > 0)
                            objMasterRepeater.TS2_TG = objMasterRepeater.TS2_TG + iTG[i].ToString("####") + " ";
                    }
                    objMasterRepeater.TS2_TG_ID[3] = iTG[3];
                    if (iTG[3] > 0)
                        objMasterRepeater.TS2_TG = objMasterRepeater.TS2_TG + "Refl. " + iTG[3];

					// Single-character mode flags: position 58 for TS1 ('1' ON, '2' HYT, anything
					// else OFF), 83 for TS2 ('1' ON, else OFF) and 84 for the online state.
					objMasterRepeater.TS1 = "OFF";
                    if (rx.Substring(58, 1) == "1")
                    {
                        objMasterRepeater.TS1 = "ON";
                    }
                    if (rx.Substring(58, 1) == "2")
                    {
                        objMasterRepeater.TS1 = "HYT";
                    }

                    objMasterRepeater.TS2 = "OFF";
                    if (rx.Substring(83, 1) == "1")
                    {
                        objMasterRepeater.TS2 = "ON";
                    }

                    objMasterRepeater.ONLINE = "OFFLINE";
                    if (rx.Substring(84, 1) == "1")
                    {
                        objMasterRepeater.ONLINE = "ONLINE";
                    }
                    // Address, port and password start empty and are filled below only from
                    // records long enough to carry them.
                    objMasterRepeater.IPADDR = "";
                    objMasterRepeater.PORT = 0;
                    objMasterRepeater.PASSWORT = "";
                    // The tail fields are optional so shorter records still decode: a missing
                    // reflector timer or TG9 hold timer defaults to 15 and a missing REFL_USER to
                    // 1.
                    if (rx.Length > 145)
                    {
                        objMasterRepeater.REFL_TIMER = Convert.ToInt32(rx.Substring(145, 3));
                    }
                    else
                    {
                        objMasterRepeater.REFL_TIMER = 15;
                    }
                    // Both timers are capped at 180, so "250" becomes 180; smaller values,
                    // including 0, are kept as read.
                    if (objMasterRepeater.REFL_TIMER > 180)
                    {
                        objMasterRepeater.REFL_TIMER = 180;
                    }
                    if (rx.Length > 148)
                    {
                        objMasterRepeater.TG9HOLD_TIMER = Convert.ToInt32(rx.Substring(148, 3));
                    }
                    else
                    {
                        objMasterRepeater.TG9HOLD_TIMER = 15;
                    }
                    if (objMasterRepeater.TG9HOLD_TIMER > 180)
                    {
                        objMasterRepeater.TG9HOLD_TIMER = 180;
                    }
                    if (rx.Length > 151)
                    {
                        objMasterRepeater.REFL_USER = Convert.ToInt32(rx.Substring(151, 1));
                    }
                    else
                    {
                        objMasterRepeater.REFL_USER = 1;
                    }

                    // For records longer than 89 characters the address is 15 characters at 85 and
                    // the port five digits at 100; the password at 105 is 10 characters long, or
                    // 40 when the record is longer than 115, which is what iFfs adds.
                    if (rx.Length > 89)
                    {
                        int iFfs = 0;
                        if (rx.Length > 115)
                        {
                            iFfs = 30;
                        }
                        objMasterRepeater.IPADDR = rx.Substring(85, 15).Trim();
                        objMasterRepeater.PORT = Convert.ToInt32(rx.Substring(100, 5));
                        objMasterRepeater.PASSWORT = rx.Substring(105, 10 + iFfs).Trim();
                    }

                    // Matrix rows are created for a repeater when TS2_TG_ID[2] equals 1 or when
                    // the DATABASE checkbox is off; otherwise the repeater appears only in its own
                    // list.
                    if (objMasterRepeater.TS2_TG_ID[2] == 1 || !checkBoxDATABASE.Checked)
                    {
						// One row goes into each matrix grid with the repeater's DMR ID, call and
						// 64 empty talk group slots, which MTX replies fill later by matching the
						// ID. Both counters are restarted and incremented together, so a repeater
						// gets the same row number in the TS1 and TS2 grids.
						maxMatrixTS1++;
						{
							Matrix objMatrix = new Matrix();
							objMatrix.Nr = maxMatrixTS1;
							objMatrix.ID = objMasterRepeater.DMR_ID;
							objMatrix.Call = objMasterRepeater.Call;
							objMatrix.TG_ID = new int[64];
							bindingSourceMatrixTS1.Add(objMatrix);
							bindingSourceMatrixTS1.ResetBindings(false);
						}

						maxMatrixTS2++;
						{
							Matrix objMatrix = new Matrix();
							objMatrix.Nr = maxMatrixTS2;
							objMatrix.ID = objMasterRepeater.DMR_ID;
							objMatrix.Call = objMasterRepeater.Call;
							objMatrix.TG_ID = new int[64];
							bindingSourceMatrixTS2.Add(objMatrix);
							bindingSourceMatrixTS2.ResetBindings(false);
						}
                    }
                    // No per-row refresh is done here; the grid is refreshed when the 999 marker
                    // arrives.
                    masterRepeaterBindingSource.Add(objMasterRepeater);
                }
                else if (rx.StartsWith("RPS OK"))
                {
                    // Client repeater records share the master layout up to position 84 and differ
                    // in the tail fields and in the checks below.
                    rx = rx.Substring(6);
                    MasterRepeater objClientRepeater = new MasterRepeater();
                    objClientRepeater.TS1_TG_ID = new int[8];
                    objClientRepeater.TS2_TG_ID = new int[4];
					objClientRepeater.Nr = Convert.ToInt32(rx.Substring(14, 3));

					// End of the client list: the client grid is refreshed and, if a matrix tab is
					// showing, the talk group list is requested as the step before the matrix.
					if (objClientRepeater.Nr == 999)
					{
						clientRepeaterBindingSource.ResetBindings(false);
						if (tabControlMaster.SelectedTab == tabControlMaster.TabPages["tabPageMatrixTS1"] ||
							tabControlMaster.SelectedTab == tabControlMaster.TabPages["tabPageMatrixTS2"])
						{
							udp_service.SendTalkgroupRequest();
						}
						continue;
					}
					
					// A new client list clears the matrix grids only while maxMaster is 0, so
					// matrix rows built from a decoded master list are kept and client rows are
					// appended after them with continuing numbers.
					if (objClientRepeater.Nr == 1)
                    {
                        if (maxMaster == 0)
                        {
                            bindingSourceMatrixTS1.Clear();
                            bindingSourceMatrixTS2.Clear();
                            maxMatrixTS1 = 0;
                            maxMatrixTS2 = 0;
                        }
						clientRepeaterBindingSource.Clear();
                        maxClient = 0;
                    }
                    maxClient++;
                    objClientRepeater.Type = Convert.ToInt32(rx.Substring(17, 2));
                    if (objClientRepeater.Type == 0)
                    {
                        objClientRepeater.Conn = "MOT";
                    }
                    if (objClientRepeater.Type == 1)
                    {
                        objClientRepeater.Conn = "CBRIDGE";
                    }
                    if (objClientRepeater.Type == 2)
                    {
                        objClientRepeater.Conn = "INTERLINK";
                    }
                    if (objClientRepeater.Type == 3)
                    {
                        objClientRepeater.Conn = "HYT";
                    }
                    if (objClientRepeater.Type == 4)
                    {
                        objClientRepeater.Conn = "MMD";
                    }

                    if (objClientRepeater.Type == 5)
                    {
                        objClientRepeater.Conn = "CC-CC";
                    }
                    if (objClientRepeater.Type == 6)
                    {
                        objClientRepeater.Conn = "XLX";
                    }
                    if (objClientRepeater.Type == 7)
                    {
                        objClientRepeater.Conn = "BM";
                    }
                    if (objClientRepeater.Type == 8)
                    {
                        objClientRepeater.Conn = "YCS";
                    }

                    objClientRepeater.Call = rx.Substring(19, 8).Trim();
					// An unparsable client DMR ID does not abort the record; it is replaced by
					// 299999 and decoding goes on.
					try
					{
						objClientRepeater.DMR_ID = Convert.ToInt32(rx.Substring(27, 7));
					}
					catch ( Exception )
					{
						objClientRepeater.DMR_ID = 299999;
					}

                    int[] iTG = new int[10];
                    iTG[0] = Convert.ToInt32(rx.Substring(34, 4));
                    iTG[1] = Convert.ToInt32(rx.Substring(38, 4));
                    iTG[2] = Convert.ToInt32(rx.Substring(42, 4));
                    iTG[3] = Convert.ToInt32(rx.Substring(46, 4));
                    iTG[4] = Convert.ToInt32(rx.Substring(50, 4));
                    iTG[5] = Convert.ToInt32(rx.Substring(59, 4));
                    iTG[6] = Convert.ToInt32(rx.Substring(63, 4));
                    iTG[7] = Convert.ToInt32(rx.Substring(54, 4));

                    objClientRepeater.TS1_TG = "";
                    for (int i = 0; i < 7; i++)
                    {
                        objClientRepeater.TS1_TG_ID[i] = iTG[i];
                        if (iTG[i] > 0)
                            objClientRepeater.TS1_TG = objClientRepeater.TS1_TG + iTG[i].ToString("####") + " ";
                    }

                    iTG[7] = 0;
                    objClientRepeater.TS1_TG_ID[7] = iTG[7];
                    if (iTG[7] > 0)
                        objClientRepeater.TS1_TG = objClientRepeater.TS1_TG + "Refl. " + iTG[7];

                    iTG[0] = Convert.ToInt32(rx.Substring(67, 4));
                    iTG[1] = Convert.ToInt32(rx.Substring(71, 4));
                    iTG[2] = Convert.ToInt32(rx.Substring(75, 4));
                    iTG[3] = Convert.ToInt32(rx.Substring(79, 4));
                    objClientRepeater.TS2_TG = "";
                    for (int i = 0; i < 3; i++)
                    {
                        objClientRepeater.TS2_TG_ID[i] = iTG[i];
                        if (iTG[i] > 0)
                            objClientRepeater.TS2_TG = objClientRepeater.TS2_TG + iTG[i].ToString("####") + " ";
                    }
                    objClientRepeater.TS2_TG_ID[3] = iTG[3];
                    // The "Refl. " suffix on TS2 is shown only for a positive fourth value and a
                    // connection type other than 1, 2, 5, 6 or 7; TS2_TG_ID[3] is stored in every
                    // case.
                    if (iTG[3] > 0 && objClientRepeater.Type != 1 && objClientRepeater.Type != 2 && objClientRepeater.Type != 5 && objClientRepeater.Type != 6 && objClientRepeater.Type != 7)
                        objClientRepeater.TS2_TG = objClientRepeater.TS2_TG + "Refl. " + iTG[3];

					objClientRepeater.TS1 = "OFF";
                    if (rx.Substring(58, 1) == "1")
                    {
                        objClientRepeater.TS1 = "ON";
                    }
                    if (rx.Substring(58, 1) == "2")
                    {
                        objClientRepeater.TS1 = "HYT";
                    }

                    objClientRepeater.TS2 = "OFF";
                    if (rx.Substring(83, 1) == "1")
                    {
                        objClientRepeater.TS2 = "ON";
                    }

                    objClientRepeater.ONLINE = "OFFLINE";
                    if (rx.Substring(84, 1) == "1")
                    {
                        objClientRepeater.ONLINE = "ONLINE";
                    }

                    objClientRepeater.IPADDR = "";
                    objClientRepeater.PORT = 0;
                    objClientRepeater.PASSWORT = "";
                    // The client reflector timer is three digits at 85, read whenever the body is
                    // longer than 85; the address, port and 40-character password then follow at
                    // 88, 103 and 108.
                    if (rx.Length > 85)
                    {
                        objClientRepeater.REFL_TIMER = Convert.ToInt32(rx.Substring(85, 3));
                    }
                    else
                    {
                        objClientRepeater.REFL_TIMER = 15;
                    }
                    if (objClientRepeater.REFL_TIMER > 180)
                    {
                        objClientRepeater.REFL_TIMER = 180;
                    }
                    if (rx.Length > 89)
                    {
                        objClientRepeater.IPADDR = rx.Substring(88, 15).Trim();
                        objClientRepeater.PORT = Convert.ToInt32(rx.Substring(103, 5));
                        objClientRepeater.PASSWORT = rx.Substring(108, 40).Trim();
                    }
                    // The hold timer and REFL_USER use the same offsets, defaults and 180 cap as
                    // master records.
                    if (rx.Length > 148)
                    {
                        objClientRepeater.TG9HOLD_TIMER = Convert.ToInt32(rx.Substring(148, 3));
                    }
                    else
                    {
                        objClientRepeater.TG9HOLD_TIMER = 15;
                    }
                    if (objClientRepeater.TG9HOLD_TIMER > 180)
                    {
                        objClientRepeater.TG9HOLD_TIMER = 180;
                    }
                    if (rx.Length > 151)
                    {
                        objClientRepeater.REFL_USER = Convert.ToInt32(rx.Substring(151, 1));
                    }
                    else
                    {
                        objClientRepeater.REFL_USER = 1;
                    }

                    // A client whose call is empty or starts with a character outside 32–127 is
                    // dropped: it gets no list row and no matrix rows, although maxClient has
                    // already counted it.
                    if (objClientRepeater.Call.Length > 0 && objClientRepeater.Call[0] >= 32 && objClientRepeater.Call[0] <= 127)
                    {
                        // Matrix rows follow the same rule as for master repeaters.
                        if (objClientRepeater.TS2_TG_ID[2] == 1 || !checkBoxDATABASE.Checked)
                        {
							maxMatrixTS1++;
							{
								Matrix objMatrix = new Matrix();
								objMatrix.Nr = maxMatrixTS1;
								objMatrix.ID = objClientRepeater.DMR_ID;
								objMatrix.Call = objClientRepeater.Call;
								objMatrix.TG_ID = new int[64];
								bindingSourceMatrixTS1.Add(objMatrix);
								bindingSourceMatrixTS1.ResetBindings(false);
							}

							maxMatrixTS2++;
							{
								Matrix objMatrix = new Matrix();
								objMatrix.Nr = maxMatrixTS2;
								objMatrix.ID = objClientRepeater.DMR_ID;
								objMatrix.Call = objClientRepeater.Call;
								objMatrix.TG_ID = new int[64];
								bindingSourceMatrixTS2.Add(objMatrix);
								bindingSourceMatrixTS2.ResetBindings(false);
							}
                        }
                        // As with master rows, the grid is only refreshed by the 999 marker.
                        clientRepeaterBindingSource.Add(objClientRepeater);
                    }
                }
                else if (rx.StartsWith("MAP OK"))
                {
                    // MAP body: the running number is the three digits at 15–17, and from 19 on
                    // the fields are '@'-separated: group, slot, reflector, on flag, text, then
                    // optionally three allow values.
                    rx = rx.Substring(6);
                    int lfdnr = Convert.ToInt32(rx.Substring(15, 3));
                    MAPGroup objMAPGroup = new MAPGroup();
                    objMAPGroup.Nr = lfdnr;
                    if (lfdnr == 1)
                    {
                        mAPBindingSource.Clear();
                        maxMAP = 0;
                    }
                    maxMAP = maxMAP + 1;
                    // Fewer than five fields throw when a missing index is read.
                    string[] strarr = rx.Substring(19).Split('@');
                    objMAPGroup.MAPgrp = Convert.ToInt32(strarr[0]);
                    objMAPGroup.MAPslot = Convert.ToInt32(strarr[1]);
                    objMAPGroup.MAPrefl = Convert.ToInt32(strarr[2]);
                    objMAPGroup.MAPon = Convert.ToInt32(strarr[3]);
                    objMAPGroup.MAPtext = strarr[4];

                    objMAPGroup.MAPAllow1 = 0;
                    objMAPGroup.MAPAllow2 = 0;
                    objMAPGroup.MAPAllow3 = 0;
                    // The allow values are read only when at least eight fields are present;
                    // shorter replies keep 0 for all three.
                    if (strarr.Length >= 8)
                    {
                       objMAPGroup.MAPAllow1 = Convert.ToInt32(strarr[5]);
                        objMAPGroup.MAPAllow2 = Convert.ToInt32(strarr[6]);
                        objMAPGroup.MAPAllow3 = Convert.ToInt32(strarr[7]);
                    }

                    // Each MAP row refreshes the grid immediately, unlike the repeater lists.
                    mAPBindingSource.Add(objMAPGroup);
                    mAPBindingSource.ResetBindings(false);
                }
                else if (rx.StartsWith("DONGLE OK"))
                {
                    // The tag here is 9 characters. The body holds the number at 14–16 ("001"
                    // clears the list), a 6-character call at 17, a 7-digit DMR ID at 23, an
                    // 8-character version at 30, a one-digit TS at 38, a four-digit TG at 39 and a
                    // 20-character IP field at 43.
                    rx = rx.Substring(9);
                    if (rx.Substring(14, 3) == "001")
                    {
                        dongleListeBindingSource.Clear();
                    }
                    DongleListe objDongleListe = new DongleListe();
                    objDongleListe.Lfdnr = Convert.ToInt32(rx.Substring(14, 3));
                    objDongleListe.Call = rx.Substring(17, 6).Trim();
                    objDongleListe.DMR_ID = Convert.ToInt32(rx.Substring(23, 7));
                    objDongleListe.Version = rx.Substring(30, 8).Trim();
                    objDongleListe.TS = Convert.ToInt32(rx.Substring(38, 1));
                    objDongleListe.TG = Convert.ToInt32(rx.Substring(39, 4));
                    objDongleListe.IP = rx.Substring(43, 20).Trim();
                    dongleListeBindingSource.Add(objDongleListe);
                    dongleListeBindingSource.ResetBindings(false);
                }
                else if (rx.StartsWith("USER OK"))
                {
                    // USER body: number at 14–16, type at 17–18, call at 19–26, DMR ID at 27–33,
                    // destination at 34–40, via at 41–46 and a 14-character time stamp at 47.
                    rx = rx.Substring(7);
                    if (rx.Substring(14, 3) == "001")
                    {
                        userListeBindingSource.Clear();
                    }
                    UserListe objUserListe = new UserListe();
                    objUserListe.Nr = Convert.ToInt32(rx.Substring(14, 3));
                    objUserListe.Type = Convert.ToInt32(rx.Substring(17, 2));
                    objUserListe.Call = rx.Substring(19, 8).Trim();
                    objUserListe.DMR_ID = Convert.ToInt32(rx.Substring(27, 7));
                    objUserListe.Dest = Convert.ToInt32(rx.Substring(34, 7));
                    objUserListe.Via = Convert.ToInt32(rx.Substring(41, 6));
                    objUserListe.TIME = rx.Substring(47, 14).Trim();
                    // Entries whose trimmed stamp is shorter than 14 characters are not added at
                    // all. The stamp is read as year (0–3), month, day, hour, minute, second and
                    // rewritten as "hh:mm:ss   DD.MM.YYYY".
                    if (objUserListe.TIME.Length >= 14)
                    {
                        objUserListe.TIME = objUserListe.TIME.Substring(8, 2) + ":" + objUserListe.TIME.Substring(10, 2) + ":" + objUserListe.TIME.Substring(12, 2) + "   " + objUserListe.TIME.Substring(6, 2) + "." + objUserListe.TIME.Substring(4, 2) + "." + objUserListe.TIME.Substring(0, 4);
                        // Slot values are folded onto 1 and 2: 0 becomes 1 and 3 becomes 2, while
                        // 1, 2 and any other digit are kept as read.
                        objUserListe.Slot = Convert.ToInt32(rx.Substring(61, 1));
                        if (objUserListe.Slot == 3)
                        {
                            objUserListe.Slot = 2;
                        }
                        if (objUserListe.Slot == 0)
                        {
                            objUserListe.Slot = 1;
                        }
                        // Signal data is read only when the body is exactly 97 characters. RSSI is
                        // four digits negated, so "0085" gives -85. DURATION is twelve digits
                        // divided by 100, so "000000012345" gives 123.45. Hardware is the last
                        // three characters.
                        if (rx.Length == 97)
                        {
                            objUserListe.RSSI = Convert.ToDouble(rx.Substring(62, 4)) * (-1);
                            objUserListe.BER = Convert.ToDouble(rx.Substring(66, 4));
                            objUserListe.Floor = Convert.ToInt64(rx.Substring(70, 12));
                            objUserListe.DURATION = Convert.ToDouble(rx.Substring(82, 12)) / 100;
                            objUserListe.Hardware = rx.Substring(94, 3).Trim();
                        }
                        userListeBindingSource.Add(objUserListe);
                        userListeBindingSource.ResetBindings(false);
                    }
                }
                else if (rx.StartsWith("GPS OK"))
                {
                    // GPS body: number at 14–16, then '@' fields from 17, with [1] the time stamp,
                    // [2] source ID, [3] via repeater, [4] source call and [5]–[8] latitude,
                    // longitude, speed and heading kept as text.
                    rx = rx.Substring(6);
                    if (rx.Substring(14, 3) == "001")
                    {
                        gPSMessageBindingSource.Clear();
                    }
                    GPSMessage objGPSMessage = new GPSMessage();
                    objGPSMessage.Nr = Convert.ToInt32(rx.Substring(14, 3));
                    string[] strarr = rx.Substring(17).Split('@');

                    objGPSMessage.GPS_SouceID = Convert.ToInt32(strarr[2]);
                    objGPSMessage.GPS_SouceCall = strarr[4];
                    objGPSMessage.GPS_ViaRPTR = Convert.ToInt32(strarr[3]);
                    objGPSMessage.GPSlat = strarr[5];
                    objGPSMessage.GPSlon = strarr[6];
                    objGPSMessage.GPSspeed = strarr[7];
                    objGPSMessage.GPSheading = strarr[8];
                    // The stamp in field 1 is rewritten the same way as user list times and stored
                    // in SourceType.
                    objGPSMessage.SourceType = strarr[1].Substring(8, 2) + ":" + strarr[1].Substring(10, 2) + ":" + strarr[1].Substring(12, 2) + "   " + strarr[1].Substring(6, 2) + "." + strarr[1].Substring(4, 2) + "." + strarr[1].Substring(0, 4);

                    gPSMessageBindingSource.Add(objGPSMessage);
                    gPSMessageBindingSource.ResetBindings(false);
                }
                else if (rx.StartsWith("SMS OK"))
                {
                    // SMS lines use the GPS layout, except that field 5 is the destination ID and
                    // field 6 the message text.
                    rx = rx.Substring(6);
                    if (rx.Substring(14, 3) == "001")
                    {
                        sMSMessageBindingSource.Clear();
                    }

                    SMSMessage objSMSMessage = new SMSMessage();
                    objSMSMessage.Nr = Convert.ToInt32(rx.Substring(14, 3));

                    string[] strarr = rx.Substring(17).Split('@');
                    objSMSMessage.ID_Souce = Convert.ToInt32(strarr[2]);
                    objSMSMessage.SourceCall = strarr[4];
                    objSMSMessage.ID_ViaRPTR = Convert.ToInt32(strarr[3]);
                    objSMSMessage.ID_Destination = Convert.ToInt32(strarr[5]);
                    objSMSMessage.SMSText = strarr[6];
                    // Field 1 needs at least 14 characters, or Substring throws.
                    objSMSMessage.SourceType = strarr[1].Substring(8, 2) + ":" + strarr[1].Substring(10, 2) + ":" + strarr[1].Substring(12, 2) + "   " + strarr[1].Substring(6, 2) + "." + strarr[1].Substring(4, 2) + "." + strarr[1].Substring(0, 4);

                    sMSMessageBindingSource.Add(objSMSMessage);
                    sMSMessageBindingSource.ResetBindings(false);
                }
                else if (rx.StartsWith("REFL OK"))
                {
                    // REFL body: a four-digit number at 14–17; "0001" restarts the reflector table
                    // with an entry for 0 mapped to empty text, so a reflector value of 0 always
                    // resolves.
                    rx = rx.Substring(7);
                    if (rx.Substring(14, 4) == "0001")
                    {
                        reflectors.Clear();
                        reflectors.Add(0, "");
                    }
                    // Each entry maps the four-digit ID at 18 to "ID name", with the name taken
                    // from the 30 characters at 22. A non-numeric ID, a short record or an Add the
                    // collection rejects is reported in a message box, and the loop carries on
                    // with the next line.
                    try
                    {
                        reflectors.Add(Convert.ToInt32(rx.Substring(18, 4)), rx.Substring(18, 4) + " " + rx.Substring(22, 30).Trim());
                    }
                    catch
                    {
                        MessageBox.Show("Error - reflector:" + rx);
                    }
                }
                else if (rx.StartsWith("TGL1 OK"))
                {
					// Talk group lines for TS1 are handled only while the TS1 matrix tab is
					// selected; at any other time they are discarded.
					if (tabControlMaster.SelectedTab == tabControlMaster.TabPages["tabPageMatrixTS1"])
					{
						rx = rx.Substring(7);
						// The '@' fields start at body position 20 and the running number is at
						// 16–18; lines with fewer than 5 or more than 7 fields are ignored.
						string[] strarr = rx.Substring(20).Split('@');
						if (strarr.Length == 5 || strarr.Length == 6 || strarr.Length == 7)
						{
							int iLfdnr = Convert.ToInt32(rx.Substring(16, 3));
							// 999 closes the list. Every running number from 0 to the highest one
							// seen must be marked in isequence; each gap shows its own sequence
							// error and disables saving. The list is then sorted by ID where
							// supported, one checkbox column per talk group is appended, and the
							// TS1 matrix is requested.
							if (iLfdnr == 999)
							{
                                for (int i = 0; i <= TGlfdnr1; i++)
                                {
                                    if (isequence[i] == 0)
                                    {
                                        MessageBox.Show("UDP Sequence Error - please refresh TAB TG1\n" + strTest);
                                        buttonSave.Enabled = false;
                                    }
                                }
                                if (tglistBindingSourceTS1.SupportsSorting)
                                    tglistBindingSourceTS1.Sort = "ID";
                                foreach (TalkGroups item in tglistBindingSourceTS1)
                                {
                                    // Each column is named "TG" + Nr so the header branch below
                                    // can find and remove it. Its width is 45 for names longer
                                    // than three characters, else 35, and talk groups with ID <= 0
                                    // get a hidden column. Columns appear in the order of the
                                    // sorted list.
                                    DataGridViewCheckBoxColumn cBox = new DataGridViewCheckBoxColumn();
                                    cBox.HeaderText = item.Name;
                                    cBox.Name = "TG" + item.Nr;
                                    cBox.Visible = true;
                                    cBox.Width = 35;
                                    if (cBox.HeaderText.Length > 3)
                                    {
                                        cBox.Width = 45;
                                    }
                                    cBox.Visible = true;
                                    if (item.ID <= 0)
                                    {
                                        cBox.Visible = false;
                                    }
                                    dataGridViewTS1.Columns.Add(cBox);
                                }
								udp_service.SendMatrixRequest(1);
							}
							else if (iLfdnr == 0)
							{
                                // Running number 0 starts a new list: the first 100 sequence marks
                                // are cleared and mark 0 is set, which both records the header and
                                // opens the entry branch below.
                                for (int i = 0; i < 100; i++)
                                {
                                    isequence[i] = 0;
                                }
                                isequence[0] = 1;
                                TGlfdnr1 = 0;
                                // Old TG columns are removed by name only when the grid has more
                                // than three columns; a name that is not found throws and is
                                // ignored.
                                if (dataGridViewTS1.ColumnCount > 3)
                                {
                                    foreach ( TalkGroups tgl in tglistBindingSourceTS1)
                                    {
                                        try
                                        {
                                            dataGridViewTS1.Columns.Remove("TG" + tgl.Nr);
                                        }
                                        catch
                                        { }
                                    }
                                }
                                tglistBindingSourceTS1.Clear();
							}
                            else if (isequence[0] != 0)
                            {
                                // Entries count only after a header has set isequence[0]. Each one
                                // marks its running number and raises TGlfdnr1 to the highest
                                // number seen, which sets the range of the 999 check.
                                isequence[iLfdnr] = 1;
                                if ( iLfdnr > TGlfdnr1 )
                                {
                                    TGlfdnr1 = iLfdnr;
                                }
                                TalkGroups objTalkGroups = new TalkGroups();
                                objTalkGroups.GrpNr = 0;
                                objTalkGroups.ID = Convert.ToInt32(strarr[0]);

                                // Values of 10000 and above are split into a group prefix and a
                                // four-digit ID: 2620123 gives GrpNr 262 and ID 123, while 9990
                                // keeps GrpNr 0 and ID 9990.
                                if (CheckRegion(Convert.ToInt32(strarr[0])))
                                {
                                    objTalkGroups.GrpNr = Convert.ToInt32(strarr[0]) / 10000;
                                    objTalkGroups.ID = Convert.ToInt32(strarr[0]) - (objTalkGroups.GrpNr * 10000);
                                }

                                objTalkGroups.Nr = iLfdnr;
                                objTalkGroups.Name = strarr[1];
                                // Fields 2–4 are the timeout, hold and demand timers; LID comes
                                // from a sixth field and Bridge from a seventh, and both are 0
                                // when those fields are absent.
                                objTalkGroups.TimeoutTimer = Convert.ToInt32(strarr[2]);
                                objTalkGroups.Holdtimer = Convert.ToInt32(strarr[3]);
                                objTalkGroups.Demandtimer = Convert.ToInt32(strarr[4]);
                                objTalkGroups.LID = 0;
                                if (strarr.Length >= 6)
                                {
                                    objTalkGroups.LID = Convert.ToInt32(strarr[5]);
                                }
                                objTalkGroups.Bridge = 0;
                                if (strarr.Length == 7)
                                {
                                    objTalkGroups.Bridge = Convert.ToInt32(strarr[6]);
                                }

                                // The grid is not refreshed per entry; the columns are built only
                                // when 999 arrives.
                                tglistBindingSourceTS1.Add(objTalkGroups);

                            }
						}
					}
				}
				else if (rx.StartsWith("TGL2 OK"))
                {
					// The TS2 list works like TS1 but uses the same isequence array, so a TS2
					// header also clears the marks of a TS1 list still being received.
					if (tabControlMaster.SelectedTab == tabControlMaster.TabPages["tabPageMatrixTS2"])
					{
						rx = rx.Substring(7);
						string[] strarr = rx.Substring(20).Split('@');
						if (strarr.Length == 5 || strarr.Length == 6 || strarr.Length == 7)
						{
							int iLfdnr = Convert.ToInt32(rx.Substring(16, 3));
							if (iLfdnr == 999)
							{
                                // Checke die UDP folge, wurde was in async verlohren?
                                for (int i = 0; i <= TGlfdnr2; i++)
                                {
                                    if (isequence[i] == 0)
                                    {
                                        MessageBox.Show("UDP Sequence Error - please refresh TAB TG2\n" + strTest);
                                        buttonSave.Enabled = false;
                                    }
                                }

                                // The TS2 list is sorted by its running number Nr, whereas the TS1
                                // list is sorted by ID, so column order differs between the two
                                // grids.
                                if (tglistBindingSourceTS2.SupportsSorting)
                                    tglistBindingSourceTS2.Sort = "Nr";

                                foreach (TalkGroups item in tglistBindingSourceTS2)
                                {
                                    DataGridViewCheckBoxColumn cBox = new DataGridViewCheckBoxColumn();
                                    cBox.HeaderText = item.Name;
                                    cBox.Name = "TG" + item.Nr;
                                    cBox.Visible = true;
                                    cBox.Width = 35;
                                    if (cBox.HeaderText.Length > 3)
                                    {
                                        cBox.Width = 45;
                                    }
                                    cBox.Visible = true;
                                    if (item.ID <= 0)
                                    {
                                        cBox.Visible = false;
                                    }
                                    dataGridViewTS2.Columns.Add(cBox);
                                }
                                // The TS2 matrix is requested only after all columns exist, so
                                // MTX2 replies find a complete grid.
                                udp_service.SendMatrixRequest(2);
                            }
							else if (iLfdnr == 0)
							{
								//Neue Liste
                                for (int i = 0; i < 100; i++)
                                {
                                    isequence[i] = 0;
                                }
                                isequence[0] = 1;

                                TGlfdnr2 = 0;
                                if (dataGridViewTS2.ColumnCount > 3)
                                {
                                    foreach (TalkGroups tgl in tglistBindingSourceTS2)
                                    {
                                        try
                                        {
                                            dataGridViewTS2.Columns.Remove("TG" + tgl.Nr);
                                        }
                                        catch
                                        { }
                                    }
                                }
                                tglistBindingSourceTS2.Clear();
                            }
                            else if (isequence[0] != 0)
                            {
                                // Entries are gated on isequence[0] and tracked in TGlfdnr2
                                // exactly as for TS1.
                                isequence[iLfdnr] = 1;
                                if (iLfdnr > TGlfdnr2)
                                {
                                    TGlfdnr2 = iLfdnr;
                                }
                                TalkGroups objTalkGroups = new TalkGroups();
                                objTalkGroups.GrpNr = 0;
                                objTalkGroups.ID = Convert.ToInt32(strarr[0]);

                                if (CheckRegion(Convert.ToInt32(strarr[0])))
                                {
                                    objTalkGroups.GrpNr = Convert.ToInt32(strarr[0]) / 10000;
                                    objTalkGroups.ID = Convert.ToInt32(strarr[0]) - (objTalkGroups.GrpNr * 10000);
                                }

                                objTalkGroups.Nr = iLfdnr;
                                objTalkGroups.Name = strarr[1];
                                objTalkGroups.TimeoutTimer = Convert.ToInt32(strarr[2]);
                                objTalkGroups.Holdtimer = Convert.ToInt32(strarr[3]);
                                objTalkGroups.Demandtimer = Convert.ToInt32(strarr[4]);
                                objTalkGroups.LID = 0;
                                if (strarr.Length >= 6)
                                {
                                    objTalkGroups.LID = Convert.ToInt32(strarr[5]);
                                }
                                objTalkGroups.Bridge = 0;
                                if (strarr.Length == 7)
                                {
                                    objTalkGroups.Bridge = Convert.ToInt32(strarr[6]);
                                }

                                tglistBindingSourceTS2.Add(objTalkGroups);
                            }
						}
					}
				}
				else if (rx.StartsWith("MTX1 OK"))
                {
					// MTX1 is handled only while the TS1 tab is selected. The body holds a server
					// number at 16–18 and, from 20, '@' fields that must number exactly 63: field
					// 0 is the DMR ID to match and fields 2–61 fill TG_ID[0..59].
					if (tabControlMaster.SelectedTab == tabControlMaster.TabPages["tabPageMatrixTS1"])
					{
						rx = rx.Substring(7);
						int lfdnr = Convert.ToInt32(rx.Substring(16, 3));
						string[] strarr = rx.Substring(20).Split('@');
						if (strarr.Length == 63)
						{
							foreach (Matrix item in bindingSourceMatrixTS1)
							{
								if (item.ID == Convert.ToInt32(strarr[0]))
								{
									// Every matrix row with that ID is updated, duplicates
									// included. Slots 60–63 are always cleared and values that are
									// not positive are stored as 0.
									item.ServerNr = lfdnr;
									for (int i = 0; i < 64; i++)
									{
										if (i >= 60)
										{
											item.TG_ID[i] = 0;
										}
										else if (Convert.ToInt32(strarr[i + 2]) > 0)
										{
											item.TG_ID[i] = Convert.ToInt32(strarr[i + 2]);
										}
										else
										{
											item.TG_ID[i] = 0;
										}
									}
								}
							}
							// The grid is refreshed once per MTX1 line, after all matching rows
							// are updated.
							bindingSourceMatrixTS1.ResetBindings(false);
						}
					}
				}
				else if (rx.StartsWith("MTX2 OK"))
                {
					if (tabControlMaster.SelectedTab == tabControlMaster.TabPages["tabPageMatrixTS2"])
					{
						rx = rx.Substring(7);
						int lfdnr = Convert.ToInt32(rx.Substring(16, 3));
						string[] strarr = rx.Substring(20).Split('@');
						// The TS2 matrix uses the same field layout and 63-field check.
						if (strarr.Length == 63)
						{
							foreach (Matrix item in bindingSourceMatrixTS2)
							{
								if (item.ID == Convert.ToInt32(strarr[0]))
								{
									item.ServerNr = lfdnr;
									for (int i = 0; i < 64; i++)
									{
										if (i >= 60)
										{
											item.TG_ID[i] = 0;
										}
										else
										{
											// Each parsed value is stored as read, without the
											// positive-value check used for TS1.
											item.TG_ID[i] = Convert.ToInt32(strarr[i + 2]);
										}
									}
								}
							}
							bindingSourceMatrixTS2.ResetBindings(false);
						}
					}
				}
				else if (rx.StartsWith("INFO"))
                {
                    // "INFOCLEAR" empties the info grid. Any other INFO line has its first 18
                    // characters cut off and is parsed as text.
                    if (rx == "INFOCLEAR")
                    {
                        infoBindingSource.Clear();
                    }
                    else
                    {
                        rx = rx.Substring(18);
                        // The label replacements leave ':'-separated fields in the order monitor,
                        // DMR ID, repeater call, reflector, index and TS1 fix, with an optional
                        // repeater IP; fewer than six fields throw.
                        rx = rx.Replace("Monitor (", "");
                        rx = rx.Replace(") DMR-ID", "");
                        rx = rx.Replace(" (", ":");
                        rx = rx.Replace(") ", ":");
                        rx = rx.Replace("REF:", "");
                        rx = rx.Replace(" INDEX", "");
                        rx = rx.Replace(" TS1O", "");
                        rx = rx.Replace(" REPIP", "");

                        string[] strarr = rx.Split(':');
                        Info objInfo = new Info();
                        objInfo.MONITOR = Convert.ToInt32(strarr[0]);
                        objInfo.DMR_ID = Convert.ToInt32(strarr[1]);
                        objInfo.RPTR_CALL = strarr[2];
                        objInfo.REFLECTOR = Convert.ToInt32(strarr[3]);
                        objInfo.INDEX = Convert.ToInt32(strarr[4]);
                        objInfo.TS1_FIX = Convert.ToInt32(strarr[5]);
                        // Only TS1_FIX comes from the line; TS2_FIX is set to 0 for every info
                        // row.
                        objInfo.TS2_FIX = 0;
                        if (strarr.Length > 6)
                        {
                            objInfo.RPTR_IP = strarr[6];
                        }
                        infoBindingSource.Add(objInfo);
                        infoBindingSource.ResetBindings(false);
                    }
                }
                else if (rx.StartsWith("TXTM"))
                {
                    // TXTM lines drop 7 characters and then 15 more before splitting on '@' into
                    // source type, source ID, destination, via repeater and text.
                    rx = rx.Substring(7);
                    string[] strarr = rx.Substring(15).Split('@');
                    SMSMessage objSMSMessage = new SMSMessage();
                    // iNextSMS numbers these rows and is only incremented here; clearing the SMS
                    // list on "SMS OK" does not reset it.
                    objSMSMessage.Nr = iNextSMS;
                    iNextSMS++;
                    objSMSMessage.SourceType = strarr[0];
                    objSMSMessage.ID_Souce = Convert.ToInt32(strarr[1]);
                    objSMSMessage.ID_Destination = Convert.ToInt32(strarr[2]);
                    objSMSMessage.ID_ViaRPTR = Convert.ToInt32(strarr[3]);
                    objSMSMessage.SMSText = strarr[4];
                    sMSMessageBindingSource.Add(objSMSMessage);
                    sMSMessageBindingSource.ResetBindings(false);
                }
            }
            // Reached only when the queue is empty.
            bDecodeRun = false;
        }

        // a talk group with a group number in front: GrpNr * 10000 + ID
        bool CheckRegion(int tg)
        {
            // Integer division makes this true only for 10000 and above; 0 to 9999 and all
            // negative values give false.
            return tg / 10000 > 0;
        }
    }
}
