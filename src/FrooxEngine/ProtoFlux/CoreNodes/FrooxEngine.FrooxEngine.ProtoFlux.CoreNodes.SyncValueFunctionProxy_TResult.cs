/*
 * Binds the runtime node of the same name from the global FrooxEngine.ProtoFlux.CoreNodes
 * namespace to a synced data-model proxy for a function with no arguments and an unmanaged
 * TResult. It adds no inputs and only one value output, so lookups past the base proxy can reach
 * only Result. Instantiate, AssociateInstanceInternal and ClearInstance manage the single held
 * node.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using System.Runtime.CompilerServices;

#pragma warning disable CS0109
#pragma warning disable CS1574
#pragma warning disable CS1584
#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS1572

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes( GenericTypesAttribute.Group.UnmanagedValueType )]
	public class SyncValueFunctionProxy<TResult> : DataModelMethodProxy<Func<TResult>>
		where TResult : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<TResult>);
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				// Instantiating twice without ClearInstance in between throws.
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<TResult>();
			TypedNodeInstance = instance;
			// Yields null for an incompatible N while still keeping the node.
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			// Null or any other node type ends here, with TypedNodeInstance unchanged.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// There is no input override; with no arguments, the base input count stands.
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Result;
			}
			// Leftover indices above 0 lose one, the single local output, before null is returned,
			// so 2 becomes 1.
			index--;
			return null;
		}

		public readonly global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Unsafe.AsRef allows the readonly Result to be assigned after the base members are
			// set up.
			Unsafe.AsRef(in Result) = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// There are six members: the five base ones at 0 to 4 and Result at 5; other indices
			// throw.
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Next,
				4 => Method,
				5 => Result,
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public new static SyncValueFunctionProxy<TResult> __New()
		{
			return new SyncValueFunctionProxy<TResult>();
		}
	}
}
