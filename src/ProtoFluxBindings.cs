/*
 * Defines four generic proxy classes, each wrapping an asynchronous function of six, seven or
 * eight arguments whose result is a Task<TResult>, as a graph node built on
 * DataModelAsyncMethodProxy. Every proxy holds one synced reference per argument, pointing at
 * another node's output, plus one object output that carries the result. A proxy gets its typed
 * node either by creating it in Instantiate or by binding an existing one in
 * AssociateInstanceInternal, and ClearInstance releases it. GetInputInternal, GetOutputInternal
 * and GetSyncMember all place this class's own members after those of the base, so every
 * index-based lookup must agree with the counts and declaration order.
 */
using System;
using System.Threading.Tasks;

using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS1591

namespace FrooxEngine
{
	namespace FrooxEngine.ProtoFlux.CoreNodes
	{
		/// <summary>
		/// Proxy for a six-argument async function in which T1, T3 and T4 must be unmanaged. The
		/// node instance it creates or binds has exactly this generic signature.
		/// </summary>
		[GenericTypes((GenericTypesAttribute.Group)3)]
		[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
		public class AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
		{
			/// <summary>
			/// Each argument is a synced reference to the output that supplies it. An argument
			/// whose type is unconstrained, such as T0, T2 or T5, references an object output. An
			/// unmanaged argument, such as T1, T3 or T4, references a value output instead.
			/// </summary>
			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

			/// <summary>
			/// The single output, which carries the awaited TResult. It is an object output because
			/// TResult has no unmanaged constraint.
			/// </summary>
			public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

			public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>);

			/// <summary>
			/// Holds the node this proxy drives. It stays null until Instantiate or
			/// AssociateInstanceInternal sets it, and ClearInstance nulls it again.
			/// </summary>
			public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

			/// <summary>
			/// Creates the node only once. A second call throws while a node is still held, so
			/// ClearInstance must run before a new node can be made.
			/// </summary>
			public override N Instantiate<N>()
			{
				if (TypedNodeInstance != null)
				{
					throw new InvalidOperationException("Node has already been instantiated");
				}
				global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_0025_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>();
				TypedNodeInstance = asyncObjectFunctionProxy_0025_;
				// TypedNodeInstance is assigned before the cast. If N is not a type the node can
				// be viewed as, the caller gets null but the proxy still keeps the node.
				return asyncObjectFunctionProxy_0025_ as N;
			}

			/// <summary>
			/// Binds a node that already exists instead of creating one. When the type does not
			/// match exactly, this throws ArgumentException and TypedNodeInstance keeps its
			/// previous value.
			/// </summary>
			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
				{
					TypedNodeInstance = typedNodeInstance;
					return;
				}
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
			}

			/// <summary>
			/// Drops the reference to the node, which lets Instantiate or AssociateInstanceInternal
			/// succeed again afterwards.
			/// </summary>
			public override void ClearInstance()
			{
				TypedNodeInstance = null;
			}

			/// <summary>
			/// The 6 added here must match the six cases in GetInputInternal and the Arg fields in
			/// InitializeSyncMembers.
			/// </summary>
			public override int NodeInputCount => base.NodeInputCount + 6;

			public override int NodeOutputCount => base.NodeOutputCount + 1;

			/// <summary>
			/// The base class is asked first and gets the shared index by reference. Only when it
			/// returns nothing is the index it leaves treated as a position among Arg0 to Arg5.
			/// </summary>
			protected override ISyncRef GetInputInternal(ref int index)
			{
				if (base.GetInputInternal(ref index) is ISyncRef result)
				{
					return result;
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
					// When the index is out of range, it is shifted past this class's six inputs
					// so that lookup can continue further along. For example, a leftover 7 becomes
					// 1 and null is returned.
					index -= 6;
					return null;
				}
			}

			/// <summary>
			/// The same pattern as the inputs, with a single own output: a leftover 0 returns
			/// Result.
			/// </summary>
			protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
			{
				if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
				{
					return result;
				}
				if (index == 0)
				{
					return Result;
				}
				// The index is reduced by one so that a leftover 3, for example, comes out as 2
				// for any later lookup.
				index--;
				return null;
			}

			public override string NodeName => "Async Function Proxy";

			public AsyncObjectFunctionProxy_0025()
			{
			}

			/// <summary>
			/// The base members are created first, then the arguments in declaration order, then
			/// Result. Every field read by the lookups is set here, not in the constructor.
			/// </summary>
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
				Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
				Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
				Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
				Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
				Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
				Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
			}

