/*
 * Checks what a copy shows when it starts: trial or activated state, the about box picture,
 * product activation, and the language that is stored and read again at the next start. The
 * activation state is set by writing values under the XShrink registry key before the form starts.
 * The language is kept in a file in the user's application-data folder.
 */
namespace XShrink.Tests
{
	using System;
	using System.Windows.Forms;
	using Xunit;

	public class StartTests
	{
		public StartTests()
		{
			Driver.NewCopy();
		}

		[Fact]
		public void NewCopyStartsAsTrialAndShowsTheProfessionalAboutBox()
		{
			using(MainForm form = Driver.Start())
			{
				// With nothing stored, the copy runs as a trial: the title says so, and the buy
				// and registration entries are shown.
				Assert.Equal("X-Shrink - Trial", form.Text);
				Assert.True(Driver.Get<ToolStripButton>(form, "m_BuyProductToolStripButton").Available);
				Assert.True(Driver.Get<ToolStripMenuItem>(form, "m_RegistrationToolStripMenuItem").Available);
				// With no language file the form starts in English and writes EN to the file.
				Assert.Equal(xshrinklib.Languages.Language.English, form.ActiveLanguage);
				// Written into the user's own folder, which an ordinary user may write to.
				Assert.Equal("EN", System.IO.File.ReadAllText(Driver.LanguageFile).Trim());

				System.Drawing.Size shown				= System.Drawing.Size.Empty;
				// The answer records the size of the about box's picture and closes it. InfoForm
				// sizes itself to that picture, and a trial is expected to show the professional
				// one.
				Driver.Answering(() => Driver.Get<ToolStripMenuItem>(form, "m_InfoToolStripMenuItem").PerformClick(),
					dialog => { shown = dialog.BackgroundImage.Size; dialog.Close(); });
				Assert.Equal(XShrink.Properties.Resources.AboutBox_1_5_pro.Size, shown);
			}
		}

		[Fact]
		public void ActivatedStandardEditionHidesTrialEntriesAndPictureExport()
		{
			// Version Full with Edition Standard makes the copy an activated standard edition.
			Driver.Store("Version", "Full");
			Driver.Store("Edition", "Standard");
			using(MainForm form = Driver.Start())
			{
				Assert.Equal("X-Shrink", form.Text);
				Assert.False(Driver.Get<ToolStripButton>(form, "m_BuyProductToolStripButton").Available);
				Assert.False(Driver.Get<ToolStripMenuItem>(form, "m_RegistrationToolStripMenuItem").Available);
				// The standard edition hides both picture-export entries, the menu item and the
				// toolbar button.
				Assert.False(Driver.Get<ToolStripMenuItem>(form, "bilderExportierenToolStripMenuItem").Available);
				Assert.False(Driver.Get<ToolStripButton>(form, "m_ExportPictureToolStripButton").Available);
			}
		}

		[Fact]
		public void ActivationKeyIsRefusedAndTheCopyStaysATrial()
		{
			using(MainForm form = Driver.Start())
			{
				// Each text box of the activation dialog gets a sample key before OK is clicked.
				var said								= Driver.Answering(() => Driver.Get<ToolStripMenuItem>(form, "m_RegistrationToolStripMenuItem").PerformClick(),
					dialog =>
					{
						foreach(Control control in dialog.Controls)
						{
							if(control is TextBox)
							{
								control.Text			= "ABCD-EFGH-1234";
							}
						}
						Driver.Click(dialog, "OK");
					});
				// First the dialog's title, then the refusal's message text: Answering reports a
				// message box by its text and any other dialog by its title.
				Assert.Equal(new[] { "Product activation", "The product key was not accepted." }, said);
				// The stored version stays Demo, and the title keeps its trial mark.
				Assert.Equal(xshrinklib.Produktaktivation.Version.Demo, new xshrinklib.Produktaktivation().AppVersion);
				Assert.Equal("X-Shrink - Trial", form.Text);
			}
		}

		[Theory]
		[InlineData("German", "Datei")]
		[InlineData("English", "File")]
		public void ChosenLanguageIsReadAgainAtTheNextStart(string Language, string FileMenu)
		{
			using(MainForm form = Driver.Start())
			{
				// The chosen language must be stored, since disposing this form ends the first
				// run.
				Driver.Get<ToolStripMenuItem>(form, "m_" + Language + "ToolStripMenuItem").PerformClick();
			}
			// A second form must read the stored language, name its File menu in it and tick the
			// matching menu item.
			using(MainForm form = Driver.Start())
			{
				Assert.Equal(Language, form.ActiveLanguage.ToString());
				Assert.Equal(FileMenu, Driver.Get<ToolStripMenuItem>(form, "m_FileToolStripMenuItem").Text);
				Assert.True(Driver.Get<ToolStripMenuItem>(form, "m_" + Language + "ToolStripMenuItem").Checked);
			}
		}

		[Fact]
		public void LanguageFileWithAnotherValueStartsInEnglish()
		{
			// The file holds a value unlike the two-letter EN that the program writes, and the
			// form is still expected to start in English.
			System.IO.File.WriteAllText(Driver.LanguageFile, "German");
			using(MainForm form = Driver.Start())
			{
				Assert.Equal(xshrinklib.Languages.Language.English, form.ActiveLanguage);
			}
		}

		[Fact]
		public void ExitClosesTheWindow()
		{
			MainForm form								= Driver.Start();
			Driver.Get<ToolStripMenuItem>(form, "m_ExitToolStripMenuItem").PerformClick();
			// DoEvents runs pending window messages before the window's visibility is checked.
			Application.DoEvents();
			Assert.False(form.Visible);
		}
	}
}
