/*
 * Adapts a runtime node that awaits an eight-argument asynchronous function into a synced
 * ProtoFlux data-model component. Arguments T1, T3 and T5 are unmanaged and linked through value
 * outputs; T0, T2, T4, T6 and T7 use object outputs. Result is an object output for TResult. The
 * index-based input and output lookups let the base class consume its own slots before these are
 * checked. A single typed runtime node is tracked, created by Instantiate or associated
 * afterwards, and released with ClearInstance.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable 1591
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class AsyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
        where T1 : unmanaged
        where T3 : unmanaged
        where T5 : unmanaged
    {
        
        // Needs the global:: qualifier because a shorter name written here would resolve to this
        // proxy class, which shares the runtime node's simple name.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Refuses a second instantiation with InvalidOperationException. The node is stored before
        // the as cast, so a mismatched N returns null while the instance remains held.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Attaches a node built elsewhere; a node of the wrong type is rejected with
        // ArgumentException, and a matching one replaces any held node.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        
		// Arguments alternate by constraint: odd positions 1, 3 and 5 are unmanaged and use value
		// outputs, while every other position uses object outputs.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		
		public NodeObjectOutput<TResult> Result;
		
		

	    // Eight more inputs than the base, one per argument, matching the eight switch cases.
	    public override int NodeInputCount => base.NodeInputCount + 8;
	    public override int NodeOutputCount => base.NodeOutputCount + 1;

		// A null from the base means index now starts at this class's first argument. Local 5
		// returns Arg5; local 8 hits default, returns null and leaves index at 0 for later
		// lookups.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var sync = base.GetInputInternal(ref index);	
			if (sync != null)
				return sync;
			switch (index) 
			{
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
			case 7:
				return Arg7;
			default:
				index -= 8;
				return null;
			}			
		}

		// Only local index 0 maps to Result; every other value is lowered by one before null is
		// returned.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var output = base.GetOutputInternal(ref index);
			if (output != null)
				return output;
			switch(index)
			{
			case 0:
				return Result;
			} 	
			index-= 1;
			return null;
		}

		public override string NodeName => "Async Function Proxy";
	
		// The base members are initialised first, then each argument link and the result output is
		// created new.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		    Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		    Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		    Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		    Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		    Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		    Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		    Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		    Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		    Result = new NodeObjectOutput<TResult>();
		}

		// Arms 0 to 4 return inherited members, 5 to 12 the arguments in order, and 13 Result.
		// Indices outside 0 to 13 throw ArgumentOutOfRangeException.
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
			_ => throw new ArgumentOutOfRangeException()
		};

		public static AsyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new ();
    }
}
#pragma warning restore 1591
