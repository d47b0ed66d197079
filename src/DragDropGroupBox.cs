namespace XShrink
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	/// <summary>
	/// A group box that takes files dropped on it. The DragDropManager that names it as Parent
	/// decides which drops are taken; those raise OnFileDragDrop with the dropped paths.
	/// </summary>
	public class DragDropGroupBox : System.Windows.Forms.GroupBox
	{
		public delegate void FileDragDrop(ArrayList Files);

		public event FileDragDrop		OnFileDragDrop;

		internal DragDropManager		m_DragDropManager;

		protected override void OnDragEnter(System.Windows.Forms.DragEventArgs e)
		{
			base.OnDragEnter(e);
			e.Effect							= m_DragDropManager != null && m_DragDropManager.AcceptedFiles(e.Data) != null
				? System.Windows.Forms.DragDropEffects.Copy : System.Windows.Forms.DragDropEffects.None;
		}

		protected override void OnDragDrop(System.Windows.Forms.DragEventArgs e)
		{
			base.OnDragDrop(e);
			ArrayList files						= m_DragDropManager == null ? null : m_DragDropManager.AcceptedFiles(e.Data);
			if(files != null && OnFileDragDrop != null)
			{
				OnFileDragDrop(files);
			}
		}
	}
}
