/*
 * Makes a seven-argument ProtoFlux function-proxy node with one object result available as a
 * data-model component. The component references the outputs feeding each argument and owns the
 * output carrying the result. It keeps one runtime node of the matching generic type, either built
 * by Instantiate or adopted, and exposes it as an untyped INode. Index lookups pass through the
 * base class first, so its slots precede Arg0 to Arg6 and Result. T1, T3 and T4 are unmanaged and
 * use value outputs, while T0, T2, T5 and T6 use object outputs.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
#pragma warning disable CS0657 // Not a valid attribute location for this declaration
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The type parameters follow the wrapped Func signature in order, and the unconstrained TResult
/// goes through an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Method)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{ 
    /// <summary>
    /// Arg0 to Arg6 are synced links to outputs of other nodes, supplying the function's parameters
    /// in order. They are null until InitializeSyncMembers creates them.
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6; 
    /// <summary>
    /// Result is owned by this component and is local output 0 in GetOutputInternal.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result; 

    /// <summary>
    /// Reports the runtime node class, which is a different type from this component.
    /// </summary>
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>); 

    /// <summary>
    /// Written only by Instantiate, AssociateInstanceInternal and ClearInstance, because the setter
    /// is private.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; } 

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance; 

    /// <summary>
    /// Throws if a node is already present, so ClearInstance must precede a new Instantiate. The
    /// stored node survives even if the as cast to N returns null.
    /// </summary>
    public override N Instantiate<N>() { if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated"); global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>(); TypedNodeInstance = node; return node as N; } 

    /// <summary>
    /// Takes a node only if it is exactly this generic instantiation. Otherwise, including for
    /// null, it throws ArgumentException without touching the held node. No already-instantiated
    /// check is made, so a held node is simply replaced.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) { if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) { TypedNodeInstance = typedNode; return; } throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>)); } 

    public override void ClearInstance() { TypedNodeInstance = null; } 

    /// <summary>
    /// The added 7 must match the cases in GetInputInternal, and the added 1 must match the single
    /// output.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7; 
    public override int NodeOutputCount => base.NodeOutputCount + 1; 
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // The base class consumes the index first. A null return means index now counts from Arg0.
        global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
        if (input is not null)
            return input;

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
        // Beyond Arg6 the index is reduced by 7 and null is returned. For example, local 8 becomes
        // 1.
        default:
            index -= 7;
            return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        // Same pattern as the inputs. Local 0 is Result, and other values are reduced by 1.
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output is not null)
            return output;

        if (index == 0)
            return this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy"; 

    public SyncObjectFunctionProxy_0065() { } 

    /// <summary>
    /// Base members are set up first. The argument references and result output are then built in
    /// declaration order, matching GetSyncMember's numbering.
    /// </summary>
    protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>(); this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>(); this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>(); this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>(); this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>(); this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>(); this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>(); this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>(); } 

    /// <summary>
    /// Indices 0 to 4 are the base members (persistent, updateOrder, EnabledField, Next, Method), 5
    /// to 11 are Arg0 to Arg6, and 12 is Result. Altering the field order shifts these indices.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) { switch (index) { 
            case 0: 
                return this.persistent; 
            case 1: 
                return this.updateOrder; 
            case 2: 
                return this.EnabledField; 
            case 3: 
                return this.Next; 
            case 4: 
                return this.Method; 
            case 5: 
                return this.Arg0; 
            case 6: 
                return this.Arg1; 
            case 7: 
                return this.Arg2; 
            case 8: 
                return this.Arg3; 
            case 9: 
                return this.Arg4; 
            case 10: 
                return this.Arg5; 
            case 11: 
                return this.Arg6; 
            case 12: 
                return this.Result; 
            default: 
                // Indices outside 0 to 12 throw ArgumentOutOfRangeException. The static __New on
                // this line returns a new component from the parameterless constructor, with no
                // runtime node yet.
                throw new global::System.ArgumentOutOfRangeException(); } } public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> __New() { 
        return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>(); } 
}
