/*
 * Four proxy classes wrap ProtoFlux async function nodes that take six to eight arguments and
 * yield one unmanaged result through a Func returning Task<TResult>. Each proxy holds its wiring
 * as sync members: a SyncRef per argument and a NodeValueOutput for Result. It pairs them with at
 * most one runtime node, which Instantiate creates, AssociateInstanceInternal binds and
 * ClearInstance drops. Input and output lookups give the base class first claim on an index, and
 * whatever index it leaves is matched against the local slots. GetSyncMember lays all members out
 * in one flat order: base members first, then the arguments, then Result.
 */
using System;
using Elements.Core;
using System.ComponentModel;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Diagnostics.CodeAnalysis;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
/// <summary>
/// Each argument's generic constraint picks its wiring. T0, T2, T3, T6 and TResult must be
/// unmanaged and connect through INodeValueOutput. T1, T4 and T5 are unconstrained and connect
/// through INodeObjectOutput.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,TResult> : DataModelAsyncMethodProxy<System.Func<T0,T1,T2,T3,T4,T5,T6,System.Threading.Tasks.Task<TResult>>>
 where T0 : unmanaged
 where T2 : unmanaged
 where T3 : unmanaged
 where T6 : unmanaged
 where TResult : unmanaged
{
        /// <summary>Arg0</summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        /// <summary>Arg1</summary>
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        /// <summary>Arg2</summary>
        public SyncRef<INodeValueOutput<T2>> Arg2;
        /// <summary>Arg3</summary>
        public SyncRef<INodeValueOutput<T3>> Arg3;
        /// <summary>Arg4</summary>
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        /// <summary>Arg5</summary>
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        /// <summary>Arg6</summary>
        public SyncRef<INodeValueOutput<T6>> Arg6;
        /// <summary>Result</summary>
        public NodeValueOutput<TResult> Result;
    

    

    /// <summary>
    /// This names the runtime node class in the global FrooxEngine.ProtoFlux.CoreNodes namespace,
    /// with the same type arguments. That namespace differs from the
    /// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes namespace this proxy lives in.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,TResult>);
    /// <summary>
    /// Holds the single bound node, or null when none is bound. Instantiate and
    /// AssociateInstanceInternal set it, and ClearInstance resets it.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,TResult> TypedNodeInstance { get; private set; }
    
    public override INode NodeInstance  => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without an intervening ClearInstance throws here, so a proxy never
        // owns two nodes at once.
        if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
        TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,TResult>();
        // The cast with as gives null when the node is not an N, yet the new node stays stored in
        // TypedNodeInstance either way.
        return TypedNodeInstance as N;
    }

    /// <summary>
    /// Unlike Instantiate, this does not check for an existing node: a matching node replaces any
    /// earlier one. A node of the wrong type throws ArgumentException and leaves the previous
    /// instance in place.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,TResult> n)
            TypedNodeInstance = n;
        else
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// The 7 must equal the local cases in GetInputInternal and the amount it subtracts. Otherwise
    /// the count and the lookup disagree about which indices exist.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Returns the SyncRef field itself rather than what it points to, so an unconnected argument
    /// still resolves to its slot.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        
        ISyncRef value;
        // The base gets first claim on the index through the ref parameter. On null, the index it
        // leaves is treated as local, for example a leftover 2 selects Arg2.
        if ((value = base.GetInputInternal(ref index)) != null)
            return value;
        switch (index)
        {
            case 0 : return Arg0;
            case 1 : return Arg1;
            case 2 : return Arg2;
            case 3 : return Arg3;
            case 4 : return Arg4;
            case 5 : return Arg5;
            case 6 : return Arg6;
        }
        // When no local slot matches, the 7 local slots are subtracted before returning null. A
        // leftover of 9 becomes 2, so any further matching starts past this class's inputs.
        index -= 7;
        return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        
        INodeOutput value;
        if ((value = base.GetOutputInternal(ref index)) != null)
            return value;
        switch (index)
        {
            // Result is the only local output, at leftover index 0. Any other leftover is reduced
            // by 1 below and null is returned.
            case 0 : return Result;
        }
        index -= 1;
        return null;
    }
    

        /// <summary>
        /// All four proxies in this file report the same display name, whatever their arity.
        /// </summary>
        public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are created first. Every field assigned below stays null until this method
        // runs, so lookups made earlier return null entries.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 0 to 4 are base members, 5 to 11 map to Arg0 to Arg6, and 12 is Result; anything
    /// else throws ArgumentOutOfRangeException. Adding or reordering an argument shifts Result's
    /// index, so this table, the counts and both switches must change together.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
{
0 => persistent,
1 => updateOrder,
2 => EnabledField,
3 => Next, // Next
4 => Method, // Method
5 => Arg0, // Arg0
6 => Arg1, // Arg1
7 => Arg2, // Arg2
8 => Arg3, // Arg3
9 => Arg4, // Arg4
10 => Arg5, // Arg5
11 => Arg6, // Arg6
12 => Result, // Result
_ => throw new ArgumentOutOfRangeException()
};
    /// <summary>
    /// Creates a bare proxy with no node bound; TypedNodeInstance stays null until Instantiate or
    /// AssociateInstanceInternal runs.
    /// </summary>
    public static AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,TResult> __New()
    {
        return new AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,TResult>();
    }
}
/// <summary>
/// This overload of the same name takes one more argument, T7, which is unmanaged and so wired as a
/// value output. The other arguments keep the constraints of the seven-argument form.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,T7,TResult> : DataModelAsyncMethodProxy<System.Func<T0,T1,T2,T3,T4,T5,T6,T7,System.Threading.Tasks.Task<TResult>>>
 where T0 : unmanaged
 where T2 : unmanaged
 where T3 : unmanaged
 where T6 : unmanaged
 where T7 : unmanaged
 where TResult : unmanaged
{
        /// <summary>Arg0</summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        /// <summary>Arg1</summary>
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        /// <summary>Arg2</summary>
        public SyncRef<INodeValueOutput<T2>> Arg2;
        /// <summary>Arg3</summary>
        public SyncRef<INodeValueOutput<T3>> Arg3;
        /// <summary>Arg4</summary>
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        /// <summary>Arg5</summary>
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        /// <summary>Arg6</summary>
        public SyncRef<INodeValueOutput<T6>> Arg6;
        /// <summary>Arg7</summary>
        public SyncRef<INodeValueOutput<T7>> Arg7;
        /// <summary>Result</summary>
        public NodeValueOutput<TResult> Result;
    

    

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance { get; private set; }
    
    public override INode NodeInstance  => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Call ClearInstance before instantiating again; a node already bound makes this throw
        // InvalidOperationException.
        if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
        TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A matching node replaces any bound node without a check. A mismatched node throws and
        // changes nothing.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,T7,TResult> n)
            TypedNodeInstance = n;
        else
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,T7,TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight local inputs cover Arg0 to Arg7, and this must stay in step with the switch and the
    /// subtraction below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        
        ISyncRef value;
        // With the base declining, a leftover index of 7 resolves to Arg7, the slot this arity
        // adds.
        if ((value = base.GetInputInternal(ref index)) != null)
            return value;
        switch (index)
        {
            case 0 : return Arg0;
            case 1 : return Arg1;
            case 2 : return Arg2;
            case 3 : return Arg3;
            case 4 : return Arg4;
            case 5 : return Arg5;
            case 6 : return Arg6;
            case 7 : return Arg7;
        }
        // A leftover of 10 matches no case and leaves as 2, with null returned.
        index -= 8;
        return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        
        INodeOutput value;
        if ((value = base.GetOutputInternal(ref index)) != null)
            return value;
        switch (index)
        {
            // Result is the single local output at leftover 0, as in every proxy here.
            case 0 : return Result;
        }
        index -= 1;
        return null;
    }
    

        public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members must exist before the eight argument refs and the output are created.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Arg7 takes index 12, which pushes Result to 13. Any index outside 0 to 13 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
{
0 => persistent,
1 => updateOrder,
2 => EnabledField,
3 => Next, // Next
4 => Method, // Method
5 => Arg0, // Arg0
6 => Arg1, // Arg1
7 => Arg2, // Arg2
8 => Arg3, // Arg3
9 => Arg4, // Arg4
10 => Arg5, // Arg5
11 => Arg6, // Arg6
12 => Arg7, // Arg7
13 => Result, // Result
_ => throw new ArgumentOutOfRangeException()
};
    /// <summary>
    /// Returns an unbound proxy; the runtime node comes later from Instantiate or
    /// AssociateInstanceInternal.
    /// </summary>
    public static AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New()
    {
        return new AsyncValueFunctionProxy_0032<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
    }
}
/// <summary>
/// Six arguments, with only T2, T3 and TResult required to be unmanaged. T0, T1, T4 and T5 are
/// wired as object outputs, T2 and T3 as value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,TResult> : DataModelAsyncMethodProxy<System.Func<T0,T1,T2,T3,T4,T5,System.Threading.Tasks.Task<TResult>>>
 where T2 : unmanaged
 where T3 : unmanaged
 where TResult : unmanaged
{
        /// <summary>Arg0</summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        /// <summary>Arg1</summary>
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        /// <summary>Arg2</summary>
        public SyncRef<INodeValueOutput<T2>> Arg2;
        /// <summary>Arg3</summary>
        public SyncRef<INodeValueOutput<T3>> Arg3;
        /// <summary>Arg4</summary>
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        /// <summary>Arg5</summary>
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        /// <summary>Result</summary>
        public NodeValueOutput<TResult> Result;
    

    

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,TResult> TypedNodeInstance { get; private set; }
    
    public override INode NodeInstance  => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a node is already bound, keeping the one-node-per-proxy rule.
        if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
        TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,TResult>();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Rebinding replaces the current node without a check. A node of another type throws
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,TResult> n)
            TypedNodeInstance = n;
        else
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six local inputs, Arg0 to Arg5, matching the cases and the subtraction in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        
        ISyncRef value;
        // After the base declines, leftover indices 0 to 5 select Arg0 to Arg5.
        if ((value = base.GetInputInternal(ref index)) != null)
            return value;
        switch (index)
        {
            case 0 : return Arg0;
            case 1 : return Arg1;
            case 2 : return Arg2;
            case 3 : return Arg3;
            case 4 : return Arg4;
            case 5 : return Arg5;
        }
        // A leftover of 6 or more is lowered by 6 and null is returned, for example 8 leaves as 2.
        index -= 6;
        return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        
        INodeOutput value;
        if ((value = base.GetOutputInternal(ref index)) != null)
            return value;
        switch (index)
        {
            // The lone local output is Result, at leftover index 0.
            case 0 : return Result;
        }
        index -= 1;
        return null;
    }
    

        public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are set up first. Arg0 and Arg1 here are object-output refs, unlike the
        // value-output refs of the _0032 classes.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// With six arguments at 5 to 10, Result falls at 11. Any other index throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
{
0 => persistent,
1 => updateOrder,
2 => EnabledField,
3 => Next, // Next
4 => Method, // Method
5 => Arg0, // Arg0
6 => Arg1, // Arg1
7 => Arg2, // Arg2
8 => Arg3, // Arg3
9 => Arg4, // Arg4
10 => Arg5, // Arg5
11 => Result, // Result
_ => throw new ArgumentOutOfRangeException()
};
    /// <summary>
    /// Returns a proxy with no node bound.
    /// </summary>
    public static AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,TResult> __New()
    {
        return new AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,TResult>();
    }
}
/// <summary>
/// Adds a seventh argument, T6, which is unmanaged and so wired as a value output. T0, T1, T4 and
/// T5 stay object outputs, as in the six-argument form.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,T6,TResult> : DataModelAsyncMethodProxy<System.Func<T0,T1,T2,T3,T4,T5,T6,System.Threading.Tasks.Task<TResult>>>
 where T2 : unmanaged
 where T3 : unmanaged
 where T6 : unmanaged
 where TResult : unmanaged
{
        /// <summary>Arg0</summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        /// <summary>Arg1</summary>
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        /// <summary>Arg2</summary>
        public SyncRef<INodeValueOutput<T2>> Arg2;
        /// <summary>Arg3</summary>
        public SyncRef<INodeValueOutput<T3>> Arg3;
        /// <summary>Arg4</summary>
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        /// <summary>Arg5</summary>
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        /// <summary>Arg6</summary>
        public SyncRef<INodeValueOutput<T6>> Arg6;
        /// <summary>Result</summary>
        public NodeValueOutput<TResult> Result;
    

    

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,T6,TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,T6,TResult> TypedNodeInstance { get; private set; }
    
    public override INode NodeInstance  => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate throws until ClearInstance has cleared the bound node.
        if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
        TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,T6,TResult>();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A node of the exact closed type replaces the bound node without a check. Any other node
        // throws and leaves the current binding unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,T6,TResult> n)
            TypedNodeInstance = n;
        else
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,T6,TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven local inputs, so the switch cases 0 to 6 and the subtraction of 7 must agree with this
    /// count.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        
        ISyncRef value;
        // A leftover index of 6 after the base call resolves to Arg6, the value-output argument
        // this arity adds.
        if ((value = base.GetInputInternal(ref index)) != null)
            return value;
        switch (index)
        {
            case 0 : return Arg0;
            case 1 : return Arg1;
            case 2 : return Arg2;
            case 3 : return Arg3;
            case 4 : return Arg4;
            case 5 : return Arg5;
            case 6 : return Arg6;
        }
        // Unmatched leftovers drop by 7, for example 9 leaves as 2 with null returned.
        index -= 7;
        return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        
        INodeOutput value;
        if ((value = base.GetOutputInternal(ref index)) != null)
            return value;
        switch (index)
        {
            // Result is the only local output, at leftover index 0.
            case 0 : return Result;
        }
        index -= 1;
        return null;
    }
    

        public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are created first, and Arg6 is allocated as a value-output ref because T6
        // is unmanaged.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Arg6 sits at 11 and Result at 12, the same layout as the seven-argument _0032 class. Any
    /// other index throws ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
{
0 => persistent,
1 => updateOrder,
2 => EnabledField,
3 => Next, // Next
4 => Method, // Method
5 => Arg0, // Arg0
6 => Arg1, // Arg1
7 => Arg2, // Arg2
8 => Arg3, // Arg3
9 => Arg4, // Arg4
10 => Arg5, // Arg5
11 => Arg6, // Arg6
12 => Result, // Result
_ => throw new ArgumentOutOfRangeException()
};
    /// <summary>
    /// Returns a fresh proxy with TypedNodeInstance null.
    /// </summary>
    public static AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,T6,TResult> __New()
    {
        return new AsyncValueFunctionProxy_0033<T0,T1,T2,T3,T4,T5,T6,TResult>();
    }
}}
