/*
 * Declares two component classes that share one name and differ in arity, seven or eight
 * arguments, for a Func that returns Task. Each component creates or binds a runtime node of the
 * matching generic type and keeps it in TypedNodeInstance until ClearInstance. Arguments
 * constrained to unmanaged refer to value outputs and the rest to object outputs. Both the input
 * switch and GetSyncMember follow the base class's own entries and then run from Arg0 through the
 * last argument in order.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.GenericValue1)]
public class AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T3 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	// Exposes the stored node through the untyped interface the base class works with, and is null
	// while nothing is attached.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Creates and records the runtime node only when none is held. The record is made before
		// the cast, so it survives even when the returned value is null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only the exact closed generic node type. Anything else throws ArgumentException
		// and leaves TypedNodeInstance as it was.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		// Resetting lets a later Instantiate or AssociateInstanceInternal attach a different node.
		TypedNodeInstance = null;
	}

	// Seven argument inputs are counted on top of the base total. Keep this in step with the
	// switch cases and the subtraction in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		switch (index)
		{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
		}
		// Subtracting the argument count passes an unmatched index on relative to the end of this
		// class's inputs. For example, relative 7 becomes 0.
		index -= 7;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are set up before the seven argument references are assigned.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Five base members precede the arguments, so Arg0 sits at 5, Arg3 at 8 and Arg6 at 11.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Method,
			5 => Arg0,
			6 => Arg1,
			7 => Arg2,
			8 => Arg3,
			9 => Arg4,
			10 => Arg5,
			11 => Arg6,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	// Static factory for the seven-argument component, not for its runtime node.
	public static AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6>();
	}
}

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.GenericValue1)]
public class AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T3 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate and AssociateInstanceInternal fill the same property, so a node bound by
		// association also makes this throw.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// On a match the node replaces any stored one, even if Instantiate already created one.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument inputs here against seven in the sibling class; the switch and subtraction
	// below use the same count.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		switch (index)
		{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
		}
		// Relative index 12 becomes 4 and yields null, so the caller continues counting past the
		// eight arguments.
		index -= 8;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base initialization comes first. The eight references assigned afterward are what the
		// lookups return.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 12 returns Arg7, the last valid entry. Index 13 and any negative index throw
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Method,
			5 => Arg0,
			6 => Arg1,
			7 => Arg2,
			8 => Arg3,
			9 => Arg4,
			10 => Arg5,
			11 => Arg6,
			12 => Arg7,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	// Builds only the component; call Instantiate on it to get the runtime node.
	public static AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
