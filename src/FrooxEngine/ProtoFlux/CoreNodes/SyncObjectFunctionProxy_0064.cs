/*
 * Presents a seven-argument ProtoFlux function-proxy node with one object result as a data-model
 * component. The component keeps synced references to the outputs that supply each argument and
 * owns the output holding the result. It creates a single runtime node of the matching generic
 * type or adopts one passed in, and hands it out as an untyped INode. Input and output lookups
 * share an index that the base class consumes first, so its slots come before Arg0 to Arg6 and
 * Result. The unmanaged-constrained arguments (T0, T1, T3, T4) use value outputs, while T2, T5 and
 * T6 use object outputs.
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
/// The type parameters match the wrapped Func signature one for one, with TResult last, and TResult
/// is always delivered through an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Method)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{ 
    /// <summary>
    /// Arg0 to Arg6 are synced links to other nodes' outputs, in parameter order. They are null
    /// until InitializeSyncMembers runs.
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6; 
    /// <summary>
    /// Result is created and owned here, and GetOutputInternal hands it out at local index 0.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result; 

    /// <summary>
    /// Names the runtime node class, which lives in a different namespace from this component.
    /// </summary>
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>); 

    /// <summary>
    /// Set only by Instantiate or AssociateInstanceInternal and cleared by ClearInstance, because
    /// the setter is private.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; } 

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance; 

    /// <summary>
    /// Throws if a node is already held, so ClearInstance has to come first. The node is stored
    /// even when the as cast to N gives null because N does not fit.
    /// </summary>
    public override N Instantiate<N>() { if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated"); global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>(); TypedNodeInstance = node; return node as N; } 

    /// <summary>
    /// Accepts only this exact generic instantiation. A null or differently typed node throws
    /// ArgumentException and keeps the held instance. A held node is overwritten here without the
    /// check that Instantiate makes.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) { if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) { TypedNodeInstance = typedNode; return; } throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>)); } 

    public override void ClearInstance() { TypedNodeInstance = null; } 

    /// <summary>
    /// The added 7 must stay equal to the cases in GetInputInternal, and the added 1 must stay
    /// equal to the lone output.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7; 
    public override int NodeOutputCount => base.NodeOutputCount + 1; 
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves the index first. A null result means the index now counts from
        // this class's first input, Arg0.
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
        // Past Arg6 the index is reduced by 7 before null is returned. For example, local 9 leaves
        // as 2 for any later lookup.
        default:
            index -= 7;
            return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        // Mirrors the input lookup. Local 0 is Result, and any other value is reduced by 1.
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output is not null)
            return output;

        if (index == 0)
            return this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy"; 

    public SyncObjectFunctionProxy_0064() { } 

    /// <summary>
    /// Base initialization runs first. The argument references and result output are then built in
    /// the same order as their declarations and as GetSyncMember's indices.
    /// </summary>
    protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>(); this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>(); this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>(); this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>(); this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>(); this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>(); this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>(); this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>(); } 

    /// <summary>
    /// Indices 0 to 4 map to the base members (persistent, updateOrder, EnabledField, Next,
    /// Method), 5 to 11 to Arg0 to Arg6, and 12 to Result. Changing the field order would shift
    /// these mappings.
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
                // Anything outside 0 to 12 throws ArgumentOutOfRangeException. The static __New
                // here builds a new component through the parameterless constructor, with no
                // runtime node yet.
                throw new global::System.ArgumentOutOfRangeException(); } } public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> __New() { 
        return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>(); } 
}
