/*
 * Wraps the runtime ProtoFlux function-proxy nodes in data-model components, one class per runtime
 * type of the same name and arity. Each class keeps its argument sources and result as
 * synchronized members. It creates or adopts exactly one runtime node and stores it in
 * TypedNodeInstance, which ClearInstance empties again. Inputs and outputs are found by chained
 * indices: the base class answers first, and each class then handles the range right after it.
 * GetSyncMember uses a flat order: five base members, then the arguments, then Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using INode = ProtoFlux.Core.INode;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument proxy whose first argument is an unmanaged type. Arguments 0, 1 and 5 are
/// constrained to unmanaged types and connect to value outputs. Arguments 2, 3, 4 and 6 are
/// unconstrained and connect to object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged where T1 : unmanaged
        where T5 : unmanaged
{
    /// <summary>
    /// References the output that supplies argument 0. Because T0 is unmanaged, it must be an
    /// INodeValueOutput rather than an object output.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    /// <summary>
    /// Unconstrained type parameters use INodeObjectOutput, so any reference or value type can flow
    /// through this input.
    /// </summary>
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    /// <summary>
    /// The single output of the node. It is declared as an object output whatever TResult is, and
    /// it is counted as the one extra output in NodeOutputCount.
    /// </summary>
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

    /// <summary>
    /// Holds the runtime node this component drives. It is null until Instantiate or
    /// AssociateInstanceInternal runs, and null again after ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance {
        get {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        // Only one runtime node can be created per component. A second call without ClearInstance
        // in between throws instead of replacing the stored node.
        if (this.TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // The node is stored before the cast. If N is not a type the node can be cast to, the
        // caller gets null while TypedNodeInstance still holds the new node.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts a runtime node made elsewhere. Only the exact generic instantiation matching this
        // proxy's type arguments is accepted; any other node throws ArgumentException and leaves
        // the current instance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typed) {
            TypedNodeInstance = typed;
        }
        else {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        // Dropping the reference lets Instantiate succeed again on the next call.
        TypedNodeInstance = null;
    }

    public override int NodeInputCount {
        get {
            // Adds the seven Arg references to whatever inputs the base class declares. This count
            // must agree with the cases handled in GetInputInternal.
            return base.NodeInputCount + 7;
        }
    }

    public override int NodeOutputCount {
        get {
            return base.NodeOutputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef ret;
        // The base class is asked first with the same index variable, so the local cases below see
        // only the index it leaves. That index is relative to the first argument.
        if ((ret = base.GetInputInternal(ref index)) != null)
            return ret;

        switch (index) {
            case 0:
                return this.Arg0;
            case 1:
                return this.Arg1;
            case 2:
                return this.Arg2;
            case 3:
                return this.Arg3;
            case 4:
                return this.Arg4;
            case 5:
                return this.Arg5;
            case 6:
                return this.Arg6;
            default:
                // For an index past the arguments, 7 is subtracted so that a caller further along
                // the chain sees the remainder. For example, a remaining index of 9 becomes 2 and
                // null is returned.
                index -= 7;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var ret = base.GetOutputInternal(ref index);
        if (ret != null)
            return ret;

        // Index 0 after the base class is Result. Any other value is reduced by one, so 2 becomes
        // 1, and null is returned.
        if (index == 0)
            return this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName {
        get {
            return "Function Proxy";
        }
    }

    public SyncObjectFunctionProxy()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base members are created first, and the local ones follow in the same order as
        // GetSyncMember lists them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

	public override ISyncMember GetSyncMember(int index)
	{
		// Flat member order: 0 to 4 are the base members persistent, updateOrder, EnabledField,
		// Next and Method. Indices 5 to 11 are Arg0 to Arg6, and 12 is Result. Moving a member
		// here changes which member every later index refers to.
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
			// Any index above 12 or below 0 throws.
			throw new ArgumentOutOfRangeException();
		}
	}

    /// <summary>
    /// Static factory that returns a new, uninstantiated proxy. It does the same as calling the
    /// public constructor directly.
    /// </summary>
    public static SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

/// <summary>
/// Eight-argument variant of the object-first proxy. It adds Arg7, which is constrained to
/// unmanaged and therefore read from a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged where T1 : unmanaged
        where T5 : unmanaged
        where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    /// <summary>
    /// The extra eighth input, the only member this class has beyond the seven-argument form.
    /// </summary>
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance {
        get {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed) {
            TypedNodeInstance = typed;
        }
        else {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount {
        get {
            // Eight argument inputs are added here. This matches the cases 0 to 7 in
            // GetInputInternal.
            return base.NodeInputCount + 8;
        }
    }

    public override int NodeOutputCount {
        get {
            return base.NodeOutputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef ret;
        if ((ret = base.GetInputInternal(ref index)) != null)
            return ret;

        switch (index) {
            case 0:
                return this.Arg0;
            case 1:
                return this.Arg1;
            case 2:
                return this.Arg2;
            case 3:
                return this.Arg3;
            case 4:
                return this.Arg4;
            case 5:
                return this.Arg5;
            case 6:
                return this.Arg6;
            case 7:
                return this.Arg7;
            default:
                // Past Arg7, the eight local inputs are removed from the index before the chain
                // continues. A remaining index of 10 becomes 2.
                index -= 8;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var ret = base.GetOutputInternal(ref index);
        if (ret != null)
            return ret;

        if (index == 0)
            return this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName {
        get {
            return "Function Proxy";
        }
    }

    public SyncObjectFunctionProxy()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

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
			// Arg7 takes slot 12, which moves Result from 12 to 13 compared with the
			// seven-argument class.
			return Arg7;
		case 13:
			return Result;
		default:
			// Any index outside 0 to 13 throws.
			throw new ArgumentOutOfRangeException();
		}
	}

    public static SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/// <summary>
/// Seven-argument proxy whose first argument is unconstrained. Arg0 therefore reads from an object
/// output, while arguments 1 and 5 stay unmanaged value inputs and the rest are object inputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T1 : unmanaged
        where T5 : unmanaged
{
    /// <summary>
    /// This is the only difference from the matching object-first class: argument 0 comes from an
    /// INodeObjectOutput.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance {
        get {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typed) {
            TypedNodeInstance = typed;
        }
        else {
            // The message names the exact generic runtime type expected. A node of the
            // object-first proxy with the same arity is rejected here.
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount {
        get {
            return base.NodeInputCount + 7;
        }
    }

    public override int NodeOutputCount {
        get {
            return base.NodeOutputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef ret;
        if ((ret = base.GetInputInternal(ref index)) != null)
            return ret;

        switch (index) {
            case 0:
                return this.Arg0;
            case 1:
                return this.Arg1;
            case 2:
                return this.Arg2;
            case 3:
                return this.Arg3;
            case 4:
                return this.Arg4;
            case 5:
                return this.Arg5;
            case 6:
                return this.Arg6;
            default:
                // As in the other seven-argument class, indices past Arg6 lose 7 and return null
                // for the next handler.
                index -= 7;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var ret = base.GetOutputInternal(ref index);
        if (ret != null)
            return ret;

        if (index == 0)
            return this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName {
        get {
            return "Function Proxy";
        }
    }

    public SyncFunctionProxy()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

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
			// Result stays at flat index 12 because the member count matches the other
			// seven-argument class. Only the kind of output Arg0 references differs.
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

    public static SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

/// <summary>
/// Eight-argument variant with an unconstrained first argument. Arguments 1, 5 and 7 are unmanaged
/// value inputs, and arguments 0, 2, 3, 4 and 6 are object inputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T1 : unmanaged
        where T5 : unmanaged
        where T7 : unmanaged
{
    /// <summary>
    /// Argument 0 is read from an object output, because T0 carries no unmanaged constraint in this
    /// class.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    /// <summary>
    /// The eighth argument must be unmanaged, so it is wired to a value output.
    /// </summary>
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance {
        get {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        // The same single-instance rule as the other classes applies: call ClearInstance before
        // creating a second node.
        if (this.TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed) {
            TypedNodeInstance = typed;
        }
        else {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount {
        get {
            return base.NodeInputCount + 8;
        }
    }

    public override int NodeOutputCount {
        get {
            return base.NodeOutputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef ret;
        if ((ret = base.GetInputInternal(ref index)) != null)
            return ret;

        switch (index) {
            case 0:
                return this.Arg0;
            case 1:
                return this.Arg1;
            case 2:
                return this.Arg2;
            case 3:
                return this.Arg3;
            case 4:
                return this.Arg4;
            case 5:
                return this.Arg5;
            case 6:
                return this.Arg6;
            case 7:
                return this.Arg7;
            default:
                // The eight local inputs are removed from the index before null is returned. A
                // remaining index of 8 becomes 0 for the next handler in the chain.
                index -= 8;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var ret = base.GetOutputInternal(ref index);
        if (ret != null)
            return ret;

        if (index == 0)
            return this.Result;
        // The output index is reduced by the one local output.
        index -= 1;
        return null;
    }

    public override string NodeName {
        get {
            return "Function Proxy";
        }
    }

    public SyncFunctionProxy()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        // Arg7 is created after Arg6 and before Result, keeping the order used by GetSyncMember.
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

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
			// Result is the last slot at 13; index 14 and beyond fall through to the exception.
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

    /// <summary>
    /// Static factory that returns a fresh proxy with no runtime node attached yet.
    /// </summary>
    public static SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
