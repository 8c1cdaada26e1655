// Stand-in for engine members that the math bindings use (FrooxEngine core and Elements.Data, not in
// this repository): the feature-upgrade attribute's list form and level names; reference ids and the
// loading of older saves (member filters, type versions, deferred actions, the load root); adding
// slots and components with the engine's optional arguments; the world's reference repair and
// delayed actions; and the node visual helper.
using System;
using System.Collections.Generic;
using System.Reflection;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace Elements.Data
{
	public partial class FeatureUpgradeReplacementAttribute
	{
		public FeatureUpgradeReplacementAttribute(string feature, int version, string[] typeNames)
		{
			Feature = feature;
			if (typeNames.Length > 0) OldTypeName = typeNames[0];
			if (typeNames.Length > 1) NewTypeName = typeNames[1];
		}
	}

	public static partial class FeatureUpgradeLevel
	{
		public const int Unpatched = 0;
	}
}

namespace FrooxEngine
{
	/// <summary>The id of a world element; it knows the element it was taken from.</summary>
	public readonly partial struct RefID : IEquatable<RefID>
	{
		private static long _last;

		public RefID(IWorldElement element)
		{
			Element = element;
			Position = (ulong)System.Threading.Interlocked.Increment(ref _last);
		}

		public ulong Position { get; }
		public IWorldElement Element { get; }

		public bool Equals(RefID other) => Position == other.Position;
		public override bool Equals(object obj) => obj is RefID other && Equals(other);
		public override int GetHashCode() => Position.GetHashCode();
		public override string ToString() => "ID" + Position.ToString("X");
	}

	public abstract partial class Worker
	{
		private RefID? _referenceID;

		public RefID ReferenceID => _referenceID ??= new RefID(this);

		/// <summary>Loads from any saved node: runs OnLoading, maps a saved ID to this worker, then loads the sync members a dictionary names.</summary>
		public virtual void Load(DataTreeNode node, LoadControl control)
		{
			OnLoading(node, control);
			if (!(node is DataTreeDictionary dictionary)) return;
			if (dictionary.ContainsKey("ID")) control.AssociateReference(ReferenceID, dictionary["ID"]);
			Load(dictionary, control);
		}

		/// <summary>Loads the saved sync members whose names the filter accepts.</summary>
		public void Load(DataTreeNode node, LoadControl control, Predicate<string> memberFilter)
		{
			if (!(node is DataTreeDictionary dictionary)) return;
			for (Type t = GetType(); t != null; t = t.BaseType)
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (field.GetValue(this) is SyncElement element && dictionary.ContainsKey(field.Name) && memberFilter(field.Name))
						element.Load(dictionary[field.Name], control);
		}
	}

	public abstract partial class SyncElement
	{
		private RefID? _referenceID;

		public RefID ReferenceID => _referenceID ??= new RefID(this);
	}

	public partial class LoadControl
	{
		/// <summary>The slot or other element that the load started from.</summary>
		public IWorldElement LoadRoot { get; set; }

		public Slot LoadRootSlot => LoadRoot as Slot;

		/// <summary>Records that the saved id in the node stands for the element of the given id.</summary>
		public void AssociateReference(RefID id, DataTreeNode node, bool evenOnOverride = false)
		{
			if (AssociateReferences && node is DataTreeValue value && value.Value != null && id.Element != null) RegisterElement(value.Value, id.Element);
		}

		/// <summary>Runs the action when loading ends; actions run in the order they were added.</summary>

		public int GetTypeVersion<T>() => GetTypeVersion(typeof(T));

		/// <summary>The version saved for the first type name that the match accepts, or 0.</summary>
		public int GetLegacyTypeVersion(Predicate<string> match)
		{
			foreach (KeyValuePair<string, int> entry in _typeVersions)
				if (match(entry.Key)) return entry.Value;
			return 0;
		}
	}

	/// <summary>Stands in for the engine's list base of SyncRefList, to which the loaders cast.</summary>
	public partial interface SyncElementList<T>
	{
		T Add();
	}

	public partial class SyncRefList<T> : SyncElementList<SyncRef<T>>
	{
		SyncRef<T> SyncElementList<SyncRef<T>>.Add() => Add();
	}

