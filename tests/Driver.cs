[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace XShrink.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using NPOI.HSSF.UserModel;

	/// <summary>
	/// Drives the program's own form as a user would: starts it as Program.Main does, reaches its
	/// controls, drops files, answers the dialogs it opens and reads back what it wrote.
	/// </summary>
	internal static class Driver
	{
		public static readonly string	Folder						= System.IO.Path.Combine(System.IO.Path.GetTempPath(), "xshrink-tests");
		public static readonly string	LanguageFile				= System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\es.lan";

		/// <summary>
		/// A new copy: no stored trial state, no language file, an empty work folder.
		/// </summary>
		public static void NewCopy()
		{
			Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\XShrink", false);
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(LanguageFile));
			System.IO.File.Delete(LanguageFile);
			if(System.IO.Directory.Exists(Folder))
			{
				System.IO.Directory.Delete(Folder, true);
			}
			System.IO.Directory.CreateDirectory(Folder);
		}

		public static void Store(string Name, object Value)
		{
			using(Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\XShrink"))
			{
				key.SetValue(Name, Value);
			}
		}

		public static MainForm Start()
		{
			MainForm form								= new MainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Get<T>(object Owner, string Field)
		{
			return (T)Owner.GetType().GetField(Field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Owner);
		}

		/// <summary>
		/// Runs Action; each dialog that opens meanwhile is handed to Answer, which closes it.
		/// Returns what the dialogs said: a message box's text, or another dialog's title.
		/// </summary>
		public static List<string> Answering(Action Action, Action<Form> Answer)
		{
			List<string> said							= new List<string>();
			List<Form> before							= Application.OpenForms.Cast<Form>().ToList();
			List<Form> answered							= new List<Form>();
			Timer timer									= new Timer();
			timer.Interval								= 100;
			timer.Tick += delegate
			{
				// A dialog that closes and opens again, as a file dialog may, is answered again.
				answered.RemoveAll(dialog => !dialog.Visible);
				foreach(Form dialog in Application.OpenForms.Cast<Form>().ToList())
				{
					if(!before.Contains(dialog) && !answered.Contains(dialog) && dialog.Visible)
					{
						answered.Add(dialog);
						System.Reflection.FieldInfo text	= dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
						said.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
						// Answered from the message loop, so that a dialog that the answer opens is seen too.
						dialog.BeginInvoke(new MethodInvoker(() => Answer(dialog)));
					}
				}
			};
			timer.Start();
			try
			{
				Action();
			}
			finally
			{
				timer.Dispose();
			}
			return said;
		}

		public static void Click(Control Dialog, string Button)
		{
			foreach(Control control in Dialog.Controls)
			{
				if(control is Button && control.Text.Replace("&", "") == Button)
				{
					((Button)control).PerformClick();
					return;
				}
				Click(control, Button);
			}
		}

		/// <summary>
		/// Drags the files onto the box and drops them, as the system hands them over.
		/// </summary>
		public static DragDropEffects Drop(Control Box, params string[] Files)
		{
			DragEventArgs e								= new DragEventArgs(new DataObject(DataFormats.FileDrop, Files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
			Box.GetType().GetMethod("OnDragEnter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Box, new object[] { e });
			Box.GetType().GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Box, new object[] { e });
			return e.Effect;
		}

		/// <summary>
		/// Clicks the button and waits until the compression that it started has ended.
		/// </summary>
		public static void Compress(MainForm Form)
		{
			Get<Button>(Form, "m_CompressionButton").PerformClick();
			DateTime end								= DateTime.Now.AddMinutes(2);
			while(!Form.Enabled && DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Writes a small .xls with a text cell and the given number of noisy pictures.
		/// </summary>
		public static string Workbook(string Name, int Pictures, bool ProtectSheet)
		{
			HSSFWorkbook workbook						= new HSSFWorkbook();
			NPOI.SS.UserModel.ISheet sheet				= workbook.CreateSheet("Data");
			sheet.CreateRow(0).CreateCell(0).SetCellValue("Data");
			HSSFPatriarch patriarch						= (HSSFPatriarch)sheet.CreateDrawingPatriarch();
			Random random								= new Random(Pictures);
			for(int i=0; i<Pictures; i++)
			{
				using(System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(120, 120))
				using(System.IO.MemoryStream stream = new System.IO.MemoryStream())
				{
					for(int x=0; x<120; x++)
					{
						for(int y=0; y<120; y++)
						{
							bitmap.SetPixel(x, y, System.Drawing.Color.FromArgb(x * 2, y * 2, random.Next(256)));
						}
					}
					bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
					patriarch.CreatePicture(new HSSFClientAnchor(0, 0, 0, 0, 1, 1 + i * 10, 4, 8 + i * 10), workbook.AddPicture(stream.ToArray(), NPOI.SS.UserModel.PictureType.PNG));
				}
			}
			if(ProtectSheet)
			{
				sheet.ProtectSheet("secret");
			}
			string path									= System.IO.Path.Combine(Folder, Name);
			using(System.IO.FileStream stream = new System.IO.FileStream(path, System.IO.FileMode.Create))
			{
				workbook.Write(stream);
			}
			return path;
		}

		public static long PictureBytes(HSSFWorkbook Workbook)
		{
			return Workbook.GetAllPictures().Cast<HSSFPictureData>().Sum(picture => (long)picture.Data.Length);
		}

		/// <summary>
		/// The archive that the output workbook holds as its embedded OLE package.
		/// </summary>
		public static System.IO.Compression.ZipArchive EmbeddedArchive(HSSFWorkbook Output)
		{
			HSSFObjectData embedded						= (HSSFObjectData)Output.GetAllEmbeddedObjects().Cast<object>().Single();
			NPOI.POIFS.FileSystem.Ole10Native package	= NPOI.POIFS.FileSystem.Ole10Native.CreateFromEmbeddedOleObject((NPOI.POIFS.FileSystem.DirectoryNode)embedded.GetDirectory());
			return new System.IO.Compression.ZipArchive(new System.IO.MemoryStream(package.DataBuffer));
		}
	}
}
