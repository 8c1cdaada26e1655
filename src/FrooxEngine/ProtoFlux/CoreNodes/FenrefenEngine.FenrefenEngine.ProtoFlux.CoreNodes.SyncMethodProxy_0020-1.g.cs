using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[GenericTypes(GenericTypesAttribute.Group.Group3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) {
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6> typedNode) {
				TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6>)?.ToString()));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 7;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var input = base.GetInputInternal(ref index);
			if (input != null) {
				return input;
			}
			switch (index) {
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				default: index -= 7; return null;
			}
		}
		public override string NodeName => "Method Proxy";
		public SyncMethodProxy_0020()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		}
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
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
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
}
