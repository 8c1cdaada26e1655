/*
 * Exposes an eight-argument function proxy node whose arguments are synced references to upstream
 * outputs and whose single result is an object output. Only T2 and T4 are unmanaged and bind to
 * value outputs, while T0, T1, T3, T5, T6 and T7 bind to object outputs. Instantiate creates the
 * runtime node of the same name in global::FrooxEngine.ProtoFlux.CoreNodes and keeps it in
 * TypedNodeInstance. AssociateInstanceInternal attaches an existing node instead, and
 * ClearInstance drops it so a new node can be made. Input and output lookups let the base class
 * claim an index first, then map the rest onto this class's slots.
 */
using Elements.Core;
using Elements.Assets;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFluxFrooxEngineBindings = global::FrooxEngine.ProtoFlux;
using ProtoFluxCoreBindings = global::FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Just T2 and T4 carry the unmanaged constraint, matching the two value-output arguments; all
/// other arguments bind to object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.DataModel)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T4 : unmanaged
{
    public SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T0>> Arg0;

 	public SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T1>> Arg1;

 	public SyncRef<ProtoFluxFrooxEngineBindings::INodeValueOutput<T2>> Arg2;

 	public SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T3>> Arg3;

 	public SyncRef<ProtoFluxFrooxEngineBindings::INodeValueOutput<T4>> Arg4;

 	public SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T5>> Arg5;

 	public SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T6>> Arg6;

 	public SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T7>> Arg7;



 	public ProtoFluxCoreBindings::NodeObjectOutput<TResult> Result;


    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws while a node is still held; the as cast returns null when N does not fit the node.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
            throw new System.InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;

        return node as N;
    }


    // Any node that is not of this exact generic type throws ArgumentException, leaving
    // TypedNodeInstance as it was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
            TypedNodeInstance = typedInstance;
        else
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // The base claims its inputs first; on null, the leftover index 0 to 7 picks Arg0 to Arg7.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef baseResult = base.GetInputInternal(ref index);
        if(baseResult != null)
            return baseResult;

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


			// Beyond these eight the index drops by 8, so 8 comes back as 0.
			default:
                index -= 8;
                return null;
        }
    }
    protected override ProtoFluxFrooxEngineBindings::INodeOutput GetOutputInternal(ref int index)
    {
        ProtoFluxFrooxEngineBindings::INodeOutput baseResult = base.GetOutputInternal(ref index);
        if(baseResult != null)
            return baseResult;

         // Index 0 is Result; any other index is reduced by one and yields null.
         if (index == 0)
            return Result;
        index -= 1;

        return null;
    }

    public override string NodeName => "Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();

        Arg0 = new SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T0>>();

		Arg1 = new SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T1>>();

		Arg2 = new SyncRef<ProtoFluxFrooxEngineBindings::INodeValueOutput<T2>>();

		Arg3 = new SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T3>>();

		Arg4 = new SyncRef<ProtoFluxFrooxEngineBindings::INodeValueOutput<T4>>();

		Arg5 = new SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T5>>();

		Arg6 = new SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T6>>();

		Arg7 = new SyncRef<ProtoFluxFrooxEngineBindings::INodeObjectOutput<T7>>();



		Result = new ProtoFluxCoreBindings::NodeObjectOutput<TResult>();
	}

	// Indices 0 to 4 are base members, 5 to 12 are Arg0 to Arg7 in order and 13 is Result; other
	// indices throw ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,

		6 => Arg1,

		7 => Arg2,

		8 => Arg3,

		9 => Arg4,

		10 => Arg5,

		11 => Arg6,

		12 => Arg7,


		13 => Result,
		_ => throw new System.ArgumentOutOfRangeException()
	};

	// Returns a new proxy with no runtime node attached.
	public static SyncObjectFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
