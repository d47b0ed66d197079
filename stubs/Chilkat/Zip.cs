// Stand-in for the Chilkat.Zip class of the Chilkat library, which no package registry serves
// here. It holds only the members that XShrink calls, written from those calls, on
// System.IO.Compression. WriteExe writes a plain zip archive: the Windows extractor program that
// the real library puts in front of it is not rebuilt, so the Exe* settings change nothing.
namespace Chilkat
{
	using System;
	using System.Collections;

	public class Zip
	{
		private ArrayList				m_Files						= new ArrayList();

		public string					ExeIconFile					= "";
		public string					ExeUnzipDir					= "";
		public bool						ExeNoInterface				= false;

		/// <summary>
		/// No unlock code is valid for the stand-in; as in the library's trial, archives are
		/// written all the same.
		/// </summary>
		public bool UnlockComponent(string UnlockCode)
		{
			return false;
		}

		/// <summary>
		/// Starts a new, empty archive; its name is given to WriteExe instead.
		/// </summary>
		public bool NewZip(string FileName)
		{
			m_Files.Clear();
			return true;
		}

		/// <summary>
		/// Adds the named file; it is stored under its file name alone.
		/// </summary>
		public bool AppendFiles(string FilePattern, bool Recurse)
		{
			if(!System.IO.File.Exists(FilePattern))
			{
				return false;
			}
			m_Files.Add(FilePattern);
			return true;
		}

		public bool WriteExe(string ExeFileName)
		{
			using(System.IO.FileStream stream = new System.IO.FileStream(ExeFileName, System.IO.FileMode.Create))
			using(System.IO.Compression.ZipArchive archive = new System.IO.Compression.ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Create))
			{
				foreach(string file in m_Files)
				{
					System.IO.Compression.ZipFileExtensions.CreateEntryFromFile(archive, file, System.IO.Path.GetFileName(file));
				}
			}
			return true;
		}
	}
}
