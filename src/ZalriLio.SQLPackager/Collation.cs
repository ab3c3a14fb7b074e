namespace ZalriLio.SQLPackager.UI
{
	/// <summary>
	/// A collation language as the packager lists it; an empty one (no name) is a slot that is skipped.
	/// </summary>
	struct Collation
	{
		/// <summary>
		/// A default Collation has no name and no override, so it counts as an empty slot.
		/// </summary>
		public string m_Name;

		/// <summary>
		/// True where the SQL Server 2008 names of this language carry "_90".
		/// </summary>
		public bool m_Overriden;

		public Collation(string name, bool overriden)
		{
			m_Name = name;
			m_Overriden = overriden;
		}
	}
}
