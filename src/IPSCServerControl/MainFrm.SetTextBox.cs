/*
 * Routes text from the server into the form's monitor box and settings controls. The two-argument
 * SetTextBox checks the text's prefix. A clear command, a pong reply or a fatal or password reply
 * updates PINGcount, bLoginAktive and the master status label. A LOGIN OK reply is read at fixed
 * character offsets and '?'-separated fields into the settings controls, and the form is unlocked.
 * MSG lines get a timestamp and go to the one-argument overload, which appends and scrolls. Any
 * other text is queued in qstring for DecodeMessage.
 */
namespace IPSCServerControl
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using NAudio;
	using NAudio.Wave;
	using NAudio.Wave.SampleProviders;

	public partial class MainFrm : Form
	{
		/// <summary>
		///SetTextBox: a monitor line
		/// </summary>
		public void SetTextBox(string strText)
		{
			// The length check runs before appending, so the box can still exceed 10000 characters
			// by the length of one appended string.
			if(textBoxMonitor.TextLength>10000) textBoxMonitor.Text="";
			textBoxMonitor.AppendText(strText);
			// Putting the caret at the end before ScrollToCaret keeps the newest text in view.
			textBoxMonitor.SelectionStart = textBoxMonitor.Text.Length;
			textBoxMonitor.ScrollToCaret();
		}

		/// <summary>
		///SetTextBox
		/// </summary>
		public void SetTextBox(string strText, long ID)
		{
			
			// delete monitor
			if(strText.StartsWith("..clear"))
			{
				textBoxMonitor.Text="";
				return;
			}   
				
			// Ping / Pong
			if(strText.StartsWith("PONG OK"))
			{
				labelMASTERAKTIV.Text="ONLINE";
				// "PONG OK REG" also starts with "PONG OK", so it reaches this branch and is told
				// apart here: REG gives green, any other pong gives orange.
				if(strText.StartsWith("PONG OK REG")) labelMASTERAKTIV.BackColor=Color.Green; else labelMASTERAKTIV.BackColor=Color.Orange;					
				PINGcount=0;
				return;
			}			
				
			// Only the password test is case-insensitive, through ToLower; "FATAL" must match
			// exactly.
			if(strText.StartsWith("FATAL") || strText.ToLower().Contains("password not correct"))
			{
				// The reply is swallowed even when no login is active; PINGcount is set to 99 only
				// when one was.
				if(bLoginAktive==true)
				{
					bLoginAktive=false;					
					buttonLOGIN.Enabled=true;
					PINGcount=99;
				}
				return;	
			}
				
			// Login OK 
			if(strText.StartsWith("LOGIN OK"))
			{				
				// "LOGIN OK" is 8 characters, so every offset below counts from the payload;
				// payload index 0 is original index 8.
				strText=strText.Substring(8);
				
				// Settings
				numericMASTERID.Value						= Convert.ToInt32(strText.Substring(4,7));
				// Payload characters 11 to 13, between the master ID (4 to 10) and this field, are
				// not read; this field and each following number are 5 characters wide.
				numericCOUNTRY_ID.Value					= Convert.ToInt32(strText.Substring(14,5));
				numericMASTERREPEATERPORT.Value	= Convert.ToInt32(strText.Substring(19,5));
				numericCLIENTREPEATERPORT.Value	= Convert.ToInt32(strText.Substring(24,5));				
				numericWEBSERVERPORT.Value				= Convert.ToInt32(strText.Substring(29,5));
				
				// Controls are reset first, so a flag character other than '1' or '2' leaves the
				// default. DATABASE, MMDVMDMO and RPTR are also reset here because the '?' fields
				// can only set them.
				checkBoxDONGLESERVER.Checked=false;
				comboBoxDongle_TS1_Art.SelectedIndex=0;
				checkBoxMASTERREPEATER.Checked=false;
				checkBoxCLIENTREPEATER.Checked=false;
				checkBoxM2MSERVER.Checked=false;
				checkBoxDATABASE.Checked=false;
				checkBoxMMDVMDMO.Checked=false;
				checkBoxRPTR.Checked=false;
				if(strText.Substring(34,1)=="1") checkBoxDONGLESERVER.Checked=true;
				if(strText.Substring(35,1)=="1") checkBoxMASTERREPEATER.Checked=true;
				if(strText.Substring(36,1)=="1") checkBoxCLIENTREPEATER.Checked=true;
				
				if(strText.Substring(37,1)=="1") comboBoxDongle_TS1_Art.SelectedIndex=1;
				if(strText.Substring(37,1)=="2") comboBoxDongle_TS1_Art.SelectedIndex=2;
				
				if(strText.Substring(38,1)=="1") checkBoxM2MSERVER.Checked=true;
	
				// Felder 40 Zeichen
				if(strText.Length>94)
				{
					// Length>94 guarantees index 94 exists: password is 39 to 78, IP is 79 to 93
					// and the language digit is 94.
					textBoxCLIENTPASSWORT.Text					= strText.Substring(39,40).Trim();
					textBoxPLUSIP.Text									= strText.Substring(79,15).Trim();
					comboBoxSprache.SelectedIndex				= Convert.ToInt32(strText.Substring(94,1).Trim());
				}
				if(strText.Length>95)
				{					
					// delimetr -> ?
					string[] myStrArr=strText.Substring(95,strText.Length-95).Trim().Split('?');
					if(myStrArr.Length>0) textBoxSYSOPEMAIL.Text=myStrArr[0].Trim(); else textBoxSYSOPEMAIL.Text="";
					if(myStrArr.Length>1) textBoxSYSOPPassword.Text=myStrArr[1].Trim(); else textBoxSYSOPPassword.Text="";
					if(myStrArr.Length>2) textBoxServerName.Text=myStrArr[2].Trim(); else textBoxServerName.Text="";
					if(myStrArr.Length>3) textBoxGPS_IP.Text=myStrArr[3].Trim(); else textBoxGPS_IP.Text="0.0.0.0";
					if(myStrArr.Length>4) textBoxGPS_USER.Text=myStrArr[4].Trim(); else textBoxGPS_USER.Text="";
					if(myStrArr.Length>5) textBoxGPS_PWD.Text=myStrArr[5].Trim(); else textBoxGPS_PWD.Text="";
					// Convert.ToInt32 throws on text that is not a number, so these fields must be
					// numeric when present.
					if(myStrArr.Length>6) numericUpDownGPS_PORT.Value=Convert.ToInt32(myStrArr[6].Trim()); else numericUpDownGPS_PORT.Value=8080;
					if(myStrArr.Length>7) numericPARTNER_ID.Value=Convert.ToInt32(myStrArr[7].Trim()); else numericPARTNER_ID.Value=0;
					if(myStrArr.Length>8) if(myStrArr[8].Trim()=="1")  checkBoxDATABASE.Checked=true;
					if(myStrArr.Length>9) if(myStrArr[9].Trim()=="1")  checkBoxMMDVMDMO.Checked=true;
					if(myStrArr.Length>10) if(myStrArr[10].Trim()=="1") checkBoxRPTR.Checked=true;
					if(myStrArr.Length>11) textBoxDAPNET_TXGRP.Text=myStrArr[11].Trim(); else textBoxDAPNET_TXGRP.Text="";
					if(myStrArr.Length>12) textBoxDAPNET_IP.Text=myStrArr[12].Trim(); else textBoxDAPNET_IP.Text="";
					
					if(myStrArr.Length>13) numericPARTNER_ID2.Value=Convert.ToInt32(myStrArr[13].Trim()); else numericPARTNER_ID2.Value=0;
					if(myStrArr.Length>14) numericDEFAULTUSERID.Value=Convert.ToInt32(myStrArr[14].Trim()); else numericDEFAULTUSERID.Value=0;
				}
				
				
				
				// Go Aktive
				buttonLOGIN.Text="Logout";
				pictureBoxMain.Visible = false;
				labelMASTERAKTIV.Text="ONLINE";
				labelMASTERAKTIV.BackColor=Color.Green;
				PINGcount=0;
				strText="LOGIN OK";
				
				bLogin=true;
				// Connection fields stay locked while logged in.
				comboBoxMASTERIP.Enabled=false;
				textBoxMASTERNAME.Enabled=false;
				numericCLIENTID.Enabled=false;
				groupBoxMaster.Enabled=true;
				buttonSEND.Enabled=true;
				buttonLOGIN.Enabled=true;
				buttonCOMMAND.Enabled=true;				
				
				// get ID int and Str for Dropdown
				udp_service.SendReflRequest();
				return;
			}
			
			// Msg mit Time
			if(strText.StartsWith("MSG"))
			{
				if(strText.Length>=97)
				{
					strText=strText.Substring(3);
					// The original must be at least 3+14+80 = 97 characters; this keeps original
					// characters 17 to 96 with trailing spaces trimmed. Shorter MSG lines are
					// shown unchanged.
					strText=DateTime.Now.ToShortDateString()+" "+DateTime.Now.ToLongTimeString()+" :  "+strText.Substring(14,80).TrimEnd();
				}
				pictureBoxMain.Visible = false;
				// Uses the one-argument overload, so the monitor size cap applies.
				SetTextBox("\r\n" + strText);
				return;
			}
			
			// Queue Messages...
			qstring.Enqueue(strText);
			// Decode Queue
			
			if(qstring.Count>0 && bDecodeRun==false)
			{
				// Invoke runs DecodeMessage synchronously on the form's thread. This happens only
				// while bDecodeRun is false; otherwise the text waits in qstring.
				this.Invoke(new Action<string>(DecodeMessage), new object[] { "" });
			}
		}
	}
}
