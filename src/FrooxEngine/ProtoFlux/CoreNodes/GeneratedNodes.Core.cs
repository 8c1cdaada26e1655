using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#if false // repeat of AsyncObjectFunctionProxy`9, the copy in AsyncObjectFunctionProxy.cs is built
/// <summary>
/// Binds the 8-argument form to its runtime node. Value inputs (T1, T3..T7) must be unmanaged; T0
/// and T2 are object inputs, so they carry no such constraint.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Only one runtime node can exist per binding. A second call throws until ClearInstance resets
	// the instance. The result is cast with `as`, so a type N that the node cannot become yields
	// null, even though the node stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Accepts only this exact closed generic node type. Any other node throws, and the current
	// instance is left unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
	}
	public override void ClearInstance() => TypedNodeInstance = null;

	// Must match the number of cases handled in GetInputInternal, because callers size their
	// iteration from this count.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Inputs are indexed after the base class's own. The base call lowers index by however many
	// inputs it owns when it returns null. The remainder then selects Arg0..Arg7 here.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is {} baseInput) return baseInput;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			case 6: return this.Arg6;
			case 7: return this.Arg7;
			// When the index is out of this class's range, 8 is subtracted before null is
			// returned, so that a derived class sees an index relative to its own inputs. Example:
			// a remainder of 10 leaves 2 for the next level.
			default: index -= 8; return null;
		}
	}
	// Uses the same offset scheme as the inputs. Result is the only output added here, so it sits
	// right after the base outputs.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is {} baseOutput) return baseOutput;
		switch (index)
		{
			case 0: return this.Result;
			default: index -= 1; return null;
		}
	}
	// The same display name is shared by every arity, so the node's argument count is not visible
	// from its name.
	public override string NodeName { get; } = "Async Function Proxy";
	public SyncRef<INodeObjectOutput<T0>> Arg0;


	public SyncRef<INodeValueOutput<T1>> Arg1;


	public SyncRef<INodeObjectOutput<T2>> Arg2;


	public SyncRef<INodeValueOutput<T3>> Arg3;


	public SyncRef<INodeValueOutput<T4>> Arg4;


	public SyncRef<INodeValueOutput<T5>> Arg5;


	public SyncRef<INodeValueOutput<T6>> Arg6;


	public SyncRef<INodeValueOutput<T7>> Arg7;


	public NodeObjectOutput<TResult> Result;


	// Base members must be initialized first, because the base indices 0..4 are filled before this
	// class's own.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Members are listed in a fixed order: the five base members (persistent, updateOrder,
	// EnabledField, Next, Method) at 0..4, then the arguments, then Result last. Example: with 8
	// arguments the indices run 0..13, so Result sits at 5 + 8 = 13. Reordering shifts every later
	// index, so indices that were already assigned would then resolve to different members.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Arg7;
			case 13: return Result;
			// Any index past the last member (here above 13), or a negative one, throws instead of
			// returning null.
			default: throw new ArgumentOutOfRangeException();
		}
	}
	// Static factory that builds the binding with no runtime node attached; call Instantiate or
	// AssociateInstance afterwards to create or attach one.
	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
#endif
#if false // repeat of AsyncObjectFunctionProxy`4, the copy in AsyncObjectFunctionProxy.cs is built
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>> where T0 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// A repeat call throws while an instance is attached. ClearInstance allows a fresh node to be
	// made.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult> typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult>)}");
	}
	public override void ClearInstance() => TypedNodeInstance = null;

	public override int NodeInputCount => base.NodeInputCount + 3;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is {} baseInput) return baseInput;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			// Subtracts exactly the 3 inputs this class handles, which keeps derived indexing
			// aligned.
			default: index -= 3; return null;
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is {} baseOutput) return baseOutput;
		switch (index)
		{
			case 0: return this.Result;
			default: index -= 1; return null;
		}
	}
	public override string NodeName { get; } = "Async Function Proxy";
	public SyncRef<INodeValueOutput<T0>> Arg0;


	public SyncRef<INodeObjectOutput<T1>> Arg1;


	public SyncRef<INodeObjectOutput<T2>> Arg2;


	public NodeObjectOutput<TResult> Result;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			// Arguments follow the five base members in declaration order, so Result lands at 5 +
			// 3 = 8.
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	public static AsyncObjectFunctionProxy<T0, T1, T2, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, TResult>();
	}
}
#endif
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, TResult> typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, TResult>)}");
	}
	public override void ClearInstance() => TypedNodeInstance = null;

	public override int NodeInputCount => base.NodeInputCount + 4;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is {} baseInput) return baseInput;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			// Subtracts the 4 inputs this class handles before passing null upward.
			default: index -= 4; return null;
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is {} baseOutput) return baseOutput;
		switch (index)
		{
			case 0: return this.Result;
			default: index -= 1; return null;
		}
	}
	public override string NodeName { get; } = "Async Function Proxy";
	public SyncRef<INodeValueOutput<T0>> Arg0;


	public SyncRef<INodeObjectOutput<T1>> Arg1;


	public SyncRef<INodeObjectOutput<T2>> Arg2;


	public SyncRef<INodeValueOutput<T3>> Arg3;


	public NodeObjectOutput<TResult> Result;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			// Result follows the four arguments: 5 + 4 = 9.
			case 9: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, TResult>();
	}
}
#if false // repeat of AsyncObjectFunctionProxy`6, the copy in AsyncObjectFunctionProxy.cs is built
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>)}");
	}
	public override void ClearInstance() => TypedNodeInstance = null;

	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is {} baseInput) return baseInput;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			// Subtracts the 5 inputs this class handles, so the index stays relative for any
			// subclass.
			default: index -= 5; return null;
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is {} baseOutput) return baseOutput;
		switch (index)
		{
			case 0: return this.Result;
			default: index -= 1; return null;
		}
	}
	public override string NodeName { get; } = "Async Function Proxy";
	public SyncRef<INodeValueOutput<T0>> Arg0;


	public SyncRef<INodeObjectOutput<T1>> Arg1;


	public SyncRef<INodeObjectOutput<T2>> Arg2;


	public SyncRef<INodeValueOutput<T3>> Arg3;


	public SyncRef<INodeValueOutput<T4>> Arg4;


	public NodeObjectOutput<TResult> Result;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			// Result sits at 5 + 5 = 10, after Arg4.
			case 10: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>();
	}
}
#endif
#if false // repeat of AsyncObjectFunctionProxy`7, the copy in AsyncObjectFunctionProxy.cs is built
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>)}");
	}
	public override void ClearInstance() => TypedNodeInstance = null;

	// Six argument inputs are added to the base count and one output, matching the cases in
	// GetInputInternal and GetOutputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is {} baseInput) return baseInput;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			// Subtracts the 6 inputs this class handles before returning null.
			default: index -= 6; return null;
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is {} baseOutput) return baseOutput;
		switch (index)
		{
			case 0: return this.Result;
			default: index -= 1; return null;
		}
	}
	public override string NodeName { get; } = "Async Function Proxy";
	public SyncRef<INodeValueOutput<T0>> Arg0;


	public SyncRef<INodeObjectOutput<T1>> Arg1;


	public SyncRef<INodeObjectOutput<T2>> Arg2;


	public SyncRef<INodeValueOutput<T3>> Arg3;


	public SyncRef<INodeValueOutput<T4>> Arg4;


	public SyncRef<INodeValueOutput<T5>> Arg5;


	public NodeObjectOutput<TResult> Result;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			// Result sits at 5 + 6 = 11. Keep this in step with the field order in
			// InitializeSyncMembers.
			case 11: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
#endif
