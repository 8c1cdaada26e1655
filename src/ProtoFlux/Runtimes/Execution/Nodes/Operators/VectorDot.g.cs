#pragma warning disable CS0109
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.GraphInspection;
using FrooxEngine.Undo;
using ProtoFlux.Core;
using Elements.Data;
using FrooxEngine.UIX;
using Elements.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.System;
using System.Net.Mail;
using Renderite.Shared;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Execution;
using Elements.Quantity;
using System.Threading;
using TwitchLib.Client.Enums;
using SkyFrost.Base.Models;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System.Linq;
using System.Numerics;
using FrooxEngine.ProtoFlux;
using Awwdio;
using SharpPipe;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	// VectorDot
	// Computes the dot product of two vectors.
	// 
	// If the dot product is 0, the vectors are perpendicular (meaning they create a 90 degree angle).
	// If the dot product is positive, they are less than 90 degrees separated, and if it's negative they are more.
	// 
	// This serves as a convenient way to quickly check angles - you can check if a user is facing a certain direction from their view.
	// 
	// For unit vectors (vectors with a length of 1), the dot product will be between 1 and -1, giving you a convenient relative "amount" of alignment.

	[Grouping("Core.Operators.Dot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Dot_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{		
	#region Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float2);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float2 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float2();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float2 typedNode)
				TypedNodeInstance = typedNode;
			else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float2)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
				return input;
			switch (index) {
				case 0:
					return this.A;
				case 1:
					return this.B;
				default:
				    index -= 2;
				    return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "⋅<br><size=25%>(dot product)";
		public SyncRef<INodeValueOutput<float2>> A;
		public SyncRef<INodeValueOutput<float2>> B;
	#endregion

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float2>>();
			B = new SyncRef<INodeValueOutput<float2>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Dot_Float2 __New() {
			return new Dot_Float2();
		}
	}

	[Grouping("Core.Operators.Dot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Dot_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{		
	#region Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float3);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float3 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float3();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float3 typedNode)
				TypedNodeInstance = typedNode;
			else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
				return input;
			switch (index) {
				case 0:
					return this.A;
				case 1:
					return this.B;
				default:
				    index -= 2;
				    return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "⋅<br><size=25%>(dot product)";
		public SyncRef<INodeValueOutput<float3>> A;
		public SyncRef<INodeValueOutput<float3>> B;
	#endregion

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float3>>();
			B = new SyncRef<INodeValueOutput<float3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Dot_Float3 __New() {
			return new Dot_Float3();
		}
	}

	[Grouping("Core.Operators.Dot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Dot_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{		
	#region Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float4);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float4 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float4();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float4 typedNode)
				TypedNodeInstance = typedNode;
			else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Float4)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
				return input;
			switch (index) {
				case 0:
					return this.A;
				case 1:
					return this.B;
				default:
				    index -= 2;
				    return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "⋅<br><size=25%>(dot product)";
		public SyncRef<INodeValueOutput<float4>> A;
		public SyncRef<INodeValueOutput<float4>> B;
	#endregion

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float4>>();
			B = new SyncRef<INodeValueOutput<float4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Dot_Float4 __New() {
			return new Dot_Float4();
		}
	}

	[Grouping("Core.Operators.Dot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Dot_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
	{		
	#region Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double2);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double2 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double2();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double2 typedNode)
				TypedNodeInstance = typedNode;
			else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double2)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
				return input;
			switch (index) {
				case 0:
					return this.A;
				case 1:
					return this.B;
				default:
				    index -= 2;
				    return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "⋅<br><size=25%>(dot product)";
		public SyncRef<INodeValueOutput<double2>> A;
		public SyncRef<INodeValueOutput<double2>> B;
	#endregion

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<double2>>();
			B = new SyncRef<INodeValueOutput<double2>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Dot_Double2 __New() {
			return new Dot_Double2();
		}
	}

	[Grouping("Core.Operators.Dot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Dot_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
	{		
	#region Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double3);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double3 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double3();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double3 typedNode)
				TypedNodeInstance = typedNode;
			else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
				return input;
			switch (index) {
				case 0:
					return this.A;
				case 1:
					return this.B;
				default:
				    index -= 2;
				    return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "⋅<br><size=25%>(dot product)";
		public SyncRef<INodeValueOutput<double3>> A;
		public SyncRef<INodeValueOutput<double3>> B;
	#endregion

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<double3>>();
			B = new SyncRef<INodeValueOutput<double3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Dot_Double3 __New() {
			return new Dot_Double3();
		}
	}

	[Grouping("Core.Operators.Dot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Dot_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
	{		
	#region Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double4);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double4 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double4();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double4 typedNode)
				TypedNodeInstance = typedNode;
			else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Double4)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
				return input;
			switch (index) {
				case 0:
					return this.A;
				case 1:
					return this.B;
				default:
				    index -= 2;
				    return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "⋅<br><size=25%>(dot product)";
		public SyncRef<INodeValueOutput<double4>> A;
		public SyncRef<INodeValueOutput<double4>> B;
	#endregion

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<double4>>();
			B = new SyncRef<INodeValueOutput<double4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Dot_Double4 __New() {
			return new Dot_Double4();
		}
	}

	[Grouping("Core.Operators.Dot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Dot_Int2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{		
	#region Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int2);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int2 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int2();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int2 typedNode)
				TypedNodeInstance = typedNode;
			else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int2)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
				return input;
			switch (index) {
				case 0:
					return this.A;
				case 1:
					return this.B;
				default:
				    index -= 2;
				    return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "⋅<br><size=25%>(dot product)";
		public SyncRef<INodeValueOutput<int2>> A;
		public SyncRef<INodeValueOutput<int2>> B;
	#endregion

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<int2>>();
			B = new SyncRef<INodeValueOutput<int2>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Dot_Int2 __New() {
			return new Dot_Int2();
		}
	}

	[Grouping("Core.Operators.Dot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Dot_Int3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{		
	#region Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int3);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int3 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int3();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int3 typedNode)
				TypedNodeInstance = typedNode;
			else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
				return input;
			switch (index) {
				case 0:
					return this.A;
				case 1:
					return this.B;
				default:
				    index -= 2;
				    return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "⋅<br><size=25%>(dot product)";
		public SyncRef<INodeValueOutput<int3>> A;
		public SyncRef<INodeValueOutput<int3>> B;
	#endregion

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<int3>>();
			B = new SyncRef<INodeValueOutput<int3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Dot_Int3 __New() {
			return new Dot_Int3();
		}
	}
}
