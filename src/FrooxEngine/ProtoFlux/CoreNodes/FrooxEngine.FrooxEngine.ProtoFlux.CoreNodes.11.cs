using System;
using Elements.Core;
using Elements.Data;
using Elements.Assets;
using SkyFrost.Base;
using SkyFrost.Base.Models;





namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Adapter for a six-argument data-model function returning TResult. Arguments 0, 2, 3 and 4
	/// are value inputs and 1 and 5 are object inputs. The unmanaged constraints on T0, T2, T3, T4
	/// and TResult match the value-output references and the value output below, so changing an
	/// argument between value and object means changing both its field type and its constraint.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Generic3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>>
		where T0 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where TResult : unmanaged
	{
		/// <summary>
		/// The declaration order of Arg0 to Arg5 must match their order in InitializeSyncMembers,
		/// GetInputInternal and GetSyncMember, because each of those maps positions to these
		/// fields.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		/// <summary>
		/// This is the only output, so it is index 0 in GetOutputInternal and the last sync member.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		
		/// <summary>
		/// The <see cref="Type"/> of this <see cref="IProtoFluxNode"/>.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>);
		
		/// <summary>
		/// The strongly typed instance of the underlying node.
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		/// <summary>
		/// The node instance.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the node instance for this proxy given it's type.
		/// </summary>
		public override N Instantiate<N>()
		{
			// A proxy holds at most one node. Call ClearInstance first to create a fresh one.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			// TypedNodeInstance is already set when this cast runs. If N is not compatible with
			// the node type, the caller gets null while the proxy still holds the new node.
			return instance as N;
		}
		
		/// <summary>
		/// Called by the AssociateNode node tool to set the currently held node.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A node of a matching type replaces any node already held, with no check for an
			// existing instance.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			
			// A node of another type, including a proxy with different generic arguments, is
			// rejected, and the held node stays unchanged.
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>));
		}

		/// <summary>
		/// Called by the ClearNode node tool to remove the currently held node.
		/// </summary>
		public override void ClearInstance()
		{
			// After this, NodeInstance is null and Instantiate may be called again.
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The amount of inputs in this node.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		/// <summary>
		/// The amount of outputs in this node.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Returns the input at the given <paramref name="index"/>.
		/// If this is greater than or equal to <see cref="NodeInputCount"/>, this method is expected to mutate the value of <paramref name="index"/> in order to make up for this mismatch.
		/// Eg. if index is 10 and this node has 7 inputs, index must be mutated to be 3.
		/// In doing so it uses the inputs defined by the inheriting node in order to allow for overriding inputs.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base class resolves its own inputs first and, when it does not own the index,
			// lowers it by its input count. The cases below therefore always see an index relative
			// to this class's first argument.
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef baseValue)
			{
				return baseValue;
			}
			
			// The cases must cover exactly as many indices as NodeInputCount adds, here 0 to 5.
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
					// This lowers the index past this class's six inputs so a caller can keep
					// resolving. For example, an index of 10 left here becomes 4 and null is
					// returned.
					index -= 6;
					return null;
			}
		}

		/// <summary>
		/// Returns the output at the given <paramref name="index"/>.
		/// If this is greater than or equal to <see cref="NodeOutputCount"/>, this method is expected to mutate the value of <paramref name="index"/> in order to make up for this mismatch.
		/// Eg. if index is 10 and this node has 7 outputs, index must be mutated to be 3.
		/// In doing so it uses the outputs defined by the inheriting node in order to allow for overriding outputs.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			// As with inputs, the base resolves its outputs first, so Result is always at relative
			// index 0.
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseValue)
			{
				return baseValue;
			}
			
			switch (index)
			{
				case 0:
					return Result;
				default:
					// This steps past the single Result output. For example, a relative index of 3
					// becomes 2.
					index -= 1;
					return null;
			}
		}
		
		/// <summary>
		/// The name of this node.
		/// </summary>
		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0022()
		{
		}

		/// <summary>
		/// The base members must be created first because GetSyncMember numbers them before this
		/// class's fields.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	
			this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Gets the sync member at the given index for the current type.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				// Indices 0 to 4 are the base members, and this class's fields follow in
				// declaration order. For example, Arg0 is 5 and Result is 11. Inserting a member
				// shifts every later index.
				case 0: return ( persistent);
				case 1: return ( updateOrder);
				case 2: return ( EnabledField);
				case 3: return ( Next);
				case 4: return ( Method);
				case 5: return ( Arg0);
				case 6: return ( Arg1);
				case 7: return ( Arg2);
				case 8: return ( Arg3);
				case 9: return ( Arg4);
				case 10: return ( Arg5);
				case 11: return ( Result);
				// Any index past Result throws, so the highest valid index is 11.
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates a new instance of this subtype.
		/// </summary>
		public static SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
}


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument form. It has the same layout as the six-argument adapter plus Arg6, a value
	/// input constrained to unmanaged. This class overloads the same name by generic arity.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Generic3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T0 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
		where TResult : unmanaged
	{
		/// <summary>
		/// The declaration order must match InitializeSyncMembers, GetInputInternal and
		/// GetSyncMember.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		
		/// <summary>
		/// The <see cref="Type"/> of this <see cref="IProtoFluxNode"/>.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>);
		
		/// <summary>
		/// The strongly typed instance of the underlying node.
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		/// <summary>
		/// The node instance.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the node instance for this proxy given it's type.
		/// </summary>
		public override N Instantiate<N>()
		{
			// Only one node may be held. ClearInstance allows a new one.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			// If N does not fit, the caller receives null while the node is still stored.
			return instance as N;
		}
		
		/// <summary>
		/// Called by the AssociateNode node tool to set the currently held node.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A matching node replaces any held node without checking.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		/// <summary>
		/// Called by the ClearNode node tool to remove the currently held node.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The amount of inputs in this node.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		/// <summary>
		/// The amount of outputs in this node.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Returns the input at the given <paramref name="index"/>.
		/// If this is greater than or equal to <see cref="NodeInputCount"/>, this method is expected to mutate the value of <paramref name="index"/> in order to make up for this mismatch.
		/// Eg. if index is 10 and this node has 7 inputs, index must be mutated to be 3.
		/// In doing so it uses the inputs defined by the inheriting node in order to allow for overriding inputs.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base lowers the index by its own input count when it does not own it.
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef baseValue)
			{
				return baseValue;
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
					// This skips the seven inputs. For example, an index of 9 becomes 2.
					index -= 7;
					return null;
			}
		}

		/// <summary>
		/// Returns the output at the given <paramref name="index"/>.
		/// If this is greater than or equal to <see cref="NodeOutputCount"/>, this method is expected to mutate the value of <paramref name="index"/> in order to make up for this mismatch.
		/// Eg. if index is 10 and this node has 7 outputs, index must be mutated to be 3.
		/// In doing so it uses the outputs defined by the inheriting node in order to allow for overriding outputs.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseValue)
			{
				return baseValue;
			}
			
			switch (index)
			{
				case 0:
					return Result;
				default:
					index -= 1;
					return null;
			}
		}
		
		/// <summary>
		/// The name of this node.
		/// </summary>
		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0022()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are created first to keep the sync member numbering.
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	
			this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Gets the sync member at the given index for the current type.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				// Base members take indices 0 to 4, so Arg0 is 5, Arg6 is 11 and Result is 12.
				case 0: return ( persistent);
				case 1: return ( updateOrder);
				case 2: return ( EnabledField);
				case 3: return ( Next);
				case 4: return ( Method);
				case 5: return ( Arg0);
				case 6: return ( Arg1);
				case 7: return ( Arg2);
				case 8: return ( Arg3);
				case 9: return ( Arg4);
				case 10: return ( Arg5);
				case 11: return ( Arg6);
				case 12: return ( Result);
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates a new instance of this subtype.
		/// </summary>
		public static SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight-argument form. Arg6 and Arg7 are value inputs, so T6 and T7 carry the unmanaged
	/// constraint, and Arg1 and Arg5 stay object inputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Generic3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T0 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
		where TResult : unmanaged
	{
		/// <summary>
		/// The declaration order must match InitializeSyncMembers, GetInputInternal and
		/// GetSyncMember.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		
		/// <summary>
		/// The <see cref="Type"/> of this <see cref="IProtoFluxNode"/>.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		
		/// <summary>
		/// The strongly typed instance of the underlying node.
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		/// <summary>
		/// The node instance.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the node instance for this proxy given it's type.
		/// </summary>
		public override N Instantiate<N>()
		{
			// Only one node may be held. ClearInstance allows a new one.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			// If N does not fit, the caller receives null while the node is still stored.
			return instance as N;
		}
		
		/// <summary>
		/// Called by the AssociateNode node tool to set the currently held node.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		/// <summary>
		/// Called by the ClearNode node tool to remove the currently held node.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The amount of inputs in this node.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// The amount of outputs in this node.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Returns the input at the given <paramref name="index"/>.
		/// If this is greater than or equal to <see cref="NodeInputCount"/>, this method is expected to mutate the value of <paramref name="index"/> in order to make up for this mismatch.
		/// Eg. if index is 10 and this node has 7 inputs, index must be mutated to be 3.
		/// In doing so it uses the inputs defined by the inheriting node in order to allow for overriding inputs.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base resolves first, so case 0 is always Arg0.
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef baseValue)
			{
				return baseValue;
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
					// This skips the eight inputs. For example, an index of 10 becomes 2.
					index -= 8;
					return null;
			}
		}

		/// <summary>
		/// Returns the output at the given <paramref name="index"/>.
		/// If this is greater than or equal to <see cref="NodeOutputCount"/>, this method is expected to mutate the value of <paramref name="index"/> in order to make up for this mismatch.
		/// Eg. if index is 10 and this node has 7 outputs, index must be mutated to be 3.
		/// In doing so it uses the outputs defined by the inheriting node in order to allow for overriding outputs.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseValue)
			{
				return baseValue;
			}
			
			switch (index)
			{
				case 0:
					return Result;
				default:
					index -= 1;
					return null;
			}
		}
		
		/// <summary>
		/// The name of this node.
		/// </summary>
		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0022()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are created first to keep the sync member numbering.
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	
			this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Gets the sync member at the given index for the current type.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				// Base members take indices 0 to 4, so Arg7 is 12 and Result is 13.
				case 0: return ( persistent);
				case 1: return ( updateOrder);
				case 2: return ( EnabledField);
				case 3: return ( Next);
				case 4: return ( Method);
				case 5: return ( Arg0);
				case 6: return ( Arg1);
				case 7: return ( Arg2);
				case 8: return ( Arg3);
				case 9: return ( Arg4);
				case 10: return ( Arg5);
				case 11: return ( Arg6);
				case 12: return ( Arg7);
				case 13: return ( Result);
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates a new instance of this subtype.
		/// </summary>
		public static SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Six-argument form in which Arg0 and Arg1 are both object inputs, so T0 and T1 have no
	/// constraint. Only T2, T3, T4 and TResult must be unmanaged. It differs from the 0022 form
	/// only in Arg0's kind.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Generic3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>>
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where TResult : unmanaged
	{
		/// <summary>
		/// Arg0 is an object input here, unlike the 0022 form. The same position is still index 0
		/// for inputs and 5 for sync members.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		
		/// <summary>
		/// The <see cref="Type"/> of this <see cref="IProtoFluxNode"/>.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>);
		
		/// <summary>
		/// The strongly typed instance of the underlying node.
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		/// <summary>
		/// The node instance.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the node instance for this proxy given it's type.
		/// </summary>
		public override N Instantiate<N>()
		{
			// Only one node may be held. ClearInstance allows a new one.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			// If N does not fit, the caller receives null while the node is still stored.
			return instance as N;
		}
		
		/// <summary>
		/// Called by the AssociateNode node tool to set the currently held node.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>));
		}

		/// <summary>
		/// Called by the ClearNode node tool to remove the currently held node.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The amount of inputs in this node.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		/// <summary>
		/// The amount of outputs in this node.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Returns the input at the given <paramref name="index"/>.
		/// If this is greater than or equal to <see cref="NodeInputCount"/>, this method is expected to mutate the value of <paramref name="index"/> in order to make up for this mismatch.
		/// Eg. if index is 10 and this node has 7 inputs, index must be mutated to be 3.
		/// In doing so it uses the inputs defined by the inheriting node in order to allow for overriding inputs.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base lowers the index by its own input count when it does not own it.
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef baseValue)
			{
				return baseValue;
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
					// This skips the six inputs. For example, an index of 7 becomes 1.
					index -= 6;
					return null;
			}
		}

		/// <summary>
		/// Returns the output at the given <paramref name="index"/>.
		/// If this is greater than or equal to <see cref="NodeOutputCount"/>, this method is expected to mutate the value of <paramref name="index"/> in order to make up for this mismatch.
		/// Eg. if index is 10 and this node has 7 outputs, index must be mutated to be 3.
		/// In doing so it uses the outputs defined by the inheriting node in order to allow for overriding outputs.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseValue)
			{
				return baseValue;
			}
			
			switch (index)
			{
				case 0:
					return Result;
				default:
					index -= 1;
					return null;
			}
		}
		
		/// <summary>
		/// The name of this node.
		/// </summary>
		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0023()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are created first to keep the sync member numbering.
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	
			this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Gets the sync member at the given index for the current type.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				// Base members take indices 0 to 4, so Arg0 is 5 and Result is 11.
				case 0: return ( persistent);
				case 1: return ( updateOrder);
				case 2: return ( EnabledField);
				case 3: return ( Next);
				case 4: return ( Method);
				case 5: return ( Arg0);
				case 6: return ( Arg1);
				case 7: return ( Arg2);
				case 8: return ( Arg3);
				case 9: return ( Arg4);
				case 10: return ( Arg5);
				case 11: return ( Result);
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates a new instance of this subtype.
		/// </summary>
		public static SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
}


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument form of the 0023 layout. Arg6 is a value input, so T6 must be unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Generic3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
		where TResult : unmanaged
	{
		/// <summary>
		/// The declaration order must match InitializeSyncMembers, GetInputInternal and
		/// GetSyncMember.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		
		/// <summary>
		/// The <see cref="Type"/> of this <see cref="IProtoFluxNode"/>.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>);
		
		/// <summary>
		/// The strongly typed instance of the underlying node.
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		/// <summary>
		/// The node instance.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the node instance for this proxy given it's type.
		/// </summary>
		public override N Instantiate<N>()
		{
			// Only one node may be held. ClearInstance allows a new one.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			// If N does not fit, the caller receives null while the node is still stored.
			return instance as N;
		}
		
		/// <summary>
		/// Called by the AssociateNode node tool to set the currently held node.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		/// <summary>
		/// Called by the ClearNode node tool to remove the currently held node.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The amount of inputs in this node.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		/// <summary>
		/// The amount of outputs in this node.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Returns the input at the given <paramref name="index"/>.
		/// If this is greater than or equal to <see cref="NodeInputCount"/>, this method is expected to mutate the value of <paramref name="index"/> in order to make up for this mismatch.
		/// Eg. if index is 10 and this node has 7 inputs, index must be mutated to be 3.
		/// In doing so it uses the inputs defined by the inheriting node in order to allow for overriding inputs.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base lowers the index by its own input count when it does not own it.
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef baseValue)
			{
				return baseValue;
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
					// This skips the seven inputs. For example, an index of 8 becomes 1.
					index -= 7;
					return null;
			}
		}

		/// <summary>
		/// Returns the output at the given <paramref name="index"/>.
		/// If this is greater than or equal to <see cref="NodeOutputCount"/>, this method is expected to mutate the value of <paramref name="index"/> in order to make up for this mismatch.
		/// Eg. if index is 10 and this node has 7 outputs, index must be mutated to be 3.
		/// In doing so it uses the outputs defined by the inheriting node in order to allow for overriding outputs.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseValue)
			{
				return baseValue;
			}
			
			switch (index)
			{
				case 0:
					return Result;
				default:
					index -= 1;
					return null;
			}
		}
		
		/// <summary>
		/// The name of this node.
		/// </summary>
		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0023()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are created first to keep the sync member numbering.
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	
			this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Gets the sync member at the given index for the current type.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				// Base members take indices 0 to 4, so Arg6 is 11 and Result is 12.
				case 0: return ( persistent);
				case 1: return ( updateOrder);
				case 2: return ( EnabledField);
				case 3: return ( Next);
				case 4: return ( Method);
				case 5: return ( Arg0);
				case 6: return ( Arg1);
				case 7: return ( Arg2);
				case 8: return ( Arg3);
				case 9: return ( Arg4);
				case 10: return ( Arg5);
				case 11: return ( Arg6);
				case 12: return ( Result);
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates a new instance of this subtype.
		/// </summary>
		public static SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
