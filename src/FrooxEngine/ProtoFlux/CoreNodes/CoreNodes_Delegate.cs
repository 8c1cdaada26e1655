/*
 * Five generic proxy classes let the data model hold a function-style node. Each node's delegate
 * takes six, seven or eight arguments and returns an unmanaged result, and each proxy pairs with a
 * runtime node type of the same name in the FrooxEngine.ProtoFlux.CoreNodes namespace. A proxy
 * keeps one typed runtime node: Instantiate creates it or AssociateInstanceInternal binds it, and
 * ClearInstance drops it. The node must be null before Instantiate can run again. Arguments link
 * through SyncRef fields, to value outputs when the type parameter is unmanaged and to object
 * outputs otherwise, and the result is a single value output. InitializeSyncMembers,
 * GetSyncMember, the input and output counts and both ref-index lookups all number the same
 * members, so adding or reordering an argument means changing them together.
 */
using System;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for a six-argument function whose first, second and fourth arguments and result are
	/// unmanaged. Those arguments link to value outputs, and the third, fifth and sixth link to
	/// object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.N)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T3 : unmanaged
		where TResult : unmanaged
	{
		/// <summary>
		/// Reports the runtime node type this proxy works with. It names the same closed generic
		/// type that Instantiate creates and AssociateInstanceInternal checks for.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>);

		/// <summary>
		/// Holds the one runtime node tied to this proxy. It is null until Instantiate or
		/// AssociateInstanceInternal sets it, and null again after ClearInstance.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		/// <summary>
		/// Exposes the typed node through the untyped interface, so it is null whenever
		/// TypedNodeInstance is.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Link to the output feeding argument 0, a value output because T0 is unmanaged. Like
		/// every argument field, it stays null until InitializeSyncMembers runs.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		/// <summary>
		/// Argument 2 links to an object output because T2 carries no unmanaged constraint.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		/// <summary>
		/// The node's own output for the delegate result. It is created by this proxy rather than
		/// referenced, which is why it is a NodeValueOutput and not a SyncRef.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// Creates the runtime node once; a second call without ClearInstance in between throws
		/// InvalidOperationException. The new node is stored before the cast to N, so if N does not
		/// match, the caller gets null while the node stays recorded.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Binds an existing runtime node instead of creating one. The pattern check accepts this
		/// closed generic type or a subtype; anything else raises ArgumentException and leaves the
		/// current instance unchanged.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>));
		}

		/// <summary>
		/// Drops the runtime node reference, which lets Instantiate succeed again.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Calls the base first, then creates one link per argument and the result output. Until
		/// this runs, GetSyncMember hands back null for indices 5 to 11.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Maps a flat member index to a field. Indices 0 to 4 are the inherited persistent,
		/// updateOrder, EnabledField, Next and Method, 5 to 10 are Arg0 to Arg5, and 11 is Result.
		/// For example, index 8 returns Arg3, and anything outside 0 to 11, negatives included,
		/// throws ArgumentOutOfRangeException.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Six inputs on top of the base's, one per argument link. This must equal the case count
		/// in GetInputInternal and the amount it subtracts.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		/// <summary>
		/// Adds the single Result output to whatever the base exposes.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Resolves an input by a running index passed by reference. The base gets the first try
		/// and may adjust the index; once it returns null, the index that remains is read as a
		/// position among this class's inputs.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			// With the base's inputs passed, cases 0 to 5 pick Arg0 to Arg5 in declaration order.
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
			default:
				// Past the last argument, the index is reduced by this class's six inputs and null
				// signals no match here. For example, a remaining 8 leaves 2 for any later lookup.
				index -= 6;
				return null;
			}
		}

		/// <summary>
		/// Uses the same ref-index scheme as the inputs, but with one slot. After the base
		/// declines, a remaining 0 is Result and any other index is reduced by one.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
			if (nodeOutput != null)
			{
				return nodeOutput;
			}
			if (index != 0)
			{
				// For example, a remaining index of 3 becomes 2 and null is returned, showing this
				// class used up one output slot.
				index--;
				return null;
			}
			return Result;
		}

		/// <summary>
		/// Display name shared by all five proxies here, whatever their argument count.
		/// </summary>
		public override string NodeName => "Function Proxy";

		/// <summary>
		/// Static factory for the proxy itself. TypedNodeInstance stays null until Instantiate or
		/// AssociateInstanceInternal runs.
		/// </summary>
		public static SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument variant with the same layout as the six-argument proxy plus Arg6. Arg6 is a
	/// value link because T6 is unmanaged, so the inputs grow to seven and Result moves to member
	/// index 12.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.N)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T3 : unmanaged
		where T6 : unmanaged
		where TResult : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		/// <summary>
		/// Arg6 is appended last, which keeps Arg0 to Arg5 at the same indices as in the
		/// six-argument proxy.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// Throws if a node is already held; otherwise it creates and stores the seven-argument
		/// runtime node before casting it to N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Accepts only a node of this seven-argument type or a subtype. A mismatch throws and
		/// keeps the previous instance.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Arg6 is created after Arg5, matching its place at member index 11.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Indices 5 to 11 hold Arg0 to Arg6 and index 12 holds Result. For example, index 11
		/// returns Arg6 and index 13 throws.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Seven argument inputs beyond the base's, matching cases 0 to 6 below and the subtraction
		/// of 7.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// After the base takes its share, a remaining 0 to 6 selects an argument. A remaining 10
		/// becomes 3 and yields null.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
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
			default:
				index -= 7;
				return null;
			}
		}

		/// <summary>
		/// Result is this class's only output slot, found at remaining index 0.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
			if (nodeOutput != null)
			{
				return nodeOutput;
			}
			if (index != 0)
			{
				index--;
				return null;
			}
			return Result;
		}

		public override string NodeName => "Function Proxy";

		/// <summary>
		/// Creates the seven-argument proxy with no runtime node attached yet.
		/// </summary>
		public static SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Eight-argument variant, the largest here. T6 and T7 are unmanaged, so Arg6 and Arg7 both
	/// link to value outputs, while Arg2, Arg4 and Arg5 stay object links.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.N)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T3 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
		where TResult : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Arg7 is the last input slot; together with Arg0 to Arg6 it makes up the eight inputs
		/// that NodeInputCount adds.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// Creates the eight-argument runtime node once, refusing a second creation until
		/// ClearInstance clears the stored node.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Rejects any node that is not this eight-argument type or a subtype, so a proxy never
		/// holds a node of a different arity.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The base initializes first, then the eight argument links and Result fill member indices
		/// 5 to 13.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Index 12 is Arg7 and index 13 is Result, so valid indices run from 0 to 13. For example,
		/// index 9 returns Arg4.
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
			case 13:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Eight inputs are added, one per argument. Changing the argument list means updating this
		/// count, the switch below and its subtraction of 8 together.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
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
				// A remaining index of 8 becomes 0 here, meaning exactly this class's inputs were
				// skipped.
				index -= 8;
				return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
			if (nodeOutput != null)
			{
				return nodeOutput;
			}
			if (index != 0)
			{
				index--;
				return null;
			}
			// Reached only when the base declined and the remaining index is exactly 0.
			return Result;
		}

		public override string NodeName => "Function Proxy";

		/// <summary>
		/// Creates the eight-argument proxy with TypedNodeInstance still null.
		/// </summary>
		public static SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Has the same six-argument shape as the first proxy, except that T0 has no unmanaged
	/// constraint. Arg0 therefore links to an object output, and only T1, T3 and the result are
	/// unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.N)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
		where T1 : unmanaged
		where T3 : unmanaged
		where TResult : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Object link for argument 0, the one field whose link kind differs from the six-argument
		/// SyncValueFunctionProxy_0034.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// Creation follows the same once-only rule; only the node type built here differs.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Binds only a node of this six-argument type or a subtype, even though
		/// SyncValueFunctionProxy_0034 has the same arity.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Arg0 is created as an object-output link to match its field type.
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Member numbering is identical to the first proxy's: 5 to 10 for the arguments and 11 for
		/// Result.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Six argument inputs, the same count as the other six-argument proxy.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// After the base declines, a remaining 0 to 5 picks an argument link whatever its value or
		/// object kind.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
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
			default:
				// For example, a remaining 6 becomes 0 and null is returned.
				index -= 6;
				return null;
			}
		}

		/// <summary>
		/// One output slot: a remaining 0 yields Result, and any other index is reduced by one
		/// before null is returned.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
			if (nodeOutput != null)
			{
				return nodeOutput;
			}
			if (index != 0)
			{
				index--;
				return null;
			}
			return Result;
		}

		public override string NodeName => "Function Proxy";

		/// <summary>
		/// Creates this six-argument proxy with no runtime node yet.
		/// </summary>
		public static SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument form of the previous proxy. Arg0, Arg2, Arg4 and Arg5 are object links, while
	/// Arg1, Arg3 and Arg6 are value links.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.N)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T1 : unmanaged
		where T3 : unmanaged
		where T6 : unmanaged
		where TResult : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		/// <summary>
		/// Value link for the seventh argument, since T6 is unmanaged.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// A node must not already be held; otherwise the seven-argument runtime node is created,
		/// stored, then cast to N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Binds only a node of this seven-argument type or a subtype; anything else throws
			// ArgumentException.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The base members come first, then Arg0 through Arg6 and finally Result.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Indices 5 to 11 are Arg0 to Arg6 and index 12 is Result. For example, index 7 returns
		/// Arg2, which is an object link here.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Seven inputs, kept equal to the cases 0 to 6 and the subtraction of 7 in
		/// GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// With the base's inputs passed, a remaining 6 returns Arg6, and a remaining 7 becomes 0
		/// and yields null.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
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
			default:
				index -= 7;
				return null;
			}
		}

		/// <summary>
		/// After the base declines, a remaining 0 yields Result; any other index drops by one and
		/// null is returned.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
			if (nodeOutput != null)
			{
				return nodeOutput;
			}
			if (index != 0)
			{
				index--;
				return null;
			}
			return Result;
		}

		/// <summary>
		/// Shares the display name of every proxy here; the argument types set by the generic
		/// parameters tell them apart.
		/// </summary>
		public override string NodeName => "Function Proxy";

		/// <summary>
		/// Creates the seven-argument proxy; the runtime node is attached later through Instantiate
		/// or AssociateInstanceInternal.
		/// </summary>
		public static SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
