/*
 * Wraps runtime function-proxy nodes as data-model components, with one wrapper per argument count
 * and per pattern of value-typed and object-typed arguments. Each wrapper holds one reference per
 * argument to an upstream output and one object output for the result. Instantiate creates the
 * matching runtime node, or AssociateInstanceInternal binds an existing one, and ClearInstance
 * drops it so a new one can be made. Inputs and outputs are found by a shared index passed by ref:
 * the base class checks it first, then this class, and an index that neither claims is reduced by
 * this class's count. GetSyncMember numbers five inherited members first, then the arguments in
 * order, then the result.
 */
using System;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Six-argument variant. T3 has no unmanaged constraint, so it is fed through an object output,
/// while T0–T2, T4 and T5 use value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
public class SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    /// <summary>
    /// Each ArgN refers to the upstream output that supplies parameter N. Its generic type has to
    /// match that parameter, or it cannot hold a link to that output.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// TResult is unconstrained, so the result is always published through an object output.
	/// </summary>
	public NodeObjectOutput<TResult> Result;
	/// <summary>
	/// The global:: prefix is required because this namespace holds a wrapper with the same name.
	/// Without it, the name would resolve to this wrapper and not to the runtime node.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>);
	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance. NodeInstance returns the same object typed as INode.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Creating a second node is refused with InvalidOperationException until ClearInstance runs.
	/// The new node is stored before the cast, so if N is not a type it converts to, the caller
	/// gets null while TypedNodeInstance stays set.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy_0008 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0008;
		return syncObjectFunctionProxy_0008 as N;
	}
	/// <summary>
	/// Binds a node that was created elsewhere. Unlike Instantiate, this replaces any node already
	/// held. A node of another type or arity throws ArgumentException and leaves the current
	/// binding unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy_0008)
		{
			TypedNodeInstance = syncObjectFunctionProxy_0008;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>));
	}
	/// <summary>
	/// Only the reference is dropped; the node object itself is not touched.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
    /// <summary>
    /// The added 6 must equal the number of cases in GetInputInternal, or the input count and the
    /// index lookup disagree.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// After the base returns null, index counts from this class's first argument. Example: an
	/// index of 3 here returns Arg3. An index of 8 falls to default, becomes 2 and returns null, so
	/// whoever reads index next sees it relative to the slots after Arg5.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        default:
            index -= 6;
            return null;
        }
    }
		/// <summary>
		/// The same ref protocol with a single slot. Index 0 here is Result; any other index is
		/// lowered by 1 and null is returned.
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
	public SyncObjectFunctionProxy_0008()
	{
	}
	/// <summary>
	/// The base runs first so that inherited members exist. Each field is then given a fresh
	/// instance; until this runs, the fields are null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// The numbering is fixed. Inherited members take 0–4, Arg0–Arg5 take 5–10, and Result takes
	/// 11. Reordering cases changes which member an index refers to.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
            // Thrown for negative indices and for any index above 11.
            throw new ArgumentOutOfRangeException();
        }
    }
		/// <summary>
		/// Static factory that returns a new wrapper without a bound node.
		/// </summary>
		public static SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>();
	}
}


/// <summary>
/// Seven-argument variant with the same layout. Only T3 is an object input; T6 is an added value
/// input.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
public class SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeObjectOutput<TResult> Result;
	/// <summary>
	/// Qualified with global:: for the same reason as the other wrappers, since this namespace also
	/// defines this name.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Throws if a node is already held; ClearInstance must run before another call succeeds.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> syncObjectFunctionProxy_0008 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0008;
		return syncObjectFunctionProxy_0008 as N;
	}
	/// <summary>
	/// Accepts only the exact seven-argument runtime type. An eight-argument node with the same
	/// base name fails the pattern match.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> syncObjectFunctionProxy_0008)
		{
			TypedNodeInstance = syncObjectFunctionProxy_0008;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
    /// <summary>
    /// The added 7 matches cases 0–6 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// Example: a remaining index of 9 misses all seven cases, becomes 2 and yields null. An index
	/// of 6 returns Arg6.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        case 6: return Arg6;
        default:
            index -= 7;
            return null;
        }
    }
		/// <summary>
		/// Result is the only output, so any nonzero index is lowered by exactly 1.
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
	public SyncObjectFunctionProxy_0008()
	{
    }
	/// <summary>
	/// Arg6 is created last among the inputs and before Result, which is the same order
	/// GetSyncMember uses.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Arg6 moves Result up to index 12. The cases for 0–11 match the six-argument variant, with
	/// Arg6 at 11.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
            return Result;
        default:
            // Thrown for any index outside 0–12.
            throw new ArgumentOutOfRangeException();
        }
    }
		/// <summary>
		/// Returns an unbound wrapper; call Instantiate or associate a node afterwards.
		/// </summary>
		public static SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}


