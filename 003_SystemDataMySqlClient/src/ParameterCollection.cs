/*
 * Keeps MySqlParameter objects by name and by position on top of NameObjectCollectionBase, whose
 * default constructor compares names case-insensitively. Add does not reject a repeated name, and
 * the string indexer then returns the first entry with that name.
 */
namespace System.Data.MySqlClient
{
	class ParameterCollection : Collections.Specialized.NameObjectCollectionBase
	{
		public ParameterCollection()
		{
		}
		public void Add(string name, MySqlParameter parameter)
		{
			BaseAdd(name, parameter);
		}
		public void ClearAll()
		{
			BaseClear();
		}
		public void RemoveByName(string name)
		{
			// Removes every entry with that name.
			BaseRemove(name);
		}
		public void RemoveAt(int index)
		{
			BaseRemoveAt(index);
		}
		[Runtime.CompilerServices.IndexerName("Item")]
		public MySqlParameter this[string key]
		{
			get
			{
				return (MySqlParameter)BaseGet(key);
			}
			set
			{
				BaseSet(key, value);
			}
		}
		[Runtime.CompilerServices.IndexerName("Item")]
		public MySqlParameter this[int index]
		{
			get
			{
				return (MySqlParameter)BaseGet(index);
			}
			set
			{
				BaseSet(index, value);
			}
		}
	}
}
