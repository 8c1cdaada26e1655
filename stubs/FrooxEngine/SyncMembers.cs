// Stand-in for the engine's synced fields and references (FrooxEngine core, not in this
// repository). A value change marks the field changed and runs its worker's OnChanges.
using System;
using System.Collections;
using System.Collections.Generic;
using Elements.Core;

namespace FrooxEngine
{
	public partial interface ISyncMember : IWorldElement
	{
	}

	public partial interface IField : ISyncMember
	{
		object BoxedValue { get; set; }
		Type ValueType { get; }
	}

	public partial interface IField<T> : IField
	{
		T Value { get; set; }
	}

	public partial interface ISyncRef : ISyncMember
	{
		IWorldElement Target { get; set; }
		Type TargetType { get; }
		bool TrySet(IWorldElement target);
	}

	public partial interface ISyncList : ISyncMember, IEnumerable
	{
		int Count { get; }
		ISyncMember GetElement(int index);
	}

	public abstract partial class SyncElement : ISyncMember
	{
		private bool _wasChanged;

		public Worker Worker { get; private set; }
		public string Name { get; private set; }

		internal void Attach(Worker worker, string name)
		{
			Worker = worker;
			Name = name;
		}

		public bool GetWasChangedAndClear()
		{
			bool changed = _wasChanged;
			_wasChanged = false;
			return changed;
		}

		public virtual void Load(DataTreeNode node, LoadControl control)
		{
		}

		protected void MarkChanged()
		{
			_wasChanged = true;
			Worker?.SyncMemberChanged();
		}
	}

	public partial class Sync<T> : SyncElement, IField<T>
	{
		private T _value;

		public T Value
		{
			get => _value;
			set
			{
				if (EqualityComparer<T>.Default.Equals(_value, value)) return;
				_value = value;
				MarkChanged();
			}
		}

		public object BoxedValue
		{
			get => _value;
			set => Value = (T)value;
		}

		public Type ValueType => typeof(T);

		public override void Load(DataTreeNode node, LoadControl control)
		{
			if (node is DataTreeValue value) Value = value.Value == null ? default : value.Extract<T>();
		}

		internal void SetValueSilently(T value) => _value = value;

		public static implicit operator T(Sync<T> field) => field.Value;

		public override string ToString() => _value?.ToString() ?? "null";
	}

	public partial class SyncRef<T> : SyncElement, ISyncRef where T : class, IWorldElement
	{
		private T _target;

		public T Target
		{
			get => _target;
			set
			{
				if (ReferenceEquals(_target, value)) return;
				_target = value;
				_unresolved = default;
				MarkChanged();
			}
		}

		IWorldElement ISyncRef.Target
		{
			get => _target;
			set => Target = (T)value;
		}

		public Type TargetType => typeof(T);

		/// <summary>The saved value is the id of the target, linked when loading ends.</summary>
		public override void Load(DataTreeNode node, LoadControl control)
		{
			if (node is DataTreeValue value) control.AssociateReference(this, value.Value);
		}

		public bool TrySet(IWorldElement target)
		{
			if (target != null && !(target is T)) return false;
			Target = (T)target;
			return true;
		}
	}

	public partial class SyncRefList<T> : SyncElement, ISyncList, IEnumerable<SyncRef<T>> where T : class, IWorldElement
	{
		private readonly List<SyncRef<T>> _elements = new List<SyncRef<T>>();

		public int Count => _elements.Count;

		public SyncRef<T> this[int index] => _elements[index];

		public SyncRef<T> Add(T target = null)
		{
			SyncRef<T> element = new SyncRef<T>();
			element.Target = target;
			_elements.Add(element);
			MarkChanged();
			return element;
		}

		public ISyncMember GetElement(int index) => _elements[index];

		public IEnumerator<SyncRef<T>> GetEnumerator() => _elements.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
