/*
 * Maintains a synced component for a ProtoFlux method-proxy node taking an eight-argument Action,
 * where each argument is a reference to the output that provides its value. T1 to T4 and T6 carry
 * the unmanaged constraint and bind to value outputs; T0, T5 and T7 bind to object outputs. At
 * most one node of the same-named global CoreNodes type is stored in TypedNodeInstance, from
 * Instantiate or association, until ClearInstance clears it. Lookups by index list the base
 * class's inputs and members first and then the eight arguments.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[GenericTypes(GenericTypesAttribute.Group.Group3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
	{
		/// <summary>
		/// Arg0 uses an object output because T0 is unconstrained, whereas Arg1 to Arg4 and Arg6
		/// use value outputs.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Refuses to build a second node while one is held; ClearInstance must run first.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = instance;
			// When N does not fit the node, the cast gives null, although TypedNodeInstance
			// already refers to the new node.
			return instance as N;
		}

		/// <summary>
		/// Adopts a node built elsewhere, overwriting any held node. A wrong type throws
		/// ArgumentException before assignment, so the old reference remains.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		/// <summary>
		/// Clearing the reference is what re-enables Instantiate.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// The base class resolves the index first. A null result means the leftover index selects
		/// among the eight Arg references, for example 2 gives Arg2.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// Past the Arg range the index drops by 8, in step with NodeInputCount, and null
				// signals no input was found here.
				index -= 8;
				return null;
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
			}
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Indexes 0 to 4 return the inherited members and 5 to 12 return Arg0 to Arg7 in order;
		/// reordering these cases changes what each index refers to.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Produces a bare component; its node is created later through Instantiate.
		/// </summary>
		public static SyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
