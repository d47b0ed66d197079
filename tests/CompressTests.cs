/*
 * Checks compression, password protection, picture shrinking and picture export from start to
 * finish, by driving a real MainForm through Driver and reading back what it writes. Each test
 * drops a generated .xls and a large text attachment, starts the action and answers any dialogs
 * that open. The output workbook is opened with NPOI, and its embedded OLE package is read as a
 * zip archive to see what was packed. The trial counter of xshrinklib.Produktaktivation shows
 * whether a run spent a try.
 */
namespace XShrink.Tests
{
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using NPOI.HSSF.UserModel;
	using Xunit;

	public class CompressTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test starts with no stored trial
		/// state and an empty work folder.
		/// </summary>
		public CompressTests()
		{
			Driver.NewCopy();
		}

		/// <summary>
		/// Starts the program with a spreadsheet and one attachment of well-packing text chosen.
		/// </summary>
		private static MainForm StartWith(string Spreadsheet)
		{
			MainForm form								= Driver.Start();
			string attachment							= System.IO.Path.Combine(Driver.Folder, "notes.txt");
			// The file holds 8000 copies of a 31-character sentence, about 248 KB of repeated
			// text, so the archive comes out far smaller than its inputs.
			System.IO.File.WriteAllText(attachment, string.Concat(Enumerable.Repeat("X-Shrink packs this line well. ", 8000)));
			// The spreadsheet is dropped first because, as FileTests checks, this enables the
			// attachment box and fills the output path that Output reads.
			Driver.Drop(Driver.Get<DragDropGroupBox>(form, "m_ExcelFileGroupBox"), Spreadsheet);
			Driver.Drop(Driver.Get<DragDropGroupBox>(form, "m_AdditamentFilesGroupBox"), attachment);
			return form;
		}

		/// <summary>
		/// The test opens this path, or checks that it exists, after Compress returns.
		/// </summary>
		private static string Output(MainForm Form)
		{
			return Driver.Get<TextBox>(Form, "m_ExcelFileOutputTextBox").Text;
		}

		[Fact]
		public void CompressSpendsATryAndEmbedsTheArchiveOfSpreadsheetAndAttachments()
		{
			using(MainForm form = StartWith(Driver.Workbook("report.xls", 1, false)))
			{
				// Driver.Compress waits up to two minutes for the form to be enabled again, so the
				// checks below see the finished output.
				Driver.Compress(form);
				// A new copy is expected to start with 20 tries, and one successful run leaves 19.
				Assert.Equal(19, new xshrinklib.Produktaktivation().DemoCount);
				using(HSSFWorkbook output = new HSSFWorkbook(System.IO.File.OpenRead(Output(form))))
				using(System.IO.Compression.ZipArchive archive = Driver.EmbeddedArchive(output))
				{
					// Sorting the names makes the check independent of the order in which the
					// files were added. Both files are stored under their file names alone.
					Assert.Equal(new[] { "notes.txt", "report.xls" }, archive.Entries.Select(entry => entry.Name).OrderBy(name => name));
					Assert.False(output.IsWriteProtected);
				}
				// The pattern takes a percentage from 1 to 99, then a space and a percent sign,
				// such as "7 %".
				Assert.Matches("^[1-9][0-9]? %$", Driver.Get<Label>(form, "m_CompressedSizeLabel").Text);
				Assert.True(Driver.Get<ToolStripButton>(form, "m_SendMailToolStripButton").Enabled);
			}
		}

		[Fact]
		public void UsedUpTrialRefusesCompressionAndWritesNothing()
		{
			using(MainForm form = StartWith(Driver.Workbook("report.xls", 0, false)))
			{
				// This writes zero tries after the form has started, so the test relies on the
				// count being read when compression is clicked.
				Driver.Store("DemoCount", 0);
				var said								= Driver.Answering(() => Driver.Compress(form), dialog => Driver.Click(dialog, "OK"));
				Assert.Equal(new[] { "Unfortunately you spend all your 20 tries. X-Shrink has been expired!\nPlease buy X-Shrink to continue to use it." }, said);
				// The refused run writes no output, and the stored count stays at zero instead of
				// dropping further.
				Assert.False(System.IO.File.Exists(Output(form)));
				Assert.Equal(0, new xshrinklib.Produktaktivation().DemoCount);
			}
		}

		[Fact]
		public void PasswordWriteProtectsTheOutputAndAnEmptyOneIsRefused()
		{
			using(MainForm form = StartWith(Driver.Workbook("report.xls", 0, false)))
			{
				Driver.Get<CheckBox>(form, "m_PasswordCheckBox").Checked	= true;
				// The box is ticked but no password is given, so the form refuses with a message.
				// The count stays at 20, so a refused run spends no try.
				var said								= Driver.Answering(() => Driver.Compress(form), dialog => Driver.Click(dialog, "OK"));
				Assert.Equal(new[] { "Please enter the Password!" }, said);
				Assert.Equal(20, new xshrinklib.Produktaktivation().DemoCount);

				Driver.Get<TextBox>(form, "m_PasswordTextBox").Text	= "secret";
				// With a password the run goes through. Both NPOI's write-protect flag and
				// IsProtect, which counts write protection as protected, must report the output as
				// protected.
				Driver.Compress(form);
				Assert.True(new HSSFWorkbook(System.IO.File.OpenRead(Output(form))).IsWriteProtected);
				Assert.True(xshrinklib.ExcelDocument.IsProtect(Output(form)));
			}
		}

