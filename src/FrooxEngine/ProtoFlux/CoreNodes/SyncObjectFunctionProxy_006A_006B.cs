/*
 * Four data-model proxies stand in for runtime ProtoFlux function-proxy nodes of the same name in
 * the FrooxEngine.ProtoFlux.CoreNodes namespace. They differ only in argument count (seven or
 * eight) and in which arguments are value-typed. Each proxy stores its argument wiring as synced
 * references to other nodes' outputs and exposes one object Result output. Instantiate creates the
 * runtime node and AssociateInstanceInternal binds an existing one; either fills TypedNodeInstance
 * until ClearInstance empties it. Input and output lookups let the base claim its slots first,
 * then map the remaining index onto this class's arguments.
 */
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant. T0, T2 and T4 are constrained to unmanaged and are read through value
/// outputs, while T1, T3, T5 and T6 are read through object outputs. The Func passed to the base
/// describes the signature of the method the proxy carries.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Common)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
{
    /// <summary>
    /// Each Arg field is a synced reference to another node's output that feeds the matching
    /// parameter. The value/object choice follows the unmanaged constraints above, so changing a
    /// constraint means changing the reference type here and in InitializeSyncMembers.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    /// <summary>
    /// TResult has no unmanaged constraint, so the return value always travels through an object
    /// output.
    /// </summary>
    public NodeObjectOutput<TResult> Result;
    /// <summary>
    /// The runtime node shares this class's name but lives in FrooxEngine.ProtoFlux.CoreNodes. The
    /// global:: qualifier keeps it from resolving to this proxy, whose namespace also ends in that
    /// path.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult>);
    /// <summary>
    /// Null until Instantiate or AssociateInstanceInternal runs, and null again after
    /// ClearInstance; NodeInstance exposes the same object untyped.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Creates the runtime node at most once per proxy, so a second call without ClearInstance in
    /// between throws. The node is returned with an as cast: if N is a type the node doesn't
    /// implement, the caller gets null while the instance stays stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    /// <summary>
    /// Binds an existing node instead of creating one. Any node that is not exactly this closed
    /// generic runtime type is rejected with ArgumentException, and TypedNodeInstance is left
    /// unchanged.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult> _node)
            TypedNodeInstance = _node;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    /// <summary>
    /// Adds this class's seven inputs and one output to the base counts; these numbers must match
    /// the cases handled in GetInputInternal and GetOutputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// The base is asked first and returns non-null for its own slots; otherwise the remaining
    /// index is matched against Arg0 to Arg6. On a miss the index is reduced by 7, so a remaining
    /// index of 9 leaves as 2 with null returned, positioned past these inputs for whoever called.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null)
            return result;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default: index -= 7; return null;
        }
    }
    /// <summary>
    /// Same chaining for outputs: after the base, a remaining index of 0 is Result, and anything
    /// larger is reduced by one and answered with null.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
            return result;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    /// <summary>
    /// Base members are set up first, then each argument reference and Result gets a fresh
    /// instance, so every argument starts unconnected.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }
    /// <summary>
    /// Fixed layout: 0 to 4 are the base members persistent, updateOrder, EnabledField, Next and
    /// Method; 5 to 11 are Arg0 to Arg6; and 12 is Result. Inserting or reordering a member shifts
    /// every later index. Anything outside 0 to 12 throws ArgumentOutOfRangeException.
    /// </summary>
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
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Static factory for the proxy itself, not for the runtime node, which only Instantiate
    /// creates.
    /// </summary>
    public static SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
/// <summary>
/// Eight-argument form of the class above. It adds an unmanaged T7 read through a value output as
/// Arg7, which raises the input count to 8 and moves Result to sync member index 13.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Common)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Same single-instance rule as the seven-argument form; call ClearInstance before
        // instantiating again.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // The check is against the eight-argument runtime type, so a seven-argument node never
        // binds here.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> _node)
            TypedNodeInstance = _node;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    /// <summary>
    /// Eight inputs, so GetInputInternal subtracts 8 on a miss rather than 7.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// A remaining index of 0 to 7 selects Arg0 to Arg7. For example, 10 becomes 2 and null is
    /// returned.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null)
            return result;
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
            default: index -= 8; return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
            return result;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    /// <summary>
    /// Arg7 is created last among the arguments, matching its position after Arg6 in GetSyncMember.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    /// <summary>
    /// Arg7 takes index 12 and pushes Result to 13; indices above 13 throw.
    /// </summary>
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
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Returns a new eight-argument proxy with no runtime node attached yet.
    /// </summary>
    public static SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Seven-argument _006B variant, identical in layout to the first class except that T0 is
/// unconstrained and read through an object output. Only T2 and T4 use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Common)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T2 : unmanaged
    where T4 : unmanaged
{
    /// <summary>
    /// Arg0 is an object-output reference here, which is the only wiring difference from the
    /// seven-argument _006A form.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;
    /// <summary>
    /// Mirrors the _006B runtime node; the type arguments alone do not distinguish it from _006A,
    /// so the class name matters.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Throws if a runtime node is already held, as in the other forms.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // An _006A node with the same type arguments is a different type and is rejected here.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult> _node)
            TypedNodeInstance = _node;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    /// <summary>
    /// Seven inputs and one output on top of the base counts, as in the first class.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Unchanged chaining: base slots first, then Arg0 to Arg6, with 7 subtracted on a miss.
        var result = base.GetInputInternal(ref index);
        if (result != null)
            return result;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default: index -= 7; return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
            return result;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Arg0 is created as an object-output reference here, so it can hold outputs of
        // non-unmanaged T0.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            // Same thirteen-entry layout as the first class, with Result at 12.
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
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Factory for the proxy; the runtime node still has to be created or associated separately.
    /// </summary>
    public static SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
/// <summary>
/// Eight-argument _006B variant: T0 is an object input, while T2, T4 and T7 are unmanaged and use
/// value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Common)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T2 : unmanaged
    where T4 : unmanaged
    where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Single-instance rule as in the other forms.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only the eight-argument _006B runtime node.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> _node)
            TypedNodeInstance = _node;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    /// <summary>
    /// Eight inputs here, so a miss in GetInputInternal subtracts 8.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null)
            return result;
        // A remaining index of 0 to 7 selects Arg0 to Arg7. For example, 8 becomes 0 and null is
        // returned for the next handler.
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
            default: index -= 8; return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
            return result;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        // Arg7 is a value-output reference because T7 is unmanaged.
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Fourteen entries, from base members at 0 to 4 through Result at 13; anything else
        // throws.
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
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Returns a new proxy with TypedNodeInstance still null.
    /// </summary>
    public static SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
