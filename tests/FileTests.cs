/*
 * Checks how the form takes its files: the spreadsheet box, the attachment box and list, clearing,
 * and choosing the output path in the save dialog. Files are handed over with Driver.Drop, which
 * calls the boxes' drag handlers the way the system does. Dialogs are answered through
 * Driver.Answering. Each test starts from a new copy with an empty work folder.
 */
namespace XShrink.Tests
{
	using System;
	using System.Windows.Forms;
	using Xunit;

	public class FileTests
	{
		public FileTests()
		{
			// Files from File and Driver.Workbook land in the work folder, so each test gets a
			// fresh, empty folder here.
			Driver.NewCopy();
		}

		/// <summary>
		/// Writes a small text file that holds its own name. Name may include a subfolder, such as
		/// other/one.txt, which must already exist.
		/// </summary>
		private static string File(string Name)
		{
			string path									= System.IO.Path.Combine(Driver.Folder, Name);
			System.IO.File.WriteAllText(path, Name);
			return path;
		}

		[Fact]
		public void DroppedSpreadsheetFillsInputAndOutputPaths()
		{
			using(MainForm form = Driver.Start())
			{
				string input							= Driver.Workbook("report.xls", 0, false);
				// A Copy effect means the manager accepted the file in OnDragEnter.
				Assert.Equal(DragDropEffects.Copy, Driver.Drop(Driver.Get<DragDropGroupBox>(form, "m_ExcelFileGroupBox"), input));
				Assert.Equal(input, Driver.Get<TextBox>(form, "m_ExcelFileTextBox").Text);
				// The output name puts .comp before the extension, in the same folder: report.xls
				// becomes report.comp.xls.
				Assert.Equal(Driver.Folder + "\\report.comp.xls", Driver.Get<TextBox>(form, "m_ExcelFileOutputTextBox").Text);
				Assert.True(Driver.Get<DragDropGroupBox>(form, "m_AdditamentFilesGroupBox").Enabled);

				// A path on a network share keeps its leading double backslash.
				Driver.Drop(Driver.Get<DragDropGroupBox>(form, "m_ExcelFileGroupBox"), "\\\\" + input.TrimStart('/').Replace('/', '\\'));
				// An input such as /tmp/xshrink-tests/report.xls is dropped as
				// \\tmp\xshrink-tests\report.xls. Only the start of the output path is checked.
				Assert.StartsWith("\\\\", Driver.Get<TextBox>(form, "m_ExcelFileOutputTextBox").Text);
			}
		}

		[Fact]
		public void SpreadsheetBoxTakesNoOtherFileAndNoSecondFile()
		{
			using(MainForm form = Driver.Start())
			{
				DragDropGroupBox box					= Driver.Get<DragDropGroupBox>(form, "m_ExcelFileGroupBox");
				// A .txt file gets no drop effect.
				Assert.Equal(DragDropEffects.None, Driver.Drop(box, File("notes.txt")));
				// Two spreadsheets in one drop are refused as a whole, since AcceptedFiles returns
				// null when a drop holds more files than allowed.
				Assert.Equal(DragDropEffects.None, Driver.Drop(box, Driver.Workbook("a.xls", 0, false), Driver.Workbook("b.xls", 0, false)));
				// Neither refused drop reached the form, so the input box stays empty.
				Assert.Equal("", Driver.Get<TextBox>(form, "m_ExcelFileTextBox").Text);
			}
		}

