/*
 * Engine-side components that stand in for ProtoFlux slot nodes (OnLoaded, GetObjectRoot,
 * FindChildByName, Children, ChildrenCount, DestroySlot, DestroySlotChildren) and hold their
 * connections as synced references. Each component creates or adopts exactly one runtime node
 * through Instantiate or AssociateInstanceInternal, keeps it in TypedNodeInstance, and drops it
 * with ClearInstance. Inputs and impulses are looked up by index: the base class answers first,
 * and the rest of the index is then matched against this class's own references. GetSyncMember
 * exposes the same references behind the three inherited members persistent, updateOrder and
 * EnabledField. The three classes that implement IProtoFluxLegacyLoader convert older saved data
 * into this layout during Load.
 */
using System;
using System.Reflection.Emit;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using Elements.Data;
using Renderite.Shared;
using FrooxEngine;
using Elements.Core;
using Elements.Assets;
using Elements.Quantity;
using SharpPipe;
using SkyFrost.Base.Models;
using System.Net.Mail;
using Awwdio;
using FrooxEngine.FrooxEngine.ProtoFlux;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Events" })]
public partial class OnLoaded : ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnLoaded.Proxy>, IProtoFluxLegacyLoader
{
	// Reference to the node operation this node fires; it is impulse index 0 after the base
	// impulses and sync member 3.
	public SyncRef<ISyncNodeOperation> Trigger;

	// Legacy loader: loads the base data, reads the old "Loaded" entry into Trigger, and reports
	// the rename through onRemapped so references saved under "Loaded" resolve to Trigger.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		Trigger.Load(node["Loaded"], control);
		onRemapped("Trigger", "Loaded");
		// Attaches a separate proxy component to this node's own slot and links it back to this
		// node, so the proxy and node refer to each other before LoadedScheduled is raised on the
		// proxy.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnLoaded.Proxy target = base.Slot.AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnLoaded.Proxy>();
		((ProtoFluxEngineProxy)target).Node.Target = this;
		target.LoadedScheduled = true;
	}

		// Runtime node type this component stands for.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnLoaded);

		// Null until Instantiate or AssociateInstanceInternal sets it and again after
		// ClearInstance; the private setter keeps those three methods the only writers.
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnLoaded TypedNodeInstance
		{
			get;
			private set;
		}
    	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node at most once per binding; a second call without ClearInstance
		// throws. The new node is stored before the cast, so if N is not compatible the result is
		// null while TypedNodeInstance is still set.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) 
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			N val = (object)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnLoaded()) as N;
			return val;
		}
    
		// Adopts an existing runtime node and, unlike Instantiate, replaces any current instance
		// without checking. A node of the wrong type throws and leaves the previous instance
		// untouched.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnLoaded node2) 
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnLoaded));
		}

		// Drops the runtime node so that Instantiate may run again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

			// One impulse more than the base class: Trigger.
			public override int NodeImpulseCount => base.NodeImpulseCount + 1;

				// The base lookup consumes its own indices first and passes back a local index
				// through ref. Local index 0 is Trigger, and any other value is reduced by 1 for
				// the next level. Example with no base impulses: index 0 returns Trigger, and
				// index 1 becomes 0 and returns null.
				protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index) 
					{
						global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
						if (impulseInternal != null) 
						{
							return impulseInternal;
						}
						if (index == 0) 
						{
							return Trigger;
						}
						index -= 1;
						return null;
					}
				

			public OnLoaded()
			{
			}

			// Creates the reference after the base members; every field created here must also
			// appear in GetSyncMember.
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Trigger = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
			}



    // Indices 0 to 2 are the inherited members and 3 is Trigger; anything else throws. A new sync
    // member needs its own case here as well as creation in InitializeSyncMembers.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Trigger;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    // Static factory that returns a fresh component through the parameterless constructor.
    public static OnLoaded __New()
    {
        return new OnLoaded();
    }
}


[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public partial class GetObjectRoot : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.Slot>, IProtoFluxLegacyLoader
{
	// Slot input; local input index 0 and sync member 3.
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

	// Boolean input; local input index 1 and sync member 4.
	public SyncRef<INodeValueOutput<bool>> OnlyExplicit;

	// After the base load, registers a callback with control that feeds a constant true into
	// OnlyExplicit. The injection waits until control runs its loaded callbacks instead of
	// happening inline, so graphs loaded through this path end up with OnlyExplicit set to true.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		control.OnLoaded(this, delegate
		{
			ProtoFluxHelper.InjectInputValue(OnlyExplicit, value: true);
		});
	}

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetObjectRoot);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetObjectRoot TypedNodeInstance
		{
			get;
			private set;
		}
    	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) 
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			N val = (object)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetObjectRoot()) as N;
			return val;
		}
    
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetObjectRoot node2) 
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetObjectRoot));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

			// Two inputs more than the base class: Instance and OnlyExplicit.
			public override int NodeInputCount => base.NodeInputCount + 2;

				// Same convention as the other lookups: local 0 is Instance, local 1 is
				// OnlyExplicit, and anything else is reduced by 2 and returns null. Example: local
				// 5 leaves index 3 for the next level.
				protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
					{
						global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
						if (inputInternal != null) 
						{
							return inputInternal;
						}
						switch (index) 
						{
							case 0:
								return Instance;
							case 1:
								return OnlyExplicit;
							default:
								index -= 2;
								break;
						}
						return null;
					}
				

			public GetObjectRoot()
			{
			}

		// The order of creation here has no effect on indices; the input and sync-member numbering
		// comes from the switches.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Instance = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
			OnlyExplicit = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
		}



    // Indices 3 and 4 follow the three inherited members; out-of-range values throw.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Instance;
            case 4:
                return OnlyExplicit;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    public static GetObjectRoot __New()
    {
        return new GetObjectRoot();
    }
}