			/// <summary>
			/// Indices 0 to 4 are members inherited from the base class; indices 5 to 10 are Arg0
			/// to Arg5 and index 11 is Result. Any index past 11 throws. Adding, removing or
			/// reordering a member means renumbering this table and the two lookup methods
			/// together.
			/// </summary>
			public override ISyncMember GetSyncMember(int index)
			{
				return index switch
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
					11 => Result, 
					_ => throw new ArgumentOutOfRangeException(), 
				};
			}

			/// <summary>
			/// Hides the base factory of the same name and returns a fresh, unbound proxy of this
			/// exact generic type.
			/// </summary>
			public static new AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> __New()
			{
				return new AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>();
			}
		}

		/// <summary>
		/// Seven-argument variant of the class above. The extra Arg6 requires T6 to be unmanaged,
		/// so it references a value output.
		/// </summary>
		[GenericTypes((GenericTypesAttribute.Group)3)]
		[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
		public class AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
		{
			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

			/// <summary>
			/// Arg6 is the seventh input, reached when the index the base leaves is 6.
			/// </summary>
			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

			public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

			public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>);

			public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

			public override N Instantiate<N>()
			{
				if (TypedNodeInstance != null)
				{
					throw new InvalidOperationException("Node has already been instantiated");
				}
				global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_0025_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>();
				TypedNodeInstance = asyncObjectFunctionProxy_0025_;
				return asyncObjectFunctionProxy_0025_ as N;
			}

			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
				{
					TypedNodeInstance = typedNodeInstance;
					return;
				}
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
			}

			public override void ClearInstance()
			{
				TypedNodeInstance = null;
			}

			/// <summary>
			/// Seven own inputs now, so the count, the switch and GetSyncMember each grow by one
			/// compared with the six-argument proxy.
			/// </summary>
			public override int NodeInputCount => base.NodeInputCount + 7;

			public override int NodeOutputCount => base.NodeOutputCount + 1;

			/// <summary>
			/// The lookup is the same as in the six-argument proxy, with one more case for Arg6.
			/// </summary>
			protected override ISyncRef GetInputInternal(ref int index)
			{
				if (base.GetInputInternal(ref index) is ISyncRef result)
				{
					return result;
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
					// The shift is 7 here. A leftover index of 9, for example, becomes 2 before
					// null is returned.
					index -= 7;
					return null;
				}
			}

			protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
			{
				if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
				{
					return result;
				}
				if (index == 0)
				{
					return Result;
				}
				index--;
				return null;
			}

			public override string NodeName => "Async Function Proxy";

			public AsyncObjectFunctionProxy_0025()
			{
			}

			/// <summary>
			/// Arg6 is created between Arg5 and Result, which keeps the creation order matching the
			/// index order in GetSyncMember.
			/// </summary>
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
				Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
				Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
				Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
				Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
				Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
				Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
				Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
			}

			/// <summary>
			/// Result moves to index 12 because Arg6 takes index 11. Any index past 12 throws
			/// ArgumentOutOfRangeException.
			/// </summary>
			public override ISyncMember GetSyncMember(int index)
			{
				return index switch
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
					12 => Result, 
					_ => throw new ArgumentOutOfRangeException(), 
				};
			}

			/// <summary>
			/// Returns a new unbound seven-argument proxy and hides the base member of the same
			/// name.
			/// </summary>
			public static new AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
			{
				return new AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>();
			}
		}

		/// <summary>
		/// Eight-argument variant. T1, T3, T4, T6 and T7 must be unmanaged and map to value
		/// outputs; T0, T2 and T5 map to object outputs.
		/// </summary>
		[GenericTypes((GenericTypesAttribute.Group)3)]
		[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
		public class AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
		{
			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

			/// <summary>
			/// Arg7 is the eighth input and the last one; like Arg6 it references a value output.
			/// </summary>
			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

			public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

			public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

			public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

			public override N Instantiate<N>()
			{
				if (TypedNodeInstance != null)
				{
					throw new InvalidOperationException("Node has already been instantiated");
				}
				global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_0025_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
				TypedNodeInstance = asyncObjectFunctionProxy_0025_;
				return asyncObjectFunctionProxy_0025_ as N;
			}

			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
				{
					TypedNodeInstance = typedNodeInstance;
					return;
				}
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
			}

			public override void ClearInstance()
			{
				TypedNodeInstance = null;
			}

			/// <summary>
			/// Eight own inputs, matching cases 0 to 7 below and the eight Arg fields.
			/// </summary>
			public override int NodeInputCount => base.NodeInputCount + 8;

			public override int NodeOutputCount => base.NodeOutputCount + 1;

			protected override ISyncRef GetInputInternal(ref int index)
			{
				if (base.GetInputInternal(ref index) is ISyncRef result)
				{
					return result;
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
					// The shift is 8. A leftover index of 8 becomes 0, which hands the lookup on
					// past these inputs.
					index -= 8;
					return null;
				}
			}

			protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
			{
				if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
				{
					return result;
				}
				if (index == 0)
				{
					return Result;
				}
				index--;
				return null;
			}

			public override string NodeName => "Async Function Proxy";

			public AsyncObjectFunctionProxy_0025()
			{
			}

			/// <summary>
			/// All eight arguments are created in order before Result, so their positions line up
			/// with the lookup tables.
			/// </summary>
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
				Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
				Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
				Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
				Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
				Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
				Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
				Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
				Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
			}

			/// <summary>
			/// Arg0 to Arg7 fill indices 5 to 12 and Result sits at 13, the highest index accepted.
			/// </summary>
			public override ISyncMember GetSyncMember(int index)
			{
				return index switch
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
					_ => throw new ArgumentOutOfRangeException(), 
				};
			}

			/// <summary>
			/// Returns a new unbound eight-argument proxy of exactly this generic signature.
			/// </summary>
			public static new AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
			{
				return new AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			}
		}

		/// <summary>
		/// Six-argument proxy whose unmanaged parameters are T0, T3 and T4, not T1, T3 and T4. As a
		/// result Arg0 references a value output and Arg1 an object output.
		/// </summary>
		[GenericTypes((GenericTypesAttribute.Group)3)]
		[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
		public class AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged
		{
			/// <summary>
			/// The only change from the first six-argument proxy is in Arg0 and Arg1: Arg0 is a
			/// value output here and Arg1 is an object output.
			/// </summary>
			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

			public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

			public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

			public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>);

			public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

			/// <summary>
			/// Works like the other Instantiate methods: it throws while a node is held, otherwise
			/// it stores a new node of this type and casts it to N.
			/// </summary>
			public override N Instantiate<N>()
			{
				if (TypedNodeInstance != null)
				{
					throw new InvalidOperationException("Node has already been instantiated");
				}
				global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_0026_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>();
				TypedNodeInstance = asyncObjectFunctionProxy_0026_;
				return asyncObjectFunctionProxy_0026_ as N;
			}

			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
				{
					TypedNodeInstance = typedNodeInstance;
					return;
				}
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
			}

			public override void ClearInstance()
			{
				TypedNodeInstance = null;
			}

			/// <summary>
			/// Six own inputs and one output, the same layout as the first proxy. Only the output
			/// kind behind each argument differs.
			/// </summary>
			public override int NodeInputCount => base.NodeInputCount + 6;

			public override int NodeOutputCount => base.NodeOutputCount + 1;

			protected override ISyncRef GetInputInternal(ref int index)
			{
				if (base.GetInputInternal(ref index) is ISyncRef result)
				{
					return result;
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
					// The shift is 6 here. A leftover 6 becomes 0 and a leftover 10 becomes 4.
					index -= 6;
					return null;
				}
			}

			protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
			{
				if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
				{
					return result;
				}
				if (index == 0)
				{
					return Result;
				}
				index--;
				return null;
			}

			public override string NodeName => "Async Function Proxy";

			public AsyncObjectFunctionProxy_0026()
			{
			}

			/// <summary>
			/// Arg0 and Arg1 are built as value and object references respectively, mirroring their
			/// field types above.
			/// </summary>
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
				Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
				Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
				Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
				Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
				Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
				Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
			}

			/// <summary>
			/// The same numbering as the first proxy: base members at 0 to 4, arguments at 5 to 10
			/// and Result at 11.
			/// </summary>
			public override ISyncMember GetSyncMember(int index)
			{
				return index switch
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
					11 => Result, 
					_ => throw new ArgumentOutOfRangeException(), 
				};
			}

			/// <summary>
			/// Returns a new unbound instance and hides the base factory of the same name.
			/// </summary>
			public static new AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> __New()
			{
				return new AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>();
			}
		}
	}
}

#pragma warning restore CS1591
