namespace xshrinklib
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Trial and activation state, kept in the registry under HKEY_CURRENT_USER\Software\XShrink.
	/// A copy with no stored state is a trial of the Professional edition with 20 tries. Only an
	/// answer of the licence server named in the program's settings activates it.
	/// </summary>
	public class Produktaktivation
	{
		public enum Version
		{
			Demo,
			Full
		}

		public enum EditionType
		{
			Standard,
			Professional
		}

		private const string			RegistryKey					= "Software\\XShrink";
		private const int				DemoTries					= 20;

		/// <summary>
		/// Language of the messages and the activation dialog; anything but German shows English.
		/// </summary>
		public xshrinklib.Languages.Language
										ActiveLanguage				= xshrinklib.Languages.Language.Standard;

		public Version AppVersion
		{
			get
			{
				return (Version)Enum.Parse(typeof(Version), ReadValue("Version", Version.Demo).ToString());
			}
		}

		public EditionType Edition
		{
			get
			{
				return (EditionType)Enum.Parse(typeof(EditionType), ReadValue("Edition", EditionType.Professional).ToString());
			}
		}

		public int DemoCount
		{
			get
			{
				return Convert.ToInt32(ReadValue("DemoCount", DemoTries));
			}
		}

		/// <summary>
		/// True for an activated copy or a trial with tries left. A used-up trial is offered the
		/// activation dialog and passes only if that activates it.
		/// </summary>
		public bool Check()
		{
			if(AppVersion != Version.Demo || DemoCount > 0)
			{
				return true;
			}
			MessageBox.Show(Translate("Alle 20 Versuche der Testversion sind verbraucht.\nBitte aktivieren Sie X-Shrink.",
				"All 20 tries of the trial are used up.\nPlease activate X-Shrink."), "X-Shrink",
				MessageBoxButtons.OK, MessageBoxIcon.Information);
			return ShowActivationForm();
		}

		public void ShrinkDemoCount()
		{
			using(Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryKey))
			{
				key.SetValue("DemoCount", DemoCount - 1);
			}
		}

		public void BuyProduct()
		{
			System.Diagnostics.Process.Start("http://www.developer.example");
		}

		/// <summary>
		/// Asks for a product key and sends it to the licence server. Only an answer of "Standard"
		/// or "Professional" activates that edition; any other answer, or none, is refused.
		/// </summary>
		public bool ShowActivationForm()
		{
			Form		form						= new Form();
			Label		label						= new Label();
			TextBox		keyTextBox					= new TextBox();
			Button		okButton					= new Button();
			Button		cancelButton				= new Button();

			form.Text								= Translate("Produktaktivierung", "Product activation");
			form.FormBorderStyle					= FormBorderStyle.FixedDialog;
			form.StartPosition						= FormStartPosition.CenterScreen;
			form.ClientSize							= new System.Drawing.Size(300, 95);
			label.Text								= Translate("Produktschlüssel:", "Product key:");
			label.SetBounds(10, 10, 280, 15);
			keyTextBox.SetBounds(10, 30, 280, 20);
			okButton.Text							= "OK";
			okButton.DialogResult					= DialogResult.OK;
			okButton.SetBounds(130, 62, 75, 23);
			cancelButton.Text						= Translate("Abbrechen", "Cancel");
			cancelButton.DialogResult				= DialogResult.Cancel;
			cancelButton.SetBounds(215, 62, 75, 23);
			form.Controls.AddRange(new Control[] { label, keyTextBox, okButton, cancelButton });
			form.AcceptButton						= okButton;
			form.CancelButton						= cancelButton;

			DialogResult result						= form.ShowDialog();
			string		productKey					= keyTextBox.Text;
			form.Dispose();
			if(result != DialogResult.OK)
			{
				return false;
			}

			string		answer						= "";
			try
			{
				using(System.Net.WebClient client = new System.Net.WebClient())
				{
					answer							= client.DownloadString(System.Configuration.ConfigurationManager.AppSettings["LicenceServer"]
						+ "?key=" + Uri.EscapeDataString(productKey)).Trim();
				}
			}
			catch(Exception)
			{
				// No answer is a refusal.
			}

			if(answer == EditionType.Standard.ToString() || answer == EditionType.Professional.ToString())
			{
				using(Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryKey))
				{
					key.SetValue("Version", Version.Full.ToString());
					key.SetValue("Edition", answer);
				}
				MessageBox.Show(Translate("X-Shrink wurde aktiviert.", "X-Shrink has been activated."), "X-Shrink",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return true;
			}
			MessageBox.Show(Translate("Der Produktschlüssel wurde nicht angenommen.", "The product key was not accepted."), "X-Shrink",
				MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}

		private object ReadValue(string Name, object Default)
		{
			using(Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryKey))
			{
				return key == null ? Default : key.GetValue(Name, Default);
			}
		}

		private string Translate(string German, string English)
		{
			return ActiveLanguage == xshrinklib.Languages.Language.German ? German : English;
		}
	}
}