[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots/Searching" })]
public partial class FindChildByName : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.Slot>, IProtoFluxLegacyLoader
{
	// Slot input; local input index 0 and sync member 3.
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

	// String input; local input index 1 and sync member 4.
	public SyncRef<INodeObjectOutput<string>> Name;

	public SyncRef<INodeValueOutput<bool>> MatchSubstring;

	public SyncRef<INodeValueOutput<bool>> IgnoreCase;

	// Integer input; local input index 4 and sync member 7.
	public SyncRef<INodeValueOutput<int>> SearchDepth;

	// Legacy loader with two steps. It first maps an old "FoundChild" reference onto this
	// component, and then it rewires inputs, but only for saved data whose legacy version is 0.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		// When the saved data has a "FoundChild" entry, that entry's ID is associated with this
		// component's ReferenceID, so anything that pointed at the old entry resolves to this
		// node.
		if (node.ContainsKey("FoundChild"))
		{
			control.AssociateReference(base.ReferenceID, node.TryGetDictionary("FoundChild")["ID"]);
		}
		// The version is looked up for legacy type names that contain "FindChildByName"; any
		// nonzero version returns here with the inputs left as loaded.
		if (control.GetLegacyTypeVersion((string m) => m.Contains("FindChildByName")) != 0)
		{
			return;
		}
		// With MatchSubstring unconnected, IgnoreCase gets a constant true injected.
		if (MatchSubstring.Target == null)
		{
			ProtoFluxHelper.InjectInputValue(IgnoreCase, value: true);
		}
		else
		{
			// Otherwise IgnoreCase is pointed at the same source as MatchSubstring, so both inputs
			// read one output.
			IgnoreCase.Target = MatchSubstring.Target;
		}
	}

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByName);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByName TypedNodeInstance
		{
			get;
			private set;
		}
    	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) 
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			N val = (object)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByName()) as N;
			return val;
		}
    
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByName node2) 
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByName));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

			// Five inputs more than the base class, in the order handled by GetInputInternal.
			public override int NodeInputCount => base.NodeInputCount + 5;

				// Local indices 0 to 4 map to Instance, Name, MatchSubstring, IgnoreCase and
				// SearchDepth. Any other value is reduced by 5 and returns null; for example local
				// 7 leaves 2 for the next level.
				protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
					{
						global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
						if (inputInternal != null) 
						{
							return inputInternal;
						}
						switch (index) 
						{
							case 0:
								return Instance;
							case 1:
								return Name;
							case 2:
								return MatchSubstring;
							case 3:
								return IgnoreCase;
							case 4:
								return SearchDepth;
							default:
								index -= 5;
								break;
						}
						return null;
					}
				

			public FindChildByName()
			{
			}

			// Creates the five input references after the base members.
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Instance = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
				Name = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
				MatchSubstring = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
				IgnoreCase = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
				SearchDepth = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
			}



    // Inputs occupy sync indices 3 to 7 in the same order as their local input indices 0 to 4.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Instance;
            case 4:
                return Name;
            case 5:
                return MatchSubstring;
            case 6:
                return IgnoreCase;
            case 7:
                return SearchDepth;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    public static FindChildByName __New()
    {
        return new FindChildByName();
    }
}


[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public partial class Children : ObjectFunctionNode<FrooxEngineContext, IReadOnlyList<global::FrooxEngine.Slot>>
{
	// Slot input whose list output type is IReadOnlyList of Slot; local input index 0 and sync
	// member 3.
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.Children);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.Children TypedNodeInstance
		{
			get;
			private set;
		}
    	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) 
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			N val = (object)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.Children()) as N;
			return val;
		}
    
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.Children node2) 
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.Children));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

			// One input more than the base class: Instance.
			public override int NodeInputCount => base.NodeInputCount + 1;

				// Local 0 returns Instance; any other value is reduced by 1 and returns null.
				protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
					{
						global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
						if (inputInternal != null) 
						{
							return inputInternal;
						}
						if (index == 0) 
						{
							return Instance;
						}
						index -= 1;
						return null;
					}
				

			public Children()
			{
			}

			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Instance = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
			}



    // Only Instance follows the three inherited members.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Instance;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    public static Children __New()
    {
        return new Children();
    }
}


