/*
 * Wraps a runtime async function proxy node in synchronized members, binding eight argument inputs
 * and one result output for a delegate that takes eight parameters and returns Task<TResult>.
 * Instantiate creates the runtime node, or AssociateInstanceInternal binds an existing one, and
 * the node is held until ClearInstance releases it. InitializeSyncMembers builds the fields that
 * GetSyncMember, GetInputInternal and GetOutputInternal expose by index after the inherited ones.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T5 is constrained to unmanaged, so Arg5 alone references a value output; the other
/// arguments reference object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Tuples)]
public class AsyncObjectFunctionProxy_00DF<T0,T1,T2,T3,T4,T5,T6,T7,TResult> : DataModelAsyncMethodProxy<System.Func<T0,T1,T2,T3,T4,T5,T6,T7,System.Threading.Tasks.Task<TResult>>> 
	where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;
	public NodeObjectOutput<TResult> Result;
	

    // The global:: path names the runtime node in FrooxEngine.ProtoFlux.CoreNodes, a different
    // type from this class, which sits in the doubled FrooxEngine.FrooxEngine namespace.
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DF<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);
	
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DF<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance
    {
        get;
        private set;
    }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws if a node is already held, so a second call needs ClearInstance first; the as cast
    // yields null when N does not fit, though the node is still stored.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance is not null) 
			throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DF<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    // Anything other than this exact runtime type, including null, throws ArgumentException and
    // leaves the current instance unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) 
	{
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DF<T0,T1,T2,T3,T4,T5,T6,T7,TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }
        throw new ArgumentException("Node instance is not of type "+typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DF<T0,T1,T2,T3,T4,T5,T6,T7,TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
    protected override ISyncRef GetInputInternal(ref int index)
    {
		var baseResult = base.GetInputInternal(ref index);
		if(baseResult != null) return baseResult;
		// After the base declines, index is a position among the eight arguments, so 5 yields
		// Arg5; otherwise 8 is subtracted, turning 10 into 2, and null is returned with the
		// shifted index left for the caller.
		switch(index)
		{
            
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			default: index -= 8; break;
		}
		
		return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
		var baseResult = base.GetOutputInternal(ref index);
		if(baseResult != null) return baseResult;
		switch(index)
		{
            
			case 0: return Result;
			default: index -= 1; break;
		}
		
		return null;
    }
    public override string NodeName => "Async Function Proxy";
	
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7 and 13 is Result; a new
        // member must be added here and in InitializeSyncMembers.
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
	public static AsyncObjectFunctionProxy_00DF<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00DF<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
    }
}