	/// <summary>Stands in for the engine's component container base of Slot, to which the loaders cast.</summary>
	public partial interface ContainerWorker<C>
	{
		T AttachComponent<T>(bool runOnAttachBehavior = true, Action<T> beforeAttach = null) where T : C, new();
		T GetComponent<T>(Predicate<T> filter, bool excludeDisabled = false) where T : class;
	}

	public partial class Slot : ContainerWorker<Component>
	{
		public float3 LocalPosition { get; set; }
		public floatQ LocalRotation { get; set; }
		public float3 LocalScale { get; set; }

		/// <summary>Takes over the position, rotation and scale of the other slot.</summary>
		public void CopyTransform(Slot other)
		{
			LocalPosition = other.LocalPosition;
			LocalRotation = other.LocalRotation;
			LocalScale = other.LocalScale;
		}

		public Slot AddSlot(string name, bool persistent) => AddSlot(name);

		T ContainerWorker<Component>.AttachComponent<T>(bool runOnAttachBehavior, Action<T> beforeAttach)
			=> this.AttachComponent(runOnAttachBehavior, beforeAttach);

		T ContainerWorker<Component>.GetComponent<T>(Predicate<T> filter, bool excludeDisabled) => FindComponent(filter, excludeDisabled);
	}

	/// <summary>
	/// The engine's AttachComponent with its optional arguments, kept apart from Slot's own method so
	/// that Slot has one AttachComponent by name.
	/// </summary>
	public static partial class SlotComponentExtensions
	{
		/// <summary>Attaches the component, handing it to beforeAttach before it is added.</summary>
		public static T AttachComponent<T>(this Slot slot, bool runOnAttachBehavior, Action<T> beforeAttach = null) where T : Component, new()
			=> slot.AttachNewComponent(beforeAttach);
	}

	public partial class World
	{
		private readonly List<(int updates, Action action)> _delayed = new List<(int, Action)>();

		/// <summary>Runs the action once the given number of updates have passed.</summary>
		public void RunInUpdates(int updates, Action action)
		{
			if (updates <= 0) action();
			else _delayed.Add((updates, action));
		}

		/// <summary>Counts one update down for the delayed actions and runs those that are due.</summary>
		public void RunDelayedActions()
		{
			(int updates, Action action)[] delayed = _delayed.ToArray();
			_delayed.Clear();
			foreach ((int updates, Action action) in delayed)
			{
				if (updates <= 1) action();
				else _delayed.Add((updates - 1, action));
			}
		}

		/// <summary>
		/// Under the root, every reference that still points at the old target although its type no
		/// longer accepts it is set to the new target; returns how many were set.
		/// </summary>
		public int ReplaceInvalidReferenceTargets(IWorldElement oldTarget, IWorldElement newTarget, Slot root)
		{
			int replaced = 0;
			foreach (Component component in root.Components)
				for (Type t = component.GetType(); t != null; t = t.BaseType)
					foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (field.GetValue(component) is ISyncRef reference && ReferenceEquals(reference.Target, oldTarget)
							&& !reference.TargetType.IsInstanceOfType(oldTarget) && reference.TrySet(newTarget))
							replaced++;
			foreach (Slot child in root.Children) replaced += ReplaceInvalidReferenceTargets(oldTarget, newTarget, child);
			return replaced;
		}
	}
}

namespace FrooxEngine.ProtoFlux
{
	/// <summary>Each node's visual lives in a child slot of the node's slot.</summary>
	public static partial class ProtoFluxVisualHelper
	{
		public static bool HasActiveVisual(this ProtoFluxNode node) => node.Slot?.GetComponent<ProtoFluxNodeVisual>() != null;

		public static void RemoveVisual(this ProtoFluxNode node)
		{
			if (node.Slot == null) return;
			foreach (Slot child in new List<Slot>(node.Slot.Children))
				if (child.GetComponent<ProtoFluxNodeVisual>() != null) child.Destroy();
		}

		public static ProtoFluxNodeVisual EnsureVisual(this ProtoFluxNode node)
		{
			if (node.Slot == null) return null;
			foreach (Slot child in node.Slot.Children)
			{
				ProtoFluxNodeVisual visual = child.GetComponent<ProtoFluxNodeVisual>();
				if (visual != null) return visual;
			}
			return node.Slot.AddSlot("Visual").AttachComponent<ProtoFluxNodeVisual>();
		}
	}
}
