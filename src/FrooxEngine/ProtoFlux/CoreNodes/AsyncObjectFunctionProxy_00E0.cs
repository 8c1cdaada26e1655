/*
 * Exposes a runtime async function proxy node to the data model: eight argument references and one
 * result output describe a call of a delegate with eight parameters returning Task<TResult>.
 * TypedNodeInstance holds the runtime node, set either by Instantiate or by
 * AssociateInstanceInternal and cleared by ClearInstance. The inherited members come first in
 * every index scheme, and the fields built in InitializeSyncMembers follow them in argument order.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 to T4 carry the unmanaged constraint, so Arg0 to Arg4 link to value outputs, while Arg5 to
/// Arg7 link to object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Tuples)]
public class AsyncObjectFunctionProxy_00E0<T0,T1,T2,T3,T4,T5,T6,T7,TResult> : DataModelAsyncMethodProxy<System.Func<T0,T1,T2,T3,T4,T5,T6,T7,System.Threading.Tasks.Task<TResult>>> 
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;
	public NodeObjectOutput<TResult> Result;
	

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E0<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);
	
	// Null until Instantiate or AssociateInstanceInternal sets it, and again after ClearInstance;
	// NodeInstance returns it as a plain INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E0<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance
    {
        get;
        private set;
    }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // A held node blocks a new one, so the order is Instantiate, ClearInstance, then
        // Instantiate again.
        if(TypedNodeInstance is not null) 
			throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E0<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) 
	{
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E0<T0,T1,T2,T3,T4,T5,T6,T7,TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }
        throw new ArgumentException("Node instance is not of type "+typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E0<T0,T1,T2,T3,T4,T5,T6,T7,TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
    protected override ISyncRef GetInputInternal(ref int index)
    {
		// The base class resolves its own inputs first; a non-null result ends the lookup here.
		var baseResult = base.GetInputInternal(ref index);
		if(baseResult != null) return baseResult;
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
		// Only index 0 maps to Result; for 3, the index becomes 2 and null is returned, leaving
		// the reduced index to the caller.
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
        // Base members are created first; until this runs every field here is null, and
        // GetSyncMember would return null for slots 5 to 13.
        base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Fixed order: persistent, updateOrder, EnabledField, Next, Method, then Arg0 to Arg7 and
        // Result at 13; any other index throws ArgumentOutOfRangeException.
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
	// Returns a fresh wrapper with no runtime node attached until Instantiate or
	// AssociateInstanceInternal runs.
	public static AsyncObjectFunctionProxy_00E0<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00E0<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
    }
}