/// <summary>
/// Eight-argument variant. Every parameter except T3 and TResult is constrained to unmanaged and
/// wired through a value output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
public class SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeObjectOutput<TResult> Result;
	/// <summary>
	/// Names the eight-argument runtime node, which Instantiate also constructs.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Same guard as the smaller variants: a second call throws until ClearInstance resets
	/// TypedNodeInstance to null.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_0008 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0008;
		return syncObjectFunctionProxy_0008 as N;
	}
	/// <summary>
	/// A node whose runtime type has other generic arguments fails the match and throws, naming the
	/// expected type in the message.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_0008)
		{
			TypedNodeInstance = syncObjectFunctionProxy_0008;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
    /// <summary>
    /// The added 8 matches the eight cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// Example: an index of 7 returns Arg7. An index of 10 becomes 2 and yields null.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        case 6: return Arg6;
        case 7: return Arg7;
        default:
            index -= 8;
            return null;
        }
    }
		/// <summary>
		/// Reports its single Result slot at index 0.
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
	public SyncObjectFunctionProxy_0008()
	{
	}
	/// <summary>
	/// Eight argument references and one result are created after the base members.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Indices run 0–13: inherited members 0–4, Arg0–Arg7 at 5–12, and Result at 13.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
            // Thrown for any index outside 0–13.
            throw new ArgumentOutOfRangeException();
        }
    }
		/// <summary>
		/// Factory for an unbound eight-argument wrapper.
		/// </summary>
		public static SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}


/// <summary>
/// Four-argument variant in the other family. T0 and T3 are unconstrained and use object outputs,
/// while T1 and T2 use value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
public class SyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T1 : unmanaged where T2 : unmanaged
{
    /// <summary>
    /// Arg0 is an object input here, unlike in the other family, so it links to INodeObjectOutput
    /// and not to INodeValueOutput.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
	public NodeObjectOutput<TResult> Result;
	/// <summary>
	/// Names the four-argument runtime proxy of the other family.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Throws if already instantiated; otherwise it creates, stores and returns the runtime node
	/// cast to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult> syncObjectFunctionProxy_0009 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0009;
		return syncObjectFunctionProxy_0009 as N;
	}
	/// <summary>
	/// Only a node of exactly this generic shape is accepted; anything else throws
	/// ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult> syncObjectFunctionProxy_0009)
		{
			TypedNodeInstance = syncObjectFunctionProxy_0009;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
    /// <summary>
    /// The added 4 must match cases 0–3 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 4;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// Example: an index of 5 misses all four cases, becomes 1 and yields null.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        default:
            index -= 4;
            return null;
        }
    }
		/// <summary>
		/// The single result slot is at index 0; any other index is lowered by 1.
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
	public SyncObjectFunctionProxy_0009()
	{
	}
	/// <summary>
	/// T0 and T3 get object-output references, and T1 and T2 get value-output references.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Result = new NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Indices run 0–9: inherited members 0–4, Arg0–Arg3 at 5–8, and Result at 9.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
            // Thrown for any index outside 0–9.
            throw new ArgumentOutOfRangeException();
        }
    }
		/// <summary>
		/// Factory for an unbound four-argument wrapper.
		/// </summary>
		public static SyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult>();
	}
}


/// <summary>
/// Five-argument variant of the same family. It adds T4, which is constrained to unmanaged and so
/// uses a value output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
public class SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
	public NodeObjectOutput<TResult> Result;
	/// <summary>
	/// Names the five-argument runtime node that Instantiate constructs.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Throws while a node is held, whether it came from here or from AssociateInstanceInternal.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> syncObjectFunctionProxy_0009 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0009;
		return syncObjectFunctionProxy_0009 as N;
	}
	/// <summary>
	/// Replaces any current binding when given a matching node; a mismatched node throws and keeps
	/// the old one.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> syncObjectFunctionProxy_0009)
		{
			TypedNodeInstance = syncObjectFunctionProxy_0009;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
    /// <summary>
    /// The added 5 matches cases 0–4 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// Example: an index of 4 returns Arg4. An index of 6 becomes 1 and yields null.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        default:
            index -= 5;
            return null;
        }
    }
		/// <summary>
		/// Only Result is exposed; any index other than 0 is lowered by 1.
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
	public SyncObjectFunctionProxy_0009()
	{
	}
	/// <summary>
	/// Arg4 is created after Arg3, in the same order GetSyncMember returns them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Indices run 0–10: inherited members 0–4, Arg0–Arg4 at 5–9, and Result at 10.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
            // Thrown for any index outside 0–10.
            throw new ArgumentOutOfRangeException();
        }
    }
		/// <summary>
		/// Factory for an unbound five-argument wrapper.
		/// </summary>
		public static SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>();
	}
}
