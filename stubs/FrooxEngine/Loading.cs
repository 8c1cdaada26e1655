// Stand-in for the engine's loading of saved data (FrooxEngine core, not in this repository).
// LoadControl keeps the references to resolve and the actions to run once loading ends.
using System;
using System.Collections.Generic;
using Elements.Core;

namespace FrooxEngine
{
	public delegate void ElementMappingHandler(string newName, string oldName);

	public partial interface IProtoFluxLegacyLoader
	{
		void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped);
	}

	public partial class LoadControl
	{
		private readonly Dictionary<object, IWorldElement> _elements = new Dictionary<object, IWorldElement>();
		private readonly List<(ISyncRef reference, object id)> _pending = new List<(ISyncRef, object)>();
		private readonly List<Action> _onLoaded = new List<Action>();
		private readonly Dictionary<string, int> _typeVersions = new Dictionary<string, int>();

		public LoadControl(DataTreeDictionary typeVersions = null)
		{
			if (typeVersions == null) return;
			foreach (KeyValuePair<string, DataTreeNode> entry in typeVersions)
				_typeVersions[entry.Key] = ((DataTreeValue)entry.Value).Extract<int>();
		}

		public bool Finished { get; private set; }

		/// <summary>Records the element that a saved id stands for.</summary>
		public void RegisterElement(object id, IWorldElement element) => _elements[id] = element;

		public void AssociateReference(ISyncRef reference, object id) => _pending.Add((reference, id));

		public void OnLoaded(Action action)
		{
			if (Finished) action();
			else _onLoaded.Add(action);
		}

		public int GetTypeVersion(Type type) => _typeVersions.TryGetValue(type.FullName, out int version) ? version : 0;

		/// <summary>Links the recorded references, then runs the OnLoaded actions in order.</summary>
		public void FinishLoad()
		{
			foreach ((ISyncRef reference, object id) in _pending)
				if (id != null && _elements.TryGetValue(id, out IWorldElement element) && !reference.TrySet(element)) reference.KeepUnresolved(RefID.Of(element));
			_pending.Clear();
			Finished = true;
			foreach (Action action in _onLoaded) action();
			_onLoaded.Clear();
		}
	}
}
