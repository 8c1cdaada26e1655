/*
 * Declares two component classes that share one name and differ only in arity: one carries seven
 * arguments for a Func of seven parameters returning Task, the other eight. Each pairs with the
 * runtime node of matching name and type parameters. That node is held in TypedNodeInstance once
 * Instantiate creates it or AssociateInstanceInternal binds an existing one. Input lookup lets the
 * base class answer first and then maps the rest onto the Arg fields. GetSyncMember lists the base
 * members at 0 to 4 before the arguments.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.GenericValue1)]
public class AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T3 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	// Reports the runtime node type that Instantiate constructs, closed over the same type
	// arguments as this component.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	// Null until a node is created or associated, and null again after ClearInstance.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against replacing a live node; call ClearInstance first to create a new one.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match both checks and casts. On a mismatch, the exception message names the
		// expected closed generic type.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs are added to whatever the base class reports, matching the seven cases in
	// GetInputInternal.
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
		// With seven arguments, relative index 9 falls through, becomes 2 and returns null,
		// telling the caller where it stands beyond this class's inputs.
		index -= 7;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are initialized first. The fields assigned here are the ones
		// GetInputInternal and GetSyncMember return, so those lookups give null for an argument
		// until this has run.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// For seven arguments the valid range is 0 to 11: index 11 returns Arg6, and 12 throws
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
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	// Static factory for this component class, separate from the runtime node made by Instantiate.
	public static AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6>();
	}
}

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.GenericValue1)]
public class AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T3 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// When N cannot hold the node, the as cast returns null while TypedNodeInstance still
		// keeps the new instance.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Binds a node built elsewhere. A node of another type throws before assignment, so the
		// stored instance is unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		// Only the reference is dropped. Afterwards NodeInstance reports null and Instantiate may
		// run again.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs take priority: a non-null result is returned before any argument is
		// considered.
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
		// Eight cases are covered, so relative index 8 becomes 0 and returns null, meaning the
		// very next input after this class.
		index -= 8;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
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
		// Adding Arg7 extends the range to 0 through 12, so index 12 returns Arg7.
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

	// Creates the component itself; the runtime node still has to come from Instantiate or
	// AssociateInstanceInternal.
	public static AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
