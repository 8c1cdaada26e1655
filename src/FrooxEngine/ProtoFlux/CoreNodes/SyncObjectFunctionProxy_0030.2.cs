/*
 * Presents the eight-type-parameter ProtoFlux node as a synchronized proxy for a seven-argument
 * Func returning TResult. The seven Arg fields reference other nodes' outputs, Result exposes this
 * node's output, and TypedNodeInstance holds at most one runtime node at a time. Lookups by index
 * give the base class first claim, then map what remains onto these fields.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Extended)]
public class SyncObjectFunctionProxy_0030<T0,T1,T2,T3,T4,T5,T6,TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T6 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0030<T0,T1,T2,T3,T4,T5,T6,TResult> TypedNodeInstance { get; private set; }
    
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;
    
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    
    // A second call without ClearInstance in between throws InvalidOperationException. The new
    // node is stored first, then returned cast to N.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0030<T0,T1,T2,T3,T4,T5,T6,TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Only this exact generic node type is accepted; any other node throws ArgumentException and
    // leaves the cached instance untouched.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0030<T0,T1,T2,T3,T4,T5,T6,TResult> instance) {
            TypedNodeInstance = instance;
        } else {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0030<T0,T1,T2,T3,T4,T5,T6,TResult>));
        }
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds seven inputs for Arg0 to Arg6 and one output for Result on top of the base counts.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // After the base declines, a remaining index of 0 to 6 selects the argument with that number.
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is {} value) {
            return value;
        }

        switch (index) {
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
            default: {
                // A remainder of 7 or more drops by seven, so 9 leaves 2 in the caller's variable,
                // and null is returned.
                index -= 7;
                break;
            }
        }
        
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } value) {
            return value;
        }

        if (index == 0) {
            return Result;
        }
        index -= 1;

        return null;
    }
    
    public override string NodeName => "Function Proxy";
    
    // The base members come first; then each argument reference and Result get new instances, so
    // none of them stays null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Member order is fixed: base members at 0 to 4, Arg0 to Arg6 at 5 to 11 and Result at 12.
    // Anything beyond throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index) {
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
    
    // Creates a proxy through the parameterless constructor and leaves the runtime node to
    // Instantiate.
    public static SyncObjectFunctionProxy_0030<T0,T1,T2,T3,T4,T5,T6,TResult> __New() {
        return new SyncObjectFunctionProxy_0030<T0,T1,T2,T3,T4,T5,T6,TResult>();
    }
}
