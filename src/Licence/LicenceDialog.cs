/*
 * Registers a licence. The register button first checks that the email and activation code are
 * filled in, then asks the licence server whether the code is already active. The activation page
 * is called only when that first check reports not active. On success, licenceInfo.txt is written
 * with the email, the code and an encrypted disk value, and each outcome is shown in the read-only
 * info box. Exceptions from either web request are rethrown out of the click handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;

using myVocabulary.Kernel.License;

namespace myVocabulary.Licence
{
	public partial class LicenceDialog : Form
	{
		public LicenceDialog()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Returns 1 for active, 0 for not active, and -1 for an error or an empty reply. Each
		/// response line is tested against the prefixes in turn, so the last matching line decides
		/// the result.
		/// </summary>
		private int  isLicenseActive(string license){
			
			int res = 0;
			StreamReader streamReader = null;
			int numlines=0;
			try {
				
				
				string strResult;
			
				// The page name is appended directly to LicenceServerUrl, so that setting must end
				// with a slash.
				string url = String.Format("{0}checkLicense.php?license={1}", Properties.Settings.Default.LicenceServerUrl, license);

				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				streamReader = new StreamReader(response.GetResponseStream());
			
				// A line that matches no prefix leaves res as it is, but it still counts toward
				// numlines.
				while(!streamReader.EndOfStream){
					strResult = streamReader.ReadLine();
					if(strResult.IndexOf("ACTIVADA")==0){
						res = 1;
					}
					if(strResult.IndexOf("NOACTIVADA")==0){
						res = 0;
					}
					if(strResult.IndexOf("Error")==0){
						res = -1;
					}
					numlines++;
				}
				
			} catch (Exception) {
				// The finally block closes the reader before the exception leaves the method.
				throw;
			} finally{
				if(streamReader!=null)
					streamReader.Close();
			}
			// An empty response overrides the default 0 and is reported as -1.
			if(numlines==0)
				res=-1;
			return res;
		}
		
		/// <summary>
		/// Returns 1 when any response line starts with "Activada:", -1 when the reply is empty,
		/// and 0 otherwise.
		/// </summary>
		private int activateLicence(string license){
			int res = 0;
			StreamReader streamReader = null;
			int numlines=0;
			try {
				
				
				string strResult;
			
				string url = String.Format("{0}activeLicense.php?license={1}", Properties.Settings.Default.LicenceServerUrl, license);

				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				streamReader = new StreamReader(response.GetResponseStream());
			
				while(!streamReader.EndOfStream){
					strResult = streamReader.ReadLine();
					if(strResult.IndexOf("Activada:")==0){
						res = 1;
					}
					numlines++;
				}
				
			} catch (Exception) {
				throw;
			}finally{
				if(streamReader!=null)
					streamReader.Close();
			}
			if(numlines==0)
				res=-1;
			return res;
		}

		/// <summary>
		/// Writes three lines, overwriting the file: the email with trailing whitespace trimmed,
		/// the activation code, and the value SystemInfoAgent.GetStuff returns for Win32_DiskDrive
		/// after Cipher.SimpleTripleDes has encrypted it.
		/// </summary>
		private void generateLicenceFile(string file, string email, string pwdpaypal){
			var hashdisk = SystemInfoAgent.GetStuff ("Win32_DiskDrive");
			List<string> lines = new List<string>();
			email = email.TrimEnd(null);
			lines.Add(email);
			lines.Add(pwdpaypal);
			var encripted = Cipher.SimpleTripleDes(hashdisk);
			lines.Add(encripted);
			File.WriteAllLines(file,lines);
		}
		
				
		private void onbttnRegister_Click(object sender, EventArgs e)
		{
			String code = tbActivationCode.Text;
			if(String.IsNullOrEmpty(tbEmail.Text)){
				MessageBox.Show("The email is empty");
				return;
			}
			if(String.IsNullOrEmpty(code)){
				MessageBox.Show("The activation code is empty");
				return;
			}
			
			// Example: 0 leads to the activation call, 1 means the code was already active, and -1
			// covers an unknown code or a failed reply.
			var res = isLicenseActive(code);
			if(res==0){
				var resres=activateLicence(code);
				if(resres==1){
					// The path is relative, so the file is written to the process's current
					// working directory.
					generateLicenceFile("licenceInfo.txt", tbEmail.Text, code);
					tbInfo.Text = "License activated!!. Please, close the program and open again.";
				}else{
					tbInfo.Text = "There was a error during the activation. Plese, contact with us.";
				}
			}else{
				if(res==1){
					tbInfo.Text = "It could not activate the license because it was already activated";
				}else{
					tbInfo.Text = "There is no license with that code or there was a error";
				}
			}
		}
		void onlinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Hands the link text to the shell, which opens it with the default handler for the
			// address.
			System.Diagnostics.Process.Start(payPalLink.Text);
		}
	}
}
