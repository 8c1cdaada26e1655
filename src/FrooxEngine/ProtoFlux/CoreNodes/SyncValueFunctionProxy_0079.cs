/*
 * Defines two data-model node classes that mirror the runtime function-proxy nodes of the same
 * name in global FrooxEngine.ProtoFlux.CoreNodes, for seven- and eight-argument Func signatures
 * with an unmanaged TResult. Here the first argument, T0, has no unmanaged constraint, so it is
 * fed from an object output, while T1 and T2 (and T7 in the eight-argument class) come from value
 * outputs. Each wrapper creates its runtime node once through Instantiate, or adopts one through
 * AssociateInstanceInternal, and forgets it in ClearInstance. Flat input and output indices go to
 * the base class first, and only the remainder is mapped onto Arg fields and Result.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant whose constraints cover only T1, T2 and TResult. T0 and T3 to T6 are
/// therefore connected through object outputs, and Arg1 and Arg2 through value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Parameters)]
public class SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T2 : unmanaged where TResult : unmanaged
{
    // Arg0 refers to an object output because T0 is unconstrained.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    // Arg1 and Arg2 need value outputs because their types are unmanaged.
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    // Result is the one output this node adds, and it is a value output because TResult is
    // unmanaged.
    public NodeValueOutput<TResult> Result;
    // Points at the runtime class with the same name and type parameters, not at this wrapper
    // type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>);
    // Null until a runtime node is created or adopted, and reset to null by ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Throws if a runtime node is already held, so the wrapper never owns two at once. The 'as N'
    // cast returns null for an incompatible N while the node itself stays stored.
    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> instance = (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>());
        return instance as N;
    }
    // Adopts an existing runtime node if it casts to this seven-argument type and overwrites any
    // node already held. Otherwise it throws ArgumentException without changing state.
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>;
        if (typedNode != null)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }
    // These counts must stay equal to the number of cases in GetInputInternal and
    // GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // After the base class has had its turn, index counts from this class's first input: 0 to 6
    // map to Arg0 to Arg6. Anything higher is lowered by 7 and null is returned, so local 7
    // becomes 0 for whatever resolves next.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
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
            index -= 7;
            return null;
        }
    }
    // Only local index 0 is resolved, to Result; any other value is lowered by one and null is
    // returned.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return this.Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    // The base is initialized first, then Arg0 to Arg6 and Result are created with the output
    // kinds matching their constraints.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        this.Result = new NodeValueOutput<TResult>();
    }
    // Indices 0 to 4 are the base members, 5 to 11 are the arguments in order, and 12 is Result.
    // Moving an entry renumbers everything after it, and indices outside 0 to 12 throw.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => base.persistent, 
            1 => base.updateOrder, 
            2 => base.EnabledField, 
            3 => this.Next, 
            4 => this.Method, 
            5 => this.Arg0, 
            6 => this.Arg1, 
            7 => this.Arg2, 
            8 => this.Arg3, 
            9 => this.Arg4, 
            10 => this.Arg5, 
            11 => this.Arg6, 
            12 => this.Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }
    // Static factory for a new wrapper with no runtime node yet.
    public static SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
/// <summary>
/// Eight-argument variant that adds Arg7. T7 is unmanaged, so Arg7 joins Arg1 and Arg2 as a
/// value-output reference, while Arg0 stays an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Parameters)]
public class SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    // Arg7 is appended after Arg6 in every lookup, so it never shifts the indices of earlier
    // arguments.
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
        return instance as N;
    }
    // Accepts only the eight-argument runtime type and replaces any node already held; any other
    // node throws.
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (typedNode != null)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }
    // The count here is eight, one more than the seven-argument class, and it must match the
    // switch in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Local 0 to 7 map to Arg0 to Arg7. Otherwise the index is lowered by 8 and null is returned,
    // so local 8 becomes 0.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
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
            index -= 8;
            return null;
        }
    }
    // Result is the single local output at index 0, and any other index is decremented and passed
    // on as null.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return this.Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // Arg7 is created last, as a value-output reference, matching its unmanaged constraint.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
        this.Result = new NodeValueOutput<TResult>();
    }
    // Arg7 sits at 12 and Result moves to 13, so the valid range is 0 to 13 and anything else
    // throws.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => base.persistent, 
            1 => base.updateOrder, 
            2 => base.EnabledField, 
            3 => this.Next, 
            4 => this.Method, 
            5 => this.Arg0, 
            6 => this.Arg1, 
            7 => this.Arg2, 
            8 => this.Arg3, 
            9 => this.Arg4, 
            10 => this.Arg5, 
            11 => this.Arg6, 
            12 => this.Arg7, 
            13 => this.Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }
    // Static factory for a new eight-argument wrapper whose runtime node is still unset.
    public static SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
