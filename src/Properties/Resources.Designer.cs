namespace XShrink.Properties
{
	using System;

	/// <summary>
	/// The pictures of Properties/Resources.resx, in the form that the designer code reads them.
	/// </summary>
	internal class Resources
	{
		private static System.Resources.ResourceManager
										m_ResourceManager;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if(m_ResourceManager == null)
				{
					m_ResourceManager			= new System.Resources.ResourceManager("XShrink.Properties.Resources", typeof(Resources).Assembly);
				}
				return m_ResourceManager;
			}
		}

		internal static System.Drawing.Bitmap Statistic
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("Statistic");
			}
		}

		internal static System.Drawing.Bitmap Info
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("Info");
			}
		}

		internal static System.Drawing.Bitmap Clear
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("Clear");
			}
		}

		internal static System.Drawing.Bitmap AdditamentFiles
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("AdditamentFiles");
			}
		}

		internal static System.Drawing.Bitmap AddExcelFile
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("AddExcelFile");
			}
		}

		internal static System.Drawing.Bitmap alert
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("alert");
			}
		}

		internal static System.Drawing.Bitmap Compress
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("Compress");
			}
		}

		internal static System.Drawing.Bitmap export
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("export");
			}
		}

		internal static System.Drawing.Bitmap Mail
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("Mail");
			}
		}

		internal static System.Drawing.Bitmap Buy
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("Buy");
			}
		}

		internal static System.Drawing.Bitmap Help
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("Help");
			}
		}

		internal static System.Drawing.Bitmap AboutBox_1_5
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("AboutBox_1_5");
			}
		}

		internal static System.Drawing.Bitmap AboutBox_1_5_pro
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("AboutBox_1_5_pro");
			}
		}
	}
}
