namespace XShrink
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	/// <summary>
	/// The rules for files dropped on a DragDropGroupBox: which extensions and how many files one
	/// drop may hold. Unset rules take any file and any number.
	/// </summary>
	public class DragDropManager
	{
		private DragDropGroupBox		m_Parent;
		/// <summary>
		/// Extensions without the dot, such as "xls"; null takes any file.
		/// </summary>
		private ArrayList				m_AcceptExtensions;
		/// <summary>
		/// The most files one drop may hold; 0 takes any number.
		/// </summary>
		private int						m_AcceptFileQuantity		= 0;

		/// <summary>
		/// Setting it makes that box take drops under this manager's rules.
		/// </summary>
		public DragDropGroupBox Parent
		{
			get
			{
				return m_Parent;
			}
			set
			{
				m_Parent							= value;
				m_Parent.AllowDrop					= true;
				m_Parent.m_DragDropManager			= this;
			}
		}

		public ArrayList AcceptExtensions
		{
			get
			{
				return m_AcceptExtensions;
			}
			set
			{
				m_AcceptExtensions					= value;
			}
		}

		public int AcceptFileQuantity
		{
			get
			{
				return m_AcceptFileQuantity;
			}
			set
			{
				m_AcceptFileQuantity				= value;
			}
		}

		/// <summary>
		/// The dropped file paths, or null when the drop holds no files or breaks a rule.
		/// </summary>
		internal ArrayList AcceptedFiles(System.Windows.Forms.IDataObject Data)
		{
			string[] dropped						= Data.GetData(System.Windows.Forms.DataFormats.FileDrop) as string[];
			if(dropped == null || dropped.Length == 0 || (m_AcceptFileQuantity > 0 && dropped.Length > m_AcceptFileQuantity))
			{
				return null;
			}
			foreach(string file in dropped)
			{
				if(m_AcceptExtensions != null && !m_AcceptExtensions.Contains(System.IO.Path.GetExtension(file).TrimStart('.').ToLower()))
				{
					return null;
				}
			}
			return new ArrayList(dropped);
		}
	}
}
