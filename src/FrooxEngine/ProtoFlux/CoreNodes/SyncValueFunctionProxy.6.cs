/*
 * Links the data model to ProtoFlux runtime nodes for function proxies with three to eight
 * arguments. Each class holds synced references to the upstream outputs that feed its arguments, a
 * value output for the result, and one typed runtime node slot of the matching generic type.
 * Instantiate fills that slot with a new node, AssociateInstanceInternal fills it with an existing
 * one, and ClearInstance empties it. Inputs and outputs are found through an index passed by
 * reference: the base class is asked first, and each class then answers for its own slots or
 * subtracts their count. GetSyncMember numbers the five inherited members first, then the class's
 * own fields in declaration order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Eight-argument proxy. T0 and T2 have no constraint and are wired to object outputs. T1, T3 to T7
/// and TResult must be unmanaged and are wired to value outputs, so the constraints and the SyncRef
/// kinds must change together.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// The output connected here supplies the first argument. Arg0 to Arg7 follow the Func
	/// parameter order, and that order is also their input index.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	/// <summary>
	/// The proxy's only output of its own, found at local output index 0 in GetOutputInternal.
	/// </summary>
	public NodeValueOutput<TResult> Result;
	/// <summary>
	/// Names the runtime node class with the same type arguments, so each data-model proxy maps to
	/// exactly one runtime type.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);
	
	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance. The private setter leaves those three members as the only writers.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance
	{
		get;
		private set;
	}
	
	public override INode NodeInstance => TypedNodeInstance;
	
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws, so an existing runtime node is never
		// silently replaced here.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0,T1,T2,T3,T4,T5,T6,T7,TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
		TypedNodeInstance = typedNodeInstance;
		// The node is stored before the cast. If N is not a type the node converts to, the caller
		// gets null but the node stays attached.
		return typedNodeInstance as N;
	}
	
	protected override void AssociateInstanceInternal(INode node)
	{
		// Adoption needs the exact generic type. For example, a node built with other type
		// arguments fails the pattern and reaches the throw, leaving any earlier instance in
		// place.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0,T1,T2,T3,T4,T5,T6,T7,TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0,T1,T2,T3,T4,T5,T6,T7,TResult>)?.ToString());
	}
	
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	
	/// <summary>
	/// Eight argument inputs on top of the inherited ones. This must match the eight cases in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base answers for its own inputs first. When it returns null, index is read here as
		// local to this class.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: a local index of 5 returns Arg5. A local index of 9 misses, becomes 1 and
		// yields null, so a caller can keep walking with the shifted index.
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
		default:
			index -= 8;
			return null;
		}
	}
	
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Inherited outputs come first, so Result's overall index is the base output count plus
		// zero.
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// A miss consumes this class's single output slot, keeping the shifted index consistent
		// with NodeOutputCount.
		index--;
		return null;
	}
	
	public override string NodeName => "Function Proxy";
	
	public SyncValueFunctionProxy_0005()
	{
	}
	
	protected override void InitializeSyncMembers()
	{
		// The base runs first so inherited members exist before this class's fields are created.
		base.InitializeSyncMembers();
		// Each argument gets a fresh reference and Result a fresh output. Their order here matches
		// GetSyncMember.
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	
	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Adding
		// a field needs a new case here.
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
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Arg6;
		case 12:
			return Arg7;
		case 13:
			return Result;
		default:
			// Any index above 13, or a negative one, throws.
			throw new ArgumentOutOfRangeException();
		}
	}
	
	/// <summary>
	/// Static factory that returns a new proxy through the parameterless constructor.
	/// </summary>
	public static SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Three-argument proxy. T0 is unmanaged and read from a value output. T1 and T2 are unconstrained
/// and read from object outputs. TResult must be unmanaged because Result is a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0006<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>> where T0 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,TResult>);
	
	/// <summary>
	/// Runtime node bound to this proxy, or null when none has been created or adopted.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,TResult> TypedNodeInstance
	{
		get;
		private set;
	}
	
	public override INode NodeInstance => TypedNodeInstance;
	
	public override N Instantiate<N>()
	{
		// Prevents a second runtime node while one is already bound.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}
	
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a node of exactly this four-parameter runtime type is accepted. Anything else
		// throws ArgumentException and leaves the current binding as it was.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,TResult>)?.ToString());
	}
	
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	
	/// <summary>
	/// Three argument inputs, matching the three cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;
	
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: a local index of 2 returns Arg2. A local index of 4 becomes 1 and returns null.
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		default:
			index -= 3;
			return null;
		}
	}
	
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// Result is the only output added here.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}
	
	public override string NodeName => "Function Proxy";
	
	public SyncValueFunctionProxy_0006()
	{
	}
	
	protected override void InitializeSyncMembers()
	{
		// The inherited members are set up before Arg0, Arg1, Arg2 and Result.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Result = new NodeValueOutput<TResult>();
	}
	
	public override ISyncMember GetSyncMember(int index)
	{
		// Here 5 to 7 are the arguments and 8 is Result. Any other index past the inherited five
		// throws.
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
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	
	/// <summary>
	/// Returns a new proxy with no node bound yet.
	/// </summary>
	public static SyncValueFunctionProxy_0006<T0, T1, T2, TResult> __New()
	{
		return new SyncValueFunctionProxy_0006<T0, T1, T2, TResult>();
	}
}
/// <summary>
/// Four-argument proxy. Value inputs are used for T0 and T3, object inputs for T1 and T2, and a
/// value output for TResult.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0006<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T0 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,TResult>);
	
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,TResult> TypedNodeInstance
	{
		get;
		private set;
	}
	
	public override INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Creates and stores the runtime node only if none is bound. It throws otherwise, so
	/// ClearInstance must come first to rebuild.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}
	
	protected override void AssociateInstanceInternal(INode node)
	{
		// Binds an existing runtime node of this exact type instead of creating one.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,TResult>)?.ToString());
	}
	
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	
	/// <summary>
	/// Four argument inputs on top of the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;
	
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: a local index of 3 returns Arg3. A local index of 7 becomes 3 and yields null.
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
		default:
			index -= 4;
			return null;
		}
	}
	
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// Local index 0 is Result. Anything else is shifted down by one.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}
	
	public override string NodeName => "Function Proxy";
	
	public SyncValueFunctionProxy_0006()
	{
	}
	
	/// <summary>
	/// Field creation order follows the Func parameter order and the GetSyncMember layout.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Result = new NodeValueOutput<TResult>();
	}
	
	public override ISyncMember GetSyncMember(int index)
	{
		// Arguments take indices 5 to 8 and Result takes 9.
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
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	
	/// <summary>
	/// Returns a fresh proxy through the parameterless constructor.
	/// </summary>
	public static SyncValueFunctionProxy_0006<T0, T1, T2, T3, TResult> __New()
	{
		return new SyncValueFunctionProxy_0006<T0, T1, T2, T3, TResult>();
	}
}
/// <summary>
/// Five-argument proxy. T0, T3 and T4 are unmanaged value inputs, T1 and T2 are object inputs, and
/// TResult is an unmanaged value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,TResult>);
	
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,TResult> TypedNodeInstance
	{
		get;
		private set;
	}
	
	public override INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Throws when a node is already bound. Otherwise it creates the runtime node, stores it and
	/// returns it cast to N, or null if the cast fails.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}
	
	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type reaches the throw, and the message names the expected full
		// generic type.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,TResult>)?.ToString());
	}
	
	/// <summary>
	/// Unbinds the runtime node so Instantiate or AssociateInstanceInternal can bind another.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	
	/// <summary>
	/// Five argument inputs, one per case in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;
	
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: a local index of 4 returns Arg4. A local index of 5 becomes 0 and returns null.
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
		default:
			index -= 5;
			return null;
		}
	}
	
	/// <summary>
	/// The base outputs are resolved first, then this class's single Result output.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}
	
	public override string NodeName => "Function Proxy";
	
	public SyncValueFunctionProxy_0006()
	{
	}
	
	/// <summary>
	/// Must create every field GetSyncMember returns, or that lookup hands back null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}
	
	public override ISyncMember GetSyncMember(int index)
	{
		// Arguments take 5 to 9 and Result takes 10. Indices past 10 throw.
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
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	
	/// <summary>
	/// Static factory for an unbound five-argument proxy.
	/// </summary>
	public static SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult>();
	}
}
/// <summary>
/// Six-argument proxy. T0 and T3 to T5 are unmanaged value inputs, T1 and T2 are object inputs, and
/// TResult is an unmanaged value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,T5,TResult>);
	
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,T5,TResult> TypedNodeInstance
	{
		get;
		private set;
	}
	
	public override INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// One runtime node per binding. Calling again before ClearInstance throws
	/// InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,T5,TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,T5,TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}
	
	protected override void AssociateInstanceInternal(INode node)
	{
		// The check uses the same six-argument runtime type that NodeType reports, so adoption and
		// creation agree.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,T5,TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0,T1,T2,T3,T4,T5,TResult>)?.ToString());
	}
	
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	
	/// <summary>
	/// Six argument inputs, which must match the six cases below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: a local index of 5 returns Arg5. A local index of 6 becomes 0 and returns null
		// for the next lookup.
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
		default:
			index -= 6;
			return null;
		}
	}
	
	/// <summary>
	/// Result sits at local output index 0. A miss subtracts one.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}
	
	public override string NodeName => "Function Proxy";
	
	public SyncValueFunctionProxy_0006()
	{
	}
	
	/// <summary>
	/// Creates Arg0 to Arg5 and then Result, after the base members.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}
	
	public override ISyncMember GetSyncMember(int index)
	{
		// Arguments take 5 to 10 and Result takes 11. Anything else throws
		// ArgumentOutOfRangeException.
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
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	
	/// <summary>
	/// Returns a new six-argument proxy with no runtime node bound.
	/// </summary>
	public static SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