		[Fact]
		public void ImageCompressionPacksACopyWithSmallerPictures()
		{
			// Two 120 by 120 pictures with a random blue channel. The random generator is seeded
			// with the picture count, so every run builds the same file.
			string input								= Driver.Workbook("report.xls", 2, false);
			// The input's bytes are kept so the test can check at the end that only a copy was
			// changed.
			byte[] original								= System.IO.File.ReadAllBytes(input);
			using(MainForm form = StartWith(input))
			{
				// Ticking the box raises exactly one question, which is answered Yes. Its text is
				// not checked.
				var said								= Driver.Answering(() => Driver.Get<CheckBox>(form, "m_ImageCompressionCheckButton").Checked = true,
					dialog => Driver.Click(dialog, "Yes"));
				Assert.Single(said);
				Driver.Compress(form);
				using(HSSFWorkbook output = new HSSFWorkbook(System.IO.File.OpenRead(Output(form))))
				using(System.IO.Compression.ZipArchive archive = Driver.EmbeddedArchive(output))
				using(HSSFWorkbook packed = new HSSFWorkbook(archive.GetEntry("report.xls").Open()))
				{
					Assert.Equal(2, packed.GetAllPictures().Count);
					// The copy of report.xls in the archive must still hold both pictures, with
					// fewer picture bytes in total than the original.
					Assert.True(Driver.PictureBytes(packed) < Driver.PictureBytes(new HSSFWorkbook(new System.IO.MemoryStream(original))));
				}
				// The input stays the same byte for byte, because TransformPictures writes its
				// copy to the temp folder.
				Assert.Equal(original, System.IO.File.ReadAllBytes(input));
			}
		}

		[Fact]
		public void ImageCompressionOfAProtectedSpreadsheetAsksOnTheWindowsThread()
		{
			using(MainForm form = StartWith(Driver.Workbook("report.xls", 1, true)))
			{
				// Image compression is switched on first, and that question is answered Yes
				// without being recorded.
				Driver.Answering(() => Driver.Get<CheckBox>(form, "m_ImageCompressionCheckButton").Checked = true,
					dialog => Driver.Click(dialog, "Yes"));
				System.Threading.Thread asked			= null;
				// The protection warning is answered Cancel, and the answer records the thread it
				// ran on.
				var said								= Driver.Answering(() => Driver.Compress(form),
					dialog => { asked = System.Threading.Thread.CurrentThread; Driver.Click(dialog, "Cancel"); });
				Assert.Equal(new[] { "The Excel file cannot be compressed correctly.\nTo get a good compressionrate, the Excel file may not be protected." }, said);
				// Answers run from the message loop through BeginInvoke. The same thread here
				// means the warning was shown on the test's window thread.
				Assert.Same(System.Threading.Thread.CurrentThread, asked);
				// After Cancel the form is usable again, and no output file is written.
				Assert.True(form.Enabled);
				Assert.False(System.IO.File.Exists(Output(form)));
			}
		}

		[Fact]
		public void ExportWritesEveryPicture()
		{
			using(MainForm form = StartWith(Driver.Workbook("report.xls", 2, false)))
			{
				string folder							= System.IO.Path.Combine(Driver.Folder, "pictures");
				System.IO.Directory.CreateDirectory(folder);
				// The folder is preset on the form's folder dialog. Each dialog is answered OK,
				// and only the last message is checked.
				Driver.Get<FolderBrowserDialog>(form, "m_ExportPicFolderBrowserDialog").SelectedPath	= folder;
				var said								= Driver.Answering(() => Driver.Get<ToolStripButton>(form, "m_ExportPictureToolStripButton").PerformClick(),
					dialog => Driver.Click(dialog, "OK"));
				Assert.Equal("Export of pictures completed.", said.Last());
				// Pictures are numbered from 1 and keep their own extension, so the two PNG
				// pictures become 1.png and 2.png.
				Assert.Equal(new[] { "1.png", "2.png" }, System.IO.Directory.GetFiles(folder).Select(System.IO.Path.GetFileName).OrderBy(name => name));
			}
		}

		[Fact]
		public void ExportFromAProtectedSpreadsheetIsRefused()
		{
			using(MainForm form = StartWith(Driver.Workbook("report.xls", 1, true)))
			{
				var said								= Driver.Answering(() => Driver.Get<ToolStripButton>(form, "m_ExportPictureToolStripButton").PerformClick(),
					dialog => Driver.Click(dialog, "OK"));
				Assert.Equal(new[] { "The Excel file is protected and no images can be exported.\n Progress will be stopped!" }, said);
			}
		}
	}
}
