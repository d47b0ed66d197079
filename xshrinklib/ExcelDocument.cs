namespace xshrinklib
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using NPOI.DDF;
	using NPOI.HSSF.UserModel;

	/// <summary>
	/// An .xls workbook on NPOI. The static members read an existing spreadsheet; an instance
	/// builds the output workbook into which the packed archive is embedded.
	/// </summary>
	public class ExcelDocument
	{
		/// <summary>
		/// Language of the messages; anything but German shows English.
		/// </summary>
		public xshrinklib.Languages.Language
										ActiveLanguage				= xshrinklib.Languages.Language.Standard;
		private HSSFWorkbook			m_Workbook;
		private NPOI.SS.UserModel.ISheet
										m_Sheet;
		private System.IO.FileStream	m_OutputStream;

		/// <summary>
		/// True when the workbook can't be read without a password, is write-protected, or has a
		/// protected structure or sheet.
		/// </summary>
		public static bool IsProtect(string Filename)
		{
			HSSFWorkbook workbook;
			try
			{
				workbook								= Open(Filename);
			}
			catch(NPOI.EncryptedDocumentException)
			{
				return true;
			}
			using(workbook)
			{
				NPOI.HSSF.Record.ProtectRecord protect	= (NPOI.HSSF.Record.ProtectRecord)workbook.Workbook.FindFirstRecordBySid(NPOI.HSSF.Record.ProtectRecord.sid);
				if(workbook.IsWriteProtected || (protect != null && protect.Protect))
				{
					return true;
				}
				for(int i=0; i<workbook.NumberOfSheets; i++)
				{
					if(workbook.GetSheetAt(i).Protect)
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Writes a copy of the workbook to the temp folder under its own file name, with every
		/// picture that gets smaller as a JPEG stored as one. The pictures keep their places and
		/// the original file stays untouched.
		/// </summary>
		public static void TransformPictures(string Filename)
		{
			using(HSSFWorkbook workbook = Open(Filename))
			{
				foreach(object record in workbook.Workbook.Records)
				{
					NPOI.HSSF.Record.DrawingGroupRecord drawingGroup	= record as NPOI.HSSF.Record.DrawingGroupRecord;
					if(drawingGroup != null)
					{
						drawingGroup.Decode();
						ShrinkPictures(drawingGroup.EscherRecords);
					}
				}
				using(System.IO.FileStream stream = new System.IO.FileStream(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(Filename), System.IO.FileMode.Create))
				{
					workbook.Write(stream);
				}
			}
		}

		/// <summary>
		/// Writes every picture of the workbook into Folder, which ends with a separator, as
		/// 1.png, 2.jpeg and so on, each with the picture's own extension.
		/// </summary>
		public static void ExportPictures(string Filename, string Folder)
		{
			using(HSSFWorkbook workbook = Open(Filename))
			{
				IList pictures								= workbook.GetAllPictures();
				for(int i=0; i<pictures.Count; i++)
				{
					HSSFPictureData picture					= (HSSFPictureData)pictures[i];
					System.IO.File.WriteAllBytes(Folder + (i + 1) + "." + picture.SuggestFileExtension(), picture.Data);
				}
			}
		}

		/// <summary>
		/// Starts the output workbook, whose first cell names the packed spreadsheet. A non-empty
		/// password write-protects it. False, after a message, when Output can't be written.
		/// </summary>
		public bool CreateDocument(string Input, string Output, string Password)
		{
			try
			{
				m_OutputStream							= new System.IO.FileStream(Output, System.IO.FileMode.Create, System.IO.FileAccess.Write);
			}
			catch(Exception)
			{
				MessageBox.Show(Translate("Die Datei \"" + Output + "\" kann nicht geschrieben werden.",
					"The file \"" + Output + "\" cannot be written."), "X-Shrink",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			m_Workbook									= new HSSFWorkbook();
			m_Sheet										= m_Workbook.CreateSheet("X-Shrink");
			m_Sheet.CreateRow(0).CreateCell(0).SetCellValue(System.IO.Path.GetFileName(Input));
			if(Password != "")
			{
				m_Workbook.WriteProtectWorkbook(Password, "");
			}
			return true;
		}

		/// <summary>
		/// Embeds the file on the sheet as an OLE package object shown with a blank icon. False,
		/// after a message, when it can't.
		/// </summary>
		public bool ImportFileToDocument(string Filename)
		{
			try
			{
				string name								= System.IO.Path.GetFileName(Filename);
				int storageId							= m_Workbook.AddOlePackage(System.IO.File.ReadAllBytes(Filename), name, name, name);
				int pictureIndex;
				using(System.Drawing.Bitmap icon = new System.Drawing.Bitmap(32, 32))
				using(System.IO.MemoryStream stream = new System.IO.MemoryStream())
				{
					icon.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
					pictureIndex						= m_Workbook.AddPicture(stream.ToArray(), NPOI.SS.UserModel.PictureType.PNG);
				}
				HSSFPatriarch patriarch					= (HSSFPatriarch)m_Sheet.CreateDrawingPatriarch();
				patriarch.CreateObjectData(new HSSFClientAnchor(0, 0, 0, 0, 0, 2, 1, 5), storageId, pictureIndex);
				return true;
			}
			catch(Exception)
			{
				MessageBox.Show(Translate("Die Datei \"" + Filename + "\" kann nicht eingebettet werden.",
					"The file \"" + Filename + "\" cannot be embedded."), "X-Shrink",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
		}

		/// <summary>
		/// Writes the workbook to the output file if Save is true, and closes that file.
		/// </summary>
		public void CloseDocument(bool Save)
		{
			if(Save)
			{
				m_Workbook.Write(m_OutputStream);
			}
			m_OutputStream.Close();
		}

		public void CloseExcel()
		{
			m_Workbook.Close();
		}

		private static HSSFWorkbook Open(string Filename)
		{
			using(System.IO.FileStream stream = new System.IO.FileStream(Filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
			{
				// The other streams of the file, embedded objects among them, are kept.
				return new HSSFWorkbook(stream, true);
			}
		}

		private static void ShrinkPictures(System.Collections.Generic.IList<EscherRecord> Records)
		{
			foreach(EscherRecord record in Records)
			{
				EscherBSERecord bse						= record as EscherBSERecord;
				if(bse != null && bse.BlipRecord is EscherBitmapBlip)
				{
					byte[] jpeg							= ToJpeg(bse.BlipRecord.PictureData);
					if(jpeg != null && jpeg.Length < bse.BlipRecord.PictureData.Length)
					{
						bse.BlipRecord.RecordId			= EscherBitmapBlip.RECORD_ID_JPEG;
						bse.BlipRecord.Instance			= HSSFPictureData.MSOBI_JPEG >> 4;
						bse.BlipRecord.PictureData		= jpeg;
						bse.BlipTypeWin32				= (byte)NPOI.SS.UserModel.PictureType.JPEG;
						bse.BlipTypeMacOS				= (byte)NPOI.SS.UserModel.PictureType.JPEG;
						bse.Instance					= (short)NPOI.SS.UserModel.PictureType.JPEG;
						bse.Size						= jpeg.Length + 25;
					}
				}
				ShrinkPictures(record.ChildRecords);
			}
		}

		/// <summary>
		/// The picture as a JPEG of quality 50, or null for one that can't be read or re-encoded.
		/// </summary>
		private static byte[] ToJpeg(byte[] Picture)
		{
			try
			{
				using(System.IO.MemoryStream input = new System.IO.MemoryStream(Picture))
				using(System.Drawing.Image image = System.Drawing.Image.FromStream(input))
				using(System.IO.MemoryStream output = new System.IO.MemoryStream())
				{
					System.Drawing.Imaging.EncoderParameters parameters	= new System.Drawing.Imaging.EncoderParameters(1);
					parameters.Param[0]					= new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 50L);
					image.Save(output, Array.Find(System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders(),
						codec => codec.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid), parameters);
					return output.ToArray();
				}
			}
			catch(Exception)
			{
				return null;
			}
		}

		private string Translate(string German, string English)
		{
			return ActiveLanguage == xshrinklib.Languages.Language.German ? German : English;
		}
	}
}
