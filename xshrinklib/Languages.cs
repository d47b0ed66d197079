namespace xshrinklib.Languages
{
	/// <summary>
	/// Languages of the user interface. Standard means "not yet resolved" and must stay the first
	/// value, as a new field starts there.
	/// </summary>
	public enum Language
	{
		Standard,
		German,
		English
	}
}