[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public partial class ChildrenCount : ValueFunctionNode<FrooxEngineContext, int>
{
	// Slot input for this int-valued function node; local input index 0 and sync member 3.
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.ChildrenCount);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.ChildrenCount TypedNodeInstance
		{
			get;
			private set;
		}
    	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) 
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			N val = (object)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.ChildrenCount()) as N;
			return val;
		}
    
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.ChildrenCount node2) 
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.ChildrenCount));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

			// One input more than the base class: Instance.
			public override int NodeInputCount => base.NodeInputCount + 1;

				// Local 0 returns Instance; any other value is reduced by 1 and returns null.
				protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
					{
						global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
						if (inputInternal != null) 
						{
							return inputInternal;
						}
						if (index == 0) 
						{
							return Instance;
						}
						index -= 1;
						return null;
					}
				

			public ChildrenCount()
			{
			}

			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Instance = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
			}



    // Same layout as Children: Instance at 3 and nothing after it.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Instance;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    public static ChildrenCount __New()
    {
        return new ChildrenCount();
    }
}


[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public partial class DestroySlot : ActionBreakableFlowNode<FrooxEngineContext>
{
	// Slot input; local input index 0, but sync member 4 because the inherited Next comes before
	// it.
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

	// Boolean input; local input index 1 and sync member 5.
	public SyncRef<INodeValueOutput<bool>> PreserveAssets;

	// Boolean input; local input index 2 and sync member 6.
	public SyncRef<INodeValueOutput<bool>> SendDestroyingEvent;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DestroySlot);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DestroySlot TypedNodeInstance
		{
			get;
			private set;
		}
    	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) 
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			N val = (object)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DestroySlot()) as N;
			return val;
		}
    
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DestroySlot node2) 
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DestroySlot));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

			// Three inputs more than the base class; Next is not counted as an input.
			public override int NodeInputCount => base.NodeInputCount + 3;

				// Local 0 to 2 map to Instance, PreserveAssets and SendDestroyingEvent. Any other
				// value is reduced by 3; for example local 4 leaves 1 and returns null.
				protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
					{
						global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
						if (inputInternal != null) 
						{
							return inputInternal;
						}
						switch (index) 
						{
							case 0:
								return Instance;
							case 1:
								return PreserveAssets;
							case 2:
								return SendDestroyingEvent;
							default:
								index -= 3;
								break;
						}
						return null;
					}
				

			public DestroySlot()
			{
			}

			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Instance = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
				PreserveAssets = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
				SendDestroyingEvent = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
			}



    // Next, from the flow base class, takes index 3, which shifts this class's inputs to 4 to 6. A
    // member added to the base flow layout would shift all of these numbers.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Instance;
            case 5:
                return PreserveAssets;
            case 6:
                return SendDestroyingEvent;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    public static DestroySlot __New()
    {
        return new DestroySlot();
    }
}


[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public partial class DestroySlotChildren : ActionBreakableFlowNode<FrooxEngineContext>
{
	// Slot input; local input index 0 and sync member 4, placed after Next.
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

	// Boolean input; local input index 1 and sync member 5.
	public SyncRef<INodeValueOutput<bool>> PreserveAssets;

	// Boolean input; local input index 2 and sync member 6.
	public SyncRef<INodeValueOutput<bool>> SendDestroyingEvent;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DestroySlotChildren);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DestroySlotChildren TypedNodeInstance
		{
			get;
			private set;
		}
    	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) 
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			N val = (object)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DestroySlotChildren()) as N;
			return val;
		}
    
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DestroySlotChildren node2) 
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DestroySlotChildren));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

			// Three inputs more than the base class, the same as DestroySlot.
			public override int NodeInputCount => base.NodeInputCount + 3;

				// Local 0 to 2 map to Instance, PreserveAssets and SendDestroyingEvent; other
				// values are reduced by 3 and return null.
				protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
					{
						global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
						if (inputInternal != null) 
						{
							return inputInternal;
						}
						switch (index) 
						{
							case 0:
								return Instance;
							case 1:
								return PreserveAssets;
							case 2:
								return SendDestroyingEvent;
							default:
								index -= 3;
								break;
						}
						return null;
					}
				

			public DestroySlotChildren()
			{
			}

			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Instance = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
				PreserveAssets = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
				SendDestroyingEvent = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
			}



    // Same numbering as DestroySlot: inherited members at 0 to 2, Next at 3, and inputs at 4 to 6.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Instance;
            case 5:
                return PreserveAssets;
            case 6:
                return SendDestroyingEvent;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    // Static factory that returns a fresh component through the parameterless constructor.
    public static DestroySlotChildren __New()
    {
        return new DestroySlotChildren();
    }
}
