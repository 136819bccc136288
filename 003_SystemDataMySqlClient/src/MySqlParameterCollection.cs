/*
 * Keeps command parameters in an ArrayList in insertion order and finds them by position, by
 * object, or by exact name. Only Add checks that an item is a MySqlParameter; Insert and the
 * setters store whatever they are given.
 */
using System;
using System.Data;
using System.Collections;
namespace System.Data.MySqlClient
{
	public class MySqlParameterCollection : IDataParameterCollection
	{
		private ArrayList plist;
		public MySqlParameterCollection()
		{
			plist = new ArrayList();
		}

		public int Add(object value)
		{
			// checkType throws for null or for any object that is not a MySqlParameter; the
			// returned index is the new last position.
			checkType(value);
			MySqlParameter MyParm = (MySqlParameter)value;
			plist.Add(MyParm);
			return plist.Count - 1;
		}

		private bool checkType(object ValueToCheck)
		{
			if (ValueToCheck == null) {
				throw new Exception("Invalid parameter value - NULL is not valid" + "");
			}
			if (!typeof(MySqlParameter).IsInstanceOfType(ValueToCheck)) {
				throw new Exception("Parameter must be of type MySQLParameter" + "");
			}
			return true;
		}
		public void Clear()
		{
			plist.Clear();
		}

		public bool Contains(object value)
		{
			return plist.Contains(value);
		}

		public bool Contains(string parameterName)
		{
			return (IndexOf(parameterName) != -1);
		}

		public void CopyTo(System.Array array, int index)
		{
			plist.CopyTo(array, index);
		}

		public int Count {
			get { return plist.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return plist.GetEnumerator();
		}
		public int IndexOf(string parameterName)
		{
			int counter = 0;
			foreach (MySqlParameter MyParam in plist) {
				// Only the searched name is trimmed and the comparison is case-sensitive, so " id"
				// matches "id" but "ID" does not; a missing name gives -1.
				if ((MyParam.ParameterName == parameterName.Trim())) {
					return counter;
				}
				counter += 1;
			}

			return - 1;
		}

		public int IndexOf(object value)
		{
			return plist.IndexOf(value);
		}

		public void Insert(int index, object value)
		{
			plist.Insert(index, value);
		}

		public bool IsFixedSize {
			get { return plist.IsFixedSize; }
		}
		public bool IsReadOnly {
			get { return plist.IsReadOnly; }
		}
		public bool IsSynchronized {
			get { return plist.IsSynchronized; }
		}

		public object this[string parameterName] {
			get {
				try {
					// A missing name gives index -1, so the ArrayList throws; that is logged and
					// rethrown wrapped as "Invalid parameter".
					return plist[IndexOf(parameterName)];
				} catch (Exception ex) {
					TraceLog.LogException("Item: Invalid Parameter: " + parameterName, ex);
					throw new Exception("Invalid parameter", ex);
				}
			}
			// Unlike the getter, the setter passes the ArrayList exception for an unknown name
			// through unwrapped and unlogged.
			set { plist[IndexOf(parameterName)] = value; }
		}

		public object this[int index] {
			get { return plist[index]; }
			set { plist[index] = value; }
		}

		public void Remove(object value)
		{
			plist.Remove(value);
		}

		public void RemoveAt(string parameterName)
		{
			try {
				// An unknown name also reaches the ArrayList as -1, and that failure is logged and
				// wrapped like the name getter's.
				plist.RemoveAt(IndexOf(parameterName));
			} catch (Exception ex) {
				TraceLog.LogException("Invalid parameter: " + parameterName, ex);
				throw new Exception("Invalid parameter", ex);
			}
		}

		public void RemoveAt(int index)
		{
			plist.RemoveAt(index);
		}

		public object SyncRoot {
			get { return plist.SyncRoot; }
		}
	}
}