		[Fact]
		public void DroppedAttachmentsAreListedCountedAndAUsedNameIsRefused()
		{
			using(MainForm form = Driver.Start())
			{
				Driver.Drop(Driver.Get<DragDropGroupBox>(form, "m_ExcelFileGroupBox"), Driver.Workbook("report.xls", 0, false));
				DragDropGroupBox box					= Driver.Get<DragDropGroupBox>(form, "m_AdditamentFilesGroupBox");
				// One drop can carry several attachments. Each is listed, and the count label
				// shows how many there are.
				Assert.Equal(DragDropEffects.Copy, Driver.Drop(box, File("one.txt"), File("two.txt")));
				Assert.Equal(2, Driver.Get<ListView>(form, "m_AdditamentFilesListView").Items.Count);
				Assert.Equal("2", Driver.Get<Label>(form, "m_AnhangFileQuantyLabel").Text);

				System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Driver.Folder, "other"));
				// The names are reused from another folder, so names are compared without their
				// folders. one.txt clashes with an attachment and report.xls with the spreadsheet,
				// and one message comes for each, in drop order.
				var said								= Driver.Answering(() => Driver.Drop(box, File("other/one.txt"), File("other/report.xls")),
					dialog => Driver.Click(dialog, "OK"));
				Assert.Equal(new[] { "The file \"one.txt\" is already used.", "The file \"report.xls\" is already used." }, said);
				// Neither clashing file was added to the list.
				Assert.Equal(2, Driver.Get<ListView>(form, "m_AdditamentFilesListView").Items.Count);
			}
		}

		[Fact]
		public void SelectedAttachmentIsRemovedAndResetEmptiesAll()
		{
			using(MainForm form = Driver.Start())
			{
				Driver.Drop(Driver.Get<DragDropGroupBox>(form, "m_ExcelFileGroupBox"), Driver.Workbook("report.xls", 0, false));
				Driver.Drop(Driver.Get<DragDropGroupBox>(form, "m_AdditamentFilesGroupBox"), File("one.txt"), File("two.txt"));
				ListView list							= Driver.Get<ListView>(form, "m_AdditamentFilesListView");
				list.Items[0].Selected					= true;
				// Removing the selected first item moves two.txt to the top.
				Driver.Get<Button>(form, "m_AdditamentFilesDeleteButton").PerformClick();
				Assert.Equal("two.txt", list.Items[0].Text);
				Assert.Equal("1", Driver.Get<Label>(form, "m_AnhangFileQuantyLabel").Text);
				// The form's own path list, read by reflection, must shrink along with the
				// ListView.
				Assert.Equal("two.txt", System.IO.Path.GetFileName((string)Driver.Get<System.Collections.ArrayList>(form, "m_AdditamentList")[0]));

				// Clearing empties both paths and the list, and disables the compress button
				// again.
				Driver.Get<ToolStripMenuItem>(form, "m_ClearToolStripMenuItem").PerformClick();
				Assert.Equal("", Driver.Get<TextBox>(form, "m_ExcelFileTextBox").Text);
				Assert.Equal("", Driver.Get<TextBox>(form, "m_ExcelFileOutputTextBox").Text);
				Assert.Empty(list.Items);
				Assert.False(Driver.Get<Button>(form, "m_CompressionButton").Enabled);
			}
		}

		[Fact]
		public void OutputPathIsChosenInTheSaveDialogButNotTheInputPath()
		{
			using(MainForm form = Driver.Start())
			{
				string input							= Driver.Workbook("report.xls", 0, false);
				string chosen							= System.IO.Path.Combine(Driver.Folder, "packed.xls");
				Driver.Drop(Driver.Get<DragDropGroupBox>(form, "m_ExcelFileGroupBox"), input);
				// The save dialog is answered twice: first with the input's own path, which must
				// be refused, then with packed.xls.
				System.Collections.Generic.Queue<string> names	= new System.Collections.Generic.Queue<string>(new[] { input, chosen });
				var said								= Driver.Answering(() => Driver.Get<Button>(form, "m_ExcelFileOutputBrowserButton").PerformClick(),
					dialog =>
					{
						foreach(Control control in dialog.Controls)
						{
							// The file name box shows the proposed output name.
							if(control is ComboBox && control.Text.Contains("report.comp.xls"))
							{
								// Each time the save dialog opens it takes the next name from the
								// queue.
								control.Text			= names.Dequeue();
							}
						}
						// The refusal opens a message box, answered OK; the save dialog itself is
						// answered Save. The reopened save dialog is answered again.
						Driver.Click(dialog, dialog.GetType().Name == "MessageBoxForm" ? "OK" : "Save");
					});
				Assert.Contains("The file \"report.xls\" is already used.", said);
				// Only the second name is kept as the output path.
				Assert.Equal(chosen, Driver.Get<TextBox>(form, "m_ExcelFileOutputTextBox").Text);
			}
		}
	}
}
