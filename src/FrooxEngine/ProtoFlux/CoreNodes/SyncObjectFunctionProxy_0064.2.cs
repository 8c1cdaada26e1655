/*
 * Wraps a ProtoFlux function-proxy node that takes eight arguments and yields one object result as
 * a data-model component. The component holds synced references to the outputs that feed each
 * argument, and it owns the output that carries the result. It either creates one runtime node of
 * the matching generic type or adopts an existing one, and exposes that node untyped through
 * NodeInstance. Inputs and outputs are looked up by a shared index that passes through the base
 * class first, so the base's slots come before Arg0 to Arg7 and before Result. Arguments
 * constrained to unmanaged types (T0, T1, T3, T4, T7) link to value outputs, and the rest link to
 * object outputs.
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
/// The type parameters follow the wrapped Func signature in order. T2, T5, T6 and TResult have no
/// constraint, so they travel through object outputs rather than value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Method), Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged
{ 
    /// <summary>
    /// Each Arg field is a synced link to another node's output, and Arg0 to Arg7 feed the
    /// function's parameters in order. They stay null until InitializeSyncMembers builds them.
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6; 
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7; 
    /// <summary>
    /// Unlike the Arg references, Result belongs to this component, and GetOutputInternal returns
    /// it as local output 0.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result; 

    /// <summary>
    /// Reports the runtime node class from the FrooxEngine.ProtoFlux.CoreNodes namespace, not this
    /// component's own class.
    /// </summary>
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); 

    /// <summary>
    /// Only Instantiate, AssociateInstanceInternal and ClearInstance change this property, because
    /// its setter is private.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; } 

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance; 

    /// <summary>
    /// A second call while a node is held throws, so ClearInstance must run first. The result is
    /// cast with as, so if N does not match the node the method returns null, yet the node is still
    /// stored.
    /// </summary>
    public override N Instantiate<N>() { if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated"); global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); TypedNodeInstance = node; return node as N; } 

    /// <summary>
    /// Adopts a node only if it is exactly this generic instantiation. Any other node, null
    /// included, throws ArgumentException and leaves the held instance as it was. Unlike
    /// Instantiate, this replaces a held node without any check.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) { if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) { TypedNodeInstance = typedNode; return; } throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)); } 

    public override void ClearInstance() { TypedNodeInstance = null; } 

    /// <summary>
    /// The added 8 must equal the number of cases in GetInputInternal, and the added 1 must equal
    /// the single output in GetOutputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8; 
    public override int NodeOutputCount => base.NodeOutputCount + 1; 
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the index first. When the base returns null, the code treats index
        // as already relative to this class, so 0 means Arg0.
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
        case 7:
            return this.Arg7;
        // Beyond Arg7 the index is reduced by 8 and null is returned, so any further lookup sees
        // it rebased. For example, local index 10 leaves as 2.
        default:
            index -= 8;
            return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        // Rebases the same way as the inputs. Local 0 is Result, and any other value drops by 1,
        // so local 3 leaves as 2.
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
    /// Runs the base initialization before building the argument references and the result output,
    /// and builds them in declaration order, the same order GetSyncMember uses.
    /// </summary>
    protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>(); this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>(); this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>(); this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>(); this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>(); this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>(); this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>(); this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>(); this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>(); } 

    /// <summary>
    /// Indices 0 to 4 are the base members (persistent, updateOrder, EnabledField, Next, Method), 5
    /// to 12 are Arg0 to Arg7, and 13 is Result. Reordering the fields would change which member an
    /// index names.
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
                return this.Arg7; 
            case 13: 
                return this.Result; 
            default: 
                // Any other index, including a negative one, throws ArgumentOutOfRangeException.
                // The static __New on this line returns a fresh component through the
                // parameterless constructor, with no runtime node attached.
                throw new global::System.ArgumentOutOfRangeException(); } } public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() { 
        return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); } 
}
