// Stand-in for Elements.Core's saved-data tree (not in this repository): dictionaries, lists and
// values that hold what they are given.
using System.Collections;
using System.Collections.Generic;

namespace Elements.Core
{
	public abstract partial class DataTreeNode
	{
	}

	public partial class DataTreeValue : DataTreeNode
	{
		public DataTreeValue(object value) { Value = value; }
		public object Value { get; }
		public T Extract<T>() => Value is T typed ? typed : (T)System.Convert.ChangeType(Value, typeof(T));
	}

	public partial class DataTreeList : DataTreeNode, IEnumerable<DataTreeNode>
	{
		private readonly List<DataTreeNode> _children = new List<DataTreeNode>();
		public int Count => _children.Count;
		public DataTreeNode this[int index] => _children[index];
		public void Add(DataTreeNode node) => _children.Add(node);
		public IEnumerator<DataTreeNode> GetEnumerator() => _children.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public partial class DataTreeDictionary : DataTreeNode, IEnumerable<KeyValuePair<string, DataTreeNode>>
	{
		private readonly Dictionary<string, DataTreeNode> _children = new Dictionary<string, DataTreeNode>();

		public DataTreeNode this[string key] => _children[key];
		public int Count => _children.Count;
		public bool ContainsKey(string key) => _children.ContainsKey(key);
		public void Add(string key, DataTreeNode node) => _children[key] = node;
		public void Add(string key, object value) => _children[key] = value as DataTreeNode ?? new DataTreeValue(value);

		public DataTreeNode TryGetNode(string key) => _children.TryGetValue(key, out DataTreeNode node) ? node : null;
		public DataTreeDictionary TryGetDictionary(string key) => TryGetNode(key) as DataTreeDictionary;
		public DataTreeList TryGetList(string key) => TryGetNode(key) as DataTreeList;

		public IEnumerator<KeyValuePair<string, DataTreeNode>> GetEnumerator() => _children.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public partial struct LocaleString
	{
		public LocaleString(string content, bool isLocaleKey) { Content = content; IsLocaleKey = isLocaleKey; }
		public string Content { get; }
		public bool IsLocaleKey { get; }
		public override string ToString() => Content;
		public static implicit operator LocaleString(string content) => new LocaleString(content, false);
	}

	public static partial class LocaleHelper
	{
		/// <summary>
		/// This stub ignores format, continuous and arguments and keeps only the key, whereas
		/// Elements.Core passes all of them into the LocaleString it returns.
		/// </summary>
		public static LocaleString AsLocaleKey(this string key, string format = null, bool continuous = true, Dictionary<string, object> arguments = null)
			=> new LocaleString(key, true);
	}
}
